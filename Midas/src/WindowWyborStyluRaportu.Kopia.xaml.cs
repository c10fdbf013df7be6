/*
 * Asks which report style to use: btnStary sets outcome to 0 and btnNowy to 1, and closing the
 * window any other way leaves outcome at its default of 0.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWyborStyluRaportu.xaml
    /// </summary>
    public partial class WindowWyborStyluRaportu : Window
    {
        public WindowWyborStyluRaportu()
        {
            InitializeComponent();
        }

        private void btnStary_Click(object sender, RoutedEventArgs e)
        {
            outcome = 0;
            this.Close();
        }

        private void btnNowy_Click(object sender, RoutedEventArgs e)
        {
            outcome = 1;
            this.Close();
        }

        public int outcome;
    }
}
