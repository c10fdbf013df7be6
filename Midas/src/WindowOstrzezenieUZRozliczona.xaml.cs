using System.Windows;

namespace Midas
{
    /// <summary>
    /// Warns that the selected contract already has a payment before it is settled again
    /// ("Rozlicz"), edited ("Edytuj") or deleted ("Usun"). Settling again and deleting both remove
    /// the existing payment, which the message says.
    /// </summary>
    public partial class WindowOstrzezenieUZRozliczona : Window
    {
        /// <summary>
        /// True only after Tak; closing the window any other way leaves it false.
        /// </summary>
        public bool kontynuuj = false;

        public WindowOstrzezenieUZRozliczona(string akcja)
        {
            InitializeComponent();
            switch (akcja)
            {
                case "Rozlicz":
                    txbOstrzezenie.Text = "Ta umowa została już rozliczona. Ponowne rozliczenie usunie jej dotychczasową wypłatę.";
                    break;
                case "Edytuj":
                    txbOstrzezenie.Text = "Ta umowa została już rozliczona. Zmiany w umowie nie zmienią zapisanej wypłaty.";
                    break;
                case "Usun":
                    txbOstrzezenie.Text = "Ta umowa została już rozliczona. Usunięcie umowy usunie również jej wypłatę.";
                    break;
                default:
                    txbOstrzezenie.Text = "Ta umowa została już rozliczona.";
                    break;
            }
        }

        private void btnTak_Click(object sender, RoutedEventArgs e)
        {
            kontynuuj = true;
            this.Close();
        }

        private void btnNie_Click(object sender, RoutedEventArgs e)
        {
            kontynuuj = false;
            this.Close();
        }
    }
}
