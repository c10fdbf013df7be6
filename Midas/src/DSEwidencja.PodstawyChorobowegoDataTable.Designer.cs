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
        public partial class PodstawyChorobowegoDataTable : global::System.Data.TypedTableBase<PodstawyChorobowegoRow> {
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnBruttoBezDodatkow;
            
            private global::System.Data.DataColumn columnUzupelnione;
            
            private global::System.Data.DataColumn columnWyrownaneMinimum;
            
            private global::System.Data.DataColumn columnBezZUS;
            
            private global::System.Data.DataColumn columnMiesiac;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodstawyChorobowegoDataTable() {
                this.TableName = "PodstawyChorobowego";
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
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoBezDodatkowColumn {
                get {
                    return this.columnBruttoBezDodatkow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UzupelnioneColumn {
                get {
                    return this.columnUzupelnione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WyrownaneMinimumColumn {
                get {
                    return this.columnWyrownaneMinimum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezZUSColumn {
                get {
                    return this.columnBezZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiesiacColumn {
                get {
                    return this.columnMiesiac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PodstawyChorobowegoDataTable cln = ((PodstawyChorobowegoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PodstawyChorobowegoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnData = base.Columns["Data"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnBruttoBezDodatkow = base.Columns["BruttoBezDodatkow"];
                this.columnUzupelnione = base.Columns["Uzupelnione"];
                this.columnWyrownaneMinimum = base.Columns["WyrownaneMinimum"];
                this.columnBezZUS = base.Columns["BezZUS"];
                this.columnMiesiac = base.Columns["Miesiac"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnBruttoBezDodatkow = new global::System.Data.DataColumn("BruttoBezDodatkow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBruttoBezDodatkow);
                this.columnUzupelnione = new global::System.Data.DataColumn("Uzupelnione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUzupelnione);
                this.columnWyrownaneMinimum = new global::System.Data.DataColumn("WyrownaneMinimum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWyrownaneMinimum);
                this.columnBezZUS = new global::System.Data.DataColumn("BezZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezZUS);
                this.columnMiesiac = new global::System.Data.DataColumn("Miesiac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiesiac);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PodstawyChorobowegoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PodstawyChorobowegoRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PodstawyChorobowegoRow : global::System.Data.DataRow {
            
            private PodstawyChorobowegoDataTable tablePodstawyChorobowego;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodstawyChorobowegoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePodstawyChorobowego = ((PodstawyChorobowegoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brutto {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BruttoBezDodatkow {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.BruttoBezDodatkowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BruttoBezDodatkow\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.BruttoBezDodatkowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Uzupelnione {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.UzupelnioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Uzupelnione\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.UzupelnioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WyrownaneMinimum {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.WyrownaneMinimumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WyrownaneMinimum\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.WyrownaneMinimumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BezZUS {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.BezZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BezZUS\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.BezZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miesiac {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyChorobowego.MiesiacColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miesiac\' in table \'PodstawyChorobowego\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyChorobowego.MiesiacColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PodstawyUrlopowDataTable : global::System.Data.TypedTableBase<PodstawyUrlopowRow> {
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnNadgodziny;
            
            private global::System.Data.DataColumn columnSredniookresowe;
            
            private global::System.Data.DataColumn columnN50;
            
            private global::System.Data.DataColumn columnN100;
            
            private global::System.Data.DataColumn columnNST;
            
            private global::System.Data.DataColumn columnDyzury;
            
            private global::System.Data.DataColumn columnD50;
            
            private global::System.Data.DataColumn columnD100;
            
            private global::System.Data.DataColumn columnNocne;
            
            private global::System.Data.DataColumn columnNiS;
            
            private global::System.Data.DataColumn columnDodatki;
            
            private global::System.Data.DataColumn columnInne;
            
            private global::System.Data.DataColumn columnSuma;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodstawyUrlopowDataTable() {
                this.TableName = "PodstawyUrlopow";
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
            public global::System.Data.DataColumn NadgodzinyColumn {
                get {
                    return this.columnNadgodziny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SredniookresoweColumn {
                get {
                    return this.columnSredniookresowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50Column {
                get {
                    return this.columnN50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100Column {
                get {
                    return this.columnN100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSTColumn {
                get {
                    return this.columnNST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DyzuryColumn {
                get {
                    return this.columnDyzury;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50Column {
                get {
                    return this.columnD50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100Column {
                get {
                    return this.columnD100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneColumn {
                get {
                    return this.columnNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSColumn {
                get {
                    return this.columnNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkiColumn {
                get {
                    return this.columnDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InneColumn {
                get {
                    return this.columnInne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumaColumn {
                get {
                    return this.columnSuma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PodstawyUrlopowDataTable cln = ((PodstawyUrlopowDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PodstawyUrlopowDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnData = base.Columns["Data"];
                this.columnNadgodziny = base.Columns["Nadgodziny"];
                this.columnSredniookresowe = base.Columns["Sredniookresowe"];
                this.columnN50 = base.Columns["N50"];
                this.columnN100 = base.Columns["N100"];
                this.columnNST = base.Columns["NST"];
                this.columnDyzury = base.Columns["Dyzury"];
                this.columnD50 = base.Columns["D50"];
                this.columnD100 = base.Columns["D100"];
                this.columnNocne = base.Columns["Nocne"];
                this.columnNiS = base.Columns["NiS"];
                this.columnDodatki = base.Columns["Dodatki"];
                this.columnInne = base.Columns["Inne"];
                this.columnSuma = base.Columns["Suma"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnNadgodziny = new global::System.Data.DataColumn("Nadgodziny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny);
                this.columnSredniookresowe = new global::System.Data.DataColumn("Sredniookresowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSredniookresowe);
                this.columnN50 = new global::System.Data.DataColumn("N50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50);
                this.columnN100 = new global::System.Data.DataColumn("N100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100);
                this.columnNST = new global::System.Data.DataColumn("NST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNST);
                this.columnDyzury = new global::System.Data.DataColumn("Dyzury", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzury);
                this.columnD50 = new global::System.Data.DataColumn("D50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50);
                this.columnD100 = new global::System.Data.DataColumn("D100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100);
                this.columnNocne = new global::System.Data.DataColumn("Nocne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocne);
                this.columnNiS = new global::System.Data.DataColumn("NiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiS);
                this.columnDodatki = new global::System.Data.DataColumn("Dodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatki);
                this.columnInne = new global::System.Data.DataColumn("Inne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInne);
                this.columnSuma = new global::System.Data.DataColumn("Suma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuma);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PodstawyUrlopowRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PodstawyUrlopowRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PodstawyUrlopowRow : global::System.Data.DataRow {
            
            private PodstawyUrlopowDataTable tablePodstawyUrlopow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodstawyUrlopowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePodstawyUrlopow = ((PodstawyUrlopowDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.NadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.NadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sredniookresowe {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.SredniookresoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sredniookresowe\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.SredniookresoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50 {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.N50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.N50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100 {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.N100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.N100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NST {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.NSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NST\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.NSTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzury {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.DyzuryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzury\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.DyzuryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50 {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.D50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.D50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100 {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.D100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.D100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nocne {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.NocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nocne\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.NocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiS {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.NiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiS\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.NiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dodatki {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.DodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dodatki\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.DodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Inne {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.InneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Inne\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.InneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Suma {
                get {
                    try {
                        return ((string)(this[this.tablePodstawyUrlopow.SumaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Suma\' in table \'PodstawyUrlopow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodstawyUrlopow.SumaColumn] = value;
                }
            }
        }
    }
}
