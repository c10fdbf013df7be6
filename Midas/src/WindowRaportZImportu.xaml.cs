/*
 * Shows an import summary that lists each driver with the saved period and a check result, and
 * adds a note when some data was not saved because of space limits. The reports button is enabled
 * only when the AutomatRaporty setting is above zero. Closing through that button sets
 * utworzRaporty, so the caller can see which choice was made.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowRaportZImportu : Window
    {
        string raport;
        public bool utworzRaporty = false;

        public WindowRaportZImportu()
        {
            InitializeComponent();
        }

        public WindowRaportZImportu(List<Pobrano> lista, int wskaznik, bool brakMiejsca)
        {
            InitializeComponent();

            raport = "Zapisano dane dla nastepujących kierowców: \n";

            // Each entry adds a dash line with the driver, a line with start and stop as short
            // dates, then the KontrolaImportu text and a blank line.
            for (int i = 0; i < lista.Count; i++)
            {
                raport += " - " + lista[i].kierowca + " \n";
                raport += "   dla okresu od " + lista[i].start.ToShortDateString() + " do " + lista[i].stop.ToShortDateString() + " \n";
                raport += Pomocnicze.KontrolaImportu(lista[i].k, lista[i].stop);
                raport += "\n";
            }
            if (brakMiejsca)
            {
                raport += "Część danych nie została zapisana ze względu na limity \n Twojej wersji programu";
            }

            this.txtSciagnieci.Text = raport;

            if (Properties.Settings.Default.AutomatRaporty > 0)
            {
                this.btnReports.IsEnabled = true;
            }
            else
            {
                this.btnReports.IsEnabled = false;
            }
        }

        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnReports_Click(object sender, RoutedEventArgs e)
        {
            utworzRaporty = true;
            this.Close();
        }
    }
}
