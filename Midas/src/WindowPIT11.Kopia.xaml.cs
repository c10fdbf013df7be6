/*
 * Fills and maintains a WPF tax form window. The parameterized constructor copies the payer's
 * (Firma) and employee's (Kierowca) data and a set of passed-in amounts into text boxes and check
 * boxes, sets the remaining amounts to zero, and then calls Zupdateuj to recompute the derived
 * amount boxes. After that, each numeric edit goes through txtLiczba_TextChanged, which corrects
 * the text and recomputes again. The check box handlers keep each pair, and the four-way
 * employment group, mutually exclusive. The caller learns the outcome from the public save flag,
 * which the confirm and cancel buttons set before closing the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Midas;

namespace Midas
{
    public partial class WindowPIT11 : Window
    {
        /// <summary>
        /// Outcome flag to read after the window closes. It is true only after the confirm button
        /// and false after cancel. Closing the window any other way leaves its last value, which is
        /// false on a new window.
        /// </summary>
        public bool save = false;
        public WindowPIT11()
        {
            InitializeComponent();        
        }
        /// <summary>
        /// Only this constructor loads data; the parameterless one leaves the form as the designer
        /// defines it. The payer is marked as not a natural person, the return as a first filing,
        /// and both countries are fixed text.
        /// </summary>
        public WindowPIT11(DateTime start, DateTime stop, Kierowca k, Firma f, double pole36, double pole37, double pole39
            , double pole40, double pole53, double pole76, double pole78, UrzadSkarbowy urzadSkarbowy, double pole56, double pole57, double kosztyUzyskaniaUZ)
        {
            InitializeComponent();
            dtpOkresOd.SelectedDate = start;
            dtpOkresDo.SelectedDate = stop;
            txtNIPPlatnika.Text = f.nIP;
            chbFizyczny.IsChecked = false;
            chbNieFizyczny.IsChecked = true;
            txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
            txtKraj.Text = "Polska";
            txtGmina.Text = f.gmina;
            txtUlica.Text = f.ulica;
            txtNrDomu.Text = f.numer;
            txtNrLokalu.Text = f.numerLokalu;
            txtMiejscowosc.Text = f.miasto;
            txtKodPocztowy.Text = f.kod;
            // The post office box reuses the city, both here and for the employee.
            txtPoczta.Text = f.miasto;
            //Dane pracownika
            txtNIPPrac.Text = k.nip;
            txtNazwiskoPrac.Text = k.nazwisko;
            txtPierwszeImie.Text = k.imie;
            // The birth date is derived from the PESEL through two helpers, not read from the
            // employee record.
            dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            txtPESELPrac.Text = k.pesel;
            txtKrajPrac.Text = "Polska";
            txtGminaPrac.Text = k.gmina;
            txtUlicaPrac.Text = k.ulica;
            txtNrDomuPrac.Text = k.nrDomu;
            txtNrLokaluPrac.Text = k.nrLokalu;
            txtMiejscowoscPrac.Text = k.miasto;
            txtKodPocztowyPrac.Text = k.kod;
            txtPocztaPrac.Text = k.miasto;
            // The voivodeship boxes are looked up from the payer's and the employee's postal
            // codes.
            txtWojewodztwo.Text=Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            // Without a tax office, this box keeps whatever text the designer gave it.
            if (urzadSkarbowy != null)
            {
                txtUrzadSkarbowy.Text = urzadSkarbowy.kod + " " + urzadSkarbowy.miasto + ", " + urzadSkarbowy.ulica;
            }
            chbPierwszyRaz.IsChecked = true;
            chbKorekta.IsChecked = false;
            chb82yes.IsChecked = false;
            chb82no.IsChecked = true;
            // Exactly one of the four employment check boxes starts checked, chosen by the
            // employee's pay-data flag. The two "more than one" options start cleared.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                chbJedenStosunekPracyPodw.IsChecked = true;
                chbJedenStosunekPracy.IsChecked = false;
            }
            else
            {
                chbJedenStosunekPracy.IsChecked = true;
                chbJedenStosunekPracyPodw.IsChecked = false;
            }
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            txt36.Text = pole36.ToString("0.00");
            txt37.Text = pole37.ToString("0.00");
            // This is a preliminary value. Zupdateuj recomputes it at the end as 36 + 41 - 37 -
            // 42, which matches here because 41 and 42 start at zero. For example, 5000 and 1000
            // give 4000.00.
            txt38.Text = (pole36 - pole37).ToString("0.00");
            txt40.Text = pole39.ToString("0.00");
            txt53.Text = pole53.ToString("0.00");
            txt76.Text = pole76.ToString("0.00");
            txt78.Text = pole78.ToString("0.00");

            // Every amount box not filled from a parameter starts at 0.00.
            txt39.Text = "0.00";
            txt41.Text = "0.00";
            txt42.Text = "0.00";
            txt43.Text = "0.00";
            txt44.Text = "0.00";
            txt45.Text = "0.00";
            txt46.Text = "0.00";
            txt47.Text = "0.00";
            txt48.Text = "0.00";
            txt49.Text = "0.00";
            txt50.Text = "0.00";
            txt52.Text = "0.00";
            txt51.Text = "0.00";
            txt54.Text = "0.00";
            txt55.Text = "0.00";
            // Box 57 takes kosztyUzyskaniaUZ and box 59 takes pole57, so parameter names and box
            // numbers do not line up here.
            txt56.Text = pole56.ToString("0.00");
            txt57.Text = kosztyUzyskaniaUZ.ToString("0.00");
            txt58.Text = "0.00";
            txt59.Text = pole57.ToString("0.00");
            txt60.Text = "0.00";
            txt61.Text = "0.00";
            txt62.Text = "0.00";
            txt63.Text = "0.00";
            txt64.Text = "0.00";
            txt65.Text = "0.00";
            txt66.Text = "0.00";
            txt67.Text = "0.00";
            txt68.Text = "0.00";
            txt69.Text = "0.00";
            txt70.Text = "0.00";
            txt71.Text = "0.00";
            txt72.Text = "0.00";
            txt73.Text = "0.00";
            txt74.Text = "0.00";
            txt75.Text = "0.00";
            txt77.Text = "0.00";
            txt79.Text = "0.00";
            txt80.Text = "0.00";
            txt81.Text = "0.00";
            // This call must come last, so the derived boxes are computed from the fully populated
            // form.
            Zupdateuj();
        }

        public void Begin()
        {

        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = false;
            this.Close();
        }

        private void txtLiczba_TextChanged(object sender, EventArgs e)
        {
            // Shared handler for the numeric boxes. The sender's text is replaced by the helper's
            // corrected version, then all derived boxes are recomputed, so they follow each edit.
            TextBox txt = sender as TextBox;
            txt.Text = Pomocnicze.PoprawkaTextBoxa(sender);
            Zupdateuj();
        }

        /// <summary>
        /// Recomputes the derived boxes from the current text of the other boxes. It never writes
        /// to the boxes it reads from, so repeated calls give the same result. Some boxes are plain
        /// copies of another box; the others are differences. For example, txt56 = 3000 and txt57 =
        /// 250 give txt58 = 2750.00.
        /// </summary>
        private void Zupdateuj()
        {
            //6. Dochód (36-37+41-42 lub 39)
            txt38.Text = (Pomocnicze.ObjectToDecimal(txt36.Text) + Pomocnicze.ObjectToDecimal(txt41.Text)
                 - Pomocnicze.ObjectToDecimal(txt37.Text) - Pomocnicze.ObjectToDecimal(txt42.Text)).ToString("0.00");
            //11. Inne dochody (dodatnia różnica 43- 44)
            txt44.Text = txt43.Text;
            //16. Inne dochody (dodatnia różnica 46- 47)
            txt47.Text = txt46.Text;
            //Mali podatnicy (kategoria 6 z 38 do 42)
            txt51.Text = txt50.Text;
            //Zwrot kwoty z 43 do 46
            txt54.Text = txt53.Text;
            //Koszty poniesione na uzyskanie przychodów
            txt58.Text = (Pomocnicze.ObjectToDecimal(txt56.Text) - Pomocnicze.ObjectToDecimal(txt57.Text)).ToString("0.00");
            //Odsetki od lokat bakowych itp.
            txt62.Text = (Pomocnicze.ObjectToDecimal(txt60.Text) - Pomocnicze.ObjectToDecimal(txt61.Text)).ToString("0.00");
            //Dywidenda
            txt66.Text = (Pomocnicze.ObjectToDecimal(txt64.Text) - Pomocnicze.ObjectToDecimal(txt65.Text)).ToString("0.00");
            //Wydatki na rehabilitację niepełnosprawnego inne niż wymienione w poz.72
            txt70.Text = (Pomocnicze.ObjectToDecimal(txt68.Text) - Pomocnicze.ObjectToDecimal(txt69.Text)).ToString("0.00");
            //Wypłaty z zysku netto osobowej spółki handlowej, tytułem wynagrodzenia za pracę świadczoną na rzecz tej spółki
            txt73.Text = txt72.Text;
        }

        /// <summary>
        /// Each pair of handlers below makes two check boxes act like radio buttons. Checking one
        /// clears the other, and clearing one checks the other, so one of the pair stays checked.
        /// The cascade stops because setting IsChecked to the value it already holds raises no
        /// further event.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = false;
        }
        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = false;
        }
        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = true;
        }
        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// This pair works the same way, for a natural person versus any other payer.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = false;
        }
        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = false;
        }
        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = true;
        }
        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Returns true when none of the four employment boxes is checked. The Unchecked handlers
        /// use it to keep the group from being left empty.
        /// </summary>
        private bool nicNieZaznaczone()
        {
            if (!(chbJedenStosunekPracy.IsChecked.Value || chbJedenStosunekPracyPodw.IsChecked.Value
                || chbWiecejStosunkowPracy.IsChecked.Value || chbWiecejStosunkowPracyPodw.IsChecked.Value))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checking any of the four boxes clears the other three. The newly checked box already
        /// reports IsChecked true when the others raise Unchecked, so their handlers find a
        /// selection and do not re-check themselves.
        /// </summary>
        private void chbJedenStosunekPracy_Checked(object sender, RoutedEventArgs e)
        {
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
        }
        private void chbWiecejStosunkowPracy_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
        }
        private void chbJedenStosunekPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
        }
        private void chbWiecejStosunkowPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
        }

        private void chbJedenStosunekPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clicking the only checked box clears it, finds the group empty and checks it again,
            // so the group keeps one selection.
            if(nicNieZaznaczone())
                chbJedenStosunekPracy.IsChecked = true;
        }
        private void chbWiecejStosunkowPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
                chbWiecejStosunkowPracy.IsChecked = true;
        }
        private void chbJedenStosunekPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
                chbJedenStosunekPracyPodw.IsChecked = true;
        }
        private void chbWiecejStosunkowPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
                chbWiecejStosunkowPracyPodw.IsChecked = true;
        }

        /// <summary>
        /// The yes/no pair for 82 is kept exclusive the same way as the other pairs.
        /// </summary>
        private void chb82yes_Checked(object sender, RoutedEventArgs e)
        {
            chb82no.IsChecked = false;
        }
        private void chb82yes_Unchecked(object sender, RoutedEventArgs e)
        {
            chb82no.IsChecked = true;
        }
        private void chb82no_Checked(object sender, RoutedEventArgs e)
        {
            chb82yes.IsChecked = false;
        }
        private void chb82no_Unchecked(object sender, RoutedEventArgs e)
        {
            chb82yes.IsChecked = true;
        }


    }
}
