namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ZaswiadczenieDlaBankuRow : global::System.Data.DataRow {
            
            private ZaswiadczenieDlaBankuDataTable tableZaswiadczenieDlaBanku;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CzasUmowy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.CzasUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzasUmowy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.CzasUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NIPFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NIPFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NIPFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NIPFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RepFirmyImie {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.RepFirmyImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepFirmyImie\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.RepFirmyImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RepFirmyNazwisko {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.RepFirmyNazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepFirmyNazwisko\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.RepFirmyNazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RepFirmyStanowisko {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.RepFirmyStanowiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepFirmyStanowisko\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.RepFirmyStanowiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirmaTelefon {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.FirmaTelefonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirmaTelefon\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.FirmaTelefonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BruttoSr {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.BruttoSrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BruttoSr\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.BruttoSrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NettoSr {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NettoSrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NettoSr\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NettoSrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazwaFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NazwaFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazwaFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NazwaFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UlicaFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.UlicaFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UlicaFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.UlicaFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrDomuFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NrDomuFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrDomuFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NrDomuFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrLokaluFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.NrLokaluFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrLokaluFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.NrLokaluFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiastoFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.MiastoFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MiastoFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.MiastoFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KodFirmy {
                get {
                    try {
                        return ((string)(this[this.tableZaswiadczenieDlaBanku.KodFirmyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KodFirmy\' in table \'ZaswiadczenieDlaBanku\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaswiadczenieDlaBanku.KodFirmyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImieNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.ImieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImieNull() {
                this[this.tableZaswiadczenieDlaBanku.ImieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazwiskoNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NazwiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazwiskoNull() {
                this[this.tableZaswiadczenieDlaBanku.NazwiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPESELNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.PESELColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPESELNull() {
                this[this.tableZaswiadczenieDlaBanku.PESELColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNIPNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNIPNull() {
                this[this.tableZaswiadczenieDlaBanku.NIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUlicaNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.UlicaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUlicaNull() {
                this[this.tableZaswiadczenieDlaBanku.UlicaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNrDomuNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NrDomuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNrDomuNull() {
                this[this.tableZaswiadczenieDlaBanku.NrDomuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNrLokaluNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NrLokaluColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNrLokaluNull() {
                this[this.tableZaswiadczenieDlaBanku.NrLokaluColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiastoNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.MiastoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiastoNull() {
                this[this.tableZaswiadczenieDlaBanku.MiastoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKodNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.KodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKodNull() {
                this[this.tableZaswiadczenieDlaBanku.KodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStanowiskoNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.StanowiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStanowiskoNull() {
                this[this.tableZaswiadczenieDlaBanku.StanowiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypUmowyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.TypUmowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypUmowyNull() {
                this[this.tableZaswiadczenieDlaBanku.TypUmowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartUmowyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.StartUmowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartUmowyNull() {
                this[this.tableZaswiadczenieDlaBanku.StartUmowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCzasUmowyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.CzasUmowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCzasUmowyNull() {
                this[this.tableZaswiadczenieDlaBanku.CzasUmowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNIPFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NIPFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNIPFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.NIPFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepFirmyImieNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.RepFirmyImieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepFirmyImieNull() {
                this[this.tableZaswiadczenieDlaBanku.RepFirmyImieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepFirmyNazwiskoNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.RepFirmyNazwiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepFirmyNazwiskoNull() {
                this[this.tableZaswiadczenieDlaBanku.RepFirmyNazwiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepFirmyStanowiskoNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.RepFirmyStanowiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepFirmyStanowiskoNull() {
                this[this.tableZaswiadczenieDlaBanku.RepFirmyStanowiskoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirmaTelefonNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.FirmaTelefonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirmaTelefonNull() {
                this[this.tableZaswiadczenieDlaBanku.FirmaTelefonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBruttoSrNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.BruttoSrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBruttoSrNull() {
                this[this.tableZaswiadczenieDlaBanku.BruttoSrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNettoSrNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NettoSrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNettoSrNull() {
                this[this.tableZaswiadczenieDlaBanku.NettoSrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazwaFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NazwaFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazwaFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.NazwaFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUlicaFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.UlicaFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUlicaFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.UlicaFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNrDomuFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NrDomuFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNrDomuFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.NrDomuFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNrLokaluFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.NrLokaluFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNrLokaluFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.NrLokaluFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiastoFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.MiastoFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiastoFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.MiastoFirmyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKodFirmyNull() {
                return this.IsNull(this.tableZaswiadczenieDlaBanku.KodFirmyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKodFirmyNull() {
                this[this.tableZaswiadczenieDlaBanku.KodFirmyColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UrlopyRow : global::System.Data.DataRow {
            
            private UrlopyDataTable tableUrlopy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UrlopyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUrlopy = ((UrlopyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Od {
                get {
                    try {
                        return ((string)(this[this.tableUrlopy.OdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Od\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.OdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Do {
                get {
                    try {
                        return ((string)(this[this.tableUrlopy.DoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Do\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.DoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Typ {
                get {
                    try {
                        return ((string)(this[this.tableUrlopy.TypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Typ\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.TypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IleDni {
                get {
                    try {
                        return ((int)(this[this.tableUrlopy.IleDniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IleDni\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.IleDniColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableUrlopy.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableUrlopy.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'Urlopy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUrlopy.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdNull() {
                return this.IsNull(this.tableUrlopy.OdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdNull() {
                this[this.tableUrlopy.OdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoNull() {
                return this.IsNull(this.tableUrlopy.DoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoNull() {
                this[this.tableUrlopy.DoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypNull() {
                return this.IsNull(this.tableUrlopy.TypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypNull() {
                this[this.tableUrlopy.TypColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIleDniNull() {
                return this.IsNull(this.tableUrlopy.IleDniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIleDniNull() {
                this[this.tableUrlopy.IleDniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImieNull() {
                return this.IsNull(this.tableUrlopy.ImieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImieNull() {
                this[this.tableUrlopy.ImieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazwiskoNull() {
                return this.IsNull(this.tableUrlopy.NazwiskoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazwiskoNull() {
                this[this.tableUrlopy.NazwiskoColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StanZatrudnieniaRow : global::System.Data.DataRow {
            
            private StanZatrudnieniaDataTable tableStanZatrudnienia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StanZatrudnieniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStanZatrudnienia = ((StanZatrudnieniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.dataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWOsobach {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWOsobachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWOsobach\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWOsobachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWOsobachNiepeln {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWOsobachNiepelnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWOsobachNiepeln\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWOsobachNiepelnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWOsobachZnacznieNiepeln {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWOsobachZnacznieNiepelnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWOsobachZnacznieNiepeln\' in table \'StanZatrudnienia\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWOsobachZnacznieNiepelnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWEtatach {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWEtatachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWEtatach\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWEtatachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWEtatachNiepeln {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWEtatachNiepelnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWEtatachNiepeln\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWEtatachNiepelnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrWEtatachZnacznieNiepeln {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrWEtatachZnacznieNiepelnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrWEtatachZnacznieNiepeln\' in table \'StanZatrudnienia\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrWEtatachZnacznieNiepelnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrudnionoOsoby {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrudnionoOsobyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrudnionoOsoby\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrudnionoOsobyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zwolnionoOsoby {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zwolnionoOsobyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zwolnionoOsoby\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zwolnionoOsobyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zatrudnionoEtaty {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zatrudnionoEtatyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zatrudnionoEtaty\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zatrudnionoEtatyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zwolnionoEtaty {
                get {
                    try {
                        return ((string)(this[this.tableStanZatrudnienia.zwolnionoEtatyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zwolnionoEtaty\' in table \'StanZatrudnienia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStanZatrudnienia.zwolnionoEtatyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdataNull() {
                return this.IsNull(this.tableStanZatrudnienia.dataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdataNull() {
                this[this.tableStanZatrudnienia.dataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWOsobachNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWOsobachColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWOsobachNull() {
                this[this.tableStanZatrudnienia.zatrWOsobachColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWOsobachNiepelnNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWOsobachNiepelnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWOsobachNiepelnNull() {
                this[this.tableStanZatrudnienia.zatrWOsobachNiepelnColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
