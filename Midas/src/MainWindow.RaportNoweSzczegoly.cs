/*
 * Builds and shows a pay-details report for the active driver, in one of two layouts.
 * CzyNowySposobLiczeniaDlugichOkresow decides which. A result below 1 fills ReportNoweSzczegoly
 * from the first row of the "Placenie" table as per-component hours, rates and amounts, then
 * replaces each component covered by an enabled flat rate (ryczałt) with that rate. Any other
 * result fills ReportNoweSzczegolyWDlugichOkresach from the additional-payments list, the sickness
 * amounts and the flat rates. Both layouts read shared state from modulPlacowy, firma, lblStart,
 * lblStop and ci, and both end by showing the report modally in WindowReportViewer.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Data.Common;

using Microsoft.Win32;

using Telerik.Reporting;

using static Midas.Pomocnicze;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Handler for a routed command. Neither sender nor e is read; all input comes from the
        /// window's fields and labels.
        /// </summary>
        private void OnRaportNoweSzczegoly(object sender, ExecutedRoutedEventArgs e)
        {
            // The method returns an int. Only a value below 1 selects the hour-by-hour breakdown;
            // 1 or more selects the long-period layout.
            int nowySposobLiczeniaDlugichOkresow = CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly);

            if (nowySposobLiczeniaDlugichOkresow < 1)
            {
                // The report is created before the row check. With an empty Placenie table the
                // viewer still opens, but every parameter keeps the report's default value.
                ReportNoweSzczegoly raportVar = new ReportNoweSzczegoly();

                // Only row 0 is read. This guard is needed because Rows[0] on an empty table would
                // throw.
                if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
                {
                    System.Data.DataRow rekord = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

                    // skladnikiPodstawoweRazemWartosc accumulates every basic component added
                    // below. It becomes SkladnikiPodstawoweRazem and is also part of RAZEM.
                    double skladnikiPodstawoweRazemWartosc = 0,
                        skladnikiDodatkoweRazemWartosc = 0;

                    // Start and Stop are parsed from the label text using culture ci. If the text
                    // does not parse, DateTime.Parse throws a FormatException before any report is
                    // shown.
                    raportVar.ReportParameters["Start"].Value = DateTime.Parse(lblStart.Content.ToString(), ci); ;
                    raportVar.ReportParameters["Stop"].Value = DateTime.Parse(lblStop.Content.ToString(), ci);
                    raportVar.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                    raportVar.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                    raportVar.ReportParameters["NIPFirmy"].Value = firma.nIP;
                    raportVar.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                    raportVar.ReportParameters["Brutto"].Value = PLN(modulPlacowy.pasek.brutto);
                    raportVar.ReportParameters["Netto"].Value = PLN(modulPlacowy.pasek.netto);
                    // The month name comes only from the active period's start date, so a period
                    // crossing a month boundary shows its first month.
                    raportVar.ReportParameters["Miesiac"].Value = MiesiacNaNapis(modulPlacowy.aktywne.start.Month);

                    //SKLADNIKI PODSTAWOWE

                    //PRACA W NORMIE

                    raportVar.ReportParameters["PracaCzas"].Value = rekord["PracaWNormie"].ToString();
                    // Displayed amounts go through ObjectToLDouble with " zł/h" or " zł" appended.
                    // Amounts added to totals go through ObjectToDouble on the same column.
                    raportVar.ReportParameters["PracaStawka"].Value = ObjectToLDouble(rekord["PracaH"]) + " zł/h";
                    raportVar.ReportParameters["PracaSuma"].Value = ObjectToLDouble(rekord["PracaWNormieSuma"]) + " zł";

                    // Each basic component is added to the running total right after it is
                    // displayed, so SkladnikiPodstawoweRazem covers exactly the rows shown.
                    skladnikiPodstawoweRazemWartosc += ObjectToDouble(rekord["PracaWNormieSuma"]);

                    //PRZESTOJ

                    raportVar.ReportParameters["PrzestojCzas"].Value = rekord["Przestoj"].ToString();
                    raportVar.ReportParameters["PrzestojStawka"].Value = ObjectToLDouble(rekord["PrzestojPerH"]) + " zł/h";
                    raportVar.ReportParameters["PrzestojSuma"].Value = ObjectToLDouble(rekord["TotalPrzestoj"]) + " zł";

                    skladnikiPodstawoweRazemWartosc += ObjectToDouble(rekord["TotalPrzestoj"]);

                    //WYROWNANIE

                    double wyrownanie = WyliczWyrownanie(modulPlacowy);

                    // The adjustment is concatenated straight into the text. It is formatted by
                    // double's own ToString under the current culture, not by PLN or
                    // ObjectToLDouble like its neighbours.
                    raportVar.ReportParameters["Wyrownanie"].Value = wyrownanie + (" zł");

                    skladnikiPodstawoweRazemWartosc += wyrownanie;

                    //SWIADCZENIE CHOROBOWE

                    raportVar.ReportParameters["Chorobowe"].Value = ObjectToLDouble(ObjectToDouble(rekord["TotalCh100"]) + ObjectToDouble(rekord["TotalCh80"]) + ObjectToDouble(rekord["TotalCh70"]) + ObjectToDouble(rekord["TotalCh100hrs"]) + ObjectToDouble(rekord["TotalCh80hrs"]) + ObjectToDouble(rekord["TotalCh70hrs"])) + " zł";

                    // The six sickness columns are summed twice: once for display and once for the
                    // total. A new sickness column has to go into both expressions, or the
                    // displayed line and the total will disagree.
                    skladnikiPodstawoweRazemWartosc += ObjectToDouble(rekord["TotalCh100"]) + ObjectToDouble(rekord["TotalCh80"]) + ObjectToDouble(rekord["TotalCh70"]) + ObjectToDouble(rekord["TotalCh100hrs"]) + ObjectToDouble(rekord["TotalCh80hrs"]) + ObjectToDouble(rekord["TotalCh70hrs"]);

                    //URLOPY

                    raportVar.ReportParameters["Urlopy"].Value = ObjectToLDouble(ObjectToDouble(rekord["TotalUrlopWyp"]) + ObjectToDouble(rekord["TotalUrlopOkol"]) + ObjectToDouble(rekord["TotalMacierzynski"])) + " zł";

                    // The same double summation applies to the three leave columns. Keep the
                    // display expression and the total expression identical.
                    skladnikiPodstawoweRazemWartosc += ObjectToDouble(rekord["TotalUrlopWyp"]) + ObjectToDouble(rekord["TotalUrlopOkol"]) + ObjectToDouble(rekord["TotalMacierzynski"]);

                    //NIEOBECNOSCI USPRAWIEDLIWIONE

                    raportVar.ReportParameters["Nieobecnosci"].Value = PLN(ObjectToDouble(rekord["TotalNieobecnoscUspr"]));

                    skladnikiPodstawoweRazemWartosc += ObjectToDouble(rekord["TotalNieobecnoscUspr"]);

                    //SWIADCZENIA DODATKOWE

                    raportVar.ReportParameters["SwiadczeniaDodatkowe"].Value = PLN(SumaSwiadczenDodatkowych());

                    // SumaSwiadczenDodatkowych is called a second time rather than reused. The
                    // displayed line matches the total only if both calls return the same value.
                    skladnikiPodstawoweRazemWartosc += SumaSwiadczenDodatkowych();

                    //SKLADNIKI DODATKOWE

                    //NADGODZINY ZLICZANE PO 100%

                    //N100 METODYKA

                    raportVar.ReportParameters["N100Czas"].Value = rekord["N100Wszystkie"].ToString();
                    // Each overtime row has two parts. The hours are paid as ordinary work at
                    // PracaH (the "...JakoPraca" column), and the supplement is paid at the
                    // overtime rate (the "Total..." column). Razem adds both; for example,
                    // N100JakoPraca 300 and TotalN100 300 give N100Razem 600.
                    raportVar.ReportParameters["N100NStawka"].Value = ObjectToLDouble(rekord["Nadgodziny100H"]) + " zł/h";
                    raportVar.ReportParameters["N100NCzas"].Value = rekord["Nadgodziny100"].ToString();
                    raportVar.ReportParameters["N100Stawka"].Value = ObjectToLDouble(rekord["PracaH"]) + " zł/h";
                    raportVar.ReportParameters["N100Suma"].Value = ObjectToLDouble(rekord["N100JakoPraca"]) + " zł";
                    raportVar.ReportParameters["N100NSuma"].Value = ObjectToLDouble(rekord["TotalN100"]) + " zł";
                    raportVar.ReportParameters["N100Razem"].Value = PLN(ObjectToDouble(rekord["TotalN100"]) + ObjectToDouble(rekord["N100JakoPraca"]));

                    //N50 METODYKA

                    raportVar.ReportParameters["N50Czas"].Value = rekord["N50Wszystkie"].ToString();
                    raportVar.ReportParameters["N50NStawka"].Value = ObjectToLDouble(rekord["Nadgodziny50H"]) + " zł/h";
                    raportVar.ReportParameters["N50NCzas"].Value = rekord["Nadgodziny50"].ToString();
                    raportVar.ReportParameters["N50Stawka"].Value = ObjectToLDouble(rekord["PracaH"]) + " zł/h";
                    raportVar.ReportParameters["N50Suma"].Value = ObjectToLDouble(rekord["N50JakoPraca"]) + " zł";
                    raportVar.ReportParameters["N50NSuma"].Value = ObjectToLDouble(rekord["TotalN50"]) + " zł";
                    raportVar.ReportParameters["N50Razem"].Value = PLN(ObjectToDouble(rekord["TotalN50"]) + ObjectToDouble(rekord["N50JakoPraca"]));

                    //NIEDZIELA I SWIETO

                    raportVar.ReportParameters["NiSRazem"].Value = ObjectToLDouble(rekord["TotalNiS"]) + " zł";
                    raportVar.ReportParameters["NiSCzas"].Value = rekord["PracaNiS"].ToString();
                    // Sunday and holiday work, night work and duties have no ordinary-pay part.
                    // Their Stawka and Suma show "--", and Razem equals the supplement alone.
                    raportVar.ReportParameters["NiSStawka"].Value = "--";
                    raportVar.ReportParameters["NiSSuma"].Value = "--";
                    raportVar.ReportParameters["NiSNStawka"].Value = ObjectToLDouble(rekord["PracaNiSPerH"]) + " zł/h";
                    raportVar.ReportParameters["NiSNSuma"].Value = ObjectToLDouble(rekord["TotalNiS"]) + " zł";

                    //NADGODZINY SREDNIOTYGODNIOWE

                    raportVar.ReportParameters["NSrRazem"].Value = ObjectToLDouble(ObjectToDouble(rekord["NSredniotygodnioweJakoPraca"]) + ObjectToDouble(rekord["TotalSredniotyg"])) + " zł";
                    raportVar.ReportParameters["NSrNCzas"].Value = rekord["NadgodzinySredniookresowe"].ToString();
                    raportVar.ReportParameters["NSrCzas"].Value = rekord["NSredniotygodnioweWszystkie"].ToString();
                    raportVar.ReportParameters["NSrNStawka"].Value = ObjectToLDouble(rekord["NadgodzinySredniookresoweH"]) + " zł/h";
                    raportVar.ReportParameters["NSrNSuma"].Value = ObjectToLDouble(rekord["TotalSredniotyg"]) + " zł";
                    raportVar.ReportParameters["NSrStawka"].Value = ObjectToLDouble(rekord["PracaH"]) + " zł/h";
                    raportVar.ReportParameters["NSrSuma"].Value = ObjectToLDouble(rekord["NSredniotygodnioweJakoPraca"]) + " zł";

                    //PRACA NOCNA

                    raportVar.ReportParameters["PrNCzas"].Value = rekord["PracaNocna"].ToString();
                    raportVar.ReportParameters["PrNNStawka"].Value = ObjectToLDouble(rekord["PracaNocnaH"]) + " zł/h";
                    raportVar.ReportParameters["PrNNSuma"].Value = ObjectToLDouble(rekord["TotalPrNocna"]) + " zł";
                    raportVar.ReportParameters["PrNRazem"].Value = ObjectToLDouble(rekord["TotalPrNocna"]) + " zł";
                    raportVar.ReportParameters["PrNStawka"].Value = "--";
                    raportVar.ReportParameters["PrNSuma"].Value = "--";

                    //DYZURY 100 PROCENT

                    raportVar.ReportParameters["D100Razem"].Value = ObjectToLDouble(rekord["TotalD100"]) + " zł";
                    raportVar.ReportParameters["D100Czas"].Value = rekord["Dyzur100"].ToString();
                    raportVar.ReportParameters["D100NStawka"].Value = ObjectToLDouble(rekord["Dyzur100H"]) + " zł/h";
                    raportVar.ReportParameters["D100NSuma"].Value = ObjectToLDouble(rekord["TotalD100"]) + " zł";
                    raportVar.ReportParameters["D100Stawka"].Value = "--";
                    raportVar.ReportParameters["D100Suma"].Value = "--";

                    //DYZURY 50 PROCENT

                    raportVar.ReportParameters["D50Razem"].Value = ObjectToLDouble(rekord["TotalD50"]) + " zł";
                    raportVar.ReportParameters["D50Czas"].Value = rekord["Dyzur50"].ToString();
                    raportVar.ReportParameters["D50NStawka"].Value = ObjectToLDouble(rekord["Dyzur50H"]) + " zł/h";
                    raportVar.ReportParameters["D50NSuma"].Value = ObjectToLDouble(rekord["TotalD50"]) + " zł";
                    raportVar.ReportParameters["D50Stawka"].Value = "--";
                    raportVar.ReportParameters["D50Suma"].Value = "--";

                    //GENERACJA SUM CZESCIOWYCH I CALKOWITEJ

                    double sumaSuma = ObjectToDouble(rekord["N50JakoPraca"]) + ObjectToDouble(rekord["N100JakoPraca"]) + ObjectToDouble(rekord["NSredniotygodnioweJakoPraca"]);
                    double sumaNSuma = ObjectToDouble(rekord["TotalSredniotyg"]) + ObjectToDouble(rekord["TotalPrNocna"]) + ObjectToDouble(rekord["TotalNiS"]) + ObjectToDouble(rekord["TotalN50"]) + ObjectToDouble(rekord["TotalN100"]) + ObjectToDouble(rekord["TotalD100"]) + ObjectToDouble(rekord["TotalD50"]);

                    //WSZ.RYCZALTU

                    double wx = 1;

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                    {
                        wx = modulPlacowy.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                    }

                    // wg holds the current block's flat amount and is overwritten by each enabled
                    // block. wgSuma adds up all of them for the totals.
                    double wg = 0,
                        wgSuma = 0;

                    //RYCZALT NA DYZURY

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                    {
                        // A duty flat rate is shown once, on the D100 row, and the D50 row is
                        // blanked. Both calculated duty supplements are then removed from
                        // sumaNSuma.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wx);

                        wgSuma += wg;
                        raportVar.ReportParameters["D100NSuma"].Value = ObjectToPLN(wg);
                        raportVar.ReportParameters["D50NSuma"].Value = "--";

                        raportVar.ReportParameters["D100NStawka"].Value = "Ryczałt";
                        raportVar.ReportParameters["D50NStawka"].Value = "--";

                        raportVar.ReportParameters["D100Razem"].Value = ObjectToPLN(wg);
                        raportVar.ReportParameters["D50Razem"].Value = "--";

                        sumaNSuma -= ObjectToDouble(rekord["TotalD100"]) + ObjectToDouble(rekord["TotalD50"]);
                    }

                    //RYCZALT NA NADGODZINY

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                    {
                        // An overtime flat rate replaces both the 100% and the 50% rows. All their
                        // hours, rates and sums are blanked, the amount appears on the 100% row,
                        // and both ordinary-pay parts and both supplements are subtracted.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wx);

                        wgSuma += wg;

                        raportVar.ReportParameters["N100NSuma"].Value = ObjectToPLN(wg);
                        raportVar.ReportParameters["N50NSuma"].Value = "--";

                        raportVar.ReportParameters["N100NStawka"].Value = "Ryczałt";
                        raportVar.ReportParameters["N50NStawka"].Value = "--";

                        raportVar.ReportParameters["N50NCzas"].Value = "--";
                        raportVar.ReportParameters["N100NCzas"].Value = "--";

                        raportVar.ReportParameters["N100Czas"].Value = "--";
                        raportVar.ReportParameters["N100Stawka"].Value = "--";
                        raportVar.ReportParameters["N100Suma"].Value = "--";

                        raportVar.ReportParameters["N50Czas"].Value = "--";
                        raportVar.ReportParameters["N50Stawka"].Value = "--";
                        raportVar.ReportParameters["N50Suma"].Value = "--";

                        raportVar.ReportParameters["N50Razem"].Value = "--";
                        raportVar.ReportParameters["N100Razem"].Value = ObjectToPLN(wg);

                        sumaSuma -= ObjectToDouble(rekord["N50JakoPraca"]);
                        sumaSuma -= ObjectToDouble(rekord["N100JakoPraca"]);
                        sumaNSuma -= ObjectToDouble(rekord["TotalN100"]) + ObjectToDouble(rekord["TotalN50"]);
                    }

                    //RYCZALT NIEDZIELI I SWIAT

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                    {
                        // The Sunday/holiday flat rate replaces the calculated TotalNiS. The
                        // recorded hours in NiSCzas stay visible.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wx);

                        wgSuma += wg;

                        raportVar.ReportParameters["NiSNSuma"].Value = ObjectToPLN(wg);

                        raportVar.ReportParameters["NiSNStawka"].Value = "Ryczałt";

                        raportVar.ReportParameters["NiSRazem"].Value = ObjectToPLN(wg);

                        sumaNSuma -= ObjectToDouble(rekord["TotalNiS"]);
                    }

                    //RYCZALT NOCNE

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                    {
                        // The night-work flat rate replaces TotalPrNocna in both the NSuma and
                        // Razem cells. PrNCzas keeps the recorded night hours.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wx);

                        wgSuma += wg;

                        raportVar.ReportParameters["PrNNSuma"].Value = ObjectToPLN(wg);

                        raportVar.ReportParameters["PrNNStawka"].Value = "Ryczałt";

                        raportVar.ReportParameters["PrNRazem"].Value = ObjectToPLN(wg);

                        sumaNSuma -= ObjectToDouble(rekord["TotalPrNocna"]);
                    }

                    //RYCZALT PRACA W TRUDNYCH WARUNKACH

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                    {
                        // Work in difficult conditions has no calculated counterpart here, so
                        // nothing is subtracted and the amount enters only through wgSuma. Its
                        // parameter is set only when this flat rate is enabled; otherwise the
                        // report's default stays.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wx);

                        wgSuma += wg;

                        raportVar.ReportParameters["PracaWTrudnychWarunkach"].Value = ObjectToPLN(wg);
                    }

                    //RYCZALT SREDNIOTYGODNIOWY

                    if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                    {
                        // The average-weekly flat rate replaces both the ordinary-pay part and the
                        // supplement. NSrNCzas, the supplement hours, is left as recorded.
                        wg = Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wx);

                        wgSuma += wg;

                        raportVar.ReportParameters["NSrNSuma"].Value = ObjectToPLN(wg);
                        raportVar.ReportParameters["NSrNStawka"].Value = "Ryczałt";
                        raportVar.ReportParameters["NSrRazem"].Value = ObjectToPLN(wg);

                        raportVar.ReportParameters["NSrCzas"].Value = "--";
                        raportVar.ReportParameters["NSrStawka"].Value = "--";
                        raportVar.ReportParameters["NSrSuma"].Value = "--";

                        sumaNSuma -= ObjectToDouble(rekord["TotalSredniotyg"]);
                        sumaSuma -= ObjectToDouble(rekord["NSredniotygodnioweJakoPraca"]);
                    }

                    //ROZPISKA SWIADCZEN DODATKOWYCH NIE LICZONYCH OD GODZIN

                    for (int i = 0; i < modulPlacowy.listaDodatkowychPlatnosci.Count; i++)
                    {
                        if (modulPlacowy.listaDodatkowychPlatnosci[i].wyliczaneZGodzin == false)//gdy nie zliczany od godzin, rozpiska tylko tutaj
                        {
                            raportVar.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value = raportVar.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value
                                + modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc + ";";
                        }
                    }

                    // SumaNSuma is the remaining supplements plus the flat rates, and SumaSuma is
                    // the remaining ordinary-pay parts. SumaRazem and SkladnikiDodatkoweRazem both
                    // equal all three combined, and RAZEM adds the basic components. Example: 600
                    // + 400 + 500 gives 1500 additional, and with 4000 basic RAZEM is 5500.
                    raportVar.ReportParameters["SumaNSuma"].Value = Pomocnicze.ObjectToPLN(sumaNSuma + wgSuma);
                    raportVar.ReportParameters["SumaSuma"].Value = ObjectToPLN(sumaSuma);
                    raportVar.ReportParameters["SumaRazem"].Value = ObjectToPLN(wgSuma + sumaSuma + sumaNSuma);
                    raportVar.ReportParameters["SkladnikiPodstawoweRazem"].Value = ObjectToPLN(skladnikiPodstawoweRazemWartosc);
                    raportVar.ReportParameters["SkladnikiDodatkoweRazem"].Value = ObjectToPLN(sumaNSuma + sumaSuma + wgSuma);
                    raportVar.ReportParameters["RAZEM"].Value = ObjectToPLN(sumaNSuma + skladnikiPodstawoweRazemWartosc + sumaSuma + wgSuma);
                }

                // Setting Owner to this and calling ShowDialog blocks the handler until the viewer
                // closes. Focus then brings keyboard focus back to the main window.
                WindowReportViewer raport = new WindowReportViewer(raportVar);
                raport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                raport.Owner = this;
                raport.ShowDialog();
                Focus();
            }
            else
            {
                // The long-period layout reads no Placenie row. Its values come from the payment
                // list, pensjaSzczegoly and the flat-rate settings, and it sets no Miesiac
                // parameter.
                ReportNoweSzczegolyWDlugichOkresach raportVar = new ReportNoweSzczegolyWDlugichOkresach();

                double skladnikiPodstawoweRazemWartosc = 0, skladnikiDodatkoweRazemWartosc = 0;

                raportVar.ReportParameters["Start"].Value = DateTime.Parse(lblStart.Content.ToString(), ci); ;
                raportVar.ReportParameters["Stop"].Value = DateTime.Parse(lblStop.Content.ToString(), ci);
                raportVar.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                raportVar.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                raportVar.ReportParameters["NIPFirmy"].Value = firma.nIP;
                raportVar.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                raportVar.ReportParameters["Brutto"].Value = PLN(modulPlacowy.pasek.brutto);
                raportVar.ReportParameters["Netto"].Value = PLN(modulPlacowy.pasek.netto);

                // podstawa takes the wysokosc of any payment whose opis is exactly "Rozliczenie
                // okresowe". If several match, the last one wins; if none match, it stays 0. Every
                // other payment not derived from hours is listed and summed into swiadczeniaRazem.
                double podstawa = 0, swiadczeniaRazem = 0;

                for (int i = 0; i < modulPlacowy.listaDodatkowychPlatnosci.Count; i++)
                {

                    if (modulPlacowy.listaDodatkowychPlatnosci[i].opis == "Rozliczenie okresowe")
                    {
                        podstawa = modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;
                    }
                    else
                    {
                        if (!modulPlacowy.listaDodatkowychPlatnosci[i].wyliczaneZGodzin)
                        {
                            // Here each entry is formatted with PLN and ends with a newline,
                            // unlike the semicolon-separated list in the other layout.
                            raportVar.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value = raportVar.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value + modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + Pomocnicze.PLN(modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc) + " \n";
                            swiadczeniaRazem += modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;
                        }
                    }

                }

                raportVar.ReportParameters["Podstawa"].Value = Pomocnicze.PLN(podstawa);

                // Sickness is shown as the sum of choroboweFP and choroboweZUS. The basic total is
                // SumaSwiadczenDodatkowych plus that sickness sum; podstawa is displayed but is
                // not part of it.
                raportVar.ReportParameters["Chorobowe"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.choroboweFP + modulPlacowy.pensjaSzczegoly.choroboweZUS);
                skladnikiPodstawoweRazemWartosc = SumaSwiadczenDodatkowych() + modulPlacowy.pensjaSzczegoly.choroboweFP + modulPlacowy.pensjaSzczegoly.choroboweZUS;

                // wg here plays the multiplier role that wx has in the other layout: 1 unless
                // scaling is enabled. These products are not passed through Zaokraglij, so a rate
                // of 333.33 at 0.9 enters the total as 299.997.
                double wg = 1;

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    wg = modulPlacowy.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }

                // Each of the six flat rates is either shown and added to the additional total, or
                // shown as "--" and skipped.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    raportVar.ReportParameters["Nadgodziny"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wg;
                }
                else
                {
                    raportVar.ReportParameters["Nadgodziny"].Value = "--";
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    raportVar.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wg;
                }
                else
                {
                    raportVar.ReportParameters["Dyzury"].Value = "--";
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    raportVar.ReportParameters["Sredniotygodniowe"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wg;
                }
                else
                {
                    raportVar.ReportParameters["Sredniotygodniowe"].Value = "--";
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    raportVar.ReportParameters["TrudneWarunki"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wg;
                }
                else
                {
                    raportVar.ReportParameters["TrudneWarunki"].Value = "--";
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    raportVar.ReportParameters["NiS"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wg;
                }
                else
                {
                    raportVar.ReportParameters["NiS"].Value = "--";
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    raportVar.ReportParameters["Nocne"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wg);
                    skladnikiDodatkoweRazemWartosc += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wg;
                }
                else
                {
                    raportVar.ReportParameters["Nocne"].Value = "--";
                }

                // Swiadczenia calls SumaSwiadczenDodatkowych again, the same value already added
                // into the basic total.
                raportVar.ReportParameters["Swiadczenia"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych());
                raportVar.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(skladnikiPodstawoweRazemWartosc);
                raportVar.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(skladnikiDodatkoweRazemWartosc);
                // RAZEM here is taken directly from pasek.brutto. It is not derived from the two
                // subtotals shown above it.
                raportVar.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto);

                // This layout is shown the same way as the other: a modal viewer centred on
                // screen, followed by a return of focus to this window.
                WindowReportViewer raport = new WindowReportViewer(raportVar);
                raport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                raport.Owner = this;
                raport.ShowDialog();
                Focus();
            }

        }
    }
}
