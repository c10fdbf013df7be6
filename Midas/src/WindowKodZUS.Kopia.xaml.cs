/*
 * Creates or edits a KodZUS record in a dialog and saves it through the given SQL CE connection. A
 * combo box offers five labels that map to TypNieobecnosci values: WybranyItem turns a value into
 * a combo index when the window opens, and PowiazanaNieobecnosc turns the chosen index back into a
 * value when it is saved. The modyfikuj flag decides whether Zatwierdz inserts a new record or
 * changes the one whose ID was loaded. The save flag lets the caller see that Zatwierdz was
 * pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowKodZUS.xaml
    /// </summary>
    public partial class WindowKodZUS : Window
    {
        private SqlCeConnection connection;
        public bool save = false;
        private int typ;
        private int ID;
        private bool modyfikuj = false;

        public void WypelnijCombo()
        {
            // The order of these labels sets the indexes that WybranyItem and PowiazanaNieobecnosc
            // use, so all three must change together.
            List<String> result = new List<string>(){"żadna","chorobowe","urlop macierzyński","urlop wychowawczy","urlop bezpłatny"};
            cmbPowiazaneZ.ItemsSource = result;
        }

        public int WybranyItem(KodZUS k)
        {
            // With no record, as when adding a new code, the combo starts on the first label.
            if ( k == null) return 0;
            switch (k.typNieobecnosci)
            {
                // The three chorobowe values all share index 1; saving that index always stores
                // chorobowe80, so a record holding chorobowe100 or chorobowe70 comes back as
                // chorobowe80.
                case TypNieobecnosci.chorobowe100: return 1;
                case TypNieobecnosci.chorobowe70: return 1;
                case TypNieobecnosci.chorobowe80: return 1;
                case TypNieobecnosci.urlopMacierzynski: return 2;
                case TypNieobecnosci.urlopBezplatny: return 4;
                case TypNieobecnosci.urlopWychowawczy: return 3;
                default: return 0;
            }
        }

        public TypNieobecnosci PowiazanaNieobecnosc()
        {
            switch (cmbPowiazaneZ.SelectedIndex)
            {
                case 1: return TypNieobecnosci.chorobowe80;
                case 2: return TypNieobecnosci.urlopMacierzynski;
                case 3: return TypNieobecnosci.urlopWychowawczy;
                case 4: return TypNieobecnosci.urlopBezplatny;
                default: return TypNieobecnosci.brak;
            }
        }

        /// <summary>
        /// Parameter t sets typ for a new record; when m is true, kod must not be null, because its
        /// raport replaces t and its ID is kept for the update.
        /// </summary>
        public WindowKodZUS(SqlCeConnection con, KodZUS kod, int t, bool m)
        {
            connection = con;
            typ = t;
            modyfikuj = m;
            InitializeComponent(); 
            if (m){
                txtOpis.Text = kod.opis;
                txtKod.Text = kod.kod.ToString();
                typ = kod.raport;
                ID = kod.ID;
            }
            WypelnijCombo();
            cmbPowiazaneZ.SelectedIndex = WybranyItem(kod);
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // save is set before the write, so it is true even if the save call below throws.
            save = true;
            KodZUS k = new KodZUS();
            k.kod = Pomocnicze.ObjectToInt(txtKod.Text);
            k.opis = txtOpis.Text;
            k.raport = typ;
            k.ID = ID;
            k.typNieobecnosci = PowiazanaNieobecnosc();
            if (!modyfikuj) Pomocnicze.ZapiszKodZus(k, connection);
            else Pomocnicze.ZmienKodZus(k, connection);
            this.Close();
        }
    }
}
