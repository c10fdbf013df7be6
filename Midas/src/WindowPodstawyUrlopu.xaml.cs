/*
 * Shows one driver's holiday-pay basis as of a chosen date, as totals plus a grid. Platnosci
 * fetches the list of PodstawyUrlopowe for the date picker's date. Raport2 renders that list. The
 * list is kept in wynagrodzenia, and both report buttons reuse it together with now. The
 * recalculate button refreshes the list, the grid and now for a new date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Globalization;
using System.Windows.Controls;


namespace Midas
{
    public partial class WindowPodstawyUrlopu : System.Windows.Window
    {
        /// <summary>
        /// Replaced by the constructor's Firma argument, so this initial instance is not what the
        /// reports receive.
        /// </summary>
        Firma firma = new Firma();
        Kierowca kierowca;
        SqlCeConnection connection;

        List<PodstawyUrlopowe> wynagrodzenia = new List<PodstawyUrlopowe>();

        System.Globalization.CultureInfo ci;
        private DateTime now;

        public WindowPodstawyUrlopu(Kierowca k, DateTime n, SqlCeConnection con, CultureInfo info, Firma f)
        {
            InitializeComponent();
            kierowca = k;
            firma = f;
            connection = con;
            ci = info;
            this.Title = Title + " - " + k.imie + " " + k.nazwisko;
            now = n;
            // Must run before Platnosci, which reads and casts dtpData.SelectedDate and would
            // throw on an empty picker.
            dtpData.SelectedDate = n;

            wynagrodzenia = Platnosci();

            Raport2();



        }

        public List<PodstawyUrlopowe> Platnosci()
        {
            List<PodstawyUrlopowe> tmp = Pomocnicze.UstawZmienneWskaznikiUrlopowe(kierowca, (DateTime)dtpData.SelectedDate);
            return tmp;
        }


        public void Raport2()
        {
            DSEwidencja.PodstawyUrlopowDataTable zestawienie = Reports.DaneDoRaportuUrlopowego(wynagrodzenia);

            // Sums the amounts and the hour norms across all entries to get the total basis and
            // the total norm.
            double suma = 0;
            double norma = 0;
            for (int i = 0; i < wynagrodzenia.Count; i++)
            {
                suma = suma + wynagrodzenia[i].suma;
                norma = norma + wynagrodzenia[i].norma;
            }
            txtPodstawa.Text = Pomocnicze.ObjectToLDouble(suma);
            // The daily rate is suma / norma in double arithmetic, so a zero norm yields Infinity
            // or NaN instead of an exception. For example, 9000 / 504 gives about 17.86.
            txtPodstawaDay.Text = Pomocnicze.ObjectToLDouble(suma / norma);
            txtNorma.Text = Pomocnicze.ObjectToInt(norma).ToString();

            dgPlatnosci.ItemsSource = zestawienie;
            dgPlatnosci.Items.Refresh();

            // Grid column 2 is hidden when this setting equals 1 and shown for any other value.
            if (Midas.Properties.Settings.Default.SredniookrWPodstawieZSUW == 1)
            {
                dgPlatnosci.Columns[2].Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                dgPlatnosci.Columns[2].Visibility = System.Windows.Visibility.Visible;
            }
        }


        private void btnPrzelicz_Click(object sender, RoutedEventArgs e)
        {
            if (!dtpData.SelectedDate.HasValue)
            {
                return;
            }
            // now changes only after a date is confirmed, so both reports use the last
            // recalculated date.
            now = (DateTime)dtpData.SelectedDate;
            wynagrodzenia = Platnosci();
            if (wynagrodzenia.Count >= 0)
            {
                Raport2();
            }
        }


        private void btnRaport_Click(object sender, RoutedEventArgs e)
        {
            // Nothing opens while the list is empty.
            if (wynagrodzenia.Count > 0)
            {
                ReportPodstawaUrlopowego raport = Reports.GenerujReportPodstawaUrlopowego(kierowca, firma, wynagrodzenia, now);
                WindowReportViewer wReportViewer = new WindowReportViewer(raport);
                wReportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                wReportViewer.Owner = this;
                wReportViewer.ShowDialog();
                this.Focus();
            }
        }

        private void btnRaport2_Click(object sender, RoutedEventArgs e)
        {
            if (wynagrodzenia.Count > 0)
            {
                List<Kierowca> listakier = new List<Kierowca>();
                listakier.Add(kierowca);
                // The detail report covers three months up to the day before now. For example, a
                // now of 15 May gives 15 Feb to 14 May.
                ReportZbiorczeSzczegoly raport = Reports.GenerujReportZbiorczeSzczegoly(listakier, now.AddMonths(-3), now.AddDays(-1), new Firma(), (int)RodzajRaportu.Normalny, (int)ModelWyswietlania.Normalny, (int)KierunekRaportu.Pionowy, connection, ci);
                // The parameters are set before the viewer is created, so the first render uses
                // them.
                raport.ReportParameters["IsDemo"].Value = false;
                raport.ReportParameters["PodstUrlopowe"].Value = 1;
                WindowReportViewer wReportViewer = new WindowReportViewer(raport);
                wReportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                wReportViewer.Owner = this;
                wReportViewer.ShowDialog();
                this.Focus();
            }
        }
    }
}
