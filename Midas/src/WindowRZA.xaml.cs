/*
 * Gathers the parameters for a report: a two-digit report number, a date range and one or more
 * selected workers. listaKierowcow must be assigned and LbxWorkers called before the window is
 * shown, so the list box has entries. After it closes, save tells the caller whether the user
 * confirmed. The date pickers correct each other so the end never stays before the start.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRZA.xaml
    /// </summary>
    public partial class WindowRZA : Window
    {
        public List<Kierowca> listaKierowcow;
        public bool save;

        public WindowRZA()
        {
            InitializeComponent();

            txtNrRaportu.Text = "01";
            txtNrRaportu.MaxLength = 2;

            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;

            // The default range ends at the helper's date plus one month minus one day; 1 March as
            // the start gives 31 March.
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
        }

        public void LbxWorkers()
        {
            string workersList = "";

            lbxPracownicyZUS.Items.Clear();

            // Each entry reads "(ID) nazwisko imie". Entries follow list order after the clear, so
            // a selected item's index maps back to listaKierowcow.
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
            // The report number is checked before the selection. With both missing, only the
            // report-number message appears. save stays unchanged on any failed check.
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
            // Pads one character to two, so 7 becomes 07, and resets an empty box to 01.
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
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // Moves the start to one month before the new end, plus a day: an end of 10
                // February gives 11 January. If either date is null, the comparison is false and
                // nothing changes.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }
    }
}
