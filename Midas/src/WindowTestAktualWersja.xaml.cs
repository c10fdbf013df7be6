/*
 * Dialog that edits a version string and records in save whether the user confirmed it with a
 * non-empty value. Once built with a version, it keeps its two checkboxes in opposite states.
 */
using System;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowTestAktualWersja.xaml
    /// </summary>
    public partial class WindowTestAktualWersja : Window
    {
        public bool save = false;
        /// <summary>
        /// Stays true with the parameterless constructor, so the checkbox handlers never touch the
        /// other box. The other constructor clears it only after InitializeComponent, so checkbox
        /// events raised while the XAML loads don't cascade.
        /// </summary>
        private bool firstLoad = true;
        public WindowTestAktualWersja()
        {
            InitializeComponent();
        }
        public WindowTestAktualWersja(String W)
        {
            InitializeComponent();
            this.txtWersja.Text = W;
            this.firstLoad = false;
        }

        private void btnPomin_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnUstaw_Click(object sender, RoutedEventArgs e)
        {
            // Empty text turns the field red and leaves the window open. Whitespace-only text
            // still counts as a value.
            if (this.txtWersja.Text == "")
            {
                this.txtWersja.Background = System.Windows.Media.Brushes.Red;
                return;
            }
            save = true;
            this.Close();
        }

        private void chbWywolanie_Checked(object sender, RoutedEventArgs e)
        {
            // Checking one box unchecks the other, whose Unchecked handler then re-checks this one
            // without raising another event.
            if (!this.firstLoad)
            {
                this.chbCichy.IsChecked = false;
            }
        }

        private void chbWywolanie_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
            {
                this.chbCichy.IsChecked = true;
            }
        }

        private void chbCichy_Checked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
            {
                this.chbWywolanie.IsChecked = false;
            }
        }

        private void chbCichy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
            {
                this.chbWywolanie.IsChecked = true;
            }
        }
    }
}
