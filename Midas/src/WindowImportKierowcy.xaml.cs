/*
 * A WPF dialog that handles one driver found in an imported XML report. It either links that
 * driver to an existing entry from a supplied list, or creates a new driver in a SQL Server
 * Compact database. The constructor fills the choice lists, lists the existing drivers and
 * prefills the form through NewKierowca, from the report or from kierowcaPrzekazany. Confirming
 * inserts a Kierowcy row, reads its identity, then adds pay, contract, lump-sum and micro-payment
 * rows for that id. Additional benefits are kept under the placeholder employee id -2 until that
 * point and are then moved to the new id. The outcome goes back to the caller through the public
 * fields created, ID, kierowca, przypisano, Znaleziono and skipAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Data;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowImportKierowcy.xaml
    /// </summary>
    public partial class WindowImportKierowcy : Window
    {
        /// <summary>
        /// Replaced by the constructor argument and only passed on to the additional-benefits
        /// dialog.
        /// </summary>
        private ZUSAssistant zusAssistant = new ZUSAssistant();
        /// <summary>
        /// Shared by every query and Comms call here; btnZatwierdz_Click opens it if it is closed.
        /// </summary>
        private SqlCeConnection connection = new SqlCeConnection();
        /// <summary>
        /// Benefits stored under placeholder employee -2. Its order matches listaNazwSwiadczen and
        /// the list box, so btnUsunSD_Click can index it with the list box SelectedIndex.
        /// </summary>
        List<DodatkoweSwiadczenie> listaSwiadczen = new List<DodatkoweSwiadczenie>();
        List<string> listaNazwSwiadczen = new List<string>();
        /// <summary>
        /// Micro payments are held only in memory, with local ids and idPracownika -2, until
        /// btnZatwierdz_Click saves them under the new driver id.
        /// </summary>
        List<PlatnosciMikro> listaPlatnosciMikro = new List<PlatnosciMikro>();
        /// <summary>
        /// Four cost options; the selected index, not the text, is what UtworzPlace stores.
        /// </summary>
        List<string> listaKosztowUzyskania = new List<string>();
        /// <summary>
        /// Only its PlaceMikro table is used here, as the row source for dgKSecret.
        /// </summary>
        DSEwidencja ewidencja = new DSEwidencja();
        /// <summary>
        /// kierowca first holds the prefilled driver. After confirm it holds the reloaded saved
        /// record, and after assignment the chosen existing driver. kierowcaPrzekazany is the
        /// source when czyPrzekazanoKierowce is set.
        /// </summary>
        public Kierowca kierowca = new Kierowca(), kierowcaPrzekazany = new Kierowca();
        XmlDocument raport = new XmlDocument();
        /// <summary>
        /// Existing drivers, in the same order as the lbxWorkers items, so a list box index selects
        /// the matching driver.
        /// </summary>
        List<Kierowca> listaKierowcow = new List<Kierowca>();
        List<ListBoxItem> listaItemow = new List<ListBoxItem>();
        /// <summary>
        /// toOknoZbiorcze and stillMiejsce are inputs from the constructor. created, przypisano,
        /// Znaleziono and skipAll report the outcome. brakloMiejsca is the inverse of stillMiejsce.
        /// czyPrzekazanoKierowce is read by NewKierowca, which the constructor already calls, so
        /// setting it afterwards takes effect only if NewKierowca is called again.
        /// </summary>
        public bool toOknoZbiorcze,stillMiejsce,Znaleziono,przypisano,czyPrzekazanoKierowce,created,skipAll,brakloMiejsca;
        /// <summary>
        /// Start of the imported period; a new contract is dated the day before and work starts on
        /// this day.
        /// </summary>
        public DateTime startEwidencji;
        /// <summary>
        /// Identity of the newly inserted driver, set only after the Kierowcy insert succeeds.
        /// </summary>
        public int ID;
        CultureInfo ci;

        /// <summary>
        /// Only builds the controls; no lists are filled and no driver is prefilled.
        /// </summary>
        public WindowImportKierowcy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The arguments are stored before InitializeComponent, which the setup steps need. StartUp
        /// must fill the combo boxes before NewKierowca sets their SelectedIndex values.
        /// </summary>
        public WindowImportKierowcy(XmlDocument doc, List<Kierowca> lk, bool miejsce, bool oknoZbiorcze,ZUSAssistant zus,DateTime start, SqlCeConnection con, CultureInfo c)
        {
            raport = doc;
            listaKierowcow = lk;
            toOknoZbiorcze = oknoZbiorcze;
            stillMiejsce = miejsce;
            startEwidencji = start;
            connection = con;
            ci = c;

            InitializeComponent();
            StartUp();
            // Runs after StartUp and replaces the fixed cost list set there with values computed
            // from the settings.
            ZmienTabeleKosztowUzyskania();

            UstawOknoNewKierowca();

            // Stays hidden until a driver is selected in lbxWorkers; see
            // lbxWorkers_SelectionChanged.
            btnPrzypisz.Visibility = Visibility.Hidden;
            
            // With no room left, creating a driver is blocked, so only assigning an existing one
            // or skipping remains.
            if (stillMiejsce)
            {
                btnZatwierdz.IsEnabled = true;
                brakloMiejsca = false;
            }
            else
            {
                btnZatwierdz.IsEnabled = false;
                brakloMiejsca = true;
            }

            // Skipping all remaining drivers is offered only in batch mode.
            if (toOknoZbiorcze)
            {
                btnSkipAll.Visibility = Visibility.Visible;
            }
            else
            {
                btnSkipAll.Visibility = Visibility.Hidden;
            }
            zusAssistant = zus;
            // The label is forced to "Szczegóły" before calling the handler, so the window always
            // opens expanded (height 397, label "Zwiń"). The handler ignores its null arguments.
            btnDetale.Content = "Szczegóły";
            btnDetale_Click(null, null);
        }

        /// <summary>
        /// Builds the four cost options: the base setting, the base raised by the increase factor,
        /// "20%" and "0". For example, a base of 250 and a factor of 0.25 give 250 and 312.5, each
        /// formatted by LDouble.
        /// </summary>
        void ZmienTabeleKosztowUzyskania()
        {
            listaKosztowUzyskania.Clear();
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Properties.Settings.Default.KosztUzyskania));
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania)));
            listaKosztowUzyskania.Add("20%");
            listaKosztowUzyskania.Add("0");

            // The same list instance is cleared and refilled, so the source is detached and
            // reattached and the items refreshed to make the combo show the new contents.
            cmbKosztyUzyskania.ItemsSource = null;
            cmbKosztyUzyskania.ItemsSource = listaKosztowUzyskania;
            cmbKosztyUzyskania.Items.Refresh();
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds one "surname name" item per existing driver, in listaKierowcow order, to
        /// listaItemow without clearing it, then prefills the form.
        /// </summary>
        void UstawOknoNewKierowca()
        {
            ListBoxItem tempItem;
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                tempItem = new ListBoxItem();
                tempItem.Content = (listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie);
                listaItemow.Add(tempItem);
            }

            lbxWorkers.ItemsSource = listaItemow;
            NewKierowca();
        }

        /// <summary>
        /// Fills the fixed choice lists. Positions matter to NewKierowca: period counts 1–12 sit at
        /// index value−1, unit index 0 is weeks and 1 is months, and work-system indexes 0–2 match
        /// systemPracy.
        /// </summary>
        void StartUp()
        {
            cmbOkresRozliczeniowyIlosc.ItemsSource = Enumerable.Range(1, 12).ToList<int>();
            

            cmbWyplataCoIlosc.ItemsSource = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

            // Contract length choices "1" to "60" are added as items rather than bound, so index n
            // is n+1 months.
            for (int i = 1; i < 61; i++)
            {
                cmbOkresUmowy.Items.Add(i.ToString());
            }

            cmbOkresRozliczeniowyJednostka.ItemsSource = new List<string>() { "tygodnie", "miesiące" };
            cmbSystemPracy.ItemsSource = new List<string>() { "podstawowy", "równoważny", "zadaniowy" };
            cmbTypNiepelnosprawnosci.ItemsSource = new List<string>() { "brak", "niski stopień", "wysoki stopień" };
            cmbWyksztalcenie.ItemsSource = new List<string>() { "podstawowe", "zas. zawodowe", "śr. zawodowe", "zas. + śr. zawodowe", "średnie", "policealne", "wyższe" };
            cmbCzasUmowy.ItemsSource = new List<string>() { "określony", "nieokreślony" };
            // Replaced in the constructor by ZmienTabeleKosztowUzyskania.
            cmbKosztyUzyskania.ItemsSource = new List<string>() { "111,25", "139,06", "20%","0" };
            cmbTypRozliczenia.ItemsSource = new List<string>() { "miesięcznie", "godzinowo"};

            // The work-country boxes start unchecked; UtworzPlace writes them to PlaceKierowcy.
            chbPracaNiemcy.IsChecked = false;
            chbPracaNorwegia.IsChecked = false;
            chbPracaFrancja.IsChecked = false;
            chbPracaAustria.IsChecked = false;
            chbPracaWlochy.IsChecked = false;
            chbPracaHolandia.IsChecked = false;
        }

        /// <summary>
        /// Builds a Kierowca from the report or the passed driver, applies defaults for a zero
        /// salary or zero hours, stores it in kierowca and copies it into the form controls.
        /// </summary>
        public void NewKierowca()
        {
            Kierowca k = new Kierowca();

            if (!czyPrzekazanoKierowce)
            {
                string comm = "";

                // Each text field takes the first element with that tag and drops its first and
                // last characters, so "[abc]" becomes "abc". A missing element makes [0] null, and
                // text shorter than two characters makes Remove throw.
                comm = raport.GetElementsByTagName("Imie")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.imie = comm;

                comm = raport.GetElementsByTagName("Nazwisko")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.nazwisko = comm;

                comm = raport.GetElementsByTagName("NumerKarty")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.numer = comm;

                comm = raport.GetElementsByTagName("NIP")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.nip = comm;

                comm = raport.GetElementsByTagName("PESEL")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.pesel = comm;

                comm = raport.GetElementsByTagName("Telefon")[0].InnerText;
                comm = comm.Remove(0, 1);
                comm = comm.Remove(comm.Length - 1, 1);
                k.telefon = comm;

                comm = raport.GetElementsByTagName("Placa")[0].InnerText;
                k.danePlacowe.pZasadnicza = double.Parse(Pomocnicze.ObjectToLDouble(comm));

                comm = raport.GetElementsByTagName("Etat")[0].InnerText;
                // Integer division by 60, so 480 gives 8 and 450 gives 7.
                k.danePlacowe.wymiar = int.Parse(comm)/60;

                comm = raport.GetElementsByTagName("SystemPracy")[0].InnerText;
                // Maps the report's system name to the cmbSystemPracy index; an unknown name falls
                // back to 0.
                switch (comm)
                {
                    case "spPodstawowy":
                        k.danePlacowe.systemPracy = 0;
                        break;
                    case "spRownowazny":
                        k.danePlacowe.systemPracy = 1;
                        break;
                    case "spZadaniowy":
                        k.danePlacowe.systemPracy = 2;
                        break;
                    default:
                        k.danePlacowe.systemPracy = 0;
                        break;
                }

                // Report drivers default to a settlement period of 1 × 30 and a payment every 1 ×
                // 30; unit 30 selects "miesiące" at the SelectedIndex step below.
                k.danePlacowe.okresRozliczeniowyIlosc = 1;
                k.danePlacowe.okresRozliczeniowyJednostka = 30;

                k.danePlacowe.coIleWyplataIlosc = 1;
                k.danePlacowe.coIleWyplataJednostka = 30;
            }
            else
            {
                k.imie = kierowcaPrzekazany.imie;
                k.nazwisko = kierowcaPrzekazany.nazwisko;
                k.numer = kierowcaPrzekazany.numer;

                k.danePlacowe.okresRozliczeniowyIlosc = kierowcaPrzekazany.danePlacowe.okresRozliczeniowyIlosc;
                k.danePlacowe.okresRozliczeniowyJednostka = kierowcaPrzekazany.danePlacowe.okresRozliczeniowyJednostka;
                k.danePlacowe.coIleWyplataIlosc = 1;
                // The payment unit is capped at 30, so a weekly period (7) gives 7 and a monthly
                // one (30) gives 30.
                k.danePlacowe.coIleWyplataJednostka = Math.Min(30, kierowcaPrzekazany.danePlacowe.okresRozliczeniowyJednostka);
                k.danePlacowe.pZasadnicza = kierowcaPrzekazany.danePlacowe.pZasadnicza;
                k.nip = kierowcaPrzekazany.nip;
                k.pesel = kierowcaPrzekazany.pesel;
                k.telefon = kierowcaPrzekazany.telefon;
                k.danePlacowe.wymiar = kierowcaPrzekazany.danePlacowe.wymiar;
                k.danePlacowe.systemPracy = kierowcaPrzekazany.danePlacowe.systemPracy;
            }

            k.umowa.dataZawarcia = startEwidencji.AddDays(-1);
            k.umowa.pierwszyDzienWPracy = startEwidencji;

            // A zero salary is replaced by the minimum wage setting, and the function, seniority
            // and bonus amounts are reset to zero.
            if (k.danePlacowe.pZasadnicza == 0)
            {
                k.danePlacowe.pZasadnicza = Properties.Settings.Default.PlacaMinimalna;
                k.danePlacowe.dFunkcyjny = 0;
                k.danePlacowe.dStazowy = 0;
                k.danePlacowe.premia = 0;
            }

            if (k.danePlacowe.wymiar == 0)
            {
                k.danePlacowe.wymiar = Properties.Settings.Default.Wymiar;
            }

            // Reads the text box before it is reset to "0" below, so it uses whatever the field
            // held at call time.
            k.danePlacowe.dodatekStazowyFR = Pomocnicze.ObjectToInt(txtDodatekStazowyFR.Text);

            kierowca = k;

            txtImiona.Text = k.imie;
            txtNazwisko.Text = k.nazwisko;
            txtNumer.Text = k.numer;
            txtDodatekStazowyFR.Text = "0";
            txtPZasadnicza.Text = Pomocnicze.LDouble(k.danePlacowe.pZasadnicza);
            txtDFunkcyjny.Text = Pomocnicze.LDouble(k.danePlacowe.dFunkcyjny);
            txtDStazowy.Text = Pomocnicze.LDouble(k.danePlacowe.dStazowy);
            // The cost, rate type, disability, education and contract indexes come from values not
            // set in this method, so they must match the list positions built in StartUp.
            cmbKosztyUzyskania.SelectedIndex = k.danePlacowe.kosztaUzyskania;
            cmbOkresRozliczeniowyIlosc.SelectedIndex = k.danePlacowe.okresRozliczeniowyIlosc - 1;
            // Unit 30 selects months (index 1); any other unit selects weeks.
            cmbOkresRozliczeniowyJednostka.SelectedIndex = (k.danePlacowe.okresRozliczeniowyJednostka == 30) ? 1 : 0;
            cmbSystemPracy.SelectedIndex = k.danePlacowe.systemPracy;
            cmbTypRozliczenia.SelectedIndex = k.danePlacowe.trybPracy;
            cmbTypNiepelnosprawnosci.SelectedIndex = k.niepelnosprawnosc;
            cmbWyplataCoIlosc.SelectedIndex = k.danePlacowe.coIleWyplataIlosc - 1;
            cmbWyksztalcenie.SelectedIndex = k.wyksztalcenie;
            txtWymiar.Text = k.danePlacowe.wymiar.ToString();
            // czasUmowy 0 selects "określony"; the same value is also the index into
            // cmbOkresUmowy, where 0 selects "1".
            cmbCzasUmowy.SelectedIndex = (k.umowa.czasUmowy == 0) ? 0 : 1;
            cmbOkresUmowy.SelectedIndex = k.umowa.czasUmowy;
            dtpZatrudnienie.SelectedDate = k.umowa.dataZawarcia;
            dtpRozpoczecie.SelectedDate = k.umowa.pierwszyDzienWPracy;
            txtPESEL.Text = k.pesel;
            txtNIP.Text = k.nip;
            txtNrDomu.Text = k.nrDomu;
            txtTelefon.Text = k.telefon;
            txtMiasto.Text = k.miasto;
            txtNrDowodu.Text = k.nrDowodu;
        }

        /// <summary>
        /// Reloads the benefits stored under placeholder -2 and rebinds the list box by resetting
        /// its source to null first.
        /// </summary>
        void UpdateSwiadczenia()
        {
             listaSwiadczen = Comms.WczytajDodatkoweSwiadczenia(-2, 0, connection);
             listaNazwSwiadczen = Pomocnicze.ListaNazwSwiadczen(listaSwiadczen);
             lbxSwiadczeniaDodatkowe.ItemsSource = null;
             lbxSwiadczeniaDodatkowe.ItemsSource = listaNazwSwiadczen;
        }

        /// <summary>
        /// Opens the benefit dialog for placeholder employee -2 with payment id -1. What it saves
        /// stays under -2 until confirm moves it.
        /// </summary>
        private void btnDodajSD_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia wd = new WindowDodatkoweSwiadczenia(zusAssistant, connection);
            wd.idPracownika = -2;
            wd.idPlatnosci = -1;
            wd.modify = false;
            wd.ShowDialog();
            UpdateSwiadczenia();
        }

        /// <summary>
        /// Does nothing without a selection; otherwise deletes by the id at the same index in
        /// listaSwiadczen and reloads.
        /// </summary>
        private void btnUsunSD_Click(object sender, RoutedEventArgs e)
        {
            if (lbxSwiadczeniaDodatkowe.SelectedIndex == -1)
                return;
            int id = listaSwiadczen[lbxSwiadczeniaDodatkowe.SelectedIndex].id;
            Comms.UsunDodatkoweSwiadczenia(id, 2, connection);
            UpdateSwiadczenia();
        }

        /// <summary>
        /// Same as adding but with modify set; no benefit id is passed to the dialog here.
        /// </summary>
        private void btnZmienSD_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia wd = new WindowDodatkoweSwiadczenia(zusAssistant, connection);
            wd.idPracownika = -2;
            wd.idPlatnosci = -1;
            wd.modify = true;
            wd.ShowDialog();
            UpdateSwiadczenia();
        }

        static string DodajParametry(SqlCeCommand comm, params object[] wartosci)
        {
            string[] nazwy = new string[wartosci.Length];
            for (int i = 0; i < wartosci.Length; i++)
            {
                nazwy[i] = "@p" + i;
                comm.Parameters.AddWithValue(nazwy[i], Convert.ToString(wartosci[i]));
            }
            return string.Join(", ", nazwy);
        }

        /// <summary>
        /// Inserts a PlaceKierowcy row for the driver only if none exists, taking most values from
        /// the form and fixed defaults.
        /// </summary>
        void UtworzPlace(int id)
        {
            SqlCeCommand comm = new SqlCeCommand();
            SqlCeDataReader dr;
            string OkresIlosc;
            // No period count selected means "1"; unit index 0 is stored as "7" and any other
            // index as "30".
            if (cmbOkresRozliczeniowyIlosc.SelectedIndex != -1)
                OkresIlosc = cmbOkresRozliczeniowyIlosc.SelectedItem.ToString();
            else
                OkresIlosc = "1";
            string OkresJednostka;
            if (cmbOkresRozliczeniowyJednostka.SelectedIndex == 0)
                OkresJednostka = "7";
            else
                OkresJednostka = "30";

            try
            {
                comm.Connection = connection;
                comm.CommandText = "select * from PlaceKierowcy where DriverID ='" + id + "';";
                dr = comm.ExecuteReader();

                // A row already exists for this driver, so nothing is inserted.
                if (dr.Read())
                    return;

                // Each value is bound by position to the column listed at the same place; the cost
                // combo index is saved as PodwyzszoneKosztaUzyskania, and the payment unit is
                // written as a fixed "30".
                comm.CommandText = "insert into PlaceKierowcy (DriverID, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Wymiar, Premia, CzasRozliczeniowyJednostka, CzasRozliczeniowyIlosc, PodwyzszoneKosztaUzyskania, CzyPrzyslugujeUlga, DniChorobowe, WykorzystanyUrlop, UzywacPodstawDefault, PodstawaChorobowe, PodstawaChoroboweHr, PodstawaZmienneSkladnikiUrlopowe, PodstawaPrzestoj, PrzestojJakPraca, CoIleWyplataJednostka, CoIleWyplataIlosc, DomyslnyDzienWolny, StawkaNaliczana, SystemPracy, UrlopPrzyslugujacy, PodnosDoUmowy, CzyFEP, CzyPracaNiemcy, CzyPracaNorwegia, CzyPracaFrancja, CzyPracaAustria, CzyPracaWlochy, CzyPracaHolandia) VALUES("
                                    + DodajParametry(comm,
                                    id, //Numer_ID
                                    txtPZasadnicza.Text, //PensjaZasadnicza
                                    txtDFunkcyjny.Text, //DodatekFunkcyjny
                                    txtDStazowy.Text, //Dodatek Stazowy
                                    txtWymiar.Text, //Wymiar
                                    "0", //Premia
                                    OkresJednostka, //CzasRozliczeniowyJednostka
                                    OkresIlosc, //CzasRozliczeniowyIlosc
                                    cmbKosztyUzyskania.SelectedIndex, //PodwyzszoneKosztaUzyskania
                                    Pomocnicze.CheckBoxToInt(chbUlga), //CzyPrzyslugujeUlga
                                    "0", //DniChorobowe
                                    "0", //WykorzystanyUrlop
                                    "1", //UzywacPodstawDefault
                                    "0", //PodstawaChorobowe
                                    "0", //PodstawaChoroboweHr
                                    "0", //PodstawaZmienneSkladnikiUrlopowe
                                    "0", //PodstawaPrzestoj
                                    "1", //PrzestojJakPraca
                                    "30", //CoIleWyplataJednostka
                                    Pomocnicze.ObjectToString(cmbWyplataCoIlosc.SelectedItem), //CoIleWyplataIlosc
                                    "6", //DomyslnyDzienWolny
                                    cmbTypRozliczenia.SelectedIndex, //StawkaNaliczana
                                    cmbSystemPracy.SelectedIndex, //SystemPracy
                                    "20", //UrlopPrzyslugujacy
                                    Pomocnicze.Bool2Int((bool)chbZawszePodnos.IsChecked), //PodnosDoUmowy
                                    Pomocnicze.CheckBoxToInt(chbFEP), //CzyFEP
                                    Pomocnicze.CheckBoxToInt(chbPracaNiemcy), //CzyPracaNiemcy
                                    Pomocnicze.CheckBoxToInt(chbPracaNorwegia), //CzyPracaNorwegia
                                    Pomocnicze.CheckBoxToInt(chbPracaFrancja), //CzyPracaFrancja
                                    Pomocnicze.CheckBoxToInt(chbPracaAustria), //CzyPracaAustria
                                    Pomocnicze.CheckBoxToInt(chbPracaWlochy), //CzyPracaWlochy
                                    Pomocnicze.CheckBoxToInt(chbPracaHolandia)) + ");"; //CzyPracaHolandia
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Errors are only shown; the caller carries on creating the other rows.
                MessageBox.Show(e.ToString());
            }
        }

        //Metoda obsługująca tworzenie umowy dla nowego kierowcy
        private void UtworzUmowe(int id)
        {
            // Inserts a contract row with named parameters. Unlike the pay and lump-sum rows,
            // there is no check for an existing row.
            SqlCeCommand command = new SqlCeCommand();
            // A default DateTime, saved as a short date string in the current culture.
            DateTime datazwolnienia = new DateTime();
            try
            {
                //date ustalam na nieistniejaca
                command.Connection = connection;

                command.CommandText = "insert into Umowa (IDPracownika, CzasUmowy, IloscMiesiecy, Stanowisko, DataZawarcia, DataRozpoczeciaPracy, DataZwolnienia) VALUES(@id, @czasUmowy, @iloscMiesiecy, @stanowisko, @dataZawarcia, @dataRozpoczecia, @dataZwolnienia);";
                command.Parameters.AddWithValue("@id", id);
                // The stored values are the display texts of the selected items. A missing
                // selection or cleared date throws and ends in the message box below.
                command.Parameters.AddWithValue("@czasUmowy", cmbCzasUmowy.SelectedItem.ToString());
                command.Parameters.AddWithValue("@iloscMiesiecy", cmbOkresUmowy.SelectedItem.ToString());
                command.Parameters.AddWithValue("@stanowisko", txtStanowisko.Text ?? "");
                command.Parameters.AddWithValue("@dataZawarcia", dtpZatrudnienie.SelectedDate.Value);
                command.Parameters.AddWithValue("@dataRozpoczecia", dtpRozpoczecie.SelectedDate.Value);
                command.Parameters.AddWithValue("@dataZwolnienia", datazwolnienia.ToShortDateString());
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Inserts a Ryczalty row only if the driver has none. Amounts are converted by
        /// ObjectToLDouble, flags come from the check boxes, and IdPlatnosci is "0".
        /// </summary>
        void UtworzRyczalt(int id)
        {
            SqlCeCommand comm = new SqlCeCommand();
            try
            {
                comm.Connection = connection;
                comm.CommandText = "select * from Ryczalty where IdPracownika ='" + id + "';";
                SqlCeDataReader dr = comm.ExecuteReader();
                if (dr.Read())
                    return;

                comm.CommandText = "insert into Ryczalty (IdPracownika, Nadgodziny, Dyzury, Nocne, PracaWTrudnychWarunkach, Sredniotygodniowe, NiS , CzyNadgodziny, CzyDyzury, CzyNocne, CzyPracaWTrudnychWarunkach, CzySredniotygodniowe, CzyNiS, IdPlatnosci, CzySkalowane) VALUES("
                                    + DodajParametry(comm,
                                    id, //IDPracownika
                                    Pomocnicze.ObjectToLDouble(txtRNadgodziny.Text), //Nadgodziny
                                    Pomocnicze.ObjectToLDouble(txtRDyzury.Text), //Dyzury
                                    Pomocnicze.ObjectToLDouble(txtRNocne.Text), //Nocne
                                    Pomocnicze.ObjectToLDouble(txtRTrudneWarunki.Text), //PracaWTrudnychWarunkach
                                    Pomocnicze.ObjectToLDouble(txtRSredniotygodniowe.Text), //Sredniotygodniowe
                                    Pomocnicze.ObjectToLDouble(txtRNiedzielnoSwiateczne.Text), //NiS
                                    Pomocnicze.CheckBoxToInt(chbRNadgodziny), //CzyNadgodziny
                                    Pomocnicze.CheckBoxToInt(chbRDyzury), //CzyDyzury
                                    Pomocnicze.CheckBoxToInt(chbRNocne), //CzyNocne
                                    Pomocnicze.CheckBoxToInt(chbRTrudneWarunki), //CzyPracaWTrudnychWarunkach
                                    Pomocnicze.CheckBoxToInt(chbRSredniotygodniowe), //CzySredniotygodniowe
                                    Pomocnicze.CheckBoxToInt(chbRNiedzielnoSwiateczne), //CzyNiS
                                    "0", //IdPlatnosci
                                    Pomocnicze.CheckBoxToInt(chbRCzyRyczaltSkalowany)) + ");"; //CzySkalowane
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Replaces the placeholder -2 with the real id on each in-memory payment and saves each
        /// one.
        /// </summary>
        void UtworzPlatnosciMikro(int id)
        {
            for(int i=0; i<listaPlatnosciMikro.Count; i++)
            {
                listaPlatnosciMikro[i].idPracownika = id;
                Comms.ZapiszPlatnoscMikro(listaPlatnosciMikro[i], connection, false);
            }
        }

        /// <summary>
        /// Checks the name, stashes the -2 benefits, inserts the driver and reads its id, then
        /// creates the dependent rows and returns the reloaded driver to the caller.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            Kierowca nowy = new Kierowca();
            int id = 0;

            // The connection is opened if needed but left open afterwards.
            if (connection.State == ConnectionState.Closed)
                connection.Open();

            // At least one of first name or surname must be non-blank.
            if (txtImiona.Text.Trim() == "" && txtNazwisko.Text.Trim() == "")
            {
                MessageBox.Show("Wprowadź imię lub nazwisko kierowcy");
                return;
            }

            // Benefits under -2 are read into memory and deleted there. They are re-saved under
            // the new id after success, or under -2 again if the insert fails.
            nowy.danePlacowe.dodatkoweSwiadczenia = Comms.WczytajDodatkoweSwiadczenia(-2, 0, connection);
            Comms.UsunDodatkoweSwiadczenia(-2, 0, connection);

            nowy.imie = txtImiona.Text;
            nowy.nazwisko = txtNazwisko.Text;
            nowy.numer = txtNumer.Text;
            nowy.ulica = txtUlica.Text;
            nowy.kod = txtKod.Text;
            nowy.miasto = txtMiasto.Text;
            nowy.gmina = txtGmina.Text;
            nowy.telefon = txtTelefon.Text;
            nowy.pesel = txtPESEL.Text;
            nowy.nip = txtNIP.Text;
            nowy.nrKonta = txtNrKonta.Text;
            nowy.nrDowodu = txtNrDowodu.Text;
            nowy.dowodWystawionyPrzez = txtDowodWystawionyPrzez.Text;

            nowy.niepelnosprawnosc = cmbTypNiepelnosprawnosci.SelectedIndex;
            nowy.wyksztalcenie = cmbWyksztalcenie.SelectedIndex;

            nowy.nrUbezpieczenia = txtNrUbezpieczenia.Text;
            // typ is always 0 here; typUmowy is 1 or 0 from the "no contract" check box.
            nowy.typ = 0;
            nowy.typUmowy = Pomocnicze.CheckBoxToInt(chbBrakUmowy);
            nowy.nrDomu = txtNrDomu.Text;
            nowy.nrLokalu = txtNrLokalu.Text;

            SqlCeCommand comm = new SqlCeCommand();

            try
            {
                comm.Connection = connection;
                // IDUS and zatrudnienie are not taken from the form; they keep the values a new
                // Kierowca starts with.
                comm.CommandText = "insert into Kierowcy (Imie, Nazwisko, Ulica, Kod, Miasto, PESEL, NIP, Numer, NumerKonta, Typ, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, Niepelnosprawnosc, NrDowodu, DowodWystawionyPrzez, TypUmowy, IDUrzadSkarbowy, Wyksztalcenie, Zatrudnienie) VALUES("
                                    + DodajParametry(comm,
                                    nowy.imie, //Imie
                                    nowy.nazwisko, //Nazwisko
                                    nowy.ulica, //Ulica
                                    nowy.kod, //Kod 
                                    nowy.miasto, //Miasto
                                    nowy.pesel, //PESEL
                                    nowy.nip, //NIP
                                    nowy.numer, //Numer karty
                                    nowy.nrKonta, //Numer Konta Bankowego
                                    nowy.typ.ToString(), //Typ
                                    nowy.nrDomu, //NumerDomu
                                    nowy.nrLokalu, //NumerLokalu
                                    nowy.nrUbezpieczenia, //NrUbezpieczenia
                                    nowy.gmina, //Gmina
                                    nowy.telefon, //Telefon
                                    nowy.niepelnosprawnosc, //Niepelnosprawnosc
                                    nowy.nrDowodu, //NrDowodu
                                    nowy.dowodWystawionyPrzez, //DowodWystawionyPrzez
                                    nowy.typUmowy, //TypUmowy
                                    nowy.IDUS, //IDUrzadSkarbowy
                                    nowy.wyksztalcenie, //Wyksztalcenie
                                    nowy.zatrudnienie) + ");"; //Zatrudnienie
                comm.ExecuteNonQuery();

                // @@IDENTITY returns the last identity generated on this connection, so it must
                // run on the same connection right after the insert.
                comm = new SqlCeCommand ("select @@IDENTITY;",connection);
                id = int.Parse(comm.ExecuteScalar().ToString()); 
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
                // Restores the benefits under -2 so they survive a failed insert; the window stays
                // open.
                Comms.ZapiszDodatkoweSwiadczenia(-1, -2, 0, nowy.danePlacowe.dodatkoweSwiadczenia, connection);
                return;
            }

            // Each helper catches its own errors, so a failure in one does not stop the others,
            // and the window still closes with created set.
            UtworzPlace(id);
            UtworzUmowe(id);
            UtworzRyczalt(id);
            UtworzPlatnosciMikro(id);
            Comms.ZapiszDodatkoweSwiadczenia(-1,id, 0, nowy.danePlacowe.dodatkoweSwiadczenia,connection);

            ID = id;
            created = true;
            // Replaces the prefilled object with the driver as read back from the database.
            kierowca = Comms.WczytajKierowceFull(id,connection,ci);
            Close();
        }

        /// <summary>
        /// Toggles by the button text: "Szczegóły" expands to 397 and changes the text to "Zwiń",
        /// anything else collapses to 200.
        /// </summary>
        private void btnDetale_Click(object sender, RoutedEventArgs e)
        {
            if (btnDetale.Content.ToString() == "Szczegóły")
            {
                this.Height = 397;
                btnDetale.Content = "Zwiń";
            }
            else
            {
                this.Height = 200;
                btnDetale.Content = "Szczegóły";
            }
        }

        /// <summary>
        /// Adds a payment only if the dialog reports done. Its local id is one above the current
        /// maximum, so ids 1, 2, 5 give 6, and an empty list gives 1.
        /// </summary>
        private void btnDodajPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            WindowPlatnoscMikro wm = new WindowPlatnoscMikro();
            wm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wm.ShowDialog();
            if (wm.done)
            {
                PlatnosciMikro pm = new PlatnosciMikro();
                pm.brutto = wm.brutto;
                pm.data = wm.data;
                pm.wysokosc = wm.netto;
                pm.dodatki = wm.dodatki;
                pm.idPracownika = -2;
                pm.id = listaPlatnosciMikro.Count == 0 ? 1 : listaPlatnosciMikro.Max(p => p.id) + 1;
                listaPlatnosciMikro.Add(pm);
                WypelnijDgSekret();
            }
        }

        /// <summary>
        /// Column 2 of the selected grid row holds the payment id, which is used to find the list
        /// entry. The grid is rebuilt even if the dialog was cancelled.
        /// </summary>
        private void btnZmienPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                DataRowView temp = (DataRowView)dgKSecret.SelectedItem;
                int id = int.Parse(temp[2].ToString());
                PlatnosciMikro pm = new PlatnosciMikro();
                int index = -1;

                // No break is used; the last entry with the id wins, which is the only one while
                // ids stay unique.
                for (int i = 0; i < listaPlatnosciMikro.Count; i++)
                {
                    if (listaPlatnosciMikro[i].id == id)
                    {
                        pm = listaPlatnosciMikro[i];
                        index = i;
                    }
                }

                if (index > -1)
                {
                    WindowPlatnoscMikro wm = new WindowPlatnoscMikro(pm);
                    wm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    wm.ShowDialog();
                    if (wm.done)
                    {
                        listaPlatnosciMikro[index].brutto = wm.brutto;
                        listaPlatnosciMikro[index].data = wm.data;
                        listaPlatnosciMikro[index].wysokosc = wm.netto;
                        listaPlatnosciMikro[index].dodatki = wm.dodatki;
                        listaPlatnosciMikro[index].idPracownika = -2;
                        listaPlatnosciMikro[index].id = id;
                    }

                    WypelnijDgSekret();
                }
            }
        }

        /// <summary>
        /// Removes the first payment with the selected row's id, then rebuilds the grid.
        /// </summary>
        private void btnUsunPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                DataRowView temp = (DataRowView)dgKSecret.SelectedItem;
                int id = int.Parse(temp[2].ToString());
                PlatnosciMikro pm = new PlatnosciMikro();

                for (int i = 0; i < listaPlatnosciMikro.Count; i++)
                {
                    if (listaPlatnosciMikro[i].id == id)
                    {
                        listaPlatnosciMikro.RemoveAt(i);
                        break;
                    }
                }

                WypelnijDgSekret();
            }
        }

        /// <summary>
        /// Rebuilds the PlaceMikro table from the in-memory list, then resets ItemsSource so the
        /// grid rebinds.
        /// </summary>
        void WypelnijDgSekret()
        {
            ewidencja.Tables["PlaceMikro"].Clear();

            DataRow tempRow;
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                tempRow = ewidencja.Tables["PlaceMikro"].NewRow();
                tempRow["ID"] = listaPlatnosciMikro[i].id;
                tempRow["Data"] = listaPlatnosciMikro[i].data.ToShortDateString();
                tempRow["Wysokosc"] = listaPlatnosciMikro[i].wysokosc;
                tempRow["Brutto"] = listaPlatnosciMikro[i].brutto;
                tempRow["Dodatki"] = listaPlatnosciMikro[i].dodatki;
                ewidencja.Tables["PlaceMikro"].Rows.Add(tempRow);
            }

            dgKSecret.ItemsSource = null;
            dgKSecret.ItemsSource = ewidencja.PlaceMikro;
        }

        /// <summary>
        /// Only reachable while an item is selected, so the index is valid; the chosen existing
        /// driver goes back with created left false.
        /// </summary>
        private void btnPrzypisz_Click(object sender, RoutedEventArgs e)
        {
            kierowca = listaKierowcow[lbxWorkers.SelectedIndex];
            Znaleziono = true;
            przypisano = true;
            Close();
        }

        /// <summary>
        /// Tells the caller to skip this and any remaining drivers.
        /// </summary>
        private void btnSkipAll_Click(object sender, RoutedEventArgs e)
        {
            skipAll = true;
            Close();
        }

        /// <summary>
        /// Shows the assign button only while a driver is selected.
        /// </summary>
        private void lbxWorkers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxWorkers.SelectedIndex != -1)
            {
                btnPrzypisz.Visibility = Visibility.Visible;
            }
            else
            {
                btnPrzypisz.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Normalizes the integer field through the shared helper when it loses focus.
        /// </summary>
        private void txtDodatekStazowyFR_LostFocus(object sender, RoutedEventArgs e)
        {
            Pomocnicze.PoprawkaTextBoxaInt(sender);
        }
    }
}
