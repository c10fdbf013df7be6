/*
 * Shows the count of skipped positions and, when its button closes the window, records two
 * independent checkbox choices in static flags.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowMultiCashPominietePozycje.xaml
    /// </summary>
    public partial class WindowMultiCashPominietePozycje : Window
    {
        /// <summary>
        /// Both flags start false. Each click overwrites them, so they hold the last choice across
        /// instances.
        /// </summary>
        public static bool znacznikMultiCashPominietePozycje1 = false;
        public static bool znacznikMultiCashPominietePozycje2 = false;

        public WindowMultiCashPominietePozycje()
        {
            InitializeComponent();
            // Appends the counts to the label's XAML text, so 3 and 10 give "3 z 10".
            this.labelMultiCashPominietePozycje2.Content += MainWindow.licznikBlednychKierowcow.ToString() + " z " + MainWindow.licznikPozycji.ToString();
        }

        private void buttonMultiCashPominietePozycje_Click(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxMultiCashPominietePozycje1.IsChecked == true)
                znacznikMultiCashPominietePozycje1 = true;
            else
                znacznikMultiCashPominietePozycje1 = false;

            if (this.checkBoxMultiCashPominietePozycje2.IsChecked == true)
                znacznikMultiCashPominietePozycje2 = true;
            else
                znacznikMultiCashPominietePozycje2 = false;

            this.Close();
        }
    }
}
