/*
 * Part of the main window that drives the reports and payments panel. It fills the driver lists,
 * shows the cost and contribution breakdown held in modulPlacowy.pasek, opens the payslip report,
 * and shows the pay figures for the active driver. It also splits the employer ZUS calculation
 * into monthly periods and exports each one, moves a payment's booking date in the Baza database,
 * and reloads salary data when the date range or data type changes. All of these share
 * modulPlacowy, firma, the Baza connection and the firstLoad flag, which holds back reloads while
 * the window is first being set up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlServerCe;
using Telerik.Reporting;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms.Integration;
using Microsoft.Windows.Controls.Ribbon;

using System.Windows.Controls;
using System.Data.SqlClient;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// Aplikacja do zbierania informacji na temat placowych oraz do przetwarzania ich zgordnie z aktualnymi przepisami
    /// </summary>
    /// 
    public partial class MainWindow : RibbonWindow
    {
        #region GLOWNEOKNO
        #region LISTY WYBORU
        /// <summary>
        /// Wypelnia listy kierowców podając ich ID, nazwisko oraz imię
        /// </summary>
        public void LbxWorkers()
        {
            // All three list boxes are emptied before refilling, so calling this again after the
            // driver list changes does not leave duplicate entries.
            string nazwa = "";
            lbxWorkersReports.Items.Clear();
            lbxPracownicyZUS.Items.Clear();
            lbxKierowcyRaport.Items.Clear();
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                // Each entry has the form "(ID) surname name", so a driver with ID 7 shows as "(7)
                // Surname Name". Other code can read drivers back out of the list boxes by this
                // text.
                nazwa = "(" + modulPlacowy.listaKierowcow[i].ID + ") " + modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie ;

                // Each list box gets its own ListBoxItem, because a WPF item can have only one
                // parent and cannot be added to two lists at once.
                ListBoxItem item = new ListBoxItem();
                ListBoxItem item2 = new ListBoxItem();
                
                item.Content = nazwa;
                item2.Content = nazwa;
                

                lbxWorkersReports.Items.Add(item);
                lbxPracownicyZUS.Items.Add(item2);
                lbxKierowcyRaport.Items.Add(new ListBoxItem() { Content = nazwa });
            }
        }
        #endregion

        #region IMPORTY
      
        #endregion
        #region EKSPORTY
        #endregion
        #region WYNAGRODZENIA
        #region SKLADKI I PODATEK
        /// <summary>
        /// Puts the report summary labels back to "---" and hides the ribbon confirm, back and
        /// delete buttons for payments. It then runs the payment import handler.
        /// </summary>
        public void ResetPanelRaportow()
        {
            lblRaportyKosztSuma.Content = "---";
            lblRaportyKontoFP.Content = "---";
            lblRaportyKontoNFZ.Content = "---";
            lblRaportyKontoZUS.Content = "---";
            lblRaportyKontoUS.Content = "---";
            rbbPlatnosciBack.Visibility = Visibility.Collapsed;
            rbbPlatnosciConfirm.Visibility = Visibility.Collapsed;
            rbbDeletePlatnosc.Visibility = Visibility.Collapsed;
            rbgPlatnosciYesNo.Visibility = Visibility.Collapsed;
            // The handler is called directly with null sender and args, so it must not depend on
            // either of them.
            OnImportPlatnoscClicked(null, null);
        }
        /// <summary>
        /// Copies each amount from modulPlacowy.pasek into its label, formatted by Pomocnicze.PLN.
        /// The pay slip must already be calculated before this is called.
        /// </summary>
        private void RaportKosztyWypelnij()
        {
            lblWKButto.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            lblWKFPiFGSP.Content = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            lblWKKontoFP.Content = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            lblWKKontoNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            // The ZUS account amount adds both the Pr and Pl parts of the pension, sickness,
            // disability and accident contributions, which is eight terms in all.
            lblWKKontoZUS.Content = Pomocnicze.PLN(
                   (modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.emerytalnePl +
                   modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.chorobowePr +
                   modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.rentowePr +
                   modulPlacowy.pasek.wypadkowePl + modulPlacowy.pasek.wypadkowePr)
                );
            // Total cost is gross pay plus the payer's contributions, minus the sickness pay
            // covered by ZUS. For example, 5000 + 1000 − 200 gives 5800.
            lblWKKoszty.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto + modulPlacowy.pasek.sumaSkladekPlatnika - modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);
            lblWKNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            lblWKOdlZNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneDoOdliczeniaZredukowane);
            lblWKZalPodatek.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaNaPodatek);

            string x = "";
            x = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
            lblWKPrEmerytalne.Content = x;
            x = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
            lblWKPrRentowe.Content = x;
            x = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
            lblWKPrChorobowe.Content = x;
            lblWKPlEmerytalne.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl);
            lblWKPlRentowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.rentowePl);
            lblWKPlWypadkowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePl);
            lblWKUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
            // The Pl total adds the four Pl contributions, including the accident one.
            lblWKZUSPl.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.wypadkowePl);
            lblWKZUSPr.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePr);
            lblWKNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            lblWKEmerytalneZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.EmerytalneZUS);
            lblWKChoroboweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.ChoroboweZUS);
            lblWKRentoweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.RentoweZUS);
            lblWKZdrowotneZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.ZdrowotneZUS);
        }
      


        #endregion
        #region RAPORTY WYPLATOWE

        /// <summary>
        /// Builds the payslip report for the active driver and does nothing when no driver is
        /// selected. The report reads its data from the modulPlacowy.ewidencja data set.
        /// </summary>
        private void btnWynagrodzeniaSkladki_Click(object sender, RoutedEventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {
                ReportPasek report = new ReportPasek();
            
                report.DataSource = modulPlacowy.ewidencja;


              
                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                // A null company name or NIP is replaced with an empty string in firma itself, so
                // the change stays after the report closes.
                if (firma.nazwa == null)
                {
                    firma.nazwa = "";
                }
                if (firma.nIP == null)
                {
                    firma.nIP = "";
                }
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                // The period is read back from the label text using culture ci. If the text is not
                // a date in that culture, DateTime.Parse throws.
                report.ReportParameters["Start"].Value = DateTime.Parse(lblStart.Content.ToString(), ci);
                report.ReportParameters["Stop"].Value = DateTime.Parse(lblStop.Content.ToString(), ci);
                report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                report.ReportParameters["NaROR"].Value = txtNaRoR.Text;
                report.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
                report.ReportParameters["WKasie"].Value = txtWKasie.Text;
                // The report receives the user setting that controls the deductible health
                // contribution, along with the demo flag.
                report.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Midas.Properties.Settings.Default.UZdrowotneDoOdliczenia;
                report.ReportParameters["IsDemo"].Value = isDemo;
                var wrvPasek = new WindowReportViewer(report);
                wrvPasek.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // With the main window as owner, the viewer stays in front of it while it is open
                // as a modal dialog.
                wrvPasek.Owner = this;
                
                

                wrvPasek.ShowDialog();
                // Focus is set back on the main window once the modal viewer closes.
                this.Focus();
            }
        }
        private void btnWynagrodzeniaSzczegoly_Click(object sender, RoutedEventArgs e)
        {
            // The detailed report handler is called with null arguments, the same way the other
            // handlers in this panel are called directly.
            OnRaportSzczegolyDodatkowExperimental(null, null);
        }
        #endregion

        #region PŁATNOŚCI
        /// <summary>
        /// Shows the active driver's name together with gross and net pay from the first row of the
        /// Pasek table. kierowcaAktywny must not be null, and ewidencja must contain a Pasek table.
        /// </summary>
        private void UpdatePlatnosciPoZmianieKierowcy()
        {
            lblPlatnosciImie.Content = modulPlacowy.kierowcaAktywny.imie;
            lblPlatnosciNazwisko.Content = modulPlacowy.kierowcaAktywny.nazwisko;
            if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
            {
                // The cell is turned into a string and then into a double. PLN then formats it for
                // display.
                lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.ewidencja.Tables["Pasek"].Rows[0]["Brutto"].ToString()));
                lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.ewidencja.Tables["Pasek"].Rows[0]["Netto"].ToString()));
            }
            else
            {
                // When no pay row exists, "--" is shown in place of the amounts.
                lblPlatnosciPlacaBrutto.Content = "--";
                lblPlatnosciPlacaNetto.Content = "--";
            }
        }

        #endregion


        #region ZUS DLA PRACODAWCY
        /// <summary>
        /// Asks the user to choose an employer, then works out and exports that employer's own ZUS
        /// for start to stop, one month at a time. Nothing happens unless the dialog ends with done
        /// set.
        /// </summary>
        private void ZUSDlaPracodawcy(DateTime start, DateTime stop)
        {
            var content = new WindowWybierzPracodawce();
            content.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // The dialog is shown only if it has not already closed itself while being
            // constructed.
            if (!content.zamkniete)
                content.ShowDialog();
            if (content.done)
            {
                PodstawyPracodawcy podstawy = WczytajPodstawyPracodawcy(content.wybor.ID);
                double podstawaWypadkowe = (firma.powyzej24Miesiecy ? Properties.Settings.Default.SkladkiPracodawcyZUS : Properties.Settings.Default.SkladkiPracodawcyZUSPref);
                double podstawaFP = Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                bool czyChorobowa = Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa;
                double czyWypadkowa = Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
                ModulPlacowy temp;
                // Each pass covers one month, from start to one day before the same date in the
                // next month. Example: 15 Jan to 20 Mar gives 15 Jan–14 Feb and 15 Feb–14 Mar, and
                // the remaining 15 Mar–20 Mar goes to the final call below. The comparison is
                // strict, so a range of 1 Jan to 1 Feb runs as a single final call.
                while (start.AddMonths(1) < stop)
                {
                     // Each period gets a fresh ModulPlacowy that is given the main module's tax
                     // settings and driver list. The results of one month therefore do not carry
                     // over into the next.
                     temp = new ModulPlacowy();
                    temp.podatki = modulPlacowy.podatki;
                    temp.listaKierowcow = modulPlacowy.listaKierowcow;
                    temp.ZUSZaPracodawce(podstawy.chorobowe, firma, podstawy.wypadkowe, start, start.AddMonths(1).AddDays(-1), podstawy.podstawaZUS, podstawy.podstawaNFZ);
                    ExportPlatnoscZUSPracodawcy(temp, content.wybor);
                    // The report list is refreshed after every export, so saved payments show up
                    // as they are written.
                    lbxWorkersReports_SelectionChanged(null, null);
                    start = start.AddMonths(1);
                }
                // The last, possibly partial, period ends at stop inclusive. This call runs even
                // when the loop did not run at all.
                var temp2 = new ModulPlacowy();
                temp2.podatki = modulPlacowy.podatki;
                temp2.listaKierowcow = modulPlacowy.listaKierowcow;
                temp2.ZUSZaPracodawce(podstawy.chorobowe, firma, podstawy.wypadkowe, start, stop, podstawy.podstawaZUS, podstawy.podstawaNFZ);
                ExportPlatnoscZUSPracodawcy(temp2, content.wybor);
                lbxWorkersReports_SelectionChanged(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Moves the booking date of the payment selected in dgPlatnosci. It requires a selected
        /// row whose first column holds the integer payment ID.
        /// </summary>
        private void OnBookingDateChange(object target, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            if (dgPlatnosci.Items.Count > 0 && dgPlatnosci.SelectedItem != null)
            {
                DataRowView dataitem = (DataRowView)dgPlatnosci.SelectedItem;
                int id = int.Parse(dataitem[0].ToString());
                WindowDateSelection wds = new WindowDateSelection();
                wds.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wds.ShowDialog();
                // DateTime.MinValue means the user closed the date dialog without choosing a date,
                // so nothing is changed.
                if (wds.data != DateTime.MinValue)
                {
                    SqlCeCommand cmd = new SqlCeCommand();
                    cmd.Connection = Baza;
                    cmd.CommandText = "UPDATE Platnosci SET Data = @data where ID = @id;";
                    // The date is stored as a short date string, so its format follows the current
                    // culture.
                    cmd.Parameters.AddWithValue("@data", wds.data.ToShortDateString());
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                    // After the database row is updated, the dependent data is brought in line
                    // with the new date. The grid is then reloaded for the current date range.
                    UpdatePlatnoscAfterBookingDateChanged(id, wds.data);
                    dtpWyplaty_SelectedDateChanged(null, null);
                }
                
            }
        }



        #endregion
        #region OBSLUGA TRYBU EDYCJI PLACOWEJ
        #endregion
        #region OBSLUGA RAPORTOW
        /// <summary>
        /// Reloads salary data when the data type changes, except during the first load. Both date
        /// pickers must hold a date, because .Value is read without a check.
        /// </summary>
        private void cmbReportsDataType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!firstLoad)
                OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, KierowcyZListBoxa(lbxWorkersReports));
        }

        #endregion

        /// <summary>
        /// Reloads salary data for the drivers chosen in lbxWorkersReports. This happens only after
        /// the first load, and only when both the from date and the to date are set.
        /// </summary>
        private void dtpWyplaty_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!firstLoad)
            {
                List<Kierowca> temp = new List<Kierowca>();
                temp = KierowcyZListBoxa(lbxWorkersReports);
                if (dtpWyplatyOd.SelectedDate != null)
                {
                    if (dtpWyplatyDo.SelectedDate != null)
                        OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, temp);
                }
            }
        }

        /// <summary>
        /// Reads the first DetalePlatnosci row for the given payment into a DaneDoPrzeliczen. If no
        /// row exists, the object is returned just as the constructor made it with false.
        /// </summary>
        private DaneDoPrzeliczen WczytajDaneDoPrzeliczen(int idPlatnosci)
        {
           
            SqlCeCommand cmd = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = @idPlatnosci;", Baza);
            cmd.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader sqlReader = cmd.ExecuteReader();
            DaneDoPrzeliczen dane = new DaneDoPrzeliczen(false);
            if (sqlReader.Read())
            {
                dane.wynagrodzenieZasadnicze = Pomocnicze.ObjectToDouble(sqlReader["PZasadnicza"]);
                dane.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(sqlReader["DFunkcyjny"]);
                dane.dodatekStazowy = Pomocnicze.ObjectToDouble(sqlReader["DStazowy"]);
                dane.wynagrodzenieZasadniczePerH = Pomocnicze.ObjectToDouble(sqlReader["PZasadniczaH"]);
                dane.dodatekFunkcyjnyPerH = Pomocnicze.ObjectToDouble(sqlReader["DFunkcyjnyH"]);
                dane.dodatekStazowyPerH = Pomocnicze.ObjectToDouble(sqlReader["DStazowyH"]);
                dane.godzinyNocne = Pomocnicze.ObjectToDouble(sqlReader["PracaNocnaH"]);
                dane.nadgodziny50 = Pomocnicze.ObjectToDouble(sqlReader["Nadgodziny50"]);
                dane.nadgodziny100 = Pomocnicze.ObjectToDouble(sqlReader["Nadgodziny100"]);
                // Holiday pay keeps only its variable part: the per-hour base pay, seniority
                // allowance and function allowance are subtracted from the stored value. For
                // example, 30 − 20 − 3 − 2 gives 5.
                dane.zmienneSkladnikiUrlopowe = Pomocnicze.ObjectToDouble(sqlReader["UrlopWypoczynkowy"]) - dane.wynagrodzenieZasadniczePerH
                    - dane.dodatekStazowyPerH - dane.dodatekFunkcyjnyPerH;
                // Occasional leave is split in the same way as holiday pay, by subtracting the
                // same three per-hour amounts.
                dane.skladnikiZaUrlopOkolicznociowy = Pomocnicze.ObjectToDouble(sqlReader["UrlopOkolicznosciowy"]) - dane.wynagrodzenieZasadniczePerH
                    - dane.dodatekStazowyPerH - dane.dodatekFunkcyjnyPerH;
                dane.nadgodzinySrednioOkresoweNieodrobione =Pomocnicze.ObjectToDouble(sqlReader["SrednioOkresowe"]);
                dane.zaDzienChorobowego = Pomocnicze.ObjectToDouble(sqlReader["Chorobowe100"]);
                dane.dodatekStazowyZaHChorobyDoSposobuDrugiego =Pomocnicze.ObjectToDouble(sqlReader["Chorobowe100H"]);
                dane.przestoj = Pomocnicze.ObjectToDouble(sqlReader["PrzestojH"]);
                dane.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(sqlReader["TrudneWarunkiH"]);
                dane.nis = Pomocnicze.ObjectToDouble(sqlReader["NiSH"]);
                dane.dyzur100 = Pomocnicze.ObjectToDouble(sqlReader["Dyzur100H"]);
                dane.dyzur50 = Pomocnicze.ObjectToDouble(sqlReader["Dyzur50H"]);
                dane.nieobecnoscZPrawemDoWynagrodzenia = Pomocnicze.ObjectToDouble(sqlReader["NieobecnoscUsprawiedliwiona"]);
            }
            // Any further rows for the same payment are ignored.
            return dane;
        }
        #endregion
    }
}
