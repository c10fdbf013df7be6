/*
 * Lets the user narrow a date range to a sub-range within the bounds given to the second
 * constructor. The start is held at or after globalOd, and the end at or before globalDo. When
 * they cross, the other date is pushed one day away. Confirming sets save without further checks,
 * and cancelling leaves it unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRSA_NowyOkres.xaml
    /// </summary>
    public partial class WindowRSA_NowyOkres : Window
    {
        public bool save;
        public string imie;
        public string nazwisko;
        /// <summary>
        /// Lower and upper bounds for the range. They are set only by the two-argument constructor;
        /// otherwise they keep default(DateTime).
        /// </summary>
        DateTime globalOd;
        DateTime globalDo;

        public WindowRSA_NowyOkres()
        {
            InitializeComponent();

            lblTytul.Content = "Podaj nowy przedział chorobowy dla pracownika " + imie + " " + nazwisko + ".";

            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
        }

        public WindowRSA_NowyOkres(DateTime odData, DateTime doData)
        {
            InitializeComponent();

            globalOd = odData;
            globalDo = doData;

            lblTytul.Content = "Podaj nowy przedział chorobowy dla pracownika " + imie + " " + nazwisko + ".";

            dtpOd.SelectedDate = globalOd;
            dtpDo.SelectedDate = globalDo;
        }

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The start is clamped first and only then compared with the end. As a result, the
            // one-day shift below starts from the clamped value.
            if (dtpOd.SelectedDate < globalOd)
            {
                dtpOd.SelectedDate = globalOd;
            }

            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // Example: a start of 10 May with an end of 5 May moves the end to 11 May.
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddDays(1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate > globalDo)
            {
                dtpDo.SelectedDate = globalDo;
            }

            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // Example: an end of 3 June with a start of 8 June moves the start to 2 June.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddDays(-1);
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
