/*
 * Lists one driver's employment contracts as "date: position" entries and lets the user choose,
 * print or delete one. lista is the driver's own umowyOPrace list rather than a copy, so a
 * deletion here also changes the driver object. idSelected carries the chosen contract ID back to
 * the caller, and -1 means none was chosen.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Okno służące do wyświetlania, wyboru, drukowania oraz usuwania umów o pracę.
    /// </summary>
    public partial class WindowUmowyOPrace : Window
    {
        private SqlCeConnection connection;
        public List<KierowcaUmowa> lista = new List<KierowcaUmowa>();
        public int idSelected = -1;
        private Kierowca kierowca;
        private Firma firma;
        public List<ListBoxItem> umowy = new List<ListBoxItem>();
        public WindowUmowyOPrace(Kierowca k, SqlCeConnection con, Firma f)
        {
            InitializeComponent(); lista = k.umowyOPrace;
            kierowca = k;
            connection = con;
            firma = f;
            UstawUmowy();
        }

        /// <summary>
        /// Rebuilds the items in the order of lista so the selected index maps straight into lista;
        /// the date uses the current culture's short date format.
        /// </summary>
        private void UstawUmowy()
        {
            umowy = new List<ListBoxItem>();
            for (int i = 0; i < lista.Count; i++)
            {
                ListBoxItem lbi = new ListBoxItem();
                lbi.Content = lista[i].dataZawarcia.ToShortDateString() + ": " + lista[i].stanowisko;
                umowy.Add(lbi);
            }
            lbxUmowy.ItemsSource = null; lbxUmowy.ItemsSource = umowy;
        }



        private void btnZaznacz_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex > -1)
            {
                idSelected = lista[lbxUmowy.SelectedIndex].ID;
            }
            Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            // Cancel always leaves -1 for the caller.
            idSelected = -1;
            Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
        }

        private void lbxUmowy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex > -1)
            {
                btnDruk.IsEnabled = true; btnUsun.IsEnabled = true;
                lblData.Content = lista[lbxUmowy.SelectedIndex].dataZawarcia.ToShortDateString();
                lblStanowisko.Content = lista[lbxUmowy.SelectedIndex].stanowisko;
                // Shows the rounded sum of base pay and both bonuses; for example, 3000 + 300 +
                // 200 gives 3500 before rounding.
                lblKwota.Content = Pomocnicze.Zaokraglij(lista[lbxUmowy.SelectedIndex].pZasadnicza + lista[lbxUmowy.SelectedIndex].dStazowy + lista[lbxUmowy.SelectedIndex].dFunkcyjny);
            }
            else { btnDruk.IsEnabled = false; btnUsun.IsEnabled = false; }
        }

        /// <summary>
        /// Relies on the button being enabled only while a contract is selected. The contract is
        /// deleted in the database with type 1 before it is removed from lista and the list is
        /// rebuilt.
        /// </summary>
        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            idSelected = lista[lbxUmowy.SelectedIndex].ID;
            Comms.UsunUmoweKierowcy(idSelected, 1, connection);
            lista.RemoveAt(lbxUmowy.SelectedIndex);
            UstawUmowy();
        }

        private void btnDruk_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex != -1)
            {
                Reports.DrukUmowy(kierowca, lista[lbxUmowy.SelectedIndex], firma, connection);
            }
        }
    }
}
