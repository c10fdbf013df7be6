/*
 * Shows a wage forecast for one driver. The window picks a driver, a one-month period and one of
 * three forecast modes, asks the shared ModulPlacowy to build predicted data and compute pay from
 * it, then copies the results into labels. The period, active driver and predicted data live on
 * the module itself, so the date picker and driver combo write there and the calculation reads
 * from there. A calculation runs once when the window opens and again on each click of the
 * calculate button; changing the date or driver alone does not recompute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPredyktor.xaml
    /// </summary>
    public partial class WindowPredyktor : Window
    {
        /// <summary>
        /// Module shared with the caller; this window reassigns its poczatek, koniec,
        /// kierowcaAktywny and aktywne, so those changes stay on the module after the window
        /// closes.
        /// </summary>
        ModulPlacowy modul;

        /// <summary>
        /// Display names in the same order as modul.listaKierowcow, so a combo index maps straight
        /// to a driver.
        /// </summary>
        List<string> listaNazwisk;

        public WindowPredyktor(ModulPlacowy mp)
        {
            InitializeComponent();
            modul = mp;
            cmbTyp.ItemsSource = null;
            cmbTyp.ItemsSource = new List<string> { "3 miesiące", "12 miesięcy", "odpowiadające m-ce" };
            cmbTyp.SelectedIndex = 0;
            dtpOd.SelectedDate = mp.poczatek;
            dtpDo.SelectedDate = mp.koniec;
            // The end date is always derived from the start date in dtpOd_SelectedDateChanged, so
            // the user cannot edit it.
            dtpDo.IsEnabled = false;
            listaNazwisk = Nazwiska();
            cmbKierowca.ItemsSource = listaNazwisk;
            // Selecting the active driver relies on the index from GetIndexKierowcyByID matching
            // positions in listaNazwisk.
            cmbKierowca.SelectedIndex = mp.GetIndexKierowcyByID(mp.kierowcaAktywny.ID);
            // The handler ignores its sender and arguments, so calling it with nulls computes the
            // first forecast while the window is being built.
            btnOblicz_Click(null, null);
        }

        #region Funkcje pomocnicze

        //----------------
        List<string> Nazwiska()
        {
            List<string> lstNazwisk = new List<string>();
            for (int i = 0; i < modul.listaKierowcow.Count; i++)
            {
                // Entries read surname, a space, then first name.
                lstNazwisk.Add(modul.listaKierowcow[i].nazwisko + " " + modul.listaKierowcow[i].imie);
            }
            return lstNazwisk;
        }
        //----------------
        #endregion

        #region Funkcje zasadnicze odwołujące się do modułu placowego nadrzędnego

        //----------------
        // KONIEC PROGRAMU
        private void btnEnd_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        //----------------
        // PRZELICZ PLACĘ
        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {
            // The combo lists 3 months first and 12 months second; Predyktor takes 1 for three
            // months, 0 for the last year and 2 for the corresponding months.
            int typ = cmbTyp.SelectedIndex == 0 ? 1 : cmbTyp.SelectedIndex == 1 ? 0 : 2;
            // Predicted data for the active driver and start date is stored on the module as
            // aktywne and then passed to ObliczPlace; the table rows below are read only after
            // that call.
            modul.aktywne = Pomocnicze.Predyktor(modul.kierowcaAktywny, modul.poczatek, typ);
            modul.ObliczPlace(modul.aktywne);
            // Only the first row of each table is shown; if either table has no rows, Rows[0]
            // throws.
            DataRow r = modul.ewidencja.Tables["Placenie"].Rows[0];
            DataRow rp = modul.ewidencja.Tables["Pasek"].Rows[0];
            lblPWNStawka.Content = r["PracaH"];
            lblPWNKwota.Content = Pomocnicze.ObjectToPLN(r["PracaWNormieSuma"]);
            lblPWNCzas.Content = r["PracaWNormie"];
            // Time labels show two values joined by a slash, e.g. N50Wszystkie 10 and Nadgodziny50
            // 4 display as 10/4.
            lblN50Czas.Content = r["N50Wszystkie"].ToString() + "/" + r["Nadgodziny50"].ToString();
            lblN100Czas.Content = r["N100Wszystkie"].ToString() + "/" + r["Nadgodziny100"].ToString();
            // The two columns TotalN100 and N100JakoPraca are added before formatting, e.g. 200
            // and 50 display as the PLN form of 250.
            lblN100Kwota.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(r["TotalN100"]) + Pomocnicze.ObjectToDouble(r["N100JakoPraca"]));
            lblN50Kwota.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(r["TotalN50"]) + Pomocnicze.ObjectToDouble(r["N50JakoPraca"]));
            lblN50Stawka.Content = r["PracaH"].ToString() + "/" + r["Nadgodziny50H"].ToString();
            lblN100Stawka.Content = r["PracaH"].ToString() + "/" + r["Nadgodziny100H"].ToString();
            // Same sum pattern, but formatted with ObjectToLDouble and a literal zł suffix instead
            // of the PLN helpers.
            lblSTKwota.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(r["TotalSredniotyg"])) + " zł";
            lblNSCzas.Content = (r["NSredniotygodnioweWszystkie"].ToString() + "/" + r["NadgodzinySredniookresowe"].ToString());
            lblNSStawka.Content = (r["PracaH"].ToString() + "/" + r["PracaNiSPerH"].ToString());
            lblSTCzas.Content = r["NSredniotygodnioweJakoPraca"] + "/" + r["NSredniotygodnioweWszystkie"];
            lblSTStawka.Content = r["PracaH"].ToString() + "/" + r["NadgodzinySredniookresoweH"].ToString();
            lblD100Stawka.Content = r["Dyzur100H"];
            lblD50Stawka.Content = r["Dyzur50H"];
            lblD100Czas.Content = r["Dyzur100"];
            lblD50Czas.Content = r["Dyzur50"];
            
            lblNSCzas.Content = r["PracaNiS"];
            lblNSStawka.Content = r["PracaNiSPerH"];
            lblUWCzas.Content = r["UrlopWypoczynkowy"];
            lblNCzas.Content = r["PracaNocna"];
            lblNStawka.Content = Pomocnicze.ObjectToLDouble(r["PracaNocnaH"]);
            lblPCzas.Content = r["Przestoj"];
            lblPStawka.Content = Pomocnicze.ObjectToLDouble(r["PrzestojPerH"]);
            lblUWStawka.Content = Pomocnicze.ObjectToLDouble(r["UrlopWypoczynkowyH"]);
            lblNKwota.Content = Pomocnicze.ObjectToPLN(r["TotalPrNocna"]);
            lblPKwota.Content = Pomocnicze.ObjectToPLN(r["TotalPrzestoj"]);
            lblD50Kwota.Content = Pomocnicze.ObjectToPLN(r["TotalD50"]);
            lblD100Kwota.Content = Pomocnicze.ObjectToPLN(r["TotalD100"]);
            lblNSKwota.Content = Pomocnicze.ObjectToPLN(r["TotalNiS"]);
            lblUWKwota.Content = Pomocnicze.ObjectToPLN(r["TotalUrlopWyp"]);

            // The gross total and other allowances come from the Pasek row, not from Placenie.
            lblOstatecznie.Content = Pomocnicze.ObjectToPLN(rp["Brutto"]);
            lblDKwota.Content = Pomocnicze.ObjectToPLN(rp["InneDodatki"]);
        }
        //----------------
        // DATA POCZĄTKOWA
        private void dtpOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedDate.Value throws if the picker has been cleared, because the date is then
            // null.
            DateTime dt = dtpOd.SelectedDate.Value;
            modul.poczatek = dt;
            // The period ends the day before the same date next month: 1 March gives 31 March, 15
            // January gives 14 February.
            dt = dt.AddMonths(1).AddDays(-1);
            dtpDo.SelectedDate = dt;
            // Only the module's period changes here; the forecast is not recalculated until the
            // calculate button is clicked.
            modul.koniec = dt;
        }
        //----------------
        // KIEROWCA
        private void cmbKierowca_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would be out of range for
            // listaKierowcow.
            if (cmbKierowca.SelectedIndex > -1)
            {
                modul.kierowcaAktywny = modul.listaKierowcow[cmbKierowca.SelectedIndex];
            }
        }
        //----------------
        #endregion
    }
}
