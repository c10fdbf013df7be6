/*
 * A dialog for employer ZUS settings. Confirm parses the two base amounts from text, reads the
 * sickness check box, sets a fixed accident rate and sets save; Cofnij closes with save false.
 */
using System.Windows;
namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowZusPracodawcy.xaml
    /// </summary>
    public partial class WindowZusPracodawcy : Window
    {
        public bool save = false;
        public bool chorobowe=false;
        public double podstawaZUS;
        public double podstawaZdrowotne;
        public double wypadkowe;
        public WindowZusPracodawcy()
        {
            InitializeComponent();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            podstawaZdrowotne = Pomocnicze.ObjectToDouble(txtZdrowotny.Text);
            podstawaZUS = Pomocnicze.ObjectToDouble(txtZUS.Text);
            chorobowe = chbChorobowe.IsChecked.Value;
            // This value is constant and is not read from any control.
            wypadkowe = 1.67;
            save = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
