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
        public partial class PlatnosciDataTable : global::System.Data.TypedTableBase<PlatnosciRow> {
            
            private global::System.Data.DataColumn columnDriverID;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnPensjaZasadnicza;
            
            private global::System.Data.DataColumn columnDodatekFunkcyjny;
            
            private global::System.Data.DataColumn columnDodatekStazowy;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnZaNadgodziny;
            
            private global::System.Data.DataColumn columnZaChorobowe;
            
            private global::System.Data.DataColumn columnZaUrlopy;
            
            private global::System.Data.DataColumn columnPremia;
            
            private global::System.Data.DataColumn columnSkladkaZUS;
            
            private global::System.Data.DataColumn columnDodatki;
            
            private global::System.Data.DataColumn columnDniNominalne;
            
            private global::System.Data.DataColumn columnChoroboweFP;
            
            private global::System.Data.DataColumn columnChoroboweZUS;
            
            private global::System.Data.DataColumn columnNadgodziny;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnZaSameNadgodziny;
            
            private global::System.Data.DataColumn columnZaDyzury;
            
            private global::System.Data.DataColumn columnZaNiS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlatnosciDataTable() {
                this.TableName = "Platnosci";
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
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PensjaZasadniczaColumn {
                get {
                    return this.columnPensjaZasadnicza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatekFunkcyjnyColumn {
                get {
                    return this.columnDodatekFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatekStazowyColumn {
                get {
                    return this.columnDodatekStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaNadgodzinyColumn {
                get {
                    return this.columnZaNadgodziny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaChoroboweColumn {
                get {
                    return this.columnZaChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaUrlopyColumn {
                get {
                    return this.columnZaUrlopy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PremiaColumn {
                get {
                    return this.columnPremia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkladkaZUSColumn {
                get {
                    return this.columnSkladkaZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkiColumn {
                get {
                    return this.columnDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniNominalneColumn {
                get {
                    return this.columnDniNominalne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweFPColumn {
                get {
                    return this.columnChoroboweFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweZUSColumn {
                get {
                    return this.columnChoroboweZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyColumn {
                get {
                    return this.columnNadgodziny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaSameNadgodzinyColumn {
                get {
                    return this.columnZaSameNadgodziny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaDyzuryColumn {
                get {
                    return this.columnZaDyzury;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaNiSColumn {
                get {
                    return this.columnZaNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlatnosciDataTable cln = ((PlatnosciDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlatnosciDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDriverID = base.Columns["DriverID"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnData = base.Columns["Data"];
                this.columnPensjaZasadnicza = base.Columns["PensjaZasadnicza"];
                this.columnDodatekFunkcyjny = base.Columns["DodatekFunkcyjny"];
                this.columnDodatekStazowy = base.Columns["DodatekStazowy"];
                this.columnNorma = base.Columns["Norma"];
                this.columnZaNadgodziny = base.Columns["ZaNadgodziny"];
                this.columnZaChorobowe = base.Columns["ZaChorobowe"];
                this.columnZaUrlopy = base.Columns["ZaUrlopy"];
                this.columnPremia = base.Columns["Premia"];
                this.columnSkladkaZUS = base.Columns["SkladkaZUS"];
                this.columnDodatki = base.Columns["Dodatki"];
                this.columnDniNominalne = base.Columns["DniNominalne"];
                this.columnChoroboweFP = base.Columns["ChoroboweFP"];
                this.columnChoroboweZUS = base.Columns["ChoroboweZUS"];
                this.columnNadgodziny = base.Columns["Nadgodziny"];
                this.columnID = base.Columns["ID"];
                this.columnZaSameNadgodziny = base.Columns["ZaSameNadgodziny"];
                this.columnZaDyzury = base.Columns["ZaDyzury"];
                this.columnZaNiS = base.Columns["ZaNiS"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnPensjaZasadnicza = new global::System.Data.DataColumn("PensjaZasadnicza", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPensjaZasadnicza);
                this.columnDodatekFunkcyjny = new global::System.Data.DataColumn("DodatekFunkcyjny", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekFunkcyjny);
                this.columnDodatekStazowy = new global::System.Data.DataColumn("DodatekStazowy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekStazowy);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnZaNadgodziny = new global::System.Data.DataColumn("ZaNadgodziny", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaNadgodziny);
                this.columnZaChorobowe = new global::System.Data.DataColumn("ZaChorobowe", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaChorobowe);
                this.columnZaUrlopy = new global::System.Data.DataColumn("ZaUrlopy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaUrlopy);
                this.columnPremia = new global::System.Data.DataColumn("Premia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPremia);
                this.columnSkladkaZUS = new global::System.Data.DataColumn("SkladkaZUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkladkaZUS);
                this.columnDodatki = new global::System.Data.DataColumn("Dodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatki);
                this.columnDniNominalne = new global::System.Data.DataColumn("DniNominalne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniNominalne);
                this.columnChoroboweFP = new global::System.Data.DataColumn("ChoroboweFP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweFP);
                this.columnChoroboweZUS = new global::System.Data.DataColumn("ChoroboweZUS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweZUS);
                this.columnNadgodziny = new global::System.Data.DataColumn("Nadgodziny", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnZaSameNadgodziny = new global::System.Data.DataColumn("ZaSameNadgodziny", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaSameNadgodziny);
                this.columnZaDyzury = new global::System.Data.DataColumn("ZaDyzury", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaDyzury);
                this.columnZaNiS = new global::System.Data.DataColumn("ZaNiS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaNiS);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlatnosciRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlatnosciRow);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlatnosciRow : global::System.Data.DataRow {
            
            private PlatnosciDataTable tablePlatnosci;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlatnosciRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlatnosci = ((PlatnosciDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DriverID {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.DriverIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DriverID\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DriverIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tablePlatnosci.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tablePlatnosci.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tablePlatnosci.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PensjaZasadnicza {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.PensjaZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PensjaZasadnicza\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.PensjaZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DodatekFunkcyjny {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.DodatekFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekFunkcyjny\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DodatekFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DodatekStazowy {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.DodatekStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekStazowy\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DodatekStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Norma {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaNadgodziny {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaNadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaNadgodziny\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaNadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaChorobowe {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaChorobowe\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaUrlopy {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaUrlopyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaUrlopy\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaUrlopyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Premia {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.PremiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Premia\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.PremiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkladkaZUS {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.SkladkaZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkladkaZUS\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.SkladkaZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dodatki {
                get {
                    try {
                        return ((string)(this[this.tablePlatnosci.DodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dodatki\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DniNominalne {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.DniNominalneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DniNominalne\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.DniNominalneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChoroboweFP {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.ChoroboweFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweFP\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ChoroboweFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChoroboweZUS {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.ChoroboweZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweZUS\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ChoroboweZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Nadgodziny {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.NadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.NadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tablePlatnosci.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaSameNadgodziny {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaSameNadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaSameNadgodziny\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaSameNadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaDyzury {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaDyzuryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaDyzury\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaDyzuryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaNiS {
                get {
                    try {
                        return ((double)(this[this.tablePlatnosci.ZaNiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaNiS\' in table \'Platnosci\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlatnosci.ZaNiSColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PodatkiDataTable : global::System.Data.TypedTableBase<PodatkiRow> {
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnZalDoPodatku;
            
            private global::System.Data.DataColumn columnUEmerytalnePracownik;
            
            private global::System.Data.DataColumn columnUEmerytalnePlatnik;
            
            private global::System.Data.DataColumn columnUChorobowePracownik;
            
            private global::System.Data.DataColumn columnUChorobowePlatnik;
            
            private global::System.Data.DataColumn columnURentowePracownik;
            
            private global::System.Data.DataColumn columnURentowePlatnik;
            
            private global::System.Data.DataColumn columnUWypadkowePracownik;
            
            private global::System.Data.DataColumn columnUWypadkowePlatnik;
            
            private global::System.Data.DataColumn columnUZdrowotnePracownik;
            
            private global::System.Data.DataColumn columnUZdrowotnePlatnik;
            
            private global::System.Data.DataColumn columnUZdrowotneDoOdliczeniaPracownik;
            
            private global::System.Data.DataColumn columnUZdrowotneDoOdliczeniaPlatnik;
            
            private global::System.Data.DataColumn columnUFunduszPracyPlatnik;
            
            private global::System.Data.DataColumn columnUFGSPPlatnik;
            
            private global::System.Data.DataColumn columnUFunduszPracyPracownik;
            
            private global::System.Data.DataColumn columnUFGSPPracownik;
            
            private global::System.Data.DataColumn columnUFEPPlatnik;
            
            private global::System.Data.DataColumn columnUFEPPracownik;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PodatkiDataTable() {
                this.TableName = "Podatki";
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
            public global::System.Data.DataColumn ZalDoPodatkuColumn {
                get {
                    return this.columnZalDoPodatku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePracownikColumn {
                get {
                    return this.columnUEmerytalnePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePlatnikColumn {
                get {
                    return this.columnUEmerytalnePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePracownikColumn {
                get {
                    return this.columnUChorobowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePlatnikColumn {
                get {
                    return this.columnUChorobowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePracownikColumn {
                get {
                    return this.columnURentowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePlatnikColumn {
                get {
                    return this.columnURentowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePracownikColumn {
                get {
                    return this.columnUWypadkowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePlatnikColumn {
                get {
                    return this.columnUWypadkowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePracownikColumn {
                get {
                    return this.columnUZdrowotnePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePlatnikColumn {
                get {
                    return this.columnUZdrowotnePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneDoOdliczeniaPracownikColumn {
                get {
                    return this.columnUZdrowotneDoOdliczeniaPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneDoOdliczeniaPlatnikColumn {
                get {
                    return this.columnUZdrowotneDoOdliczeniaPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFunduszPracyPlatnikColumn {
                get {
                    return this.columnUFunduszPracyPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFGSPPlatnikColumn {
                get {
                    return this.columnUFGSPPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFunduszPracyPracownikColumn {
                get {
                    return this.columnUFunduszPracyPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFGSPPracownikColumn {
                get {
                    return this.columnUFGSPPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFEPPlatnikColumn {
                get {
                    return this.columnUFEPPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFEPPracownikColumn {
                get {
                    return this.columnUFEPPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PodatkiDataTable cln = ((PodatkiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PodatkiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnData = base.Columns["Data"];
                this.columnZalDoPodatku = base.Columns["ZalDoPodatku"];
                this.columnUEmerytalnePracownik = base.Columns["UEmerytalnePracownik"];
                this.columnUEmerytalnePlatnik = base.Columns["UEmerytalnePlatnik"];
                this.columnUChorobowePracownik = base.Columns["UChorobowePracownik"];
                this.columnUChorobowePlatnik = base.Columns["UChorobowePlatnik"];
                this.columnURentowePracownik = base.Columns["URentowePracownik"];
                this.columnURentowePlatnik = base.Columns["URentowePlatnik"];
                this.columnUWypadkowePracownik = base.Columns["UWypadkowePracownik"];
                this.columnUWypadkowePlatnik = base.Columns["UWypadkowePlatnik"];
                this.columnUZdrowotnePracownik = base.Columns["UZdrowotnePracownik"];
                this.columnUZdrowotnePlatnik = base.Columns["UZdrowotnePlatnik"];
                this.columnUZdrowotneDoOdliczeniaPracownik = base.Columns["UZdrowotneDoOdliczeniaPracownik"];
                this.columnUZdrowotneDoOdliczeniaPlatnik = base.Columns["UZdrowotneDoOdliczeniaPlatnik"];
                this.columnUFunduszPracyPlatnik = base.Columns["UFunduszPracyPlatnik"];
                this.columnUFGSPPlatnik = base.Columns["UFGSPPlatnik"];
                this.columnUFunduszPracyPracownik = base.Columns["UFunduszPracyPracownik"];
                this.columnUFGSPPracownik = base.Columns["UFGSPPracownik"];
                this.columnUFEPPlatnik = base.Columns["UFEPPlatnik"];
                this.columnUFEPPracownik = base.Columns["UFEPPracownik"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnZalDoPodatku = new global::System.Data.DataColumn("ZalDoPodatku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZalDoPodatku);
                this.columnUEmerytalnePracownik = new global::System.Data.DataColumn("UEmerytalnePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePracownik);
                this.columnUEmerytalnePlatnik = new global::System.Data.DataColumn("UEmerytalnePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePlatnik);
                this.columnUChorobowePracownik = new global::System.Data.DataColumn("UChorobowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePracownik);
                this.columnUChorobowePlatnik = new global::System.Data.DataColumn("UChorobowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePlatnik);
                this.columnURentowePracownik = new global::System.Data.DataColumn("URentowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePracownik);
                this.columnURentowePlatnik = new global::System.Data.DataColumn("URentowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePlatnik);
                this.columnUWypadkowePracownik = new global::System.Data.DataColumn("UWypadkowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePracownik);
                this.columnUWypadkowePlatnik = new global::System.Data.DataColumn("UWypadkowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePlatnik);
                this.columnUZdrowotnePracownik = new global::System.Data.DataColumn("UZdrowotnePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePracownik);
                this.columnUZdrowotnePlatnik = new global::System.Data.DataColumn("UZdrowotnePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePlatnik);
                this.columnUZdrowotneDoOdliczeniaPracownik = new global::System.Data.DataColumn("UZdrowotneDoOdliczeniaPracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneDoOdliczeniaPracownik);
                this.columnUZdrowotneDoOdliczeniaPlatnik = new global::System.Data.DataColumn("UZdrowotneDoOdliczeniaPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneDoOdliczeniaPlatnik);
                this.columnUFunduszPracyPlatnik = new global::System.Data.DataColumn("UFunduszPracyPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFunduszPracyPlatnik);
                this.columnUFGSPPlatnik = new global::System.Data.DataColumn("UFGSPPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFGSPPlatnik);
                this.columnUFunduszPracyPracownik = new global::System.Data.DataColumn("UFunduszPracyPracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFunduszPracyPracownik);
                this.columnUFGSPPracownik = new global::System.Data.DataColumn("UFGSPPracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFGSPPracownik);
                this.columnUFEPPlatnik = new global::System.Data.DataColumn("UFEPPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFEPPlatnik);
                this.columnUFEPPracownik = new global::System.Data.DataColumn("UFEPPracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFEPPracownik);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PodatkiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PodatkiRow);
            }
        }
    }
}
