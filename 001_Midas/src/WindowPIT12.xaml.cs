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
        /// Set before the window closes so the caller can read it afterwards to tell confirm from
        /// cancel.
        /// </summary>
        public bool save;
        
        public WindowPIT12()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Pre-fills the form from the driver, the employer and the tax office. Powiat stays empty
        /// and the cost and deduction fields start at zero.
        /// </summary>
        public WindowPIT12(Kierowca k, Firma f, UrzadSkarbowy us)
        {
            InitializeComponent();

            txtNIPPlatnika.Text = f.nIP;
            txtNazwisko.Text = k.nazwisko;
            txtImie.Text = k.imie;
            // The birth date is set only when a date can be derived from the PESEL. Otherwise the
            // picker keeps no selection.
            if (Pomocnicze.zPESELnaUR(k.pesel) != "")
                dtpDataUrodzenia.SelectedDate = DateTime.Parse(Pomocnicze.zPESELnaUR(k.pesel));
            txtPesel.Text = k.pesel;
            txtKraj.Text = "Polska";
            txtGmina.Text = k.gmina;
            txtUlica.Text = k.ulica;
            txtNrDomu.Text = k.nrDomu;
            txtNrLokalu.Text = k.nrLokalu;
            txtMiejscowosc.Text = k.miasto;
            txtKodPocztowy.Text = k.kod;
            // The post office field reuses the driver's city.
            txtPoczta.Text = k.miasto;
            dtpDataWypełnienia.SelectedDate = DateTime.Now;
            txtNazwaPelnaPlatnika.Text = f.nazwa;
            // The tax year defaults to the year of filling.
            txtRokPodatkowy.Text = DateTime.Now.Year.ToString();
            txtKosztyUzyskaniaZl.Text = "0";
            txtKosztyUzyskaniaGr.Text = "0";
            txtOdliczeniaOdPodatkuGr.Text = "0";
            txtOdliczeniaOdPOdatkuZl.Text = "0";
            txtUrzadSkarbowy.Text = "";
            txtPowiat.Text = "";
            txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            txtUrzadSkarbowy.Text = us.kod + " " + us.miasto + ", " + us.ulica;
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
