/*
 * A question dialog that records which button closed it: tak is 1 for btnTak, 2 for btnWMiesiacu
 * and stays 0 for btnNie. closed becomes true only when a button was used, so the caller can tell
 * that from closing the window directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data.OleDb;
using Microsoft.Win32;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPytanieRaportReferencyjny.xaml
    /// </summary>
    public partial class WindowPytanieRaportReferencyjny : Window
    {
        public int tak = 0;

        public bool closed = false;

        public WindowPytanieRaportReferencyjny()
        {
            InitializeComponent();
        }

        private void btnTak_Click(object sender, RoutedEventArgs e)
        {
            tak = 1;
            closed = true;
            this.Close();
        }

        private void btnNie_Click(object sender, RoutedEventArgs e)
        {
            closed = true;
            this.Close();
        }

        private void btnWMiesiacu_Click(object sender, RoutedEventArgs e)
        {
            tak = 2;
            closed = true;
            Close();
        }
    }
}
