namespace Midas {
    
    
    public partial class DSEwidencja : global::System.Data.DataSet {
        public partial class PodatkiRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFEPPracownikNull() {
                return this.IsNull(this.tablePodatki.UFEPPracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFEPPracownikNull() {
                this[this.tablePodatki.UFEPPracownikColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WynagrodzeniaRow : global::System.Data.DataRow {
            
            private WynagrodzeniaDataTable tableWynagrodzenia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WynagrodzeniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWynagrodzenia = ((WynagrodzeniaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataZaksiegowania {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.DataZaksiegowaniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataZaksiegowania\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.DataZaksiegowaniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Start {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stop {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.StopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stop\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.StopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlacaBrutto {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.PlacaBruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlacaBrutto\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.PlacaBruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlacaNetto {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.PlacaNettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlacaNetto\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.PlacaNettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pracownik {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia.PracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pracownik\' in table \'Wynagrodzenia\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia.PracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableWynagrodzenia.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableWynagrodzenia.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataZaksiegowaniaNull() {
                return this.IsNull(this.tableWynagrodzenia.DataZaksiegowaniaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataZaksiegowaniaNull() {
                this[this.tableWynagrodzenia.DataZaksiegowaniaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartNull() {
                return this.IsNull(this.tableWynagrodzenia.StartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartNull() {
                this[this.tableWynagrodzenia.StartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopNull() {
                return this.IsNull(this.tableWynagrodzenia.StopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopNull() {
                this[this.tableWynagrodzenia.StopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlacaBruttoNull() {
                return this.IsNull(this.tableWynagrodzenia.PlacaBruttoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlacaBruttoNull() {
                this[this.tableWynagrodzenia.PlacaBruttoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlacaNettoNull() {
                return this.IsNull(this.tableWynagrodzenia.PlacaNettoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlacaNettoNull() {
                this[this.tableWynagrodzenia.PlacaNettoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPracownikNull() {
                return this.IsNull(this.tableWynagrodzenia.PracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPracownikNull() {
                this[this.tableWynagrodzenia.PracownikColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WarunkiUmowyRow : global::System.Data.DataRow {
            
            private WarunkiUmowyDataTable tableWarunkiUmowy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarunkiUmowyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWarunkiUmowy = ((WarunkiUmowyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdUmowy {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiUmowy.IdUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdUmowy\' in table \'WarunkiUmowy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiUmowy.IdUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Id {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiUmowy.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'WarunkiUmowy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiUmowy.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiUmowy.OpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Opis\' in table \'WarunkiUmowy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiUmowy.OpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tekst {
                get {
                    try {
                        return ((string)(this[this.tableWarunkiUmowy.TekstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tekst\' in table \'WarunkiUmowy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWarunkiUmowy.TekstColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdUmowyNull() {
                return this.IsNull(this.tableWarunkiUmowy.IdUmowyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdUmowyNull() {
                this[this.tableWarunkiUmowy.IdUmowyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableWarunkiUmowy.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableWarunkiUmowy.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpisNull() {
                return this.IsNull(this.tableWarunkiUmowy.OpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpisNull() {
                this[this.tableWarunkiUmowy.OpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTekstNull() {
                return this.IsNull(this.tableWarunkiUmowy.TekstColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTekstNull() {
                this[this.tableWarunkiUmowy.TekstColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Wynagrodzenia2Row : global::System.Data.DataRow {
            
            private Wynagrodzenia2DataTable tableWynagrodzenia2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Wynagrodzenia2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWynagrodzenia2 = ((Wynagrodzenia2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Zaksiegowane {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.ZaksiegowaneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zaksiegowane\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ZaksiegowaneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Start {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stop {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.StopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stop\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.StopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Brutto {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Emerytalne {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.EmerytalneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Emerytalne\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.EmerytalneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Rentowe {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.RentoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rentowe\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.RentoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Chorobowe {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.ChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Razem {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.RazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Razem\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.RazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NFZ {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.NFZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NFZ\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.NFZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Zaliczka {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.ZaliczkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zaliczka\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ZaliczkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Netto {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.NettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Netto\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.NettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PZUS {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.PZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZUS\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PFPiFGSP {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.PFPiFGSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PFPiFGSP\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PFPiFGSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Suma {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.SumaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Suma\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.SumaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pracownik {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.PracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pracownik\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KontoZUS {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.KontoZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KontoZUS\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.KontoZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KontoNFZ {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.KontoNFZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KontoNFZ\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.KontoNFZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KontoFP {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.KontoFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KontoFP\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.KontoFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ZasilekZUS {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.ZasilekZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZasilekZUS\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ZasilekZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PFP {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.PFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PFP\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PFGSP {
                get {
                    try {
                        return ((decimal)(this[this.tableWynagrodzenia2.PFGSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PFGSP\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PFGSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZasilkiZusowskie {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.ZasilkiZusowskieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZasilkiZusowskie\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ZasilkiZusowskieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BruttoBezZasilkow {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.BruttoBezZasilkowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BruttoBezZasilkow\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.BruttoBezZasilkowColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BruttoFull {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.BruttoFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BruttoFull\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.BruttoFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NettoFull {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.NettoFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NettoFull\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.NettoFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Odliczenia {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.OdliczeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odliczenia\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.OdliczeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OdliczeniaOdNetto {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.OdliczeniaOdNettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OdliczeniaOdNetto\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.OdliczeniaOdNettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaZUS {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.PodstawaZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaZUS\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PodstawaZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaNFZ {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.PodstawaNFZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaNFZ\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PodstawaNFZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PFEP {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.PFEPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PFEP\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.PFEPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDPracownika {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.IDPracownikaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDPracownika\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.IDPracownikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypUmowy {
                get {
                    try {
                        return ((string)(this[this.tableWynagrodzenia2.TypUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypUmowy\' in table \'Wynagrodzenia2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWynagrodzenia2.TypUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableWynagrodzenia2.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableWynagrodzenia2.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaksiegowaneNull() {
                return this.IsNull(this.tableWynagrodzenia2.ZaksiegowaneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaksiegowaneNull() {
                this[this.tableWynagrodzenia2.ZaksiegowaneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartNull() {
                return this.IsNull(this.tableWynagrodzenia2.StartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartNull() {
                this[this.tableWynagrodzenia2.StartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopNull() {
                return this.IsNull(this.tableWynagrodzenia2.StopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopNull() {
                this[this.tableWynagrodzenia2.StopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBruttoNull() {
                return this.IsNull(this.tableWynagrodzenia2.BruttoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBruttoNull() {
                this[this.tableWynagrodzenia2.BruttoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmerytalneNull() {
                return this.IsNull(this.tableWynagrodzenia2.EmerytalneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmerytalneNull() {
                this[this.tableWynagrodzenia2.EmerytalneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRentoweNull() {
                return this.IsNull(this.tableWynagrodzenia2.RentoweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRentoweNull() {
                this[this.tableWynagrodzenia2.RentoweColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
