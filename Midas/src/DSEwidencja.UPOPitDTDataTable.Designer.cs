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
        public partial class UPOPitDTDataTable : global::System.Data.TypedTableBase<UPOPitDTRow> {
            
            private global::System.Data.DataColumn columnXMLFile;
            
            private global::System.Data.DataColumn columnNazwaPodmiotuPrzyjmujacego;
            
            private global::System.Data.DataColumn columnNumerReferencyjny;
            
            private global::System.Data.DataColumn columnSkrotDokumentu;
            
            private global::System.Data.DataColumn columnSkrotZlozonejStruktury;
            
            private global::System.Data.DataColumn columnNazwaStrukturyLogicznej;
            
            private global::System.Data.DataColumn columnDataWplyniecia;
            
            private global::System.Data.DataColumn columnStempelCzasu;
            
            private global::System.Data.DataColumn columnPodmiot1;
            
            private global::System.Data.DataColumn columnPodmiot2;
            
            private global::System.Data.DataColumn columnKodUrzedu;
            
            private global::System.Data.DataColumn columnNazwaUrzedu;
            
            private global::System.Data.DataColumn columnKodFormularza;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UPOPitDTDataTable() {
                this.TableName = "UPOPitDT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XMLFileColumn {
                get {
                    return this.columnXMLFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwaPodmiotuPrzyjmujacegoColumn {
                get {
                    return this.columnNazwaPodmiotuPrzyjmujacego;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerReferencyjnyColumn {
                get {
                    return this.columnNumerReferencyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkrotDokumentuColumn {
                get {
                    return this.columnSkrotDokumentu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkrotZlozonejStrukturyColumn {
                get {
                    return this.columnSkrotZlozonejStruktury;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwaStrukturyLogicznejColumn {
                get {
                    return this.columnNazwaStrukturyLogicznej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataWplynieciaColumn {
                get {
                    return this.columnDataWplyniecia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StempelCzasuColumn {
                get {
                    return this.columnStempelCzasu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Podmiot1Column {
                get {
                    return this.columnPodmiot1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Podmiot2Column {
                get {
                    return this.columnPodmiot2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodUrzeduColumn {
                get {
                    return this.columnKodUrzedu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwaUrzeduColumn {
                get {
                    return this.columnNazwaUrzedu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodFormularzaColumn {
                get {
                    return this.columnKodFormularza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UPOPitDTDataTable cln = ((UPOPitDTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UPOPitDTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnXMLFile = base.Columns["XMLFile"];
                this.columnNazwaPodmiotuPrzyjmujacego = base.Columns["NazwaPodmiotuPrzyjmujacego"];
                this.columnNumerReferencyjny = base.Columns["NumerReferencyjny"];
                this.columnSkrotDokumentu = base.Columns["SkrotDokumentu"];
                this.columnSkrotZlozonejStruktury = base.Columns["SkrotZlozonejStruktury"];
                this.columnNazwaStrukturyLogicznej = base.Columns["NazwaStrukturyLogicznej"];
                this.columnDataWplyniecia = base.Columns["DataWplyniecia"];
                this.columnStempelCzasu = base.Columns["StempelCzasu"];
                this.columnPodmiot1 = base.Columns["Podmiot1"];
                this.columnPodmiot2 = base.Columns["Podmiot2"];
                this.columnKodUrzedu = base.Columns["KodUrzedu"];
                this.columnNazwaUrzedu = base.Columns["NazwaUrzedu"];
                this.columnKodFormularza = base.Columns["KodFormularza"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnXMLFile = new global::System.Data.DataColumn("XMLFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXMLFile);
                this.columnNazwaPodmiotuPrzyjmujacego = new global::System.Data.DataColumn("NazwaPodmiotuPrzyjmujacego", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwaPodmiotuPrzyjmujacego);
                this.columnNumerReferencyjny = new global::System.Data.DataColumn("NumerReferencyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumerReferencyjny);
                this.columnSkrotDokumentu = new global::System.Data.DataColumn("SkrotDokumentu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkrotDokumentu);
                this.columnSkrotZlozonejStruktury = new global::System.Data.DataColumn("SkrotZlozonejStruktury", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkrotZlozonejStruktury);
                this.columnNazwaStrukturyLogicznej = new global::System.Data.DataColumn("NazwaStrukturyLogicznej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwaStrukturyLogicznej);
                this.columnDataWplyniecia = new global::System.Data.DataColumn("DataWplyniecia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataWplyniecia);
                this.columnStempelCzasu = new global::System.Data.DataColumn("StempelCzasu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStempelCzasu);
                this.columnPodmiot1 = new global::System.Data.DataColumn("Podmiot1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodmiot1);
                this.columnPodmiot2 = new global::System.Data.DataColumn("Podmiot2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodmiot2);
                this.columnKodUrzedu = new global::System.Data.DataColumn("KodUrzedu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodUrzedu);
                this.columnNazwaUrzedu = new global::System.Data.DataColumn("NazwaUrzedu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwaUrzedu);
                this.columnKodFormularza = new global::System.Data.DataColumn("KodFormularza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodFormularza);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UPOPitDTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UPOPitDTRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UPOPitDTRow : global::System.Data.DataRow {
            
            private UPOPitDTDataTable tableUPOPitDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UPOPitDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUPOPitDT = ((UPOPitDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XMLFile {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.XMLFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLFile\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.XMLFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazwaPodmiotuPrzyjmujacego {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.NazwaPodmiotuPrzyjmujacegoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazwaPodmiotuPrzyjmujacego\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.NazwaPodmiotuPrzyjmujacegoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumerReferencyjny {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.NumerReferencyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumerReferencyjny\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.NumerReferencyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkrotDokumentu {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.SkrotDokumentuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkrotDokumentu\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.SkrotDokumentuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkrotZlozonejStruktury {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.SkrotZlozonejStrukturyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkrotZlozonejStruktury\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.SkrotZlozonejStrukturyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazwaStrukturyLogicznej {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.NazwaStrukturyLogicznejColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazwaStrukturyLogicznej\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.NazwaStrukturyLogicznejColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataWplyniecia {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.DataWplynieciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataWplyniecia\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.DataWplynieciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StempelCzasu {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.StempelCzasuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StempelCzasu\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.StempelCzasuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Podmiot1 {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.Podmiot1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podmiot1\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.Podmiot1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Podmiot2 {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.Podmiot2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podmiot2\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.Podmiot2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KodUrzedu {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.KodUrzeduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KodUrzedu\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.KodUrzeduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazwaUrzedu {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.NazwaUrzeduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazwaUrzedu\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.NazwaUrzeduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KodFormularza {
                get {
                    try {
                        return ((string)(this[this.tableUPOPitDT.KodFormularzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KodFormularza\' in table \'UPOPitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUPOPitDT.KodFormularzaColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WarunkiZatrudnieniaDataTable : global::System.Data.TypedTableBase<WarunkiZatrudnieniaRow> {
            
            private global::System.Data.DataColumn columnLp;
            
            private global::System.Data.DataColumn columnPracownik;
            
            private global::System.Data.DataColumn columnWymiar;
            
            private global::System.Data.DataColumn columnPoczatekPracy;
            
            private global::System.Data.DataColumn columnSystemPracy;
            
            private global::System.Data.DataColumn columnOkresRozliczeniowy;
            
            private global::System.Data.DataColumn columnDomyslnyDzienWolny;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarunkiZatrudnieniaDataTable() {
                this.TableName = "WarunkiZatrudnienia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LpColumn {
                get {
                    return this.columnLp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracownikColumn {
                get {
                    return this.columnPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WymiarColumn {
                get {
                    return this.columnWymiar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoczatekPracyColumn {
                get {
                    return this.columnPoczatekPracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SystemPracyColumn {
                get {
                    return this.columnSystemPracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OkresRozliczeniowyColumn {
                get {
                    return this.columnOkresRozliczeniowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DomyslnyDzienWolnyColumn {
                get {
                    return this.columnDomyslnyDzienWolny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WarunkiZatrudnieniaDataTable cln = ((WarunkiZatrudnieniaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WarunkiZatrudnieniaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLp = base.Columns["Lp"];
                this.columnPracownik = base.Columns["Pracownik"];
                this.columnWymiar = base.Columns["Wymiar"];
                this.columnPoczatekPracy = base.Columns["PoczatekPracy"];
                this.columnSystemPracy = base.Columns["SystemPracy"];
                this.columnOkresRozliczeniowy = base.Columns["OkresRozliczeniowy"];
                this.columnDomyslnyDzienWolny = base.Columns["DomyslnyDzienWolny"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLp = new global::System.Data.DataColumn("Lp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLp);
                this.columnPracownik = new global::System.Data.DataColumn("Pracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracownik);
                this.columnWymiar = new global::System.Data.DataColumn("Wymiar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWymiar);
                this.columnPoczatekPracy = new global::System.Data.DataColumn("PoczatekPracy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoczatekPracy);
                this.columnSystemPracy = new global::System.Data.DataColumn("SystemPracy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemPracy);
                this.columnOkresRozliczeniowy = new global::System.Data.DataColumn("OkresRozliczeniowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOkresRozliczeniowy);
                this.columnDomyslnyDzienWolny = new global::System.Data.DataColumn("DomyslnyDzienWolny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomyslnyDzienWolny);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WarunkiZatrudnieniaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WarunkiZatrudnieniaRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WarunkiZatrudnieniaRow : global::System.Data.DataRow {
            
            private WarunkiZatrudnieniaDataTable tableWarunkiZatrudnienia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarunkiZatrudnieniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWarunkiZatrudnienia = ((WarunkiZatrudnieniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lp {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.LpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lp\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.LpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pracownik {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.PracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pracownik\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.PracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wymiar {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.WymiarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wymiar\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.WymiarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PoczatekPracy {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.PoczatekPracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PoczatekPracy\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.PoczatekPracyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SystemPracy {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.SystemPracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemPracy\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.SystemPracyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OkresRozliczeniowy {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.OkresRozliczeniowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OkresRozliczeniowy\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.OkresRozliczeniowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DomyslnyDzienWolny {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiZatrudnienia.DomyslnyDzienWolnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DomyslnyDzienWolny\' in table \'WarunkiZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiZatrudnienia.DomyslnyDzienWolnyColumn] = value;
                }
            }
        }
    }
}
