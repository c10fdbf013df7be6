namespace Midas.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Bazy {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Bazy"]));
            }
            set {
                this["Bazy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/aktualizacje/")]
        public string AdresAktualizacji {
            get {
                return ((string)(this["AdresAktualizacji"]));
            }
            set {
                this["AdresAktualizacji"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ActiveWorkerIndex {
            get {
                return ((int)(this["ActiveWorkerIndex"]));
            }
            set {
                this["ActiveWorkerIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AdresFirmy {
            get {
                return ((string)(this["AdresFirmy"]));
            }
            set {
                this["AdresFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutomatKierowcy {
            get {
                return ((int)(this["AutomatKierowcy"]));
            }
            set {
                this["AutomatKierowcy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutomatMiesiace {
            get {
                return ((int)(this["AutomatMiesiace"]));
            }
            set {
                this["AutomatMiesiace"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AutomatRaporty {
            get {
                return ((int)(this["AutomatRaporty"]));
            }
            set {
                this["AutomatRaporty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutomatSciezka {
            get {
                return ((string)(this["AutomatSciezka"]));
            }
            set {
                this["AutomatSciezka"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BankFirmy {
            get {
                return ((string)(this["BankFirmy"]));
            }
            set {
                this["BankFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BazaCustomConnect {
            get {
                return ((string)(this["BazaCustomConnect"]));
            }
            set {
                this["BazaCustomConnect"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BazaDoZmiennychSkladnikowUrlopowych {
            get {
                return ((int)(this["BazaDoZmiennychSkladnikowUrlopowych"]));
            }
            set {
                this["BazaDoZmiennychSkladnikowUrlopowych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomDataConnection {
            get {
                return ((string)(this["CustomDataConnection"]));
            }
            set {
                this["CustomDataConnection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CzekajNaPotwierdzenie {
            get {
                return ((int)(this["CzekajNaPotwierdzenie"]));
            }
            set {
                this["CzekajNaPotwierdzenie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CzyHasloPIN {
            get {
                return ((int)(this["CzyHasloPIN"]));
            }
            set {
                this["CzyHasloPIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CzyNaliczacN100DoTrudnychWarunkow {
            get {
                return ((int)(this["CzyNaliczacN100DoTrudnychWarunkow"]));
            }
            set {
                this["CzyNaliczacN100DoTrudnychWarunkow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CzyNaliczacNocneDoTrudnychWarunkow {
            get {
                return ((int)(this["CzyNaliczacNocneDoTrudnychWarunkow"]));
            }
            set {
                this["CzyNaliczacNocneDoTrudnychWarunkow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DFunkcyjny {
            get {
                return ((double)(this["DFunkcyjny"]));
            }
            set {
                this["DFunkcyjny"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.2")]
        public double DNocny {
            get {
                return ((double)(this["DNocny"]));
            }
            set {
                this["DNocny"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DStazowy {
            get {
                return ((double)(this["DStazowy"]));
            }
            set {
                this["DStazowy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultDataZatwierdzenia {
            get {
                return ((int)(this["DefaultDataZatwierdzenia"]));
            }
            set {
                this["DefaultDataZatwierdzenia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultUrzadSkarbowy {
            get {
                return ((int)(this["DefaultUrzadSkarbowy"]));
            }
            set {
                this["DefaultUrzadSkarbowy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultUstawienieZakresu {
            get {
                return ((int)(this["DefaultUstawienieZakresu"]));
            }
            set {
                this["DefaultUstawienieZakresu"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DlugieOkresyStawkiMiesieczne {
            get {
                return ((int)(this["DlugieOkresyStawkiMiesieczne"]));
            }
            set {
                this["DlugieOkresyStawkiMiesieczne"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DoZSUPelneRyczalty {
            get {
                return ((int)(this["DoZSUPelneRyczalty"]));
            }
            set {
                this["DoZSUPelneRyczalty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D. funkcyjny")]
        public string Dodatek1 {
            get {
                return ((string)(this["Dodatek1"]));
            }
            set {
                this["Dodatek1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Dodatek1Chorobowe {
            get {
                return ((int)(this["Dodatek1Chorobowe"]));
            }
            set {
                this["Dodatek1Chorobowe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D. stażowy")]
        public string Dodatek2 {
            get {
                return ((string)(this["Dodatek2"]));
            }
            set {
                this["Dodatek2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Dodatek200Procent {
            get {
                return ((int)(this["Dodatek200Procent"]));
            }
            set {
                this["Dodatek200Procent"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Dodatek2Chorobowe {
            get {
                return ((int)(this["Dodatek2Chorobowe"]));
            }
            set {
                this["Dodatek2Chorobowe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailFirmy {
            get {
                return ((string)(this["EmailFirmy"]));
            }
            set {
                this["EmailFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FPZaliczaneOd {
            get {
                return ((int)(this["FPZaliczaneOd"]));
            }
            set {
                this["FPZaliczaneOd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Firma {
            get {
                return ((string)(this["Firma"]));
            }
            set {
                this["Firma"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FirmaGmina {
            get {
                return ((string)(this["FirmaGmina"]));
            }
            set {
                this["FirmaGmina"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FirmaNazwaSkrocona {
            get {
                return ((string)(this["FirmaNazwaSkrocona"]));
            }
            set {
                this["FirmaNazwaSkrocona"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FirmaOsobaFizyczna {
            get {
                return ((int)(this["FirmaOsobaFizyczna"]));
            }
            set {
                this["FirmaOsobaFizyczna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HasloCert {
            get {
                return ((string)(this["HasloCert"]));
            }
            set {
                this["HasloCert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HasloPIN {
            get {
                return ((string)(this["HasloPIN"]));
            }
            set {
                this["HasloPIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("33")]
        public int IleChorobowegoZFP {
            get {
                return ((int)(this["IleChorobowegoZFP"]));
            }
            set {
                this["IleChorobowegoZFP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("14")]
        public int IleChorobowegoZFPHigh {
            get {
                return ((int)(this["IleChorobowegoZFPHigh"]));
            }
            set {
                this["IleChorobowegoZFPHigh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KodFirmy {
            get {
                return ((string)(this["KodFirmy"]));
            }
            set {
                this["KodFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KontoFirmy {
            get {
                return ((string)(this["KontoFirmy"]));
            }
            set {
                this["KontoFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int KontynuowanyZasilek {
            get {
                return ((int)(this["KontynuowanyZasilek"]));
            }
            set {
                this["KontynuowanyZasilek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("111.25")]
        public double KosztUzyskania {
            get {
                return ((double)(this["KosztUzyskania"]));
            }
            set {
                this["KosztUzyskania"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int KosztyUzyskaniaChorobowe {
            get {
                return ((int)(this["KosztyUzyskaniaChorobowe"]));
            }
            set {
                this["KosztyUzyskaniaChorobowe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4.30765")]
        public double KursEuro {
            get {
                return ((double)(this["KursEuro"]));
            }
            set {
                this["KursEuro"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0")]
        public double KursEuroAT {
            get {
                return ((double)(this["KursEuroAT"]));
            }
            set {
                this["KursEuroAT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0")]
        public double KursEuroFR {
            get {
                return ((double)(this["KursEuroFR"]));
            }
            set {
                this["KursEuroFR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0")]
        public double KursEuroIT {
            get {
                return ((double)(this["KursEuroIT"]));
            }
            set {
                this["KursEuroIT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0")]
        public double KursEuroNL {
            get {
                return ((double)(this["KursEuroNL"]));
            }
            set {
                this["KursEuroNL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0")]
        public double KursNOK {
            get {
                return ((double)(this["KursNOK"]));
            }
            set {
                this["KursNOK"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("241")]
        public double KwotaNiemcyDietyPomn {
            get {
                return ((double)(this["KwotaNiemcyDietyPomn"]));
            }
            set {
                this["KwotaNiemcyDietyPomn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MiastoFirmy {
            get {
                return ((string)(this["MiastoFirmy"]));
            }
            set {
                this["MiastoFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Miesieczny3NaSumach {
            get {
                return ((int)(this["Miesieczny3NaSumach"]));
            }
            set {
                this["Miesieczny3NaSumach"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NIPFirmy {
            get {
                return ((string)(this["NIPFirmy"]));
            }
            set {
                this["NIPFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NadgodzinyDodatekMin {
            get {
                return ((int)(this["NadgodzinyDodatekMin"]));
            }
            set {
                this["NadgodzinyDodatekMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NadgodzinyPodstawaMin {
            get {
                return ((int)(this["NadgodzinyPodstawaMin"]));
            }
            set {
                this["NadgodzinyPodstawaMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NieobecnosciUsprawiedliwioneJakPraca {
            get {
                return ((int)(this["NieobecnosciUsprawiedliwioneJakPraca"]));
            }
            set {
                this["NieobecnosciUsprawiedliwioneJakPraca"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NocneMiesieczne {
            get {
                return ((int)(this["NocneMiesieczne"]));
            }
            set {
                this["NocneMiesieczne"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NumerFirmy {
            get {
                return ((string)(this["NumerFirmy"]));
            }
            set {
                this["NumerFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NumerLokaluFirmy {
            get {
                return ((string)(this["NumerLokaluFirmy"]));
            }
            set {
                this["NumerLokaluFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OknoPoZapisaniuPensji {
            get {
                return ((int)(this["OknoPoZapisaniuPensji"]));
            }
            set {
                this["OknoPoZapisaniuPensji"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OstrzezenieNrKonta {
            get {
                return ((int)(this["OstrzezenieNrKonta"]));
            }
            set {
                this["OstrzezenieNrKonta"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1386")]
        public double PZasadnicza {
            get {
                return ((double)(this["PZasadnicza"]));
            }
            set {
                this["PZasadnicza"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PakietoweDlugieOkresy {
            get {
                return ((int)(this["PakietoweDlugieOkresy"]));
            }
            set {
                this["PakietoweDlugieOkresy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PelneMiesiaceDoPodstaw {
            get {
                return ((int)(this["PelneMiesiaceDoPodstaw"]));
            }
            set {
                this["PelneMiesiaceDoPodstaw"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000")]
        public double PlacaMinimalna {
            get {
                return ((double)(this["PlacaMinimalna"]));
            }
            set {
                this["PlacaMinimalna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("08:00")]
        public string PoczatekPracy {
            get {
                return ((string)(this["PoczatekPracy"]));
            }
            set {
                this["PoczatekPracy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PodnosDoStawkiMinimalnejWspolnej {
            get {
                return ((int)(this["PodnosDoStawkiMinimalnejWspolnej"]));
            }
            set {
                this["PodnosDoStawkiMinimalnejWspolnej"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PodnoszenieDoMinimalnejFULL {
            get {
                return ((int)(this["PodnoszenieDoMinimalnejFULL"]));
            }
            set {
                this["PodnoszenieDoMinimalnejFULL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PodstawaChorobowegoNadgodziny {
            get {
                return ((int)(this["PodstawaChorobowegoNadgodziny"]));
            }
            set {
                this["PodstawaChorobowegoNadgodziny"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PodwyzszajDoMin {
            get {
                return ((int)(this["PodwyzszajDoMin"]));
            }
            set {
                this["PodwyzszajDoMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Porady {
            get {
                return ((int)(this["Porady"]));
            }
            set {
                this["Porady"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Premia {
            get {
                return ((double)(this["Premia"]));
            }
            set {
                this["Premia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("85528")]
        public double ProgPodatkowy {
            get {
                return ((double)(this["ProgPodatkowy"]));
            }
            set {
                this["ProgPodatkowy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int PrzelewDzien {
            get {
                return ((int)(this["PrzelewDzien"]));
            }
            set {
                this["PrzelewDzien"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PrzelewMiesiac {
            get {
                return ((int)(this["PrzelewMiesiac"]));
            }
            set {
                this["PrzelewMiesiac"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PytajOStawkeEuro {
            get {
                return ((int)(this["PytajOStawkeEuro"]));
            }
            set {
                this["PytajOStawkeEuro"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string REGONFirmy {
            get {
                return ((string)(this["REGONFirmy"]));
            }
            set {
                this["REGONFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RedukcjaZSUSRyczalt {
            get {
                return ((int)(this["RedukcjaZSUSRyczalt"]));
            }
            set {
                this["RedukcjaZSUSRyczalt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReprezentantFirmyImie {
            get {
                return ((string)(this["ReprezentantFirmyImie"]));
            }
            set {
                this["ReprezentantFirmyImie"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReprezentantFirmyNazwisko {
            get {
                return ((string)(this["ReprezentantFirmyNazwisko"]));
            }
            set {
                this["ReprezentantFirmyNazwisko"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReprezentantFirmyStanowisko {
            get {
                return ((string)(this["ReprezentantFirmyStanowisko"]));
            }
            set {
                this["ReprezentantFirmyStanowisko"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("260")]
        public int RocznyLimitNadgodzin {
            get {
                return ((int)(this["RocznyLimitNadgodzin"]));
            }
            set {
                this["RocznyLimitNadgodzin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RozliczeniePonadwymiarowych {
            get {
                return ((int)(this["RozliczeniePonadwymiarowych"]));
            }
            set {
                this["RozliczeniePonadwymiarowych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int STWliczaneDoMin {
            get {
                return ((int)(this["STWliczaneDoMin"]));
            }
            set {
                this["STWliczaneDoMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SciezkaCert {
            get {
                return ((string)(this["SciezkaCert"]));
            }
            set {
                this["SciezkaCert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialCode {
            get {
                return ((string)(this["SerialCode"]));
            }
            set {
                this["SerialCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int SkalowanieBrakuDanych {
            get {
                return ((int)(this["SkalowanieBrakuDanych"]));
            }
            set {
                this["SkalowanieBrakuDanych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SkalowanieChorobowym {
            get {
                return ((int)(this["SkalowanieChorobowym"]));
            }
            set {
                this["SkalowanieChorobowym"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SkladkiPracodawcyCzyChorobowa {
            get {
                return ((bool)(this["SkladkiPracodawcyCzyChorobowa"]));
            }
            set {
                this["SkladkiPracodawcyCzyChorobowa"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.67")]
        public double SkladkiPracodawcyWypadkowa {
            get {
                return ((double)(this["SkladkiPracodawcyWypadkowa"]));
            }
            set {
                this["SkladkiPracodawcyWypadkowa"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1887.6")]
        public double SkladkiPracodawcyZUS {
            get {
                return ((double)(this["SkladkiPracodawcyZUS"]));
            }
            set {
                this["SkladkiPracodawcyZUS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("395.1")]
        public double SkladkiPracodawcyZUSPref {
            get {
                return ((double)(this["SkladkiPracodawcyZUSPref"]));
            }
            set {
                this["SkladkiPracodawcyZUSPref"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2592.46")]
        public double SkladkiPracodawcyZdrowotne {
            get {
                return ((double)(this["SkladkiPracodawcyZdrowotne"]));
            }
            set {
                this["SkladkiPracodawcyZdrowotne"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SkladnikiUrlopoweActual {
            get {
                return ((int)(this["SkladnikiUrlopoweActual"]));
            }
            set {
                this["SkladnikiUrlopoweActual"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SrednieNS {
            get {
                return ((int)(this["SrednieNS"]));
            }
            set {
                this["SrednieNS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SredniookrWPodstawieZSUW {
            get {
                return ((int)(this["SredniookrWPodstawieZSUW"]));
            }
            set {
                this["SredniookrWPodstawieZSUW"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8.49")]
        public double StawkaAustriacka {
            get {
                return ((double)(this["StawkaAustriacka"]));
            }
            set {
                this["StawkaAustriacka"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.68")]
        public double StawkaFrancuska {
            get {
                return ((double)(this["StawkaFrancuska"]));
            }
            set {
                this["StawkaFrancuska"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int StawkaGodzinowaMin {
            get {
                return ((int)(this["StawkaGodzinowaMin"]));
            }
            set {
                this["StawkaGodzinowaMin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8.96")]
        public double StawkaHolandia {
            get {
                return ((double)(this["StawkaHolandia"]));
            }
            set {
                this["StawkaHolandia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8.84")]
        public double StawkaNiemiecka {
            get {
                return ((double)(this["StawkaNiemiecka"]));
            }
            set {
                this["StawkaNiemiecka"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("158.32")]
        public double StawkaNorweska {
            get {
                return ((double)(this["StawkaNorweska"]));
            }
            set {
                this["StawkaNorweska"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.76")]
        public double StawkaWloska {
            get {
                return ((double)(this["StawkaWloska"]));
            }
            set {
                this["StawkaWloska"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TelefonFirmy {
            get {
                return ((string)(this["TelefonFirmy"]));
            }
            set {
                this["TelefonFirmy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Test {
            get {
                return ((int)(this["Test"]));
            }
            set {
                this["Test"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UChorobowePlatnik {
            get {
                return ((double)(this["UChorobowePlatnik"]));
            }
            set {
                this["UChorobowePlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.45")]
        public double UChorobowePracownik {
            get {
                return ((double)(this["UChorobowePracownik"]));
            }
            set {
                this["UChorobowePracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.76")]
        public double UEmerytalnePlatnik {
            get {
                return ((double)(this["UEmerytalnePlatnik"]));
            }
            set {
                this["UEmerytalnePlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.76")]
        public double UEmerytalnePracownik {
            get {
                return ((double)(this["UEmerytalnePracownik"]));
            }
            set {
                this["UEmerytalnePracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UFEPPlatnik {
            get {
                return ((double)(this["UFEPPlatnik"]));
            }
            set {
                this["UFEPPlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UFEPPracownik {
            get {
                return ((double)(this["UFEPPracownik"]));
            }
            set {
                this["UFEPPracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.10")]
        public double UFunduszGSPPlatnik {
            get {
                return ((double)(this["UFunduszGSPPlatnik"]));
            }
            set {
                this["UFunduszGSPPlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UFunduszGSPPracownik {
            get {
                return ((double)(this["UFunduszGSPPracownik"]));
            }
            set {
                this["UFunduszGSPPracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2.45")]
        public double UFunduszPracyPlatnik {
            get {
                return ((double)(this["UFunduszPracyPlatnik"]));
            }
            set {
                this["UFunduszPracyPlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UFunduszPracyPracownik {
            get {
                return ((double)(this["UFunduszPracyPracownik"]));
            }
            set {
                this["UFunduszPracyPracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4.50")]
        public double URentowePlatnik {
            get {
                return ((double)(this["URentowePlatnik"]));
            }
            set {
                this["URentowePlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.50")]
        public double URentowePracownik {
            get {
                return ((double)(this["URentowePracownik"]));
            }
            set {
                this["URentowePracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.93")]
        public double UWypadkowePlatnik {
            get {
                return ((double)(this["UWypadkowePlatnik"]));
            }
            set {
                this["UWypadkowePlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UWypadkowePracownik {
            get {
                return ((double)(this["UWypadkowePracownik"]));
            }
            set {
                this["UWypadkowePracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7.75")]
        public double UZdrowotneDoOdliczenia {
            get {
                return ((double)(this["UZdrowotneDoOdliczenia"]));
            }
            set {
                this["UZdrowotneDoOdliczenia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.00")]
        public double UZdrowotnePlatnik {
            get {
                return ((double)(this["UZdrowotnePlatnik"]));
            }
            set {
                this["UZdrowotnePlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9.00")]
        public double UZdrowotnePracownik {
            get {
                return ((double)(this["UZdrowotnePracownik"]));
            }
            set {
                this["UZdrowotnePracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("46.33")]
        public double UlgaPodatkowa {
            get {
                return ((double)(this["UlgaPodatkowa"]));
            }
            set {
                this["UlgaPodatkowa"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUEATDiety {
            get {
                return ((int)(this["UstUEATDiety"]));
            }
            set {
                this["UstUEATDiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUEATNocleg {
            get {
                return ((int)(this["UstUEATNocleg"]));
            }
            set {
                this["UstUEATNocleg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEATPodatek {
            get {
                return ((int)(this["UstUEATPodatek"]));
            }
            set {
                this["UstUEATPodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEATSkladki {
            get {
                return ((int)(this["UstUEATSkladki"]));
            }
            set {
                this["UstUEATSkladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUEATUrlopy {
            get {
                return ((int)(this["UstUEATUrlopy"]));
            }
            set {
                this["UstUEATUrlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUEDEdiety {
            get {
                return ((int)(this["UstUEDEdiety"]));
            }
            set {
                this["UstUEDEdiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUEDEnoclegi {
            get {
                return ((int)(this["UstUEDEnoclegi"]));
            }
            set {
                this["UstUEDEnoclegi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEDEpodatek {
            get {
                return ((int)(this["UstUEDEpodatek"]));
            }
            set {
                this["UstUEDEpodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEDEskladki {
            get {
                return ((int)(this["UstUEDEskladki"]));
            }
            set {
                this["UstUEDEskladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUEDEurlopy {
            get {
                return ((int)(this["UstUEDEurlopy"]));
            }
            set {
                this["UstUEDEurlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEFRdiety {
            get {
                return ((int)(this["UstUEFRdiety"]));
            }
            set {
                this["UstUEFRdiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUEFRnoclegi {
            get {
                return ((int)(this["UstUEFRnoclegi"]));
            }
            set {
                this["UstUEFRnoclegi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEFRpodatek {
            get {
                return ((int)(this["UstUEFRpodatek"]));
            }
            set {
                this["UstUEFRpodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEFRskladki {
            get {
                return ((int)(this["UstUEFRskladki"]));
            }
            set {
                this["UstUEFRskladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUEFRurlopy {
            get {
                return ((int)(this["UstUEFRurlopy"]));
            }
            set {
                this["UstUEFRurlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEITPodatek {
            get {
                return ((int)(this["UstUEITPodatek"]));
            }
            set {
                this["UstUEITPodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUEITSkladki {
            get {
                return ((int)(this["UstUEITSkladki"]));
            }
            set {
                this["UstUEITSkladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUEITUrlopy {
            get {
                return ((int)(this["UstUEITUrlopy"]));
            }
            set {
                this["UstUEITUrlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUENLPodatek {
            get {
                return ((int)(this["UstUENLPodatek"]));
            }
            set {
                this["UstUENLPodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUENLSkladki {
            get {
                return ((int)(this["UstUENLSkladki"]));
            }
            set {
                this["UstUENLSkladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUENLUrlopy {
            get {
                return ((int)(this["UstUENLUrlopy"]));
            }
            set {
                this["UstUENLUrlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUENOdiety {
            get {
                return ((int)(this["UstUENOdiety"]));
            }
            set {
                this["UstUENOdiety"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UstUENOnoclegi {
            get {
                return ((int)(this["UstUENOnoclegi"]));
            }
            set {
                this["UstUENOnoclegi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUENOpodatek {
            get {
                return ((int)(this["UstUENOpodatek"]));
            }
            set {
                this["UstUENOpodatek"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UstUENOskladki {
            get {
                return ((int)(this["UstUENOskladki"]));
            }
            set {
                this["UstUENOskladki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UstUENOurlopy {
            get {
                return ((int)(this["UstUENOurlopy"]));
            }
            set {
                this["UstUENOurlopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaDietyAT {
            get {
                return ((int)(this["WalutaDietyAT"]));
            }
            set {
                this["WalutaDietyAT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaDietyDE {
            get {
                return ((int)(this["WalutaDietyDE"]));
            }
            set {
                this["WalutaDietyDE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaDietyFR {
            get {
                return ((int)(this["WalutaDietyFR"]));
            }
            set {
                this["WalutaDietyFR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaDietyNO {
            get {
                return ((int)(this["WalutaDietyNO"]));
            }
            set {
                this["WalutaDietyNO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaRyczaltyNoclegAT {
            get {
                return ((int)(this["WalutaRyczaltyNoclegAT"]));
            }
            set {
                this["WalutaRyczaltyNoclegAT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaRyczaltyNoclegDE {
            get {
                return ((int)(this["WalutaRyczaltyNoclegDE"]));
            }
            set {
                this["WalutaRyczaltyNoclegDE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaRyczaltyNoclegFR {
            get {
                return ((int)(this["WalutaRyczaltyNoclegFR"]));
            }
            set {
                this["WalutaRyczaltyNoclegFR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WalutaRyczaltyNoclegNO {
            get {
                return ((int)(this["WalutaRyczaltyNoclegNO"]));
            }
            set {
                this["WalutaRyczaltyNoclegNO"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Wersja {
            get {
                return ((string)(this["Wersja"]));
            }
            set {
                this["Wersja"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Wymiar {
            get {
                return ((int)(this["Wymiar"]));
            }
            set {
                this["Wymiar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int WyplacanieZasilkow {
            get {
                return ((int)(this["WyplacanieZasilkow"]));
            }
            set {
                this["WyplacanieZasilkow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WyrownanieChorobowe {
            get {
                return ((int)(this["WyrownanieChorobowe"]));
            }
            set {
                this["WyrownanieChorobowe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Wyrownuj {
            get {
                return ((int)(this["Wyrownuj"]));
            }
            set {
                this["Wyrownuj"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ZSUWliczajD100 {
            get {
                return ((int)(this["ZSUWliczajD100"]));
            }
            set {
                this["ZSUWliczajD100"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ZUSDopuszczajBzNIP {
            get {
                return ((int)(this["ZUSDopuszczajBzNIP"]));
            }
            set {
                this["ZUSDopuszczajBzNIP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double ZalDoPodatkuPlatnik {
            get {
                return ((double)(this["ZalDoPodatkuPlatnik"]));
            }
            set {
                this["ZalDoPodatkuPlatnik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18.00")]
        public double ZalDoPodatkuPracownik {
            get {
                return ((double)(this["ZalDoPodatkuPracownik"]));
            }
            set {
                this["ZalDoPodatkuPracownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32.00")]
        public double ZalDoPodatkuPracownikProg2 {
            get {
                return ((double)(this["ZalDoPodatkuPracownikProg2"]));
            }
            set {
                this["ZalDoPodatkuPracownikProg2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ZapiszXMLPitNaDysk {
            get {
                return ((int)(this["ZapiszXMLPitNaDysk"]));
            }
            set {
                this["ZapiszXMLPitNaDysk"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ZmienneSkladnikiNadgodzinyDodatki {
            get {
                return ((int)(this["ZmienneSkladnikiNadgodzinyDodatki"]));
            }
            set {
                this["ZmienneSkladnikiNadgodzinyDodatki"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ZusPlaciPIT {
            get {
                return ((int)(this["ZusPlaciPIT"]));
            }
            set {
                this["ZusPlaciPIT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.25")]
        public double ZwiekszenieKosztuUzyskania {
            get {
                return ((double)(this["ZwiekszenieKosztuUzyskania"]));
            }
            set {
                this["ZwiekszenieKosztuUzyskania"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double kwotaAustriaNoclegiPomn {
            get {
                return ((double)(this["kwotaAustriaNoclegiPomn"]));
            }
            set {
                this["kwotaAustriaNoclegiPomn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double kwotaNiemcyNoclegiPomn {
            get {
                return ((double)(this["kwotaNiemcyNoclegiPomn"]));
            }
            set {
                this["kwotaNiemcyNoclegiPomn"] = value;
            }
        }
    }
}
