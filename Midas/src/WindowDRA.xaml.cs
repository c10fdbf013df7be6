/*
 * Shows a dialog where the user picks a report number, a date range and one or more drivers, and
 * reports acceptance through the public save flag. The caller fills listaKierowcow and calls
 * LbxWorkers before showing it. The date pickers keep the end date from falling before the start
 * date.
 */
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowDRA.xaml
    /// </summary>
    public partial class WindowDRA : Window
    {
        public List<Kierowca> listaKierowcow = new List<Kierowca>();
		public bool save = false;
        public WindowDRA()
        {
            InitializeComponent();
			// MaxLength is set after this line, so it limits only what the user types, not this
			// initial value.
			txtNrRaportu.Text = "311";
			dtpOd.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca();
            // One month after the start date, less a day; for example, 1 May gives 31 May.
            dtpDo.SelectedDate = Pomocnicze.PoczatekOstatniegoMiesiaca().AddMonths(1).AddDays(-1);
			txtNrRaportu.MaxLength = 2;
            lbxPracownicyZUS.SelectionMode = SelectionMode.Multiple;       
        }

        /// <summary>
        /// Each row reads "(ID) surname firstname" in list order, so a row's index in the list box
        /// matches its index in listaKierowcow.
        /// </summary>
        public void LbxWorkers()
        {
            string temp = "";
            lbxPracownicyZUS.Items.Clear();
            for (int i = 0; i < this.listaKierowcow.Count ; i++)
            {
                temp = "(" + listaKierowcow[i].ID + ") " + listaKierowcow[i].nazwisko + " " + listaKierowcow[i].imie;
                ListBoxItem item = new ListBoxItem();
                item.Content = temp;
                lbxPracownicyZUS.Items.Add(item);                
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrRaportu.Text!="" && lbxPracownicyZUS.SelectedItems.Count!=0)
            {
                // The caller reads save after the dialog closes to tell acceptance from cancel.
                save = true;
                Close();
            }
            else 
            {
                if (txtNrRaportu.Text=="") 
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

		/// <summary>
		/// Pads the number to two characters: "7" becomes "07", and an empty box becomes "01".
		/// </summary>
		private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
		{
            if (txtNrRaportu.Text.Length == 1)
            {
                txtNrRaportu.Text = "0" + txtNrRaportu.Text;
            }
			else if(txtNrRaportu.Text.Length == 0)
			{
				txtNrRaportu.Text = "01";
			}
		}

        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // The end moves to one month after the new start, less a day; for example, start
                // 15 Mar gives end 14 Apr.
                dtpDo.SelectedDate = dtpOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
            }
        }

        private void dtpDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpDo.SelectedDate < dtpOd.SelectedDate)
            {
                // The start moves back the same way; for example, end 10 Mar gives start 11 Feb.
                dtpOd.SelectedDate = dtpDo.SelectedDate.Value.AddMonths(-1).AddDays(1);
            }
        }
    }
}
