/*
 * Dialog for report options: it keeps a two-character report number, zero-padded and defaulting to
 * 01, and a yes/no pair of check boxes that act as one choice. Neither button stores anything;
 * both just close the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRCA.xaml
    /// </summary>
    public partial class WindowRCA : Window
    {
        public WindowRCA()
        {
            InitializeComponent();
            txtNrRaportu.Text = "01";
            // No is the default answer.
            chbPrzekroczonoNie.IsChecked = true;
            chbPrzekroczonoTak.IsChecked = false;
            // MaxLength limits only what the user types, so programmatic padding still yields two
            // characters.
            txtNrRaportu.MaxLength = 2;
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            if (txtNrRaportu.Text == "")
            {
                txtNrRaportu.Text = "01";
            }
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void chbPrzekroczonoTak_Checked(object sender, RoutedEventArgs e)
        {
            // Checking one box clears the other, so at most one is checked; unchecking does not
            // check the other, so both may end up clear.
            chbPrzekroczonoNie.IsChecked = false;
        }

        private void chbPrzekroczonoNie_Checked(object sender, RoutedEventArgs e)
        {
            chbPrzekroczonoTak.IsChecked = false;
        }

        private void txtNrRaportu_TextChanged(object sender, RoutedEventArgs e)
        {
            // Setting Text re-enters this handler, which settles once the text has two characters:
            // typing 7 gives 07, and deleting the 7 from 07 leaves 0, which becomes 00.
            if (txtNrRaportu.Text.Length == 1)
            {
                txtNrRaportu.Text = "0" + txtNrRaportu.Text;
            }
            else if (txtNrRaportu.Text.Length == 0)
            {
                txtNrRaportu.Text = "01";
            }
        }
    }
}
