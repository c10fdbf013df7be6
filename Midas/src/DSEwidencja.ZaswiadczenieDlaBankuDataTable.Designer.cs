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
        public partial class ZaswiadczenieDlaBankuDataTable : global::System.Data.TypedTableBase<ZaswiadczenieDlaBankuRow> {
            
            private global::System.Data.DataColumn columnCzasUmowy;
            
            private global::System.Data.DataColumn columnNIPFirmy;
            
            private global::System.Data.DataColumn columnRepFirmyImie;
            
            private global::System.Data.DataColumn columnRepFirmyNazwisko;
            
            private global::System.Data.DataColumn columnRepFirmyStanowisko;
            
            private global::System.Data.DataColumn columnFirmaTelefon;
            
            private global::System.Data.DataColumn columnBruttoSr;
            
            private global::System.Data.DataColumn columnNettoSr;
            
            private global::System.Data.DataColumn columnNazwaFirmy;
            
            private global::System.Data.DataColumn columnUlicaFirmy;
            
            private global::System.Data.DataColumn columnNrDomuFirmy;
            
            private global::System.Data.DataColumn columnNrLokaluFirmy;
            
            private global::System.Data.DataColumn columnMiastoFirmy;
            
            private global::System.Data.DataColumn columnKodFirmy;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnPESEL;
            
            private global::System.Data.DataColumn columnNIP;
            
            private global::System.Data.DataColumn columnUlica;
            
            private global::System.Data.DataColumn columnNrDomu;
            
            private global::System.Data.DataColumn columnNrLokalu;
            
            private global::System.Data.DataColumn columnMiasto;
            
            private global::System.Data.DataColumn columnKod;
            
            private global::System.Data.DataColumn columnStanowisko;
            
            private global::System.Data.DataColumn columnTypUmowy;
            
            private global::System.Data.DataColumn columnStartUmowy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaswiadczenieDlaBankuDataTable() {
                this.TableName = "ZaswiadczenieDlaBanku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzasUmowyColumn {
                get {
                    return this.columnCzasUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NIPFirmyColumn {
                get {
                    return this.columnNIPFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepFirmyImieColumn {
                get {
                    return this.columnRepFirmyImie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepFirmyNazwiskoColumn {
                get {
                    return this.columnRepFirmyNazwisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepFirmyStanowiskoColumn {
                get {
                    return this.columnRepFirmyStanowisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirmaTelefonColumn {
                get {
                    return this.columnFirmaTelefon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoSrColumn {
                get {
                    return this.columnBruttoSr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoSrColumn {
                get {
                    return this.columnNettoSr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwaFirmyColumn {
                get {
                    return this.columnNazwaFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UlicaFirmyColumn {
                get {
                    return this.columnUlicaFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrDomuFirmyColumn {
                get {
                    return this.columnNrDomuFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrLokaluFirmyColumn {
                get {
                    return this.columnNrLokaluFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiastoFirmyColumn {
                get {
                    return this.columnMiastoFirmy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodFirmyColumn {
                get {
                    return this.columnKodFirmy;
                }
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
            public global::System.Data.DataColumn UlicaColumn {
                get {
                    return this.columnUlica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrDomuColumn {
                get {
                    return this.columnNrDomu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrLokaluColumn {
                get {
                    return this.columnNrLokalu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiastoColumn {
                get {
                    return this.columnMiasto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodColumn {
                get {
                    return this.columnKod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StanowiskoColumn {
                get {
                    return this.columnStanowisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypUmowyColumn {
                get {
                    return this.columnTypUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartUmowyColumn {
                get {
                    return this.columnStartUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZaswiadczenieDlaBankuDataTable cln = ((ZaswiadczenieDlaBankuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZaswiadczenieDlaBankuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCzasUmowy = base.Columns["CzasUmowy"];
                this.columnNIPFirmy = base.Columns["NIPFirmy"];
                this.columnRepFirmyImie = base.Columns["RepFirmyImie"];
                this.columnRepFirmyNazwisko = base.Columns["RepFirmyNazwisko"];
                this.columnRepFirmyStanowisko = base.Columns["RepFirmyStanowisko"];
                this.columnFirmaTelefon = base.Columns["FirmaTelefon"];
                this.columnBruttoSr = base.Columns["BruttoSr"];
                this.columnNettoSr = base.Columns["NettoSr"];
                this.columnNazwaFirmy = base.Columns["NazwaFirmy"];
                this.columnUlicaFirmy = base.Columns["UlicaFirmy"];
                this.columnNrDomuFirmy = base.Columns["NrDomuFirmy"];
                this.columnNrLokaluFirmy = base.Columns["NrLokaluFirmy"];
                this.columnMiastoFirmy = base.Columns["MiastoFirmy"];
                this.columnKodFirmy = base.Columns["KodFirmy"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnPESEL = base.Columns["PESEL"];
                this.columnNIP = base.Columns["NIP"];
                this.columnUlica = base.Columns["Ulica"];
                this.columnNrDomu = base.Columns["NrDomu"];
                this.columnNrLokalu = base.Columns["NrLokalu"];
                this.columnMiasto = base.Columns["Miasto"];
                this.columnKod = base.Columns["Kod"];
                this.columnStanowisko = base.Columns["Stanowisko"];
                this.columnTypUmowy = base.Columns["TypUmowy"];
                this.columnStartUmowy = base.Columns["StartUmowy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCzasUmowy = new global::System.Data.DataColumn("CzasUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzasUmowy);
                this.columnNIPFirmy = new global::System.Data.DataColumn("NIPFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIPFirmy);
                this.columnRepFirmyImie = new global::System.Data.DataColumn("RepFirmyImie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepFirmyImie);
                this.columnRepFirmyNazwisko = new global::System.Data.DataColumn("RepFirmyNazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepFirmyNazwisko);
                this.columnRepFirmyStanowisko = new global::System.Data.DataColumn("RepFirmyStanowisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepFirmyStanowisko);
                this.columnFirmaTelefon = new global::System.Data.DataColumn("FirmaTelefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirmaTelefon);
                this.columnBruttoSr = new global::System.Data.DataColumn("BruttoSr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBruttoSr);
                this.columnNettoSr = new global::System.Data.DataColumn("NettoSr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNettoSr);
                this.columnNazwaFirmy = new global::System.Data.DataColumn("NazwaFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwaFirmy);
                this.columnUlicaFirmy = new global::System.Data.DataColumn("UlicaFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUlicaFirmy);
                this.columnNrDomuFirmy = new global::System.Data.DataColumn("NrDomuFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrDomuFirmy);
                this.columnNrLokaluFirmy = new global::System.Data.DataColumn("NrLokaluFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrLokaluFirmy);
                this.columnMiastoFirmy = new global::System.Data.DataColumn("MiastoFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiastoFirmy);
                this.columnKodFirmy = new global::System.Data.DataColumn("KodFirmy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodFirmy);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnPESEL = new global::System.Data.DataColumn("PESEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESEL);
                this.columnNIP = new global::System.Data.DataColumn("NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIP);
                this.columnUlica = new global::System.Data.DataColumn("Ulica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUlica);
                this.columnNrDomu = new global::System.Data.DataColumn("NrDomu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrDomu);
                this.columnNrLokalu = new global::System.Data.DataColumn("NrLokalu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrLokalu);
                this.columnMiasto = new global::System.Data.DataColumn("Miasto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiasto);
                this.columnKod = new global::System.Data.DataColumn("Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKod);
                this.columnStanowisko = new global::System.Data.DataColumn("Stanowisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStanowisko);
                this.columnTypUmowy = new global::System.Data.DataColumn("TypUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypUmowy);
                this.columnStartUmowy = new global::System.Data.DataColumn("StartUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartUmowy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZaswiadczenieDlaBankuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ZaswiadczenieDlaBankuRow);
            }
        }
        
        public partial class ZaswiadczenieDlaBankuRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZaswiadczenieDlaBankuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZaswiadczenieDlaBanku = ((ZaswiadczenieDlaBankuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PESEL {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.PESELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESEL\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.PESELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NIP {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NIP\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ulica {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.UlicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ulica\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.UlicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrDomu {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NrDomuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrDomu\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NrDomuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrLokalu {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NrLokaluColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrLokalu\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NrLokaluColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miasto {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.MiastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miasto\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.MiastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kod {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.KodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kod\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.KodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stanowisko {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.StanowiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stanowisko\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.StanowiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypUmowy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.TypUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypUmowy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.TypUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartUmowy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.StartUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartUmowy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.StartUmowyColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KierowcyDataTable : global::System.Data.TypedTableBase<KierowcyRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnMiasto;
            
            private global::System.Data.DataColumn columnKod;
            
            private global::System.Data.DataColumn columnPESEL;
            
            private global::System.Data.DataColumn columnNIP;
            
            private global::System.Data.DataColumn columnNumer;
            
            private global::System.Data.DataColumn columnNrKonta;
            
            private global::System.Data.DataColumn columnUlica;
            
            private global::System.Data.DataColumn columnNrDomu;
            
            private global::System.Data.DataColumn columnNrLokalu;
            
            private global::System.Data.DataColumn columnTelefon;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KierowcyDataTable() {
                this.TableName = "Kierowcy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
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
            public global::System.Data.DataColumn KodColumn {
                get {
                    return this.columnKod;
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
            public global::System.Data.DataColumn NumerColumn {
                get {
                    return this.columnNumer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrKontaColumn {
                get {
                    return this.columnNrKonta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UlicaColumn {
                get {
                    return this.columnUlica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrDomuColumn {
                get {
                    return this.columnNrDomu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrLokaluColumn {
                get {
                    return this.columnNrLokalu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelefonColumn {
                get {
                    return this.columnTelefon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                KierowcyDataTable cln = ((KierowcyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new KierowcyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnMiasto = base.Columns["Miasto"];
                this.columnKod = base.Columns["Kod"];
                this.columnPESEL = base.Columns["PESEL"];
                this.columnNIP = base.Columns["NIP"];
                this.columnNumer = base.Columns["Numer"];
                this.columnNrKonta = base.Columns["NrKonta"];
                this.columnUlica = base.Columns["Ulica"];
                this.columnNrDomu = base.Columns["NrDomu"];
                this.columnNrLokalu = base.Columns["NrLokalu"];
                this.columnTelefon = base.Columns["Telefon"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnMiasto = new global::System.Data.DataColumn("Miasto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiasto);
                this.columnKod = new global::System.Data.DataColumn("Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKod);
                this.columnPESEL = new global::System.Data.DataColumn("PESEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESEL);
                this.columnNIP = new global::System.Data.DataColumn("NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIP);
                this.columnNumer = new global::System.Data.DataColumn("Numer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumer);
                this.columnNrKonta = new global::System.Data.DataColumn("NrKonta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrKonta);
                this.columnUlica = new global::System.Data.DataColumn("Ulica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUlica);
                this.columnNrDomu = new global::System.Data.DataColumn("NrDomu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrDomu);
                this.columnNrLokalu = new global::System.Data.DataColumn("NrLokalu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrLokalu);
                this.columnTelefon = new global::System.Data.DataColumn("Telefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefon);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KierowcyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KierowcyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KierowcyRow : global::System.Data.DataRow {
            
            private KierowcyDataTable tableKierowcy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KierowcyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKierowcy = ((KierowcyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableKierowcy.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miasto {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.MiastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miasto\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.MiastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kod {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.KodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kod\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.KodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PESEL {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.PESELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESEL\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.PESELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NIP {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NIP\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Numer {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NumerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Numer\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NumerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrKonta {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NrKontaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrKonta\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NrKontaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ulica {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.UlicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ulica\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.UlicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrDomu {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NrDomuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrDomu\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NrDomuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrLokalu {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.NrLokaluColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrLokalu\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.NrLokaluColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefon {
                get {
                    try {
                        return ((string)(this[this.tableKierowcy.TelefonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Telefon\' in table \'Kierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKierowcy.TelefonColumn] = value;
                }
            }
        }
    }
}
