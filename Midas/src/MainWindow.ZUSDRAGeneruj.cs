/*
 * Builds the DRA contribution summary for a chosen set of drivers and shows it on the report tab.
 * OnZUSnoweDRAClicked opens a modal chooser and fetches each chosen driver's month data for the
 * start date with GetDaneZMiesiaca. When a driver has several payments, the user merges them into
 * one, and each driver's entry 0 is then added into one running total. From that total it fills
 * the numbered sections of the shared daneDRA object, whose values ZUSWpiszDoOknaDaneDRA then
 * copies into the on-screen boxes. The date pickers, the chooser's selections and the firm object
 * must all be set before the totals are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Midas
{
    public partial class MainWindow
    {
        /// <summary>
        /// Runs when the new-DRA command executes. The form is reset first. Everything after the
        /// chooser depends on it closing with save set; on any other close the handler ends with
        /// tab 10 still selected and no totals computed.
        /// </summary>
        private void OnZUSnoweDRAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            // Switches to tab 10 while the driver chooser is open. The DRA tab (3) is shown only
            // when the chooser ends with save set.
            tcNoweRaportZus.SelectedIndex = 10;
            // Clearing drops values from an earlier run; the same object is reused and filled
            // below, never replaced in this handler.
            if (daneDRA != null)
                daneDRA.Clear();
            // The ribbon toggles and the ZUS panel are reset before the chooser opens, so a
            // cancelled chooser still leaves them reset.
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            var raport = new WindowDRA();
            raport.listaKierowcow = this.modulPlacowy.listaKierowcow;
            raport.LbxWorkers();
            raport.Owner = this;
            raport.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until the chooser closes, so raport.save, its list box and its
            // report number are read only after the user has finished.
            raport.ShowDialog();
            if (raport.save)
            {
                tcNoweRaportZus.SelectedIndex = 3;
                btnZUSGenerujRaport.IsEnabled = true;
                // SelectedDate is nullable and .Value throws InvalidOperationException when a
                // picker has no date, so both range pickers must hold a date before save.
                var dataDo = dtpZUSZakresDo.SelectedDate.Value;
                var dataOd = dtpZUSZakresOd.SelectedDate.Value;
                // The report is keyed to the start of the range, while the file name further down
                // uses the end date.
                daneDRA.DataZKtorejRaport = dataOd;
                // zmiana starts false and firstLoad true for the whole build; firstLoad is cleared
                // only after the boxes have been filled at the end.
                daneDRA.zmiana = false;
                daneDRA.firstLoad = true;
                DaneZMiesiaca daneSumaWszystkich = new DaneZMiesiaca();
                DaneZMiesiaca daneZMiesiaca = new DaneZMiesiaca();
                // A date a hundred years past today is used to fetch the seed that the running
                // totals are added onto.
                DateTime DataPoczatku = DateTime.Today.AddYears(100);
                int ileLudziPracuje = 0;
                // At least one driver must be chosen, as index 0 is read on the next line.
                daneDRA.ListaKierowcow = KierowcyZListBoxa(raport.lbxPracownicyZUS);
                // The seed comes from the first driver for that far date. Every driver, the first
                // included, is then added onto its entry 0, so the seed must hold at least one
                // payment and one payslip.
                daneSumaWszystkich = GetDaneZMiesiaca(DataPoczatku, daneDRA.ListaKierowcow[0]);
                for (int i = 0; i < daneDRA.ListaKierowcow.Count; i++)
                {
                    // Each driver's data is fetched for the start of the range; only entry 0 of
                    // listaPlatnosci and listaPaskow counts toward the totals.
                    daneZMiesiaca = GetDaneZMiesiaca(dataOd, daneDRA.ListaKierowcow[i]);
                    // With more than one payment in the month the user picks which ones to report;
                    // a single payment is used as is.
                    if (daneZMiesiaca.listaPlatnosci.Count() > 1)
                    {
                        var okno = new WindowZUSRaportyDoEksportu();
                        okno.Owner = this;
                        okno.Title = "Wybór raportów - " + daneDRA.ListaKierowcow[i].imie + ' ' + daneDRA.ListaKierowcow[i].nazwisko;
                        var listaWyplatZUSy = new List<string>();
                        for (int j = 0; j < daneZMiesiaca.listaPlatnosci.Count(); j++)
                        {
                            // Each line starts with j, which is the list index the chooser hands
                            // back, then the payment date as dd-MM-yyyy and the gross with two
                            // decimals, such as "1. <date> 2500.00".
                            listaWyplatZUSy.Add(j + ". " + daneZMiesiaca.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + ' ' + daneZMiesiaca.listaPlatnosci[j].brutto.ToString("0.00"));
                        }
                        okno.lbxWindowZUSRaportyDoEksportu.ItemsSource = listaWyplatZUSy;
                        okno.ShowDialog();
                        // Only a non-empty selection goes on; with none the handler returns.
                        if (okno.ZUSListaWybranychRaportow.Count > 0)
                        {
                            // The first chosen index is the target, and every other chosen payment
                            // is added into it field by field, on both the payment and the payslip
                            // at that index. For a selection of 2 then 0, with gross 1000 at 0 and
                            // 500 at 2, entry 2 becomes 1500 and the block below copies 1500 to
                            // entry 0.
                            var index = okno.ZUSListaWybranychRaportow[0];
                            for (int j = 1; j < okno.ZUSListaWybranychRaportow.Count; j++)
                            {
                                var index2 = okno.ZUSListaWybranychRaportow[j];

                                // listaPlatnosci and listaPaskow are indexed in step, so position
                                // j in one is merged together with position j in the other. A
                                // field added to this merge also needs a line in the copy block
                                // below, or a target other than 0 drops it.
                                daneZMiesiaca.listaPlatnosci[index].brutto += daneZMiesiaca.listaPlatnosci[index2].brutto;
                                daneZMiesiaca.listaPaskow[index].podstawaEmerytalne += daneZMiesiaca.listaPaskow[index2].podstawaEmerytalne;
                                daneZMiesiaca.listaPaskow[index].podstawaChorobowe += daneZMiesiaca.listaPaskow[index2].podstawaChorobowe;
                                daneZMiesiaca.listaPaskow[index].podstawaZdrowotne += daneZMiesiaca.listaPaskow[index2].podstawaZdrowotne;
                                daneZMiesiaca.listaPaskow[index].podstawaWypadkowe += daneZMiesiaca.listaPaskow[index2].podstawaWypadkowe;
                                daneZMiesiaca.listaPaskow[index].rentowePr += daneZMiesiaca.listaPaskow[index2].rentowePr;
                                daneZMiesiaca.listaPaskow[index].rentowePl += daneZMiesiaca.listaPaskow[index2].rentowePl;
                                daneZMiesiaca.listaPaskow[index].chorobowePr += daneZMiesiaca.listaPaskow[index2].chorobowePr;
                                daneZMiesiaca.listaPaskow[index].chorobowePl += daneZMiesiaca.listaPaskow[index2].chorobowePl;
                                daneZMiesiaca.listaPaskow[index].zdrowotnePr += daneZMiesiaca.listaPaskow[index2].zdrowotnePr;
                                daneZMiesiaca.listaPaskow[index].zdrowotnePl += daneZMiesiaca.listaPaskow[index2].zdrowotnePl;
                                daneZMiesiaca.listaPaskow[index].emerytalnePr += daneZMiesiaca.listaPaskow[index2].emerytalnePr;
                                daneZMiesiaca.listaPaskow[index].emerytalnePl += daneZMiesiaca.listaPaskow[index2].emerytalnePl;
                                daneZMiesiaca.listaPaskow[index].wypadkowePl += daneZMiesiaca.listaPaskow[index2].wypadkowePl;
                                daneZMiesiaca.listaPaskow[index].wypadkowePr += daneZMiesiaca.listaPaskow[index2].wypadkowePr;
                                daneZMiesiaca.listaPaskow[index].zdrowotneZredukowane += daneZMiesiaca.listaPaskow[index2].zdrowotneZredukowane;
                                daneZMiesiaca.listaPlatnosci[index].choroboweZUS += daneZMiesiaca.listaPlatnosci[index2].choroboweZUS;
                                daneZMiesiaca.listaPlatnosci[index].zaChorobowe += daneZMiesiaca.listaPlatnosci[index2].zaChorobowe;
                                daneZMiesiaca.listaPlatnosci[index].macierzynski += daneZMiesiaca.listaPlatnosci[index2].macierzynski;
                                daneZMiesiaca.listaPlatnosci[index].zaChoroboweZUS += daneZMiesiaca.listaPlatnosci[index2].zaChoroboweZUS;
                                daneZMiesiaca.listaPaskow[index].FPPl += daneZMiesiaca.listaPaskow[index2].FPPl;
                                daneZMiesiaca.listaPaskow[index].FGSPPl += daneZMiesiaca.listaPaskow[index2].FGSPPl;
                                daneZMiesiaca.listaPaskow[index].FEPPl += daneZMiesiaca.listaPaskow[index2].FEPPl;

                                daneZMiesiaca.listaPaskow[index].ChoroboweZUS += daneZMiesiaca.listaPaskow[index2].ChoroboweZUS;
                                daneZMiesiaca.listaPaskow[index].EmerytalneZUS += daneZMiesiaca.listaPaskow[index2].EmerytalneZUS;
                                daneZMiesiaca.listaPaskow[index].RentoweZUS += daneZMiesiaca.listaPaskow[index2].RentoweZUS;
                                daneZMiesiaca.listaPaskow[index].WypadkoweZUS += daneZMiesiaca.listaPaskow[index2].WypadkoweZUS;
                                daneZMiesiaca.listaPaskow[index].ZdrowotneZUS += daneZMiesiaca.listaPaskow[index2].ZdrowotneZUS;
                            }
                            // Everything after this loop reads only entry 0. A target other than 0
                            // is therefore copied over entry 0.
                            if (index != 0)
                            {
                                // The target entry keeps its merged values; only entry 0 is
                                // overwritten, and any field not listed here keeps entry 0's own
                                // value.
                                daneZMiesiaca.listaPlatnosci[0].brutto = daneZMiesiaca.listaPlatnosci[index].brutto;
                                daneZMiesiaca.listaPaskow[0].podstawaEmerytalne = daneZMiesiaca.listaPaskow[index].podstawaEmerytalne;
                                daneZMiesiaca.listaPaskow[0].podstawaChorobowe = daneZMiesiaca.listaPaskow[index].podstawaChorobowe;
                                daneZMiesiaca.listaPaskow[0].podstawaZdrowotne = daneZMiesiaca.listaPaskow[index].podstawaZdrowotne;
                                daneZMiesiaca.listaPaskow[0].podstawaWypadkowe = daneZMiesiaca.listaPaskow[index].podstawaWypadkowe;
                                daneZMiesiaca.listaPaskow[0].rentowePr = daneZMiesiaca.listaPaskow[index].rentowePr;
                                daneZMiesiaca.listaPaskow[0].rentowePl = daneZMiesiaca.listaPaskow[index].rentowePl;
                                daneZMiesiaca.listaPaskow[0].chorobowePr = daneZMiesiaca.listaPaskow[index].chorobowePr;
                                daneZMiesiaca.listaPaskow[0].chorobowePl = daneZMiesiaca.listaPaskow[index].chorobowePl;
                                daneZMiesiaca.listaPaskow[0].zdrowotnePr = daneZMiesiaca.listaPaskow[index].zdrowotnePr;
                                daneZMiesiaca.listaPaskow[0].zdrowotnePl = daneZMiesiaca.listaPaskow[index].zdrowotnePl;
                                daneZMiesiaca.listaPaskow[0].emerytalnePr = daneZMiesiaca.listaPaskow[index].emerytalnePr;
                                daneZMiesiaca.listaPaskow[0].emerytalnePl = daneZMiesiaca.listaPaskow[index].emerytalnePl;
                                daneZMiesiaca.listaPaskow[0].wypadkowePl = daneZMiesiaca.listaPaskow[index].wypadkowePl;
                                daneZMiesiaca.listaPaskow[0].wypadkowePr = daneZMiesiaca.listaPaskow[index].wypadkowePr;
                                daneZMiesiaca.listaPaskow[0].zdrowotneZredukowane = daneZMiesiaca.listaPaskow[index].zdrowotneZredukowane;
                                daneZMiesiaca.listaPlatnosci[0].zaChorobowe = daneZMiesiaca.listaPlatnosci[index].zaChorobowe;
                                daneZMiesiaca.listaPlatnosci[0].macierzynski = daneZMiesiaca.listaPlatnosci[index].macierzynski;
                                daneZMiesiaca.listaPlatnosci[0].zaChoroboweZUS = daneZMiesiaca.listaPlatnosci[index].zaChoroboweZUS;
                                daneZMiesiaca.listaPlatnosci[0].choroboweZUS = daneZMiesiaca.listaPlatnosci[index].choroboweZUS;
                                daneZMiesiaca.listaPaskow[0].FPPl = daneZMiesiaca.listaPaskow[index].FPPl;
                                daneZMiesiaca.listaPaskow[0].FGSPPl = daneZMiesiaca.listaPaskow[index].FGSPPl;
                                daneZMiesiaca.listaPaskow[0].FEPPl = daneZMiesiaca.listaPaskow[index].FEPPl;

                                daneZMiesiaca.listaPaskow[0].ChoroboweZUS = daneZMiesiaca.listaPaskow[index].ChoroboweZUS;
                                daneZMiesiaca.listaPaskow[0].EmerytalneZUS = daneZMiesiaca.listaPaskow[index].EmerytalneZUS;
                                daneZMiesiaca.listaPaskow[0].RentoweZUS = daneZMiesiaca.listaPaskow[index].RentoweZUS;
                                daneZMiesiaca.listaPaskow[0].WypadkoweZUS = daneZMiesiaca.listaPaskow[index].WypadkoweZUS;
                                daneZMiesiaca.listaPaskow[0].ZdrowotneZUS = daneZMiesiaca.listaPaskow[index].ZdrowotneZUS;
                            }
                        }
                        else
                        {
                            // Closing the chooser with nothing picked ends the whole handler. The
                            // sums are not written to the form, firstLoad stays true, and tab 3
                            // and the enabled button remain as set above.
                            return;
                        }
                    }

                    // Entry 0 of the driver, merged or single, is added into entry 0 of the seed.
                    // Besides the merged fields this also adds sumaSkladekPlatnika,
                    // sumaSkladekPracownika, choroboweFP and skladkiZUS.
                    daneSumaWszystkich.listaPaskow[0].emerytalnePl += daneZMiesiaca.listaPaskow[0].emerytalnePl;
                    daneSumaWszystkich.listaPaskow[0].emerytalnePr += daneZMiesiaca.listaPaskow[0].emerytalnePr;
                    daneSumaWszystkich.listaPaskow[0].rentowePl += daneZMiesiaca.listaPaskow[0].rentowePl;
                    daneSumaWszystkich.listaPaskow[0].rentowePr += daneZMiesiaca.listaPaskow[0].rentowePr;
                    daneSumaWszystkich.listaPaskow[0].chorobowePl += daneZMiesiaca.listaPaskow[0].chorobowePl;
                    daneSumaWszystkich.listaPaskow[0].chorobowePr += daneZMiesiaca.listaPaskow[0].chorobowePr;
                    daneSumaWszystkich.listaPaskow[0].wypadkowePl += daneZMiesiaca.listaPaskow[0].wypadkowePl;
                    daneSumaWszystkich.listaPaskow[0].wypadkowePr += daneZMiesiaca.listaPaskow[0].wypadkowePr;
                    daneSumaWszystkich.listaPaskow[0].podstawaWypadkowe += daneZMiesiaca.listaPaskow[0].podstawaWypadkowe;
                    daneSumaWszystkich.listaPaskow[0].sumaSkladekPlatnika += daneZMiesiaca.listaPaskow[0].sumaSkladekPlatnika;
                    daneSumaWszystkich.listaPaskow[0].sumaSkladekPracownika += daneZMiesiaca.listaPaskow[0].sumaSkladekPracownika;
                    daneSumaWszystkich.listaPlatnosci[0].zaChoroboweZUS += daneZMiesiaca.listaPlatnosci[0].zaChoroboweZUS;
                    daneSumaWszystkich.listaPlatnosci[0].macierzynski += daneZMiesiaca.listaPlatnosci[0].macierzynski;
                    daneSumaWszystkich.listaPlatnosci[0].zaChorobowe += daneZMiesiaca.listaPlatnosci[0].zaChorobowe;
                    daneSumaWszystkich.listaPlatnosci[0].choroboweZUS += daneZMiesiaca.listaPlatnosci[0].choroboweZUS;
                    daneSumaWszystkich.listaPlatnosci[0].choroboweFP += daneZMiesiaca.listaPlatnosci[0].choroboweFP;
                    daneSumaWszystkich.listaPlatnosci[0].skladkiZUS += daneZMiesiaca.listaPlatnosci[0].skladkiZUS;
                    daneSumaWszystkich.listaPaskow[0].zdrowotneZredukowane += daneZMiesiaca.listaPaskow[0].zdrowotneZredukowane;
                    daneSumaWszystkich.listaPaskow[0].zdrowotnePl += daneZMiesiaca.listaPaskow[0].zdrowotnePl;
                    daneSumaWszystkich.listaPaskow[0].zdrowotnePr += daneZMiesiaca.listaPaskow[0].zdrowotnePr;
                    daneSumaWszystkich.listaPaskow[0].FPPl += daneZMiesiaca.listaPaskow[0].FPPl;
                    daneSumaWszystkich.listaPaskow[0].FEPPl += daneZMiesiaca.listaPaskow[0].FEPPl;
                    daneSumaWszystkich.listaPaskow[0].FGSPPl += daneZMiesiaca.listaPaskow[0].FGSPPl;

                    daneSumaWszystkich.listaPaskow[0].ChoroboweZUS += daneZMiesiaca.listaPaskow[0].ChoroboweZUS;
                    daneSumaWszystkich.listaPaskow[0].EmerytalneZUS += daneZMiesiaca.listaPaskow[0].EmerytalneZUS;
                    daneSumaWszystkich.listaPaskow[0].RentoweZUS += daneZMiesiaca.listaPaskow[0].RentoweZUS;
                    daneSumaWszystkich.listaPaskow[0].WypadkoweZUS += daneZMiesiaca.listaPaskow[0].WypadkoweZUS;
                    daneSumaWszystkich.listaPaskow[0].ZdrowotneZUS += daneZMiesiaca.listaPaskow[0].ZdrowotneZUS;

                    // A driver counts as working when FEPPl in entry 0 is above zero. That count
                    // goes to IX_1, whereas ileLudzi below counts every chosen driver.
                    if (daneZMiesiaca.listaPaskow[0].FEPPl > 0)
                        ileLudziPracuje++;
                }
                // The firm object supplies nIP, rEGON and the short name for section II in the
                // display method, and the short name for the file name.
                daneDRA.f = this.firma;
                daneDRA.ileLudzi = daneDRA.ListaKierowcow.Count;
                daneDRA.III.III_1 = daneDRA.ileLudzi;
                // III_3 is the Pl accident amount as a percentage of the accident base: 167 on a
                // base of 10000 gives 1.67, which is later shown with two decimals.
                daneDRA.III.III_3 = daneSumaWszystkich.listaPaskow[0].wypadkowePl * 100 / (daneSumaWszystkich.listaPaskow[0].podstawaWypadkowe);
                // Each part goes through Pomocnicze.przytnijDoubleNaDouble on its own before
                // adding, so every total is a sum of processed parts. Slots 0 to 2 hold
                // emerytalne, rentowe and their sum over both Pr and Pl, slots 3 to 5 the same for
                // the Pr parts only, and slots 6 to 8 for the Pl parts only.
                daneDRA.IV.IV[0] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePr);
                daneDRA.IV.IV[1] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePr);
                daneDRA.IV.IV[2] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePr);
                daneDRA.IV.IV[3] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePr);
                daneDRA.IV.IV[4] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePr);
                daneDRA.IV.IV[5] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePr);
                daneDRA.IV.IV[6] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePl);
                daneDRA.IV.IV[7] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePl);
                daneDRA.IV.IV[8] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePl);
                // Slots 9 to 17 and 26 to 30 are always written as 0 here.
                daneDRA.IV.IV[9] = 0;
                daneDRA.IV.IV[10] = 0;
                daneDRA.IV.IV[11] = 0;
                daneDRA.IV.IV[12] = 0;
                daneDRA.IV.IV[13] = 0;
                daneDRA.IV.IV[14] = 0;
                daneDRA.IV.IV[15] = 0;
                daneDRA.IV.IV[16] = 0;
                daneDRA.IV.IV[17] = 0;
                // Slots 18 to 25 follow the same pattern for chorobowe and wypadkowe. Slots 18 to
                // 20 cover both parts and 21 to 23 the Pr parts. Slot 24 is wypadkowePl alone, and
                // slot 25 adds chorobowePl to it.
                daneDRA.IV.IV[18] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePl);
                daneDRA.IV.IV[19] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePl);
                daneDRA.IV.IV[20] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePl);
                daneDRA.IV.IV[21] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePr);
                daneDRA.IV.IV[22] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePr);
                daneDRA.IV.IV[23] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePr);
                daneDRA.IV.IV[24] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePl);
                daneDRA.IV.IV[25] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePl);
                daneDRA.IV.IV[26] = 0;
                daneDRA.IV.IV[27] = 0;
                daneDRA.IV.IV[28] = 0;
                daneDRA.IV.IV[29] = 0;
                daneDRA.IV.IV[30] = 0;
                // IV_31 adds all eight processed parts, which equals slot 2 plus slot 20. With
                // slot 2 at 300 and slot 20 at 50 it is 350; it is kept in a local because section
                // VI is derived from it.
                var IV_31 = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].emerytalnePl) +
                    Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].chorobowePl);
                daneDRA.IV.IV[31] = IV_31;
                // V[0] and V[4] pass each part through the same helper, while V[1] holds the raw
                // zaChoroboweZUS. V[4] adds zaChoroboweZUS twice and zaChorobowe once. With
                // zaChorobowe 200 and zaChoroboweZUS 50, this gives V[0] 250, V[1] 50 and V[4]
                // 300.
                daneDRA.V.V[0] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPlatnosci[0].zaChorobowe) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPlatnosci[0].zaChoroboweZUS);
                daneDRA.V.V[1] = daneSumaWszystkich.listaPlatnosci[0].zaChoroboweZUS;
                daneDRA.V.V[2] = 0;
                daneDRA.V.V[3] = 0;
                daneDRA.V.V[4] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPlatnosci[0].zaChoroboweZUS) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPlatnosci[0].zaChoroboweZUS) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPlatnosci[0].zaChorobowe);
                // VI_1 keeps only the amount by which the V total exceeds the contributions.
                // Otherwise it is zero. For example, 300 in benefits against 1000 in contributions
                // gives 0.
                var VI_1 = daneDRA.V.V[4] - IV_31;
                // At most one of VI_1 and VI_2 ends up above zero, and equal totals leave both at
                // 0. VI_1 is stored raw, while VI_2 goes through the helper.
                if (VI_1 > 0)
                    daneDRA.VI.VI_1 = VI_1;
                else
                    daneDRA.VI.VI_1 = 0;
                // VI_2 is the contributions left after deducting the V total, and 0 when that
                // total is larger. With 1000 and 300 it gives 700.
                daneDRA.VI.VI_2 = Pomocnicze.przytnijDoubleNaDouble(Math.Max(0, IV_31 - daneDRA.V.V[4]));
                // Section VII holds the health total of both parts in slot 0 and the raw
                // zdrowotneZredukowane in slot 4; slots 1 to 3 are 0.
                daneDRA.VII.VII[0] = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].zdrowotnePl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].zdrowotnePr);
                daneDRA.VII.VII[1] = 0;
                daneDRA.VII.VII[2] = 0;
                daneDRA.VII.VII[3] = 0;
                daneDRA.VII.VII[4] = daneSumaWszystkich.listaPaskow[0].zdrowotneZredukowane;
                // VIII_1 and VIII_2 keep the raw sums, while VIII_3 adds their processed values.
                daneDRA.VIII.VIII_1 = daneSumaWszystkich.listaPaskow[0].FPPl;
                daneDRA.VIII.VIII_2 = daneSumaWszystkich.listaPaskow[0].FGSPPl;
                daneDRA.VIII.VIII_3 = Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].FPPl) + Pomocnicze.przytnijDoubleNaDouble(daneSumaWszystkich.listaPaskow[0].FGSPPl);
                // IX_1 is the working count from the loop, IX_2 is always 0 and IX_3 is the raw
                // FEPPl total.
                daneDRA.IX.IX_1 = ileLudziPracuje;
                daneDRA.IX.IX_2 = 0;
                daneDRA.IX.IX_3 = daneSumaWszystkich.listaPaskow[0].FEPPl;

                // The name has the form ZUSDRA_<short name>_<end date as yyyyMMdd>.xml.
                daneDRA.nazwa = "ZUSDRA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                // The report number is taken as typed in the chooser, with no check on its form.
                daneDRA.nrRaportu = raport.txtNrRaportu.Text;
                

                // Filling happens once, after every section is computed, so the boxes show exactly
                // what daneDRA holds.
                ZUSWpiszDoOknaDaneDRA(daneDRA, 0);
                daneDRA.firstLoad = false;
            }
        }
        
        /// <summary>
        /// Copies every stored DRA value into its text box and reads nothing back. Section II comes
        /// from daneDRA.f, so f must be set first. Money amounts go through Pomocnicze.LDouble, the
        /// rate uses two decimals and the counts plain ToString. Slot k of IV goes to box k+1, so
        /// IV[31] lands in txtDRA_IV_32.
        /// </summary>
        private void ZUSWpiszDoOknaDaneDRA(KDUExport.DRA daneDRA, int i)
        {
            txtDRA_I_01.Text = daneDRA.nrRaportu;
            txtDRA_II_01.Text = daneDRA.f.nIP;
            txtDRA_II_02.Text = daneDRA.f.rEGON;
            txtDRA_II_06.Text = daneDRA.f.nazwaSkrocona;

            txtDRA_III_01.Text = daneDRA.III.III_1.ToString();
            txtDRA_III_02.Text = daneDRA.III.III_3.ToString("0.00");

            txtDRA_IV_01.Text = Pomocnicze.LDouble(daneDRA.IV.IV[0]);
            txtDRA_IV_02.Text = Pomocnicze.LDouble(daneDRA.IV.IV[1]);
            txtDRA_IV_03.Text = Pomocnicze.LDouble(daneDRA.IV.IV[2]);
            txtDRA_IV_04.Text = Pomocnicze.LDouble(daneDRA.IV.IV[3]);
            txtDRA_IV_05.Text = Pomocnicze.LDouble(daneDRA.IV.IV[4]);
            txtDRA_IV_06.Text = Pomocnicze.LDouble(daneDRA.IV.IV[5]);
            txtDRA_IV_07.Text = Pomocnicze.LDouble(daneDRA.IV.IV[6]);
            txtDRA_IV_08.Text = Pomocnicze.LDouble(daneDRA.IV.IV[7]);
            txtDRA_IV_09.Text = Pomocnicze.LDouble(daneDRA.IV.IV[8]);
            txtDRA_IV_10.Text = Pomocnicze.LDouble(daneDRA.IV.IV[9]);
            txtDRA_IV_11.Text = Pomocnicze.LDouble(daneDRA.IV.IV[10]);
            txtDRA_IV_12.Text = Pomocnicze.LDouble(daneDRA.IV.IV[11]);
            txtDRA_IV_13.Text = Pomocnicze.LDouble(daneDRA.IV.IV[12]);
            txtDRA_IV_14.Text = Pomocnicze.LDouble(daneDRA.IV.IV[13]);
            txtDRA_IV_15.Text = Pomocnicze.LDouble(daneDRA.IV.IV[14]);
            txtDRA_IV_16.Text = Pomocnicze.LDouble(daneDRA.IV.IV[15]);
            txtDRA_IV_17.Text = Pomocnicze.LDouble(daneDRA.IV.IV[16]);
            txtDRA_IV_18.Text = Pomocnicze.LDouble(daneDRA.IV.IV[17]);
            txtDRA_IV_19.Text = Pomocnicze.LDouble(daneDRA.IV.IV[18]);

            txtDRA_IV_20.Text = Pomocnicze.LDouble(daneDRA.IV.IV[19]);
            txtDRA_IV_21.Text = Pomocnicze.LDouble(daneDRA.IV.IV[20]);
            txtDRA_IV_22.Text = Pomocnicze.LDouble(daneDRA.IV.IV[21]);
            txtDRA_IV_23.Text = Pomocnicze.LDouble(daneDRA.IV.IV[22]);
            txtDRA_IV_24.Text = Pomocnicze.LDouble(daneDRA.IV.IV[23]);
            txtDRA_IV_25.Text = Pomocnicze.LDouble(daneDRA.IV.IV[24]);
            txtDRA_IV_26.Text = Pomocnicze.LDouble(daneDRA.IV.IV[25]);
            txtDRA_IV_27.Text = Pomocnicze.LDouble(daneDRA.IV.IV[26]);
            txtDRA_IV_28.Text = Pomocnicze.LDouble(daneDRA.IV.IV[27]);
            txtDRA_IV_29.Text = Pomocnicze.LDouble(daneDRA.IV.IV[28]);
            txtDRA_IV_30.Text = Pomocnicze.LDouble(daneDRA.IV.IV[29]);
            txtDRA_IV_31.Text = Pomocnicze.LDouble(daneDRA.IV.IV[30]);
            txtDRA_IV_32.Text = Pomocnicze.LDouble(daneDRA.IV.IV[31]);

            // V boxes 1 to 5 mirror slots 0 to 4, and the VII boxes use the same offset of one.
            txtDRA_V_01.Text = Pomocnicze.LDouble(daneDRA.V.V[0]);
            txtDRA_V_02.Text = Pomocnicze.LDouble(daneDRA.V.V[1]);
            txtDRA_V_03.Text = Pomocnicze.LDouble(daneDRA.V.V[2]);
            txtDRA_V_04.Text = Pomocnicze.LDouble(daneDRA.V.V[3]);
            txtDRA_V_05.Text = Pomocnicze.LDouble(daneDRA.V.V[4]);

            txtDRA_VI_01.Text = Pomocnicze.LDouble(daneDRA.VI.VI_1);
            txtDRA_VI_02.Text = Pomocnicze.LDouble(daneDRA.VI.VI_2);

            txtDRA_VII_01.Text = Pomocnicze.LDouble(daneDRA.VII.VII[0]);
            txtDRA_VII_02.Text = Pomocnicze.LDouble(daneDRA.VII.VII[1]);
            txtDRA_VII_03.Text = Pomocnicze.LDouble(daneDRA.VII.VII[2]);
            txtDRA_VII_04.Text = Pomocnicze.LDouble(daneDRA.VII.VII[3]);
            txtDRA_VII_05.Text = Pomocnicze.LDouble(daneDRA.VII.VII[4]);

            txtDRA_VIII_01.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_1);
            txtDRA_VIII_02.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_2);
            txtDRA_VIII_03.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_3);

            // IX_1 and IX_2 use plain ToString, while IX_3 goes through LDouble like the other
            // amounts.
            txtDRA_IX_01.Text = daneDRA.IX.IX_1.ToString();
            txtDRA_IX_02.Text = daneDRA.IX.IX_2.ToString();
            txtDRA_IX_03.Text = Pomocnicze.LDouble(daneDRA.IX.IX_3);
        }
    }
}
