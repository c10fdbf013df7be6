namespace Midas {
public partial class DSEwidencja : global::System.Data.DataSet {
    public partial class KartotekaWynagrodzenRow : global::System.Data.DataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRazemUSNull() {
            this[this.tableKartotekaWynagrodzen.RazemUSColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUZdrowotneNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.UZdrowotneColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUZdrowotneNull() {
            this[this.tableKartotekaWynagrodzen.UZdrowotneColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUZdrowotneOdliczoneNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.UZdrowotneOdliczoneColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUZdrowotneOdliczoneNull() {
            this[this.tableKartotekaWynagrodzen.UZdrowotneOdliczoneColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPodstawaDoZaliczkiNaPodatekNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPodstawaDoZaliczkiNaPodatekNull() {
            this[this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDochodNarastajacoNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.DochodNarastajacoColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDochodNarastajacoNull() {
            this[this.tableKartotekaWynagrodzen.DochodNarastajacoColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZaliczkaNaPodatekNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZaliczkaNaPodatekNull() {
            this[this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZaliczkaDoUSNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.ZaliczkaDoUSColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZaliczkaDoUSNull() {
            this[this.tableKartotekaWynagrodzen.ZaliczkaDoUSColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZaChoroboweZUSNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.ZaChoroboweZUSColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZaChoroboweZUSNull() {
            this[this.tableKartotekaWynagrodzen.ZaChoroboweZUSColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZasilkiNull() {
            return this.IsNull(this.tableKartotekaWynagrodzen.ZasilkiColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZasilkiNull() {
            this[this.tableKartotekaWynagrodzen.ZasilkiColumn] = global::System.Convert.DBNull;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PlacenieZbiorczeRow : global::System.Data.DataRow {
        private PlacenieZbiorczeDataTable tablePlacenieZbiorcze;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal PlacenieZbiorczeRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tablePlacenieZbiorcze = ((PlacenieZbiorczeDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Imie {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.ImieColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.ImieColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Nazwisko {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.NazwiskoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.NazwiskoColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Miesiac {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.MiesiacColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Miesiac\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.MiesiacColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PZasadniczaStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PZasadniczaStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PZasadniczaStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PZasadniczaStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PZasadniczaCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PZasadniczaCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PZasadniczaCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PZasadniczaCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PZasadniczaRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PZasadniczaRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PZasadniczaRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PZasadniczaRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DFunkcyjnyStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DFunkcyjnyStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjnyStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DFunkcyjnyCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DFunkcyjnyCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjnyCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DFunkcyjnyRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DFunkcyjnyRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjnyRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DStazowyStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DStazowyStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DStazowyStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DStazowyStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DStazowyCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DStazowyCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DStazowyCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DStazowyCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DStazowyRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.DStazowyRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DStazowyRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.DStazowyRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PTrudneWarunkiStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PTrudneWarunkiStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PTrudneWarunkiStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PTrudneWarunkiCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PTrudneWarunkiCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PTrudneWarunkiCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PTrudneWarunkiRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PTrudneWarunkiRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PTrudneWarunkiRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNocnaStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNocnaStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNocnaStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNocnaStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNocnaCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNocnaCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNocnaCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNocnaCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNocnaRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNocnaRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNocnaRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNocnaRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNiSStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNiSStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNiSStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNiSStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNiSCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNiSCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNiSCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNiSCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PNiSRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PNiSRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PNiSRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PNiSRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PrzestojCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PrzestojCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PrzestojCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PrzestojCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PrzestojStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PrzestojStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PrzestojStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PrzestojStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PrzestojRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.PrzestojRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PrzestojRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.PrzestojRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N100Stawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N100StawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N100Stawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N100StawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N100Czas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N100CzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N100Czas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N100CzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N100Razem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N100RazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N100Razem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N100RazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N50Stawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N50StawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N50Stawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N50StawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N50Czas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N50CzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N50Czas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N50CzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string N50Razem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.N50RazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'N50Razem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.N50RazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NSrStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.NSrStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NSrStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.NSrStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NSrCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.NSrCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NSrCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.NSrCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NSrRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.NSrRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NSrRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.NSrRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D100Stawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D100StawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D100Stawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D100StawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D100Czas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D100CzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D100Czas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D100CzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D100Razem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D100RazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D100Razem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D100RazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D50Stawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D50StawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D50Stawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D50StawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D50Czas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D50CzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D50Czas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D50CzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string D50Razem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.D50RazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'D50Razem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.D50RazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100DniStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100DniStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100DniStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100DniStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100DniCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100DniCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100DniCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100DniCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100DniRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100DniRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100DniRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100DniRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH80DniStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH80DniStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH80DniStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH80DniStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH80DniCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH80DniCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH80DniCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH80DniCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH80DniRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH80DniRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH80DniRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH80DniRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH70DniStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH70DniStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH70DniStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH70DniStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH70DniCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH70DniCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH70DniCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH70DniCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH70DniRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH70DniRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH70DniRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH70DniRazemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100hStawka {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100hStawkaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100hStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100hStawkaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100hCzas {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100hCzasColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100hCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100hCzasColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CH100hRazem {
            get {
                try {
                    return ((string)(this[this.tablePlacenieZbiorcze.CH100hRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CH100hRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                }
            }
            set {
                this[this.tablePlacenieZbiorcze.CH100hRazemColumn] = value;
            }
        }
    }
}
}
