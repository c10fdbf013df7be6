/*
 * Turns lump-sum settlement rows for the active driver into a Telerik report, and into one
 * DodatkoweSwiadczenie amount. The report handler runs two modal dialogs in turn: a date range
 * picker, then a question whose answer sets how overpayments offset surcharges. It then fetches
 * rows through ZbiorczyRaportDoplat2 and writes one formatted DataRow per row into the shared
 * ewidencja table "RozliczenieRyczaltow". Along the way it builds period totals that become report
 * parameters. SkladnikiDodatkoweWstecz calls the same fetch with fixed arguments and folds the net
 * amounts into a single value. Both methods read modulPlacowy.kierowcaAktywny, so it must be set
 * before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Media.Animation;
using Telerik.Reporting;
using System.ServiceModel;
using Telerik.ReportViewer.WinForms;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Command handler that acts only if both dialogs confirm: the first must set done and the
        /// second closed. Otherwise it returns without touching the table or opening a viewer.
        /// </summary>
        private void OnRozliczenieRyczaltow(object sender, ExecutedRoutedEventArgs e)
        {
            // The date dialog supplies start, stop and the rozliczone value; it gets no Owner and
            // is centered on the screen, unlike the later windows.
            WindowRozliczenieRyczaltowWyborDat wT = new WindowRozliczenieRyczaltowWyborDat();
            wT.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wT.ShowDialog();

            if (wT.done)
            {
                // The answer in tak steers three things: the miesiecznie argument of the fetch,
                // how each row's Ostatecznie is computed, and whether the category totals are
                // offset.
                WindowPytanieRaportReferencyjny wPRR = new WindowPytanieRaportReferencyjny();
                wPRR.Owner = this;
                wPRR.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                wPRR.ShowDialog();

                if (wPRR.closed)
                {
                    List<RozliczenieRyczaltu> Rs = ZbiorczyRaportDoplat2(k: modulPlacowy.kierowcaAktywny, start: wT.start, stop: wT.stop, r: wT.rozliczone, miesiecznie: wPRR.tak);
                    // ewidencja is a DataSet kept on the window and reused across runs, so the
                    // table is emptied first; without this, rows from an earlier run would stay in
                    // the report's data source.
                    ewidencja.Tables["RozliczenieRyczaltow"].Clear();

                    // Running sums over all rows, one pair per category: n-prefixed sums go into
                    // the Nadplata columns and parameters, d-prefixed sums into the Doplata ones.
                    // sumaNadplat, sumaDoplat and ostatecznie total whole rows.
                    double nNadgodziny = 0, nDyzury = 0, nNiS = 0, nST = 0, nNocne = 0, nPTW = 0;
                    double dNadgodziny = 0, dDyzury = 0, dNiS = 0, dST = 0, dNocne = 0, dPTW = 0;
                    double sumaNadplat = 0, sumaDoplat = 0, ostatecznie = 0;
                    for (int i = 0; i < Rs.Count(); i++)
                    {
                        DataRow dR = ewidencja.Tables["RozliczenieRyczaltow"].NewRow();

                        nNadgodziny += Rs[i].nNadgodziny;
                        nDyzury += Rs[i].nDyzur;
                        nNiS += Rs[i].nNIS;
                        nST += Rs[i].nST;
                        nNocne += Rs[i].nNocne;
                        nPTW += Rs[i].nPTW;

                        dNadgodziny += Rs[i].dNadgodziny;
                        dDyzury += Rs[i].dDyzur;
                        dNiS += Rs[i].dNIS;
                        dST += Rs[i].dST;
                        dNocne += Rs[i].dNocne;
                        dPTW += Rs[i].dPTW;

                        sumaNadplat += Rs[i].sumaNadplat;
                        sumaDoplat += Rs[i].sumaDoplat;

                        // Hours and rates are stored as text with a unit suffix, and money values
                        // go through ObjectToPLN, so the table holds display strings rather than
                        // numbers.
                        dR["N50Czas"] = Rs[i].czasNadgodziny50 + " h";
                        dR["N50Stawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaNadgodziny50) + " zł/h";
                        dR["N100Czas"] = Rs[i].czasNadgodziny100 + " h";
                        dR["N100Stawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaNadgodziny100) + " zł/h";
                        dR["NRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltNadgodziny);
                        dR["N50Godzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoNadgodziny50);
                        dR["N100Godzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoNadgodziny100);
                        dR["NDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dNadgodziny);
                        dR["NNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nNadgodziny);

                        dR["D50Czas"] = Rs[i].czasDyzury50 + " h";
                        dR["D50Stawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaDyzury50) + " zł/h";
                        dR["D100Czas"] = Rs[i].czasDyzury100 + " h";
                        dR["D100Stawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaDyzury100) + " zł/h";
                        dR["DRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltDyzur);
                        dR["D50Godzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoDyzury50);
                        dR["D100Godzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoDyzury100);
                        dR["DDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dDyzur);
                        dR["DNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nDyzur);

                        dR["NiSCzas"] = Rs[i].czasNiS + " h";
                        dR["NiSStawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaNiS) + " zł/h";
                        dR["NiSRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltNIS);
                        dR["NiSGodzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoNIS);
                        dR["NiSDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dNIS);
                        dR["NiSNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nNIS);

                        dR["NocneCzas"] = Rs[i].czasNocne + " h";
                        dR["NocneStawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaNocne) + " zł/h";
                        dR["NocneRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltNocne);
                        dR["NocneGodzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoNocne);
                        dR["NocneDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dNocne);
                        dR["NocneNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nNocne);

                        dR["PTWCzas"] = Rs[i].czasPTW + " h";
                        dR["PTWStawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaPTW) + " zł/h";
                        dR["PTWRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltPTW);
                        dR["PTWGodzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoPTW);
                        dR["PTWDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dPTW);
                        dR["PTWNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nPTW);

                        dR["STCzas"] = Rs[i].czasST + " h";
                        dR["STStawka"] = Pomocnicze.ObjectToLDouble(Rs[i].stawkaST) + " zł/h";
                        dR["STRyczalt"] = Pomocnicze.ObjectToPLN(Rs[i].ryczaltST);
                        dR["STGodzinowo"] = Pomocnicze.ObjectToPLN(Rs[i].godzinowoST);
                        dR["STDoplata"] = Pomocnicze.ObjectToPLN(Rs[i].dST);
                        dR["STNadplata"] = Pomocnicze.ObjectToPLN(Rs[i].nST);

                        dR["SumaDoplat"] = Pomocnicze.ObjectToPLN(Rs[i].sumaDoplat);
                        dR["SumaNadplat"] = Pomocnicze.ObjectToPLN(Rs[i].sumaNadplat);
                        // Row result by tak, with sumaDoplat 120 and sumaNadplat 150: tak 1 gives
                        // 0 because a negative net is clamped, and tak 2 or any higher value gives
                        // -30. Tak 0 or less gives 120, leaving overpayments out.
                        if (wPRR.tak > 0)
                        {
                            double doplata = Rs[i].sumaDoplat - Rs[i].sumaNadplat;
                            if (wPRR.tak == 1 && doplata < 0)
                                doplata = 0;
                            dR["Ostatecznie"] = Pomocnicze.ObjectToPLN(doplata);
                            ostatecznie += doplata;
                        }
                        else
                        {
                            dR["Ostatecznie"] = Pomocnicze.ObjectToPLN(Rs[i].sumaDoplat);
                            ostatecznie += Rs[i].sumaDoplat;
                        }

                        // The period label uses only the month and year of okresOD, turned into a
                        // month name by MiesiacZInt.
                        dR["Okres"] = Pomocnicze.MiesiacZInt(Rs[i].okresOD.Month) + " " + Rs[i].okresOD.Year;

                        ewidencja.Tables["RozliczenieRyczaltow"].Rows.Add(dR);
                    }

                    // The report binds to the table just filled, so filling must finish before
                    // this point; the header values come from firma and the active driver.
                    ReportRozliczenieRyczaltow nr = new ReportRozliczenieRyczaltow();
                    nr.DataSource = ewidencja.Tables["RozliczenieRyczaltow"];
                    nr.ReportParameters["NIPFirmy"].Value = firma.nIP;
                    nr.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                    nr.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                    nr.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                    nr.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                    nr.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;

                    // Each category gets its overpayment and surcharge totals across all rows,
                    // formatted as PLN strings.
                    nr.ReportParameters["nNadgodziny"].Value = Pomocnicze.ObjectToPLN(nNadgodziny);
                    nr.ReportParameters["dNadgodziny"].Value = Pomocnicze.ObjectToPLN(dNadgodziny);
                    nr.ReportParameters["nDyzury"].Value = Pomocnicze.ObjectToPLN(nDyzury);
                    nr.ReportParameters["dDyzury"].Value = Pomocnicze.ObjectToPLN(dDyzury);
                    nr.ReportParameters["nNiS"].Value = Pomocnicze.ObjectToPLN(nNiS);
                    nr.ReportParameters["dNiS"].Value = Pomocnicze.ObjectToPLN(dNiS);
                    nr.ReportParameters["nNocne"].Value = Pomocnicze.ObjectToPLN(nNocne);
                    nr.ReportParameters["dNocne"].Value = Pomocnicze.ObjectToPLN(dNocne);
                    nr.ReportParameters["nPTW"].Value = Pomocnicze.ObjectToPLN(nPTW);
                    nr.ReportParameters["dPTW"].Value = Pomocnicze.ObjectToPLN(dPTW);
                    nr.ReportParameters["nST"].Value = Pomocnicze.ObjectToPLN(nST);
                    nr.ReportParameters["dST"].Value = Pomocnicze.ObjectToPLN(dST);

                    
                    // Ostatecznie is the sum of the per-row results above, so it follows tak the
                    // same way; Nadplata and Doplata are the plain totals with no offset.
                    nr.ReportParameters["Ostatecznie"].Value = Pomocnicze.ObjectToPLN(ostatecznie);
                    nr.ReportParameters["Nadplata"].Value = Pomocnicze.ObjectToPLN(sumaNadplat);
                    nr.ReportParameters["Doplata"].Value = Pomocnicze.ObjectToPLN(sumaDoplat);

                    // These flags copy the driver's lump-sum settings per category into the
                    // report.
                    nr.ReportParameters["czyRDyzury"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury;
                    nr.ReportParameters["czyRNadgodziny"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny;
                    nr.ReportParameters["czyRNiS"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS;
                    nr.ReportParameters["czyRNocne"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne;
                    nr.ReportParameters["czyRST"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe;
                    nr.ReportParameters["czyRPTW"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach;

                    // Zaksiegowanie is false only when rozliczone equals 1; any other value yields
                    // true.
                    if (wT.rozliczone == 1)
                        nr.ReportParameters["Zaksiegowanie"].Value = false;
                    else
                        nr.ReportParameters["Zaksiegowanie"].Value = true;
                    // The dates are passed as yyyy-MM-dd strings, not as DateTime values.
                    nr.ReportParameters["DataStart"].Value = wT.start.ToString("yyyy-MM-dd");
                    nr.ReportParameters["DataStop"].Value = wT.stop.ToString("yyyy-MM-dd");

                    double przemnozony;
                    // With tak 1 each category total is offset and clamped once, after summing
                    // over the whole period, while ostatecznie clamped each row on its own. So the
                    // two need not match: rows with dNIS 0 and nNIS 50, then dNIS 80 and nNIS 0,
                    // give oNiS 30 but contribute 0 + 80 = 80 to ostatecznie.
                    if (wPRR.tak == 1)
                    {
                        nr.ReportParameters["sumarycznie"].Value = "z odliczaniem nadpłat";
                        przemnozony = dNiS - nNiS;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oNiS"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                        przemnozony = dNocne - nNocne;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oNocne"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                        przemnozony = dPTW - nPTW;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oPTW"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                        przemnozony = dNadgodziny - nNadgodziny;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oNadgodziny"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                        przemnozony = dDyzury - nDyzury;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oDyzury"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                        przemnozony = dST - nST;
                        if (przemnozony < 0)
                            przemnozony = 0;
                        nr.ReportParameters["oST"].Value = Pomocnicze.ObjectToPLN(przemnozony);
                    }
                    else
                    {
                        // Every tak other than 1 lands here, including 2, so the o-parameters
                        // carry the plain surcharge totals whatever the rows did with Ostatecznie.
                        nr.ReportParameters["sumarycznie"].Value = "bez odliczania nadpłat";
                        nr.ReportParameters["oNiS"].Value = Pomocnicze.ObjectToPLN(dNiS);
                        nr.ReportParameters["oNocne"].Value = Pomocnicze.ObjectToPLN(dNocne);
                        nr.ReportParameters["oPTW"].Value = Pomocnicze.ObjectToPLN(dPTW);
                        nr.ReportParameters["oNadgodziny"].Value = Pomocnicze.ObjectToPLN(dNadgodziny);
                        nr.ReportParameters["oDyzury"].Value = Pomocnicze.ObjectToPLN(dDyzury);
                        nr.ReportParameters["oST"].Value = Pomocnicze.ObjectToPLN(dST);
                    }

                    // The viewer is modal and owned by the window; once it closes, focus is handed
                    // back to the main window.
                    WindowReportViewer wrv = new WindowReportViewer(nr);
                    wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    wrv.Owner = this;
                    wrv.ShowDialog();
                    this.Focus();
                }
            }
        }
        /// <summary>
        /// Builds an extra benefit from the net surcharge over the period. The rozliczone and tak
        /// parameters are not used. The call always passes r 1 and miesiecznie 1.
        /// </summary>
        private DodatkoweSwiadczenie SkladnikiDodatkoweWstecz(DateTime start, DateTime stop, bool rozliczone, bool tak)
        {
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            List<RozliczenieRyczaltu> Rs = ZbiorczyRaportDoplat2(k: modulPlacowy.kierowcaAktywny, start: start, stop: stop, r: 1, miesiecznie: 1);
            double ostatecznie = 0;
            for (int i = 0; i < Rs.Count; i++)
            {
                // Rows are netted without clamping, so an overpayment in one month reduces
                // surcharges from another and the total may go negative: rows netting +40 and -10
                // give 30.
                ostatecznie += Rs[i].sumaDoplat - Rs[i].sumaNadplat;
            }
            // The total is rounded through Zaokraglij, and the rounded figure is copied to
            // wysokoscOrginalna so both fields start equal.
            ds.wysokosc = Pomocnicze.Zaokraglij(ostatecznie);
            ds.wysokoscOrginalna = ds.wysokosc;
            // The description names only the month and year of start, even when stop falls in a
            // later month.
            ds.opis = "Rozliczenie dodatków: " + Pomocnicze.MiesiacNaNapis(start.Month) + " " + start.Year;
            return ds;
        }
    }
}
