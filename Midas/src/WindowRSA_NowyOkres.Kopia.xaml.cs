/*
 * A dialog that collects a new sickness period for an employee: a date range, a benefit code of
 * exactly three characters, an amount and a number of payments. The two date handlers keep the end
 * date from falling before the start date. Confirm sets save and closes only when all three text
 * fields pass their checks, and otherwise marks each failing field red. The caller reads save and
 * the controls after the window closes.
 */
namespace Midas
{
    using Midas;
    using System.Windows.Controls;
    using System;
    using System.Data.OleDb;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Logika interakcji dla klasy windowRSA_NowyOkres.xaml
    /// </summary>
    public partial class WindowRSA_NowyOkres : Window
    {
        public Boolean save = false;
        public String imie, nazwisko;
        public WindowRSA_NowyOkres()
        {
            InitializeComponent();
            txtLiczbaWyplat.Text ="";
            txtKwota.Text = "";
            txtKodSwiadczenia.Text = "";
            // The limit of three characters and the Length == 3 check in confirm together require
            // exactly three characters.
            txtKodSwiadczenia.MaxLength = 3;
            this.lblTytul.Content = "Podaj nowy przedział chorobowy dla pracownika " + imie + " " + nazwisko + ".";
            this.dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // If PoczatekOstatniegoMiesiaca returns the first day of a month, the end date is the
            // last day of that same month.
            this.dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);

        }

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // For example, a start on the 15th moves the end to the 14th of the next month.
                // The dtpDo handler then sees a valid order and does nothing.
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // Mirrors the start handler: an end on the 14th moves the start back to the 15th
                // of the previous month.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            if (txtKodSwiadczenia.Text.Length == 3 && txtKwota.Text != "" && txtLiczbaWyplat.Text != "")
            {

                save = true;
                this.Close();
            }
            else
            {
                // Each failing field is marked on its own, so several can turn red at once.
                if (txtKodSwiadczenia.Text.Length != 3)
                    txtKodSwiadczenia.Background = Brushes.Red;
                if (txtKwota.Text == "")
                    txtKwota.Background = Brushes.Red;
                if (txtLiczbaWyplat.Text == "")
                    txtLiczbaWyplat.Background = Brushes.Red;
            }
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
