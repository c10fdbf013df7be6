#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PlatnosciRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazwiskoNull() {
                this[this.tablePlatnosci.NazwiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tablePlatnosci.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tablePlatnosci.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPensjaZasadniczaNull() {
                return this.IsNull(this.tablePlatnosci.PensjaZasadniczaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPensjaZasadniczaNull() {
                this[this.tablePlatnosci.PensjaZasadniczaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDodatekFunkcyjnyNull() {
                return this.IsNull(this.tablePlatnosci.DodatekFunkcyjnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDodatekFunkcyjnyNull() {
                this[this.tablePlatnosci.DodatekFunkcyjnyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDodatekStazowyNull() {
                return this.IsNull(this.tablePlatnosci.DodatekStazowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDodatekStazowyNull() {
                this[this.tablePlatnosci.DodatekStazowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormaNull() {
                return this.IsNull(this.tablePlatnosci.NormaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormaNull() {
                this[this.tablePlatnosci.NormaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaNadgodzinyNull() {
                return this.IsNull(this.tablePlatnosci.ZaNadgodzinyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaNadgodzinyNull() {
                this[this.tablePlatnosci.ZaNadgodzinyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaChoroboweNull() {
                return this.IsNull(this.tablePlatnosci.ZaChoroboweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaChoroboweNull() {
                this[this.tablePlatnosci.ZaChoroboweColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaUrlopyNull() {
                return this.IsNull(this.tablePlatnosci.ZaUrlopyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaUrlopyNull() {
                this[this.tablePlatnosci.ZaUrlopyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPremiaNull() {
                return this.IsNull(this.tablePlatnosci.PremiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPremiaNull() {
                this[this.tablePlatnosci.PremiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSkladkaZUSNull() {
                return this.IsNull(this.tablePlatnosci.SkladkaZUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkladkaZUSNull() {
                this[this.tablePlatnosci.SkladkaZUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDodatkiNull() {
                return this.IsNull(this.tablePlatnosci.DodatkiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDodatkiNull() {
                this[this.tablePlatnosci.DodatkiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDniNominalneNull() {
                return this.IsNull(this.tablePlatnosci.DniNominalneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDniNominalneNull() {
                this[this.tablePlatnosci.DniNominalneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweFPNull() {
                return this.IsNull(this.tablePlatnosci.ChoroboweFPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweFPNull() {
                this[this.tablePlatnosci.ChoroboweFPColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweZUSNull() {
                return this.IsNull(this.tablePlatnosci.ChoroboweZUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweZUSNull() {
                this[this.tablePlatnosci.ChoroboweZUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNadgodzinyNull() {
                return this.IsNull(this.tablePlatnosci.NadgodzinyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNadgodzinyNull() {
                this[this.tablePlatnosci.NadgodzinyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tablePlatnosci.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tablePlatnosci.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaSameNadgodzinyNull() {
                return this.IsNull(this.tablePlatnosci.ZaSameNadgodzinyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaSameNadgodzinyNull() {
                this[this.tablePlatnosci.ZaSameNadgodzinyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaDyzuryNull() {
                return this.IsNull(this.tablePlatnosci.ZaDyzuryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaDyzuryNull() {
                this[this.tablePlatnosci.ZaDyzuryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaNiSNull() {
                return this.IsNull(this.tablePlatnosci.ZaNiSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaNiSNull() {
                this[this.tablePlatnosci.ZaNiSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SkladnikiPensjiRow : global::System.Data.DataRow {
            
            private SkladnikiPensjiDataTable tableSkladnikiPensji;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SkladnikiPensjiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSkladnikiPensji = ((SkladnikiPensjiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableSkladnikiPensji.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PensjaZasadnicza {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.PensjaZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PensjaZasadnicza\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.PensjaZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatekFunkcyjny {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.DodatekFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekFunkcyjny\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.DodatekFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatekStazowy {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.DodatekStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekStazowy\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.DodatekStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZaNadgodziny {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.ZaNadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaNadgodziny\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.ZaNadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZaChorobowe {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.ZaChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaChorobowe\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.ZaChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZaUrlopy {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.ZaUrlopyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaUrlopy\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.ZaUrlopyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tableSkladnikiPensji.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'SkladnikiPensji\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSkladnikiPensji.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableSkladnikiPensji.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableSkladnikiPensji.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPensjaZasadniczaNull() {
                return this.IsNull(this.tableSkladnikiPensji.PensjaZasadniczaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPensjaZasadniczaNull() {
                this[this.tableSkladnikiPensji.PensjaZasadniczaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDodatekFunkcyjnyNull() {
                return this.IsNull(this.tableSkladnikiPensji.DodatekFunkcyjnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDodatekFunkcyjnyNull() {
                this[this.tableSkladnikiPensji.DodatekFunkcyjnyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDodatekStazowyNull() {
                return this.IsNull(this.tableSkladnikiPensji.DodatekStazowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDodatekStazowyNull() {
                this[this.tableSkladnikiPensji.DodatekStazowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaNadgodzinyNull() {
                return this.IsNull(this.tableSkladnikiPensji.ZaNadgodzinyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaNadgodzinyNull() {
                this[this.tableSkladnikiPensji.ZaNadgodzinyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaChoroboweNull() {
                return this.IsNull(this.tableSkladnikiPensji.ZaChoroboweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaChoroboweNull() {
                this[this.tableSkladnikiPensji.ZaChoroboweColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaUrlopyNull() {
                return this.IsNull(this.tableSkladnikiPensji.ZaUrlopyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaUrlopyNull() {
                this[this.tableSkladnikiPensji.ZaUrlopyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tableSkladnikiPensji.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tableSkladnikiPensji.DataColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlacenieRow : global::System.Data.DataRow {
            
            private PlacenieDataTable tablePlacenie;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlacenieRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlacenie = ((PlacenieDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PZasadnicza {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZasadnicza\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DFunkcyjny {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.DFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjny\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.DFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DStazowy {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.DStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DStazowy\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.DStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Norma {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormaSkorygowana {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NormaSkorygowanaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormaSkorygowana\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NormaSkorygowanaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PZasadniczaH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PZasadniczaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZasadniczaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PZasadniczaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DFunkcyjnyH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.DFunkcyjnyHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjnyH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.DFunkcyjnyHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DStazowyH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.DStazowyHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DStazowyH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.DStazowyHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Nadgodziny50H {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.Nadgodziny50HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny50H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Nadgodziny50HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Nadgodziny100H {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.Nadgodziny100HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny100H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Nadgodziny100HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Dyzur50H {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.Dyzur50HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur50H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Dyzur50HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Dyzur100H {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.Dyzur100HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur100H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Dyzur100HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny50 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Nadgodziny50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny50\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Nadgodziny50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Nadgodziny100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Nadgodziny100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzur50 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Dyzur50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur50\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Dyzur50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzur100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Dyzur100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Dyzur100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DzienChorobowego {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.DzienChorobowegoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DzienChorobowego\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.DzienChorobowegoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GodzinaChorobowego {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.GodzinaChorobowegoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GodzinaChorobowego\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.GodzinaChorobowegoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Chorobowe70 {
                get {
                    try {
                        return ((int)(this[this.tablePlacenie.Chorobowe70Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe70\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe70Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Chorobowe70H {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Chorobowe70HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe70H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe70HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Chorobowe80 {
                get {
                    try {
                        return ((int)(this[this.tablePlacenie.Chorobowe80Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe80\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe80Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Chorobowe80H {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Chorobowe80HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe80H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe80HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Chorobowe100 {
                get {
                    try {
                        return ((int)(this[this.tablePlacenie.Chorobowe100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Chorobowe100H {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.Chorobowe100HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe100H\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.Chorobowe100HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaNiS {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaNiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNiS\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaNiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PracaNiSPerH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PracaNiSPerHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNiSPerH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaNiSPerHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZmienneSkladnikiUrlopoweWyp {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.ZmienneSkladnikiUrlopoweWypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZmienneSkladnikiUrlopoweWyp\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.ZmienneSkladnikiUrlopoweWypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZmienneSkladnikiUrlopoweOkol {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.ZmienneSkladnikiUrlopoweOkolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZmienneSkladnikiUrlopoweOkol\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.ZmienneSkladnikiUrlopoweOkolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NieobecnoscUsprawiedliwiona {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NieobecnoscUsprawiedliwionaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnoscUsprawiedliwiona\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NieobecnoscUsprawiedliwionaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NieobecnoscUsprawiedliwionaH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.NieobecnoscUsprawiedliwionaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnoscUsprawiedliwionaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NieobecnoscUsprawiedliwionaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopWypoczynkowy {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopWypoczynkowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopWypoczynkowy\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopWypoczynkowyColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
