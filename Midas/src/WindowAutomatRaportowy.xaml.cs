using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Settings of the reports written on their own after a data import (MainWindow.ZXMLRaporty):
    /// which reports, one file per driver and per month or not, and the folder. AutomatRaporty
    /// holds the chosen reports as bits: 1 the full pay list, 2 the detailed summary, 4 the pay
    /// slips. The values go to the application settings and, since the settings are read back
    /// from the company database at start, to its Ustawienia row as well.
    /// </summary>
    public partial class WindowAutomatRaportowy : Window
    {
        public WindowAutomatRaportowy()
        {
            InitializeComponent();
            List<int> raporty = Pomocnicze.Dwojkowo(Properties.Settings.Default.AutomatRaporty, 3);
            chbPelnaListaPlac.IsChecked = raporty[0] == 1;
            chbZbiorczeSzczegoly.IsChecked = raporty[1] == 1;
            chbOdcinki.IsChecked = raporty[2] == 1;
            chbAutomatKierowcy.IsChecked = Properties.Settings.Default.AutomatKierowcy == 1;
            chbAutomatMiesiace.IsChecked = Properties.Settings.Default.AutomatMiesiace == 1;
            txtAutomatSciezka.Text = Properties.Settings.Default.AutomatSciezka;
        }

        private void btnWybierzKatalog_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.SelectedPath = txtAutomatSciezka.Text;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtAutomatSciezka.Text = dialog.SelectedPath;
            }
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            List<int> raporty = new List<int>();
            raporty.Add(Pomocnicze.Bool2Int(chbPelnaListaPlac.IsChecked == true));
            raporty.Add(Pomocnicze.Bool2Int(chbZbiorczeSzczegoly.IsChecked == true));
            raporty.Add(Pomocnicze.Bool2Int(chbOdcinki.IsChecked == true));
            Properties.Settings.Default.AutomatRaporty = Pomocnicze.Zadwojkoj(raporty);
            Properties.Settings.Default.AutomatKierowcy = Pomocnicze.Bool2Int(chbAutomatKierowcy.IsChecked == true);
            Properties.Settings.Default.AutomatMiesiace = Pomocnicze.Bool2Int(chbAutomatMiesiace.IsChecked == true);
            Properties.Settings.Default.AutomatSciezka = txtAutomatSciezka.Text;
            Properties.Settings.Default.Save();
            // Ustawienia holds one row, rewritten from all the settings, as
            // Comms.ZmienUstawieniaSrdnieNS does.
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            connection.Open();
            Comms.UsunUstawienia(connection);
            Comms.ZapiszUstawienia(false, connection, false);
            connection.Close();
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
