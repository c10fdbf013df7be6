/*
 * Builds a new driver from an XML report, or from a driver handed in by the caller, and shows it
 * in an editable form. The caller can instead assign one of the listed existing drivers or skip
 * all. On confirm, the personal data goes into Kierowcy. The identity of that row then keys the
 * pay, contract, flat-rate, micro-payment and additional-benefit rows. Until then, benefits and
 * micro payments are held under the placeholder employee id -2. The caller reads created, ID,
 * kierowca, przypisano, Znaleziono and skipAll after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Xml.Linq;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowImportKierowcy.xaml
    /// </summary>
    public partial class WindowImportKierowcy : Window
    {
        /// <summary>
        /// Replaced by the instance passed to the main constructor; it is handed to
        /// WindowDodatkoweSwiadczenia.
        /// </summary>
        ZUSAssistant zusAssistant = new ZUSAssistant();

        /// <summary>
        /// Result and mode flags. created is set after a successful insert, przypisano and
        /// Znaleziono after assigning an existing driver, and skipAll by the skip-all button.
        /// toOknoZbiorcze controls the skip-all button, stillMiejsce enables confirming, and
        /// brakloMiejsca is always its inverse. czyPrzekazanoKierowce picks the data source in
        /// NewKierowca.
        /// </summary>
        public bool toOknoZbiorcze, stillMiejsce, Znaleziono, przypisano, czyPrzekazanoKierowce, created, skipAll, brakloMiejsca;

        /// <summary>
        /// Replaced by the caller's connection; btnZatwierdz_Click opens it if it is closed.
        /// </summary>
        SqlCeConnection connection = new SqlCeConnection();

        /// <summary>
        /// Benefits loaded for the placeholder employee; the delete handler indexes it with the
        /// list box selection.
        /// </summary>
        List<DodatkoweSwiadczenie> listaSwiadczen = new List<DodatkoweSwiadczenie>();
        /// <summary>
        /// Names shown in lbxSwiadczeniaDodatkowe; the delete handler assumes they are in the same
        /// order as listaSwiadczen.
        /// </summary>
        List<string> listaNazwSwiadczen = new List<string>();
        /// <summary>
        /// Micro payments kept only in memory with idPracownika -2 until UtworzPlatnosciMikro saves
        /// them under the new id.
        /// </summary>
        List<PlatnosciMikro> listaPlatnosciMikro = new List<PlatnosciMikro>();
        /// <summary>
        /// Item source for cmbKosztyUzyskania; the selected index, not the text, is what gets
        /// stored.
        /// </summary>
        List<string> listaKosztowUzyskania = new List<string>();

        // do obslugi tabeli DataGrid
        DSEwidencja ewidencja = new DSEwidencja();

        /// <summary>
        /// NewKierowca reads the first element of each tag from this report.
        /// </summary>
        System.Xml.XmlDocument raport = new System.Xml.XmlDocument();
        /// <summary>
        /// Existing drivers in the same order as the items in lbxWorkers, so a list box index picks
        /// the matching driver.
        /// </summary>
        List<Kierowca> listaKierowcow = new List<Kierowca>();
        List<ListBoxItem> listaItemow = new List<ListBoxItem>();
        /// <summary>
        /// Holds the prefilled draft after NewKierowca. After a save it holds the record reloaded
        /// from the database, and after an assignment the chosen existing driver.
        /// </summary>
        public Kierowca kierowca = new Kierowca();
        /// <summary>
        /// Source for NewKierowca only when czyPrzekazanoKierowce is true.
        /// </summary>
        public Kierowca kierowcaPrzekazany = new Kierowca();

        /// <summary>
        /// Used as the first working day; the contract date is set one day earlier.
        /// </summary>
        public DateTime startEwidencji;

        /// <summary>
        /// Identity of the inserted Kierowcy row; set only when the whole confirm path gets past
        /// the insert.
        /// </summary>
        public int ID;

        /// <summary>
        /// Culture passed to WczytajKierowceFull when reloading the saved driver.
        /// </summary>
        System.Globalization.CultureInfo ci;

        /// <summary>
        /// Only loads the XAML; the lists stay empty and the form is not prefilled.
        /// </summary>
        public WindowImportKierowcy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent. The combo boxes are then filled before
        /// UstawOknoNewKierowca calls NewKierowca, because NewKierowca sets SelectedIndex values
        /// that need existing items.
        /// </summary>
        public WindowImportKierowcy(XmlDocument doc, List<Kierowca> lk, bool miejsce, bool oknoZbiorcze, ZUSAssistant zus, DateTime start, SqlCeConnection con, System.Globalization.CultureInfo c)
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
            ZmienTabeleKosztowUzyskania();
            UstawOknoNewKierowca();

            // Stays hidden until lbxWorkers_SelectionChanged sees a selection.
            btnPrzypisz.Visibility = System.Windows.Visibility.Collapsed;

            // Without room the confirm button is disabled, leaving only assigning, skipping or
            // closing the window.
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

            // Skip-all is offered only when the window runs for a batch of drivers.
            if (toOknoZbiorcze)
                btnSkipAll.Visibility = System.Windows.Visibility.Visible;
            else
                btnSkipAll.Visibility = System.Windows.Visibility.Collapsed;

            zusAssistant = zus;
            // Content is set to "Zwiń" so the following toggle switches the window to its
            // collapsed 200-pixel height with the "Detale" label.
            btnDetale.Content = "Zwiń";
            btnDetale_Click(null, null);
        }

        /// <summary>
        /// Builds four options in a fixed order: the base cost, the base cost times (1 + increase),
        /// "20%" and "0". For example, base 100 with increase 0.25 gives 100 and 125, formatted by
        /// LDouble. ItemsSource is set to null before reassigning so the combo box rebinds to the
        /// cleared and refilled list.
        /// </summary>
        private void ZmienTabeleKosztowUzyskania()
        {
            listaKosztowUzyskania.Clear();
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Properties.Settings.Default.KosztUzyskania));
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania)));
            listaKosztowUzyskania.Add("20%");
            listaKosztowUzyskania.Add("0");
            cmbKosztyUzyskania.ItemsSource = null;
            cmbKosztyUzyskania.ItemsSource = listaKosztowUzyskania;
            cmbKosztyUzyskania.Items.Refresh();
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        //Uaktualnienie okna w przypadku dodania nowego kierowcy
        private void UstawOknoNewKierowca()
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;
                listaItemow.Add(it);
            }
            lbxWorkers.ItemsSource = listaItemow;
            NewKierowca();
        }

        //Wypełnienie list wyboru
        private void StartUp()
        {
            // Values 1 to 12, so a count n sits at index n-1, as NewKierowca assumes.
            cmbOkresRozliczeniowyIlosc.ItemsSource = Enumerable.Range(1, 12).ToList();
            // Payout counts "1" to "12" as text; again index = value - 1.
            cmbWyplataCoIlosc.ItemsSource = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };

            // Contract lengths 1 to 60 months as text.
            for (int i = 1; i < 61; i++)
                cmbOkresUmowy.Items.Add(i.ToString());

            // Index 0 is stored as unit 7 and index 1 as 30 by UtworzPlace; NewKierowca maps 30
            // back to index 1.
            cmbOkresRozliczeniowyJednostka.ItemsSource = new List<string>() { "tygodnie", "miesiące" };
            // Order matches the system codes 0, 1 and 2 produced by the switch in NewKierowca.
            cmbSystemPracy.ItemsSource = new List<string>() { "podstawowy", "równoważny", "zadaniowy" };
            cmbTypNiepelnosprawnosci.ItemsSource = new List<string>() { "brak", "niski stopień", "wysoki stopień" };
            cmbWyksztalcenie.ItemsSource = new List<string>() { "podstawowe", "zas. zawodowe", "śr. zawodowe", "zas. + śr. zawodowe", "średnie", "policealne", "wyższe" };
            cmbCzasUmowy.ItemsSource = new List<string>() { "określony", "nieokreślony" };
            // These cost labels are replaced by ZmienTabeleKosztowUzyskania right after StartUp in
            // the main constructor.
            cmbKosztyUzyskania.ItemsSource = new List<string>() { "111,25", "139,06", "20%", "0" };
            cmbTypRozliczenia.ItemsSource = new List<string>() { "miesięcznie", "godzinowo" };
        }

        // nowy kierowca...
        public void NewKierowca()
        {
            Kierowca k = new Kierowca();
            if (!czyPrzekazanoKierowce)
            {
                //imie...
                string temp = "";
                // Each text value has its first and last characters removed, so a 5-character text
                // keeps its middle 3. A text shorter than 2 characters makes Remove throw.
                temp = raport.GetElementsByTagName("Imie")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.imie = temp;

                //nazwisko...
                temp = raport.GetElementsByTagName("Nazwisko")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.nazwisko = temp;

                temp = raport.GetElementsByTagName("NumerKarty")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.numer = temp;

                //NIP...
                temp = raport.GetElementsByTagName("NIP")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.nip = temp;

                //PESEL...
                temp = raport.GetElementsByTagName("PESEL")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.pesel = temp;

                //telefon...
                temp = raport.GetElementsByTagName("Telefon")[0].InnerText;
                temp = temp.Remove(0, 1);
                temp = temp.Remove(temp.Length - 1, 1);
                k.telefon = temp;

                temp = raport.GetElementsByTagName("Placa")[0].InnerText;
                // The pay text is normalised by ObjectToLDouble before double.Parse reads it.
                k.danePlacowe.pZasadnicza = double.Parse(Pomocnicze.ObjectToLDouble(temp));

                temp = raport.GetElementsByTagName("Etat")[0].InnerText;
                // Integer division: 480 gives 8, and 450 gives 7. Any value below 60 gives 0,
                // which the default further down replaces.
                k.danePlacowe.wymiar = int.Parse(temp) / 60;

                temp = raport.GetElementsByTagName("SystemPracy")[0].InnerText;
                // Any unrecognised value falls back to 0, the same as spPodstawowy.
                switch (temp)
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

                //data...
                k.danePlacowe.okresRozliczeniowyIlosc = 1;
                // Report drivers get a settlement period of 1 × 30 and a payout of 1 × 30; 30
                // selects the second unit entry in the form.
                k.danePlacowe.okresRozliczeniowyJednostka = 30;
                k.danePlacowe.coIleWyplataIlosc = 1;
                k.danePlacowe.coIleWyplataJednostka = 30;
                k.umowa.dataZawarcia = startEwidencji.AddDays(-1);
                k.umowa.pierwszyDzienWPracy = startEwidencji;
            }
            else
            {
                // A passed driver supplies its own fields, but the contract dates are still
                // derived from startEwidencji.
                k.imie = kierowcaPrzekazany.imie;
                k.nazwisko = kierowcaPrzekazany.nazwisko;
                k.numer = kierowcaPrzekazany.numer;
                k.danePlacowe.okresRozliczeniowyIlosc = kierowcaPrzekazany.danePlacowe.okresRozliczeniowyIlosc;
                k.danePlacowe.okresRozliczeniowyJednostka = kierowcaPrzekazany.danePlacowe.okresRozliczeniowyJednostka;
                k.danePlacowe.coIleWyplataIlosc = 1;
                // The payout unit is capped at 30, so a source unit of 7 stays 7 and 30 stays 30.
                k.danePlacowe.coIleWyplataJednostka = Math.Min(30, kierowcaPrzekazany.danePlacowe.okresRozliczeniowyJednostka);
                k.danePlacowe.pZasadnicza = kierowcaPrzekazany.danePlacowe.pZasadnicza;
                k.nip = kierowcaPrzekazany.nip;
                k.pesel = kierowcaPrzekazany.pesel;
                k.telefon = kierowcaPrzekazany.telefon;
                k.danePlacowe.wymiar = kierowcaPrzekazany.danePlacowe.wymiar;
                k.danePlacowe.systemPracy = kierowcaPrzekazany.danePlacowe.systemPracy;
                k.umowa.dataZawarcia = startEwidencji.AddDays(-1);
                k.umowa.pierwszyDzienWPracy = startEwidencji;
            }

            // A zero base pay is replaced by the minimum wage from settings, and the allowances
            // and bonus are reset to 0.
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
            kierowca = k;

            txtImiona.Text = k.imie;
            txtNazwisko.Text = k.nazwisko;
            txtNumer.Text = k.numer;
            txtPZasadnicza.Text = Pomocnicze.LDouble(k.danePlacowe.pZasadnicza);
            txtDFunkcyjny.Text = Pomocnicze.LDouble(k.danePlacowe.dFunkcyjny);
            txtDStazowy.Text = Pomocnicze.LDouble(k.danePlacowe.dStazowy);
            // Stored numbers are used directly as combo indices, so each combo's item order must
            // match its stored codes.
            cmbKosztyUzyskania.SelectedIndex = k.danePlacowe.kosztaUzyskania;
            // A count of 1 selects index 0, which is the item 1.
            cmbOkresRozliczeniowyIlosc.SelectedIndex = k.danePlacowe.okresRozliczeniowyIlosc - 1;
            // Unit 30 selects the second entry; every other unit selects the first.
            cmbOkresRozliczeniowyJednostka.SelectedIndex = k.danePlacowe.okresRozliczeniowyJednostka == 30 ? 1 : 0;
            cmbSystemPracy.SelectedIndex = k.danePlacowe.systemPracy;
            cmbTypRozliczenia.SelectedIndex = k.danePlacowe.trybPracy;
            cmbTypNiepelnosprawnosci.SelectedIndex = k.niepelnosprawnosc;
            cmbWyplataCoIlosc.SelectedIndex = k.danePlacowe.coIleWyplataIlosc - 1;
            cmbWyksztalcenie.SelectedIndex = k.wyksztalcenie;

            txtWymiar.Text = k.danePlacowe.wymiar.ToString();
            // czasUmowy 0 selects the first contract type and any other value the second. The same
            // number is reused as the month-list index.
            cmbCzasUmowy.SelectedIndex = (k.umowa.czasUmowy == 0 ? 0 : 1);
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

        //Metody obsługi dodatkowych świadczeń
        private void UpdateSwiadczenia()
        {
            listaSwiadczen = Pomocnicze.WczytajDodatkoweSwiadczenia(-2, 0, connection); // 2 po to, zeby niemozliwe bylo to ze w bazie w tabeli juz taki zaklepany jest ;)
            listaNazwSwiadczen = Pomocnicze.ListaNazwSwiadczen(listaSwiadczen);
            lbxSwiadczeniaDodatkowe.ItemsSource = null;
            lbxSwiadczeniaDodatkowe.ItemsSource = listaNazwSwiadczen;
        }

        /// <summary>
        /// Opens the benefits editor for the placeholder employee and no payment. Because
        /// ShowDialog is modal, the reload runs only after the editor closes.
        /// </summary>
        private void btnDodajSD_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia win = new WindowDodatkoweSwiadczenia(zusAssistant, this.connection);
            win.idPracownika = -2;
            win.idPlatnosci = -1;
            win.modify = false;
            win.ShowDialog();

            UpdateSwiadczenia();
        }

        private void btnUsunSD_Click(object sender, RoutedEventArgs e)
        {
            if (lbxSwiadczeniaDodatkowe.SelectedIndex == -1)
                return;
            // The selected index is mapped to a benefit id through listaSwiadczen.
            int id = listaSwiadczen[lbxSwiadczeniaDodatkowe.SelectedIndex].id;
            Pomocnicze.UsunDodatkoweSwiadczenia(id, 2, connection);
            UpdateSwiadczenia();
        }

        /// <summary>
        /// Same as adding but with modify set; the selected benefit is not passed to the editor.
        /// </summary>
        private void btnZmienSD_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia win = new WindowDodatkoweSwiadczenia(zusAssistant, this.connection);
            win.idPracownika = -2;
            win.idPlatnosci = -1;
            win.modify = true;
            win.ShowDialog();

            UpdateSwiadczenia();
        }

        //Metoda obsługująca tworzenie danych płacowych dla nowego kierowcy
        private void UtworzPlace(int id)
        {
            SqlCeCommand command = new SqlCeCommand();
            string ilosc;
            string jednostka;
            // With no selection the count defaults to "1".
            if (cmbOkresRozliczeniowyIlosc.SelectedIndex != -1)
                ilosc = cmbOkresRozliczeniowyIlosc.SelectedItem.ToString();
            else
                ilosc = "1";

            // Index 0 is weeks, stored as 7. Any other index, including no selection, is stored as
            // 30.
            if (cmbOkresRozliczeniowyJednostka.SelectedIndex == 0)
                jednostka = "7";
            else
                jednostka = "30";
            try
            {
                command.Connection = connection;

                //czy w tabeli nie istnieja przypadkiem jakies dane takiego kierowcy
                command.CommandText = "select * from PlaceKierowcy where DriverID ='" + id + "';";
                SqlCeDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    return;
                }

                // Besides the form values, the insert writes fixed defaults for the bonus, sick
                // days, used leave, downtime settings, the payout unit of 30, the default day off
                // and the leave entitlement.
                command.CommandText = "insert into PlaceKierowcy (DriverID, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Wymiar, Premia, CzasRozliczeniowyJednostka, CzasRozliczeniowyIlosc, PodwyzszoneKosztaUzyskania, CzyPrzyslugujeUlga, DniChorobowe, WykorzystanyUrlop, UzywacPodstawDefault, PodstawaChorobowe, PodstawaChoroboweHr, PodstawaZmienneSkladnikiUrlopowe, PodstawaPrzestoj, PrzestojJakPraca, CoIleWyplataJednostka, CoIleWyplataIlosc, DomyslnyDzienWolny, StawkaNaliczana, SystemPracy, UrlopPrzyslugujacy, PodnosDoUmowy, CzyFEP) VALUES(@id, @pZasadnicza, @dFunkcyjny, @dStazowy, @wymiar, '0', @jednostka, @ilosc, @koszty, @ulga, '0','0','1','0','0','0','0','1','30', @wyplataCo, '6', @stawka, @systemPracy, '20', @podnos, @fep);";
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@pZasadnicza", txtPZasadnicza.Text ?? "");
                command.Parameters.AddWithValue("@dFunkcyjny", txtDFunkcyjny.Text ?? "");
                command.Parameters.AddWithValue("@dStazowy", txtDStazowy.Text ?? "");
                command.Parameters.AddWithValue("@wymiar", txtWymiar.Text ?? "");
                command.Parameters.AddWithValue("@jednostka", jednostka);
                command.Parameters.AddWithValue("@ilosc", ilosc);
                // Stores the index of the cost option, so the order built in
                // ZmienTabeleKosztowUzyskania is what the number refers to.
                command.Parameters.AddWithValue("@koszty", cmbKosztyUzyskania.SelectedIndex);
                command.Parameters.AddWithValue("@ulga", Pomocnicze.CheckBoxToInt(chbUlga));
                command.Parameters.AddWithValue("@wyplataCo", (object)Pomocnicze.ObjectToString(cmbWyplataCoIlosc.SelectedItem) ?? "");
                command.Parameters.AddWithValue("@stawka", cmbTypRozliczenia.SelectedIndex);
                command.Parameters.AddWithValue("@systemPracy", cmbSystemPracy.SelectedIndex);
                // IsChecked is a nullable bool; the cast throws if it is null.
                command.Parameters.AddWithValue("@podnos", Pomocnicze.Bool2Int((bool)chbZawszePodnos.IsChecked));
                command.Parameters.AddWithValue("@fep", Pomocnicze.CheckBoxToInt(chbFEP));
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        //Metoda obsługująca tworzenie umowy dla nowego kierowcy
        private void UtworzUmowe(int id)
        {
            SqlCeCommand command = new SqlCeCommand();
            // new DateTime() is DateTime.MinValue; its short-date text is what gets written as the
            // dismissal date.
            DateTime datazwolnienia = new DateTime();
            try
            {
                //date ustalam na nieistniejaca
                command.Connection = connection;

                command.CommandText = "insert into Umowa (IDPracownika, CzasUmowy, IloscMiesiecy, Stanowisko, DataZawarcia, DataRozpoczeciaPracy, DataZwolnienia) VALUES(@id, @czasUmowy, @iloscMiesiecy, @stanowisko, @dataZawarcia, @dataRozpoczecia, @dataZwolnienia);";
                command.Parameters.AddWithValue("@id", id);
                // With no selection in either combo, or an empty date picker, the exception lands
                // in the catch below and no contract row is written.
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

        //Metoda obsługująca tworzenie ryczałtu dla nowego kierowcy
        private void UtworzRyczalt(int id)
        {
            SqlCeCommand command = new SqlCeCommand();
            try
            {
                command.Connection = connection;

                command.CommandText = "select * from Ryczalty where IdPracownika ='" + id + "';";
                SqlCeDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    return;
                }

                command.CommandText = "insert into Ryczalty (IdPracownika, Nadgodziny, Dyzury, Nocne, PracaWTrudnychWarunkach, Sredniotygodniowe, NiS , CzyNadgodziny, CzyDyzury, CzyNocne, CzyPracaWTrudnychWarunkach, CzySredniotygodniowe, CzyNiS, IdPlatnosci, CzySkalowane) VALUES(@id, @nadgodziny, @dyzury, @nocne, @trudneWarunki, @sredniotygodniowe, @nis, @czyNadgodziny, @czyDyzury, @czyNocne, @czyTrudneWarunki, @czySredniotygodniowe, @czyNis, '0', @czySkalowane);";
                command.Parameters.AddWithValue("@id", id);
                // Amounts go through ObjectToLDouble, and a null result is replaced with an empty
                // string.
                command.Parameters.AddWithValue("@nadgodziny", (object)Pomocnicze.ObjectToLDouble(txtRNadgodziny.Text) ?? "");
                command.Parameters.AddWithValue("@dyzury", (object)Pomocnicze.ObjectToLDouble(txtRDyzury.Text) ?? "");
                command.Parameters.AddWithValue("@nocne", (object)Pomocnicze.ObjectToLDouble(txtRNocne.Text) ?? "");
                command.Parameters.AddWithValue("@trudneWarunki", (object)Pomocnicze.ObjectToLDouble(txtRTrudneWarunki.Text) ?? "");
                command.Parameters.AddWithValue("@sredniotygodniowe", (object)Pomocnicze.ObjectToLDouble(txtRSredniotygodniowe.Text) ?? "");
                command.Parameters.AddWithValue("@nis", (object)Pomocnicze.ObjectToLDouble(txtRNiedzielnoSwiateczne.Text) ?? "");
                command.Parameters.AddWithValue("@czyNadgodziny", Pomocnicze.CheckBoxToInt(chbRNadgodziny));
                command.Parameters.AddWithValue("@czyDyzury", Pomocnicze.CheckBoxToInt(chbRDyzury));
                command.Parameters.AddWithValue("@czyNocne", Pomocnicze.CheckBoxToInt(chbRNocne));
                command.Parameters.AddWithValue("@czyTrudneWarunki", Pomocnicze.CheckBoxToInt(chbRTrudneWarunki));
                command.Parameters.AddWithValue("@czySredniotygodniowe", Pomocnicze.CheckBoxToInt(chbRSredniotygodniowe));
                command.Parameters.AddWithValue("@czyNis", Pomocnicze.CheckBoxToInt(chbRNiedzielnoSwiateczne));
                command.Parameters.AddWithValue("@czySkalowane", Pomocnicze.CheckBoxToInt(chbRCzyRyczaltSkalowany));
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        //Metoda obsługująca tworzenie platności mikro dla nowego kierowcy
        private void UtworzPlatnosciMikro(int id) //dodanie platnosci mikro dla nowego pracownika
        {
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                listaPlatnosciMikro[i].idPracownika = id;
                Pomocnicze.ZapiszPlatnoscMikro(listaPlatnosciMikro[i], connection, false);
            }
        }

        /// <summary>
        /// Validates the name and inserts Kierowcy, then reads the new identity. Pay, contract,
        /// flat rate, micro payments and benefits are saved under that identity, and the full
        /// record is reloaded for the caller.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            Kierowca k = new Kierowca();
            // Set from the identity read after the insert; if either throws, the method returns
            // before the pay, contract, allowance, payment and benefit steps.
            int mojeNajLepszeID = 0;

            // Only a closed connection is opened; other states are used as they are.
            if (connection.State == System.Data.ConnectionState.Closed)
                connection.Open();

            // At least one of first name or surname must be non-blank.
            if ((txtImiona.Text.Trim() == "") && (txtNazwisko.Text.Trim() == ""))
            {
                MessageBox.Show("Wprowadź imię lub nazwisko kierowcy");
                return;
            }
            k.imie = txtImiona.Text;
            k.nazwisko = txtNazwisko.Text;
            k.numer = txtNumer.Text;
            k.ulica = txtUlica.Text;
            k.nrDomu = txtNrDomu.Text;
            k.nrLokalu = txtNrLokalu.Text;
            k.kod = txtKod.Text;
            k.miasto = txtMiasto.Text;
            k.gmina = txtGmina.Text;
            k.telefon = txtTelefon.Text;
            k.pesel = txtPESEL.Text;
            k.nip = txtNIP.Text;
            k.nrKonta = txtNrKonta.Text;
            k.nrDowodu = txtNrDowodu.Text;
            k.dowodWystawionyPrzez = txtDowodWystawionyPrzez.Text;
            k.niepelnosprawnosc = cmbTypNiepelnosprawnosci.SelectedIndex;
            k.wyksztalcenie = cmbWyksztalcenie.SelectedIndex;
            k.nrUbezpieczenia = txtNrUbezpieczenia.Text;
            // The type is always 0 here, and the contract type comes from the "no contract" check
            // box.
            k.typ = 0;
            k.typUmowy = Pomocnicze.CheckBoxToInt(chbBrakUmowy);

            //dodanie do bazy danych
            SqlCeCommand command = new SqlCeCommand();

            try
            {
                command.Connection = connection;
                //dodaj DANE OSOBOWE KIEROWCY do bazy danych
                command.CommandText = "insert into Kierowcy (Imie, Nazwisko, Ulica, Kod, Miasto, PESEL, NIP, Numer, NumerKonta, Typ, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, Niepelnosprawnosc, NrDowodu, DowodWystawionyPrzez, TypUmowy, IDUrzadSkarbowy, Wyksztalcenie, Zatrudnienie) VALUES(@imie, @nazwisko, @ulica, @kod, @miasto, @pesel, @nip, @numer, @nrKonta, @typ, @nrDomu, @nrLokalu, @nrUbezpieczenia, @gmina, @telefon, @niepelnosprawnosc, @nrDowodu, @dowodWystawionyPrzez, @typUmowy, @idus, @wyksztalcenie, @zatrudnienie);";
                command.Parameters.AddWithValue("@imie", k.imie ?? "");
                command.Parameters.AddWithValue("@nazwisko", k.nazwisko ?? "");
                command.Parameters.AddWithValue("@ulica", k.ulica ?? "");
                command.Parameters.AddWithValue("@kod", k.kod ?? "");
                command.Parameters.AddWithValue("@miasto", k.miasto ?? "");
                command.Parameters.AddWithValue("@pesel", k.pesel ?? "");
                command.Parameters.AddWithValue("@nip", k.nip ?? "");
                command.Parameters.AddWithValue("@numer", k.numer ?? "");
                command.Parameters.AddWithValue("@nrKonta", k.nrKonta ?? "");
                command.Parameters.AddWithValue("@typ", k.typ.ToString());
                command.Parameters.AddWithValue("@nrDomu", k.nrDomu ?? "");
                command.Parameters.AddWithValue("@nrLokalu", k.nrLokalu ?? "");
                command.Parameters.AddWithValue("@nrUbezpieczenia", k.nrUbezpieczenia ?? "");
                command.Parameters.AddWithValue("@gmina", k.gmina ?? "");
                command.Parameters.AddWithValue("@telefon", k.telefon ?? "");
                command.Parameters.AddWithValue("@niepelnosprawnosc", k.niepelnosprawnosc);
                command.Parameters.AddWithValue("@nrDowodu", k.nrDowodu ?? "");
                command.Parameters.AddWithValue("@dowodWystawionyPrzez", k.dowodWystawionyPrzez ?? "");
                command.Parameters.AddWithValue("@typUmowy", k.typUmowy);
                command.Parameters.AddWithValue("@idus", (object)k.IDUS ?? "");
                command.Parameters.AddWithValue("@wyksztalcenie", k.wyksztalcenie);
                command.Parameters.AddWithValue("@zatrudnienie", (object)k.zatrudnienie ?? "");
                command.ExecuteNonQuery();
                // @@IDENTITY on the same connection returns the identity of the Kierowcy insert
                // just made; that number becomes the key for every later row.
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                mojeNajLepszeID = int.Parse(command.ExecuteScalar().ToString());
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return;
            }

            // Benefits must be read from the placeholder before being deleted there; they are
            // saved again under the new id further down.
            k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.WczytajDodatkoweSwiadczenia(-2, 0, connection);
            Pomocnicze.UsunDodatkoweSwiadczenia(-2, 0, connection); //usun zapisane sobie dodatkowe, no bo teraz ma wlasciwego kierowce :)))

            // Each helper catches its own errors, so a failure in one still lets the later ones
            // run and created is still set.
            UtworzPlace(mojeNajLepszeID);
            UtworzUmowe(mojeNajLepszeID);
            UtworzRyczalt(mojeNajLepszeID);
            UtworzPlatnosciMikro(mojeNajLepszeID);

            Pomocnicze.ZapiszDodatkoweSwiadczenia(-1, mojeNajLepszeID, k.danePlacowe.dodatkoweSwiadczenia, this.connection);

            ID = mojeNajLepszeID;
            created = true;

            // Reloading gives the caller the driver as stored, including its database id.
            kierowca = Pomocnicze.WczytajKierowceFull(ID, connection, ci);
            this.Close();
        }

        /// <summary>
        /// Toggles between height 397 with the "Zwiń" label and height 200 with "Detale", choosing
        /// by the current button text.
        /// </summary>
        private void btnDetale_Click(object sender, RoutedEventArgs e)
        {
            if (btnDetale.Content.ToString() == "Detale")
            {
                this.Height = 397;
                btnDetale.Content = "Zwiń";
            }
            else
            {
                this.Height = 200;
                btnDetale.Content = "Detale";
            }
        }

        private void btnDodajPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            WindowPlatnoscMikro win = new WindowPlatnoscMikro();
            win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win.ShowDialog();

            if (win.done == true) //nacisnieto przycisk ok w oknie
            {
                PlatnosciMikro p = new PlatnosciMikro();
                p.brutto = win.brutto;
                p.data = win.data;
                p.wysokosc = win.netto;
                p.dodatki = win.dodatki;
                p.idPracownika = -2;
                // A new id is the largest id + 1, or 1 for an empty list; with ids 1 and 3 the
                // next one is 4.
                p.id = listaPlatnosciMikro.Count == 0 ? 1 : listaPlatnosciMikro.Max(x => x.id) + 1;
                listaPlatnosciMikro.Add(p);
                WypelnijDgSekret();
            }
        }

        private void btnZmienPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                System.Data.DataRowView row = (System.Data.DataRowView)dgKSecret.SelectedItem;
                // Column 2 of the selected grid row is read as the payment id.
                int pomId = int.Parse(row[2].ToString());
                PlatnosciMikro p = new PlatnosciMikro();
                int placeID = -1;

                // Every item is scanned, so with duplicate ids the last match is edited.
                for (int i = 0; i < listaPlatnosciMikro.Count; i++)
                {
                    if (listaPlatnosciMikro[i].id == pomId)
                    {
                        p = listaPlatnosciMikro[i];
                        placeID = i;
                    }
                }

                if (placeID > -1)
                {
                    WindowPlatnoscMikro win = new WindowPlatnoscMikro(p);
                    win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    win.ShowDialog();

                    if (win.done == true) //nacisnieto przycisk ok w oknie
                    {
                        listaPlatnosciMikro[placeID].brutto = win.brutto;
                        listaPlatnosciMikro[placeID].data = win.data;
                        listaPlatnosciMikro[placeID].wysokosc = win.netto;
                        listaPlatnosciMikro[placeID].dodatki = win.dodatki;
                        listaPlatnosciMikro[placeID].idPracownika = -2;
                        listaPlatnosciMikro[placeID].id = pomId;
                    }
                    // The grid is rebuilt even when the edit dialog was cancelled.
                    WypelnijDgSekret();
                }
            }
        }

        private void btnUsunPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                System.Data.DataRowView row = (System.Data.DataRowView)dgKSecret.SelectedItem;
                int pomId = int.Parse(row[2].ToString());
                PlatnosciMikro pomp = new PlatnosciMikro();
                // Only the first payment with the matching id is removed.
                for (int i = 0; i < listaPlatnosciMikro.Count; i++)
                {
                    if (listaPlatnosciMikro[i].id == pomId)
                    {
                        listaPlatnosciMikro.RemoveAt(i);
                        break;
                    }
                }
                WypelnijDgSekret();
            }
        }

        /// <summary>
        /// Rebuilds the PlaceMikro table of the dataset from the in-memory list and rebinds the
        /// grid to it.
        /// </summary>
        private void WypelnijDgSekret()
        {
            ewidencja.Tables["PlaceMikro"].Clear();
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                System.Data.DataRow row = ewidencja.Tables["PlaceMikro"].NewRow();
                row["ID"] = listaPlatnosciMikro[i].id;
                row["Data"] = listaPlatnosciMikro[i].data.ToShortDateString();
                row["Wysokosc"] = listaPlatnosciMikro[i].wysokosc;
                row["Brutto"] = listaPlatnosciMikro[i].brutto;
                row["Dodatki"] = listaPlatnosciMikro[i].dodatki;
                ewidencja.Tables["PlaceMikro"].Rows.Add(row);
            }
            dgKSecret.ItemsSource = null;
            dgKSecret.ItemsSource = ewidencja.PlaceMikro;
        }

        private void btnPrzypisz_Click(object sender, RoutedEventArgs e)
        {
            // Picks the driver at the selected list index; the button is visible only while an
            // item is selected.
            kierowca = listaKierowcow[lbxWorkers.SelectedIndex];
            Znaleziono = true;
            przypisano = true;
            this.Close();
        }

        private void btnSkipAll_Click(object sender, RoutedEventArgs e)
        {
            // Lets the caller skip the remaining drivers of the batch.
            skipAll = true;
            this.Close();
        }

        //Zmiana widoczności przycisku przypisz!
        private void lbxWorkers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // No selection (index -1) hides the assign button again.
            if (lbxWorkers.SelectedIndex != -1)
            {
                btnPrzypisz.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnPrzypisz.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
