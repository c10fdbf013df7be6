/*
 * Collects the settings for a report: a two-digit report number, a date range, a benefit code and
 * a multi-selection of workers. The caller assigns listaKierowcow, calls LbxWorkers, shows the
 * window and then reads save. Confirming sets save only when there is a report number and at least
 * one selected worker.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRSA.xaml
    /// </summary>
    public partial class WindowRSA : Window
    {
        /// <summary>
        /// Must be assigned before LbxWorkers runs, since that method reads its Count and every
        /// element.
        /// </summary>
        public List<Kierowca> listaKierowcow;
        public bool save;

        public WindowRSA()
        {
            InitializeComponent();

            txtNrRaportu.Text = "01";
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // The end is the helper's date plus one month minus one day, so a start of 1 March
            // gives 31 March.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
            txtKodSwiadczenia.Text = "311";

            txtNrRaportu.MaxLength = 2;
            txtKodSwiadczenia.MaxLength = 3;
            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;
        }

        public void LbxWorkers()
        {
            string workersList = "";

            // Clearing first keeps repeated calls from duplicating entries, and items are added in
            // list order, so item index equals the index in listaKierowcow.
            lbxPracownicyZUS.Items.Clear();

            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                workersList = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;

                ListBoxItem item;
                item = new ListBoxItem();
                item.Content = workersList;

                lbxPracownicyZUS.Items.Add(item);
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
                    MessageBox.Show("Podaj numer raportu.");
                }
                else
                {
                    MessageBox.Show("Musisz wybrać przynajmniej jednego pracownika, dla którego przygotowujesz dokument.");
                }
            }
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
        {
            // A single character is padded to two, so typing 5 becomes 05, and an emptied box
            // falls back to 01.
            if (txtNrRaportu.Text.Length == 1)
            {
                txtNrRaportu.Text = "0" + txtNrRaportu.Text;
            }
            else if (txtNrRaportu.Text.Length == 0)
            {
                txtNrRaportu.Text = "01";
            }
        }

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the end falls before the new start, the end moves to one month after it, less a
            // day: a start of 15 March gives 14 April.
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }
    }
}
