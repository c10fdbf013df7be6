namespace Midas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PlacenieZbiorczeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH80hStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH80hStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH80hStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH80hStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH80hCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH80hCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH80hCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH80hCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH80hRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH80hRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH80hRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH80hRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH70hStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH70hStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH70hStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH70hStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH70hCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH70hCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH70hCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH70hCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CH70hRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.CH70hRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CH70hRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CH70hRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypoczynkowyStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UWypoczynkowyStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypoczynkowyStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UWypoczynkowyStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypoczynkowyCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UWypoczynkowyCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypoczynkowyCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UWypoczynkowyCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypoczynkowyRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UWypoczynkowyRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypoczynkowyRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UWypoczynkowyRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UOkolicznosciowyStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UOkolicznosciowyStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UOkolicznosciowyStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UOkolicznosciowyStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UOkolicznosciowyCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UOkolicznosciowyCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UOkolicznosciowyCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UOkolicznosciowyCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UOkolicznosciowyRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UOkolicznosciowyRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UOkolicznosciowyRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UOkolicznosciowyRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NUsprawiedliwionaStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NUsprawiedliwionaStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUsprawiedliwionaStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NUsprawiedliwionaStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NUsprawiedliwionaCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NUsprawiedliwionaCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUsprawiedliwionaCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NUsprawiedliwionaCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NUsprawiedliwionaRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NUsprawiedliwionaRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUsprawiedliwionaRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NUsprawiedliwionaRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Norma {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormaSkorygowana {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NormaSkorygowanaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormaSkorygowana\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NormaSkorygowanaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwiadczeniaDodatkowe {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.SwiadczeniaDodatkoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwiadczeniaDodatkowe\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.SwiadczeniaDodatkoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brutto {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltN {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltN\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltD {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltD\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltNSr {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltNSrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltNSr\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltNSrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltNocne {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltNocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltNocne\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltNocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltTrudneWar {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltTrudneWarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltTrudneWar\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltTrudneWarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyRyczaltNiS {
                get {
                    try {
                        return ((bool)(this[this.tablePlacenieZbiorcze.CzyRyczaltNiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyRyczaltNiS\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.CzyRyczaltNiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SzczegolySwiadczen {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.SzczegolySwiadczenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SzczegolySwiadczen\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.SzczegolySwiadczenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wyrownanie {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.WyrownanieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wyrownanie\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.WyrownanieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UMacierzynski {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UMacierzynskiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UMacierzynski\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UMacierzynskiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWychowawczy {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.UWychowawczyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWychowawczy\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.UWychowawczyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SrodekDlugiegoOkresu {
                get {
                    try {
                        return ((short)(this[this.tablePlacenieZbiorcze.SrodekDlugiegoOkresuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SrodekDlugiegoOkresu\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.SrodekDlugiegoOkresuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImieNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.ImieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImieNull() {
                this[this.tablePlacenieZbiorcze.ImieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazwiskoNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.NazwiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazwiskoNull() {
                this[this.tablePlacenieZbiorcze.NazwiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiesiacNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.MiesiacColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiesiacNull() {
                this[this.tablePlacenieZbiorcze.MiesiacColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPZasadniczaStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PZasadniczaStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPZasadniczaStawkaNull() {
                this[this.tablePlacenieZbiorcze.PZasadniczaStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPZasadniczaCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PZasadniczaCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPZasadniczaCzasNull() {
                this[this.tablePlacenieZbiorcze.PZasadniczaCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPZasadniczaRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PZasadniczaRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPZasadniczaRazemNull() {
                this[this.tablePlacenieZbiorcze.PZasadniczaRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DFunkcyjnyStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyStawkaNull() {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DFunkcyjnyCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyCzasNull() {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DFunkcyjnyRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyRazemNull() {
                this[this.tablePlacenieZbiorcze.DFunkcyjnyRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDStazowyStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DStazowyStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDStazowyStawkaNull() {
                this[this.tablePlacenieZbiorcze.DStazowyStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDStazowyCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DStazowyCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDStazowyCzasNull() {
                this[this.tablePlacenieZbiorcze.DStazowyCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDStazowyRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.DStazowyRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDStazowyRazemNull() {
                this[this.tablePlacenieZbiorcze.DStazowyRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTrudneWarunkiStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PTrudneWarunkiStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTrudneWarunkiStawkaNull() {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTrudneWarunkiCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PTrudneWarunkiCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTrudneWarunkiCzasNull() {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTrudneWarunkiRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PTrudneWarunkiRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTrudneWarunkiRazemNull() {
                this[this.tablePlacenieZbiorcze.PTrudneWarunkiRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNocnaStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNocnaStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNocnaStawkaNull() {
                this[this.tablePlacenieZbiorcze.PNocnaStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNocnaCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNocnaCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNocnaCzasNull() {
                this[this.tablePlacenieZbiorcze.PNocnaCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNocnaRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNocnaRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNocnaRazemNull() {
                this[this.tablePlacenieZbiorcze.PNocnaRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNiSStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNiSStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNiSStawkaNull() {
                this[this.tablePlacenieZbiorcze.PNiSStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNiSCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNiSCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNiSCzasNull() {
                this[this.tablePlacenieZbiorcze.PNiSCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNiSRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PNiSRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNiSRazemNull() {
                this[this.tablePlacenieZbiorcze.PNiSRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrzestojCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PrzestojCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrzestojCzasNull() {
                this[this.tablePlacenieZbiorcze.PrzestojCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrzestojStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PrzestojStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrzestojStawkaNull() {
                this[this.tablePlacenieZbiorcze.PrzestojStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrzestojRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.PrzestojRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrzestojRazemNull() {
                this[this.tablePlacenieZbiorcze.PrzestojRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN100StawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N100StawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN100StawkaNull() {
                this[this.tablePlacenieZbiorcze.N100StawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN100CzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N100CzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN100CzasNull() {
                this[this.tablePlacenieZbiorcze.N100CzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN100RazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N100RazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN100RazemNull() {
                this[this.tablePlacenieZbiorcze.N100RazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN50StawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N50StawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN50StawkaNull() {
                this[this.tablePlacenieZbiorcze.N50StawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN50CzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N50CzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN50CzasNull() {
                this[this.tablePlacenieZbiorcze.N50CzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsN50RazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.N50RazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN50RazemNull() {
                this[this.tablePlacenieZbiorcze.N50RazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNSrStawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.NSrStawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNSrStawkaNull() {
                this[this.tablePlacenieZbiorcze.NSrStawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNSrCzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.NSrCzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNSrCzasNull() {
                this[this.tablePlacenieZbiorcze.NSrCzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNSrRazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.NSrRazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNSrRazemNull() {
                this[this.tablePlacenieZbiorcze.NSrRazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsD100StawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.D100StawkaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetD100StawkaNull() {
                this[this.tablePlacenieZbiorcze.D100StawkaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsD100CzasNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.D100CzasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetD100CzasNull() {
                this[this.tablePlacenieZbiorcze.D100CzasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsD100RazemNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.D100RazemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetD100RazemNull() {
                this[this.tablePlacenieZbiorcze.D100RazemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsD50StawkaNull() {
                return this.IsNull(this.tablePlacenieZbiorcze.D50StawkaColumn);
            }
        }
    }
}

#pragma warning restore 1591
