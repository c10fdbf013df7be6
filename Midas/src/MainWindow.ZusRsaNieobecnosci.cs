/*
 * Groups a person's absence days into periods with day counts and amounts, fills a date range end,
 * and exports an RCA report to a file the user picks. WyliczDniChoroboweDoRSA walks listaDob of
 * the shared oknoDetaliPlacowych window and merges consecutive days of the three chorobowe types
 * into PrzedzialyChorobowe, summing a per-day rate plus a surcharge. WyliczDniNieChoroboweDoRSA
 * instead gathers the periods WyliczDniDoRSA returns for each type assigned to
 * zusAssistant.kodySwiadczenia. Rates are parsed from label text on that shared window, so its
 * labels and listaDob must be filled before either calculation runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlServerCe;
using System.IO;
using System.Globalization;
using WPFToolkit = System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;
namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        private List<Platnosci> listaPlatnosciRaportowe = new List<Platnosci>();
        /// <summary>
        /// Created once with the window; KwotaWSwiadczeniach and WyliczDniChoroboweDoRSA read rate
        /// labels and listaDob from this instance, not from their okno argument.
        /// </summary>
        private WindowPaymentDetails oknoDetaliPlacowych = new WindowPaymentDetails();

        private void dtpZUSZakresOd_LostFocus(object sender, RoutedEventArgs e)
        {
            // The end date is filled in only when its picker is disabled, so a user-set end is
            // left alone.
            if (dtpZUSZakresDo.IsEnabled == false)
            {
                if (dtpZUSZakresOd.SelectedDate != null)
                {
                    DateTime data = dtpZUSZakresOd.SelectedDate.Value;
                    // Adding a month and then subtracting one day makes a start on day 1 end on
                    // that month's last day; AddMonths clamps day 31 to a shorter month's last day
                    // before the day is taken off.
                    data = data.AddMonths(1);
                    data = data.AddDays(-1);
                    dtpZUSZakresDo.SelectedDate = data;
                }
            }
        }

        public DniChoroboweDoRSA WyliczDniNieChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            // One WyliczDniDoRSA call per assigned type; an empty type list yields a result with
            // only id set and no periods.
            List<TypNieobecnosci> typy = ListaPrzydzielonychTypow(zusAssistant.kodySwiadczenia);
            List<DniChoroboweDoRSA> dzienDoRSA2 = new List<DniChoroboweDoRSA>();
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();
            int i;

            for(i = 0; i < typy.Count; i++)
            {
                dzienDoRSA = WyliczDniDoRSA(okno, id, typy[i]);
                dzienDoRSA2.Add(dzienDoRSA);
            }

            DniChoroboweDoRSA zwracany = new DniChoroboweDoRSA();
            zwracany.id = id;

            // Periods are appended in type order and then in each call's own order, with no
            // sorting or merging of overlaps.
            for(int j = 0; j < dzienDoRSA2.Count; j++)
            {
                for(int k = 0; k < dzienDoRSA2[j].przedzialyChorobowe.Count; k++)
                {
                    zwracany.przedzialyChorobowe.Add(dzienDoRSA2[j].przedzialyChorobowe[k]);
                }
            }

            return zwracany;
        }

        public double KwotaWSwiadczeniach(WindowPaymentDetails okno, TypNieobecnosci typ)
        {
            double kwota = 0;

            // Only urlopMacierzynski has an amount, taken from the chorobowe 100% rate label;
            // every other type returns 0.
            switch(typ)
            {
                case TypNieobecnosci.urlopMacierzynski:
                    kwota = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
                    break;
            }

            return kwota;
        }


        public DniChoroboweDoRSA WyliczDniChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();

            dzienDoRSA.id = id;

            PrzedzialyChorobowe pr;
            int ileDni, i;
            // iloscFP is the total of the three sickness counters on the okno argument's
            // podsumowanie, and akcept counts days already placed in periods across all runs.
            int iloscFP = okno.podsumowanie.chorobowe70 + okno.podsumowanie.chorobowe80 + okno.podsumowanie.chorobowe100;
            int akcept = 0;

            // Each rate pair is a daily amount plus a surcharge added on days where CzySwietoWDS
            // does not return "0".
            double plnChorobowe100 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
            double plnChorobowe100Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100Dodatek.Content.ToString());

            double plnChorobowe80 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80PLNH.Content.ToString());
            double plnChorobowe80Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80Dodatek.Content.ToString());

            double plnChorobowe70 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70PLNH.Content.ToString());
            double plnChorobowe70Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70Dodatek.Content.ToString());

            for (int j = 0; j < oknoDetaliPlacowych.listaDob.Count; j++)
            {
                if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                    oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                    oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe80)
                {

                    // The inner loop advances i from j. Example with iloscFP 3 and days sick,
                    // sick, sick, sick, work, sick: the first period takes three days and CzyFP;
                    // the fourth day opens a one-day period without CzyFP that stops at the work
                    // day; the last sick day forms a third period that ends at the list end.
                    i = j;
                    pr = new PrzedzialyChorobowe();
                    pr.typDnia = 0;
                    pr.poczatek = oknoDetaliPlacowych.listaDob[i].data;
                    pr.doZaplaty = 0;
                    ileDni = 0;

                    // Only the start of a period decides CzyFP. A period that begins under the
                    // limit keeps the flag and ends when the limit is reached.
                    if (akcept < iloscFP)
                    {
                        pr.CzyFP = true;
                    }
                    
                    // The run ends at the first day of another type or at the end of the list. A
                    // flagged period also ends once akcept reaches iloscFP.
                    while ((oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                           oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                           oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe80) &&
                           ((pr.CzyFP == true && akcept < iloscFP)||pr.CzyFP==false))
                    {
                        switch (oknoDetaliPlacowych.listaDob[i].typNieobecnosci)
                        {
                            case TypNieobecnosci.chorobowe100:
                                {
                                    pr.doZaplaty += plnChorobowe100;
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe100Dodatek;
                                    break;
                                }
                            case TypNieobecnosci.chorobowe80:
                                {
                                    pr.doZaplaty += plnChorobowe80;
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe80Dodatek;
                                    break;
                                }
                            case TypNieobecnosci.chorobowe70:
                                {
                                    pr.doZaplaty += plnChorobowe70;
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe70Dodatek;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        ileDni++; i++;
                        akcept++;
                        // Stops at the list end before the while condition indexes past it,
                        // leaving i equal to Count.
                        if (i >= oknoDetaliPlacowych.listaDob.Count) break;

                    }

                    // The for-increment lands on the day that stopped the run, so a sick day past
                    // the limit opens the next period, one without CzyFP.
                    j = i - 1;
                    pr.ileDni = ileDni;
                    // i - 1 is the last day taken into the period.
                    pr.koniec = oknoDetaliPlacowych.listaDob[i - 1].data;

                    // Keeps koniec from falling before poczatek.
                    if (pr.koniec < pr.poczatek) pr.koniec = pr.poczatek;

                    dzienDoRSA.przedzialyChorobowe.Add(pr);
                }

            }

            return dzienDoRSA;
        }

        private void TIZUSNoweRaporty_Loaded(object sender, RoutedEventArgs e)
        {
            // Tab index 10 is selected when this tab loads and again after every export attempt.
            tcNoweRaportZus.SelectedIndex = 10;
        }
        private void ZUSNowyRCA_Click()
        {
            // Pending edits are written into daneRCA at the selected index first, so the export
            // sees them.
            if (daneRCA.zmiana == true)
            {
                ZUSZmienDaneW_daneRCA(daneRCA.wybrany_indeks);
            }

            // An empty name from the dialog means no file was chosen, and nothing is exported.
            daneRCA.nazwa = ZUSShowSaveFileDialog(daneRCA.nazwa);
            if (daneRCA.nazwa != "")
            {
                KDUExport eksporter = new KDUExport();
                int kod = eksporter.Export(daneRCA, "RCA");
                // A nonzero export code deletes the file just written and passes the code to the
                // error handler; zero means success.
                if (kod != 0)
                {
                    System.IO.File.Delete(daneRCA.nazwa);
                    ObslugaBleduKDUExport(kod);
                }
                else
                    MessageBox.Show("Raport został zapisany.");
            }
            else
                MessageBox.Show("Brak pliku do zapisu.");

            tcNoweRaportZus.SelectedIndex = 10;
        }
    }
}
