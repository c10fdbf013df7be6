using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region Pola

        /// <summary>
        /// Index of the chosen company database in Settings.Bazy. -1 means none is chosen yet,
        /// which Window_Loaded treats as "no database".
        /// </summary>
        public int aktywnaBazaDanych = -1;
        /// <summary>
        /// Folder name under CommonApplicationData\company that holds the databases; set at
        /// start from the assembly name.
        /// </summary>
        public string applicationName;
        /// <summary>
        /// Build date of this version, handed to the database chooser and to the updater.
        /// </summary>
        public DateTime dataWersji;
        private bool shutItDown;
        /// <summary>
        /// Shows the updater button (rbbAktualizator) at start.
        /// </summary>
        public bool TestAktualizatora = true;
        /// <summary>
        /// Version string M.RR.BBBB passed to the updater; set at start and changeable in
        /// WindowTestAktualWersja.
        /// </summary>
        public string WersjaDlaAktualizatora;
        /// <summary>
        /// Set by TestSeriala for licence action code 254.
        /// </summary>
        public bool WERSJAVIGGEN = false;
        /// <summary>
        /// Main tab opened last (0 Ewidencja, 1 Płace, 2..6 the other tabs); leaving tab 0
        /// with zmieniono == 1 asks whether to save the records.
        /// </summary>
        private int otwartaZakladka = 0;
        /// <summary>
        /// 1 while the records on the Ewidencja tab have edits not yet written to Dni.
        /// </summary>
        private int zmieniono = 0;
        private bool kasujWszystkie = false;
        /// <summary>
        /// Range last chosen in WindowPorownanieDoTS, offered again on its next opening.
        /// </summary>
        private DateTime zakresPorownaniaStart;
        private DateTime zakresPorownaniaStop;
        public List<GrupaPracownicza> listaGrupyPracownicze = new List<GrupaPracownicza>();
        private WindowSpecialDays2 windowSpecialDays2;
        private AddPlatnoscWindow addPlatnoscWindow;

        // State of the bank transfer exports (MultiCash .pli and BZWBK), read by the
        // WindowMultiCash* dialogs and by Reports.WypelnijDataSetFile*.
        public static int licznikBlednychKierowcow;
        public static int licznikPozycji;
        public static List<string> brakujaceDaneKontrahenta = new List<string>();
        public static List<string> brakujaceDaneZleceniodawcy = new List<string>();
        // Account number check (sprawdzNrKonta), shown by WindowNiepoprawnyNrKonta.
        public static List<string> niepoprawnyNrKontaBledy = new List<string>();
        public static string niepoprawnyNrKontaDodatek = "";
        /// <summary>
        /// Transfer rows: table 0 "DataTableFilePLI" (MultiCash) and table 1
        /// "DataTableFileBZWBK", with the columns Reports.WypelnijDataSetFilePLI and
        /// WypelnijDataSetFileBZWBKPlaca fill and the exports write out.
        /// </summary>
        public static DataSet DataSetFilePLI = UtworzDataSetFilePLI();

        private static DataSet UtworzDataSetFilePLI()
        {
            DataSet ds = new DataSet("DataSetFilePLI");
            DataTable pli = ds.Tables.Add("DataTableFilePLI");
            pli.Columns.Add("KodZlecenia", typeof(int));
            pli.Columns.Add("DataPlatnosci", typeof(string));
            pli.Columns.Add("Kwota", typeof(double));
            pli.Columns.Add("NrRozliczeniowyBankuZleceniodawcy", typeof(string));
            pli.Columns.Add("PoleZerowe1", typeof(int));
            pli.Columns.Add("NrRachunkuZleceniodawcy", typeof(string));
            pli.Columns.Add("NrRachunkuKontrahenta", typeof(string));
            pli.Columns.Add("DaneZleceniodawcy", typeof(string));
            pli.Columns.Add("DaneKontrahenta", typeof(string));
            pli.Columns.Add("PoleZerowe2", typeof(int));
            pli.Columns.Add("NrRozliczeniowyBankuKontrahenta", typeof(string));
            pli.Columns.Add("SzczegolyPlatnosci", typeof(string));
            pli.Columns.Add("PolePuste1", typeof(string));
            pli.Columns.Add("PolePuste2", typeof(string));
            pli.Columns.Add("KlasyfikacjaPolecenia", typeof(int));
            DataTable bzwbk = ds.Tables.Add("DataTableFileBZWBK");
            bzwbk.Columns.Add("TypPrzelewu", typeof(int));
            bzwbk.Columns.Add("DataRealizacji", typeof(string));
            bzwbk.Columns.Add("Kwota", typeof(string));
            bzwbk.Columns.Add("RachunekWinien", typeof(string));
            bzwbk.Columns.Add("RachunekMa", typeof(string));
            bzwbk.Columns.Add("NazwaOdbiorcy", typeof(string));
            bzwbk.Columns.Add("AdresOdbiorcy", typeof(string));
            bzwbk.Columns.Add("Typ", typeof(int));
            bzwbk.Columns.Add("Tytulem", typeof(string));
            return ds;
        }

        #endregion

        #region Ewidencja

        /// <summary>
        /// Ewidencja › rbbWyborDaty: the settlement period is picked in WindowZakresDat, starting
        /// from the one shown. A confirmed start sets lblStart and lblStop (end from the driver's
        /// pay interval) and loads that period's records, filled to the whole period. Unsaved
        /// record edits are offered for saving first, as on a change of driver.
        /// </summary>
        private void OnZakresSelection(object sender, ExecutedRoutedEventArgs e)
        {
            WindowZakresDat okno = new WindowZakresDat();
            okno.k = modulPlacowy.kierowcaAktywny;
            okno.start = DateTime.Parse(lblStart.Content.ToString(), ci);
            okno.Owner = this;
            okno.ShowDialog();
            if (okno.save)
            {
                if (zmieniono == 1 && MessageBox.Show("Czy chcesz zapisać dane ewidencyjne kierowcy do bazy?", "Zmiana okresu", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    OnDBaseExportDays(null, null);
                }
                lblStart.Content = okno.start.ToShortDateString();
                lblStop.Content = Pomocnicze.ObliczKoniecOkresuWyplaty(okno.start, modulPlacowy.kierowcaAktywny).ToShortDateString();
                OnDBaseImport(null, null);
                DopelnijDoPelnegoOkresuRozliczeniowego(okno.start, DateTime.Parse(lblStop.Content.ToString(), ci));
            }
        }

        /// <summary>
        /// Ewidencja › ImportDBase: the active driver's days between lblStart and lblStop are read
        /// from Dni (Comms.WczytajDni, table 0) into ListaDob and shown in the record grid, the
        /// summary and the lump-sum panel. The loaded records count as unchanged.
        /// </summary>
        private void OnDBaseImport(object sender, ExecutedRoutedEventArgs e)
        {
            DateTime start = DateTime.Parse(lblStart.Content.ToString(), ci);
            DateTime stop = DateTime.Parse(lblStop.Content.ToString(), ci);
            ListaDob = DopiszTypyDni(Comms.WczytajDni(start, stop, 0, modulPlacowy.kierowcaAktywny.ID, Baza, firstLoad, ci).lista);
            WypelnijDataSet2(ListaDob);
            PrzygotujModulPlacowy(ListaDob, start);
            UpdatePanelPoZmianiePodsumowania();
            GenerujPanelRyczaltu();
            zmieniono = 0;
        }

        /// <summary>
        /// Ewidencja › ExportDBase, and the "save the records?" prompts: the days shown
        /// (ListaDob) are written to Dni for the active driver.
        /// </summary>
        private void OnDBaseExportDays(object sender, ExecutedRoutedEventArgs e)
        {
            onDBaseExportDays(new ListaDni(ListaDob), modulPlacowy.kierowcaAktywny.ID);
            zmieniono = 0;
        }

        /// <summary>
        /// Replaces the days of driver ID stored in Dni over the dates the list spans
        /// (Comms.UsunDni, table 0) with the days of the list (Comms.ZapiszDni). The list is
        /// sorted by date first and returned, so the callers go on with it.
        /// </summary>
        private ListaDni onDBaseExportDays(ListaDni lista, int ID)
        {
            if (lista.Count > 0 && ID > 0)
            {
                lista.Sortuj();
                Comms.UsunDni(lista[0].data, lista[lista.Count - 1].data, ID, 0, Baza);
                Comms.ZapiszDni(lista.lista, ID, Baza);
            }
            return lista;
        }

        /// <summary>
        /// Loads the active driver's days of start..stop (ktoraTabela 0: Dni, with the days
        /// missing there filled as KonstruujListePelnaZBDanych does; otherwise the days booked
        /// under that payment ID) into the pay module and computes the pay of that period, as
        /// XMLModulPlacowy does for an imported period. RozliczPensjeOdDo calls it period by
        /// period; in batch mode each call adds its Placenie row.
        /// </summary>
        private void GetDaysFromDBase(DateTime start, DateTime stop, int ktoraTabela)
        {
            Kierowca k = modulPlacowy.kierowcaAktywny;
            // The full list reaches back to the earlier start used for sick pay.
            DateTime poczatekPobrania = modulPlacowy.ObliczPoczatekOkresuPrzed(start, k, 0);
            if (ktoraTabela == 0)
            {
                modulPlacowy.listaDobPelna = KonstruujListePelnaZBDanych(poczatekPobrania, stop, k);
                modulPlacowy.listaDob = KonstruujListePelnaZBDanych(start, stop, k);
            }
            else
            {
                modulPlacowy.listaDobPelna = GetListaDniFromDBase(poczatekPobrania, stop, ktoraTabela, k);
                modulPlacowy.listaDob = GetListaDniFromDBase(start, stop, ktoraTabela, k);
            }
            modulPlacowy.poczatek = start;
            modulPlacowy.koniec = stop;
            modulPlacowy.pensjaMinimalna = SetPensjaMinimalnaWgDaty(start);
            SetPodatkiWgDaty(start);
            PrzeliczChoroboweKierowcy(k.ID, start.Year);
            modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(start, stop);
            modulPlacowy.listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia);
            modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
        }

        /// <summary>
        /// Rebuilds the current additional benefits (IDPlatnosci 0) from the active driver's
        /// standing ones and shows them on the records tab, the same steps the worker panel runs
        /// when zmianaParametrowEwidencji is set. zeruj removes the previous current rows first.
        /// </summary>
        private void PrzygotujListePlatnosciBiezaca(bool zeruj)
        {
            if (zeruj)
            {
                CzyscSwiadczeniaDodatkowe();
            }
            UzupelnijSwiadczeniaDodatkowe();
            SwiadczeniaDodatkoweLbx();
        }

        /// <summary>
        /// Shows the current additional benefits in lbxESDSwiadczenia, in the order of
        /// listaDodatkowychSwiadczenBiezaca, because the modify and delete buttons index that list
        /// by the list box position. The selection is kept while it still exists.
        /// </summary>
        private void LbxPlatnosciDodatkoweEwidencjaWypelnij()
        {
            int zaznaczony = lbxESDSwiadczenia.SelectedIndex;
            List<string> opisy = new List<string>();
            for (int i = 0; i < listaDodatkowychSwiadczenBiezaca.Count; i++)
            {
                opisy.Add(listaDodatkowychSwiadczenBiezaca[i].opis);
            }
            lbxESDSwiadczenia.ItemsSource = null;
            lbxESDSwiadczenia.ItemsSource = opisy;
            if (zaznaczony < opisy.Count)
            {
                lbxESDSwiadczenia.SelectedIndex = zaznaczony;
            }
        }

        /// <summary>
        /// Ewidencja › rbbEwidencja: back to the driver's own record page (tcTypEwidencji index =
        /// his typ, as on every change of driver); the pay is again computed from the records.
        /// </summary>
        private void OnEwidencjaNormalnaClick(object sender, ExecutedRoutedEventArgs e)
        {
            modulPlacowy.pensjaSzczegoly.typUmowy = 0;
            tcTypEwidencji.SelectedIndex = modulPlacowy.kierowcaAktywny.typ;
            UpdatePanelPoZmianiePodsumowania();
        }

        /// <summary>
        /// Ewidencja › rbbUmowaZlecenie: the civil-law contract page of the records tab
        /// (tcTypEwidencji index 2, after the normal page 0 and the lump-sum page 1), where
        /// btnUZZatwierdz settles the amount typed in txtUZKwota.
        /// </summary>
        private void OnUmowaZlecenieClick(object sender, ExecutedRoutedEventArgs e)
        {
            tcTypEwidencji.SelectedIndex = 2;
        }

        /// <summary>
        /// Settles the period as a civil-law contract for the amount in txtUZKwota, through
        /// ModulPlacowy.ObliczPlaceUZ, which takes the amount from the driver's pay data; so the
        /// driver's base pay and allowances are swapped for the amount and restored afterwards, as
        /// WindowUmowyODzielo does. For an hourly rate (stawka 1) the amount is per hour and the
        /// hours worked are asked in WindowUZIleGodzinPrzepracowano. The result is shown like the
        /// other pay and moved to the payments panel, where it is saved as usual.
        /// </summary>
        private void btnUZZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            Kierowca k = modulPlacowy.kierowcaAktywny;
            double kwota = Pomocnicze.ObjectToDouble(txtUZKwota.Text);
            if (k.danePlacowe.stawka == 1)
            {
                WindowUZIleGodzinPrzepracowano godziny = new WindowUZIleGodzinPrzepracowano();
                godziny.Owner = this;
                godziny.ShowDialog();
                kwota = kwota * godziny.ileGodzin;
            }
            double pZasadnicza = k.danePlacowe.pZasadnicza;
            double dFunkcyjny = k.danePlacowe.dFunkcyjny;
            double dStazowy = k.danePlacowe.dStazowy;
            k.danePlacowe.pZasadnicza = Pomocnicze.Zaokraglij(kwota);
            k.danePlacowe.dFunkcyjny = 0;
            k.danePlacowe.dStazowy = 0;
            modulPlacowy.listaDodatkowychPlatnosci.Clear();
            modulPlacowy.ObliczPlaceUZ(k, modulPlacowy.aktywne, modulPlacowy.daneDoPrzeliczen);
            k.danePlacowe.pZasadnicza = pZasadnicza;
            k.danePlacowe.dFunkcyjny = dFunkcyjny;
            k.danePlacowe.dStazowy = dStazowy;
            lblPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            lblPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            MoveToPayments();
        }

        /// <summary>
        /// Saves everything the records tab holds: the days (OnDBaseExportDays) and the driver's
        /// absence list, which WindowSpecialDays2 edits (OnNaniesDniSpecjalneClick).
        /// </summary>
        private void OnSaveAllClick(object sender, RoutedEventArgs e)
        {
            OnDBaseExportDays(null, null);
            ZmienNieobecnosci(modulPlacowy.kierowcaAktywny);
        }

        /// <summary>
        /// The monthly record card of the active driver for the period shown
        /// (Reports.GenerujReportEwidencja with czyKartaEwidencji), from the grid rows reconciled
        /// first as in btnRaportSzczegoly_Click.
        /// </summary>
        private void btnKartaEwidencji_Click(object sender, RoutedEventArgs e)
        {
            EwidencjaCheck();
            ReportEwidencja raport = Reports.GenerujReportEwidencja(modulPlacowy.kierowcaAktywny, modulPlacowy.aktywne, firma, ewidencja, true);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer okno = new WindowReportViewer(raport);
            okno.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            okno.Owner = this;
            okno.ShowDialog();
            this.Focus();
        }

        /// <summary>
        /// Holiday-pay equivalent (btnEEkwiwalentZaUrlop on the records tab, btnEkwiwalent on the
        /// worker tab) in WindowEkwiwalent, on the driver's dismissal date or, while he is
        /// employed, on the end of the period shown. Leave due is his urlopPrzyslugujacy, leave
        /// used the rest-leave days of that year's payments (ObliczDniZRoku typ 1, as on the work
        /// card), the pay base his gross pay of that year up to the date (ObliczSumePlacOdDo; the
        /// window averages it over its months and divides that by the coefficient it shows, at
        /// first the year's, ObliczWskaznikDoEkwiwalentu). A confirmed amount becomes a current
        /// additional benefit (IDPlatnosci 0), taxed and with contributions, and the pay is
        /// recomputed as after btnEDodajSwDodatkowe.
        /// </summary>
        private void btnEkwiwalent_Click(object sender, RoutedEventArgs e)
        {
            Kierowca k = modulPlacowy.kierowcaAktywny;
            DateTime data = DateTime.Parse(lblStop.Content.ToString(), ci);
            if (k.umowa.dataZwolnienia != DateTime.MinValue)
            {
                data = k.umowa.dataZwolnienia;
            }
            DateTime odKiedy = new DateTime(data.Year, 1, 1);
            if (k.umowa.pierwszyDzienWPracy > odKiedy)
            {
                odKiedy = k.umowa.pierwszyDzienWPracy;
            }
            WindowEkwiwalent okno = new WindowEkwiwalent();
            okno.Owner = this;
            okno.k = k;
            okno.mp = modulPlacowy;
            okno.urlopPrzyslugujacy = k.danePlacowe.urlopPrzyslugujacy;
            okno.urlopWykorzystany = Pomocnicze.ObliczDniZRoku(data.Year, k, 1);
            okno.srednieWynagrodzenie = modulPlacowy.ObliczSumePlacOdDo(k, odKiedy, data);
            okno.wskaznik = modulPlacowy.ObliczWskaznikDoEkwiwalentu(data, k);
            okno.dtpData.SelectedDate = data;
            okno.Start();
            okno.ShowDialog();
            if (okno.done && okno.suma > 0)
            {
                DodatkoweSwiadczenie ekwiwalent = new DodatkoweSwiadczenie(true);
                ekwiwalent.opis = "Ekwiwalent za urlop";
                ekwiwalent.wysokosc = Pomocnicze.Zaokraglij(okno.suma);
                ekwiwalent.wysokoscOrginalna = ekwiwalent.wysokosc;
                Comms.ZapiszDodatkoweSwiadczenia(0, 0, 0, new List<DodatkoweSwiadczenie>() { ekwiwalent }, Baza);
                ListaBiezaceSwiadczeniaDodatkoweWypelnij(true);
                GetSwiadczeniaPlatnosci();
                SwiadczeniaDodatkoweLbx();
                PrzygotujModulPlacowy(ListaDob, modulPlacowy.poczatek);
                UpdatePanelPoZmianiePodsumowania();
            }
        }

        #endregion

        #region Place

        /// <summary>
        /// Płace: the pay tab tcPlace index 2, the only one no other report toggle opens, with
        /// the detailed breakdown RaportSzczegolyWypelnij fills. No report toggle stays checked.
        /// </summary>
        private void OnRaportSzczegoly3(object sender, EventArgs e)
        {
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            RaportSzczegolyWypelnij();
            tcPlace.SelectedIndex = 2;
        }

        /// <summary>
        /// The reference pay report of the active driver (Reports.GenerujRaportReferencyjny) in
        /// the report viewer.
        /// </summary>
        private void wygenerujRaportReferencyjny()
        {
            ReportWyplata raport = Reports.GenerujRaportReferencyjny(modulPlacowy, firma);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer okno = new WindowReportViewer(raport);
            okno.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            okno.Owner = this;
            okno.ShowDialog();
            this.Focus();
        }

        /// <summary>
        /// Fills the "Nowy" details tab (tcPlace index 5) from the first Placenie row, as
        /// WindowPaymentDetails does for a stored payment: basic components add up in doZaplaty,
        /// overtime and supplements in temDodatki and pracaWlwPod, and each lump sum that is
        /// switched on replaces the amounts it covers, which stay shown in grey. The captions and
        /// the long-period totals are then set by NoweRozliczenieNadgodzin and
        /// NoweRozliczenieDlugichOkresowRaporty.
        /// </summary>
        private void RaportSzczegolyExperimentalWypelnij()
        {
            UstawKoloryRaportowSpecjalnych(0, 0, 0);
            NoweRozliczenieNadgodzin();

            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow row = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                Ryczalty ryczalt = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt;
                SolidColorBrush szary = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                double doZaplaty = 0;
                double wsp = 1;
                if (ryczalt.czySkalowane)
                {
                    wsp = ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }
                lblWSCzasPracyCzas.Content = row["PracaWNormie"].ToString();
                lblWSCzasPracyStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSCzasPracySuma.Content = Pomocnicze.ObjectToLDouble(row["PracaWNormieSuma"]) + " zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["PracaWNormieSuma"]);

                lblWSPrzestojCzas.Content = row["Przestoj"].ToString();
                lblWSPrzestojStawka.Content = Pomocnicze.ObjectToLDouble(row["PrzestojPerH"]) + " zł/h";
                lblWSPrzestojSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrzestoj"]) + " zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalPrzestoj"]);

                double wyrownanie = Pomocnicze.WyliczWyrownanie(modulPlacowy);
                lblWSWyrownanie.Content = Pomocnicze.ObjectToLDouble(wyrownanie) + " zł";
                doZaplaty += wyrownanie;

                double chorobowe = Pomocnicze.ObjectToDouble(row["TotalCh100"]) + Pomocnicze.ObjectToDouble(row["TotalCh80"]) + Pomocnicze.ObjectToDouble(row["TotalCh70"])
                    + Pomocnicze.ObjectToDouble(row["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(row["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(row["TotalCh70hrs"]);
                lblWSChoroboweSuma.Content = Pomocnicze.ObjectToLDouble(chorobowe) + " zł";
                doZaplaty += chorobowe;

                double urlopy = Pomocnicze.ObjectToDouble(row["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(row["TotalUrlopOkol"]);
                lblWSUrlopySuma.Content = Pomocnicze.ObjectToLDouble(urlopy) + " zł";
                doZaplaty += urlopy;

                lblWSNieobecnosciSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalNieobecnoscUspr"]));
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalNieobecnoscUspr"]);

                double swiadczenia = Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, false);
                lblWSSwiadczeniaSuma.Content = Pomocnicze.PLN(swiadczenia);
                doZaplaty += swiadczenia;

                lblWSD100CalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD100"]) + " zł";
                lblWSD100Czas.Content = row["Dyzur100"].ToString();
                lblWSD100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Dyzur100H"]) + " zł/h";
                lblWSD100DodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD100"]) + " zł";
                lblWSD100Stawka.Content = "--";
                lblWSD100Suma.Content = "--";
                lblWSD100Nieod.Content = "--";

                lblWSD50CalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD50"]) + " zł";
                lblWSD50Czas.Content = row["Dyzur50"].ToString();
                lblWSD50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Dyzur50H"]) + " zł/h";
                lblWSD50DodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD50"]) + " zł";
                lblWSD50Stawka.Content = "--";
                lblWSD50Suma.Content = "--";
                lblWSD50Nieod.Content = "--";

                lblWSN100Czas.Content = row["N100Wszystkie"].ToString();
                lblWSN100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Nadgodziny100H"]) + " zł/h";
                lblWSN100Nieodebrane.Content = row["Nadgodziny100"].ToString();
                lblWSN100Stawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSN100Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["N100JakoPraca"]));
                lblWSN100DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN100"]));
                lblWSN100CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]));

                lblWSN50Czas.Content = row["N50Wszystkie"].ToString();
                lblWSN50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Nadgodziny50H"]) + " zł/h";
                lblWSN50Nieodebrane.Content = row["Nadgodziny50"].ToString();
                lblWSN50Stawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSN50Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["N50JakoPraca"]));
                lblWSN50DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN50"]));
                lblWSN50CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["N50JakoPraca"]));

                lblWSNiSCalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";
                lblWSNiSCzas.Content = row["PracaNiS"].ToString();
                lblWSNiSStawka.Content = "--";
                lblWSNiSSuma.Content = "--";
                lblWSNiSDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaNiSPerH"]) + " zł/h";
                lblWSNiSDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";
                lblWSNiSNieod.Content = "--";

                lblWSNocneCzas.Content = row["PracaNocna"].ToString();
                lblWSNocneDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaNocnaH"]) + " zł/h";
                lblWSNocneDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";
                lblWSNocneCalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";
                lblWSNocneStawka.Content = "--";
                lblWSNocneSuma.Content = "--";
                lblWSNocneNieod.Content = "--";

                lblWSSTygCalaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(row["TotalSredniotyg"])) + " zł";
                lblWSSTygCzas.Content = row["NSredniotygodnioweWszystkie"].ToString();
                lblWSSTygDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["NadgodzinySredniookresoweH"]) + " zł/h";
                lblWSSTygDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalSredniotyg"]) + " zł";
                lblWSSTygStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSSTygSuma.Content = Pomocnicze.ObjectToLDouble(row["NSredniotygodnioweJakoPraca"]) + " zł";
                lblWSSTygNieod.Content = row["NadgodzinySredniookresowe"].ToString();

                // pracaWlwPod is the overtime paid at the ordinary hourly rate, temDodatki the
                // supplements on top; both shrink as lump sums take over.
                double pracaWlwPod = Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"]);
                double temDodatki = Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(row["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(row["TotalNiS"])
                    + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"]);
                lblWSDodatkiSuma.Content = Pomocnicze.ObjectToLDouble(temDodatki) + " zł";
                lblWSPlacaZwyklaSuma.Content = Pomocnicze.ObjectToLDouble(pracaWlwPod) + " zł";
                lblWSTotalSuma.Content = Pomocnicze.ObjectToLDouble(temDodatki + pracaWlwPod) + " zł";
                lblWSPlacaZwyklaNieod.Content = "--";
                lblWSPlacaZwyklaCzas.Content = "--";
                lblWSPlacaZwyklaStawka.Content = "--";
                lblWSPlacaZwyklaDodatek.Content = "--";

                int liczbaRyczaltow = 0;
                double sumaRyczaltow = 0;
                double temp = 0;

                lblWSSTygRyczalt.Content = "--";
                lblWSTrWarunkiRyczalt.Content = "--";
                lblWSNocneRyczalt.Content = "--";
                lblWSNiSRyczalt.Content = "--";
                lblWSDRyczalt.Content = "--";
                lblWSNRyczalt.Content = "--";

                if (ryczalt.czyDyzury)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.dyzury * wsp);
                    sumaRyczaltow += temp;
                    lblWSDRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSD50CalaSuma.Foreground = lblWSD100CalaSuma.Foreground = szary;
                    lblWSD100DodatekStawka.Foreground = lblWSD100DodatekSuma.Foreground = szary;
                    lblWSD50DodatekStawka.Foreground = lblWSD50DodatekSuma.Foreground = szary;
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"]);
                }
                if (ryczalt.czyNadgodziny)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nadgodziny * wsp);
                    sumaRyczaltow += temp;
                    lblWSNRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSN100CalaSuma.Foreground = lblWSN100Czas.Foreground = lblWSN100DodatekStawka.Foreground = lblWSN100DodatekSuma.Foreground = szary;
                    lblWSN100Nieodebrane.Foreground = lblWSN100Stawka.Foreground = lblWSN100Suma.Foreground = szary;
                    lblWSN50CalaSuma.Foreground = lblWSN50Czas.Foreground = lblWSN50DodatekStawka.Foreground = lblWSN50DodatekSuma.Foreground = szary;
                    lblWSN50Nieodebrane.Foreground = lblWSN50Stawka.Foreground = lblWSN50Suma.Foreground = szary;
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]);
                    pracaWlwPod -= Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]);
                }
                if (ryczalt.czyNiS)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nis * wsp);
                    sumaRyczaltow += temp;
                    lblWSNiSRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSNiSCalaSuma.Foreground = lblWSNiSCzas.Foreground = lblWSNiSDodatekStawka.Foreground = lblWSNiSDodatekSuma.Foreground = szary;
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalNiS"]);
                }
                if (ryczalt.czyNocne)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nocne * wsp);
                    sumaRyczaltow += temp;
                    lblWSNocneRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSNocneDodatekStawka.Foreground = lblWSNocneDodatekSuma.Foreground = lblWSNocneCalaSuma.Foreground = szary;
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalPrNocna"]);
                }
                if (ryczalt.czyPracaWTrudnychWarunkach)
                {
                    // Counted with the basic components; on its own it does not show the lump-sum
                    // column.
                    temp = Pomocnicze.Zaokraglij(ryczalt.pracaWTrudnychWarunkach * wsp);
                    doZaplaty += temp;
                    lblWSTrWarunkiRyczalt.Content = Pomocnicze.PLN(temp);
                }
                if (ryczalt.czySredniotygodniowe)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.sredniotygodniowe * wsp);
                    sumaRyczaltow += temp;
                    lblWSSTygRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSSTygCzas.Foreground = lblWSSTygStawka.Foreground = lblWSSTygSuma.Foreground = lblWSSTygCalaSuma.Foreground = szary;
                    lblWSSTygDodatekStawka.Foreground = lblWSSTygDodatekSuma.Foreground = lblWSSTygNieod.Foreground = szary;
                    pracaWlwPod -= Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"]);
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]);
                }
                if (liczbaRyczaltow > 0)
                {
                    lblWSRyczaltyNaglowek.Visibility = Visibility.Visible;
                    lblWSRyczaltySuma.Visibility = Visibility.Visible;
                    lblWSTotalSuma.Content = Pomocnicze.PLN(temDodatki + pracaWlwPod);
                    lblWSDodatkiSuma.Content = Pomocnicze.PLN(temDodatki);
                    lblWSRyczaltySuma.Content = Pomocnicze.PLN(sumaRyczaltow);
                }
                else
                {
                    lblWSRyczaltyNaglowek.Visibility = Visibility.Collapsed;
                    lblWSRyczaltySuma.Visibility = Visibility.Collapsed;
                }
                lblWSPlacaZwyklaSuma.Content = Pomocnicze.ObjectToPLN(pracaWlwPod);
                lblWSSumaPodstawowych.Content = Pomocnicze.ObjectToPLN(doZaplaty);
                lblWSSumaDodatkowych.Content = Pomocnicze.ObjectToPLN(temDodatki + pracaWlwPod + sumaRyczaltow);
                lblWSSumaRazem.Content = Pomocnicze.ObjectToPLN(temDodatki + doZaplaty + sumaRyczaltow + pracaWlwPod);

                NoweRozliczenieDlugichOkresowRaporty(liczbaRyczaltow, sumaRyczaltow, temDodatki, pracaWlwPod);
            }
        }

        #endregion

        #region Umowy zlecenia

        /// <summary>
        /// Settles the civil-law contract chosen in WindowRibbonUmowaZlecenie
        /// (OnUmowaZlecenieFunkcja) for its amount over od..doDnia.
        /// </summary>
        private void RozliczUmoweZlecenie(int idUmowy, DateTime od, DateTime doDnia)
        {
            RozliczUmoweZlecenie(idUmowy, od, doDnia, false);
        }

        /// <summary>
        /// Settles a standing civil-law contract by the records: OnUmowaZlecenieFunkcja has set
        /// the dates of modulPlacowy.aktywne to od..doDnia.
        /// </summary>
        private void RozliczUmoweZlecenieStala(int idUmowy, DateTime od, DateTime doDnia)
        {
            RozliczUmoweZlecenie(idUmowy, od, doDnia, true);
        }

        /// <summary>
        /// Computes the contract's pay with the calls the window's bill (btnUZRachunek_Click)
        /// uses: by the records (wgEwidencji) through ObliczPlaceUZ with the records summary and,
        /// for an hourly contract, the contract's rates; otherwise a standing contract through
        /// ObliczPlaceUZStala and a one-off one through ObliczPlaceUZ with its benefits. The
        /// contract's tax rates and costs are used meanwhile. The payment is saved
        /// (Comms.ZapiszPlatnoscDoBazyComplete) and tied to the contract; the driver's own pay
        /// data, benefits and rates are then restored, as in WindowUmowyODzielo.
        /// </summary>
        private void RozliczUmoweZlecenie(int idUmowy, DateTime od, DateTime doDnia, bool wgEwidencji)
        {
            Kierowca k = modulPlacowy.kierowcaAktywny;
            UmowaZlecenie uz = Comms.WczytajUmoweZlecenie(idUmowy, Baza, 0)[0];
            List<DodatkoweSwiadczenie> listaSwiadczen = Comms.WczytajDodatkoweSwiadczenia(idUmowy, 4, 1, Baza);

            double pZasadnicza = k.danePlacowe.pZasadnicza;
            double dFunkcyjny = k.danePlacowe.dFunkcyjny;
            double dStazowy = k.danePlacowe.dStazowy;
            int kosztaUzyskania = k.danePlacowe.kosztaUzyskania;
            List<DodatkoweSwiadczenie> zapis = Pomocnicze.KopiujListeSwiadczenDodatkowych(modulPlacowy.listaDodatkowychPlatnosci);
            Podatki podatki = modulPlacowy.podatki.KopiujPodatki();
            double zalDoPodatku = Properties.Settings.Default.ZalDoPodatkuPracownik;

            k.danePlacowe.dFunkcyjny = 0;
            k.danePlacowe.dStazowy = 0;
            k.danePlacowe.pZasadnicza = uz.wynagrodzenie;
            k.danePlacowe.kosztaUzyskania = uz.zagraniczny ? 3 : 2;
            modulPlacowy.listaDodatkowychPlatnosci.Clear();
            modulPlacowy.podatki = Pomocnicze.PodatkiPodUZ(modulPlacowy.podatki, uz);
            if (uz.zagraniczny)
            {
                Properties.Settings.Default.ZalDoPodatkuPracownik = 0;
            }

            if (wgEwidencji)
            {
                DaneDoPrzeliczen ddp = modulPlacowy.daneDoPrzeliczen;
                if (uz.wynagrodzenieH > 0)
                {
                    ddp = modulPlacowy.DaneDoPrzeliczenUZ(uz, k, modulPlacowy.aktywne, modulPlacowy.pensjaMinimalna);
                }
                modulPlacowy.ObliczPlaceUZ(k, modulPlacowy.aktywne, ddp, listaSwiadczen, uz);
            }
            else if (uz.stala)
            {
                modulPlacowy.ObliczPlaceUZStala(uz, k, od, doDnia);
            }
            else
            {
                modulPlacowy.ObliczPlaceUZ(uz, k, od, doDnia, listaSwiadczen, 0);
            }

            int idPlatnosci = Comms.ZapiszPlatnoscDoBazyComplete(modulPlacowy.pensjaSzczegoly, k, modulPlacowy, Baza, ci);
            if (idPlatnosci > 0)
            {
                Comms.ZmienIdPlatnosciWUmowie(idUmowy, 1, idPlatnosci, Baza);
            }

            k.danePlacowe.pZasadnicza = pZasadnicza;
            k.danePlacowe.dFunkcyjny = dFunkcyjny;
            k.danePlacowe.dStazowy = dStazowy;
            k.danePlacowe.kosztaUzyskania = kosztaUzyskania;
            modulPlacowy.listaDodatkowychPlatnosci = zapis;
            modulPlacowy.podatki = podatki;
            Properties.Settings.Default.ZalDoPodatkuPracownik = zalDoPodatku;
            if (idPlatnosci > 0)
            {
                MessageBox.Show("Umowa została rozliczona", "Umowa rozliczona", MessageBoxButton.OK);
            }
        }

        #endregion
    }
}
