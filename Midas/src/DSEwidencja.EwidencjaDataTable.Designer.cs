#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EwidencjaDataTable : global::System.Data.TypedTableBase<EwidencjaRow> {
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnDzien;
            
            private global::System.Data.DataColumn columnTypDnia;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnPrzestoj;
            
            private global::System.Data.DataColumn columnNocne;
            
            private global::System.Data.DataColumn columnNadgodziny100;
            
            private global::System.Data.DataColumn columnNadgodziny50;
            
            private global::System.Data.DataColumn columnDyzur100;
            
            private global::System.Data.DataColumn columnDyzur50;
            
            private global::System.Data.DataColumn columnPracaNiS;
            
            private global::System.Data.DataColumn columnNieobecnosc;
            
            private global::System.Data.DataColumn columnTypNieobecnosci;
            
            private global::System.Data.DataColumn columnRealny;
            
            private global::System.Data.DataColumn columnRekompensataNad50;
            
            private global::System.Data.DataColumn columnRekompensataNad100;
            
            private global::System.Data.DataColumn columnRekompensataDyz50;
            
            private global::System.Data.DataColumn columnRekompensataDyz100;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnSwieto;
            
            private global::System.Data.DataColumn columnCzynnosc;
            
            private global::System.Data.DataColumn columnOdebrany;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EwidencjaDataTable() {
                this.TableName = "Ewidencja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DzienColumn {
                get {
                    return this.columnDzien;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypDniaColumn {
                get {
                    return this.columnTypDnia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojColumn {
                get {
                    return this.columnPrzestoj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneColumn {
                get {
                    return this.columnNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny100Column {
                get {
                    return this.columnNadgodziny100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny50Column {
                get {
                    return this.columnNadgodziny50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur100Column {
                get {
                    return this.columnDyzur100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur50Column {
                get {
                    return this.columnDyzur50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNiSColumn {
                get {
                    return this.columnPracaNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscColumn {
                get {
                    return this.columnNieobecnosc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypNieobecnosciColumn {
                get {
                    return this.columnTypNieobecnosci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealnyColumn {
                get {
                    return this.columnRealny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataNad50Column {
                get {
                    return this.columnRekompensataNad50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataNad100Column {
                get {
                    return this.columnRekompensataNad100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataDyz50Column {
                get {
                    return this.columnRekompensataDyz50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataDyz100Column {
                get {
                    return this.columnRekompensataDyz100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartColumn {
                get {
                    return this.columnStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwietoColumn {
                get {
                    return this.columnSwieto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzynnoscColumn {
                get {
                    return this.columnCzynnosc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdebranyColumn {
                get {
                    return this.columnOdebrany;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EwidencjaDataTable cln = ((EwidencjaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EwidencjaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnData = base.Columns["Data"];
                this.columnDzien = base.Columns["Dzien"];
                this.columnTypDnia = base.Columns["TypDnia"];
                this.columnNorma = base.Columns["Norma"];
                this.columnPrzestoj = base.Columns["Przestoj"];
                this.columnNocne = base.Columns["Nocne"];
                this.columnNadgodziny100 = base.Columns["Nadgodziny100"];
                this.columnNadgodziny50 = base.Columns["Nadgodziny50"];
                this.columnDyzur100 = base.Columns["Dyzur100"];
                this.columnDyzur50 = base.Columns["Dyzur50"];
                this.columnPracaNiS = base.Columns["PracaNiS"];
                this.columnNieobecnosc = base.Columns["Nieobecnosc"];
                this.columnTypNieobecnosci = base.Columns["TypNieobecnosci"];
                this.columnRealny = base.Columns["Realny"];
                this.columnRekompensataNad50 = base.Columns["RekompensataNad50"];
                this.columnRekompensataNad100 = base.Columns["RekompensataNad100"];
                this.columnRekompensataDyz50 = base.Columns["RekompensataDyz50"];
                this.columnRekompensataDyz100 = base.Columns["RekompensataDyz100"];
                this.columnStart = base.Columns["Start"];
                this.columnSwieto = base.Columns["Swieto"];
                this.columnCzynnosc = base.Columns["Czynnosc"];
                this.columnOdebrany = base.Columns["Odebrany"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnDzien = new global::System.Data.DataColumn("Dzien", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDzien);
                this.columnTypDnia = new global::System.Data.DataColumn("TypDnia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypDnia);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnPrzestoj = new global::System.Data.DataColumn("Przestoj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestoj);
                this.columnNocne = new global::System.Data.DataColumn("Nocne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocne);
                this.columnNadgodziny100 = new global::System.Data.DataColumn("Nadgodziny100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny100);
                this.columnNadgodziny50 = new global::System.Data.DataColumn("Nadgodziny50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny50);
                this.columnDyzur100 = new global::System.Data.DataColumn("Dyzur100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur100);
                this.columnDyzur50 = new global::System.Data.DataColumn("Dyzur50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur50);
                this.columnPracaNiS = new global::System.Data.DataColumn("PracaNiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNiS);
                this.columnNieobecnosc = new global::System.Data.DataColumn("Nieobecnosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnosc);
                this.columnTypNieobecnosci = new global::System.Data.DataColumn("TypNieobecnosci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypNieobecnosci);
                this.columnRealny = new global::System.Data.DataColumn("Realny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRealny);
                this.columnRekompensataNad50 = new global::System.Data.DataColumn("RekompensataNad50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataNad50);
                this.columnRekompensataNad100 = new global::System.Data.DataColumn("RekompensataNad100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataNad100);
                this.columnRekompensataDyz50 = new global::System.Data.DataColumn("RekompensataDyz50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataDyz50);
                this.columnRekompensataDyz100 = new global::System.Data.DataColumn("RekompensataDyz100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataDyz100);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnSwieto = new global::System.Data.DataColumn("Swieto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwieto);
                this.columnCzynnosc = new global::System.Data.DataColumn("Czynnosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzynnosc);
                this.columnOdebrany = new global::System.Data.DataColumn("Odebrany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdebrany);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EwidencjaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EwidencjaRow);
            }
        }
        
        public partial class EwidencjaRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzur50 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.Dyzur50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur50\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.Dyzur50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaNiS {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.PracaNiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNiS\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.PracaNiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nieobecnosc {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.NieobecnoscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nieobecnosc\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.NieobecnoscColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypNieobecnosci {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.TypNieobecnosciColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypNieobecnosci\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.TypNieobecnosciColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Realny {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.RealnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Realny\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.RealnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataNad50 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.RekompensataNad50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataNad50\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.RekompensataNad50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataNad100 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.RekompensataNad100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataNad100\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.RekompensataNad100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataDyz50 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.RekompensataDyz50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataDyz50\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.RekompensataDyz50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataDyz100 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.RekompensataDyz100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataDyz100\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.RekompensataDyz100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Start {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Swieto {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.SwietoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Swieto\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.SwietoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Czynnosc {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.CzynnoscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Czynnosc\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.CzynnoscColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Odebrany {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.OdebranyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odebrany\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.OdebranyColumn] = value;
                }
            }
        }
    }
}
