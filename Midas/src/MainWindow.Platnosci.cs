/*
 * Handles the payments panel of the main window. It totals settlement entries for the active
 * driver over a chosen date range into per-category and overall amounts, fills the payment text
 * boxes from pay data held by modulPlacowy, and writes payments to the SqlCe database in Baza. The
 * ribbon toggles for a new or modified payment share one flow: pressing one discards pending edits
 * and unlocks the boxes, and releasing it asks whether to save. Saving a new payment first inserts
 * the main row to get its ID, stores the dependent records under that ID, and then reloads the
 * payments.
 */
namespace Midas
{
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Microsoft.Windows.Controls.Ribbon;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Recomputes the settlement panel from the two date pickers and the settlement-kind combo.
        /// Both SelectedDate values are read with .Value, so both pickers must hold a date or an
        /// InvalidOperationException is thrown; chbPRsumarycznie_Checked checks this before
        /// calling.
        /// </summary>
        private void RozliczRyczaltyPanel()
        {
            #region zmienne
            DateTime start;
            DateTime stop;
            int rodzaj;
            List<RozliczenieRyczaltu> ryczalty;
            double totalNadWorkday = 0;
            double totalDoplWorkday = 0;
            double totalDyzurowWorkday = 0;
            double totalDoplDyzurowWorkday = 0;
            double totalNocnychWorkday = 0;
            double totalDoplNocnychWorkday = 0;
            double totalNadISWorkday = 0;
            double totalDoplISWorkday = 0;
            double totalNadPTWWorkday = 0;
            double totalDoplPTWWorkday = 0;
            double totalNadSTWorkday = 0;
            double totalDoplSTWorkday = 0;
            double total = 0;
            #endregion

            start = dtpPROd.SelectedDate.Value;
            stop = dtpPRDo.SelectedDate.Value;
            // The combo's SelectedIndex is passed on as the settlement kind, so the combo's item
            // order decides which kind is requested.
            rodzaj = cmbPRRozliczenie.SelectedIndex;

            ryczalty = ZbiorczyRaportDoplat2(modulPlacowy.kierowcaAktywny, start, stop, rodzaj, 1);

            #region sumowanie zmiennych
            // Each entry carries paired fields per category: an n-prefixed amount and a d-prefixed
            // amount. They are summed separately so each category can show both totals and their
            // difference.
            for (int i = 0; i < ryczalty.Count; i++)
            {
                totalNadWorkday += ryczalty[i].nNadgodziny;
                totalNadISWorkday += ryczalty[i].nNIS;
                totalNocnychWorkday += ryczalty[i].nNocne;
                totalNadPTWWorkday += ryczalty[i].nPTW;
                totalNadSTWorkday += ryczalty[i].nST;
                totalDyzurowWorkday += ryczalty[i].nDyzur;
                totalDoplWorkday += ryczalty[i].dNadgodziny;
                totalDoplISWorkday += ryczalty[i].dNIS;
                totalDoplNocnychWorkday += ryczalty[i].dNocne;
                totalDoplPTWWorkday += ryczalty[i].dPTW;
                totalDoplSTWorkday += ryczalty[i].dST;
                totalDoplDyzurowWorkday += ryczalty[i].dDyzur;
            }

            lblPRDDyzury.Content = Pomocnicze.PLN(totalDoplDyzurowWorkday);
            lblPRNDyzury.Content = Pomocnicze.PLN(totalDyzurowWorkday);
            lblPRDNadgodziny.Content = Pomocnicze.PLN(totalDoplWorkday);
            lblPRNNadgodziny.Content = Pomocnicze.PLN(totalNadWorkday);
            lblPRDNiS.Content = Pomocnicze.PLN(totalDoplISWorkday);
            lblPRNNiS.Content = Pomocnicze.PLN(totalNadISWorkday);
            lblPRDNocna.Content = Pomocnicze.PLN(totalDoplNocnychWorkday);
            lblPRNNocna.Content = Pomocnicze.PLN(totalNocnychWorkday);
            lblPRDPTW.Content = Pomocnicze.PLN(totalDoplPTWWorkday);
            lblPRNPTW.Content = Pomocnicze.PLN(totalNadPTWWorkday);
            lblPRDST.Content = Pomocnicze.PLN(totalDoplSTWorkday);
            lblPRNST.Content = Pomocnicze.PLN(totalNadSTWorkday);

            // IsChecked is a nullable bool, so an indeterminate checkbox takes the per-category
            // branch just as an unchecked one does.
            if (chbPRsumarycznie.IsChecked == true)
            {
                lblPRDoplataTotal.Content = Pomocnicze.PLN(totalDoplDyzurowWorkday + totalDoplWorkday + totalDoplNocnychWorkday + totalDoplISWorkday + totalDoplSTWorkday + totalDoplPTWWorkday);
                lblPRNadplataTotal.Content = Pomocnicze.PLN(totalDyzurowWorkday + totalNadWorkday + totalNadISWorkday + totalNadPTWWorkday + totalNadSTWorkday + totalNocnychWorkday);
                // In summed mode all d totals are netted against all n totals at once. For
                // example, d totals of 300 and 50 against n totals of 100 and 120 give 350 - 220 =
                // 130. A surplus in one category therefore offsets a shortfall in another.
                total = totalDoplDyzurowWorkday + totalDoplWorkday + totalDoplNocnychWorkday + totalDoplISWorkday + totalDoplSTWorkday +
                         totalDoplPTWWorkday - (totalDyzurowWorkday + totalNadWorkday + totalNadISWorkday + totalNadPTWWorkday + totalNadSTWorkday + totalNocnychWorkday);
                // A negative net is shown as zero rather than as a negative amount.
                if (total < 0)
                    total = 0;

                // Per-category result labels show "--" in summed mode so they are not mistaken for
                // parts of the overall figure.
                lblPRTotalNadgodziny.Content = "--";
                lblPRTotalDyzury.Content = "--";
                lblPRTotalNocna.Content = "--";
                lblPRTotalPTW.Content = "--";
                lblPRTotalNiS.Content = "--";
                lblPRTotalST.Content = "--";
                lblPRRazem.Content = Pomocnicze.PLN(total);
            }
            else
            {
                // In per-category mode each difference is clamped at zero before summing. With the
                // same numbers as above, 300 - 100 = 200 and 50 - 120 clamps to 0, so Razem shows
                // 200 rather than 130.
                lblPRDoplataTotal.Content = "--";
                lblPRNadplataTotal.Content = "--";
                double doplNadg = Math.Max(totalDoplWorkday - totalNadWorkday, 0);
                double doplDyzur = Math.Max(totalDoplDyzurowWorkday - totalDyzurowWorkday, 0);
                double doplNocne = Math.Max(totalDoplNocnychWorkday - totalNocnychWorkday, 0);
                double doplNiS = Math.Max(totalDoplISWorkday - totalNadISWorkday, 0);
                double doplPTW = Math.Max(totalDoplPTWWorkday - totalNadPTWWorkday, 0);
                double doplST = Math.Max(totalDoplSTWorkday - totalNadSTWorkday, 0);

                lblPRTotalNadgodziny.Content = Pomocnicze.PLN(doplNadg);
                lblPRTotalDyzury.Content = Pomocnicze.PLN(doplDyzur);
                lblPRTotalNocna.Content = Pomocnicze.PLN(doplNocne);
                lblPRTotalPTW.Content = Pomocnicze.PLN(doplPTW);
                lblPRTotalNiS.Content = Pomocnicze.PLN(doplNiS);
                lblPRTotalST.Content = Pomocnicze.PLN(doplST);
                lblPRRazem.Content = Pomocnicze.PLN(doplDyzur + doplNadg + doplNiS + doplNocne + doplPTW + doplST);
            }
            #endregion

            // The list is handed to RaportFullRozliczenieDataSet, and the grid then binds to the
            // RozliczenieRyczaltow table in ewidencja. The grid shows that table's rows, not the
            // list directly.
            RaportFullRozliczenieDataSet(ryczalty);
            // Clearing ItemsSource first makes the grid reload even when DefaultView returns the
            // same view instance as before.
            dgPRRozliczenie.ItemsSource = null;
            dgPRRozliczenie.ItemsSource = ewidencja.Tables["RozliczenieRyczaltow"].DefaultView;
        }
        /// <summary>
        /// Refreshes the panel when the summary checkbox is checked. It does nothing until both
        /// dates and a settlement kind are chosen, which keeps the .Value reads in
        /// RozliczRyczaltyPanel from throwing.
        /// </summary>
        private void chbPRsumarycznie_Checked(object sender, RoutedEventArgs e)
        {
            if (dtpPRDo.SelectedDate != null)
                if (dtpPROd.SelectedDate != null && cmbPRRozliczenie.SelectedIndex != -1)
                {
                    RozliczRyczaltyPanel();
                } 
        }
        #region PLACOWY
        #region GUI
        /// <summary>
        /// Fills the payment boxes for the active period. Only when typUmowy is 0 is the pay
        /// recalculated through ObliczPlace first; for other contract types the boxes show whatever
        /// the pay objects already hold.
        /// </summary>
        private void UpdatePlatnosciNaSwieze()
        {
            if (modulPlacowy.pensjaSzczegoly.typUmowy == 0)
                modulPlacowy.ObliczPlace(modulPlacowy.aktywne);

            // Most values come from modulPlacowy.pasek.pensjaSzczegoly, while skladkiZUS, premia,
            // przestoj and zaChoroboweZUS come from modulPlacowy.pensjaSzczegoly, so both objects
            // must be current before this runs.
            txtPlatnoscChoroboweFP.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweFP.ToString();
            txtPlatnoscChoroboweZUS.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweZUS.ToString();
            txtPlatnoscDFunkcyjny.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny.ToString("0.00");
            txtPlatnoscDniNominalne.Text = modulPlacowy.pasek.pensjaSzczegoly.dniNominalne.ToString();
            txtPlatnoscDStazowy.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekStazowy.ToString("0.00");
            // The payment date always starts as the current moment, whatever period is shown.
            dtpPlatnosciData.SelectedDate = DateTime.Now;
            txtPlatnosciStartOkresu.Text = modulPlacowy.aktywne.start.ToShortDateString();
            txtPlatnosciStopOkresu.Text = modulPlacowy.aktywne.stop.ToShortDateString();
            double doplaty = 0;
            doplaty += modulPlacowy.pasek.dodatki;
            txtPlatnosciDodatki.Text = (Pomocnicze.Zaokraglij(doplaty)).ToString("0.00");
            txtPlatnosciSkladkaZUS.Text = modulPlacowy.pensjaSzczegoly.skladkiZUS.ToString("0.00");
            txtPlatnoscNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.pasek.pensjaSzczegoly.norma);
            txtPlatnoscPremia.Text = modulPlacowy.pensjaSzczegoly.premia.ToString("0.00");
            // This box shows placaZasadnicza and przestoj added together as a single figure.
            txtPlatnoscPZasadnicza.Text = (modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza + modulPlacowy.pensjaSzczegoly.przestoj).ToString("0.00");
            txtPlatnoscZaChorobowe.Text = (modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe + modulPlacowy.pensjaSzczegoly.zaChoroboweZUS).ToString("0.00");
            txtPlatnoscZaNadgodziny.Text = modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
            txtPlatnoscZaUrlopy.Text = modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy.ToString("0.00");
            // The minute counts are netted and then formatted. For example, 120 + 60 - 30 - 0
            // gives 150 minutes. Czas2Minuty turns the formatted text back into minutes when a
            // payment is modified.
            txtPlatnoscNadgodziny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100 + modulPlacowy.aktywne.nadgodziny50
                                                    - modulPlacowy.aktywne.rekompensataNadgodziny100 - modulPlacowy.aktywne.rekompensataNadgodziny50);
        }
        /// <summary>
        /// Returns the payments panel to view-only mode: both ribbon toggles released, the modify
        /// toggle and the yes/no group hidden, and every payment box read-only. It then reloads the
        /// payments grid.
        /// </summary>
        private void ResetPanelPlacowy()
        {
            rtbModifyPlatnosc.IsChecked = false;
            rtbNewPlatnosc.IsChecked = false;
            rtbModifyPlatnosc.Visibility = Visibility.Collapsed;
            rbgPlatnosciYesNo.Visibility = Visibility.Collapsed;
            txtPlatnoscChoroboweFP.IsReadOnly = true;
            txtPlatnoscChoroboweZUS.IsReadOnly = true;
            txtPlatnoscDFunkcyjny.IsReadOnly = true;
            txtPlatnoscDniNominalne.IsReadOnly = true;
            txtPlatnoscDStazowy.IsReadOnly = true;
            txtPlatnosciDodatki.IsReadOnly = true;
            txtPlatnosciSkladkaZUS.IsReadOnly = true;
            txtPlatnoscNadgodziny.IsReadOnly = true;
            txtPlatnoscNorma.IsReadOnly = true;
            txtPlatnoscPremia.IsReadOnly = true;
            txtPlatnoscPZasadnicza.IsReadOnly = true;
            txtPlatnoscZaChorobowe.IsReadOnly = true;
            txtPlatnoscZaNadgodziny.IsReadOnly = true;
            txtPlatnoscZaUrlopy.IsReadOnly = true;
            // The grid is reloaded for a window from 100 months before now to 2 months after now.
            SetPlatnosciDataGrid(DateTime.Now.AddMonths(-100), DateTime.Now.AddMonths(2), true);
        }
        #endregion
        #region OBSLUGIWACZE_DATAGRID_PLATNOSCI
        /// <summary>
        /// Acts only while wskaznik is set. It syncs the payment list with the dataset once and
        /// then clears the flag, so later cell moves do not repeat the sync until the flag is set
        /// again.
        /// </summary>
        private void dgPayments_CurrentCellChanged(object sender, EventArgs e)
        {
            if (wskaznik)
            {
                modulPlacowy.UpdateListaPlatnosciPoZmianieDataseta();
                wskaznik = false;
            }
        }
        #endregion
        #region OBSLUGIWACZE_RIBBON_PLATNOSCI
        /// <summary>
        /// Handles the toggle in both directions. Pressing it starts a new payment; releasing it
        /// ends editing, either saving through OnExportPlatnoscClicked (OK) or discarding (Cancel).
        /// </summary>
        private void OnNewPlatnoscClicked(object sender, EventArgs e)
        {            
            if (rtbNewPlatnosc.IsChecked.Value == true)
            {
                // Any pending edit is discarded first. The toggle is then re-checked so it stays
                // pressed whatever the discard handler did to the toggles.
                OnRejectPlatnoscChangesClicked(null, null);
                rtbNewPlatnosc.IsChecked = true;

                // The yes/no group is shown and every payment box is made writable for entry.
                rbgPlatnosciYesNo.Visibility = Visibility.Visible;
                txtPlatnoscChoroboweFP.IsReadOnly = false;
                txtPlatnoscChoroboweZUS.IsReadOnly = false;
                txtPlatnoscDFunkcyjny.IsReadOnly = false;
                txtPlatnoscDniNominalne.IsReadOnly = false;
                txtPlatnoscDStazowy.IsReadOnly = false;
                txtPlatnosciDodatki.IsReadOnly = false;
                txtPlatnosciSkladkaZUS.IsReadOnly = false;
                txtPlatnoscNadgodziny.IsReadOnly = false;
                txtPlatnoscNorma.IsReadOnly = false;
                txtPlatnoscPremia.IsReadOnly = false;
                txtPlatnoscPZasadnicza.IsReadOnly = false;
                txtPlatnoscZaChorobowe.IsReadOnly = false;
                txtPlatnoscZaNadgodziny.IsReadOnly = false;
                txtPlatnoscZaUrlopy.IsReadOnly = false;

            }
            else
            {
                // The dialog offers only OK and Cancel, so closing it any other way counts as not
                // OK and the changes are discarded.
                if (MessageBox.Show("Czy chcesz zapisać zmiany?", "Zapisanie nowej płatności", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    OnExportPlatnoscClicked(null,null);
                else
                    OnRejectPlatnoscChangesClicked(null,null);
            }
        }
        /// <summary>
        /// Mirrors OnNewPlatnoscClicked, except that confirming the save calls Modyfikuj, which
        /// rewrites the payment row currently selected in dgPlatnosci instead of inserting a new
        /// one.
        /// </summary>
        private void OnModifyPlatnoscClicked(object sender, EventArgs e)
        {
            if (rtbModifyPlatnosc.IsChecked.Value == true)
            {
                OnRejectPlatnoscChangesClicked(null, null);
                rtbModifyPlatnosc.IsChecked = true;

                rbgPlatnosciYesNo.Visibility = Visibility.Visible;
                txtPlatnoscChoroboweFP.IsReadOnly = false;
                txtPlatnoscChoroboweZUS.IsReadOnly = false;
                txtPlatnoscDFunkcyjny.IsReadOnly = false;
                txtPlatnoscDniNominalne.IsReadOnly = false;
                txtPlatnoscDStazowy.IsReadOnly = false;
                txtPlatnosciDodatki.IsReadOnly = false;
                txtPlatnosciSkladkaZUS.IsReadOnly = false;
                txtPlatnoscNadgodziny.IsReadOnly = false;
                txtPlatnoscNorma.IsReadOnly = false;
                txtPlatnoscPremia.IsReadOnly = false;
                txtPlatnoscPZasadnicza.IsReadOnly = false;
                txtPlatnoscZaChorobowe.IsReadOnly = false;
                txtPlatnoscZaNadgodziny.IsReadOnly = false;
                txtPlatnoscZaUrlopy.IsReadOnly = false;
            }
            else
            {
                // Confirming saves into the existing record; cancelling restores the panel through
                // the discard handler.
                if (MessageBox.Show("Czy chcesz zapisać zmiany?", "Zapisanie nowej płatności", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    Modyfikuj();
                else
                    OnRejectPlatnoscChangesClicked(null, null);
            }
        }
        #endregion
        #region BAZA_DANYCH
        /// <summary>
        /// Recomputes a driver's sick-day count and stores it both in PlaceKierowcy and in the
        /// in-memory driver list. Nothing happens when GetIndexKierowcyByID returns -1, meaning the
        /// ID is not in listaKierowcow.
        /// </summary>
        private void PrzeliczChoroboweKierowcy(int ID, int rok)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            SqlCeDataReader reader;
            if (modulPlacowy.GetIndexKierowcyByID(ID) != -1)
            {
                Kierowca k = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(ID)];
                // The stored count comes from IleDniChorobowychDo, counted up to
                // modulPlacowy.poczatek.
                int chorobowe = IleDniChorobowychDo(k, modulPlacowy.poczatek);
                int totalFP = 0;
                try
                {
                    zapytanie.Connection = Baza;
                    zapytanie.CommandText = "select * from Platnosci where DriverID=@driverID;";
                    zapytanie.Parameters.AddWithValue("@driverID", ID.ToString());
                    reader = zapytanie.ExecuteReader();
                    while (reader.Read())
                    {
                        DateTime data = DateTime.Parse(reader["DataStop"].ToString(), ci);
                        if (data.Year == rok)
                        {
                            totalFP = totalFP + Pomocnicze.ObjectToInt(reader["DniChoroboweFP"].ToString());
                            totalFP += Pomocnicze.ObjectToInt(reader["DniChoroboweZUS"].ToString());
                        }
                    }

                    // The same command object is reused, so its parameters must be cleared.
                    // Otherwise @driverID from the select would be added a second time.
                    zapytanie.Parameters.Clear();
                    zapytanie.CommandText = "update PlaceKierowcy set DniChorobowe = @dniChorobowe where DriverID = @driverID ;";
                    zapytanie.Parameters.AddWithValue("@dniChorobowe", chorobowe.ToString());
                    zapytanie.Parameters.AddWithValue("@driverID", ID);
                    zapytanie.ExecuteNonQuery();
                    // GetWskaznikiOgolne runs after the update, so it sees the new count.
                    GetWskaznikiOgolne();

                    // The in-memory value is set only after the database update returns. If an
                    // earlier step throws, ileMaDniChorobowych keeps its old value.
                    modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(ID)].danePlacowe.ileMaDniChorobowych = chorobowe;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Rebuilds a payment from the editable boxes and overwrites the database record of the row
        /// selected in dgPlatnosci. A row must be selected, because the cast and the Row access
        /// happen before the try block.
        /// </summary>
        private void Modyfikuj()
        {
            Platnosci p = new Platnosci();
            p.data = dtpPlatnosciData.SelectedDate.Value;
            // Day counts are parsed as doubles and then truncated by the int cast, so "3.7" is
            // stored as 3.
            p.choroboweFP = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweFP.Text);
            p.choroboweZUS = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweZUS.Text);
            p.dniNominalne = (int)Pomocnicze.ObjectToDouble(txtPlatnoscDniNominalne.Text);
            p.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(txtPlatnoscDFunkcyjny.Text);
            p.dodatekStazowy = Pomocnicze.ObjectToDouble(txtPlatnoscDStazowy.Text);
            p.dodatki = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            p.drobiazgi = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            // Time boxes are converted back into minutes. For example, "2:30" becomes 150.
            p.nadgodziny = Czas2Minuty(txtPlatnoscNadgodziny.Text);
            p.norma = Czas2Minuty(txtPlatnoscNorma.Text);
            p.placaZasadnicza = Pomocnicze.ObjectToDouble(txtPlatnoscPZasadnicza.Text);
            p.premia = Pomocnicze.ObjectToDouble(txtPlatnoscPremia.Text);
            p.skladkiZUS = Pomocnicze.ObjectToDouble(txtPlatnosciSkladkaZUS.Text);
            p.zaChorobowe = Pomocnicze.ObjectToDouble(txtPlatnoscZaChorobowe.Text);
            p.zaNadgodziny = Pomocnicze.ObjectToDouble(txtPlatnoscZaNadgodziny.Text);
            // These fields have no box on the panel, so they are copied from
            // modulPlacowy.pensjaSzczegoly and saved unchanged.
            p.zaSameNadgodziny = modulPlacowy.pensjaSzczegoly.zaSameNadgodziny;
            p.zaDyzury = modulPlacowy.pensjaSzczegoly.zaDyzury;
            p.wyrownanie = modulPlacowy.pensjaSzczegoly.wyrownanie;
            p.zaNiS = modulPlacowy.pensjaSzczegoly.zaNiS;
            p.zaUrlopy = Pomocnicze.ObjectToDouble(txtPlatnoscZaUrlopy.Text);
            // The period always comes from the active settlement, not from the grid row being
            // modified.
            p.start = modulPlacowy.aktywne.start;
            p.stop = modulPlacowy.aktywne.stop;
            p.nocne = modulPlacowy.pensjaSzczegoly.nocne;
            p.macierzynski = modulPlacowy.pensjaSzczegoly.macierzynski;
            DataRowView drv = (DataRowView)dgPlatnosci.SelectedItem;
            // The value at index 18 of the selected row's ItemArray is used as the record ID in
            // the where clause.
            String indexRow = drv.Row.ItemArray[18].ToString();
            SqlCeCommand comm = new SqlCeCommand();
            try
            {
                comm.Connection = Baza;
                comm.CommandText = "update Platnosci set Data = @data"
                                    + ", PensjaZasadnicza = @placaZasadnicza"
                                    + ", DodatekFunkcyjny = @dodatekFunkcyjny"
                                    + ", DodatekStazowy = @dodatekStazowy"
                                    + ", Norma = @norma"
                                    + ", ZaNadgodziny = @zaNadgodziny"
                                    + ", ZaNiS = @zaNiS"
                                    + ", ZaSameNadgodziny = @zaSameNadgodziny"
                                    + ", ZaDyzury = @zaDyzury"
                                    + ", ZaChorobowe = @zaChorobowe"
                                    + ", ZaUrlopy = @zaUrlopy"
                                    + ", Premia = @premia"
                                    + ", SkladkaZUS = @skladkiZUS"
                                    + ", Dodatki = @drobiazgi"
                               + ", DniChoroboweFP = @choroboweFP, DniChoroboweZUS = @choroboweZUS"
                                    + ", Wyrownanie = @wyrownanie"
                                    + ", Nadgodziny = @nadgodziny, Nocne = @nocne, DataStart = @start, DataStop = @stop, DniNominalne = @dniNominalne"
                                    + ", DriverID = @driverID, Macierzynski = @macierzynski where ID = @id;";
                // Every value is passed as a string. Convert.ToString formats numbers and dates
                // with the current culture, so the stored text follows the machine's culture
                // settings.
                comm.Parameters.AddWithValue("@data", Convert.ToString(p.data));
                comm.Parameters.AddWithValue("@placaZasadnicza", Convert.ToString(p.placaZasadnicza));
                comm.Parameters.AddWithValue("@dodatekFunkcyjny", Convert.ToString(p.dodatekFunkcyjny));
                comm.Parameters.AddWithValue("@dodatekStazowy", Convert.ToString(p.dodatekStazowy));
                comm.Parameters.AddWithValue("@norma", Convert.ToString(p.norma));
                comm.Parameters.AddWithValue("@zaNadgodziny", Convert.ToString(p.zaNadgodziny));
                comm.Parameters.AddWithValue("@zaNiS", Convert.ToString(p.zaNiS));
                comm.Parameters.AddWithValue("@zaSameNadgodziny", Convert.ToString(p.zaSameNadgodziny));
                comm.Parameters.AddWithValue("@zaDyzury", Convert.ToString(p.zaDyzury));
                comm.Parameters.AddWithValue("@zaChorobowe", Convert.ToString(p.zaChorobowe));
                comm.Parameters.AddWithValue("@zaUrlopy", Convert.ToString(p.zaUrlopy));
                comm.Parameters.AddWithValue("@premia", Convert.ToString(p.premia));
                comm.Parameters.AddWithValue("@skladkiZUS", Convert.ToString(p.skladkiZUS));
                comm.Parameters.AddWithValue("@drobiazgi", Convert.ToString(p.drobiazgi));
                comm.Parameters.AddWithValue("@choroboweFP", Convert.ToString(p.choroboweFP));
                comm.Parameters.AddWithValue("@choroboweZUS", Convert.ToString(p.choroboweZUS));
                comm.Parameters.AddWithValue("@wyrownanie", Convert.ToString(p.wyrownanie));
                comm.Parameters.AddWithValue("@nadgodziny", Convert.ToString(p.nadgodziny));
                comm.Parameters.AddWithValue("@nocne", Convert.ToString(p.nocne));
                comm.Parameters.AddWithValue("@start", Convert.ToString(p.start));
                comm.Parameters.AddWithValue("@stop", Convert.ToString(p.stop));
                comm.Parameters.AddWithValue("@dniNominalne", Convert.ToString(p.dniNominalne));
                // DriverID is rewritten to the active driver's ID whenever a row is modified.
                comm.Parameters.AddWithValue("@driverID", Convert.ToString(modulPlacowy.kierowcaAktywny.ID));
                comm.Parameters.AddWithValue("@macierzynski", Convert.ToString(p.macierzynski));
                comm.Parameters.AddWithValue("@id", indexRow);

                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Any database error is shown to the user as the full exception text, and the
                // method then returns.
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Saves a new payment for driver k, but only if its period starts no earlier than the
        /// month of the first working day and before the dismissal date, when one is set.
        /// </summary>
        private void ExportPlatnoscDoBazyComplete(Platnosci ps, Kierowca k)
        {
            // Only year and month are compared with the first working day. A period starting on
            // the 1st passes even when work began mid-month of that same month.
            if ((ps.start.Year > k.umowa.pierwszyDzienWPracy.Year || (ps.start.Year == k.umowa.pierwszyDzienWPracy.Year && ps.start.Month >= k.umowa.pierwszyDzienWPracy.Month)) &&
                (k.umowa.dataZwolnienia <= DateTime.MinValue || ps.start < k.umowa.dataZwolnienia))
            {
                // CzyMoznaZapisacPlatnosc can still block the save. Its result is not reported
                // here, so a blocked save returns without a message.
                if (Pomocnicze.CzyMoznaZapisacPlatnosc(ps, k, modulPlacowy, Baza, ci))
                {
                    // The main row is written first because its returned ID is needed to key every
                    // dependent record below.
                    int platnoscID = Pomocnicze.ZapiszPlatnosc(ps, k, true, Baza);
                    ps.id = platnoscID;
                    // ps.data is set to the end of the period before the payment is added to the
                    // driver's in-memory list.
                    ps.data = ps.stop;
                    k.danePlacowe.listaPlatnosci.Add(ps);

                    Pomocnicze.ZapiszWyrownaniaPlacy(ps.id, ps.listaWyrownan, false, Baza);
                    Pomocnicze.ZapiszDniDlaPlatnosci(this.modulPlacowy.listaDob, ps, Baza);
                    Pomocnicze.ZapiszUstawieniaPlacowe(k, ps, this.modulPlacowy.daneDoPrzeliczen, false, Baza);
                    Pomocnicze.ZapiszSkladkiDlaPlatnosci(ps, this.modulPlacowy.pasek, false, Baza);
                    Pomocnicze.ZapiszDodatkoweSwiadczenia(ps.id, modulPlacowy.kierowcaAktywny.ID, ps.listaDodatkowychSwiadczen, Baza);
                    Pomocnicze.ZapiszDetalePlacy(platnoscID, this.modulPlacowy.daneDoPrzeliczen, this.modulPlacowy.pensjaSzczegoly, false, Baza);
                    Pomocnicze.ZapiszRyczalt(platnoscID, k.danePlacowe.ryczalt, this.modulPlacowy.skalaRyczaltu, false, Baza);
                    Pomocnicze.ZapiszPasek(this.modulPlacowy.pasek, platnoscID, false, Baza);
                    Pomocnicze.ZapiszPodsumowanie(this.modulPlacowy.aktywne, platnoscID, false, Baza);
                    // The import handler runs last, once all dependent records are stored.
                    OnImportPlatnoscClicked(null, null);
                }
            }
            else
            {
                MessageBox.Show("Płatność sprzed daty początku umowy lub po jej zakończeniu");
            }
        }
        /// <summary>
        /// Stores a payment record for the employer using mp's pay data. It writes the same chain
        /// of records as a driver payment, but without the date-range checks and without the
        /// wyrownania step.
        /// </summary>
        private void ExportPlatnoscZUSPracodawcy(ModulPlacowy mp,Kierowca pracodawca)
        {
            // A temporary Kierowca carrying the employer's negated ID, so these rows are keyed
            // apart from records stored under the employer's own ID.
            Kierowca pseudoKierowca = new Kierowca();
            pseudoKierowca.ID = -pracodawca.ID;
            pseudoKierowca.imie = pracodawca.imie;
            pseudoKierowca.nazwisko = pracodawca.nazwisko;
            // The returned ID is written into mp.pensjaSzczegoly before the dependent saves, which
            // take the payment ID from that object.
            int platnoscID = Pomocnicze.ZapiszPlatnosc(mp.pensjaSzczegoly, pseudoKierowca, true, Baza);
            mp.pensjaSzczegoly.id = platnoscID;

            Pomocnicze.ZapiszDniDlaPlatnosci(mp.listaDob, mp.pensjaSzczegoly, Baza);
            Pomocnicze.ZapiszUstawieniaPlacowe(pseudoKierowca, mp.pensjaSzczegoly, modulPlacowy.daneDoPrzeliczen, false, Baza);
            Pomocnicze.ZapiszSkladkiDlaPlatnosci(mp.pensjaSzczegoly, mp.pasek, false, Baza);
            Pomocnicze.ZapiszDodatkoweSwiadczenia(mp.pensjaSzczegoly.id, pseudoKierowca.ID, mp.pensjaSzczegoly.listaDodatkowychSwiadczen, Baza);
            Pomocnicze.ZapiszDetalePlacy(platnoscID, mp.daneDoPrzeliczen, mp.pensjaSzczegoly, false, Baza);
            Pomocnicze.ZapiszRyczalt(platnoscID, pseudoKierowca.danePlacowe.ryczalt, 1, false, Baza);
            Pomocnicze.ZapiszPasek(mp.pasek, platnoscID, false, Baza);
            Pomocnicze.ZapiszPodsumowanie(mp.aktywne, platnoscID, false, Baza);

            OnImportPlatnoscClicked(null, null);        
        }
        /// <summary>
        /// Turns "H:MM" text into signed minutes. "7:30" gives 450. Text without a colon is read as
        /// a plain number of minutes, so "90" gives 90. Parts after the second colon are ignored.
        /// </summary>
        private static int Czas2Minuty(string tekst)
        {
            string[] czesci = tekst.Trim().Split(':');
            if (czesci.Length < 2)
                return (int)Pomocnicze.ObjectToDouble(tekst);
            int godziny = (int)Pomocnicze.ObjectToDouble(czesci[0]);
            int minuty = (int)Pomocnicze.ObjectToDouble(czesci[1]);
            // The sign is taken from the text rather than from the parsed hours, because "-0:30"
            // parses to 0 hours. Checking the text gives 0 - 30 = -30 instead of +30, and "-1:15"
            // gives -60 - 15 = -75.
            return czesci[0].Trim().StartsWith("-") ? godziny * 60 - minuty : godziny * 60 + minuty;
        }
        private void SavePlatnosciDetails(Platnosci ps, DaneDoPrzeliczen ddp)
        {
            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = Baza;
        }
        #endregion
        #endregion
    }
}
