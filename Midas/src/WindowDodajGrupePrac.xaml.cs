using System.Windows;

namespace Midas
{
    /// <summary>
    /// Asks for the name of a new group of workers. ShowDialog returns true after Dodaj; the
    /// caller then reads the name from txtGrupaPracNazwa.
    /// </summary>
    public partial class WindowDodajGrupePrac : Window
    {
        public WindowDodajGrupePrac()
        {
            InitializeComponent();
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
