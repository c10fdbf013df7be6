/*
 * Holds MainWindow handlers that turn the current payroll state into report parameters, plus a
 * controller that keeps the in-memory driver list in step with the database. The two report
 * handlers read the computed pay strip modulPlacowy.pasek, the active driver
 * modulPlacowy.kierowcaAktywny, the company record firma and the period labels lblStart/lblStop.
 * They show the filled Telerik report in a modal WindowReportViewer. GetKierowcaFull assembles one
 * complete Kierowca from the shared connection Baza. UpdateKierowca uses it to insert, replace or
 * remove a list entry, then re-sorts the list, rebuilds the name lists and rebinds the combo boxes
 * and the grid.
 */
using System;
using System.Linq;
using System.Data;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Microsoft;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Controls.Ribbon;
using Telerik;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.SqlServerCe;
using System.Security;
using System.Security.Cryptography;

namespace Midas
{   
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region Obsługa Menu
        //
        //   Eksporty i raporty
        //
        #region

        private void OnRaportSzczegolyNieobecnosci(object sender, ExecutedRoutedEventArgs e)
        {

            // The report is built only when the Placenie table has at least one row, because row 0
            // is read below; with an empty table the command does nothing and shows no message.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                int i;
                // miesSF stays 0 when no benefit matches; with several entries described as
                // "Rozliczenie okresowe", the loop keeps the wysokosc of the last one.
                double miesSF = 0;
                for (i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                {
                    if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].opis == "Rozliczenie okresowe")
                        miesSF = modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }

                ReportSzczegolyNieobecnosci rsn = new ReportSzczegolyNieobecnosci();

                // Both period dates are parsed from the label text with culture ci, so a label
                // whose text does not parse in that culture makes DateTime.Parse throw a
                // FormatException before any report is shown.
                rsn.ReportParameters["Start"].Value = DateTime.Parse(lblStart.Content.ToString(), ci);
                rsn.ReportParameters["Stop"].Value = DateTime.Parse(lblStop.Content.ToString(), ci);

                rsn.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                rsn.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;

                rsn.ReportParameters["NIPFirmy"].Value = firma.nIP;
                rsn.ReportParameters["NazwaFirmy"].Value = firma.nazwa;

                rsn.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                rsn.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);

                rsn.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);

                // All row-based figures below come from this first row only; any further rows in
                // Placenie are ignored.
                DataRow rowReport = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

                rsn.ReportParameters["PrzestojCzas"].Value = rowReport["Przestoj"].ToString();
                rsn.ReportParameters["PrzestojStawka"].Value = Pomocnicze.ObjectToLDouble(rowReport["PrzestojPerH"])+" zł/h";
                rsn.ReportParameters["PrzestojSuma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalPrzestoj"]) + " zł";

                // The hourly work rate is the sum of three hourly components, e.g. 20 + 3 + 2
                // gives 25 before formatting.
                rsn.ReportParameters["PracaStawka"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowReport["PZasadniczaH"]) +
                    Pomocnicze.ObjectToDouble(rowReport["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(rowReport["DStazowyH"])) + "zł/h"; ;
                rsn.ReportParameters["PracaCzas"].Value = rowReport["PracaRealna"].ToString();
                rsn.ReportParameters["PracaSuma"].Value = Pomocnicze.ObjectToLDouble(
                        Pomocnicze.ObjectToDouble(rowReport["TotalPZasadnicza"]) + 
                        Pomocnicze.ObjectToDouble(rowReport["TotalDFunkcyjny"]) + Pomocnicze.ObjectToDouble(rowReport["TotalDStazowy"])) + " zł";
                
                // Both overtime durations are converted to minutes, added and converted back, so
                // 90 and 165 minutes give a 255-minute total.
                rsn.ReportParameters["NadgodzinyCzas"].Value = Pomocnicze.Minuty2Time(
                    Pomocnicze.Time2Minuty( rowReport["N50Wszystkie"].ToString() ) + Pomocnicze.Time2Minuty( rowReport["N100Wszystkie"].ToString() ) );

                rsn.ReportParameters["CzasWolny"].Value = Pomocnicze.Minuty2Time(
                    Pomocnicze.Time2Minuty( rowReport["RekompensataN50"].ToString() ) + Pomocnicze.Time2Minuty( rowReport["RekompensataN100"].ToString() ) );

                // This value is provisional: when the same flag is set, the block near the end
                // replaces it with the amount scaled by tSuma.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    rsn.ReportParameters["PracaTrWar"].Value = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach) + " zł";
                }
                else
                    rsn.ReportParameters["PracaTrWar"].Value = Pomocnicze.ObjectToLDouble(0) + " zł";

                rsn.ReportParameters["PracaNiS"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalNiS"]) + " zł";

                // The 100% sick rate is the daily sick amount itself; the 80% and 70% rates below
                // are derived from it, so a daily amount of 150 gives 120 and 105.
                rsn.ReportParameters["Ch100Stawka"].Value = Pomocnicze.ObjectToLDouble(rowReport["DzienChorobowego"]).ToString() + " zł/d";
                rsn.ReportParameters["Ch100Czas"].Value = rowReport["Chorobowe100"].ToString() + " d";
                rsn.ReportParameters["Ch100Dodatek"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh100hrs"]) + " zł";
                rsn.ReportParameters["Ch100Suma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh100"]) + " zł";

                rsn.ReportParameters["Ch80Stawka"].Value = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(rowReport["DzienChorobowego"]) * 0.8).ToString() + " zł/d";
                rsn.ReportParameters["Ch80Czas"].Value = rowReport["Chorobowe80"].ToString() + " d";
                rsn.ReportParameters["Ch80Dodatek"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh80hrs"]) + " zł";
                rsn.ReportParameters["Ch80Suma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh80"]) + " zł";

                rsn.ReportParameters["Ch70Stawka"].Value = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(rowReport["DzienChorobowego"]) * 0.7).ToString() + " zł/d";
                rsn.ReportParameters["Ch70Czas"].Value = rowReport["Chorobowe70"].ToString() + " d";
                rsn.ReportParameters["Ch70Dodatek"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh70hrs"]) + " zł";
                rsn.ReportParameters["Ch70Suma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalCh70"]) + " zł";

                // tDynamiczny starts as the row's N100 + N50 overtime money and tOkreso holds the
                // average-weekly overtime money; both feed the final Nadgodziny value.
                double tDynamiczny = Pomocnicze.ObjectToDouble(rowReport["TotalN100"]) + Pomocnicze.ObjectToDouble(rowReport["TotalN50"]);
                double tOkreso = Pomocnicze.ObjectToDouble(rowReport["TotalSredniotyg"]);

                // This overtime total is always overwritten at the end of the method by the value
                // built from tDynamiczny, so only that later value reaches the report.
                rsn.ReportParameters["Nadgodziny"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowReport["TotalN100"]) + Pomocnicze.ObjectToDouble(rowReport["TotalN50"]) + Pomocnicze.ObjectToDouble(rowReport["TotalSredniotyg"])) + " zł";

                // Row-based duty pay, replaced by the scaled flat amount when czyDyzury is set.
                rsn.ReportParameters["Dyzury"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowReport["TotalD100"]) + Pomocnicze.ObjectToDouble(rowReport["TotalD50"])) + " zł";


                // The leave rate adds the variable leave component to the same three hourly parts
                // used for PracaStawka.
                rsn.ReportParameters["UWStawka"].Value = Pomocnicze.LDouble( Pomocnicze.ObjectToDouble(rowReport["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(rowReport["DFunkcyjnyH"]) +
                    Pomocnicze.ObjectToDouble(rowReport["DStazowyH"]) + Pomocnicze.ObjectToDouble(rowReport["ZmienneSkladnikiUrlopoweWyp"]) ).ToString() +  " zł/h";
                rsn.ReportParameters["UWCzas"].Value = rowReport["UrlopWypoczynkowy"].ToString();
                rsn.ReportParameters["UWSuma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalUrlopWyp"]) + " zł";

                rsn.ReportParameters["UOStawka"].Value = Pomocnicze.LDouble(rowReport["ZmienneSkladnikiUrlopoweOkol"].ToString()).ToString() + " zł/h";
                rsn.ReportParameters["UOCzas"].Value = rowReport["UrlopOkolicznosciowy"].ToString();
                rsn.ReportParameters["UOSuma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalUrlopOkol"]) + " zł";

                rsn.ReportParameters["NUStawka"].Value = Pomocnicze.ObjectToLDouble(rowReport["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
                rsn.ReportParameters["NUCzas"].Value = rowReport["NieobecnoscUsprawiedliwiona"].ToString();
                rsn.ReportParameters["NUSuma"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalNieobecnoscUspr"]) + " zł";

                rsn.ReportParameters["NNCzas"].Value = rowReport["NieobecnoscNieusprawiedliwiona"].ToString();
                // Unlike the other durations, UBCzas receives the raw cell object rather than its
                // string form.
                rsn.ReportParameters["UBCzas"].Value = rowReport["UrlopBezplatny"];
                rsn.ReportParameters["PracaNocna"].Value = Pomocnicze.ObjectToLDouble(rowReport["TotalPrNocna"]) + " zł";
                rsn.ReportParameters["SwDod"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych());

                double tDyz = 0, tNad = 0, tNiS = 0, tNoc=0, tPrTrWar=0, tNadOkres =0;
                // tSuma is the scale applied to every flat amount below; it stays 1 unless
                // czySkalowane is set, in which case WspolczynnikObnizeniaRyczaltu supplies it for
                // the active period. For example, a flat 500 with factor 0.8 becomes 400 before
                // Zaokraglij rounds it.
                double tSuma = 1;

                if( modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane )
                    tSuma = modulPlacowy.WspolczynnikObnizeniaRyczaltu( modulPlacowy.aktywne );

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    tDyz = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * tSuma);
                    rsn.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(tDyz);
                }

                // A flat overtime amount replaces the row-based N50 + N100 money entirely instead
                // of being added to it.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    tNad = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * tSuma);
                    tDynamiczny = tNad;
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    tNiS = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * tSuma);
                    rsn.ReportParameters["PracaNiS"].Value = Pomocnicze.PLN(tNiS);
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    tNoc = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * tSuma);
                    rsn.ReportParameters["PracaNocna"].Value = Pomocnicze.PLN(tNoc);

                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    tPrTrWar = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * tSuma);
                    rsn.ReportParameters["PracaTrWar"].Value = Pomocnicze.PLN(tPrTrWar);
                }
                
                // The average-weekly part is then added: the scaled flat amount when
                // czySredniotygodniowe is set, otherwise the row's TotalSredniotyg. For example, a
                // flat overtime of 400 and a row value of 50 with the flag clear give 450.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    tNadOkres = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * tSuma);
                    tDynamiczny += tNadOkres;
                }
                else
                    tDynamiczny += tOkreso;

                rsn.ReportParameters["Nadgodziny"].Value = Pomocnicze.PLN(tDynamiczny);

                // ShowDialog blocks until the viewer closes; Owner keeps it above this window, and
                // Focus then returns input to the main window.
                WindowReportViewer wr = new WindowReportViewer(rsn);
                wr.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wr.Owner = this;
                wr.ShowDialog();
                Focus();
            }
        }


        /// <summary>
        /// Builds the accounting report purely from the pay strip and driver data; unlike the
        /// absence report, it does not check the Placenie table first.
        /// </summary>
        private void OnRaportKoszty2(object sender, ExecutedRoutedEventArgs e)
        {
            ReportKsiegowy raport = new ReportKsiegowy();
            raport.ReportParameters["Start"].Value = DateTime.Parse(lblStart.Content.ToString(), ci);
            raport.ReportParameters["Stop"].Value = DateTime.Parse(lblStop.Content.ToString(), ci);
            raport.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            raport.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            raport.ReportParameters["nrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;

            raport.ReportParameters["NIPFirmy"].Value = firma.nIP;
            raport.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            raport.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
            raport.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;

            raport.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);
 

            raport.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            // FPiFGSP and konto53 get the same sum of the two payer fund contributions, and
            // konto52 and NFZ below both get the reduced health contribution.
            raport.ReportParameters["FPiFGSP"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            raport.ReportParameters["konto53"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            raport.ReportParameters["konto52"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            // konto51 adds the payer (Pl) and employee (Pr) parts of all four social
            // contributions, eight terms in total, while ZUSplatnik and ZUSpracownik below each
            // add four terms of one side.
            raport.ReportParameters["konto51"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl +
                modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePl + modulPlacowy.pasek.wypadkowePr);
            // Cost is gross pay plus payer contributions minus the sick pay funded by ZUS, e.g.
            // 5000 + 1000 - 200 = 5800.
            raport.ReportParameters["koszt"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto + modulPlacowy.pasek.sumaSkladekPlatnika - modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);
            raport.ReportParameters["NFZ"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            raport.ReportParameters["USodliczenie"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneDoOdliczeniaZredukowane);
            raport.ReportParameters["USpodatek"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaNaPodatek);
            raport.ReportParameters["ZUSprEmerytalne"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
            raport.ReportParameters["ZUSprRentowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
            raport.ReportParameters["ZUSprChorobowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
            raport.ReportParameters["ZUSplEmerytalne"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl);
            raport.ReportParameters["ZUSplRentowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.rentowePl);
            raport.ReportParameters["ZUSplWypadkowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePl);
            raport.ReportParameters["zaliczkaUS"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
            raport.ReportParameters["ZUSplatnik"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.wypadkowePl);
            raport.ReportParameters["ZUSpracownik"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePr);
            raport.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);


            WindowReportViewer wr = new WindowReportViewer(raport);
            wr.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wr.Owner = this;
            wr.ShowDialog();

            Focus();
        }



        /// <summary>
        /// Runs a select over Kierowcy on the shared connection Baza between BeginTransaction and
        /// Commit; the returned reader is not read here.
        /// </summary>
        private void btnUzupelnijAutomatycznie_Click(object sender, RoutedEventArgs e)
        {
            SqlCeCommand comand = new SqlCeCommand("select * from Kierowcy", Baza);
            SqlCeTransaction transaction = Baza.BeginTransaction();
            comand.ExecuteReader();
            transaction.Commit();
        }


        
        
        #endregion


        private void RibbonCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        { 
        }

        #endregion

        #region Kontroler Kierowcow
        /// <summary>
        /// Each loader that returns a collection is indexed at [0], so the driver must have at
        /// least one row for the driver data, pay data, contract and flat-rate tables, or this
        /// method throws.
        /// </summary>
        private Kierowca GetKierowcaFull( int id )
        {
            Kierowca tPracownik = Pomocnicze.WczytajKierowcow(0, id, Baza)[0];
            tPracownik.danePlacowe = Pomocnicze.WczytajDanePlacowe(0, id, Baza)[0];

            tPracownik.danePlacowe.listaPlatnosci = Pomocnicze.WczytajPlatnosci(id, 0, Baza, ci);
            tPracownik.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.WczytajDodatkoweSwiadczenia(id, 3, Baza);

            tPracownik.umowa = Pomocnicze.WczytajUmowe(0, id, Baza, 0)[0];

            tPracownik.umowyZlecenia = Pomocnicze.WczytajUmowyZlecenia(id, Baza);
            tPracownik.danePlacowe.ryczalt = Pomocnicze.WczytajRyczalty(id, Baza, 0)[0];

            tPracownik.listaNieobecnosci = Pomocnicze.WczytajNieobecnosci(id, Baza, ci);
            tPracownik.danePlacowe.listaPlatnosciMikro = Pomocnicze.WczytajPlatnosciMikro(0, id, Baza, ci);

            tPracownik.danePlacowe.naROR = Pomocnicze.WczytajRozkladWyplaty(id, Baza);
            // Gotowka is the complement of naROR, so a naROR of 0.7 leaves 0.3 as Gotowka.
            tPracownik.danePlacowe.Gotowka = 1 - tPracownik.danePlacowe.naROR;
                                   
            return tPracownik;
        }

        /// <summary>
        /// del 0 inserts, del 1 replaces and any other value deletes; the rebuild that follows runs
        /// in every case.
        /// </summary>
        private void UpdateKierowca(int id, int del)
        {
            Kierowca tPracownik;
            int index;
            // id - id kierowcy
            // del - rodzaj modyfikacji tabeli z kierowcami

            switch (del)
            {
                case 0:                     // Wstawienie    
                    tPracownik = GetKierowcaFull(id);

                    // A loaded record whose ID is 0 is not added to the list.
                    if (tPracownik.ID != 0)
                        modulPlacowy.listaKierowcow.Add(tPracownik);

                    break;
                case 1:                     // Update  
                    tPracownik = GetKierowcaFull(id);
                    index = modulPlacowy.GetIndexKierowcyByID(id);

                    // An update for an ID not present in the list changes nothing; it does not
                    // fall back to inserting.
                    if (index != -1)
                        modulPlacowy.listaKierowcow[index] = tPracownik;

                    break;
                default:                    // Delete

                    index = modulPlacowy.GetIndexKierowcyByID(id);

                    if (index != -1)
                        modulPlacowy.listaKierowcow.RemoveAt(index);

                    break;
            }

            // Sorting reassigns the list and can move entries, so indexes taken before this line
            // are stale and the active driver is looked up again below.
            modulPlacowy.listaKierowcow = Pomocnicze.SortujListeKierowcow(modulPlacowy.listaKierowcow);


            // The grid is fed from the dataset that NaniesKierowcowNaDataSet fills, so this call
            // must come after the list changes and before the Kierowcy table is rebound.
            NaniesKierowcowNaDataSet();
            
            // rcbWorkersWorkers gets its own list, so its items are not those of rcbWorkersEwidencja.
            modulPlacowy.listaNazwisk = GenerujListeDoComboBoxow();
            modulPlacowy.listaNazwiskPracownicy = GenerujListeDoComboBoxow();

            rcbWorkersEwidencja.ItemsSource = modulPlacowy.listaNazwisk;
            rcbWorkersEwidencja.Items.Refresh();

            rcbWorkersWorkers.ItemsSource = modulPlacowy.listaNazwiskPracownicy;
            rcbWorkersWorkers.Items.Refresh();

            // The grid binds to the window's own ewidencja dataset, not to modulPlacowy.ewidencja
            // used by the reports.
            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy.DefaultView;

            // After an insert or update the new record becomes the active driver; for a delete,
            // the lookup returns -1 and the active driver is left unchanged.
            if (del != 2)
            {
                index = modulPlacowy.GetIndexKierowcyByID(id);
                if (index != -1)
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[index];
            }

        }

     
        #endregion Kontroler Kierowcow

        private void chbZaokragleniaPelne_Checked(object sender, RoutedEventArgs e)
        {

        }
    }
}
