/*
 * Handles choosing the active driver on the main window, merging and padding per-day work records
 * (Doba), loading per-driver pay settings and date-dependent contribution rates, and building
 * settlement report text. Changing the driver in the combo box can first offer to export the
 * current records, then sets modulPlacowy.kierowcaAktywny by combo index and refreshes the panel
 * and settings. After the first load it also imports records and pads them to the settlement
 * period shown in lblStart and lblStop. Rates go from the ewidencja "Podatki" table into
 * application Settings and then into modulPlacowy.podatki. The methods share the Baza connection,
 * the ewidencja DataSet, modulPlacowy and the firstLoad and zmieniono flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using System.Data.SqlServerCe;
using System.Resources;
using System.ServiceModel;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    /// <summary>
    /// Codebehind dla MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Appends pozniejsza after a copy of wczesniejsza and fills any calendar gap between them
        /// with empty days. Both lists are assumed ascending by date. Where the dates overlap, the
        /// earlier list wins. Example: earlier ends on day 3 and later runs days 6–8, giving days
        /// 1–3, blank days 4 and 5, then copies of 6–8. If later instead starts at day 2, its days
        /// 2 and 3 are skipped and day 4 onwards is appended.
        /// </summary>
        private List<Doba> ScalListyDobWypelnijPrzerwy(List<Doba> wczesniejsza, List<Doba> pozniejsza)
        {
            List<Doba> wynik = new List<Doba>();
            wynik = kopiujListeDob(wczesniejsza);
            Doba nowa,nowa2;
            DateTime dbi = System.DateTime.MinValue;

            if (wynik.Count > 0 && pozniejsza.Count > 0)
            {
                // The gap starts the day after the last earlier day. It is filled only when both
                // lists are non-empty, because otherwise there is no gap to bridge.
                dbi = wynik[wynik.Count - 1].data.AddDays(1);
                while (dbi<pozniejsza[0].data )
                {
                    // Filler day: 08:00 start, zero norm and zero actual time, and no absence
                    // type, so it adds nothing to the totals.
                    nowa2=new Doba();
                    nowa2.data = dbi.Date;
                    nowa2.start = nowa2.data.AddHours(8);
                    nowa2.norma = 0;
                    nowa2.realna = 0;
                    nowa2.typNieobecnosci = TypNieobecnosci.brak;
                    wynik.Add(nowa2);
                    dbi = dbi.AddDays(1);
                }
            }
            if (pozniejsza.Count > 0)
            {
                // Each day is compared with the current last day of wynik, which moves forward as
                // days are appended. A day in pozniejsza that is out of order or repeated is
                // therefore dropped rather than inserted.
                for (int   i = 0; i < pozniejsza.Count; i++)
                {
                    if (wynik.Count > 0)
                    {
                        if (pozniejsza[i].data > wynik[wynik.Count - 1].data)
                        {
                            nowa = kopiujDobe(pozniejsza[i]);
                            wynik.Add(nowa);
                        }
                    }
                    else
                    {
                        nowa = kopiujDobe(pozniejsza[i]);
                        wynik.Add(nowa);

                    }
                }
            }
            return wynik;
        }


        /// <summary>
        /// Dopelnia liste podanych dni do pelnego okresu rozliczeniowego jeżeli jakieś dni sa w nim brakujące
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        private List<Doba> DopelnijListeDob(List<Doba> lista, DateTime start, DateTime stop, Kierowca k, int norma, int praca)
        {
            List<Doba> poczatek = new List<Doba>();
            List<Doba> koniec = new List<Doba>();


            // An empty lista gets no skeleton days, so the result is just the merge of empty
            // lists. Example: period days 1–31 and lista holding days 5–20 gives a head of days
            // 1–4 and a tail of days 21–31, both built by FillSkeleton with the given norm, work
            // value and driver.
            if (lista.Count != 0)
            {
                if (start.Date < lista[0].data.Date)
                {
                    poczatek = FillSkeleton(start, lista[0].data.Date.AddDays(-1), norma, praca, k);
                }
                if (stop.Date > lista[lista.Count - 1].data.Date)
                {
                    koniec = FillSkeleton(lista[lista.Count - 1].data.Date.AddDays(1), stop, norma, praca, k);
                }
            }

            // The head is merged before lista and the tail after it, so the argument order of the
            // two calls sets where each part lands.
            lista = ScalListyDob(poczatek, lista);
            lista = ScalListyDob(lista, koniec);

            return lista;
        }


        /// <summary>
        /// Rewrites the box text as a canonical number. Parsing uses the current culture, so under
        /// a culture with a dot separator "2.50" becomes "2.5". Empty or invalid text, for example
        /// "abc", becomes "0". PanelChanged runs in both cases.
        /// </summary>
        private void TextChangedDouble(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            string txt = textBox.Text;
            double x;
            bool ok = double.TryParse(txt, out x);
            if (ok)
            {

                txt = x.ToString();
                
            }
            else
            {
                txt = "0";
            }
            textBox.Text = txt;
            PanelChanged();
        }

        private void cmbDriversPracownicy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cmbDriversSelectionChangedNonRibbon(object target, EventArgs e)
        {
            // A SelectedIndex of -1, meaning no selection, is ignored completely.
            if (((ComboBox)target).SelectedIndex != -1)
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    // The save prompt is shown only on the first tab and not during the initial
                    // load. It runs before kierowcaAktywny is replaced, so the export happens
                    // while the outgoing driver is still active.
                    if (!firstLoad)
                    {
                        if (MessageBox.Show("Czy chcesz zapisać dane ewidencyjne kierowcy do bazy?", "Zmiana kierowcy", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            OnDBaseExportDays(null, null);
                        }
                    }
                }
                    // The combo index is used directly as an index into listaKierowcow, so the
                    // combo items must stay in the same order as that list.
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[((ComboBox)target).SelectedIndex];
                // The records tab control shows the layout that matches the driver's typ value.
                tcTypEwidencji.SelectedIndex = modulPlacowy.kierowcaAktywny.typ;
                
                UpdatePanelKierowcyPoWyborze();
                UpdateUstawienia();
                // On the first load, database import and period padding are skipped; only the
                // panel and the settings are refreshed.
                if (!firstLoad)
                {
                    
                    UpdateEwidencjaPoZmianieKierowcy();
                    OnDBaseImport(null, null);
                    // The period bounds are read back from label text parsed with culture ci, so
                    // the labels must hold dates in that culture's format.
                    DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));
                }
            }
        }

        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {


            // The prompt appears only when leaving tab 0 with unsaved changes (zmieniono == 1).
            // The flag is cleared before asking, so answering No also stops further prompts until
            // something sets it again.
            if (otwartaZakladka == 0 && zmieniono == 1)
            {

                if (otwartaZakladka != tabControl1.SelectedIndex)
                {
                    zmieniono = 0;
                    if (MessageBox.Show("Czy chcesz zapisać dane ewidencyjne kierowcy do bazy?", "Zmiana kierowcy", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        OnDBaseExportDays(null, null);
                    }
                }
            }
        }

        private void ListaBiezaceSwiadczeniaDodatkoweWypelnij(bool zeruj)
        {
            // Reads the benefits stored under payment id "0", the working set not yet tied to a
            // payment.
            SqlCeCommand sqlCom1 = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '" + "0" + "';", Baza);
            SqlCeDataReader sqDataReader;
            sqDataReader = sqlCom1.ExecuteReader();
            // The list is cleared first so it mirrors exactly the rows just read.
            listaDodatkowychSwiadczenBiezaca.Clear();
            DodatkoweSwiadczenie ds;
            List<string> listaNazw = new List<string>();
            while (sqDataReader.Read())
            {
                ds = new DodatkoweSwiadczenie();
                ds.id = Pomocnicze.ObjectToInt(sqDataReader["ID"]);
                ds.opis = Pomocnicze.ObjectToString(sqDataReader["Opis"]);
                ds.wysokosc = Pomocnicze.ObjectToDouble(sqDataReader["Wartosc"]);
                ds.uChorobowePr = Pomocnicze.Object2Bool(sqDataReader["SkladkiChorobowePr"]);
                ds.uEmerytalnePr = Pomocnicze.Object2Bool(sqDataReader["SkladkiEmerytalnePr"]);
                ds.uEmerytalnePl = Pomocnicze.Object2Bool(sqDataReader["SkladkiEmerytalnePl"]);
                ds.uRentowePr = Pomocnicze.Object2Bool(sqDataReader["SkladkiRentowePr"]);
                ds.uRentowePl = Pomocnicze.Object2Bool(sqDataReader["SkladkiRentowePl"]);
                ds.uWypadkowePl = Pomocnicze.Object2Bool(sqDataReader["SkladkiWypadkowePl"]);
                ds.uZdrowotnePr = Pomocnicze.Object2Bool(sqDataReader["SkladkiZdrowotnePr"]);
                ds.podatek = Pomocnicze.Object2Bool(sqDataReader["Podatek"]);
                ds.idPlatnosci = Pomocnicze.ObjectToInt(sqDataReader["IDPlatnosci"]);


                ds.idPracownika = Pomocnicze.ObjectToInt(sqDataReader["IDPracownika"]);
                ds.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(sqDataReader["czyPomniejszaneOChorobowe"]);
                ds.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(sqDataReader["czyPomniejszaneONieobecnosci"]);
                ds.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(sqDataReader["czyPomniejszaneOUrlop"]);
                ds.czyWliczaneDoNadgodzin = Pomocnicze.Object2Bool(sqDataReader["czyWliczaneDoNadgodzin"]);
                ds.czyWliczaneDoUrlopu = Pomocnicze.Object2Bool(sqDataReader["czyWliczaneDoUrlopu"]);
                ds.wyliczaneZGodzin = Pomocnicze.Object2Bool(sqDataReader["wyliczaneZGodzin"]);

                // The value as loaded is kept separately from wysokosc, so later adjustments can
                // still refer to the original amount.
                ds.wysokoscOrginalna = ds.wysokosc;

                ds.skladkiPokrywaZUS = Pomocnicze.Object2Bool(sqDataReader["skladkiPokrywaZUS"]);
                ds.zasilek = Pomocnicze.Object2Bool(sqDataReader["zasilek"]);
                ds.odNetto = Pomocnicze.Object2Bool(sqDataReader["odNetto"]);

                listaDodatkowychSwiadczenBiezaca.Add(ds);

                listaNazw.Add(ds.opis);
            }

            // listaNazw is built in the same order as listaDodatkowychSwiadczenBiezaca, so a
            // selected index in the list box matches an index in that list.
            lbxESDSwiadczenia.ItemsSource = null;
            lbxESDSwiadczenia.ItemsSource = listaNazw;
        }

        private void KasujBiezace()
        {
            Pomocnicze.UsunDodatkoweSwiadczenia(0, 1, Baza);
           
        }


        private void cmbFirms_SelectionChanged(object sender, System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {
            
        }

        private string NieJestLiczba(string s)
        {
            // Matching a fragment rather than the whole phrase catches any text containing it and
            // shows "--" instead. Every other string is returned unchanged.
            if (s.Contains("nie jest liczb"))
            {
                return "--";
            }
            return s;
        }

        private void UpdateUstawienia()
        {
            // Copies the active driver's pay data into Settings and into the current general
            // indicators. Settings.Save is not called here, so these values stay in memory only
            // unless something else saves them.
            Properties.Settings.Default.PZasadnicza = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza;
            Properties.Settings.Default.DFunkcyjny = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny;
            Properties.Settings.Default.DStazowy = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy;
            Properties.Settings.Default.Premia = modulPlacowy.kierowcaAktywny.danePlacowe.premia;
            Properties.Settings.Default.Wymiar = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar;

            modulPlacowy.wskaznikiOgolneBiezace.wynagrodzenieZasadnicze = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza;
            modulPlacowy.wskaznikiOgolneBiezace.dodatekFunkcyjny = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny;
            modulPlacowy.wskaznikiOgolneBiezace.dodatekStazowy = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy;
            modulPlacowy.wskaznikiOgolneBiezace.premia = modulPlacowy.kierowcaAktywny.danePlacowe.premia;
            modulPlacowy.wskaznikiOgolneBiezace.wymiar = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar;

            // int.Parse throws FormatException if either helper returns text that is not an
            // integer.
            modulPlacowy.wskaznikiOgolneBiezace.okresRozliczeniowyIlosc = int.Parse(CzasRozliczeniowyIlosc());
            modulPlacowy.wskaznikiOgolneBiezace.okresRozliczeniowyJednostka = int.Parse(CzasRozliczeniowyJednostka());
        }

        private void SetPodatkiWgDaty(DateTime data)
        {
            DateTime dt;
            // Rows are applied in table order, and the loop stops at the first row dated after
            // data, so the last row on or before data wins. This depends on the table being sorted
            // ascending by Data. Example: rows for days 1, 100 and 200 with data on day 150 leave
            // the day-100 rates set. If every row is later than data, Settings keep their previous
            // values.
            foreach (DataRow dr in ewidencja.Tables["Podatki"].Rows)
            {
                dt = DateTime.Parse(dr["Data"].ToString(), ci);
                if (dt > data)
                {
                    break;

                }
                Properties.Settings.Default.UChorobowePlatnik = Pomocnicze.MakeDouble(dr["UChorobowePlatnik"].ToString());
                Properties.Settings.Default.UChorobowePracownik = Pomocnicze.MakeDouble(dr["UChorobowePracownik"].ToString());
                Properties.Settings.Default.UEmerytalnePlatnik = Pomocnicze.MakeDouble(dr["UEmerytalnePlatnik"].ToString());
                Properties.Settings.Default.UEmerytalnePracownik = Pomocnicze.MakeDouble(dr["UEmerytalnePracownik"].ToString());
                Properties.Settings.Default.URentowePlatnik = Pomocnicze.MakeDouble(dr["URentowePlatnik"].ToString());
                Properties.Settings.Default.URentowePracownik = Pomocnicze.MakeDouble(dr["URentowePracownik"].ToString());
                Properties.Settings.Default.UWypadkowePlatnik = Pomocnicze.MakeDouble(dr["UWypadkowePlatnik"].ToString());
                Properties.Settings.Default.UWypadkowePracownik = Pomocnicze.MakeDouble(dr["UWypadkowePracownik"].ToString());
                Properties.Settings.Default.UZdrowotnePlatnik = Pomocnicze.MakeDouble(dr["UZdrowotnePlatnik"].ToString());
                Properties.Settings.Default.UZdrowotnePracownik = Pomocnicze.MakeDouble(dr["UZdrowotnePracownik"].ToString());
                Properties.Settings.Default.UZdrowotneDoOdliczenia = Pomocnicze.MakeDouble(dr["UZdrowotneDoOdliczeniaPracownik"].ToString());
                Properties.Settings.Default.ZalDoPodatkuPracownik = Pomocnicze.MakeDouble(dr["ZalDoPodatku"].ToString());
                Properties.Settings.Default.UFunduszPracyPlatnik = Pomocnicze.MakeDouble(dr["UFunduszPracyPlatnik"].ToString());
                Properties.Settings.Default.UFunduszPracyPracownik = Pomocnicze.MakeDouble(dr["UFunduszPracyPracownik"].ToString());
                Properties.Settings.Default.UFunduszGSPPlatnik = Pomocnicze.MakeDouble(dr["UFGSPPlatnik"].ToString());
                Properties.Settings.Default.UFunduszGSPPracownik = Pomocnicze.MakeDouble(dr["UFGSPPracownik"].ToString());
                Properties.Settings.Default.UFEPPlatnik = Pomocnicze.MakeDouble(dr["UFEPPlatnik"].ToString());
                Properties.Settings.Default.UFEPPracownik = Pomocnicze.MakeDouble(dr["UFEPPracownik"].ToString());


                // Settings are saved after each applied row, not only once after the loop.
                Properties.Settings.Default.Save();


            }
            // Runs whether or not any row was applied, so the module always receives whatever
            // Settings now hold.
            UstawPodatkiWModule();
        }

        private void UstawPodatkiWModule()
        {
            modulPlacowy.podatki.ChorobowePl = Properties.Settings.Default.UChorobowePlatnik;
            modulPlacowy.podatki.ChorobowePr = Properties.Settings.Default.UChorobowePracownik;
            modulPlacowy.podatki.EmerytalnePl = Properties.Settings.Default.UEmerytalnePlatnik;
            modulPlacowy.podatki.EmerytalnePr = Properties.Settings.Default.UEmerytalnePracownik;
            // ZalDoPodatkuPlatnik is not written by SetPodatkiWgDaty, so here it keeps whatever
            // value Settings already hold.
            modulPlacowy.podatki.PodatekZalPl = Properties.Settings.Default.ZalDoPodatkuPlatnik;
            modulPlacowy.podatki.PodatekZalPr = Properties.Settings.Default.ZalDoPodatkuPracownik;
            modulPlacowy.podatki.RentowePl = Properties.Settings.Default.URentowePlatnik;
            modulPlacowy.podatki.RentowePr = Properties.Settings.Default.URentowePracownik;
            modulPlacowy.podatki.WypadkowePl = Properties.Settings.Default.UWypadkowePlatnik;
            modulPlacowy.podatki.WypadkowePr = Properties.Settings.Default.UWypadkowePracownik;
            modulPlacowy.podatki.ZdrowotneDoOdlPr = Properties.Settings.Default.UZdrowotneDoOdliczenia;
            modulPlacowy.podatki.ZdrowotnePl = Properties.Settings.Default.UZdrowotnePlatnik;
            modulPlacowy.podatki.ZdrowotnePr = Properties.Settings.Default.UZdrowotnePracownik;
            modulPlacowy.podatki.FEPPl = Properties.Settings.Default.UFEPPlatnik;
        }

        private void CzyscTabele(DataTable dt)
        {
            // Deletes from the last row down. Deleting a newly added row removes it from the
            // collection and shifts the rows after it, so a forward loop would skip rows. Rows
            // loaded from storage are only marked Deleted until AcceptChanges is called.
            int i = dt.Rows.Count - 1;
            while (i >= 0)
            {
                DataRow dr = dt.Rows[i];
                dr.Delete();
                i--;
            }
        }


        private void TestBazyDanych()
        {
            SqlCeCommand testCom = new SqlCeCommand();
            SqlCeDataReader testReader;
            int ok = 0;
            // Reads from three tables; any failure, such as a missing table or a closed
            // connection, is shown in full in a message box instead of being thrown.
            try
            {
                testCom.Connection = Baza;
                testCom.CommandText = "select * from Platnosci;";
                testReader = testCom.ExecuteReader();
                if (testReader.Read())
                {
                    ok++;
                }


                testCom.CommandText = "select * from Dni;";
                testReader = testCom.ExecuteReader();
                if (testReader.Read())
                {
                    ok++;
                }


                testCom.CommandText = "select * from PlaceKierowcy;";
                testReader = testCom.ExecuteReader();
                while (testReader.Read())
                {
                    ok++;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }


        private int IndeksNaLiscieDob(DateTime data, List<Doba> lista)
        {
            // Return codes: the index of the day matching data's date part, -3 for an empty list,
            // -2 for a date after the last day, and -1 otherwise. Example: days 1, 2, 4 and 5 with
            // day 3 gives -1, day 7 gives -2 and day 2 gives 1. -1 covers both a date before the
            // list and a gap inside it.
            if (lista.Count == 0)
            {
                return -3;
            }

            data = data.Date;
            for (int i = 0; i < lista.Count; i++)
            {
                // An exact DateTime comparison, so a day matches only if its stored data is at
                // midnight.
                if (lista[i].data == data)
                {
                    return i;
                }
            }
            if (data < lista[0].data)
            {
                return -1;
            }
            if (data > lista[lista.Count - 1].data)
            {
                return -2;
            }
            return -1;
        }

        /// <summary>
        /// Returns the index at which nb keeps the list ordered by start. Returns -1 when nb's
        /// start or stop lies within an existing absence, bounds included, or nb encloses an
        /// existing absence, and lista.Count when nb
        /// goes at the end. Example: with absences on days 1–3 and 10–12, nb for days 5–7 gives 1
        /// and nb for days 3–4 gives -1.
        /// </summary>
        private int GdzieWstawicNieobecnosc(Nieobecnosc nb, List<Nieobecnosc> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (nb.start >= lista[i].start && nb.start <= lista[i].stop)
                {
                    return -1;
                }
                if (nb.stop >= lista[i].start && nb.stop <= lista[i].stop)
                {
                    return -1;
                }
                // Catches nb fully enclosing an existing absence, which the two endpoint checks
                // above miss.
                if (nb.start <= lista[i].start && nb.stop >= lista[i].stop)
                {
                    return -1;
                }
                // Because the list is sorted and every earlier entry has already passed the
                // overlap checks, the first absence that starts after nb ends is the insertion
                // point.
                if (nb.start < lista[i].start)
                {
                    if (nb.stop < lista[i].start)
                    {
                        return i;
                    }
                }



            }
            return lista.Count;
        }

        private string OkresRozliczeniowy(Kierowca k)
        {
            string o;
            // Chooses the Polish plural form. Unit 30 means months and any other unit means weeks.
            // dz is the last digit and d is the count divided by 10. Examples in months: 1 gives
            // "miesiąc", 3 gives "3 miesiące", 12 gives "12 miesięcy" because d is 1, 22 gives "22
            // miesiące", and 5 gives "5 miesięcy".
            int dz = k.danePlacowe.okresRozliczeniowyIlosc % 10;
            int d = k.danePlacowe.okresRozliczeniowyIlosc / 10;
            if (k.danePlacowe.okresRozliczeniowyIlosc == 1)
            {
                if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                {
                    o = "miesiąc";
                }
                else
                {
                    o = "tydzien";
                }
            }
            else
            {
                if (dz == 2 || dz == 3 || dz == 4)
                {
                    if (d != 1)
                    {
                        if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                        {
                            o = k.danePlacowe.okresRozliczeniowyIlosc + " miesiące";
                        }
                        else
                        {
                            o = k.danePlacowe.okresRozliczeniowyIlosc + " tygodnie";
                        }
                    }
                    else
                    {
                        if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                        {
                            o = k.danePlacowe.okresRozliczeniowyIlosc + " miesięcy";
                        }
                        else
                        {
                            o = k.danePlacowe.okresRozliczeniowyIlosc + " tygodni";
                        }
                    }
                }
                else
                {
                    if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                    {
                        o = k.danePlacowe.okresRozliczeniowyIlosc + " miesięcy";
                    }
                    else
                    {
                        o = k.danePlacowe.okresRozliczeniowyIlosc + " tygodni";
                    }
                }
            }
            return o;
        }
        private string RaportFullRozliczenieRyczaltow(List<RozliczenieRyczaltu> lista)
        {
            // An empty list gives "". Each entry adds a date-range line, a header and six rows,
            // with surcharge (d…) and overpayment (n…) values in two columns. Alignment relies on
            // fixed runs of spaces, so it holds only in a monospaced font and with short numbers.
            // Dates use the current culture's short format.
            string tekst = "";

            for (int j = 0; j < lista.Count; j++)
            {

                tekst = tekst + lista[j].start.ToShortDateString() + " - " + lista[j].stop.ToShortDateString() + "\n";
                tekst += "                          Dopłata     Nadpłata \n";
                tekst += "Nadgodziny            " + lista[j].dNadgodziny + "                  " + lista[j].nNadgodziny + "\n";
                tekst += "Dyżury                " + lista[j].dDyzur + "                  " + lista[j].nDyzur + "\n";
                tekst += "Nocne                 " + lista[j].dNocne + "                  " + lista[j].nNocne + "\n";
                tekst += "N-św                  " + lista[j].dNIS + "                  " + lista[j].nNIS + "\n";
                tekst += "Trudne warunki        " + lista[j].dPTW + "                  " + lista[j].nPTW + "\n";
                tekst += "Średniotygodniowe     " + lista[j].dST + "                  " + lista[j].nST + "\n";

            }
            


            return tekst;
        }

        private void RaportFullRozliczenieDataSet(List<RozliczenieRyczaltu> lista)
        {
            ewidencja.Tables["RozliczenieRyczaltow"].Clear();
            ewidencja.Tables["RozliczenieRyczaltow"].NewRow();
            
        }

        private void OnRaportRozliczenieRyczaltow(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            // The report toggles act as one group: all are unchecked except this one, and the
            // reports tab control switches to page 7.
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            rbbRaportyRozliczenieRyczaltow.IsChecked = true;
            tcPlace.SelectedIndex = 7;
            // Recalculation runs only when both dates and a settlement are chosen; otherwise only
            // the page is shown.
            if (dtpPRDo.SelectedDate!=null)
            {
                if (dtpPROd.SelectedDate!=null&&cmbPRRozliczenie.SelectedIndex!=-1)
                {
                    RozliczRyczaltyPanel();
                }
            }
        }
    }
}
