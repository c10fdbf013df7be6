/*
 * Converts between gross and net pay for one Kierowca in a calculator window, and shows the
 * contributions, health premium and tax behind the result. The constructor fills the combo boxes
 * from application settings, and SetWskazniki picks their starting entries from the Kierowca's pay
 * flags. The cost and relief combo handlers then write the user's choices back into that same
 * Kierowca. On Oblicz, the rate text boxes are read into the Skl fields. Then either
 * BruttoFromNetto2 searches for the gross that yields a typed net, or NettoFromBrutto2 computes
 * the net directly. Every net computation stores its parts in fields that Wskazniki displays, so
 * the labels reflect the last gross evaluated.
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
    /// Interaction logic for WindowKalkulator.xaml
    /// </summary>
    public partial class WindowKalkulator : Window
    {
        /// <summary>
        /// Shared with the caller: the cost and relief combo handlers change its danePlacowe flags
        /// directly, and the calculations read those flags through their k parameter.
        /// </summary>
        public Kierowca kierowca;
        /// <summary>
        /// Outputs of the latest NettoFromBrutto or NettoFromBrutto2 call: the three contribution
        /// amounts, the full health premium, its deductible part and the whole-zloty tax due. Each
        /// call overwrites them.
        /// </summary>
        public double EmerytalnePr = 0;
        public double ChorobowePr = 0;
        public double RentowePr = 0;
        public double ZdrowotnePr = 0;
        public double ZdrowotneDoOdl = 0;
        public double Podatek = 0;

        /// <summary>
        /// Rates as fractions, set by btnOblicz_Click from the percent text boxes before any
        /// NettoFromBrutto2 call. They stay zero until then; a typed 9 becomes 0.09.
        /// </summary>
        public double SklEmerytalna = 0;
        public double SklChorobowa = 0;
        public double SklRentowa = 0;
        public double SklZdrowotna = 0;
        public double SklZdrowotnaDoOdliczenia = 0;

        /// <summary>
        /// Entry order matters: index 0 means the typed amount is net and a gross is sought, and
        /// index 1 means it is gross.
        /// </summary>
        public List<string> typInputu = new List<string> { "Pensja netto", "Pensja brutto" };

        public WindowKalkulator(Kierowca k)
        {
            InitializeComponent();
            kierowca = k;

            string ulgaString = Pomocnicze.PLN(Properties.Settings.Default.UlgaPodatkowa);

            string kosztUzyskaniaString = Pomocnicze.PLN(Properties.Settings.Default.KosztUzyskania);
            // Raised costs are the base times one plus the increase; for example, 250 with an
            // increase of 0.2 gives 300.
            string kosztUzyskaniaPodwyzszonegoString = Pomocnicze.PLN(Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania));

            string prog2String = Pomocnicze.LDouble(Properties.Settings.Default.ZalDoPodatkuPracownikProg2) + " %";
            string prog1String = Pomocnicze.LDouble(Properties.Settings.Default.ZalDoPodatkuPracownik) + " %";

            // Index 0 means no relief and index 1 the configured relief.
            // cmbUlgaPodatkowa_SelectionChanged maps them to the flag in the same order.
            cmbUlgaPodatkowa.Items.Add(Pomocnicze.PLN(0));
            cmbUlgaPodatkowa.Items.Add(ulgaString);
            
            // NettoFromBrutto2 relies on this order: 0 standard costs, 1 raised costs, 2 and 3 a
            // share of gross, 4 no costs. Only entries 0 and 1 are parsed back from their text.
            cmbKosztyUzyskania.Items.Add(kosztUzyskaniaString);
            cmbKosztyUzyskania.Items.Add(kosztUzyskaniaPodwyzszonegoString);
            cmbKosztyUzyskania.Items.Add("20%");
            cmbKosztyUzyskania.Items.Add("50%");
            cmbKosztyUzyskania.Items.Add("0,00 zł");

            // Index 0 selects the first tax rate and index 1 the second in every calculation
            // method.
            cmbProgPodatkowy.Items.Add(prog1String);
            cmbProgPodatkowy.Items.Add(prog2String);

            cmbTypInputu.ItemsSource = typInputu;
            cmbTypInputu.SelectedIndex = 0;

            // The boxes start from the configured percentages. btnOblicz_Click reads them back, so
            // edits affect this calculation only, not the settings.
            txtUEmerytalne.Text = Pomocnicze.LDouble(Properties.Settings.Default.UEmerytalnePracownik);
            txtUChorobowe.Text = Pomocnicze.LDouble(Properties.Settings.Default.UChorobowePracownik);
            txtURentowe.Text = Pomocnicze.LDouble(Properties.Settings.Default.URentowePracownik);
            txtUZdrowotne.Text = Pomocnicze.LDouble(Properties.Settings.Default.UZdrowotnePracownik);
            txtUZdrowotneDoOdliczenia.Text = Pomocnicze.LDouble(Properties.Settings.Default.UZdrowotneDoOdliczenia);
            
            SetWskazniki();
        }

        /// <summary>
        /// Chooses the starting combo entries from the Kierowca's flags and from the total gross of
        /// all its payments. The comparison is strict: a sum below ProgPodatkowy selects the first
        /// tax rate, and a sum equal to or above it selects the second. An empty payment list sums
        /// to zero and gets the first rate.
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

            double pensja = 0;
            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
                pensja += kierowca.danePlacowe.listaPlatnosci[i].brutto;

            if (pensja < Properties.Settings.Default.ProgPodatkowy)
            {
                cmbProgPodatkowy.SelectedIndex = 0;
            }
            else
            {
                cmbProgPodatkowy.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Builds three closed-form gross estimates, runs each through NettoFromBrutto, and returns
        /// the one whose net is strictly closest to the target. A tie leaves no strict winner and
        /// falls back to Max. NettoFromBrutto runs last for Min, so the output fields then describe
        /// Min, which may not be the value returned.
        /// </summary>
        public double BruttoDlaZadanegoNetto(double netto, Kierowca k)
        {
            double Max = FullFromNettoMax(netto, k);
            double Middle = FullFromNettoMiddle(netto, k);
            double Min = FullFromNettoMin(netto, k);
            
            double checkMax = NettoFromBrutto(Max, k);
            double checkMiddle = NettoFromBrutto(Middle, k);
            double checkMin = NettoFromBrutto(Min, k);

            if (Math.Abs(netto - checkMax) < Math.Min(Math.Abs(netto - checkMiddle), Math.Abs(netto - checkMin)))
            {
                return Max;
            }
            if (Math.Abs(netto - checkMiddle) < Math.Min(Math.Abs(netto - checkMax), Math.Abs(netto - checkMin)))
            {
                return Middle;
            }
            if (Math.Abs(netto - checkMin) < Math.Min(Math.Abs(netto - checkMiddle), Math.Abs(netto - checkMax)))
            {
                return Min;
            }
            return Max;
        }


        /// <summary>
        /// Walks the rounded gross in steps of 0.01 until its net crosses the target. If the start
        /// is too high, it steps down until net is at or below target and returns one step back,
        /// formatted with LDouble. Otherwise it steps up until net reaches the target and formats
        /// with PLN.
        /// </summary>
        public string CorrectionForBrutto(double brutto, double netto, Kierowca k)
        {
            double x = Pomocnicze.Zaokraglij(brutto);
            double y = NettoFromBrutto(x, k);

            if (y - netto > 0) // jeżeli wynik jest za duży
            {
                while (y - netto > 0) // zmniejszamy kwotę brutto o 1 grosz, aż netto będzie za małe
                {
                    x -= 0.01;
                    y = NettoFromBrutto(x, k);
                }
                return Pomocnicze.LDouble(x + 0.01);
            }
            else // jeżeli wynik jest za mały
            {
                while (y - netto < 0) // zwiększamy kwotę brutto o 1 grosz, aż netto będzie za duże
                {
                    x += 0.01;
                    y = NettoFromBrutto(x, k);
                }
            }
            return Pomocnicze.PLN(x); // zwracamy pierwsze brutto dające za duże netto
        }

        /// <summary>
        /// One of the three guesses used by BruttoDlaZadanegoNetto; it reads the rate from
        /// cmbProgPodatkowy. With no relief and no cost term, a net of 1000 becomes 1000 / 0.8629 ≈
        /// 1158.88, then / 0.8075 ≈ 1435.15.
        /// </summary>
        public double FullFromNettoMax(double netto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double mianownik = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }
            double prog;
            if (cmbProgPodatkowy.SelectedIndex == 0)
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            }
            else
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            }

            // Tax relief and rate times costs are taken from net before dividing by two fixed
            // factors.
            mianownik = netto - ulga - prog * koszt;

            mianownik *= 10000;
            mianownik /= 8629;
            mianownik *= 10000;
            mianownik /= 8075;

            return mianownik;
        }

        /// <summary>
        /// Same as FullFromNettoMax, except relief and the rate-times-cost term are subtracted
        /// twice and the second divisor is 0.7175.
        /// </summary>
        public double FullFromNettoMiddle(double netto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double prog;
            if (cmbProgPodatkowy.SelectedIndex == 0)
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            }
            else
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            }
            double mianownik = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }

            mianownik = netto - 2 * ulga - 2 * prog * koszt;

            mianownik *= 10000;
            mianownik /= 8629;
            mianownik *= 10000;
            mianownik /= 7175;

            return mianownik;
        }

        /// <summary>
        /// Same as FullFromNettoMax except the second divisor is 0.82. With a positive numerator
        /// this gives a smaller result; a net of 1000 gives about 1413.27 instead of 1435.15.
        /// </summary>
        public double FullFromNettoMin(double netto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double mianownik = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }
            double prog;
            if (cmbProgPodatkowy.SelectedIndex == 0)
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            }
            else
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            }

            mianownik = netto - ulga - prog * koszt;

            mianownik *= 10000;
            mianownik /= 8629;
            mianownik *= 100;
            mianownik /= 82;

            return mianownik;
        }
        
        /// <summary>
        /// Computes net from gross using contribution rates from settings and fixed health rates of
        /// 9% and 7.75%, storing each part in the output fields. Each contribution is rounded
        /// through LDouble before being subtracted from gross.
        /// </summary>
        public double NettoFromBrutto(double brutto, Kierowca k)
        {
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double licznik = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszt *= (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }
            double prog;
            if (cmbProgPodatkowy.SelectedIndex == 0)
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            }
            else
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            }

            // Settings hold percentages; multiplying by 0.01 turns them into fractions.
            double chorobowa = Properties.Settings.Default.UChorobowePracownik * 0.01;
            double emerytalna = Properties.Settings.Default.UEmerytalnePracownik * 0.01;
            double rentowa = Properties.Settings.Default.URentowePracownik * 0.01;

            double ch = double.Parse(Pomocnicze.LDouble(chorobowa * brutto));
            double em = double.Parse(Pomocnicze.LDouble(emerytalna * brutto));
            double re = double.Parse(Pomocnicze.LDouble(rentowa * brutto));

            ChorobowePr = ch;
            EmerytalnePr = em;
            RentowePr = re;
            licznik = brutto - (ch + em + re);
            // This rounded base feeds both health amounts and, once rounded to whole zloty, the
            // taxable income.
            licznik = Pomocnicze.Zaokraglij(licznik);
            double zdrowotneMax = Pomocnicze.Zaokraglij(licznik * 0.09);
            double zdrowotneOdliczenie = Pomocnicze.Zaokraglij(licznik * 0.0775);
            
            double przychodPodatkowy;
            // Rounds to whole zloty with halves going up: 4314.50 becomes 4315, and 4314.49
            // becomes 4314.
            if (licznik - (int)licznik >= 0.5)
            {
                przychodPodatkowy = (int)licznik + 1;
            }
            else
            {
                przychodPodatkowy = (int)licznik;
            }
            przychodPodatkowy -= koszt;
            // Costs above income give zero taxable income rather than a negative one.
            if (przychodPodatkowy < 0)
            {
                przychodPodatkowy = 0;
            }
            // Tax before the health deduction is the rounded rate times taxable income, minus
            // relief, floored at zero.
            double ktosTamPoczenij = Pomocnicze.Zaokraglij(prog * (przychodPodatkowy)) - ulga;
            if (ktosTamPoczenij < 0)
            {
                ktosTamPoczenij = 0;
            }
            // The health amounts cannot exceed the tax. If tax is below the deductible part, both
            // are cut to the tax and nothing remains due. If tax lies between the two, only the
            // full premium is cut.
            if (ktosTamPoczenij < zdrowotneOdliczenie)
            {
                zdrowotneOdliczenie = ktosTamPoczenij;
                zdrowotneMax = ktosTamPoczenij;
            }
            else if (ktosTamPoczenij < zdrowotneMax)
            {
                zdrowotneMax = ktosTamPoczenij;
            }


            // Tax due is what remains after the deductible part, rounded to whole zloty with
            // halves going up.
            double staloDoOdliczenia = ktosTamPoczenij - zdrowotneOdliczenie;
            if (staloDoOdliczenia - (int)staloDoOdliczenia >= 0.5)
            {
                staloDoOdliczenia = (int)staloDoOdliczenia + 1;
            }
            else staloDoOdliczenia = (int)staloDoOdliczenia;
            Podatek = staloDoOdliczenia;
            ZdrowotnePr = zdrowotneMax; 
            ZdrowotneDoOdl = zdrowotneOdliczenie;
            // Net is the contribution-reduced base minus the full health premium and the tax due.
            licznik = licznik - zdrowotneMax - staloDoOdliczenia;


            return licznik;
        }

        /// <summary>
        /// Shows the amounts stored by the latest net calculation; ZdrowotneDoOdl is not displayed.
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
        /// Rates are read first because NettoFromBrutto2 uses the Skl fields. Both branches read
        /// the amount from txtPensjaNetto; cmbTypInputu only decides whether it is treated as net
        /// or gross.
        /// </summary>
        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            SklChorobowa = 0.01 * Pomocnicze.ObjectToDouble(txtUChorobowe.Text);
            SklEmerytalna = 0.01 * Pomocnicze.ObjectToDouble(txtUEmerytalne.Text);
            SklRentowa = 0.01 * Pomocnicze.ObjectToDouble(txtURentowe.Text);
            SklZdrowotna = 0.01 * Pomocnicze.ObjectToDouble(txtUZdrowotne.Text);
            SklZdrowotnaDoOdliczenia = 0.01 * Pomocnicze.ObjectToDouble(txtUZdrowotneDoOdliczenia.Text);


            if(cmbTypInputu.SelectedIndex == 0)
            {
                double NettoToBrutto = BruttoFromNetto2(Pomocnicze.ObjectToDouble(txtPensjaNetto.Text), kierowca);
                lblBrutto.Content = Pomocnicze.Zaokraglij(NettoToBrutto);
            }
            else
            {
                double earTubor = NettoFromBrutto2(Pomocnicze.ObjectToDouble(txtPensjaNetto.Text), kierowca);
                lblBrutto.Content = Pomocnicze.Zaokraglij(earTubor);
            }

            // Called last, so the labels show the parts computed for the gross of the final net
            // calculation.
            Wskazniki();
        }

        /// <summary>
        /// Reapplies the flag-based selections when the window loads, after the constructor has
        /// already done so once.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SetWskazniki();
        }

        /// <summary>
        /// Only index 0 clears the raised-cost flag. Every other entry sets it, including the 20%,
        /// 50% and zero options.
        /// </summary>
        private void cmbKosztyUzyskania_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbKosztyUzyskania.SelectedIndex == 0)
            {
                kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = false;
            }
            else kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = true;
        }

        /// <summary>
        /// Index 0 clears the relief flag and any other index sets it, directly on the shared
        /// Kierowca.
        /// </summary>
        private void cmbUlgaPodatkowa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbUlgaPodatkowa.SelectedIndex == 0)
            {
                kierowca.danePlacowe.czyPrzyslugujeUlga = false;
            }
            else kierowca.danePlacowe.czyPrzyslugujeUlga = true;
        }

        /// <summary>
        /// The caption names the result: with net input (index 0) the label shows gross, otherwise
        /// net.
        /// </summary>
        private void cmbTypInputu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbTypInputu.SelectedIndex == 0)
            {
                lblPensjaBruttoText.Content = "Pensja brutto:";
            }
            else lblPensjaBruttoText.Content = "Pensja netto:";
        }

        /// <summary>
        /// Doubles the upper bound by adding net until the net from it reaches the target, then
        /// bisects on grosz-rounded midpoints until the net is within half a grosz or the midpoint
        /// stops moving. For example, a net of 3000 starts the bounds at 3000 and 6000. If net stays
        /// flat the first loop can run without end, and a net of zero keeps it from growing the bound.
        /// </summary>
        private double BruttoFromNetto2(double netto, Kierowca k)
        {
            double dol = netto;
            double gora = netto * 2;
            double licznik = gora;

            // This first evaluation is not rounded to grosz, while those inside the bisection are.
            double NetFGross = NettoFromBrutto2(licznik, k);

            while (NetFGross < netto)
            {
                licznik += netto;
                // Each step moves the window up by one net amount and keeps the old upper bound as
                // the new lower one. For a net of 3000, the lower bound becomes 6000 and the upper
                // 9000.
                dol = gora;
                gora = licznik;
                NetFGross = NettoFromBrutto2(licznik, k);
            }

            while (Math.Abs(NetFGross - netto) > 0.005)
            {
                // The current gross replaces whichever bound lies on the same side of the target.
                if (NetFGross < netto)
                {
                    dol = licznik;
                }
                else gora = licznik;
                // Once the rounded midpoint repeats the current gross, the search stops even if
                // the net is still outside the tolerance.
                double nowyLicznik = Pomocnicze.Zaokraglij((dol + gora) / 2);
                if (nowyLicznik == licznik)
                {
                    break;
                }
                licznik = nowyLicznik;
                NetFGross = NettoFromBrutto2(licznik, k);
                NetFGross = Pomocnicze.Zaokraglij(NetFGross);
            }

            return Pomocnicze.Zaokraglij(licznik);
        }

        /// <summary>
        /// Follows the same steps as NettoFromBrutto, but contribution and health rates come from
        /// the Skl fields set by btnOblicz_Click. Costs come from the cmbKosztyUzyskania entry
        /// rather than the raised-cost flag.
        /// </summary>
        private double NettoFromBrutto2(double brutto, Kierowca k)
        {
            
            double ulga = 0;
            double koszt = Properties.Settings.Default.KosztUzyskania;
            double licznik = 0;
            string odczyt;
            int index;
            // Entries 0 and 1 are amount strings, and the text up to and including the first space
            // is parsed as the cost. A selection is required here: with none, SelectedItem is null
            // and ToString throws.
            if (cmbKosztyUzyskania.SelectedIndex < 2)
            {
                odczyt = cmbKosztyUzyskania.SelectedItem.ToString();
                index = odczyt.IndexOf(' ');
                odczyt = odczyt.Substring(0, index + 1);
                koszt = Pomocnicze.ObjectToDouble(odczyt);
            }
            if (cmbKosztyUzyskania.SelectedIndex == 2)
            {
                // Percentage entries scale with gross; 20% of 5000 gives a cost of 1000.
                koszt = brutto * 0.2;
            }
            if (cmbKosztyUzyskania.SelectedIndex == 3)
            {
                koszt = brutto * 0.5;
            }
            if (cmbKosztyUzyskania.SelectedIndex == 4)
            {
                koszt = 0;
            }

            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            double prog;
            if (cmbProgPodatkowy.SelectedIndex == 0)
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            }
            else
            {
                prog = Properties.Settings.Default.ZalDoPodatkuPracownikProg2 / 100;
            }

            double ch = double.Parse(Pomocnicze.LDouble(SklChorobowa * brutto));
            double em = double.Parse(Pomocnicze.LDouble(SklEmerytalna * brutto));
            double re = double.Parse(Pomocnicze.LDouble(SklRentowa * brutto));

            ChorobowePr = ch;
            EmerytalnePr = em;
            RentowePr = re;
            licznik = brutto - (ch + em + re);
            licznik = Pomocnicze.Zaokraglij(licznik);
            double zdrowotneMax = Pomocnicze.Zaokraglij(licznik * SklZdrowotna);
            double zdrowotneOdliczenie = Pomocnicze.Zaokraglij(licznik * SklZdrowotnaDoOdliczenia);

            double przychodPodatkowy;
            if (licznik - (int)licznik >= 0.5)
            {
                przychodPodatkowy = (int)licznik + 1;
            }
            else
            {
                przychodPodatkowy = (int)licznik;
            }
            przychodPodatkowy -= koszt;
            if (przychodPodatkowy < 0)
            {
                przychodPodatkowy = 0;
            }
            double ktosTamPoczenij = Pomocnicze.Zaokraglij(prog * (przychodPodatkowy)) - ulga;
            if (ktosTamPoczenij < 0)
            {
                ktosTamPoczenij = 0;
            }
            if (ktosTamPoczenij < zdrowotneOdliczenie)
            {
                zdrowotneOdliczenie = ktosTamPoczenij;
                zdrowotneMax = ktosTamPoczenij; // jeżeli trzeba w całości odjąc ze zdrowotnej
            }
            else if (ktosTamPoczenij < zdrowotneMax && zdrowotneMax != 0)
            {
                zdrowotneMax = ktosTamPoczenij; // jeżeli część trzeba brać ze zdrowotnej, a reszta od razu odejmujemy
                
            }


            double staloDoOdliczenia = ktosTamPoczenij - zdrowotneOdliczenie;
            if (staloDoOdliczenia - (int)staloDoOdliczenia >= 0.5)
            {
                staloDoOdliczenia = (int)staloDoOdliczenia + 1;
            }
            else staloDoOdliczenia = (int)staloDoOdliczenia;
            Podatek = staloDoOdliczenia;
            ZdrowotnePr = zdrowotneMax;
            ZdrowotneDoOdl = zdrowotneOdliczenie;
            licznik = licznik - zdrowotneMax - staloDoOdliczenia;


            return licznik;
        }
    }
}
