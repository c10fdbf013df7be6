/*
 * A dialog that adds or edits one ZUS code: a number, a description, a report type and, for report
 * type 2, a linked absence type. The combo list order and the two switch statements translate
 * between list indexes and TypNieobecnosci, so all three must change together. Confirming builds a
 * new KodZUS from the fields and either inserts it with Comms.ZapiszKodZus or updates it with
 * Comms.ZmienKodZus on the connection passed in. It sets save to true on confirmation, so the
 * caller can tell a confirmation from a cancellation.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Lógica interna para windowKodZUS.xaml
    /// </summary>
    public partial class WindowKodZUS : Window
    {
        private SqlCeConnection connection;
        public bool save;
        private int typ;
        /// <summary>
        /// Stays 0 when adding; in edit mode it carries the edited record's ID into the update.
        /// </summary>
        private int ID;
        private bool modyfikuj;

        public void WypelnijCombo()
        {
            // Index positions here must match WybranyItem and PowiazanaNieobecnosc, e.g. index 3
            // is chorobowe100 in both.
            List<string> items = new List<string> { "żadna" , "chorobowe 70%" , "chorobowe 80%" , "chorobowe 100%" , "urlop macierzyński" , "urlop wychowawczy" , "urlop bezpłatny", "nieobecność nieusprawiedliwona"};

            cmbPowiazaneZ.ItemsSource = items;
        }

        public int WybranyItem(KodZUS k)
        {
            // A null code, as when adding a new one, selects the first entry, which maps back to
            // TypNieobecnosci.brak.
            if (k == null)
                return 0;
            switch (k.typNieobecnosci)
            {
                case TypNieobecnosci.chorobowe100:
                    return 3;
                case TypNieobecnosci.chorobowe70:
                    return 1;
                case TypNieobecnosci.chorobowe80:
                    return 2;
                case TypNieobecnosci.urlopMacierzynski:
                    return 4;
                case TypNieobecnosci.urlopBezplatny:
                    return 6;
                case TypNieobecnosci.urlopWychowawczy:
                    return 5;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    return 7;
                default:
                    return 0;
            }
        }

        public TypNieobecnosci PowiazanaNieobecnosc()
        {
            switch (cmbPowiazaneZ.SelectedIndex)
            {
                case 1:
                    return TypNieobecnosci.chorobowe70;
                case 2:
                    return TypNieobecnosci.chorobowe80;
                case 3:
                    return TypNieobecnosci.chorobowe100;
                case 4:
                    return TypNieobecnosci.urlopMacierzynski;
                case 5:
                    return TypNieobecnosci.urlopWychowawczy;
                case 6:
                    return TypNieobecnosci.urlopBezplatny;
                case 7:
                    return TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                default:
                    return TypNieobecnosci.brak;
                    
            }
        }
        
        public WindowKodZUS(SqlCeConnection con, KodZUS kod, int t, bool m)
        {
            connection = con;
            typ = t;
            modyfikuj = m;
            InitializeComponent();
            // In edit mode kod must be non-null, and the report type is taken from kod.raport,
            // replacing t.
            if (m)
            {
                txtOpis.Text = kod.opis;
                txtKod.Text = kod.kod.ToString();
                typ = kod.raport;
                ID = kod.ID;
            }
            // Visibility is decided by the t argument, not by the possibly replaced typ, and the
            // combo is shown only for type 2.
            if (t != 2)
            {
                cmbPowiazaneZ.Visibility = Visibility.Collapsed;
                lblNieobecnosc.Visibility = Visibility.Collapsed;
               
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
            // Set before saving so the caller sees a confirmation even though the window closes
            // right after.
            save = true;
            KodZUS k = new KodZUS();
            k.kod = Pomocnicze.ObjectToInt(txtKod.Text);
            k.opis = txtOpis.Text;
            k.raport = typ;
            k.ID = ID;
            // For a hidden combo this still reads its selected index, which was set in the
            // constructor.
            k.typNieobecnosci = PowiazanaNieobecnosc();
            if (!modyfikuj)
                Comms.ZapiszKodZus(k, connection);
            else
                Comms.ZmienKodZus(k, connection);
            this.Close();
        }
    }
}
