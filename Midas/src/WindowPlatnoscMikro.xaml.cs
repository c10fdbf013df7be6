/*
 * Dialog for entering a micro-payment: gross amount, additions, date and a contribution
 * percentage, with net shown as gross reduced by that percentage. The public fields hold the
 * entered values after the window closes. Only the confirm button sets done, so Cancel or closing
 * the window leaves it false.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPlatnoscMikro.xaml
    /// </summary>
    public partial class WindowPlatnoscMikro : Window
    {
        /// <summary>
        /// Filled from the text boxes by the calculate and confirm handlers.
        /// </summary>
        public double brutto, dodatki, netto, skladki;
        public DateTime data;
        public bool done = false;

        public WindowPlatnoscMikro()
        {
            InitializeComponent();

            dtpData.SelectedDate = DateTime.Now;
            txtBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            // The default percentage is the sum of the three employee contribution rates stored in
            // settings.
            txtUS.Text = (Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik + Properties.Settings.Default.UChorobowePracownik).ToString();
            txtDodatki.Text = "0";

            // Called with null arguments so the net label and the fields are filled as soon as the
            // window opens.
            btnOblicz_Click(null, null);
        }

        public WindowPlatnoscMikro(PlatnosciMikro pm)
        {
            InitializeComponent();

            txtBrutto.Text = Pomocnicze.LDouble(pm.brutto);
            txtDodatki.Text = Pomocnicze.LDouble(pm.dodatki);
            lblNetto.Content = Pomocnicze.PLN(pm.wysokosc);
            dtpData.SelectedDate = pm.data;
            // The percentage is rebuilt from the stored gross and paid amounts, as 100 minus the
            // rounded JakiProcent result, not read from a stored rate.
            txtUS.Text = (100.0 - Pomocnicze.Zaokraglij(Pomocnicze.JakiProcent(pm.brutto, pm.wysokosc))).ToString();
        }

        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            brutto = Pomocnicze.ObjectToDouble(txtBrutto.Text);
            dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
            data = dtpData.SelectedDate.Value;
            skladki = Pomocnicze.ObjectToDouble(txtUS.Text);
            // Example: brutto 3000 and skladki 13.71 give 3000 * 86.29 / 100 = 2588.70.
            double wyn = brutto * (100 - skladki) / 100.0;
            netto = wyn;

            lblNetto.Content = Pomocnicze.PLN(wyn);
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // netto is not recomputed here and keeps the value from the last calculation.
            data = dtpData.SelectedDate.Value;
            brutto = Pomocnicze.ObjectToDouble(txtBrutto.Text);
            dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
            skladki = Pomocnicze.ObjectToDouble(txtUS.Text);

            done = true;
            Close();
        }
    }
}
