/*
 * Dialog for a simplified salary payment: gross pay, extras, a total contribution percentage and a
 * date, with net shown as gross reduced by that percentage. One constructor starts from settings
 * defaults, the other from an existing PlatnosciMikro. btnZatwierdz copies the form into the
 * public fields and sets done, which the caller checks after the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowPlatnoscMikro.xaml
    /// </summary>
    public partial class WindowPlatnoscMikro : Window
    {
        public double brutto;
        public double dodatki;
        public double netto;
        public double skladki;
        public DateTime data;
        public bool done;

        /// <summary>
        /// Defaults: today's date, the minimum wage as gross, and the percentage as the sum of the
        /// three employee rate settings; the net label is computed at once.
        /// </summary>
        public WindowPlatnoscMikro()
        {
            InitializeComponent();
            dtpData.SelectedDate = DateTime.Now;
            txtBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            txtUS.Text = (Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik + Properties.Settings.Default.UChorobowePracownik).ToString();
            txtDodatki.Text = "0";
            btnOblicz_Click(null, null);
        }

        /// <summary>
        /// Recovers the percentage field from the stored gross and amount with JakiProcent. The
        /// netto field is not set here.
        /// </summary>
        public WindowPlatnoscMikro(PlatnosciMikro pm)
        {
            InitializeComponent();
            txtBrutto.Text = Pomocnicze.LDouble(pm.brutto);
            txtDodatki.Text = Pomocnicze.LDouble(pm.dodatki);
            lblNetto.Content = Pomocnicze.PLN(pm.wysokosc);
            dtpData.SelectedDate = pm.data;
            txtUS.Text = (100 - Pomocnicze.Zaokraglij(Pomocnicze.JakiProcent(pm.brutto, pm.wysokosc))).ToString();
        }

        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            brutto = Pomocnicze.ObjectToDouble(txtBrutto.Text);
            dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
            data = dtpData.SelectedDate.Value;

            // Net is gross × (100 − percentage) / 100; for gross 4000 and 13.71 that is 3451.6.
            // Extras do not enter the net.
            double nettoD = (Pomocnicze.ObjectToDouble(txtBrutto.Text)*(100 - Pomocnicze.ObjectToDouble(txtUS.Text)))/100;
            netto = nettoD;
            lblNetto.Content = Pomocnicze.PLN(nettoD);
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the form into the fields and marks done. netto keeps the value from the last
        /// Oblicz rather than being recomputed here.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            data = dtpData.SelectedDate.Value;
            brutto = Pomocnicze.ObjectToDouble(txtBrutto.Text);
            dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
            skladki = Pomocnicze.ObjectToDouble(txtUS.Text);
            done = true;
            this.Close();
        }
    }
}
