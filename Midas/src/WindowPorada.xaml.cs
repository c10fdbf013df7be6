/*
 * Shows a tip text, and OK saves the checkbox state to the Porady setting before closing.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPorada.xaml
    /// </summary>
    public partial class WindowPorada : Window
    {
        public WindowPorada(string porada)
        {
            InitializeComponent();
            txtPorada.Text = porada;
        }

        public WindowPorada(int ktora)
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Saved immediately, so the choice persists across runs.
            Properties.Settings.Default.Porady = Pomocnicze.CheckBoxToInt(chbPorady);
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
