/*
 * Collects settings for a report: a two-digit number, a date range and at least one worker picked
 * from listaKierowcow. The save flag becomes true only when confirm finds both a number and a
 * selection, so closing the window any other way leaves it false.
 */
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowDRA.xaml
    /// </summary>
    public partial class WindowDRA : Window
    {
        public List<Kierowca> listaKierowcow;
        public bool save;

        public WindowDRA()
        {
            InitializeComponent();
            // listaKierowcow is still null here, so this call only clears the list box.
            LbxWorkers();
            txtNrRaportu.Text = "01";
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // The default end is one month after the start less a day, so a start of 1 June gives
            // 30 June.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
            txtNrRaportu.MaxLength = 2;
            lbxPracownicyZUS.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
        }


        public void LbxWorkers()
        {
            string textSelected = "";
            lbxPracownicyZUS.Items.Clear();
            if (listaKierowcow == null)
            {
                return;
            }
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                // Rows are added in list order, so row i shows listaKierowcow[i] as its ID in
                // brackets, then surname and first name.
                textSelected = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;
                var newItem = new ListBoxItem();
                newItem.Content = textSelected;
                lbxPracownicyZUS.Items.Add(newItem);
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrRaportu.Text != "" && lbxPracownicyZUS.SelectedItems.Count != 0)
            {
                save = true;
                Close();
            }
            else
            {
                if (txtNrRaportu.Text == "")
                {
                    System.Windows.MessageBox.Show("Podaj numer raportu.");
                }
                else
                {
                    System.Windows.MessageBox.Show("Musisz wybrać przynajmniej jednego pracownika, dla którego przygotowujesz dokument.");
                }
            }
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
        {
            // A single digit is padded, so typing 5 gives 05. Setting Text raises this handler
            // again, which then sees two characters and stops. An emptied box falls back to 01.
            if (txtNrRaportu.Text.Length == 1)
            {
                txtNrRaportu.Text = "0" + txtNrRaportu.Text;
            }
            if (txtNrRaportu.Text.Length == 0)
            {
                txtNrRaportu.Text = "01";
            }
        }

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // If either date is unset, the comparison is false and nothing changes. An end before
            // the start moves to one month after the start less a day, so 15 March gives 14 April.
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1); 
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {

                // This is the mirror case: an end of 31 March becomes the last day of February
                // plus one day, which is 1 March.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }
    }
}
