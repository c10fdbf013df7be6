/*
 * Fills the wage-settlement labels from the first row of the Placenie table and works out how
 * lump-sum (ryczałt) settings replace the computed supplements. test reads that row and writes
 * hours, hourly rates and złoty amounts into the lblWS labels for duty, overtime, average-weekly
 * overtime, NiS and night work. It then adds up supplements, base components and the overtime paid
 * at the ordinary rate. Each enabled lump-sum option adds its scaled, rounded amount and subtracts
 * the matching computed figures. RaportRozliczenieRyczaltowWypelnij presets the report's dates and
 * options from modulPlacowy and then calls RozliczRyczaltyPanel.
 */
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data.Common;
using System.Data;
using System.Windows.Threading;
using Telerik.Reporting.Processing;
using System.Xml.Serialization;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region wydruki raportów

        /// <summary>
        /// Only row 0 of Placenie is read; if the table is empty nothing is written, and every
        /// label keeps its previous content.
        /// </summary>
        private void test()
        {
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow placenie = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

                // combine will hold the computed supplements, and podstawy the base components.
                double combine = 0;
                double przestoje = 0;
                double podstawy = 0;
                // wPodstawieWieksza is the part of overtime paid at the ordinary rate (the three
                // *JakoPraca fields); the lump-sum branches below take parts out of it.
                double wPodstawieWieksza = Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["NSredniotygodnioweJakoPraca"]);

                // podstawy gathers work within the norm, the six TotalCh* fields, both TotalUrlop*
                // fields, excused absence and SumaSwiadczenDodatkowych.
                podstawy += Pomocnicze.ObjectToDouble(placenie["PracaWNormieSuma"]);
                przestoje += Pomocnicze.ObjectToDouble(placenie["TotalPrzestoj"]);
                podstawy += Pomocnicze.ObjectToDouble(placenie["TotalCh100"]) + Pomocnicze.ObjectToDouble(placenie["TotalCh80"]) + Pomocnicze.ObjectToDouble(placenie["TotalCh70"]) + Pomocnicze.ObjectToDouble(placenie["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(placenie["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(placenie["TotalCh70hrs"]);
                podstawy += Pomocnicze.ObjectToDouble(placenie["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(placenie["TotalUrlopOkol"]);
                podstawy += Pomocnicze.ObjectToDouble(placenie["TotalNieobecnoscUspr"]);
                podstawy += SumaSwiadczenDodatkowych();

                // Duty rows have only a supplement, so the rate, ordinary-pay and untaken columns
                // show "--" and CalaSuma repeats DodatekSuma.
                lblWSD100CalaSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalD100"]) + " zł";
                lblWSD100Czas.Content = placenie["Dyzur100"].ToString();
                lblWSD100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(placenie["Dyzur100H"]) + " zł/h";
                lblWSD100DodatekSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalD100"]) + " zł";
                lblWSD100Stawka.Content = "--";
                lblWSD100Suma.Content = "--";
                lblWSD100Nieod.Content = "--";

                lblWSD50CalaSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalD50"]) + " zł";
                lblWSD50Czas.Content = placenie["Dyzur50"].ToString();
                lblWSD50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(placenie["Dyzur50H"]) + " zł/h";
                lblWSD50DodatekSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalD50"]) + " zł";
                lblWSD50Stawka.Content = "--";
                lblWSD50Suma.Content = "--";
                lblWSD50Nieod.Content = "--";


                // Czas shows every 100% overtime hour (N100Wszystkie), while Nieodebrane shows
                // Nadgodziny100; Suma is the ordinary-rate part at PracaH and CalaSuma adds the
                // supplement, e.g. 200 + 200 gives 400.
                lblWSN100Czas.Content = placenie["N100Wszystkie"].ToString();
                lblWSN100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(placenie["Nadgodziny100H"]) + " zł/h";
                lblWSN100Nieodebrane.Content = placenie["Nadgodziny100"].ToString();
                lblWSN100Stawka.Content = Pomocnicze.ObjectToLDouble(placenie["PracaH"]) + " zł/h";
                lblWSN100Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]));
                lblWSN100DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["TotalN100"]));
                lblWSN100CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["TotalN100"]) + Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]));

                // Same layout as the 100% overtime row, using the 50% fields.
                lblWSN50Czas.Content = placenie["N50Wszystkie"].ToString();
                lblWSN50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(placenie["Nadgodziny50H"]) + " zł/h";
                lblWSN50Nieodebrane.Content = placenie["Nadgodziny50"].ToString();
                lblWSN50Stawka.Content = Pomocnicze.ObjectToLDouble(placenie["PracaH"]) + " zł/h";
                lblWSN50Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]));
                lblWSN50DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["TotalN50"]));
                lblWSN50CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(placenie["TotalN50"]) + Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]));

                // NiS shows only its total amount.
                lblWSNiSCalaSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalNiS"]) + " zł";

                // Night work shows only its hours here; its amount is counted in the totals below.
                lblWSNocneCzas.Content = placenie["PracaNocna"].ToString();

                // CalaSuma is the ordinary-rate part plus the supplement, matching Suma plus
                // DodatekSuma on this row.
                lblWSSTygCalaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(placenie["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["TotalSredniotyg"])) + " zł";
                lblWSSTygCzas.Content = placenie["NadgodzinySredniookresowe"].ToString();
                lblWSSTygDodatekStawka.Content = Pomocnicze.ObjectToLDouble(placenie["NadgodzinySredniookresoweH"]) + " zł/h";
                lblWSSTygDodatekSuma.Content = Pomocnicze.ObjectToLDouble(placenie["TotalSredniotyg"]) + " zł";
                lblWSSTygStawka.Content = Pomocnicze.ObjectToLDouble(placenie["PracaH"]) + " zł/h";
                lblWSSTygSuma.Content = Pomocnicze.ObjectToLDouble(placenie["NSredniotygodnioweJakoPraca"]) + " zł";
                lblWSSTygNieod.Content = "--";

                // DodatkiSuma adds seven supplements, including TotalPrNocna; PlacaZwyklaSuma adds
                // the three *JakoPraca fields; TotalSuma is those two sums together.
                lblWSDodatkiSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(placenie["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(placenie["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(placenie["TotalNiS"]) + Pomocnicze.ObjectToDouble(placenie["TotalN50"]) + Pomocnicze.ObjectToDouble(placenie["TotalN100"]) + Pomocnicze.ObjectToDouble(placenie["TotalD100"]) + Pomocnicze.ObjectToDouble(placenie["TotalD50"])) + " zł";
                lblWSPlacaZwyklaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["NSredniotygodnioweJakoPraca"])) + " zł";
                lblWSTotalSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(placenie["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(placenie["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(placenie["TotalNiS"]) + Pomocnicze.ObjectToDouble(placenie["TotalN50"]) + Pomocnicze.ObjectToDouble(placenie["TotalN100"]) + Pomocnicze.ObjectToDouble(placenie["TotalD100"]) + Pomocnicze.ObjectToDouble(placenie["TotalD50"]) + Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["NSredniotygodnioweJakoPraca"])) + " zł";

                // Ordinary pay has no single time, rate or supplement, so these columns show
                // dashes.
                lblWSPlacaZwyklaNieod.Content = "--";
                lblWSPlacaZwyklaCzas.Content = "--";
                lblWSPlacaZwyklaStawka.Content = "--";
                lblWSPlacaZwyklaDodatek.Content = "--";

                // Logic for 'ryczałt'

                combine = Pomocnicze.ObjectToDouble(placenie["TotalSredniotyg"])
                            + Pomocnicze.ObjectToDouble(placenie["TotalNiS"])
                            + Pomocnicze.ObjectToDouble(placenie["TotalN50"])
                            + Pomocnicze.ObjectToDouble(placenie["TotalN100"])
                            + Pomocnicze.ObjectToDouble(placenie["TotalD100"])
                            + Pomocnicze.ObjectToDouble(placenie["TotalD50"]);

                double pracaNocna = Pomocnicze.ObjectToDouble(placenie["TotalPrNocna"]);

                int ile = 0;
                double swiadczenia = 0;
                double temp = 0;

                // With 1.0 the lump sums stay unscaled; when czySkalowane is set,
                // WspolczynnikObnizeniaRyczaltu(aktywne) supplies the factor, e.g. 600 × 0.5 = 300
                // before rounding.
                double mnoznikWynagrodzenia = 1.0;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                    mnoznikWynagrodzenia = modulPlacowy.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);

                // A duty lump sum is added to swiadczenia after scaling and Zaokraglij, and both
                // computed duty supplements leave combine.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    ile++;
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * mnoznikWynagrodzenia);
                    swiadczenia += temp;
                    combine -= Pomocnicze.ObjectToDouble(placenie["TotalD100"]) + Pomocnicze.ObjectToDouble(placenie["TotalD50"]);
                }
                // An overtime lump sum replaces both overtime supplements and their ordinary-rate
                // parts, so 50% and 100% overtime then count only as the lump sum.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * mnoznikWynagrodzenia);
                    swiadczenia += temp;
                    combine -= Pomocnicze.ObjectToDouble(placenie["TotalN100"]) + Pomocnicze.ObjectToDouble(placenie["TotalN50"]);
                    wPodstawieWieksza -= Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(placenie["N100JakoPraca"]);
                }
                // A NiS lump sum takes the place of the computed TotalNiS.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    ile++;
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * mnoznikWynagrodzenia);
                    swiadczenia += temp;
                    combine -= Pomocnicze.ObjectToDouble(placenie["TotalNiS"]);
                }
                // The scaled night-work lump sum is added to swiadczenia.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    ile++;
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * mnoznikWynagrodzenia);
                    swiadczenia += temp;
                    combine -= Pomocnicze.ObjectToDouble(placenie["TotalPrNocna"]);
                }
                // The hard-conditions lump sum goes into podstawy rather than swiadczenia, and
                // nothing computed is removed for it.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * mnoznikWynagrodzenia);
                    podstawy += temp;
                }

                // An average-weekly lump sum removes both the ordinary-rate part and the
                // supplement of average-weekly overtime.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    ile++;
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * mnoznikWynagrodzenia);
                    swiadczenia += temp;
                    wPodstawieWieksza -= Pomocnicze.ObjectToDouble(placenie["NSredniotygodnioweJakoPraca"]);
                    combine -= Pomocnicze.ObjectToDouble(placenie["TotalSredniotyg"]);
                }

                // The three results are the ordinary-rate overtime left over, the base components,
                // and the sum of the remaining supplements, that leftover and all lump sums; e.g.
                // combine 100 + 50 + 400 gives 550.
                var ryczaltWSwiadczenia = Pomocnicze.ObjectToPLN(wPodstawieWieksza);
                var ryczaltWPodstawie = Pomocnicze.ObjectToPLN(podstawy);
                var ryczaltSumaSwiadczenia = Pomocnicze.ObjectToPLN(combine + wPodstawieWieksza + swiadczenia);

                // Gross pay comes from modulPlacowy.pasek rather than from the sums above.
                var ryczaltWynikSuma = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto);
            }
        }

        /// <summary>
        /// Prepares the lump-sum settlement report with the period held in modulPlacowy and its
        /// default options.
        /// </summary>
        private void RaportRozliczenieRyczaltowWypelnij()
        {
            // The report's date range starts as the period currently set in modulPlacowy.
            dtpPROd.SelectedDate = modulPlacowy.poczatek;
            dtpPRDo.SelectedDate = modulPlacowy.koniec;
            // The summary option is checked and the first settlement choice is selected by
            // default.
            chbPRsumarycznie.IsChecked = true;
            cmbPRRozliczenie.SelectedIndex = 0;
            // All controls are set before this call, so anything it reads from them sees the
            // values set above.
            RozliczRyczaltyPanel();
        }

        #endregion
    }
}
