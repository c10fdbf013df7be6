/*
 * Shows a dialog titled "DEMO" plus the assembly version. Confirming copies the text box into kod
 * and sets DialogResult to true. Going back sets DialogResult to false and leaves kod as it was,
 * empty by default.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowPrzedluzenie.xaml
    /// </summary>
    public partial class WindowPrzedluzenie : System.Windows.Window
    {
        public string kod = "";
        public WindowPrzedluzenie()
        {
            Title = "DEMO " + Assembly.GetExecutingAssembly().GetName().Version;
            InitializeComponent();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            kod = txtKod.Text;
            this.DialogResult = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
