/*
 * Fills in and recalculates a PIT-40 style form in a WPF window, with a payer section taken from a
 * Firma, an employee section from a Kierowca, a tax office from a UrzadSkarbowy, and numbered
 * amount boxes. The constructor copies those objects and the passed totals into the controls,
 * zeroes every other amount box, and then calls Zupdateuj once. Zupdateuj rebuilds all derived
 * boxes from the boxes they depend on, and txtLiczba_TextChanged calls it again after each edit.
 * Checkbox handlers keep each group of choices exclusive, and the save flag records which button
 * closed the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowPIT40 : Window
    {
        /// <summary>
        /// Set to true by btnConfirm_Click and false by btnCancel_Click just before Close; closing
        /// the window any other way leaves it at its default of false.
        /// </summary>
        public bool save;

        public WindowPIT40()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The payer is marked as not a natural person, and the form as a first filing rather than
        /// a correction. The province boxes are derived from the postal codes, and the employee's
        /// birth date is derived from the PESEL through Pomocnicze helpers.
        /// </summary>
        public WindowPIT40(int rok, Kierowca k, Firma f, Double pole37, Double pole38, Double pole40, Double pole41, Double pole43, Double pole68, Double pole77, UrzadSkarbowy us)
        {
            this.InitializeComponent();

            this.txtRok.Text = rok.ToString();
            this.txtNIPPlatnika.Text = f.nIP;
            this.chbFizyczny.IsChecked = false;
            this.chbNieFizyczny.IsChecked = true;
            this.txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
            this.txtKraj.Text = "Polska";
            this.txtGmina.Text = f.gmina;
            this.txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            this.txtUlica.Text = f.ulica;
            this.txtNrDomu.Text = f.numer;
            this.txtNrLokalu.Text = f.numerLokalu;
            this.txtMiejscowosc.Text = f.miasto;
            this.txtKodPocztowy.Text = f.kod;
            this.txtPoczta.Text = f.miasto;
            this.txtNIPPrac.Text = k.nip;
            this.txtNazwiskoPrac.Text = k.nazwisko;
            this.txtPierwszeImie.Text = k.imie;
            this.dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            this.txtPESELPrac.Text = k.pesel;
            this.txtKrajPrac.Text = "Polska";
            this.txtGminaPrac.Text = k.gmina;
            this.txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            this.txtUlicaPrac.Text = k.ulica;
            this.txtNrDomuPrac.Text = k.nrDomu;
            this.txtNrLokaluPrac.Text = k.nrLokalu;
            this.txtMiejscowoscPrac.Text = k.miasto;
            this.txtKodPocztowyPrac.Text = k.kod;
            this.txtPocztaPrac.Text = k.miasto;
            this.txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            this.txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            this.txtUrzadSkarbowy.Text = us.kod + " " + us.miasto + ", " + us.ulica;
            this.chbKorekta.IsChecked = false;
            this.chbPierwszyRaz.IsChecked = true;
            // Only a value of exactly true selects the raised-costs single-employment box. A false
            // value, or a null one if the property is nullable, selects the plain
            // single-employment box.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania == true)
            {
                this.chbJedenStosunekPracyPodw.IsChecked = true;
                this.chbJedenStosunekPracy.IsChecked = false;
            }
            else
            {
                this.chbJedenStosunekPracy.IsChecked = true;
                this.chbJedenStosunekPracyPodw.IsChecked = false;
            }
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;

            // Amount boxes are written with the "0.00" format so the ObjectToDecimal and
            // ObjectToDouble reads in Zupdateuj parse them back. Boxes with no passed value start
            // at zero, so every sum has a number to read.
            this.txt37.Text = pole37.ToString("0.00");
            this.txt38.Text = pole38.ToString("0.00");
            this.txt39.Text = (pole37 - pole38).ToString("0.00");
            this.txt40.Text = pole40.ToString("0.00");
            this.txt41.Text = pole41.ToString("0.00");
            this.txt43.Text = pole43.ToString("0.00");
            this.txt44.Text = pole43.ToString("0.00");
            this.txt68.Text = pole68.ToString("0.00");
            this.txt77.Text = pole77.ToString("0.00");
            this.txt42.Text = "0.00";
            this.txt45.Text = "0.00";
            this.txt46.Text = "0.00";
            this.txt47.Text = "0.00";
            this.txt48.Text = "0.00";
            this.txt49.Text = "0.00";
            this.txt50.Text = "0.00";
            this.txt51.Text = "0.00";
            this.txt52.Text = "0.00";
            this.txt53.Text = "0.00";
            this.txt54.Text = "0.00";
            this.txt55.Text = "0.00";
            this.txt56.Text = "0.00";
            this.txt57.Text = "0.00";
            this.txt58.Text = "0.00";
            this.txt59.Text = "0.00";
            this.txt60.Text = "0.00";
            this.txt61.Text = "0.00";
            this.txt62.Text = "0.00";
            this.txt63.Text = "0.00";
            this.txt64.Text = "0.00";
            this.txt65.Text = "0.00";
            this.txt66.Text = "0.00";
            this.txt67.Text = "0.00";
            this.txt69.Text = "0.00";
            this.txt70.Text = "0.00";
            this.txt72.Text = "0.00";
            this.txt73.Text = "0.00";
            this.txt74.Text = "0.00";
            this.txt75.Text = "0.00";
            this.txt76.Text = "0.00";
            this.txt78.Text = "0.00";
            this.txt79.Text = "0.00";
            this.txt81.Text = "0.00";
            this.txt82.Text = "0.00";
            this.txt83.Text = "0.00";
            this.txt84.Text = "0.00";


            // Must run after every amount box above has been filled, because it reads them all and
            // overwrites the derived boxes, including txt39 and txt44.
            Zupdateuj();
        }

        /// <summary>
        /// Replaces the edited box's text with the value returned by Pomocnicze.PoprawkaTextBoxa,
        /// then recomputes every derived box so totals follow each keystroke.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, EventArgs e)
        {
            TextBox TextBox = sender as TextBox;

            TextBox.Text = Pomocnicze.PoprawkaTextBoxa(sender);

            Zupdateuj();
        }

        /// <summary>
        /// Derived boxes are computed in dependency order: per-row results first (39, 44, 47, 50,
        /// 54, 58, 62), then the column sums 64 to 67, then 73, 74, 76, 79, 82 and finally 83/84.
        /// Moving a line above one it reads would use a stale value. Example: 37=5000, 41=0,
        /// 38=1000, 42=0 gives 39=4000.
        /// </summary>
        private void Zupdateuj()
        {
            this.txt39.Text = (Pomocnicze.ObjectToDecimal(this.txt37.Text) + Pomocnicze.ObjectToDecimal(this.txt41.Text) - Pomocnicze.ObjectToDecimal(this.txt38.Text) - Pomocnicze.ObjectToDecimal(this.txt42.Text)).ToString("0.00");
            // Rows 44, 47 and 50 have no deduction, so their result equals their input box.
            this.txt44.Text = this.txt43.Text;
            this.txt47.Text = this.txt46.Text;
            this.txt50.Text = this.txt49.Text;
            this.txt54.Text = (Pomocnicze.ObjectToDecimal(this.txt52.Text) - Pomocnicze.ObjectToDecimal(this.txt53.Text)).ToString("0.00");
            this.txt58.Text = (Pomocnicze.ObjectToDecimal(this.txt56.Text) - Pomocnicze.ObjectToDecimal(this.txt57.Text)).ToString("0.00");
            this.txt62.Text = (Pomocnicze.ObjectToDecimal(this.txt60.Text) - Pomocnicze.ObjectToDecimal(this.txt61.Text)).ToString("0.00");
            // Column sums: 64 adds the income boxes, 65 the cost boxes, 66 the per-row results and
            // 67 the boxes 40, 45, 48, 51, 55, 59 and 63.
            this.txt64.Text = (Pomocnicze.ObjectToDecimal(this.txt37.Text) + Pomocnicze.ObjectToDecimal(this.txt41.Text) + Pomocnicze.ObjectToDecimal(this.txt43.Text) + Pomocnicze.ObjectToDecimal(this.txt46.Text) + Pomocnicze.ObjectToDecimal(this.txt49.Text) + Pomocnicze.ObjectToDecimal(this.txt52.Text) + Pomocnicze.ObjectToDecimal(this.txt56.Text) + Pomocnicze.ObjectToDecimal(this.txt60.Text)).ToString("0.00");
            this.txt65.Text = (Pomocnicze.ObjectToDecimal(this.txt38.Text) + Pomocnicze.ObjectToDecimal(this.txt42.Text) + Pomocnicze.ObjectToDecimal(this.txt53.Text) + Pomocnicze.ObjectToDecimal(this.txt57.Text) + Pomocnicze.ObjectToDecimal(this.txt61.Text)).ToString("0.00");
            this.txt66.Text = (Pomocnicze.ObjectToDecimal(this.txt39.Text) + Pomocnicze.ObjectToDecimal(this.txt44.Text) + Pomocnicze.ObjectToDecimal(this.txt47.Text) + Pomocnicze.ObjectToDecimal(this.txt50.Text) + Pomocnicze.ObjectToDecimal(this.txt54.Text) + Pomocnicze.ObjectToDecimal(this.txt58.Text) + Pomocnicze.ObjectToDecimal(this.txt62.Text)).ToString("0.00");
            this.txt67.Text = (Pomocnicze.ObjectToDecimal(this.txt40.Text) + Pomocnicze.ObjectToDecimal(this.txt45.Text) + Pomocnicze.ObjectToDecimal(this.txt48.Text) + Pomocnicze.ObjectToDecimal(this.txt51.Text) + Pomocnicze.ObjectToDecimal(this.txt55.Text) + Pomocnicze.ObjectToDecimal(this.txt59.Text) + Pomocnicze.ObjectToDecimal(this.txt63.Text)).ToString("0.00");
            // Base for the tax step: total result 66 minus boxes 68, 70 and 72. Example: 66=4000
            // with the others at 0 gives 73=4000.
            this.txt73.Text = (Pomocnicze.ObjectToDecimal(this.txt66.Text) - (Pomocnicze.ObjectToDecimal(this.txt68.Text) + Pomocnicze.ObjectToDecimal(this.txt70.Text) + Pomocnicze.ObjectToDecimal(this.txt72.Text))).ToString("0.00");

            Double temp;
            // Piecewise rule computed in Double, not Decimal. At or below 85528 the value is 18%
            // minus 556.02, floored at zero. Above it, 14839.02 plus 32% of the excess. The two
            // branches meet: 85528*0.18-556.02 = 14839.02. Example: 73=4000 gives 720-556.02 =
            // 163.98; 73=2000 gives -196.02, shown as 0.00.
            if (Pomocnicze.ObjectToDouble(this.txt73.Text) <= 85528)
            {
                temp = ((Pomocnicze.ObjectToDouble(this.txt73.Text) * 0.18) - 556.02);
                if (temp < 0)
                {
                    this.txt74.Text = "0.00";
                }
                else
                {
                    this.txt74.Text = temp.ToString("0.00");
                }
            }
            else
            {
                this.txt74.Text = (14839.02 + (0.32 * (Pomocnicze.ObjectToDouble(txt73.Text) - 85528))).ToString("0.00");
            }

            this.txt76.Text = (Pomocnicze.ObjectToDecimal(this.txt74.Text) + Pomocnicze.ObjectToDecimal(this.txt75.Text)).ToString("0.00");
            // Box 79 takes the smaller of 77 and 76, so the amount subtracted never exceeds 76.
            // Example: 76=163.98 and 77=200 gives 79=163.98.
            if (Pomocnicze.ObjectToDecimal(this.txt77.Text) > Pomocnicze.ObjectToDecimal(this.txt76.Text))
            {
                this.txt79.Text = this.txt76.Text;
            }
            else
            {
                this.txt79.Text = this.txt77.Text;
            }
            // Box 82 is 76 minus 79 and 81, so with 79 capped at 76 it is not negative while 81 is
            // zero.
            this.txt82.Text = (Pomocnicze.ObjectToDecimal(this.txt76.Text) - (Pomocnicze.ObjectToDecimal(this.txt79.Text) + Pomocnicze.ObjectToDecimal(this.txt81.Text))).ToString("0.00");
            // The difference between 82 and the column total 67 goes to exactly one of two boxes.
            // A positive value goes to 83 and 84 gets zero. A negative one goes to 84 as its
            // absolute value and 83 gets zero. Example: 82=0 and 67=150 gives 83=0.00 and
            // 84=150.00.
            Decimal temp2 = Pomocnicze.ObjectToDecimal(this.txt82.Text) - Pomocnicze.ObjectToDecimal(this.txt67.Text);
            if (temp2 < 0)
            {
                this.txt83.Text = "0.00";
                this.txt84.Text = (-1 * temp2).ToString("0.00");
            }
            else
            {
                this.txt83.Text = temp2.ToString("0.00");
                this.txt84.Text = "0.00";
            }
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            this.save = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.save = false;
            this.Close();
        }

        /// <summary>
        /// This handler and the next three keep chbPierwszyRaz and chbKorekta opposite: checking
        /// one clears the other, and clearing one checks the other. The back-and-forth stops
        /// because WPF raises no event when IsChecked is set to the value it already has.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
            this.chbKorekta.IsChecked = false;
        }

        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
            this.chbKorekta.IsChecked = true;
        }

        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
            this.chbPierwszyRaz.IsChecked = false;
        }

        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
            this.chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// Same opposite pairing as above, for chbNieFizyczny and chbFizyczny.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            this.chbFizyczny.IsChecked = false;
        }

        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            this.chbFizyczny.IsChecked = true;
        }

        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            this.chbNieFizyczny.IsChecked = false;
        }

        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            this.chbNieFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Each of the five _Checked handlers for the employment-cost boxes clears the other four,
        /// so at most one of them is checked. The Unchecked handlers fired by these clears do not
        /// re-check their box, because the box just checked makes nicNieZaznaczone false.
        /// </summary>
        private void chbJedenStosunekPracy_Checked(object sender, RoutedEventArgs e)
        {
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;
            this.chbJedenStosunekPracyPodw.IsChecked = false;
            this.chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbWiecejStosunkowPracy_Checked(object sender, RoutedEventArgs e)
        {
            this.chbJedenStosunekPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;
            this.chbJedenStosunekPracyPodw.IsChecked = false;
            this.chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbJedenStosunekPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            this.chbJedenStosunekPracy.IsChecked = false;
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;
            this.chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbWiecejStosunkowPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            this.chbJedenStosunekPracy.IsChecked = false;
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbJedenStosunekPracyPodw.IsChecked = false;
            this.chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbNaPodstawieWydatkow_Checked(object sender, RoutedEventArgs e)
        {
            this.chbJedenStosunekPracy.IsChecked = false;
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;
            this.chbJedenStosunekPracyPodw.IsChecked = false;
        }

        /// <summary>
        /// True only when all five employment-cost boxes report IsChecked == false. A null
        /// (indeterminate) state counts as selected here.
        /// </summary>
        private Boolean nicNieZaznaczone()
        {
            if (this.chbJedenStosunekPracy.IsChecked == false)
            {
                if (this.chbJedenStosunekPracyPodw.IsChecked == false)
                {
                    if (this.chbWiecejStosunkowPracy.IsChecked == false)
                    {
                        if (this.chbWiecejStosunkowPracyPodw.IsChecked == false)
                        {
                            if (this.chbNaPodstawieWydatkow.IsChecked == false)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each _Unchecked handler re-checks its own box when the user has cleared the last
        /// selected one, so exactly one of the five stays selected once the constructor has chosen
        /// one.
        /// </summary>
        private void chbNaPodstawieWydatkow_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.nicNieZaznaczone())
            {
                this.chbNaPodstawieWydatkow.IsChecked = true;
            }
        }

        private void chbWiecejStosunkowPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.nicNieZaznaczone())
            {
                this.chbWiecejStosunkowPracyPodw.IsChecked = true;
            }
        }

        private void chbJedenStosunekPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.nicNieZaznaczone())
            {
                this.chbJedenStosunekPracyPodw.IsChecked = true;
            }
        }

        private void chbWiecejStosunkowPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.nicNieZaznaczone())
            {
                this.chbWiecejStosunkowPracy.IsChecked = true;
            }
        }

        private void chbJedenStosunekPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.nicNieZaznaczone())
            {
                this.chbJedenStosunekPracy.IsChecked = true;
            }
        }
    }
}
