/*
 * Sets up the main ribbon window and runs its whole start-up sequence when the window loads.
 * Window_Loaded works as a chain of gates: a pending log file, the serial test, the database
 * selection and the user count check can each stop start-up before any data is loaded. After the
 * gates it opens the working connection Baza and the general-data connection Dane, and hands Baza
 * and the culture ci to modulPlacowy. It then loads the stored settings, may ask for the euro
 * rate, loads data through the Get* methods, and fills every combo and list box. The ZUS list
 * fields declared here become the item sources of the ZUS list boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        public Firma firma = new Firma();
        public List<Firma> ListaFirm = new List<Firma>();
        public SqlCeConnection Dane = new SqlCeConnection();

        /// <summary>
        /// Report names shown in lbxZUSSelectRaport; each name has a matching KDUExport field below
        /// (daneRCA to daneZWUA) of the same report type.
        /// </summary>
        public List<string> listaRaportowZUS = new List<string>() { "ZUS RCA", "ZUS RSA", "ZUS RZA", "ZUS DRA", "ZUS ZUA", "ZUS ZWUA", "ZUS ZBA", "ZUS ZAA", "ZUS ZPA", "ZUS ZWPA" };
        /// <summary>
        /// Bound to lbxZUSZgloszenie; the two lists after it are bound to lbxZUSWyrejestrowanie and
        /// lbxZUSRodzajZmiany the same way when the window loads.
        /// </summary>
        public List<string> listaRodzajeZgloszenZUS = new List<string>() { "zgloszenie", "zmiana", "korekta" };
        public List<string> listaWyrejestrowanieZUS = new List<string>() { "wyrejestrowanie", "korekta" };
        public List<string> listaRodzajZmianyZUS = new List<string>() { "nowy", "zamkniecie" };
        public List<string> listaUrzedowS = new List<string>();
        public List<KodPocztowy> listaKodowPocztowych = new List<KodPocztowy>();

        /// <summary>
        /// This instance is replaced by a new DSEwidencja in Window_Loaded, and TabelaPlacowa and
        /// tabelaPracownicy are taken from that replacement.
        /// </summary>
        public DSEwidencja ewidencja = new DSEwidencja();

        public int iloscBaz = 1;
        /// <summary>
        /// Passed to SelectBazaDanych and shown in lblSerialNo once loading ends.
        /// </summary>
        public string serialNumber = "";
        public bool wskaznik2 = true;

        private bool panelEwidencyjnyChanged = true;
        private int numerAktywny = -1;
        private bool zmianaParametrowEwidencji = true;

        private List<Kierowca> wybraniKierowcy = new List<Kierowca>();


        /// <summary>
        /// One export data object per ZUS report type, created with the window and kept for its
        /// lifetime.
        /// </summary>
        KDUExport.RCA daneRCA = new KDUExport.RCA();
        KDUExport.RSA daneRSA = new KDUExport.RSA();
        KDUExport.RZA daneRZA = new KDUExport.RZA();
        KDUExport.DRA daneDRA = new KDUExport.DRA();
        KDUExport.ZAA daneZAA = new KDUExport.ZAA();
        KDUExport.ZBA daneZBA = new KDUExport.ZBA();
        KDUExport.ZPA daneZPA = new KDUExport.ZPA();
        KDUExport.ZWPA daneZWPA = new KDUExport.ZWPA();
        KDUExport.ZUA daneZUA = new KDUExport.ZUA();
        KDUExport.ZWUA daneZWUA = new KDUExport.ZWUA();

        public ListaDni PelnaListaDob = new ListaDni();

        //Poczatek - do DSListaPlac.cs
        //dla automatycznego uzupelniania pensji na liscie wynagrodzen
        public List<string> listOfAbsences = new List<string>();
        //lista dodatkowych swiadczen
        public List<DodatkoweSwiadczenie> listaDodatkowychSwiadczenBiezaca = new List<DodatkoweSwiadczenie>();

        public int TrybUruchomienia = 1;
        ///////////// MODUŁ plac /////////////////

        public MainWindow()
        {
            // If InitializeComponent throws, the exception text is shown and construction still
            // finishes, so the window can exist without its named controls.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // firstLoad stays true for the whole setup below and is cleared at its end.
            firstLoad = true;
            // The second argument keeps the user's overrides of the en-GB culture; ci is handed to
            // modulPlacowy once the databases are open.
            ci = new CultureInfo("en-GB", true);
            // dataWersji is passed to SelectBazaDanych along with the version string and serial
            // number.
            dataWersji = Pomocnicze.ObjectToDateTime("01-20-2018");
            
            modulPlacowy = new ModulPlacowy();
            //declare externally to reference table
            ewidencja = new DSEwidencja();
            // Must follow the assignment above, otherwise TabelaPlacowa would point into the
            // DSEwidencja instance that was just discarded.
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // The first 4 characters of the version string go into the window and ribbon titles,
            // and the first 9 go to SelectBazaDanych and the updater.
            string wersjaProgramu = version.ToString().Substring(0, 4);
            string wersjaPrg = version.ToString().Substring(0, 9);
            Title = "MIDAS " + wersjaProgramu;
            ribbon.Title = Title;

            applicationName = Assembly.GetExecutingAssembly().GetName().Name;

            // Changes only the full date-time pattern of ci, so it puts the year first.
            ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

            // All runtime files (log, downloaded file, fallback data copy) live in this folder
            // under the common application data path, created on first run.
            string exeFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            exeFolder = Path.Combine(exeFolder, "Fennonor");
            exeFolder = Path.Combine(exeFolder, "Midas");
            if (!Directory.Exists(exeFolder))
                Directory.CreateDirectory(exeFolder);
            string path = Path.Combine(exeFolder, "logfile.txt");

            // An existing log file means a modal SendLogWindow is shown before any other check
            // runs.
            if (File.Exists(path))
            {
                SendLogWindow wyslijLog = new SendLogWindow();
                wyslijLog.ShowDialog();
            }
            // A negative result ends loading here, with no database opened and no combos filled.
            int autoResult = TestSeriala();
            if (autoResult < 0)
                return;

            // When TestAktualizatora is set, the ribbon button for it is shown and the 9-character
            // version string is kept for it.
            if (TestAktualizatora)
            {
                rbbAktualizator.Visibility = System.Windows.Visibility.Visible;
                WersjaDlaAktualizatora = wersjaPrg;
            }

            // shutItDown is set when SelectBazaDanych returns false; iloscUserow is the same limit
            // that the driver count is checked against below.
            shutItDown = !SelectBazaDanych(true, 0, iloscUserow, wersjaPrg, serialNumber, dataWersji);

            // Downloads the file named midas.dat from the configured update address into
            // midas2.dat in the application data folder. The download runs on its own thread so
            // loading does not wait for it.
            SecretDownload secretDownload = new SecretDownload(Properties.Settings.Default.AdresAktualizacji + "midas.dat", exeFolder + "\\midas2.dat");
            Thread thr = new Thread(new ThreadStart(secretDownload.DownloadFile));
            thr.Start();
            // The download thread has already started, so on this path it is aborted before the
            // application shuts down and the process exits with code 1.
            if (shutItDown)
            {
                thr.Abort();
                Application.Current.Shutdown();
                Environment.Exit(1);
                return;
            }

            // No active database chosen: the application closes, optionally after touching a named
            // pipe first.
            if (aktywnaBazaDanych < 0)
            {
                // ArgsFileName is read as a pipe name. It is cleared before use so the pipe is
                // contacted only once.
                if (Application.Current.Properties["ArgsFileName"].ToString() != "")
                {
                    string fileName = Application.Current.Properties["ArgsFileName"].ToString();
                    Application.Current.Properties["ArgsFileName"] = "";
                    try
                    {
                        // The client connects to the pipe of that name on the local machine and
                        // closes right away, so the server end waiting on it sees a connection.
                        // Any failure is swallowed because the application closes anyway.
                        using (NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", fileName, PipeDirection.InOut))
                        {
                            pipeStream.Connect();
                            pipeStream.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                Application.Current.Shutdown();
                return;
            }

            PrzygotujBazeDanych();
            // The driver count is checked against the licensed user count iloscUserow. A count
            // above the limit closes the application before any data is loaded.
            totalKierowcy = IluJestKierowcow();
            if (totalKierowcy > iloscUserow)
            {
                MessageBox.Show("Zbyt dużo użytkowników.");
                Application.Current.Shutdown();
                return;
            }

            // Baza stays open for the rest of the session and is the connection used for settings,
            // employee groups and modulPlacowy.
            Baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            Baza.Open();

            ///////////// MODUŁ plac /////////////////
            //polaczenie dla bazy danych generalnych ewidencyjnych
            string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string sdfPath = System.IO.Path.Combine(exePath, "Data.sdf");

            Dane = new SqlCeConnection(@"DataSource=" + sdfPath + ";mode='Read Only';Temp File Directory='" + exeFolder + "'");
            // Places DaneGeneralneDefault.sdf in the same folder as the custom database. For
            // example, a setting of "Data Source=C:\d\baza.sdf" becomes "Data
            // Source=C:\d\DaneGeneralneDefault.sdf".
            string defaultBasePath = Midas.Properties.Settings.Default.BazaCustomConnect.Substring(0,Midas.Properties.Settings.Default.BazaCustomConnect.LastIndexOf('\\')) + "\\DaneGeneralneDefault.sdf";
            Dane = new SqlCeConnection(defaultBasePath);
            // If the default general-data file cannot be opened, Data.sdf from the program folder
            // is copied over any earlier Data.ddf in the application data folder. That copy is
            // then opened without the read-only mode.
            try
            {
                Dane.Open();
            }
            catch (Exception)
            {
                System.IO.File.Copy(sdfPath, System.IO.Path.Combine(exeFolder, "Data.ddf"), true);
                sdfPath = System.IO.Path.Combine(exeFolder, "Data.ddf");
                Dane = new SqlCeConnection(@"DataSource=" + sdfPath + ";");
                Dane.Open();
            }
            // modulPlacowy shares Baza and ci with the window rather than opening its own
            // connection.
            modulPlacowy.connection = Baza;
            modulPlacowy.ci = ci;

            // Settings are loaded from Baza first, so the euro prompt below works on stored
            // values.
            Comms.WczytajUstawienia(Baza);
            listaGrupyPracownicze = Comms.WczytajGrupyPracownicze(Baza);

            //Pytanie o Kurs EURO
            bool pytanie = Midas.Properties.Settings.Default.PytajOStawkeEuro == 1 ? true : false;
            double notowanieEuro = Midas.Properties.Settings.Default.KursEuro;
            double stawkaNiemiecka = Midas.Properties.Settings.Default.StawkaNiemiecka;
            // pytanie stays true only if prompting is enabled, the current year is 2015, 2016 or
            // 2017, and the stored rate (or for 2017 the rate or stawkaNiemiecka) differs from the
            // value written here for that period. Any other year turns the prompt off.
            if (pytanie)
            {
                DateTime dt = DateTime.Now;
                // In 2015 each quarter is tested with explicit month bounds. For example, in
                // August the third branch applies and the prompt appears unless notowanieEuro
                // equals 4.01801.
                if (dt.Year == 2015)
                {
                    if (dt.Month <= 3 && notowanieEuro != 4.20664)
                        pytanie = true;
                    else if (dt.Month > 3 && dt.Month <= 6 && notowanieEuro != 4.27833)
                        pytanie = true;
                    else if (dt.Month > 6 && dt.Month <= 9 && notowanieEuro != 4.01801)
                        pytanie = true;
                    else if (dt.Month > 9 && notowanieEuro != 4.15237)
                        pytanie = true;
                    else
                        pytanie = false;

                    /////////////////////////// Niemcy 2015
                    Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn = 230;
                }
                else if (dt.Year == 2016)
                {
                    // The 2016 branches rely on their order instead of lower bounds. In May the
                    // first test is skipped because 5 > 3, and the second compares against
                    // 4.40738.
                    if (dt.Month <= 3 && notowanieEuro != 4.25078)
                        pytanie = true;
                    else if (dt.Month <= 6 && notowanieEuro != 4.40738)
                        pytanie = true;
                    else if (dt.Month <= 9 && notowanieEuro != 4.31057)
                        pytanie = true;
                    else if (notowanieEuro != 4.39636)
                        pytanie = true;
                    else
                        pytanie = false;
                    /////////////////////////// Niemcy 2016
                    Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn = 236;
                }
                else if (dt.Year == 2017)
                {
                    // 2017 has one value for the whole year, and the prompt also appears when
                    // stawkaNiemiecka differs from its value.
                    if (stawkaNiemiecka != 8.84)
                        pytanie = true;
                    else if (notowanieEuro != 4.30765)
                        pytanie = true;
                    else
                        pytanie = false;
                    /////////////////////////// Niemcy 2017
                    Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn = 241;
                }
                else
                    pytanie = false;
            }
            // Settings are rewritten only when the dialog reports changes, by deleting the stored
            // settings and then saving them again.
            if (pytanie)
            {
                WindowPytanieStawkaEuro pytanieEuro = new WindowPytanieStawkaEuro();
                pytanieEuro.ShowDialog();
                    if (pytanieEuro.zmiany)
                    {
                        Comms.UsunUstawienia(Baza);
                        Comms.ZapiszUstawienia(false, Baza, false);
                    }
            }
            ///////////// MODUŁ plac /////////////////
            GetDanePracownicze();
            GetFirmy();
            GetPodatki();
            GetPodstawy();
            GetData();
            GetZusAssistant();
            SetDodatki();

            kontrolaKierowcow();
            // The grid shows the Kierowcy table of the new ewidencja through its default view and
            // cannot be edited in place.
            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy.DefaultView;
            dataGridPracownicy.IsReadOnly = true;

            //Combobox definition
            cmbUUEDEurlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
            // The amount is read from the settings at this point, so the labels show whatever
            // value was loaded or set above.
            cmbUUEDEnoclegi.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro miesięcznie",
            "pomniejsz o różnicę pomiędzy ryczałtem a " +Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro, wg stawki godzinowej",
            "pomniejsz całość miesięcznie", "pomniejsz całość, wg stawki godzinowej", 
            "pomniejsz o różnicę pomiędzy ryczałtem a " +Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro liczone wg 1/30 na dzień" };
            // KwotaNiemcyDietyPomn may have just been set by the year branch above (only when
            // prompting was enabled), so these labels show that year's amount.
            cmbUUEDEdiety.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość, wg stawki godzinowej", "pomniejsz o różnicę pomiędzy dietą a " +Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro, wg stawki godzinowej",
            "pomniejsz całość miesięcznie", "pomniejsz o różnicę pomiędzy dietą a " +Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro, miesięcznie", 
            "pomniejsz o różnicę pomiędzy dietą a " +Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro liczone wg 1/30 na dzień" };
            cmbUUENOurlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
            cmbUUEFRurlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
            cmbUUENOnoclegi.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość miesięcznie", "pomniejsz całość, wg stawki godzinowej" };
            cmbUUENOdiety.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość, wg stawki godzinowej", "pomniejsz całość miesięcznie" };
            cmbUUEFRnoclegi.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość miesięcznie", "pomniejsz całość, wg stawki godzinowej" };
            cmbUUEFRdiety.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość, wg stawki godzinowej", "pomniejsz całość miesięcznie" };
            cmbUUEATUrlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
            cmbUUEATdiety.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość, wg stawki godzinowej", "pomniejsz całość miesięcznie" };
            cmbUUEATnoclegi.ItemsSource = new List<string>() { "nie pomniejszaj", "pomniejsz całość miesięcznie", "pomniejsz całość, wg stawki godzinowej",
            "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaAustriaNoclegiPomn) + " euro na dzień" };
            cmbUUEITUrlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
            cmbUUENLUrlopy.ItemsSource = new List<string>() { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };

            _TypNieobecnosciCombo.ItemsSource = listaTypowNieobecnosci;
            lbxZUSSelectRaport.ItemsSource = listaRaportowZUS;
            lbxZUSZgloszenie.ItemsSource = listaRodzajeZgloszenZUS;
            lbxZUSWyrejestrowanie.ItemsSource = listaWyrejestrowanieZUS;
            lbxZUSRodzajZmiany.ItemsSource = listaRodzajZmianyZUS;
            // Items here are the integers 1 to 12, while the next box holds the strings "1" to
            // "12". Selected items of the two boxes therefore have different types.
            cmbPOkresRozliczeniowyIlosc.ItemsSource = Enumerable.Range(1, 12).ToList();
            cmbPOWyplataCoIlosc.ItemsSource = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            // Adds the strings "1" to "60" straight into Items. Because Items is used, ItemsSource
            // cannot also be set on this box.
            for (int l = 1; l < 61; l++)
            {
                cmbPOkresUmowy.Items.Add(l.ToString());
            }
            cmbPOkresRozliczeniowyJednostka.ItemsSource = new List<string>() { "tygodnie", "miesiące" };
            cmbPSystemPracy.ItemsSource = new List<string>() { "podstawowy", "równoważny", "zadaniowy" };
            cmbPTypRozliczenia.ItemsSource = new List<string>() { "godzinowe", "ryczałtowe" };
            cmbPTypNiepelnosprawnosci.ItemsSource = new List<string>() { "brak", "lekki", "umiarkowany", "znaczny" };
            cmbPCzasUmowy.ItemsSource = new List<string>() { "określony", "nieokreślony" };
            cmbReportsDataType.ItemsSource = new List<string>() { "zaksięgowanie", "rozliczenie" };
            cmbReportsPaymentType.ItemsSource = new List<string>() { "wszystkich", "o pracę", "zleceń", "o dzieło" };
            cmbReportsCashLevel.ItemsSource = new List<string>() { "wszystkie", "do 200 PLN", "powyżej 200 PLN" };
            cmbZUSKodPrzyczynyPlatnik.ItemsSource = new List<string>() { "111", "115", "117", "210", "211", "311", "350", "600" };
            cmbZUSKodPrzyczynyUbezpieczony.ItemsSource = new List<string>() { "100", "500", "600", "700" };
            cmbPOKosztyUzyskania.ItemsSource = listaKosztowUzyskania;
            cmbUPNiS200Procent.ItemsSource = new List<string>() { "SN (100%)", "PIP (200%)" };
            cmbUPPonadwymiarowe.ItemsSource = new List<string>() { "jak pracę", "jak średniotyg." };
            cmbUFPZaliczanyOd.ItemsSource = new List<string>() { "podstawy ZUS", "wyn. brutto", "zawsze" };
            cmbUNieobecnoscUsprawiedliwionaJako.ItemsSource = new List<string>() { "u. okolicznościowy", "praca" };
            cmbUDefaultDataZatwierdzenia.ItemsSource = new List<string>() { "aktualna data", "ostatni dzień miesiąca", "10ty następnego miesiąca" };
            cmbUDefaultUstawienieZakresu.ItemsSource = new List<string>() { "aktualna data", "ostatni dzień miesiąca" };
            cmbUOknoPoZapisaniuPensji.ItemsSource = new List<string>() { "wynagrodzenia", "lista płac", "nie zmieniaj" };
            cmbUPSkalowanie.ItemsSource = new List<string>() { "dni roboczych", "wszystkich dni", "brak" };
            cmbUPSkalowanieChorobowego.ItemsSource = new List<string>() { "dni",  "normy" };
            cmbUPPodstawyUrlopowe.ItemsSource = new List<string>() { "za ost. 3 m-ce", "wypłaconych w ost. 3 m-cach" };
            cmbUPSTDoliczaneDoPodstawy.ItemsSource = new List<string>() { "w dł. okresach rozl.", "zawsze", "nigdy" };
            cmbPDomyslnyDzienWolny.ItemsSource = new List<string>() { "poniedziałek", "wtorek", "środa", "czwartek", "piątek", "sobota" };
            cmbPJakPlacic.ItemsSource = new List<string>() { "na ROR", "w kasie" };
            cmbPWyksztalcenie.ItemsSource = new List<string>() { "podstawowe", "zas. zawodowe", "śr. zawodowe", "zas. + śr. zawodowe", "średnie", "policealne", "wyższe" };
            cmbPPStawka.ItemsSource = new List<string>() { "miesięcznie", "godzinowo" };
            cmbPRRozliczenie.ItemsSource = new List<string>() { "datę zaksięgowania wynagrodzenia", "okres rozliczeniowy" };
            cmbPrzelewDzien.ItemsSource = new List<string>() { "1. dzień miesiąca", "2. dzień miesiąca", "3. dzień miesiąca", "4. dzień miesiąca", "5. dzień miesiąca", "6. dzień miesiąca",
                "7. dzień miesiąca", "8. dzień miesiąca", "9. dzień miesiąca", "10. dzień miesiąca", "11. dzień miesiąca", "12. dzień miesiąca", "13. dzień miesiąca", "14. dzień miesiąca",
                "15. dzień miesiąca", "16. dzień miesiąca", "17. dzień miesiąca", "18. dzień miesiąca", "19. dzień miesiąca", "20. dzień miesiąca", "21. dzień miesiąca", "22. dzień miesiąca",
                "23. dzień miesiąca", "24. dzień miesiąca", "25. dzień miesiąca", "26. dzień miesiąca", "27. dzień miesiąca", "28. dzień miesiąca", "29. dzień miesiąca", "30. dzień miesiąca",
                "31. dzień miesiąca"};
            // The stored setting is a zero-based index. A value of 4 selects "5. dzień miesiąca".
            cmbPrzelewDzien.SelectedIndex = Midas.Properties.Settings.Default.PrzelewDzien;
            cmbPrzelewMiesiac.ItemsSource = new List<string>() { "poprzedniego", "aktualnego", "następnego" };
            // Index 0, 1 and 2 select the previous, current and next month respectively.
            cmbPrzelewMiesiac.SelectedIndex = Midas.Properties.Settings.Default.PrzelewMiesiac;
            SetupUstawien();
            WskaznikiStart();

            // Shows the full version, the serial number and the licensed user count in the window.
            lblVersion.Content = version;
            lblSerialNo.Content = serialNumber;
            lblWorkersNo.Content = iloscUserow.ToString();

            firstLoad = false;
            // A zero count from IluJestKierowcow is replaced by the number of drivers loaded into
            // modulPlacowy.
            if (totalKierowcy == 0)
                totalKierowcy = modulPlacowy.listaKierowcow.Count;
        }

        #region RibbonMenu handlers
        private void TestModule()
        {
        }
        #endregion
    }
}
