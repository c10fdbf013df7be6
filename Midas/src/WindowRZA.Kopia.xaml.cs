/*
 * Dialog for choosing report settings: a two-digit report number, a from–to date range and one or
 * more drivers picked from listaKierowcow. Rows appear only if LbxWorkers is called once
 * listaKierowcow is set. save is set to true only by a confirm that passes validation. The
 * remaining handlers pad or reset the report number and keep the date range ordered.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowRZA.xaml
    /// </summary>
    public partial class WindowRZA : Window
    {

        /// <summary>
        /// Drivers to list; each one becomes one list row, in the same order.
        /// </summary>
        public List<Kierowca> listaKierowcow;
        public bool save;

        public WindowRZA()
        {
            InitializeComponent();
            // Runs before listaKierowcow can be assigned, so here it only clears the list box.
            LbxWorkers();
            txtNrRaportu.Text = "01";
            txtNrRaportu.MaxLength = 2;
            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // Default end is the day before one month past the default start; a 1 March start
            // yields 31 March.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
        }

        public void LbxWorkers()
        {
            string dane = "";

            lbxPracownicyZUS.Items.Clear();

            if (listaKierowcow == null)
                return;

            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                // Builds text such as "(12) " followed by nazwisko and imie separated by a space.
                dane = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;
                ListBoxItem lbxItemObj = new ListBoxItem();
                lbxItemObj.Content = dane;
                lbxPracownicyZUS.Items.Add(lbxItemObj);
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // Confirmation needs a report number and at least one selected driver. If the number
            // is missing, only that message is shown, even when no driver is selected.
            if (txtNrRaportu.Text != "" && lbxPracownicyZUS.SelectedItems.Count != 0)
            {
                this.save = true;
                this.Close();
            }
            else
            {
                if (txtNrRaportu.Text == "")
                {
                    MessageBox.Show("Podaj numer raportu.");
                    return;
                }
                MessageBox.Show("Musisz wybrać przynajmniej jednego pracownika, dla którego przygotowujesz dokument.");
            }
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
        {
            // A one-character entry gains a leading zero, so "3" becomes "03". The re-entrant call
            // sees length 2 and stops. Clearing the box restores "01".
            if (txtNrRaportu.Text.Length == 1)
            {
                txtNrRaportu.Text = '0' + txtNrRaportu.Text;
            }
            else
            {
                if (txtNrRaportu.Text.Length == 0)
                {
                    txtNrRaportu.Text = "01";
                }
            }
        }

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Moving the start past the end resets the end to one month from the start minus a
            // day; for example, 20 June gives 19 July.
            if ((dtpDo.SelectedDate < dtpOd.SelectedDate) && dtpDo.SelectedDate != null && dtpOd.SelectedDate != null)
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Moving the end before the start resets the start to one month back plus a day; for
            // example, 5 August gives 6 July.
            if ((dtpDo.SelectedDate < dtpOd.SelectedDate) && dtpDo.SelectedDate != null && dtpOd.SelectedDate != null)
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
        }
    }
}
