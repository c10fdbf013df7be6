/*
 * A WPF dialog that gathers report settings: a two-digit report number, a date range defaulting to
 * the month returned by PoczatekOstatniegoMiesiaca, a yes/no exceeded flag, and one or more
 * drivers. The constructor's call to LbxWorkers finds listaKierowcow still null and leaves the box
 * empty, so the list is filled by setting that field and calling LbxWorkers again. Confirming with
 * valid input sets save and closes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowRCA.xaml
    /// </summary>
    public partial class WindowRCA : Window
    {
        /// <summary>
        /// Items are added in this list's order, so a selected item's index matches its driver's
        /// index here.
        /// </summary>
        public List<Kierowca> listaKierowcow;
        /// <summary>
        /// Set true only by a valid confirm; cancelling or closing the window leaves it false.
        /// </summary>
        public bool save;

        public WindowRCA()
        {
            InitializeComponent();
            LbxWorkers();
            txtNrRaportu.Text = "01";
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // Start plus one month minus one day: if the start is 1 March, the end is 31 March.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
            chbPrzekroczonoNie.IsChecked = true;
            chbPrzekroczonoTak.IsChecked = false;
            txtNrRaportu.MaxLength = 2;

            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;
        }

        public void LbxWorkers()
        {
            string tekst = "";
            lbxPracownicyZUS.Items.Clear();
            if (listaKierowcow == null)
            {
                return;
            }
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                // Shown as "(ID) surname name".
                tekst = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;

                ListBoxItem item = new ListBoxItem();
                item.Content = tekst;
                lbxPracownicyZUS.Items.Add(item);
            }

        }



        //-----------------zdarzenia

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrRaportu.Text != "" && lbxPracownicyZUS.SelectedItems.Count != 0)
            {
                save = true;
                this.Close();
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
            this.Close();
        }

        private void chbPrzekroczonoTak_Checked(object sender, RoutedEventArgs e)
        {
            // Makes the two boxes exclusive; unchecking one by hand does not check the other, so
            // both can end up clear.
            chbPrzekroczonoNie.IsChecked = false;
        }

        private void chbPrzekroczonoNie_Checked(object sender, RoutedEventArgs e)
        {
            chbPrzekroczonoTak.IsChecked = false;
        }

        private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
        {
            // Pads one digit: "5" becomes "05". Setting Text raises this handler again, which then
            // sees two characters and changes nothing.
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
            // A null date compares false, so nothing moves. Otherwise a start of 15 January moves
            // the end to 14 February.
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // Mirrors the start handler: an end of 14 February moves the start back to 15
                // January.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }
    }
}
