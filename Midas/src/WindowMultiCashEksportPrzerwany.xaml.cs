/*
 * Builds a message about an interrupted export from static data on MainWindow: the list of missing
 * client data and the counts of faulty and total positions. The constructor picks the export name
 * from the typ argument, lists the missing items, then chooses one of three layouts from the
 * counts. The button stores the checkbox state in a static flag and closes the window.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowMultiCashEksportPrzerwany.xaml
    /// </summary>
    public partial class WindowMultiCashEksportPrzerwany : Window
    {
        public static bool znacznikMultiCashEksportPrzerwany;

        public WindowMultiCashEksportPrzerwany(int typ)
        {
            InitializeComponent();
            string exportType = "";
            int i;
            // Only typ 1 gives BZWBK, and every other value falls to Multicash. The name appears
            // only in the texts of the first two layout branches.
            switch (typ)
            {
                case 1:
                    exportType = "BZWBK";
                    break;
                default:
                    exportType = "Multicash";
                    break;
            }

            // Joins the items with ", " and ends with ".". For example, ["NIP", "adres"] gives
            // "NIP, adres.", and an empty list adds only ".".
            for (i = 0; i < MainWindow.brakujaceDaneZleceniodawcy.Count; i++)
            {
                this.labelMultiCashEksportPrzerwany2.Content += MainWindow.brakujaceDaneZleceniodawcy[i];
                if (i != MainWindow.brakujaceDaneZleceniodawcy.Count - 1)
                    this.labelMultiCashEksportPrzerwany2.Content += ", ";
            }
            this.labelMultiCashEksportPrzerwany2.Content += ".";
            // Three cases on the counts: some but not all positions are faulty, all are faulty, or
            // none are. For example, 3 faulty of 10 takes this branch and shows "3 z 10".
            if (MainWindow.licznikBlednychKierowcow != 0 && MainWindow.licznikBlednychKierowcow != MainWindow.licznikPozycji)
            {
                // This layout is 30 wider than the all-faulty one, and the button moves right by
                // the same 30 (772 against 742) to fit the longer text.
                this.Width = 900 + 8;
                this.Height = 230 + 30;

                this.buttonlMultiCashEksportPrzerwany.Margin = new Thickness(772, 147 + 30, 0, 0);
                this.labelMultiCashEksportPrzerwany3.Content += "znajduje się przynajmniej jedna pozycja z niepełnymi danymi. Pełne dane niezbędne są do umiejscowienia pozycji w pliku " + exportType + ".";
                this.labelMultiCashEksportPrzerwany4.Content += MainWindow.licznikBlednychKierowcow.ToString() + " z " + MainWindow.licznikPozycji.ToString();
                this.checkBoxMultiCashEksportPrzerwany.Content = "Utwórz plik tekstowy z informacją na temat pozycji z brakującymi danymi oraz na temat brakujących danych pracodawcy";
            }
            else if (MainWindow.licznikBlednychKierowcow != 0 && MainWindow.licznikBlednychKierowcow == MainWindow.licznikPozycji)
            {
                // Equal, nonzero counts mean no position has full data.
                this.Width = 870 + 8;
                this.Height = 230 + 30;

                this.buttonlMultiCashEksportPrzerwany.Margin = new Thickness(742, 147 + 30, 0, 0);
                this.labelMultiCashEksportPrzerwany3.Content += "nie znajduje się ani jedna pozycja z pełnymi danymi. Pełne dane niezbędne są do umiejscowienia pozycji w pliku " + exportType + ".";
                this.labelMultiCashEksportPrzerwany4.Content += MainWindow.licznikBlednychKierowcow.ToString() + " z " + MainWindow.licznikPozycji.ToString();
                this.checkBoxMultiCashEksportPrzerwany.Content = "Utwórz plik tekstowy z informacją na temat pozycji z brakującymi danymi oraz na temat brakujących danych pracodawcy";
            }
            else if (MainWindow.licznikBlednychKierowcow == 0)
            {
                // With no faulty positions only the client-data text remains, so the counts and
                // the checkbox are hidden, and the window and button shrink to fit.
                this.labelMultiCashEksportPrzerwany3.Visibility = System.Windows.Visibility.Hidden;
                this.labelMultiCashEksportPrzerwany4.Visibility = System.Windows.Visibility.Hidden;
                this.checkBoxMultiCashEksportPrzerwany.Visibility = System.Windows.Visibility.Hidden;

                this.Width = 870 + 8;
                this.Height = 130 + 20;

                this.buttonlMultiCashEksportPrzerwany.Margin = new Thickness(742, 67, 0, 0);
            }
        }

        private void buttonlMultiCashEksportPrzerwany_Click(object sender, RoutedEventArgs e)
        {
            // Static, so the choice survives the window. A null or unchecked box counts as false.
            if (this.checkBoxMultiCashEksportPrzerwany.IsChecked == true)
                znacznikMultiCashEksportPrzerwany = true;
            else
                znacznikMultiCashEksportPrzerwany = false;


            this.Close();
        }

    }
}
