/*
 * Dialog that gathers settings for one report: a two-digit report number, a date range, a
 * three-character code and a multi-selection of drivers taken from listaKierowcow. The driver list
 * appears only when LbxWorkers runs after listaKierowcow has been assigned. save turns true only
 * when the confirm handler's checks pass; Anuluj closes with it unchanged. The text and date
 * handlers keep the number at two characters and keep the end date from falling before the start
 * date.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowRSA.xaml
    /// </summary>
    public partial class WindowRSA : Window
    {

        /// <summary>
        /// Source of the list rows, added in index order, so row i matches listaKierowcow[i].
        /// </summary>
        public List<Kierowca> listaKierowcow;
        public bool save;

        public WindowRSA()
        {
            InitializeComponent();
            // listaKierowcow is still null during construction, so this call only empties the list
            // box.
            LbxWorkers();
            txtNrRaportu.Text = "01";
            dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // End is one month after the default start, minus one day; for example, 1 February
            // gives the last day of February.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
            txtKodSwiadczenia.Text = "311";
            txtNrRaportu.MaxLength = 2;
            txtKodSwiadczenia.MaxLength = 3;
            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;
        }

        public void LbxWorkers()
        {
            string dane = "";

            lbxPracownicyZUS.Items.Clear();

            if (listaKierowcow == null)
                return;

            for(int i=0;i<listaKierowcow.Count;i++)
            {
                // Row text is the ID in parentheses, then nazwisko, a space and imie; for example,
                // ID 7 gives "(7) " followed by the names.
                dane = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;
                ListBoxItem lbxItemObj = new ListBoxItem();
                lbxItemObj.Content = dane;
                lbxPracownicyZUS.Items.Add(lbxItemObj);
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // Both conditions must hold before save is set. Otherwise a missing report number is
            // reported first, and the worker message appears only when the number is present.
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
            // Pads a single character to two; for example, "5" becomes "05". That assignment
            // raises this handler again, which does nothing at length 2. An emptied box is reset
            // to "01", so the field does not stay empty.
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
            // A start later than the end moves the end to one month after the start minus a day;
            // for example, start 15 March gives end 14 April. The null checks guard the .Value
            // access.
            if ((dtpDo.SelectedDate < dtpOd.SelectedDate) && dtpDo.SelectedDate != null && dtpOd.SelectedDate != null)
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // An end earlier than the start moves the start to one month before the end plus a
            // day; for example, end 10 May gives start 11 April. The range is then ordered, so the
            // other handler changes nothing more.
            if ((dtpDo.SelectedDate < dtpOd.SelectedDate) && dtpDo.SelectedDate != null && dtpOd.SelectedDate != null)
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
        }
    }
}
