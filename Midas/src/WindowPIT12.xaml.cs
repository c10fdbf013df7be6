/*
 * Shows a form pre-filled from a Kierowca, a Firma and an optional UrzadSkarbowy, and reports
 * through the public save flag whether the user confirmed it. The three-argument constructor
 * copies their fields into text boxes, sets today's date, the current year and zero amounts, and
 * fills an empty poczta or wojewodztwo from the city or postal code.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPIT12.xaml
    /// </summary>
    public partial class WindowPIT12 : Window
    {
        /// <summary>
        /// Stays false unless btnConfirm_Click runs, so a caller reading it after the window closes
        /// sees false both for Cancel and for closing the window any other way.
        /// </summary>
        public bool save;
        
        public WindowPIT12()
        {
            InitializeComponent();
        }

        public WindowPIT12(Kierowca k, Firma f, UrzadSkarbowy us)
        {
            InitializeComponent();
            txtNIPPlatnika.Text = f.nIP;
            txtNazwisko.Text = k.nazwisko;
            txtImie.Text = k.imie;

            // An empty string from zPESELnaUR leaves the birth date unset; any other result is
            // parsed with the current culture's date rules.
            if (Pomocnicze.zPESELnaUR(k.pesel) != "")
            {
                dtpDataUrodzenia.SelectedDate = DateTime.Parse(Pomocnicze.zPESELnaUR(k.pesel));
            }
            
            txtPesel.Text = k.pesel;
            txtKraj.Text = "Polska";
            txtGmina.Text = k.gmina;
            txtUlica.Text = k.ulica;
            txtNrDomu.Text = k.nrDomu;
            txtNrLokalu.Text = k.nrLokalu;
            txtMiejscowosc.Text = k.miasto;
            txtKodPocztowy.Text = k.kod;
            dtpDataWypełnienia.SelectedDate = DateTime.Now;
            txtNazwaPelnaPlatnika.Text = f.nazwa;
            txtRokPodatkowy.Text = DateTime.Now.Year.ToString();
            txtKosztyUzyskaniaZl.Text = "0";
            txtKosztyUzyskaniaGr.Text = "0";
            txtOdliczeniaOdPodatkuGr.Text = "0";
            txtOdliczeniaOdPOdatkuZl.Text = "0";
            txtUrzadSkarbowy.Text = "";
            txtPowiat.Text = k.powiat;
            if (k.poczta.Length > 0)
            {
                txtPoczta.Text = k.poczta;
            }
            else
            {
                txtPoczta.Text = k.miasto;
            }

            if (k.wojewodztwo.Length > 0)
            {
                txtWojewodztwo.Text = k.wojewodztwo;
            }
            else
            {
                txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            } // if - else
            if (us != null)
            {
                string tmpS = us.nazwa;
                // The separator is skipped when the name is empty, so a name N gives "N, street,
                // code city" and no name gives "street, code city".
                if (us.nazwa.Length != 0)
                    tmpS += ", ";

                tmpS += us.ulica + ", " + us.kod + " " + us.miasto;
                txtUrzadSkarbowy.Text = tmpS;
            }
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
    }
}
