/*
 * Modal dialog that asks for a code: confirming copies the text box into kod and makes ShowDialog
 * return true, while cancelling returns false and leaves kod empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPrzedluzenie.xaml
    /// </summary>
    public partial class WindowPrzedluzenie : Window
    {
        public String kod = "";
        public WindowPrzedluzenie()
        {
            this.Title = "DEMO " + Assembly.GetExecutingAssembly().GetName().Version;
            InitializeComponent();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            kod = txtKod.Text;
            // Setting DialogResult is only allowed when the window was opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

    }
}
