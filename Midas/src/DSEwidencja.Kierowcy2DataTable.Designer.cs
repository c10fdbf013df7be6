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
        public partial class Kierowcy2DataTable : global::System.Data.TypedTableBase<Kierowcy2Row> {
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnMiasto;
            
            private global::System.Data.DataColumn columnPESEL;
            
            private global::System.Data.DataColumn columnNIP;
            
            private global::System.Data.DataColumn columnTypUmowy;
            
            private global::System.Data.DataColumn columnUmowaCzasUmowy;
            
            private global::System.Data.DataColumn columnUmowaPierwszyDzien;
            
            private global::System.Data.DataColumn columnUmowaDataPodpisania;
            
            private global::System.Data.DataColumn columnUmowaCzasZakonczenia;
            
            private global::System.Data.DataColumn columnKwotaBrutto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Kierowcy2DataTable() {
                this.TableName = "Kierowcy2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImieColumn {
                get {
                    return this.columnImie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwiskoColumn {
                get {
                    return this.columnNazwisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiastoColumn {
                get {
                    return this.columnMiasto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PESELColumn {
                get {
                    return this.columnPESEL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NIPColumn {
                get {
                    return this.columnNIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypUmowyColumn {
                get {
                    return this.columnTypUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UmowaCzasUmowyColumn {
                get {
                    return this.columnUmowaCzasUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UmowaPierwszyDzienColumn {
                get {
                    return this.columnUmowaPierwszyDzien;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UmowaDataPodpisaniaColumn {
                get {
                    return this.columnUmowaDataPodpisania;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UmowaCzasZakonczeniaColumn {
                get {
                    return this.columnUmowaCzasZakonczenia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KwotaBruttoColumn {
                get {
                    return this.columnKwotaBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Kierowcy2DataTable cln = ((Kierowcy2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Kierowcy2DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnMiasto = base.Columns["Miasto"];
                this.columnPESEL = base.Columns["PESEL"];
                this.columnNIP = base.Columns["NIP"];
                this.columnTypUmowy = base.Columns["TypUmowy"];
                this.columnUmowaCzasUmowy = base.Columns["UmowaCzasUmowy"];
                this.columnUmowaPierwszyDzien = base.Columns["UmowaPierwszyDzien"];
                this.columnUmowaDataPodpisania = base.Columns["UmowaDataPodpisania"];
                this.columnUmowaCzasZakonczenia = base.Columns["UmowaCzasZakonczenia"];
                this.columnKwotaBrutto = base.Columns["KwotaBrutto"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnMiasto = new global::System.Data.DataColumn("Miasto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiasto);
                this.columnPESEL = new global::System.Data.DataColumn("PESEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESEL);
                this.columnNIP = new global::System.Data.DataColumn("NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIP);
                this.columnTypUmowy = new global::System.Data.DataColumn("TypUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypUmowy);
                this.columnUmowaCzasUmowy = new global::System.Data.DataColumn("UmowaCzasUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUmowaCzasUmowy);
                this.columnUmowaPierwszyDzien = new global::System.Data.DataColumn("UmowaPierwszyDzien", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUmowaPierwszyDzien);
                this.columnUmowaDataPodpisania = new global::System.Data.DataColumn("UmowaDataPodpisania", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUmowaDataPodpisania);
                this.columnUmowaCzasZakonczenia = new global::System.Data.DataColumn("UmowaCzasZakonczenia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUmowaCzasZakonczenia);
                this.columnKwotaBrutto = new global::System.Data.DataColumn("KwotaBrutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKwotaBrutto);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Kierowcy2Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Kierowcy2Row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Kierowcy2Row : global::System.Data.DataRow {
            
            private Kierowcy2DataTable tableKierowcy2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Kierowcy2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKierowcy2 = ((Kierowcy2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miasto {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.MiastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miasto\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.MiastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PESEL {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.PESELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESEL\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.PESELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NIP {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.NIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NIP\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.NIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypUmowy {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.TypUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypUmowy\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.TypUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UmowaCzasUmowy {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.UmowaCzasUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UmowaCzasUmowy\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.UmowaCzasUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UmowaPierwszyDzien {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.UmowaPierwszyDzienColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UmowaPierwszyDzien\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.UmowaPierwszyDzienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UmowaDataPodpisania {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.UmowaDataPodpisaniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UmowaDataPodpisania\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.UmowaDataPodpisaniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UmowaCzasZakonczenia {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.UmowaCzasZakonczeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UmowaCzasZakonczenia\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.UmowaCzasZakonczeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KwotaBrutto {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy2.KwotaBruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KwotaBrutto\' in table \'Kierowcy2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy2.KwotaBruttoColumn] = value;
                }
            }
        }
    }
}
