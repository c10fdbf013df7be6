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
        public partial class _DoGUSZ_03DataTable : global::System.Data.TypedTableBase<_DoGUSZ_03Row> {
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnzatrWOsobach;
            
            private global::System.Data.DataColumn columnzatrWEtatach;
            
            private global::System.Data.DataColumn columnCzasPrzepracowany;
            
            private global::System.Data.DataColumn columnWynagrodzenieBrutto;
            
            private global::System.Data.DataColumn columnDywidenda;
            
            private global::System.Data.DataColumn columnPremiaRoczna;
            
            private global::System.Data.DataColumn columnSkladkiNaUS;
            
            private global::System.Data.DataColumn columnPodatekDochodowy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _DoGUSZ_03DataTable() {
                this.TableName = "DoGUSZ-03";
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
            public global::System.Data.DataColumn zatrWOsobachColumn {
                get {
                    return this.columnzatrWOsobach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWEtatachColumn {
                get {
                    return this.columnzatrWEtatach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzasPrzepracowanyColumn {
                get {
                    return this.columnCzasPrzepracowany;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WynagrodzenieBruttoColumn {
                get {
                    return this.columnWynagrodzenieBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DywidendaColumn {
                get {
                    return this.columnDywidenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PremiaRocznaColumn {
                get {
                    return this.columnPremiaRoczna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkladkiNaUSColumn {
                get {
                    return this.columnSkladkiNaUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodatekDochodowyColumn {
                get {
                    return this.columnPodatekDochodowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _DoGUSZ_03DataTable cln = ((_DoGUSZ_03DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _DoGUSZ_03DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnzatrWOsobach = base.Columns["zatrWOsobach"];
                this.columnzatrWEtatach = base.Columns["zatrWEtatach"];
                this.columnCzasPrzepracowany = base.Columns["CzasPrzepracowany"];
                this.columnWynagrodzenieBrutto = base.Columns["WynagrodzenieBrutto"];
                this.columnDywidenda = base.Columns["Dywidenda"];
                this.columnPremiaRoczna = base.Columns["PremiaRoczna"];
                this.columnSkladkiNaUS = base.Columns["SkladkiNaUS"];
                this.columnPodatekDochodowy = base.Columns["PodatekDochodowy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnzatrWOsobach = new global::System.Data.DataColumn("zatrWOsobach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWOsobach);
                this.columnzatrWEtatach = new global::System.Data.DataColumn("zatrWEtatach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWEtatach);
                this.columnCzasPrzepracowany = new global::System.Data.DataColumn("CzasPrzepracowany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzasPrzepracowany);
                this.columnWynagrodzenieBrutto = new global::System.Data.DataColumn("WynagrodzenieBrutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWynagrodzenieBrutto);
                this.columnDywidenda = new global::System.Data.DataColumn("Dywidenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDywidenda);
                this.columnPremiaRoczna = new global::System.Data.DataColumn("PremiaRoczna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPremiaRoczna);
                this.columnSkladkiNaUS = new global::System.Data.DataColumn("SkladkiNaUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkladkiNaUS);
                this.columnPodatekDochodowy = new global::System.Data.DataColumn("PodatekDochodowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodatekDochodowy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _DoGUSZ_03Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_DoGUSZ_03Row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _DoGUSZ_03Row : global::System.Data.DataRow {
            
            private _DoGUSZ_03DataTable table_DoGUSZ_03;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _DoGUSZ_03Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_DoGUSZ_03 = ((_DoGUSZ_03DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWOsobach {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.zatrWOsobachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWOsobach\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.zatrWOsobachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWEtatach {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.zatrWEtatachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWEtatach\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.zatrWEtatachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CzasPrzepracowany {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.CzasPrzepracowanyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzasPrzepracowany\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.CzasPrzepracowanyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WynagrodzenieBrutto {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.WynagrodzenieBruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WynagrodzenieBrutto\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.WynagrodzenieBruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dywidenda {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.DywidendaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dywidenda\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.DywidendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PremiaRoczna {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.PremiaRocznaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PremiaRoczna\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.PremiaRocznaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkladkiNaUS {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.SkladkiNaUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkladkiNaUS\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.SkladkiNaUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodatekDochodowy {
                get {
                    try {
                        return ((string)(this[this.table_DoGUSZ_03.PodatekDochodowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodatekDochodowy\' in table \'DoGUSZ-03\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_DoGUSZ_03.PodatekDochodowyColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlaceMikroDataTable : global::System.Data.TypedTableBase<PlaceMikroRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnWysokosc;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnDodatki;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlaceMikroDataTable() {
                this.TableName = "PlaceMikro";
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
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WysokoscColumn {
                get {
                    return this.columnWysokosc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkiColumn {
                get {
                    return this.columnDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlaceMikroDataTable cln = ((PlaceMikroDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlaceMikroDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnData = base.Columns["Data"];
                this.columnWysokosc = base.Columns["Wysokosc"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnDodatki = base.Columns["Dodatki"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnWysokosc = new global::System.Data.DataColumn("Wysokosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWysokosc);
                // The micro-payment handlers (MainWindow.PlatnosciMikro.cs) read the ID from column 2.
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnDodatki = new global::System.Data.DataColumn("Dodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatki);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlaceMikroRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlaceMikroRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlaceMikroRow : global::System.Data.DataRow {
            
            private PlaceMikroDataTable tablePlaceMikro;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlaceMikroRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlaceMikro = ((PlaceMikroDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tablePlaceMikro.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'PlaceMikro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaceMikro.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tablePlaceMikro.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'PlaceMikro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaceMikro.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wysokosc {
                get {
                    try {
                        return ((string)(this[this.tablePlaceMikro.WysokoscColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wysokosc\' in table \'PlaceMikro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaceMikro.WysokoscColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brutto {
                get {
                    try {
                        return ((string)(this[this.tablePlaceMikro.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'PlaceMikro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaceMikro.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dodatki {
                get {
                    try {
                        return ((string)(this[this.tablePlaceMikro.DodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dodatki\' in table \'PlaceMikro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaceMikro.DodatkiColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PracownicyGrupyDataTable : global::System.Data.TypedTableBase<PracownicyGrupyRow> {
            
            private global::System.Data.DataColumn columnDriverID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnNazwaGrupy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PracownicyGrupyDataTable() {
                this.TableName = "PracownicyGrupy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriverIDColumn {
                get {
                    return this.columnDriverID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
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
            public global::System.Data.DataColumn NazwaGrupyColumn {
                get {
                    return this.columnNazwaGrupy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PracownicyGrupyDataTable cln = ((PracownicyGrupyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PracownicyGrupyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDriverID = base.Columns["DriverID"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnNazwaGrupy = base.Columns["NazwaGrupy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnNazwaGrupy = new global::System.Data.DataColumn("NazwaGrupy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwaGrupy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PracownicyGrupyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PracownicyGrupyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PracownicyGrupyRow : global::System.Data.DataRow {
            
            private PracownicyGrupyDataTable tablePracownicyGrupy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PracownicyGrupyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePracownicyGrupy = ((PracownicyGrupyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DriverID {
                get {
                    try {
                        return ((int)(this[this.tablePracownicyGrupy.DriverIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DriverID\' in table \'PracownicyGrupy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePracownicyGrupy.DriverIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tablePracownicyGrupy.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'PracownicyGrupy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePracownicyGrupy.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tablePracownicyGrupy.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'PracownicyGrupy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePracownicyGrupy.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tablePracownicyGrupy.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'PracownicyGrupy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePracownicyGrupy.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazwaGrupy {
                get {
                    try {
                        return ((string)(this[this.tablePracownicyGrupy.NazwaGrupyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazwaGrupy\' in table \'PracownicyGrupy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePracownicyGrupy.NazwaGrupyColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ZmianyHarmonogramDataTable : global::System.Data.TypedTableBase<ZmianyHarmonogramRow> {
            
            private global::System.Data.DataColumn columnZmiana;
            
            private global::System.Data.DataColumn columnCzyUstawione;
            
            private global::System.Data.DataColumn columnPoczatekPracy;
            
            private global::System.Data.DataColumn columnCzasPracy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZmianyHarmonogramDataTable() {
                this.TableName = "ZmianyHarmonogram";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZmianaColumn {
                get {
                    return this.columnZmiana;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyUstawioneColumn {
                get {
                    return this.columnCzyUstawione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoczatekPracyColumn {
                get {
                    return this.columnPoczatekPracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzasPracyColumn {
                get {
                    return this.columnCzasPracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZmianyHarmonogramDataTable cln = ((ZmianyHarmonogramDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZmianyHarmonogramDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnZmiana = base.Columns["Zmiana"];
                this.columnCzyUstawione = base.Columns["CzyUstawione"];
                this.columnPoczatekPracy = base.Columns["PoczatekPracy"];
                this.columnCzasPracy = base.Columns["CzasPracy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnZmiana = new global::System.Data.DataColumn("Zmiana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZmiana);
                this.columnCzyUstawione = new global::System.Data.DataColumn("CzyUstawione", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyUstawione);
                this.columnPoczatekPracy = new global::System.Data.DataColumn("PoczatekPracy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoczatekPracy);
                this.columnCzasPracy = new global::System.Data.DataColumn("CzasPracy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzasPracy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZmianyHarmonogramRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ZmianyHarmonogramRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ZmianyHarmonogramRow : global::System.Data.DataRow {
            
            private ZmianyHarmonogramDataTable tableZmianyHarmonogram;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZmianyHarmonogramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZmianyHarmonogram = ((ZmianyHarmonogramDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Zmiana {
                get {
                    try {
                        return ((string)(this[this.tableZmianyHarmonogram.ZmianaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zmiana\' in table \'ZmianyHarmonogram\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZmianyHarmonogram.ZmianaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyUstawione {
                get {
                    try {
                        return ((bool)(this[this.tableZmianyHarmonogram.CzyUstawioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyUstawione\' in table \'ZmianyHarmonogram\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZmianyHarmonogram.CzyUstawioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PoczatekPracy {
                get {
                    try {
                        return ((string)(this[this.tableZmianyHarmonogram.PoczatekPracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PoczatekPracy\' in table \'ZmianyHarmonogram\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZmianyHarmonogram.PoczatekPracyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CzasPracy {
                get {
                    try {
                        return ((string)(this[this.tableZmianyHarmonogram.CzasPracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzasPracy\' in table \'ZmianyHarmonogram\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZmianyHarmonogram.CzasPracyColumn] = value;
                }
            }
        }
    }
}
