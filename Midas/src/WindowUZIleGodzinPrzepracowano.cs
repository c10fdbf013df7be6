/*
 * Asks for a number of hours worked and stores the entered value in a public field for the caller
 * to read after the window closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowUZIleGodzinPrzepracowano.xaml
    /// </summary>
    public partial class WindowUZIleGodzinPrzepracowano : Window
    {
        /// <summary>
        /// Stays 0 if the window closes through the back button, because only the confirm handler
        /// assigns it.
        /// </summary>
        public int ileGodzin;
        public WindowUZIleGodzinPrzepracowano()
        {
            InitializeComponent();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            ileGodzin = Pomocnicze.ObjectToInt(txtGodziny.Text);

            this.Close();
        }
    }
}
