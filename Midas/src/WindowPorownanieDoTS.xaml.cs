/*
 * Shows one driver's time summary for a date range in a window. The constructor loads the driver
 * list, selects the driver whose ID was passed in and fills the labels straight away. The compute
 * button reads the date pickers and the combo again, then recalculates. Przelicz loads that
 * driver's days between start and stop and builds a Podsumowanie from them. It writes minute
 * totals into the labels, mostly as a total, a compensated part and their difference. start, stop
 * and ActiveId are shared state that both paths set before calling Przelicz.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowPorownanieDoTS.xaml
    /// </summary>
    public partial class WindowPorownanieDoTS : Window
    {
        public DateTime start;
        public DateTime stop;
        private SqlCeConnection connection;
        private CultureInfo culture;
        private List<Kierowca> pracownicy;
        private List<string> nazwiska;
        /// <summary>
        /// ID of the driver whose days Przelicz loads. It starts as the constructor argument and is
        /// later taken from the combo selection.
        /// </summary>
        private int ActiveId;

        public WindowPorownanieDoTS(DateTime sZ, DateTime stZ, SqlCeConnection con, CultureInfo ci, int driverID)
        {
            InitializeComponent();
            start = sZ;
            stop = stZ;
            // The pickers start at the range passed in, so the first calculation and the shown
            // dates agree.
            dtpDo.SelectedDate = stop;
            dtpOd.SelectedDate = start;
            connection = con;
            culture = ci;
            // The driver list is read only here. Combo indexes are used as indexes into this list,
            // so its order must not change while the window is open.
            pracownicy = Comms.WczytajKierowcow(1, 0, connection);
            nazwiska = Pomocnicze.ListaNazwiskKierowcow(pracownicy);
            cmbPracownicy.ItemsSource = nazwiska;
            ActiveId = driverID;
            // The combo shows names built from pracownicy, so a combo index is used as an index
            // into pracownicy. If no driver matches driverID, SelectedIndex stays -1 and Przelicz
            // shows nothing.
            for (int a = 0; a < pracownicy.Count; a++)
            {
                if (pracownicy[a].ID == ActiveId)
                {
                    cmbPracownicy.SelectedIndex = a;
                    break;
                }
            }

            // Fills the labels as soon as the window opens.
            Przelicz();
        }



        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            // The fields are left unchanged unless both dates and a driver are chosen.
            if (!dtpDo.SelectedDate.HasValue || !dtpOd.SelectedDate.HasValue || cmbPracownicy.SelectedIndex < 0)
                return;
            stop = dtpDo.SelectedDate.Value;
            start = dtpOd.SelectedDate.Value;
            // Setting ActiveId from the same index that Przelicz uses for pracownicy keeps the
            // loaded days and the driver object pointing at the same person.
            ActiveId = pracownicy[cmbPracownicy.SelectedIndex].ID;
            Przelicz();
        }

        private void Przelicz()
        {
            if (cmbPracownicy.SelectedIndex < 0)
                return;
            ListaDni dni = Comms.WczytajDni(start, stop, 0, ActiveId, connection, false, culture);
            Podsumowanie podsum = new Podsumowanie();
            // The summary gets both the loaded days and the selected driver record, plus
            // DateTime.MinValue as a fixed fourth argument.
            podsum = podsum.GenerujPodsumowanieCalosciowe(start, stop, dni, DateTime.MinValue, pracownicy[cmbPracownicy.SelectedIndex], connection, culture);

            // The six sick-leave fields are summed and shown as a plain number, without going
            // through Minuty2Time like the other labels.
            lblChorobowe.Content = podsum.chorobowe100 + podsum.chorobowe80 + podsum.chorobowe70 + podsum.chorobowe100ZUS + podsum.chorobowe80ZUS + podsum.chorobowe70ZUS;
            lblD100Odebrano.Content = Pomocnicze.Minuty2Time(podsum.rekompensataDyzur100);
            // The remaining part is the total minus the compensated part. For example, dyzur100 =
            // 600 and rekompensataDyzur100 = 120 shows 480 minutes.
            lblD100Rozliczenie.Content = Pomocnicze.Minuty2Time(podsum.dyzur100 - podsum.rekompensataDyzur100);
            lblD100Suma.Content = Pomocnicze.Minuty2Time(podsum.dyzur100);

            lblD50Odebrano.Content = Pomocnicze.Minuty2Time(podsum.rekompensataDyzur50);
            lblD50Rozliczenie.Content = Pomocnicze.Minuty2Time(podsum.dyzur50 - podsum.rekompensataDyzur50);
            lblD50Suma.Content = Pomocnicze.Minuty2Time(podsum.dyzur50); ;

            lblN100Odebrano.Content = Pomocnicze.Minuty2Time(podsum.rekompensataNadgodziny100);
            lblN100Rozliczenie.Content = Pomocnicze.Minuty2Time(podsum.nadgodziny100 - podsum.rekompensataNadgodziny100);
            lblN100Suma.Content = Pomocnicze.Minuty2Time(podsum.nadgodziny100);

            lblN50Odebrane.Content = Pomocnicze.Minuty2Time(podsum.rekompensataNadgodziny50);
            lblN50Rozliczenie.Content = Pomocnicze.Minuty2Time(podsum.nadgodziny50 - podsum.rekompensataNadgodziny50);
            lblN50Suma.Content = Pomocnicze.Minuty2Time(podsum.nadgodziny50);

            lblNieobecnosc.Content = Pomocnicze.Minuty2Time(podsum.nieobecnoscNieusprawiedliwiona + podsum.nieobecnoscUsprawiedliwiona + podsum.nieobecnoscUsprawiedliwionaBezplatna);
            // The compensated column here is always zero. The total shows godzinyNiS with
            // godzinyNiSWszystkie in brackets.
            lblNiSOdebrano.Content = Pomocnicze.Minuty2Time(0);
            lblNiSSuma.Content = Pomocnicze.Minuty2Time(podsum.godzinyNiS) + "(" + Pomocnicze.Minuty2Time(podsum.godzinyNiSWszystkie) + ")";
            lblNiSRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.godzinyNiS);
            lblNocneRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.nocne);
            lblNocneSuma.Content = Pomocnicze.Minuty2Time(podsum.nocne);
            // The compensated part is the norm minus its corrected value. For example, 10000 and
            // 9520 give 480 minutes.
            lblNormaOdebrano.Content = Pomocnicze.Minuty2Time(podsum.norma - podsum.normaSkorygowana);
            lblNormaRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.normaSkorygowana);
            lblNormaSuma.Content = Pomocnicze.Minuty2Time(podsum.norma);
            // With nothing compensated, the remaining and total columns both show
            // godzinySrednioOkresowe.
            lblNSTOdebrano.Content = Pomocnicze.Minuty2Time(0);
            lblNSTRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.godzinySrednioOkresowe);
            lblNSTSuma.Content = Pomocnicze.Minuty2Time(podsum.godzinySrednioOkresowe);
            lblPracaRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.pracaRealna);
            lblPracaSuma.Content = Pomocnicze.Minuty2Time(podsum.pracaRealna);
            lblPrzestojOdbior.Content = Pomocnicze.Minuty2Time(podsum.przestojPoczatkowy - podsum.Przestoj);
            lblPrzestojRozliczenie.Content = Pomocnicze.Minuty2Time(podsum.Przestoj);
            // The total adds urlopOkolicznosciowy to przestojPoczatkowy, while the collected
            // column uses przestojPoczatkowy alone, so the three columns need not sum.
            lblPrzestojSuma.Content = Pomocnicze.Minuty2Time(podsum.przestojPoczatkowy + podsum.urlopOkolicznosciowy);
            lblUrlop.Content = Pomocnicze.Minuty2Time(podsum.urlopWypoczynkowy);
            
        }

        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {
            // Closing copies the picker dates into the public start and stop fields; an empty
            // picker keeps the previous value.
            stop = dtpDo.SelectedDate ?? stop;
            start = dtpOd.SelectedDate ?? start;
            Close();
        }
    }
}
