using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Pipes;
using System.IO.Ports;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Midas
{
    public partial class MainWindow
    {
        public DataTable TabelaPlacowa { get; set; }

        public Firma firma = new Firma();

        public List<Firma> ListaFirm = new List<Firma>();

        public SqlCeConnection Baza = new SqlCeConnection();

        public SqlCeConnection Dane = new SqlCeConnection();

        /// <summary>
        /// "----" sits at index 0, ahead of the real absence types.
        /// </summary>
        public List<string> listaTypowNieobecnosci = new List<string>
            {
                "----",
                "Chorobowe 100",
                "Chorobowe 80",
                "Chorobowe 70",
                "Urlop wypoczynkowy",
                "Urlop okolicznościowy",
                "Urlop bezpłatny",
                "Nieobecność usprawiedliwiona",
                "Nieobecność nieusprawiedliwiona",
                "Niezatrudniony",
                "Urlop macierzyński",
                "Urlop wychowawczy",
                "Urlop na żądanie",
                "Urlop ojcowski",
                "Opieka nad dzieckiem"
            };

        public List<string> listaRaportowZUS = new List<string> { "ZUS RCA", "ZUS RSA", "ZUS RZA", "ZUS DRA", "ZUS ZUA", "ZUS ZWUA","ZUS ZBA","ZUS ZAA","ZUS ZPA","ZUS ZWPA"};
        public List<string> listaRodzajeZgloszenZUS = new List<string>{"zgloszenie","zmiana","korekta"};
        public List<string> listaWyrejestrowanieZUS = new List<string>{"wyrejestrowanie","korekta"};
        public List<string> listaRodzajZmianyZUS = new List<string>{"nowy","zamkniecie"};
        /// <summary>
        /// The income cost options are kept as display strings: two amounts with a comma decimal
        /// separator, a percentage, and zero.
        /// </summary>
        public List<string> listaKosztowUzyskania = new List<string>{"111,25","139,06","20%","0"};
        public List<string> listaUrzedowS = new List<string>();

        public List<KodPocztowy> listaKodowPocztowych = new List<KodPocztowy>();

        public DSEwidencja ewidencja = new DSEwidencja();

        public ModulPlacowy modulPlacowy = new ModulPlacowy();
        public int iloscBaz=1;

        public string serialNumber = "";

        public bool firstLoad = true;

        public bool wskaznik2 = true;

        private bool panelEwidencyjnyChanged = true;

        private int numerAktywny = -1;

        private bool zmianaParametrowEwidencji = true;

        private List<Platnosci> listaPlatnosciRaportowe = new List<Platnosci>();

        private WindowPaymentDetails oknoDetaliPlacowych = new WindowPaymentDetails();

        private KDUExport.RCA daneRCA = new KDUExport.RCA();
        private KDUExport.RSA daneRSA = new KDUExport.RSA();
        private KDUExport.RZA daneRZA = new KDUExport.RZA();
        private KDUExport.DRA daneDRA = new KDUExport.DRA();

        public XmlDocument raport = new XmlDocument();

        public List<Doba> ListaDob = new List<Doba>();
        public List<Doba> PelnaListaDob = new List<Doba>();

        public List<string> listOfAbsences = new List<string>();

        public List<DodatkoweSwiadczenie> listaDodatkowychSwiadczenBiezaca = new List<DodatkoweSwiadczenie>();

        public List<PensjaMinimalna> listaPensjiMinimalnych = new List<PensjaMinimalna>();

        public ZUSAssistant zusAssistant = new ZUSAssistant();

        public MainWindow()
        {
            firstLoad = true;
            ci = new System.Globalization.CultureInfo("en-GB" , true);
            modulPlacowy = new ModulPlacowy();
            ewidencja = new DSEwidencja();

            // TabelaPlacowa refers to a table of the current ewidencja. Whenever ewidencja is
            // replaced, it must be reassigned, as StartUp does.
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];

            // A failure while building the XAML is only shown in a message box, and construction
            // carries on afterwards.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.ToString());
            }


                isDemo = true;
                Version wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                String wersjaCompact = wersja.ToString().Substring(0, 4);
                String wersjaLonger = wersja.ToString().Substring(0, 9);


                this.Title = "MIDAS " + wersjaCompact;
            ribbon.Title = this.Title;
            applicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            String nameOfDataDir = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

            Console.Write(wersja.Build);

                this.Title += " WERSJA DEMO";
            ribbon.Title = this.Title;
                nameOfDataDir += "Demo";
                applicationName += "_demo";
            

            

            // The demo dates are kept under the current user's registry hive, so each Windows user
            // has a separate trial record.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Fennonor\\Midas_demo",true);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Fennonor\\Midas_demo");
            }
            string LastRun = (String)rk.GetValue("LastRun");
            string Available = (String)rk.GetValue("Avaible");
            string FirstRun = (String)rk.GetValue("FirstRun");

            // With no FirstRun stored, this is treated as the first start: today is saved,
            // encrypted, as both the first and the last run.
            if (FirstRun == null)
            {
                String StringFirstRun = DateTime.Now.ToShortDateString();
                FirstRun = StringFirstRun;
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");
                FirstRun = Blow.Encrypt(FirstRun);
                rk.SetValue("FirstRun", FirstRun, RegistryValueKind.String);
                rk.SetValue("LastRun", FirstRun, RegistryValueKind.String);
                

            }
            else
            {
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

                FirstRun = Blow.Decrypt(FirstRun);
                DateTime lastRun = DateTime.MaxValue;

                // A FirstRun without a LastRun ends the demo immediately, so lastRun is only ever
                // used after being parsed.
                if (LastRun != null)
                {
                        LastRun = Blow.Decrypt(LastRun);
                        lastRun = DateTime.Parse(LastRun);
                }
                else
                {

                    // Before shutting down, this connects to the named pipe named after the file
                    // passed on the command line, so a process waiting on that pipe is released.
                    // The property is cleared first so the connect happens only once. Connection
                    // errors are ignored because shutdown follows anyway.
                    if (System.Windows.Application.Current.Properties["ArgsFileName"].ToString() != "")
                    {
                            String filename = System.Windows.Application.Current.Properties["ArgsFileName"].ToString();
                            System.Windows.Application.Current.Properties["ArgsFileName"] = "";
                            try
                            {
                                using (NamedPipeClientStream nextInstance = new NamedPipeClientStream(".", filename, PipeDirection.InOut))
                                {
                                    nextInstance.Connect();
                                    nextInstance.Close();
                                }
                            }
                            catch(Exception)
                            {

                            }
                        

                    }
                    System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    if (OK == MessageBoxResult.OK)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }

                DateTime Start = DateTime.Parse("2011-02-15", ci);
                // FirstRun is parsed with the en-GB culture, which reads the day before the month,
                // so "03/04/2012" is 3 April. Strings written with ToShortDateString must parse
                // the same way.
                DateTime firstRun = DateTime.Parse(FirstRun, ci);

                // The demo check runs when today is after 15 Feb 2011, or when the first run was
                // recorded on or before that date. Otherwise it is skipped for this start.
                if (DateTime.Today > Start || firstRun <= Start)
                {
                    // The demo counts as expired when 30 or more days have passed since the first
                    // run, or when today is earlier than the last recorded run. For example, a
                    // first run on 1 March and today 31 March is a 30-day gap, so it is expired.
                    // The second case catches a clock set back to before the previous start.
                    if (DateTime.Today - firstRun >= TimeSpan.FromDays(30) || DateTime.Today < lastRun)
                    {

                        // A missing or "false" value means no extension has been granted yet, so
                        // the user is offered the unlock-code dialog.
                        if (Available == null || Available=="false")
                        {

                            WindowPrzedluzenie WP = new WindowPrzedluzenie();
                            WP.Title = "DEMO "+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                            WP.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                            bool? b = WP.ShowDialog();
                            Console.Write(b);
                            // Closing the dialog without confirming ends the application. Only a
                            // matching code lets start-up continue.
                            if (b == false)
                            {
                                System.Windows.Application.Current.Shutdown();
                                return;
                            }
                            String kod = WP.kod;
                            // The unlock code is built from the assembly version: "P", then
                            // Major*2, then "DN", then Minor+5. For version 2.3 that gives
                            // "P4DN8". The comparison ignores case.
                            string param = "P" + (wersja.Major * 2) + "DN" + (wersja.Minor + 5);
                            if (kod.ToLower() == param.ToLower())
                            {
                                ///przedluz demoooo!
                                String StringFirstRun = DateTime.Now.ToShortDateString();
                                FirstRun = StringFirstRun;
                                Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");
                                FirstRun = Blow.Encrypt(FirstRun);
                                rk.SetValue("FirstRun", FirstRun, RegistryValueKind.String);
                                rk.SetValue("LastRun", FirstRun, RegistryValueKind.String);
                                // The registry value name "Avaible" must match the name read at
                                // start-up. Setting it to "true" marks the one extension as used.
                                rk.SetValue("Avaible", "true", RegistryValueKind.String);
                            }
                            else
                            {
                                
                                System.Windows.Application.Current.Shutdown();
                                return;
                            }
                        }
                    }

                }
                if (DateTime.Today > Start || firstRun <= Start)
                {
                    if (DateTime.Today - firstRun >= TimeSpan.FromDays(30) || DateTime.Today < lastRun)
                    {
                        
                        // Once an extension has been granted, a second expiry cannot be extended
                        // again, so the program only shows the notice and shuts down.
                        if (Available == "true")
                        {
                            if (System.Windows.Application.Current.Properties["ArgsFileName"].ToString() != "")
                            {
                                String filename = System.Windows.Application.Current.Properties["ArgsFileName"].ToString();
                                System.Windows.Application.Current.Properties["ArgsFileName"] = "";
                                try
                                {
                                    using (NamedPipeClientStream nextInstance = new NamedPipeClientStream(".", filename, PipeDirection.InOut))
                                    {
                                        nextInstance.Connect();
                                        nextInstance.Close();
                                    }
                                }
                                catch(Exception)
                                {

                                }

                            }
                            System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                            MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                            if (OK == MessageBoxResult.OK)
                            {
                                System.Windows.Application.Current.Shutdown();
                                return;
                            }
                            else
                            {
                                System.Windows.Application.Current.Shutdown();
                                return;
                            }
                        }
                    }
                }



            }
            BlowfishNET.BlowfishSimple blowf = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

            // LastRun is rewritten on every start that gets this far. The next start compares
            // today against it to detect a clock that was set back.
            String stringDateToWrite = blowf.Encrypt(DateTime.Today.ToShortDateString());
            rk.SetValue("LastRun", stringDateToWrite, RegistryValueKind.String);
            DateTime st = DateTime.Parse("2011-02-15",ci);
            // Before 15 Feb 2011, FirstRun is reset to today on every start, so the 30 days only
            // begin counting from that date onward.
            if(DateTime.Today < st)
            {
                String stringDateFirstRun = blowf.Encrypt(DateTime.Today.ToShortDateString());
                rk.SetValue("FirstRun", stringDateFirstRun, RegistryValueKind.String);

            }

            // This is the employee limit for the demo. The employee count checked below must not
            // exceed it.
            iloscUserow = 3;


            String appPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appPath = Path.Combine(appPath, "Fennonor");
            appPath = Path.Combine(appPath, "Midas_demo");

            if (!Directory.Exists(appPath))
            {
                Directory.CreateDirectory(appPath);
            }

            // An existing log file causes the log-sending dialog to be offered before anything
            // else loads.
            String loggingFileName = System.IO.Path.Combine(appPath, "logfile.txt");
            if (File.Exists(loggingFileName))
            {
                SendLogWindow sendLogWindow = new SendLogWindow();
                sendLogWindow.ShowDialog();
            }

            // A negative result from TestSeriala stops start-up at this point, with no database
            // opened.
            if (TestSeriala() < 0)
            {
                return;
            }

            SelectBazaDanych(true,0,iloscUserow, wersjaLonger);


            // A negative index means no database was selected. The waiting process is released
            // through the pipe, then the application shuts down.
            if (aktywnaBazaDanych < 0)
            {
                if (System.Windows.Application.Current.Properties["ArgsFileName"].ToString() != "")
                {
                    String filename = System.Windows.Application.Current.Properties["ArgsFileName"].ToString();
                    System.Windows.Application.Current.Properties["ArgsFileName"] = "";
                    try
                    {
                        using (NamedPipeClientStream nextInstance = new NamedPipeClientStream(".", filename, PipeDirection.InOut))
                        {
                            nextInstance.Connect();
                            nextInstance.Close();
                        }
                    }
                    catch(Exception)
                    {

                    }

                }
                System.Windows.Application.Current.Shutdown();
                return;
            }

            PrzygotujBazeDanych();


            totalKierowcy = IluJestKierowcow();
            // More employees than the limit allows ends the application before the main database
            // is opened.
            if (totalKierowcy > iloscUserow)
            {
                System.Windows.MessageBox.Show("Zbyt dużo użytkowników.");
                System.Windows.Application.Current.Shutdown();
                return;
            }

            Baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            Baza.Open();

            String dataFilePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            dataFilePath = System.IO.Path.Combine(dataFilePath, "Data.sdf");

            // Data.sdf next to the executable is opened read-only, with SQL Server Compact temp
            // files placed in the writable data folder.
            Dane = new SqlCeConnection("DataSource=" + dataFilePath + ";mode='Read Only';Temp File Directory='" + appPath+"'");
            try
            {
                Dane.Open();
                
            }
            catch (Exception)
            {
                // If the read-only open fails, the file is copied into the data folder as
                // Data.ddf, overwriting any earlier copy, and opened from there in normal mode.
                System.IO.File.Copy(dataFilePath, Path.Combine(appPath, "Data.ddf"),true);
                dataFilePath = System.IO.Path.Combine(appPath, "Data.ddf");
                Dane = new SqlCeConnection("DataSource=" + dataFilePath + ";");
                Dane.Open();
            }
            
            // These loaders fill the data set and settings that the grids and lists bound below
            // read from. GetData and SetDodatki run only here, not in StartUp.
            GetUstawienia();
            GetDanePracownicze();
            GetFirmy();
            GetDefaults();
            GetPodatki();
            GetPodstawy();
            GetData();

            GetZusAssistant();
            SetDodatki();
            kontrolaKierowcow();
            
            
            
            // The employee grid shows the "Kierowcy" table of the current data set and cannot be
            // edited in place.
            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy;
            dataGridPracownicy.IsReadOnly = true;

            _TypNieobecnosciCombo.ItemsSource = listaTypowNieobecnosci;

            lbxZUSSelectRaport.ItemsSource = listaRaportowZUS;
            lbxZUSZgloszenie.ItemsSource = listaRodzajeZgloszenZUS;
            lbxZUSWyrejestrowanie.ItemsSource = listaWyrejestrowanieZUS;
            lbxZUSRodzajZmiany.ItemsSource = listaRodzajZmianyZUS;
            // This list holds ints from 1 to 12, while the next combo holds the same numbers as
            // strings, so their SelectedItem types differ.
            cmbPOkresRozliczeniowyIlosc.ItemsSource = Enumerable.Range(1, 12).ToList();
            cmbPOWyplataCoIlosc.ItemsSource = new List<String> { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            // Contract period choices run from 1 to 60, added as strings.
            for (int i = 1; i < 61; i++)
            {
                cmbPOkresUmowy.Items.Add(i.ToString());
            }
            cmbPOkresRozliczeniowyJednostka.ItemsSource = new List<String> { "tygodnie", "miesiące" };
            cmbPSystemPracy.ItemsSource = new List<String> { "podstawowy", "równoważny", "zadaniowy" };
            cmbPTypRozliczenia.ItemsSource = new List<String> { "godzinowe", "ryczałtowe" };
            cmbPTypNiepelnosprawnosci.ItemsSource = new List<String> { "brak", "niski stopień", "wysoki stopień" };
            cmbPCzasUmowy.ItemsSource = new List<String> { "określony", "nieokreślony" };
            cmbReportsDataType.ItemsSource = new List<String> { "zaksięgowanie", "rozliczenie" };
            cmbReportsPaymentType.ItemsSource = new List<String> { "wszystkich","o pracę", "zleceń", "o dzieło" };
            cmbZUSKodPrzyczynyPlatnik.ItemsSource = new List<String> { "111", "115", "117", "210", "211", "311", "350", "600" };
            cmbZUSKodPrzyczynyUbezpieczony.ItemsSource = new List<String> { "100", "500", "600","700" };
            cmbPOKosztyUzyskania.ItemsSource = listaKosztowUzyskania;
            cmbUPNiS200Procent.ItemsSource = new List<String> { "SN (100%)", "PIP (200%)" };
            cmbUPSkalowanie.ItemsSource = new List<String> { "dni roboczych", "wszystkich dni","brak" };
            cmbUPSkalowanieChorobowego.ItemsSource = new List<String> { "dni", "normy" };
            cmbPDomyslnyDzienWolny.ItemsSource = new List<String> { "poniedziałek", "wtorek", "środa", "czwartek", "piątek", "sobota" };
            cmbPJakPlacic.ItemsSource = new List<String> { "na ROR", "w kasie" };
            cmbPWyksztalcenie.ItemsSource = new List<String> { "podstawowe", "zas. zawodowe", "śr. zawodowe", "zas. + śr. zawodowe", "średnie", "policealne", "wyższe" };
            cmbPPStawka.ItemsSource = new List<String> { "miesięcznie", "godzinowo" };
            cmbPRRozliczenie.ItemsSource = new List<String> { "datę zaksięgowania wynagrodzenia", "okres rozliczeniowy" };

            SetupUstawien();

            WskaznikiStart();
            lblVersion.Content = wersja;
            lblSerialNo.Content = serialNumber;
            lblWorkersNo.Content = iloscUserow.ToString();
            // firstLoad stays true during setup so handlers can tell the initial fill apart from
            // user changes.
            firstLoad = false;

            // When the database count is zero, the count of employees loaded into the payroll
            // module is used instead.
            if (totalKierowcy == 0)
            {
                totalKierowcy = modulPlacowy.listaKierowcow.Count;
            }
        }

        /// <summary>
        /// Copies the two configurable allowance names onto every label that shows them. The
        /// lump-sum view only shows the second one.
        /// </summary>
        private void SetDodatki()
        {
            lblPPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblPPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblDFunkcyjnyR1.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblDStazowyR1.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblRSPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblRSPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblUPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblUPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;

            //ryczaltowe
            lblRDWDStazowy1.Content = Midas.Properties.Settings.Default.Dodatek2;
        }

        /// <summary>
        /// Reloads the window for a database chosen from a running session. Unlike the constructor,
        /// it honours the installer date, has no start-date or extension path, and does not reopen
        /// Data.sdf.
        /// </summary>
        void StartUp(int aktywna)
        {
            firstLoad = true;
            isDemo = true;
            Version wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            this.Title = "MIDAS " + wersja.ToString();
            ribbon.Title = this.Title;
            applicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            String nameOfDataDir = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

            this.Title += " WERSJA DEMO";
            ribbon.Title = this.Title;
            nameOfDataDir += "Demo";
            applicationName += "_demo";

            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Fennonor\\Midas_demo",true);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Fennonor\\Midas_demo");
            }
            String LastRun = (String)rk.GetValue("LastRun");
            String FirstRun = (String)rk.GetValue("FirstRun");

            if (FirstRun == null)
            {
                String dateInstalled = null;
                String StringFirstRun = DateTime.Now.ToShortDateString();
                FirstRun = StringFirstRun;
                // On a first run, the install date from the machine-wide key is used when it
                // exists, so the trial counts from installation rather than first launch.
                RegistryKey rkInstall = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas_demo", false);
                if (rkInstall != null)
                {
                    dateInstalled = (String)rkInstall.GetValue("DateInstalled");
                }
                if (dateInstalled == null)
                {
                    FirstRun = DateTime.Now.ToShortDateString();
                }
                else
                {
                    FirstRun = DateTime.Parse(dateInstalled, ci).ToShortDateString();
                }
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");
                FirstRun = Blow.Encrypt(FirstRun);
                rk.SetValue("FirstRun", FirstRun, RegistryValueKind.String);
                rk.SetValue("LastRun", FirstRun, RegistryValueKind.String);
                
            }
            else
            {
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

                FirstRun = Blow.Decrypt(FirstRun);
                DateTime lastRun = DateTime.MaxValue;

                if (LastRun != null)
                {
                        LastRun = Blow.Decrypt(LastRun);
                        lastRun = DateTime.Parse(LastRun, ci);
                }
                else
                {
                    MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    if (OK == MessageBoxResult.OK)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }

                
                DateTime firstRun = DateTime.Parse(FirstRun, ci);

                // There is no unlock-code dialog here: an expired demo always shuts down.
                if (DateTime.Today - firstRun >= TimeSpan.FromDays(30) || DateTime.Today < lastRun)
                {
                    MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    if (OK == MessageBoxResult.OK)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }
            }

            BlowfishNET.BlowfishSimple blowf = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

            String stringDateToWrite = blowf.Encrypt(DateTime.Today.ToShortDateString());
            rk.SetValue("LastRun", stringDateToWrite, RegistryValueKind.String);


            String appPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appPath = System.IO.Path.Combine(appPath, "Fennonor");
            appPath = System.IO.Path.Combine(appPath, "Midas_demo");
            String loggingFileName = System.IO.Path.Combine(appPath, "logfile.txt");



            if (System.IO.File.Exists(loggingFileName))
            {
                SendLogWindow sendLogWindow = new SendLogWindow();
                sendLogWindow.ShowDialog();
            }

            if (TestSeriala() < 0)
            {
                return;
            }

            SelectBazaDanych(false,aktywna, iloscUserow,wersja.ToString());
            // Picking the database that is already active, or none, leaves the current data
            // untouched.
            if (aktywnaBazaDanych == aktywna)
            {
                return;
            }
            if (aktywnaBazaDanych < 0)
            {
                return;
            }

            // Fresh module and data set objects are created so rows from the previous database do
            // not remain.
            modulPlacowy = new ModulPlacowy();
            ewidencja = new DSEwidencja();

            TabelaPlacowa = ewidencja.Tables["Ewidencja"];


            PrzygotujBazeDanych();


            totalKierowcy = IluJestKierowcow();
            if (totalKierowcy > iloscUserow)
            {
                System.Windows.MessageBox.Show("Zbyt dużo użytkowników.");
                System.Windows.Application.Current.Shutdown();
                return;
            }

            Baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            Baza.Open();

            GetUstawienia();
            GetDanePracownicze();
            GetFirmy();
            GetDefaults();
            GetPodatki();
            GetPodstawy();
            kontrolaKierowcow();

            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy;
            // The grid again shows only the rebuilt "Kierowcy" table, read-only.
            dataGridPracownicy.ItemsSource = tabelaPracownicy;
            dataGridPracownicy.IsReadOnly = true;
            _TypNieobecnosciCombo.ItemsSource = listaTypowNieobecnosci;

            lbxZUSSelectRaport.ItemsSource = listaRaportowZUS;
            lbxZUSZgloszenie.ItemsSource = listaRodzajeZgloszenZUS;
            lbxZUSWyrejestrowanie.ItemsSource = listaWyrejestrowanieZUS;
            lbxZUSRodzajZmiany.ItemsSource = listaRodzajZmianyZUS;





            SetupUstawien();


            WskaznikiStart();
            lblVersion.Content = wersja;
            // The serial label here comes from saved settings, not from serialNumber as in the
            // constructor.
            lblSerialNo.Content = Midas.Properties.Settings.Default.SerialCode;
            lblWorkersNo.Content = iloscUserow.ToString();
            firstLoad = false;
        }

    }
}
