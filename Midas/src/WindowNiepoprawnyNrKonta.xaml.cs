/*
 * Warns about an invalid account number, building its text from MainWindow's suffix string and
 * error list. Its button saves the checkbox state both to a static flag and to the
 * OstrzezenieNrKonta setting.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowNiepoprawnyNrKonta.xaml
    /// </summary>
    public partial class WindowNiepoprawnyNrKonta : Window
    {
        public static bool znacznikNiepoprawnyNrKonta;

        public WindowNiepoprawnyNrKonta()
        {
            InitializeComponent();
            // Only these two exact suffixes adjust the width; any other value keeps the XAML
            // width.
            switch (MainWindow.niepoprawnyNrKontaDodatek)
            {
                case "pracownika.":
                    {
                        this.Width = 453 + 14;
                        break;
                    }
                case "pracodawcy.":
                    {
                        this.Width = 455 + 14;
                        break;
                    }
            }

            this.labelNiepoprawnyNrKonta1.Content += MainWindow.niepoprawnyNrKontaDodatek;
            // Items are separated by ", " and closed with ".", so ["a", "b"] gives "a, b." and an
            // empty list adds only ".".
            for (int i = 0; i < MainWindow.niepoprawnyNrKontaBledy.Count; i++)
            {
                this.labelNiepoprawnyNrKonta2.Content += MainWindow.niepoprawnyNrKontaBledy[i];
                if (i != MainWindow.niepoprawnyNrKontaBledy.Count - 1)
                    this.labelNiepoprawnyNrKonta2.Content += ", ";
            }
            this.labelNiepoprawnyNrKonta2.Content += ".";
        }

        private void buttonNiepoprawnyNrKonta_Click(object sender, RoutedEventArgs e)
        {
            if (this.checkBoxNiepoprawnyNrKonta.IsChecked == true)
                znacznikNiepoprawnyNrKonta = true;
            else
                znacznikNiepoprawnyNrKonta = false;

            // The setting receives the checkbox state through Pomocnicze.CheckBoxToInt, so the
            // flag and the setting are written from the same click.
            Properties.Settings.Default.OstrzezenieNrKonta = Pomocnicze.CheckBoxToInt(this.checkBoxNiepoprawnyNrKonta);

            this.Close();
        }
    }
}
