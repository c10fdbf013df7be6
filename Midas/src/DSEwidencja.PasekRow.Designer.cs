#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PasekRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURentowePracownikKwotaNull() {
                this[this.tablePasek.URentowePracownikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUChorobowePlatnikKwotaNull() {
                return this.IsNull(this.tablePasek.UChorobowePlatnikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUChorobowePlatnikKwotaNull() {
                this[this.tablePasek.UChorobowePlatnikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUChorobowePracownikKwotaNull() {
                return this.IsNull(this.tablePasek.UChorobowePracownikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUChorobowePracownikKwotaNull() {
                this[this.tablePasek.UChorobowePracownikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePracownikFullKwotaNull() {
                return this.IsNull(this.tablePasek.UZdrowotnePracownikFullKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePracownikFullKwotaNull() {
                this[this.tablePasek.UZdrowotnePracownikFullKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePracownikDoOdliczeniaKwotaNull() {
                return this.IsNull(this.tablePasek.UZdrowotnePracownikDoOdliczeniaKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePracownikDoOdliczeniaKwotaNull() {
                this[this.tablePasek.UZdrowotnePracownikDoOdliczeniaKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePracownikRedukcjaDoWysokosciZaliczkiNull() {
                return this.IsNull(this.tablePasek.UZdrowotnePracownikRedukcjaDoWysokosciZaliczkiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePracownikRedukcjaDoWysokosciZaliczkiNull() {
                this[this.tablePasek.UZdrowotnePracownikRedukcjaDoWysokosciZaliczkiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUWypadkowePlatnikKwotaNull() {
                return this.IsNull(this.tablePasek.UWypadkowePlatnikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUWypadkowePlatnikKwotaNull() {
                this[this.tablePasek.UWypadkowePlatnikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUWypadkowePracownikKwotaNull() {
                return this.IsNull(this.tablePasek.UWypadkowePracownikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUWypadkowePracownikKwotaNull() {
                this[this.tablePasek.UWypadkowePracownikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaliczkaDoPodatkuPodstawaKwotaNull() {
                return this.IsNull(this.tablePasek.ZaliczkaDoPodatkuPodstawaKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaliczkaDoPodatkuPodstawaKwotaNull() {
                this[this.tablePasek.ZaliczkaDoPodatkuPodstawaKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaliczkaDoPodatkuKwotaNull() {
                return this.IsNull(this.tablePasek.ZaliczkaDoPodatkuKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaliczkaDoPodatkuKwotaNull() {
                this[this.tablePasek.ZaliczkaDoPodatkuKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZaliczkaDoUrzeduSkarbowegoKwotaNull() {
                return this.IsNull(this.tablePasek.ZaliczkaDoUrzeduSkarbowegoKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZaliczkaDoUrzeduSkarbowegoKwotaNull() {
                this[this.tablePasek.ZaliczkaDoUrzeduSkarbowegoKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePlatnikKwotaNull() {
                return this.IsNull(this.tablePasek.UZdrowotnePlatnikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePlatnikKwotaNull() {
                this[this.tablePasek.UZdrowotnePlatnikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDniNominalneNull() {
                return this.IsNull(this.tablePasek.DniNominalneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDniNominalneNull() {
                this[this.tablePasek.DniNominalneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweFPNull() {
                return this.IsNull(this.tablePasek.ChoroboweFPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweFPNull() {
                this[this.tablePasek.ChoroboweFPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweZUSNull() {
                return this.IsNull(this.tablePasek.ChoroboweZUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweZUSNull() {
                this[this.tablePasek.ChoroboweZUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweFPKwotaNull() {
                return this.IsNull(this.tablePasek.ChoroboweFPKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweFPKwotaNull() {
                this[this.tablePasek.ChoroboweFPKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChoroboweZUSKwotaNull() {
                return this.IsNull(this.tablePasek.ChoroboweZUSKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChoroboweZUSKwotaNull() {
                this[this.tablePasek.ChoroboweZUSKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNettoNull() {
                return this.IsNull(this.tablePasek.NettoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNettoNull() {
                this[this.tablePasek.NettoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoWyplatyNull() {
                return this.IsNull(this.tablePasek.DoWyplatyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoWyplatyNull() {
                this[this.tablePasek.DoWyplatyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFunduszPracyPlatnikNull() {
                return this.IsNull(this.tablePasek.UFunduszPracyPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFunduszPracyPlatnikNull() {
                this[this.tablePasek.UFunduszPracyPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFGSPPlatnikNull() {
                return this.IsNull(this.tablePasek.UFGSPPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFGSPPlatnikNull() {
                this[this.tablePasek.UFGSPPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFunduszPracyPlatnikKwotaNull() {
                return this.IsNull(this.tablePasek.UFunduszPracyPlatnikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFunduszPracyPlatnikKwotaNull() {
                this[this.tablePasek.UFunduszPracyPlatnikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFGSPPlatnikKwotaNull() {
                return this.IsNull(this.tablePasek.UFGSPPlatnikKwotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFGSPPlatnikKwotaNull() {
                this[this.tablePasek.UFGSPPlatnikKwotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBruttoNull() {
                return this.IsNull(this.tablePasek.BruttoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBruttoNull() {
                this[this.tablePasek.BruttoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodstawaEmerytalneNull() {
                return this.IsNull(this.tablePasek.PodstawaEmerytalneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodstawaEmerytalneNull() {
                this[this.tablePasek.PodstawaEmerytalneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodstawaRentoweNull() {
                return this.IsNull(this.tablePasek.PodstawaRentoweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodstawaRentoweNull() {
                this[this.tablePasek.PodstawaRentoweColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodstawaChoroboweNull() {
                return this.IsNull(this.tablePasek.PodstawaChoroboweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodstawaChoroboweNull() {
                this[this.tablePasek.PodstawaChoroboweColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodstawaWypadkoweNull() {
                return this.IsNull(this.tablePasek.PodstawaWypadkoweColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodstawaWypadkoweNull() {
                this[this.tablePasek.PodstawaWypadkoweColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodstawaPodatekNull() {
                return this.IsNull(this.tablePasek.PodstawaPodatekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodstawaPodatekNull() {
                this[this.tablePasek.PodstawaPodatekColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumySkladekPracownikNull() {
                return this.IsNull(this.tablePasek.SumySkladekPracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumySkladekPracownikNull() {
                this[this.tablePasek.SumySkladekPracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumySkladekPlatnikNull() {
                return this.IsNull(this.tablePasek.SumySkladekPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumySkladekPlatnikNull() {
                this[this.tablePasek.SumySkladekPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDFunkcyjnyNull() {
                return this.IsNull(this.tablePasek.DFunkcyjnyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDFunkcyjnyNull() {
                this[this.tablePasek.DFunkcyjnyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PodatkiRow : global::System.Data.DataRow {
            
            private PodatkiDataTable tablePodatki;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PodatkiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePodatki = ((PodatkiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZalDoPodatku {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.ZalDoPodatkuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZalDoPodatku\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.ZalDoPodatkuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UEmerytalnePracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UEmerytalnePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UEmerytalnePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UEmerytalnePlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UEmerytalnePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UEmerytalnePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UChorobowePracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UChorobowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UChorobowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UChorobowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UChorobowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UChorobowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URentowePracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.URentowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.URentowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URentowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.URentowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.URentowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypadkowePracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UWypadkowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UWypadkowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypadkowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UWypadkowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UWypadkowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotnePracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UZdrowotnePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UZdrowotnePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotnePlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UZdrowotnePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UZdrowotnePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotneDoOdliczeniaPracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UZdrowotneDoOdliczeniaPracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneDoOdliczeniaPracownik\' in table \'Podatki\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePodatki.UZdrowotneDoOdliczeniaPracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotneDoOdliczeniaPlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UZdrowotneDoOdliczeniaPlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneDoOdliczeniaPlatnik\' in table \'Podatki\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablePodatki.UZdrowotneDoOdliczeniaPlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFunduszPracyPlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFunduszPracyPlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFunduszPracyPlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFunduszPracyPlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFGSPPlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFGSPPlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFGSPPlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFGSPPlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFunduszPracyPracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFunduszPracyPracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFunduszPracyPracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFunduszPracyPracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFGSPPracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFGSPPracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFGSPPracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFGSPPracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFEPPlatnik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFEPPlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFEPPlatnik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFEPPlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFEPPracownik {
                get {
                    try {
                        return ((string)(this[this.tablePodatki.UFEPPracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFEPPracownik\' in table \'Podatki\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePodatki.UFEPPracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tablePodatki.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tablePodatki.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZalDoPodatkuNull() {
                return this.IsNull(this.tablePodatki.ZalDoPodatkuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZalDoPodatkuNull() {
                this[this.tablePodatki.ZalDoPodatkuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUEmerytalnePracownikNull() {
                return this.IsNull(this.tablePodatki.UEmerytalnePracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUEmerytalnePracownikNull() {
                this[this.tablePodatki.UEmerytalnePracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUEmerytalnePlatnikNull() {
                return this.IsNull(this.tablePodatki.UEmerytalnePlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUEmerytalnePlatnikNull() {
                this[this.tablePodatki.UEmerytalnePlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUChorobowePracownikNull() {
                return this.IsNull(this.tablePodatki.UChorobowePracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUChorobowePracownikNull() {
                this[this.tablePodatki.UChorobowePracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUChorobowePlatnikNull() {
                return this.IsNull(this.tablePodatki.UChorobowePlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUChorobowePlatnikNull() {
                this[this.tablePodatki.UChorobowePlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURentowePracownikNull() {
                return this.IsNull(this.tablePodatki.URentowePracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURentowePracownikNull() {
                this[this.tablePodatki.URentowePracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURentowePlatnikNull() {
                return this.IsNull(this.tablePodatki.URentowePlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURentowePlatnikNull() {
                this[this.tablePodatki.URentowePlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUWypadkowePracownikNull() {
                return this.IsNull(this.tablePodatki.UWypadkowePracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUWypadkowePracownikNull() {
                this[this.tablePodatki.UWypadkowePracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUWypadkowePlatnikNull() {
                return this.IsNull(this.tablePodatki.UWypadkowePlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUWypadkowePlatnikNull() {
                this[this.tablePodatki.UWypadkowePlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePracownikNull() {
                return this.IsNull(this.tablePodatki.UZdrowotnePracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePracownikNull() {
                this[this.tablePodatki.UZdrowotnePracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotnePlatnikNull() {
                return this.IsNull(this.tablePodatki.UZdrowotnePlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotnePlatnikNull() {
                this[this.tablePodatki.UZdrowotnePlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotneDoOdliczeniaPracownikNull() {
                return this.IsNull(this.tablePodatki.UZdrowotneDoOdliczeniaPracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotneDoOdliczeniaPracownikNull() {
                this[this.tablePodatki.UZdrowotneDoOdliczeniaPracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUZdrowotneDoOdliczeniaPlatnikNull() {
                return this.IsNull(this.tablePodatki.UZdrowotneDoOdliczeniaPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUZdrowotneDoOdliczeniaPlatnikNull() {
                this[this.tablePodatki.UZdrowotneDoOdliczeniaPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFunduszPracyPlatnikNull() {
                return this.IsNull(this.tablePodatki.UFunduszPracyPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFunduszPracyPlatnikNull() {
                this[this.tablePodatki.UFunduszPracyPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFGSPPlatnikNull() {
                return this.IsNull(this.tablePodatki.UFGSPPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFGSPPlatnikNull() {
                this[this.tablePodatki.UFGSPPlatnikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFunduszPracyPracownikNull() {
                return this.IsNull(this.tablePodatki.UFunduszPracyPracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFunduszPracyPracownikNull() {
                this[this.tablePodatki.UFunduszPracyPracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFGSPPracownikNull() {
                return this.IsNull(this.tablePodatki.UFGSPPracownikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFGSPPracownikNull() {
                this[this.tablePodatki.UFGSPPracownikColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUFEPPlatnikNull() {
                return this.IsNull(this.tablePodatki.UFEPPlatnikColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUFEPPlatnikNull() {
                this[this.tablePodatki.UFEPPlatnikColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
