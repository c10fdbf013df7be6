/*
 * Fills a payroll reference report for the active driver from the first row of the "Placenie"
 * table in modulPlacowy.ewidencja, together with the period, firm and payslip data, and returns
 * it. A modal dialog first asks a question whose answer, okienko.tak, is stored on the report and
 * later decides whether overpayments reduce the amount owed. Each pay item is written as text
 * parameters for hours, rate and sum, while sumaBezRyczaltow gathers the base components. For
 * every enabled lump-sum (ryczałt) category, the actual pay is compared with the scaled lump sum
 * to give a surcharge or an overpayment. The summary block then swaps actual supplement totals for
 * those lump sums, and with an empty table only the last two parameters are set.
 */
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using Telerik.Reporting.Processing;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Needs ewidencja to hold a table named "Placenie", because the DataTableCollection
        /// indexer returns null for an unknown name and Rows would then throw. It also reads pasek,
        /// pensjaSzczegoly, aktywne and kierowcaAktywny.danePlacowe.ryczalt, and every parameter
        /// name used here must exist on ReportWyplata.
        /// </summary>
        public static ReportWyplata GenerujRaportReferencyjny(ModulPlacowy modulPlacowy, Firma firma)
        {
            // A new report is built on each call, so nothing carries over between calls.
            // Parameters that are never reached, as when the table is empty, stay as the report
            // class leaves them.
            ReportWyplata report = new ReportWyplata();

            // With no rows there is nothing to compute, so the dialog is not shown and control
            // goes straight to the two parameters set at the end.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                // ShowDialog blocks until the window is closed, so okienko.tak is only read after
                // the user has answered. As a WPF window it has to be opened from the UI thread.
                WindowPytanieRaportReferencyjny okienko = new WindowPytanieRaportReferencyjny();
                okienko.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                okienko.ShowDialog();

                // The answer is passed to the report unchanged. It is read again further down,
                // where a value of 0 stops overpayments from being netted against surcharges.
                report.ReportParameters["CzyPokazacNadplate"].Value = okienko.tak;

                // Only the first row is read and any further rows are ignored. Every column name
                // below must exist in this row, or the DataRow indexer throws.
                DataRow wiersz = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

                // Running total of the base components that no lump sum ever touches: standard
                // work, downtime, back pay, sick pay, leave, unexcused absence and extra benefits.
                // It feeds both the "without lump sums" figures and the grand total.
                double sumaBezRyczaltow = 0;

                // Dates use the current culture's short date pattern, so the printed format
                // follows the machine's settings.
                report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
                report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                report.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                report.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                // The month name comes from aktywne.start, not from poczatek, so the two can
                // differ if the period spans months.
                report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);

                //Praca

                report.ReportParameters["Wyrownanie"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.wyrownanie);

                // Time columns are shown with ToString exactly as stored in the row. Rates and
                // sums go through ObjectToLDouble, and the unit text is appended here.
                report.ReportParameters["PracaCzas"].Value = wiersz["PracaWNormie"].ToString();
                report.ReportParameters["PracaStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["PracaH"]) + " zł/h";
                report.ReportParameters["PracaSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["PracaWNormieSuma"]) + " zł";
                // The displayed text uses ObjectToLDouble while the accumulator uses
                // ObjectToDouble on the same cell, so the text and the number come from separate
                // conversions.
                sumaBezRyczaltow += Pomocnicze.ObjectToDouble(wiersz["PracaWNormieSuma"]);

                report.ReportParameters["PrzestojCzas"].Value = wiersz["Przestoj"].ToString();
                report.ReportParameters["PrzestojStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["PrzestojPerH"]) + " zł/h";
                report.ReportParameters["PrzestojSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalPrzestoj"]) + " zł";
                sumaBezRyczaltow += Pomocnicze.ObjectToDouble(wiersz["TotalPrzestoj"]);

                // Back pay is displayed above but only joins the accumulator here, after downtime.
                sumaBezRyczaltow += modulPlacowy.pensjaSzczegoly.wyrownanie;

                //Nieobecnosci

                report.ReportParameters["Chorobowe"].Value = Pomocnicze.ObjectToLDouble(
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh100"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh80"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh70"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh100hrs"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh80hrs"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh70hrs"])) + " zł";
                // These are the same six sick-pay columns as in the displayed sum, added a second
                // time. If a column is added to or removed from one list, the other must change
                // too, or the base total will stop matching the printed sick-pay figure.
                sumaBezRyczaltow += Pomocnicze.ObjectToDouble(wiersz["TotalCh100"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh80"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh70"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh100hrs"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh80hrs"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalCh70hrs"]);


                // Holiday, occasional leave and maternity columns are shown as one amount. The
                // addition just below repeats the same three columns and must be kept in step with
                // it.
                report.ReportParameters["Urlopy"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(wiersz["TotalUrlopWyp"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(wiersz["TotalMacierzynski"])) + " zł";
                sumaBezRyczaltow += Pomocnicze.ObjectToDouble(wiersz["TotalUrlopWyp"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(wiersz["TotalMacierzynski"]);

                // This amount is formatted with PLN rather than with ObjectToLDouble plus a
                // suffix, so its text may differ in style from its neighbours.
                report.ReportParameters["Nieobecnosci"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(wiersz["TotalNieobecnoscUspr"]));
                sumaBezRyczaltow += Pomocnicze.ObjectToDouble(wiersz["TotalNieobecnoscUspr"]);

                //Swiadczenia dodatkowe

                report.ReportParameters["SwiadczeniaDodatkowe"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));
                // SumaSwiadczenDodatkowych is called with false for benefits and with true for net
                // deductions. Only the false result joins the base total, while the true result is
                // added to netto to give NettoPoOdl.
                report.ReportParameters["OdliczeniaNetto"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
                sumaBezRyczaltow += SumaSwiadczenDodatkowych(modulPlacowy.pasek, false);

                //Etc

                report.ReportParameters["NettoPoOdl"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto + SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
                // Pay for hours above the set working time and its supplement are added and stored
                // as a raw double, not formatted text. The same two fields are summed again later
                // as doWyplatyDodatkowe.
                report.ReportParameters["Ponadwymiarowa"].Value = modulPlacowy.pensjaSzczegoly.zaDodatekPonadwymiarowych + modulPlacowy.pensjaSzczegoly.zaPonadwymiarowe;

                //Nadgodziny 100%
                report.ReportParameters["N100Czas"].Value = wiersz["N100Wszystkie"].ToString();
                // Each overtime row has two parts: a paid-as-work part at the shared base overtime
                // rate (NadgodzinyPodstawaH, N100JakoPraca) and a supplement part (Nadgodziny100H,
                // TotalN100). For example, a paid-as-work part of 200 and a supplement of 100 give
                // a Razem of 300.
                report.ReportParameters["N100NStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["Nadgodziny100H"]) + " zł/h";
                report.ReportParameters["N100NCzas"].Value = wiersz["Nadgodziny100"].ToString();
                report.ReportParameters["N100Stawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["N100Suma"].Value = Pomocnicze.ObjectToLDouble(wiersz["N100JakoPraca"]) + " zł";
                report.ReportParameters["N100NSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalN100"]) + " zł";
                // This Razem value is provisional. When the overtime lump sum is on, the summary
                // block overwrites it with the scaled lump sum and blanks N50Razem.
                report.ReportParameters["N100Razem"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) +
                    Pomocnicze.ObjectToDouble(wiersz["N100JakoPraca"]));

                //Nadgodziny 50%
                report.ReportParameters["N50Czas"].Value = wiersz["N50Wszystkie"].ToString();
                // Mirrors the 100% block using the 50% columns. The base rate column is shared
                // with the 100% and average-weekly blocks.
                report.ReportParameters["N50NStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["Nadgodziny50H"]) + " zł/h";
                report.ReportParameters["N50NCzas"].Value = wiersz["Nadgodziny50"].ToString();
                report.ReportParameters["N50Stawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["N50Suma"].Value = Pomocnicze.ObjectToLDouble(wiersz["N50JakoPraca"]) + " zł";
                report.ReportParameters["N50NSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalN50"]) + " zł";
                report.ReportParameters["N50Razem"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(wiersz["TotalN50"]) +
                    Pomocnicze.ObjectToDouble(wiersz["N50JakoPraca"]));

                //Prac w Noce i Sw
                report.ReportParameters["NiSRazem"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalNiS"]) + " zł";
                report.ReportParameters["NiSCzas"].Value = wiersz["PracaNiS"].ToString();
                report.ReportParameters["NiSStawka"].Value = "--";
                report.ReportParameters["NiSSuma"].Value = "--";
                report.ReportParameters["NiSNStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["PracaNiSPerH"]) + " zł/h";
                report.ReportParameters["NiSNSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalNiS"]) + " zł";

                //Nadgodziny sredniotygodniowe
                report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(wiersz["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"])) + " zł";
                report.ReportParameters["NSrCzas"].Value = wiersz["NadgodzinySredniookresowe"].ToString();
                report.ReportParameters["NSrNStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["NadgodzinySredniookresoweH"]) + " zł/h";
                report.ReportParameters["NSrNSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalSredniotyg"]) + " zł";
                report.ReportParameters["NSrStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["NSrSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["NSredniotygodnioweJakoPraca"]) + " zł";

                //Noce
                report.ReportParameters["PrNCzas"].Value = wiersz["PracaNocna"].ToString();
                // Night work has a supplement part only, so Razem equals TotalPrNocna until the
                // lump-sum block may overwrite it.
                report.ReportParameters["PrNNStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["PracaNocnaH"]) + " zł/h";
                report.ReportParameters["PrNNSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalPrNocna"]) + " zł";
                report.ReportParameters["PrNRazem"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalPrNocna"]) + " zł";
                report.ReportParameters["PrNStawka"].Value = "--";
                report.ReportParameters["PrNSuma"].Value = "--";

                //Dyzury 100%
                report.ReportParameters["D100Razem"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalD100"]) + " zł";
                report.ReportParameters["D100Czas"].Value = wiersz["Dyzur100"].ToString();
                report.ReportParameters["D100NStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["Dyzur100H"]) + " zł/h";
                report.ReportParameters["D100NSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalD100"]) + " zł";
                report.ReportParameters["D100Stawka"].Value = "--";
                report.ReportParameters["D100Suma"].Value = "--";

                //Dyzury 50%
                report.ReportParameters["D50Razem"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalD50"]) + " zł";
                report.ReportParameters["D50Czas"].Value = wiersz["Dyzur50"].ToString();
                report.ReportParameters["D50NStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["Dyzur50H"]) + " zł/h";
                report.ReportParameters["D50NSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalD50"]) + " zł";
                report.ReportParameters["D50Stawka"].Value = "--";
                report.ReportParameters["D50Suma"].Value = "--";

                //PracaTrudneWarunkii
                report.ReportParameters["PrTWCzas"].Value = wiersz["PracaSzkodliwa"];
                // Work in hard conditions is laid out like night work: supplement only, with "--"
                // in the work columns.
                report.ReportParameters["PrTWNStawka"].Value = Pomocnicze.ObjectToLDouble(wiersz["PracaSzkodliwaH"]) + " zł/h";
                report.ReportParameters["PrTWNSuma"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalPrWTrudnychWarunkach"]) + " zł";
                report.ReportParameters["PrTWRazem"].Value = Pomocnicze.ObjectToLDouble(wiersz["TotalPrWTrudnychWarunkach"]) + " zł";
                report.ReportParameters["PrTWStawka"].Value = "--";
                report.ReportParameters["PrTWSuma"].Value = "--";


                //Sumy

                double srednioJakoPraca = Pomocnicze.ObjectToDouble(wiersz["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(wiersz["N100JakoPraca"])
                    + Pomocnicze.ObjectToDouble(wiersz["NSredniotygodnioweJakoPraca"]);
                // srednioJakoPraca, just above, holds the paid-as-work parts of all overtime, and
                // razem holds the supplement totals of all eight categories. Both start as if no
                // lump sum applied, and the summary block subtracts what each enabled lump sum
                // replaces.
                double razem = Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(wiersz["TotalPrNocna"]) +
                    Pomocnicze.ObjectToDouble(wiersz["TotalNiS"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN50"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN100"])
                    + Pomocnicze.ObjectToDouble(wiersz["TotalD100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalD50"])
                    + Pomocnicze.ObjectToDouble(wiersz["TotalPrWTrudnychWarunkach"]);

                // mnoznik scales every lump sum and stays 1 unless scaling is switched on. For
                // example, a lump sum of 800 with a factor of 0.5 counts as 400 in every
                // comparison and total below.
                double mnoznik = 1;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    // The factor is computed by the ryczalt object for the active period aktywne.
                    // The same value is applied to all six lump sums.
                    mnoznik = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }

                // Scaled lump sums are shown for all six categories whether or not each one is
                // enabled. The Czy flags below tell the report which ones apply.
                report.ReportParameters["RyczaltN"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * mnoznik);
                report.ReportParameters["RyczaltD"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * mnoznik);
                report.ReportParameters["RyczaltNSr"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * mnoznik);
                report.ReportParameters["RyczaltPN"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * mnoznik);
                report.ReportParameters["RyczaltPNiS"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * mnoznik);
                report.ReportParameters["RyczaltPTW"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * mnoznik);

                report.ReportParameters["CzyRyczaltN"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny;
                report.ReportParameters["CzyRyczaltD"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury;
                report.ReportParameters["CzyRyczaltNSr"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe;
                report.ReportParameters["CzyRyczaltPN"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne;
                report.ReportParameters["CzyRyczaltPNiS"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS;
                report.ReportParameters["CzyRyczaltPTW"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach;

                // doDoplatyWszystko collects amounts owed above the lump sums. doNadplatyWszystko
                // collects amounts by which a lump sum exceeded the actual pay.
                double doDoplatyWszystko = 0;
                double doNadplatyWszystko = 0;

                // These two are scratch values reused for each of the six categories and reset to
                // 0 between them. A category whose flag is off keeps 0, so it falls into the else
                // branch and shows ObjectToPLN of 0 as its surcharge and "--" as its overpayment.
                double nadgodzinyVar = 0;
                double nadplataVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    // The overtime surcharge includes both 50% and 100% overtime, each with its
                    // paid-as-work and supplement parts. Example: 300 + 200 + 100 + 50 = 650,
                    // minus 800 × 0.5 = 400, gives 250 owed; with a lump sum of 1000 and a factor
                    // of 1 it gives -350.
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["TotalN50"]) + Pomocnicze.ObjectToDouble(wiersz["N50JakoPraca"]) +
                        Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) + Pomocnicze.ObjectToDouble(wiersz["N100JakoPraca"]) -
                        modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * mnoznik;
                }

                // A negative difference means the lump sum exceeded the actual pay, so it becomes
                // a positive overpayment (350 in the example) and the surcharge cell shows "--".
                // Exactly zero counts as a surcharge of 0.
                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["NadgodzinyDoplata"].Value = "--";
                    report.ReportParameters["NadgodzinyNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["NadgodzinyDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["NadgodzinyNadplata"].Value = "--";
                }

                // Each category is rounded with Zaokraglij before it is added, so the totals equal
                // the sum of the rounded amounts rather than a rounding of the raw sum.
                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);


                nadplataVar = 0;
                nadgodzinyVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    // Night-and-holiday work compares only its supplement total with the lump sum,
                    // as do night work, on-call duty and hard conditions below. Only the two
                    // overtime kinds include paid-as-work parts.
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["TotalNiS"]) - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * mnoznik;
                }

                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["NiSDoplata"].Value = "--";
                    report.ReportParameters["NiSNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["NiSDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["NiSNadplata"].Value = "--";
                }

                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);



                nadplataVar = 0;
                nadgodzinyVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    // Average-weekly overtime includes its paid-as-work part here, matching how
                    // its lump sum is taken out of srednioJakoPraca in the summary.
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["NSredniotygodnioweJakoPraca"]) +
                        Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"]) - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * mnoznik;
                }

                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["NSrDoplata"].Value = "--";
                    report.ReportParameters["NSrNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["NSrDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["NSrNadplata"].Value = "--";
                }

                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);



                nadplataVar = 0;
                nadgodzinyVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["TotalPrNocna"]) - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * mnoznik;
                }

                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["PNDoplata"].Value = "--";
                    report.ReportParameters["PNNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["PNDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["PNNadplata"].Value = "--";
                }

                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);



                nadgodzinyVar = 0;
                nadplataVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    // Both on-call rates are measured against the single on-call lump sum.
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["TotalD100"]) +
                        Pomocnicze.ObjectToDouble(wiersz["TotalD50"]) - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * mnoznik;
                }

                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["DyzuryDoplata"].Value = "--";
                    report.ReportParameters["DyzuryNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["DyzuryDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["DyzuryNadplata"].Value = "--";
                }

                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);



                nadgodzinyVar = 0;
                nadplataVar = 0;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    nadgodzinyVar = Pomocnicze.ObjectToDouble(wiersz["TotalPrWTrudnychWarunkach"])
                         - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * mnoznik;
                }

                if (nadgodzinyVar < 0)
                {
                    nadplataVar = -nadgodzinyVar;
                    nadgodzinyVar = 0; //nie wszedł w ryczałt - doplata: brak
                    report.ReportParameters["PTWDoplata"].Value = "--";
                    report.ReportParameters["PTWNadplata"].Value = Pomocnicze.ObjectToPLN(nadplataVar);
                }
                else
                {
                    nadplataVar = 0; //wszedł w ryczałt, nie będzie nadplaty
                    report.ReportParameters["PTWDoplata"].Value = Pomocnicze.ObjectToPLN(nadgodzinyVar);
                    report.ReportParameters["PTWNadplata"].Value = "--";
                }

                doDoplatyWszystko += Pomocnicze.Zaokraglij(nadgodzinyVar);
                doNadplatyWszystko += Pomocnicze.Zaokraglij(nadplataVar);

                // These two totals are shown as computed. Only DoDoplaty below depends on the
                // dialog answer.
                report.ReportParameters["SumaDoplata"].Value = Pomocnicze.ObjectToPLN(doDoplatyWszystko);
                report.ReportParameters["SumaNadplata"].Value = Pomocnicze.ObjectToPLN(doNadplatyWszystko);

                // The net amount owed is surcharges minus overpayments. For example, 250 owed and
                // 400 overpaid give -150.
                double doDoplatyAll = doDoplatyWszystko - doNadplatyWszystko;

                // When the dialog answer is 0, overpayments are not offset, and the amount owed is
                // the surcharge total alone (250 in the example).
                if (okienko.tak == 0)
                    doDoplatyAll = doDoplatyWszystko;

                // The result is floored at 0, so the -150 case reports 0 rather than a negative
                // amount.
                if (doDoplatyAll < 0)
                    doDoplatyAll = 0;

                report.ReportParameters["DoDoplaty"].Value = Pomocnicze.ObjectToPLN(doDoplatyAll);

                //Sumaryczne raczej

                double ryczaltySuma = 0;

                // For each enabled category, the lump sum replaces the actual pay in the summary.
                // Its rounded scaled value joins ryczaltySuma, the matching supplement totals
                // leave razem, and the row's Razem parameter set earlier is overwritten, so this
                // block must stay after the per-row blocks.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * mnoznik);
                    // One on-call lump sum covers both rates, so it is shown once in the 100% row
                    // and the 50% row shows "--".
                    report.ReportParameters["D50Razem"].Value = "--";
                    report.ReportParameters["D100Razem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * mnoznik);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalD100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalD50"]);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * mnoznik);
                    report.ReportParameters["N50Razem"].Value = "--";
                    report.ReportParameters["N100Razem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * mnoznik);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN50"]);
                    // Only overtime and average-weekly overtime also remove their paid-as-work
                    // parts from srednioJakoPraca, since their lump sums cover those parts as
                    // well.
                    srednioJakoPraca -= Pomocnicze.ObjectToDouble(wiersz["N50JakoPraca"]);
                    srednioJakoPraca -= Pomocnicze.ObjectToDouble(wiersz["N100JakoPraca"]);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * mnoznik);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalNiS"]);
                    report.ReportParameters["NiSRazem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * mnoznik);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    report.ReportParameters["PrNRazem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * mnoznik);
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * mnoznik);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalPrNocna"]);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    report.ReportParameters["PrTWRazem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * mnoznik);
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * mnoznik);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalPrWTrudnychWarunkach"]);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * mnoznik);
                    ryczaltySuma += Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * mnoznik);
                    srednioJakoPraca -= Pomocnicze.ObjectToDouble(wiersz["NSredniotygodnioweJakoPraca"]);
                    razem -= Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"]);
                }

                // This is the same sum that was shown earlier as Ponadwymiarowa.
                double doWyplatyDodatkowe = (modulPlacowy.pensjaSzczegoly.zaPonadwymiarowe + modulPlacowy.pensjaSzczegoly.zaDodatekPonadwymiarowych);
                // jakoPraca and jakoPrac recompute the unreduced paid-as-work and supplement
                // totals straight from the row, ignoring the subtractions above. This is why the
                // "without lump sums" figures show pay as if no lump sum existed.
                double jakoPraca = Pomocnicze.ObjectToDouble(wiersz["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(wiersz["N100JakoPraca"])
                    + Pomocnicze.ObjectToDouble(wiersz["NSredniotygodnioweJakoPraca"]);
                double jakoPrac = Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(wiersz["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(wiersz["TotalNiS"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN50"]) +
                       Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalD100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalD50"])
                       + Pomocnicze.ObjectToDouble(wiersz["TotalPrWTrudnychWarunkach"]);
                // doWyplaty1 leaves out paid-as-work overtime, which is added when
                // SumaBezRyczaltow is set. For example, supplements of 500, a base of 4000, extras
                // of 100 and paid-as-work overtime of 250 give 4850.
                double doWyplaty1 = jakoPrac + sumaBezRyczaltow + doWyplatyDodatkowe;

                report.ReportParameters["SkPodstBezRyczaltow"].Value = Pomocnicze.ObjectToPLN(sumaBezRyczaltow + doWyplatyDodatkowe);
                report.ReportParameters["SkDodBezRyczaltow"].Value = Pomocnicze.ObjectToPLN(jakoPrac + jakoPraca);
                report.ReportParameters["SumaBezRyczaltow"].Value = Pomocnicze.ObjectToPLN(doWyplaty1 + jakoPraca);

                // The Suma row uses the reduced razem and srednioJakoPraca plus the lump sums, so
                // its total is the supplementary pay with lump sums applied.
                report.ReportParameters["SumaNSuma"].Value = Pomocnicze.ObjectToPLN(razem);
                report.ReportParameters["SumaSuma"].Value = Pomocnicze.ObjectToPLN(srednioJakoPraca);
                report.ReportParameters["SumaRyczalt"].Value = Pomocnicze.ObjectToPLN(ryczaltySuma);
                report.ReportParameters["SumaRazem"].Value = Pomocnicze.ObjectToPLN(ryczaltySuma + srednioJakoPraca + razem);

                // Same value as SkPodstBezRyczaltow, because base components are never affected by
                // lump sums.
                report.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaBezRyczaltow + doWyplatyDodatkowe);
                report.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(razem + srednioJakoPraca + ryczaltySuma);

                // The grand total adds reduced supplements, base components, remaining
                // paid-as-work overtime, lump sums and above-hours pay. It differs from
                // SumaBezRyczaltow only by what the enabled lump sums replaced.
                report.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(razem + sumaBezRyczaltow + srednioJakoPraca + ryczaltySuma + doWyplatyDodatkowe);

            }
            // Set on every call, including when Placenie is empty. IsDemo is always false here,
            // and wersja is passed as it stands.
            report.ReportParameters["IsDemo"].Value = false;
            report.ReportParameters["WersjaNORBEVIA"].Value = wersja;

            // The report is returned filled but not rendered. When the table is empty it carries
            // only the two values above.
            return report;
        }
    }
}
