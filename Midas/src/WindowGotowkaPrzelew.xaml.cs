/*
 * Dialog that asks whether to pay in cash, by transfer or both. After it closes, the caller reads
 * gotowka and przelew, which are set only when save is true.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowGotowkaPrzelew : Window
    {
        public bool gotowka, przelew;
        public bool save;

        public WindowGotowkaPrzelew()
        {
            InitializeComponent();
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            gotowka = (bool)chbGotowka.IsChecked;
            przelew = (bool)chbPrzelewem.IsChecked;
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
