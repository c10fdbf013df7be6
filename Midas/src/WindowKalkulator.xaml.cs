/*
 * Converts a monthly salary between netto and brutto for one Kierowca, using insurance and health
 * rates, a deductible cost, a tax relief amount and one of two tax rates. The constructor fills
 * the combo boxes and rate text boxes from application settings, and SetWskazniki preselects
 * entries from the driver's pay data. btnOblicz_Click copies the text-box rates into the Skl*
 * fields and then either calls NettoFromBrutto2 directly or searches for brutto with
 * BruttoFromNetto2. Every NettoFromBrutto/NettoFromBrutto2 call overwrites the public component
 * fields, which Wskazniki then shows in labels. The cost and relief combo handlers write their
 * choice back into kierowca.danePlacowe, which the calculations read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Lógica interna para WindowKalkulator.xaml
    /// </summary>
    public partial class WindowKalkulator : Window
    {
        /// <summary>
        /// The driver whose danePlacowe flags drive the preselection and the relief choice; the two
        /// combo handlers write into these same flags.
        /// </summary>
        public Kierowca kierowca;
        /// <summary>
        /// The fields from here to Podatek are outputs: each NettoFromBrutto or NettoFromBrutto2
        /// call overwrites them, so they hold the components of the most recent call, not
        /// necessarily of the value finally shown.
        /// </summary>
        public double EmerytalnePr;
        public double ChorobowePr;
        public double RentowePr;
        public double ZdrowotnePr;
        public double ZdrowotneDoOdl;
        public double Podatek;
        /// <summary>
        /// The Skl* fields are fractions, e.g. a text box showing 9,76 gives 0.0976;
        /// btnOblicz_Click sets them, and NettoFromBrutto2 reads them, so they are zero until the
        /// button is first pressed.
        /// </summary>
        public double SklEmerytalna;
        public double SklChorobowa;
        public double SklRentowa;
        public double SklZdrowotna;
        public double SklZdrowotnaDoOdliczenia;
        /// <summary>
        /// Index 0 means the entered amount is netto and brutto is searched for; any other index
        /// means it is brutto.
        /// </summary>
        public List<string> typInputu = new List<string>() { "Pensja netto", "Pensja brutto" };

        public WindowKalkulator(Kierowca k)
        {
            InitializeComponent();
            kierowca = k;
            string ulga = Pomocnicze.PLN(Properties.Settings.Default.UlgaPodatkowa);
            string koszty = Pomocnicze.PLN(Properties.Settings.Default.KosztUzyskania);
            // Raised cost is the base cost times (1 + increase), e.g. 250 with an increase of 0.25
            // gives 312.5.
            string kosztyZw = Pomocnicze.PLN(Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania));
            string prog2 = Pomocnicze.LDouble(Properties.Settings.Default.ZalDoPodatkuPracownikProg2) + " %";
            string prog1 = Pomocnicze.LDouble(Properties.Settings.Default.ZalDoPodatkuPracownik) + " %";
            // Item order is relied on elsewhere: relief index 0 means no relief, and
            // NettoFromBrutto2 reads cost indexes 0 and 1 as amount text, 2 as 20% of brutto, 3 as
            // 50% and 4 as zero.
            cmbUlgaPodatkowa.Items.Add(Pomocnicze.PLN(0));
            cmbUlgaPodatkowa.Items.Add(ulga);
            cmbKosztyUzyskania.Items.Add(koszty);
            cmbKosztyUzyskania.Items.Add(kosztyZw);
            cmbKosztyUzyskania.Items.Add("20%");
            cmbKosztyUzyskania.Items.Add("50%");
            cmbKosztyUzyskania.Items.Add("0,00 zł");
            // Index 0 holds the first-threshold rate and index 1 the second; every calculation
            // picks its rate by this index.
            cmbProgPodatkowy.Items.Add(prog1);
            cmbProgPodatkowy.Items.Add(prog2);

            cmbTypInputu.ItemsSource = typInputu;
            cmbTypInputu.SelectedIndex = 0;

            // The boxes show percentages; btnOblicz_Click multiplies each by 0.01 before use.
            txtUEmerytalne.Text = Pomocnicze.LDouble(Properties.Settings.Default.UEmerytalnePracownik);
            txtUChorobowe.Text = Pomocnicze.LDouble(Properties.Settings.Default.UChorobowePracownik);
            txtURentowe.Text = Pomocnicze.LDouble(Properties.Settings.Default.URentowePracownik);
            txtUZdrowotne.Text = Pomocnicze.LDouble(Properties.Settings.Default.UZdrowotnePracownik);
            txtUZdrowotneDoOdliczenia.Text = Pomocnicze.LDouble(Properties.Settings.Default.UZdrowotneDoOdliczenia);

            SetWskazniki();
        }

        /// <summary>
        /// Preselects the cost, relief and tax-threshold combos from the driver's pay data; it also
        /// runs again from Window_Loaded.
        /// </summary>
        public void SetWskazniki()
        {
            if (kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                cmbKosztyUzyskania.SelectedIndex = 1;
            }
            else
            {
                cmbKosztyUzyskania.SelectedIndex = 0;
            }

            if (kierowca.danePlacowe.czyPrzyslugujeUlga)
            {
                cmbUlgaPodatkowa.SelectedIndex = 1;
            }
            else
            {
                cmbUlgaPodatkowa.SelectedIndex = 0;
            }

            // Sums brutto over every payment in listaPlatnosci, e.g. 4000 and 5000 give 9000, and
            // compares the total with the ProgPodatkowy setting; an empty list gives 0 and
            // therefore the first threshold.
            double rok = 0;
            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
            {
                rok += kierowca.danePlacowe.listaPlatnosci[i].brutto;
            }

            if (rok < Properties.Settings.Default.ProgPodatkowy)
            {
                cmbProgPodatkowy.SelectedIndex = 0;
            }
            else
            {
                cmbProgPodatkowy.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// Zwraca dane brutto dla zadanego netto, typ Kierowcy
        /// </summary>
        /// <param name="netto">Zadana wartość netto</param>
        /// <param name="k">Kierowca</param>
        /// <returns>Wartość brutto</returns>
        public double BruttoDlaZadanegoNetto(double netto, Kierowca k)
        {
            // Each of the three estimates is converted back to netto so that the one landing
            // closest to the requested netto can be chosen.
            double maksimum = FullFromNettoMax(netto, k);
            double srednia = FullFromNettoMiddle(netto, k);
            double minimum = FullFromNettoMin(netto, k);
            double nettoMaksimum = NettoFromBrutto(maksimum, k);
            double nettoSrednia = NettoFromBrutto(srednia, k);
            double nettoMinimum = NettoFromBrutto(minimum, k);

            // Each test needs a strictly smaller distance than both others, so with distances 3, 1
            // and 1 no branch matches and maksimum is returned below.
            if (Math.Abs(netto - nettoMaksimum) < Math.Min(Math.Abs(netto - nettoSrednia), Math.Abs(netto - nettoMinimum)))
                return maksimum;
            else if (Math.Abs(netto - nettoSrednia) < Math.Min(Math.Abs(netto - nettoMaksimum), Math.Abs(netto - nettoMinimum)))
                return srednia;
            else if (Math.Abs(netto - nettoMinimum) < Math.Min(Math.Abs(netto - nettoSrednia), Math.Abs(netto - nettoMaksimum)))
                return minimum;

            return maksimum;
        }

        /// <summary>
        /// Dostosowanie po ewentualnych zaokrągleniach
        /// </summary>
        public string CorrectionForBrutto(double brutto, double netto, Kierowca k)
        {
            // Moves brutto by 0.01 steps until the computed netto crosses the target: a too-high
            // start goes down until netto is no longer above target and then returns the last
            // value above that, a too-low start goes up until netto reaches the target.
            brutto = Pomocnicze.Zaokraglij(brutto);
            double nettoTest = NettoFromBrutto(brutto, k);

            if (nettoTest - netto > 0)
            {
                while (nettoTest - netto > 0)
                {
                    brutto -= 0.01;
                    nettoTest = NettoFromBrutto(brutto, k);
                }
                // The step just taken brought netto to or below target, so adding 0.01 back
                // returns the last brutto whose netto was still above it; this branch formats with
                // LDouble, the other with PLN.
                return Pomocnicze.LDouble(brutto + 0.01);
            }
            else
                while (nettoTest - netto < 0)
                {
                    brutto += 0.01;
                    nettoTest = NettoFromBrutto(brutto, k);
                }

            return Pomocnicze.PLN(brutto);
        }

        /// <summary>
        /// Oblicza wartość brutto pensji dla zadanej wartości netto (łatwa stawka podatkowa - obliczenia jeden do jednego), Kierowca
        /// </summary>
        /// <param name="netto">Wartość netto</param>
        /// <param name="k">Kierowca</param>
        /// <returns>Wartość brutto</returns>
        public double FullFromNettoMax(double netto, Kierowca k)
        {
            // Closed-form estimate: the relief and the tax rate times the cost are taken off
            // netto, then the result is divided by 0.8629 and by 0.8075. With no relief and a zero
            // rate, netto 3000 gives 3000 / 0.8629 ≈ 3476.65 and then ≈ 4305.45.
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double brutto = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);

            double progPodatkowy;
            // The rate follows the on-screen threshold choice rather than the driver's data, and
            // the percentage setting is divided by 100 to get a fraction.
            if (cmbProgPodatkowy.SelectedIndex == 0)
                progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            else progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;

            brutto = netto - ulga - (progPodatkowy * koszt);
            brutto *= 10000;
            brutto /= 8629;
            brutto *= 10000;
            brutto /= 8075;

            return brutto;
        }

        /// <summary>
        /// Same shape as FullFromNettoMax, but the relief and the rate-times-cost term are both
        /// doubled and the second divisor is 0.7175, giving a larger estimate for the same input.
        /// </summary>
        public double FullFromNettoMiddle(double netto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double progPodatkowy;
            if (cmbProgPodatkowy.SelectedIndex == 0)
                progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            else progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            double brutto = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);

            brutto = netto - (2 * ulga) - (2 * progPodatkowy * koszt);
            brutto *= 10000;
            brutto /= 8629;
            brutto *= 10000;
            brutto /= 7175;

            return brutto;
        }

        /// <summary>
        /// Same deductions as FullFromNettoMax, with the second division by 0.82 instead of 0.8075.
        /// </summary>
        public double FullFromNettoMin(double netto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double brutto = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            double progPodatkowy;
            if (cmbProgPodatkowy.SelectedIndex == 0)
                progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            else progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            brutto = netto - ulga - (progPodatkowy * koszt);
            brutto *= 10000;
            brutto /= 8629;
            brutto *= 100;
            brutto /= 82;

            return brutto;
        }

        /// <summary>
        /// Computes netto from brutto with the rates stored in settings and fixed health shares of
        /// 0.09 and 0.0775, rather than the rates typed on screen; it updates the public component
        /// fields as it goes.
        /// </summary>
        public double NettoFromBrutto(double brutto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double netto = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            double progPodatkowy;
            if (cmbProgPodatkowy.SelectedIndex == 0)
                progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            else progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            double zdrowotne;
            double skl200709;
            double podstawaDoOdliczeniaOdPodatku;
            double podstawaPodatku;
            double podatek;
            double ubChorobowe = Properties.Settings.Default.UChorobowePracownik * 0.01;
            double ubEmerytalne = Properties.Settings.Default.UEmerytalnePracownik * 0.01;
            double ubRentowe = Properties.Settings.Default.URentowePracownik * 0.01;

            // Each contribution is rate times brutto, passed through Pomocnicze.LDouble and parsed
            // back with double.Parse, so the stored amount is whatever that text form keeps.
            ubChorobowe = double.Parse(Pomocnicze.LDouble((ubChorobowe * brutto)));
            ubEmerytalne = double.Parse(Pomocnicze.LDouble((ubEmerytalne * brutto)));
            ubRentowe = double.Parse(Pomocnicze.LDouble((ubRentowe * brutto)));
            ChorobowePr = ubChorobowe;
            EmerytalnePr = ubEmerytalne;
            RentowePr = ubRentowe;
            netto = brutto - (ubChorobowe + ubEmerytalne + ubRentowe);
            netto = Pomocnicze.Zaokraglij(netto);
            zdrowotne = Pomocnicze.Zaokraglij(netto * 0.09);
            skl200709 = Pomocnicze.Zaokraglij(netto * 0.0775);

            // Rounds half up to a whole number before the cost is taken off: 2345.50 gives 2346,
            // 2345.49 gives 2345.
            if (netto - (int)netto >= 0.5)
                podstawaPodatku = (int)netto + 1;
            else
                podstawaPodatku = (int)netto;

            podstawaPodatku = podstawaPodatku - koszt;
            // A cost larger than the base would make it negative, so it is clamped to zero.
            if (podstawaPodatku < 0)
                podstawaPodatku = 0;

            podstawaDoOdliczeniaOdPodatku = Pomocnicze.Zaokraglij(progPodatkowy * podstawaPodatku) - ulga;
            if (podstawaDoOdliczeniaOdPodatku < 0)
                podstawaDoOdliczeniaOdPodatku = 0;

            // Caps the health amounts at the advance: with an advance of 200, deductible part 250
            // and full amount 290, both become 200 and the tax is 0; with an advance of 270 only
            // the full amount drops to 270. This keeps skl200709 no larger than the advance, so
            // the tax below is never negative.
            if (podstawaDoOdliczeniaOdPodatku < skl200709)
            {
                skl200709 = podstawaDoOdliczeniaOdPodatku;
                zdrowotne = podstawaDoOdliczeniaOdPodatku;
            }
            else if (podstawaDoOdliczeniaOdPodatku < zdrowotne)
                zdrowotne = podstawaDoOdliczeniaOdPodatku;

            // Tax is the advance minus the deductible part, rounded half up to whole units, e.g.
            // 300 − 250 = 50.
            podatek = podstawaDoOdliczeniaOdPodatku - skl200709;
            if (podatek - (int)podatek >= 0.5)
                podatek = (int)podatek + 1;
            else
                podatek = (int)podatek;

            Podatek = podatek;
            ZdrowotnePr = zdrowotne;
            ZdrowotneDoOdl = skl200709;

            // Final netto is the post-contribution base minus the full health amount and the tax.
            netto = netto - zdrowotne - podatek;

            return netto;
        }


        /// <summary>
        /// Shows the components left by the most recent calculation call; ZdrowotneDoOdl is not
        /// displayed.
        /// </summary>
        private void Wskazniki()
        {
            lblChorobowe.Content = Pomocnicze.PLN(ChorobowePr);
            lblEmerytalne.Content = Pomocnicze.PLN(EmerytalnePr);
            lblRentowe.Content = Pomocnicze.PLN(RentowePr);
            lblZdrowotne.Content = Pomocnicze.PLN(ZdrowotnePr);
            lblPodatek.Content = Pomocnicze.PLN(Podatek);
        }

        /// <summary>
        /// The rates must be copied into the Skl* fields first, because NettoFromBrutto2 reads them
        /// instead of the text boxes.
        /// </summary>
        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            SklChorobowa = 0.01 * Pomocnicze.ObjectToDouble(txtUChorobowe.Text);
            SklEmerytalna = 0.01 * Pomocnicze.ObjectToDouble(txtUEmerytalne.Text);
            SklRentowa = 0.01 * Pomocnicze.ObjectToDouble(txtURentowe.Text);
            SklZdrowotna = 0.01 * Pomocnicze.ObjectToDouble(txtUZdrowotne.Text);
            SklZdrowotnaDoOdliczenia = 0.01 * Pomocnicze.ObjectToDouble(txtUZdrowotneDoOdliczenia.Text);
            if (cmbTypInputu.SelectedIndex == 0)
            {
                // The same text box holds netto or brutto depending on cmbTypInputu, and the
                // result goes to lblBrutto in both cases; cmbTypInputu_SelectionChanged relabels
                // its caption.
                double brutto = BruttoFromNetto2(Pomocnicze.ObjectToDouble(txtPensjaNetto.Text), kierowca);
                lblBrutto.Content = Pomocnicze.Zaokraglij(brutto);
            }
            else
            {
                double netto = NettoFromBrutto2(Pomocnicze.ObjectToDouble(txtPensjaNetto.Text), kierowca);
                lblBrutto.Content = Pomocnicze.Zaokraglij(netto);
            }
            // Runs after the calculation, so the labels show the components of the last
            // NettoFromBrutto2 call the search made.
            Wskazniki();
        }
        #region Zdarzenia

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SetWskazniki();
        }

        /// <summary>
        /// Only index 0 clears the raised-cost flag; every other entry, including the 20%, 50% and
        /// zero entries, sets it.
        /// </summary>
        private void cmbKosztyUzyskania_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbKosztyUzyskania.SelectedIndex == 0)
                kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = false;
            else
                kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = true;
        }

        private void cmbUlgaPodatkowa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbUlgaPodatkowa.SelectedIndex == 0)
                kierowca.danePlacowe.czyPrzyslugujeUlga = false;
            else
                kierowca.danePlacowe.czyPrzyslugujeUlga = true;
        }
        #endregion

        private void cmbTypInputu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbTypInputu.SelectedIndex == 0)
                lblPensjaBruttoText.Content = "Pensja brutto:";
            else
                lblPensjaBruttoText.Content = "Pensja netto:";
        }

        /// <summary>
        /// Finds brutto for a target netto in three phases: widen a bracket upward, bisect it, and,
        /// if bisection runs out of iterations, probe neighbouring cent values. Despite their
        /// names, maxNettoWithCorrection is the lower bound and minNettoWithCorrection the upper
        /// bound.
        /// </summary>
        private double BruttoFromNetto2(double netto, Kierowca k)
        {
            double maxNettoWithCorrection = netto;
            double minNettoWithCorrection = 2 * netto;
            double middleNettoWithCorrection = minNettoWithCorrection;
            double middleNetto = NettoFromBrutto2(middleNettoWithCorrection, k);
            // Phase one starts at twice the target and adds the target each round until the
            // computed netto reaches it. For a target of 3000, the first check is at 6000; if that
            // falls short, the bracket becomes 6000 to 9000, and so on.
            while (middleNetto < netto)
            {
                middleNettoWithCorrection += netto;
                maxNettoWithCorrection = minNettoWithCorrection;
                minNettoWithCorrection = middleNettoWithCorrection;
                middleNetto = NettoFromBrutto2(middleNettoWithCorrection, k);
            }

            int iter = 0;

            // Bisection: a candidate below target raises the lower bound, otherwise the upper
            // bound drops. Because the tax is rounded to whole units, computed netto moves in
            // steps and an exact match within 0.005 may not exist, so the 10000-iteration cap ends
            // such searches.
            while (Math.Abs(middleNetto - netto) > 0.005 && iter < 10000)
            {
                iter++;
                if (middleNetto < netto)
                    maxNettoWithCorrection = middleNettoWithCorrection;
                else
                    minNettoWithCorrection = middleNettoWithCorrection;
                middleNettoWithCorrection = (maxNettoWithCorrection + minNettoWithCorrection) / 2;
                middleNettoWithCorrection = Pomocnicze.Zaokraglij(middleNettoWithCorrection);
                middleNetto = NettoFromBrutto2(middleNettoWithCorrection, k);
                middleNetto = Pomocnicze.Zaokraglij(middleNetto);
            }

            double bruttoWyzej = middleNettoWithCorrection;
            double bruttoNizej = middleNettoWithCorrection;
            double nettoWyzej, nettoNizej;

            // Only after the cap is hit, it checks about 200 cent steps on each side, lower side
            // first at each step, and returns the first brutto whose computed netto equals the
            // target exactly; otherwise it falls through to the bisection midpoint.
            if (iter >= 10000)
            {
                for (double it = 0.01; it < 2; it = it + 0.01)
                {
                    bruttoWyzej += 0.01;
                    bruttoWyzej = Pomocnicze.Zaokraglij(bruttoWyzej);

                    nettoWyzej = NettoFromBrutto2(bruttoWyzej, k);

                    bruttoNizej -= 0.01;
                    bruttoNizej = Pomocnicze.Zaokraglij(bruttoNizej);
                    nettoNizej = NettoFromBrutto2(bruttoNizej, k);
                    nettoWyzej = Pomocnicze.Zaokraglij(nettoWyzej);
                    nettoNizej = Pomocnicze.Zaokraglij(nettoNizej);
                    if (nettoNizej == netto)
                        return bruttoNizej;
                    if (nettoWyzej == netto)
                        return bruttoWyzej;
                }
            }


            return Pomocnicze.Zaokraglij(middleNettoWithCorrection);
        }

        /// <summary>
        /// Oblicza wartość netto pensji dla zadanej wartości brutto, Kierowca
        /// </summary>
        /// <param name="brutto">Wartość brutto</param>
        /// <param name="k">Kierowca</param>
        /// <returns>Wartość netto</returns>
        private double NettoFromBrutto2(double brutto, Kierowca k)
        {
            // Same steps as NettoFromBrutto, but the rates come from the Skl* fields and the cost
            // from the cost combo, so btnOblicz_Click must have set those fields first.
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            if (cmbKosztyUzyskania.SelectedIndex < 2)
            {
                // For the two amount entries, the text up to and including the first space, e.g.
                // "250,00 " from "250,00 zł", is converted to the cost.
                string asda = cmbKosztyUzyskania.SelectedItem.ToString();
                int idx = asda.IndexOf(' ');
                asda = asda.Substring(0, idx + 1);
                koszt = Pomocnicze.ObjectToDouble(asda);
            }
            if (cmbKosztyUzyskania.SelectedIndex == 2)
                koszt = 0.2 * brutto;
            if (cmbKosztyUzyskania.SelectedIndex == 3)
                koszt = 0.5 * brutto;
            if (cmbKosztyUzyskania.SelectedIndex == 4)
                koszt = 0.0;
            double netto = 0;
            // Relief follows the driver's flag, which cmbUlgaPodatkowa_SelectionChanged keeps in
            // step with the combo.
            if (k.danePlacowe.czyPrzyslugujeUlga)
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            double progPodatkowy;
            if (cmbProgPodatkowy.SelectedIndex == 0)
                progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            else progPodatkowy = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            double zdrowotne;
            double skl200709;
            double podstawaDoOdliczeniaOdPodatku;
            double podstawaPodatku;
            double podatek;
            double ubChorobowe = double.Parse(Pomocnicze.LDouble(SklChorobowa * brutto));
            double ubEmerytalne = double.Parse(Pomocnicze.LDouble(SklEmerytalna * brutto));
            double ubRentowe = double.Parse(Pomocnicze.LDouble(SklRentowa * brutto));
            ChorobowePr = ubChorobowe;
            EmerytalnePr = ubEmerytalne;
            RentowePr = ubRentowe;
            netto = brutto - (ubChorobowe + ubEmerytalne + ubRentowe);
            netto = Pomocnicze.Zaokraglij(netto);
            zdrowotne = Pomocnicze.Zaokraglij(netto * SklZdrowotna);
            skl200709 = Pomocnicze.Zaokraglij(netto * SklZdrowotnaDoOdliczenia);

            if (netto - (int)netto >= 0.5)
                podstawaPodatku = (int)netto + 1;
            else
                podstawaPodatku = (int)netto;

            podstawaPodatku = podstawaPodatku - koszt;
            if (podstawaPodatku < 0)
                podstawaPodatku = 0;

            podstawaDoOdliczeniaOdPodatku = Pomocnicze.Zaokraglij(progPodatkowy * podstawaPodatku) - ulga;
            if (podstawaDoOdliczeniaOdPodatku < 0)
                podstawaDoOdliczeniaOdPodatku = 0;

            // Health amounts are capped at the advance exactly as in NettoFromBrutto, so the tax
            // below stays non-negative.
            if (podstawaDoOdliczeniaOdPodatku < skl200709)
            {
                skl200709 = podstawaDoOdliczeniaOdPodatku;
                zdrowotne = podstawaDoOdliczeniaOdPodatku;
            }
            else if (podstawaDoOdliczeniaOdPodatku < zdrowotne && zdrowotne != 0)
                zdrowotne = podstawaDoOdliczeniaOdPodatku;

            podatek = podstawaDoOdliczeniaOdPodatku - skl200709;
            if (podatek - (int)podatek >= 0.5)
                podatek = (int)podatek + 1;
            else
                podatek = (int)podatek;

            Podatek = podatek;
            ZdrowotnePr = zdrowotne;
            ZdrowotneDoOdl = skl200709;

            netto = netto - zdrowotne - podatek;

            return netto;
        }


    }
}
