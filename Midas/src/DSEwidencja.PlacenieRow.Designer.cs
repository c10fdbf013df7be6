#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PlacenieRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopOkolicznosciowy {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopOkolicznosciowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopOkolicznosciowy\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopOkolicznosciowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopBezplatny {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopBezplatnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopBezplatny\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopBezplatnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NieobecnoscNieusprawiedliwiona {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NieobecnoscNieusprawiedliwionaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnoscNieusprawiedliwiona\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NieobecnoscNieusprawiedliwionaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NadgodzinySredniookresowe {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NadgodzinySredniookresoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinySredniookresowe\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NadgodzinySredniookresoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NadgodzinySredniookresoweH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.NadgodzinySredniookresoweHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinySredniookresoweH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NadgodzinySredniookresoweHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaSzkodliwa {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaSzkodliwaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaSzkodliwa\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaSzkodliwaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PracaSzkodliwaH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PracaSzkodliwaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaSzkodliwaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaSzkodliwaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Premia {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PremiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Premia\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PremiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaNocna {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaNocnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNocna\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaNocnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PracaNocnaH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PracaNocnaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNocnaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaNocnaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wyplata {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.WyplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wyplata\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.WyplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaRealna {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaRealnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaRealna\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaRealnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Przestoj {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PrzestojColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Przestoj\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PrzestojColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PrzestojPerH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PrzestojPerHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrzestojPerH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PrzestojPerHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPZasadnicza {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPZasadnicza\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDFunkcyjny {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalDFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDFunkcyjny\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalDFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDStazowy {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalDStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDStazowy\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalDStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPrzestoj {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPrzestojColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrzestoj\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPrzestojColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDodatki {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalDodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDodatki\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalDodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalN50 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalN50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalN50\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalN50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalN100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalN100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalN100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalN100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalD50 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalD50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalD50\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalD50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalD100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalD100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalD100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalD100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh80 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh80Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh80\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh80Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh70 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh70Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh70\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh70Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh100hrs {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh100hrsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh100hrs\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh100hrsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh80hrs {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh80hrsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh80hrs\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh80hrsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalCh70hrs {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalCh70hrsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCh70hrs\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalCh70hrsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPrWTrudnychWarunkach {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPrWTrudnychWarunkachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrWTrudnychWarunkach\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPrWTrudnychWarunkachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalNiS {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalNiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalNiS\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalNiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalSredniotyg {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalSredniotygColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalSredniotyg\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalSredniotygColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPrNocna {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPrNocnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrNocna\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPrNocnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalUrlopWyp {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalUrlopWypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalUrlopWyp\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalUrlopWypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalUrlopOkol {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalUrlopOkolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalUrlopOkol\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalUrlopOkolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalNieobecnoscUspr {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalNieobecnoscUsprColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalNieobecnoscUspr\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalNieobecnoscUsprColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50Wszystkie {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.N50WszystkieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50Wszystkie\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.N50WszystkieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100Wszystkie {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.N100WszystkieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100Wszystkie\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.N100WszystkieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100JakoPraca {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.N100JakoPracaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100JakoPraca\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.N100JakoPracaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50JakoPraca {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.N50JakoPracaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50JakoPraca\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.N50JakoPracaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NSredniotygodnioweJakoPraca {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NSredniotygodnioweJakoPracaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NSredniotygodnioweJakoPraca\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NSredniotygodnioweJakoPracaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaH {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaWNormieSuma {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaWNormieSumaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaWNormieSuma\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaWNormieSumaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaWNormie {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PracaWNormieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaWNormie\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PracaWNormieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataN50 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.RekompensataN50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataN50\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.RekompensataN50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RekompensataN100 {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.RekompensataN100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RekompensataN100\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.RekompensataN100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopWypoczynkowyH {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopWypoczynkowyHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopWypoczynkowyH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopWypoczynkowyHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NSredniotygodnioweWszystkie {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NSredniotygodnioweWszystkieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NSredniotygodnioweWszystkie\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NSredniotygodnioweWszystkieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalMacierzynski {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalMacierzynskiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalMacierzynski\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalMacierzynskiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopMacierzynski {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopMacierzynskiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopMacierzynski\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopMacierzynskiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UrlopWychowawczy {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.UrlopWychowawczyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UrlopWychowawczy\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.UrlopWychowawczyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPracaRealna {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPracaRealnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPracaRealna\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPracaRealnaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPZasadniczaNull() {
                return this.IsNull(this.tablePlacenie.PZasadniczaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPZasadniczaNull() {
                this[this.tablePlacenie.PZasadniczaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyNull() {
                return this.IsNull(this.tablePlacenie.DFunkcyjnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyNull() {
                this[this.tablePlacenie.DFunkcyjnyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDStazowyNull() {
                return this.IsNull(this.tablePlacenie.DStazowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDStazowyNull() {
                this[this.tablePlacenie.DStazowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormaNull() {
                return this.IsNull(this.tablePlacenie.NormaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormaNull() {
                this[this.tablePlacenie.NormaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormaSkorygowanaNull() {
                return this.IsNull(this.tablePlacenie.NormaSkorygowanaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormaSkorygowanaNull() {
                this[this.tablePlacenie.NormaSkorygowanaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPZasadniczaHNull() {
                return this.IsNull(this.tablePlacenie.PZasadniczaHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPZasadniczaHNull() {
                this[this.tablePlacenie.PZasadniczaHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyHNull() {
                return this.IsNull(this.tablePlacenie.DFunkcyjnyHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyHNull() {
                this[this.tablePlacenie.DFunkcyjnyHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDStazowyHNull() {
                return this.IsNull(this.tablePlacenie.DStazowyHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDStazowyHNull() {
                this[this.tablePlacenie.DStazowyHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNadgodziny50HNull() {
                return this.IsNull(this.tablePlacenie.Nadgodziny50HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNadgodziny50HNull() {
                this[this.tablePlacenie.Nadgodziny50HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNadgodziny100HNull() {
                return this.IsNull(this.tablePlacenie.Nadgodziny100HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNadgodziny100HNull() {
                this[this.tablePlacenie.Nadgodziny100HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDyzur50HNull() {
                return this.IsNull(this.tablePlacenie.Dyzur50HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDyzur50HNull() {
                this[this.tablePlacenie.Dyzur50HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDyzur100HNull() {
                return this.IsNull(this.tablePlacenie.Dyzur100HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDyzur100HNull() {
                this[this.tablePlacenie.Dyzur100HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNadgodziny50Null() {
                return this.IsNull(this.tablePlacenie.Nadgodziny50Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNadgodziny50Null() {
                this[this.tablePlacenie.Nadgodziny50Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNadgodziny100Null() {
                return this.IsNull(this.tablePlacenie.Nadgodziny100Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNadgodziny100Null() {
                this[this.tablePlacenie.Nadgodziny100Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDyzur50Null() {
                return this.IsNull(this.tablePlacenie.Dyzur50Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDyzur50Null() {
                this[this.tablePlacenie.Dyzur50Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDyzur100Null() {
                return this.IsNull(this.tablePlacenie.Dyzur100Column);
            }
        }
    }
}

#pragma warning restore 1591
