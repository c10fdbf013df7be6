/*
 * Lets the user choose a report style and returns it as a number in outcome, with DialogResult set
 * to true by any button. The bool constructor shows either the two style buttons or the six
 * country buttons and sizes the window to match; the parameterless one keeps the XAML layout.
 * Codes: btnStary and btnPolska give 0, btnNowy 1, btnNiemcy 2, btnNorwegia 3, btnFrancja 4,
 * btnWlochy 5, btnHolandia 6.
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
        /// <summary>
        /// Stays 0 if the window is closed without a button, the same code btnStary and btnPolska
        /// give; a caller can tell these apart only by DialogResult.
        /// </summary>
        public int outcome = 0;

        public WindowWyborStyluRaportu()
        {
            InitializeComponent();
        }
        public WindowWyborStyluRaportu(bool czyZagranica)
        {
            InitializeComponent();
            if (czyZagranica)
            {
                // Hidden, unlike Collapsed, keeps the buttons' layout space, so the unused buttons
                // still take up room in the window.
                btnStary.Visibility = Visibility.Hidden;
                btnNowy.Visibility = Visibility.Hidden;                
                btnPolska.Visibility = Visibility.Visible;
                btnFrancja.Visibility = Visibility.Visible;
                btnNiemcy.Visibility = Visibility.Visible;
                btnWlochy.Visibility = Visibility.Visible;
                btnNorwegia.Visibility = Visibility.Visible;
                btnHolandia.Visibility = Visibility.Visible;
                Height = 160;
            }
            else
            {
                Height = 120;
                btnStary.Visibility = Visibility.Visible;
                btnNowy.Visibility = Visibility.Visible;
                btnPolska.Visibility = Visibility.Hidden;
                btnFrancja.Visibility = Visibility.Hidden;
                btnNiemcy.Visibility = Visibility.Hidden;
                btnWlochy.Visibility = Visibility.Hidden;
                btnNorwegia.Visibility = Visibility.Hidden;
                btnHolandia.Visibility = Visibility.Hidden;
            }
        }

        private void btnStary_Click(object sender, RoutedEventArgs e)
        {
            outcome = 0;
            // Setting DialogResult makes ShowDialog return true; it throws
            // InvalidOperationException if the window was opened with Show instead.
            this.DialogResult = true;
            this.Close();
        }

        private void btnNowy_Click(object sender, RoutedEventArgs e)
        {
            outcome = 1;
            this.DialogResult = true;
            this.Close();
        }

        private void btnNiemcy_Click(object sender, RoutedEventArgs e)
        {
            outcome = 2;
            this.DialogResult = true;
            this.Close();
        }

        private void btnNorwegia_Click(object sender, RoutedEventArgs e)
        {
            outcome = 3;
            this.DialogResult = true;
            this.Close();
        }

        private void btnFrancja_Click(object sender, RoutedEventArgs e)
        {
            outcome = 4;
            this.DialogResult = true;
            this.Close();
        }

        private void btnWlochy_Click(object sender, RoutedEventArgs e)
        {
            outcome = 5;
            this.DialogResult = true;
            this.Close();
        }

        private void btnPolska_Click(object sender, RoutedEventArgs e)
        {
            outcome = 0;
            this.DialogResult = true;
            this.Close();
        }

        private void btnHolandia_Click(object sender, RoutedEventArgs e)
        {
            outcome = 6;
            this.DialogResult = true;
            this.Close();
        }

    }
}
