/*
 * A dialog for choosing cash, transfer or both. Zapisz copies the two check boxes into gotowka and
 * przelew, sets save and closes; Anuluj closes with save false.
 */
using System.Windows;

namespace Midas
{
    public partial class WindowGotowkaPrzelew : Window
    {
        /// <summary>
        /// gotowka and przelew are assigned only by Zapisz, so after a cancel they keep whatever
        /// values they already had.
        /// </summary>
        public bool gotowka, przelew, save;
        public WindowGotowkaPrzelew()
        {
            InitializeComponent();
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            gotowka = chbGotowka.IsChecked.Value;
            przelew = chbPrzelewem.IsChecked.Value;
            save = true;
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            save = false;
            this.Close();
        }
    }
}
