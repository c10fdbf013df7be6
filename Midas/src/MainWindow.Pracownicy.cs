/*
 * This partial MainWindow drives the worker (driver) tab. The New, Change and Delete ribbon
 * toggles work in two presses: the first press, with the toggle checked, prepares the form and
 * shows the rbgYesNo group. The second press, with the toggle unchecked, asks for confirmation and
 * then calls btnCreate_Click, btnModify_Click or btnDelete_Click, or discards through
 * btnBack_Click. The database helpers use the shared Baza connection to write the edited values
 * for the active driver: absences, pay settings and how the salary is paid out. Absence writes
 * then set panelEwidencyjnyChanged and rebuild the panel through ResetPanelPracowniczy.
 */
namespace Midas
{
    #region Namespaces

    // System libraries
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
    using System.Linq;
    using System.Media;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    // Third party components
    using ICSharpCode.SharpZipLib.GZip;
    using ICSharpCode.SharpZipLib.Tar;
    using Microsoft.Windows.Controls.Ribbon;
    using Telerik.Reporting;
    #endregion

    /// <summary>
    /// Class responsible tother for operating Drivers panel, work in pages, adding and removing drivers, choosing date ranges of absences and filtering options.
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region -Tab Management

        /// <summary>
        /// Method connected with New Worker Button click event.
        /// </summary>        
        private void OnNewWorkerClicked(object sender, ExecutedRoutedEventArgs args)
        {
            // The toggle state selects the phase: checked means this press starts entering a new
            // worker, and unchecked means this press ends the entry with save or discard.
            if (rbbNowyPracownik.IsChecked ==true)
            {
                // A visible rbgYesNo means another edit is still open, so btnBack_Click abandons
                // it first; the toggle is then set back to checked so the ribbon stays in
                // new-worker mode.
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbNowyPracownik.IsChecked = true;
                }
                // Showing the yes/no group marks the form as being in edit mode; all three toggle
                // handlers test this visibility to detect an edit that is still pending.
                rbgYesNo.Visibility = Visibility.Visible;
                // Deselecting the worker list detaches the form from the worker shown before, so
                // the blank fields below describe nobody until the entry is saved.
                rcbWorkersWorkers.SelectedIndex = -1;
                rcbWorkersWorkers.SelectedIndex = -1;
                txtImiona.Text = "";
                txtNazwisko.Text = "";
                txtUlica.Text = "";
                txtKod.Text = "";
                txtNrDomu.Text = "";
                txtNrLokalu.Text = "";
                txtMiasto.Text = "";
                txtPesel.Text = "";
                txtNIP.Text = "";
                txtNumer.Text = "";
                txtNrKonta.Text = "";
                // Defaults for a new worker: zero sick days, zero used leave and zero allowances.
                // Base pay comes from the PlacaMinimalna setting, and txtPWymiar starts at 8.
                txtPChorobowe.Text = "0";
                txtPUrlop.Text = "0";
                txtPPZasadnicza.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
                txtPDFunkcyjny.Text = "0";
                txtPDStazowy.Text = "0";
                txtPWymiar.Text = "8";
                txtTelefon.Text = "";
                txtGmina.Text = "";
                txtNrUbezpieczenia.Text = "";
                txtPRDyzury.Text = "";
                txtPRNadgodziny.Text = "";
                txtPRNiS.Text = "";
                txtPRNocne.Text = "";
                txtPRSredniotygodniowe.Text = "";
                txtPRTrudneWarunki.Text = "";
                chbPRNiS.IsChecked = false;
                chbPRNocne.IsChecked = false;
                chbPRSredniotygodniowe.IsChecked = false;
                chbPRTrudneWarunki.IsChecked = false;
                chbPUBrakUmowy.IsChecked = false;
                chbPRDyzury.IsChecked = false;
                chbPRNadgodziny.IsChecked = false;
                chbPRCzyRyczaltSkalowany.IsChecked = false;
                // Every personal and pay field is unlocked so the new record can be typed in; the
                // Change handler unlocks the same fields but keeps their values.
                txtImiona.IsReadOnly = false;
                txtNazwisko.IsReadOnly = false;
                txtUlica.IsReadOnly = false;
                txtKod.IsReadOnly = false;
                txtMiasto.IsReadOnly = false;
                txtPesel.IsReadOnly = false;
                txtNIP.IsReadOnly = false;
                txtNumer.IsReadOnly = false;
                txtNrKonta.IsReadOnly = false;
                txtPPZasadnicza.IsReadOnly = false;
                txtPDFunkcyjny.IsReadOnly = false;
                txtPDStazowy.IsReadOnly = false;
                txtNrDowodu.Text = "";
                txtDowodWystawionyPrzez.Text = "";
                txtNrDowodu.IsReadOnly = false;
                txtDowodWystawionyPrzez.IsReadOnly = false;
                txtPWymiar.IsReadOnly = false;
                txtNrDomu.IsReadOnly = false;
                txtNrLokalu.IsReadOnly = false;
                txtNrUbezpieczenia.IsReadOnly = false;
                txtTelefon.IsReadOnly = false;
                txtGmina.IsReadOnly = false;
                // Each combo is enabled and reset to a fixed entry so a new record never inherits
                // choices from the worker shown before.
                cmbPOKosztyUzyskania.IsEnabled = true;
                cmbPOKosztyUzyskania.SelectedIndex = 0;
                chbUlgaPodatkowa.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.SelectedIndex = 0;
                cmbPOkresRozliczeniowyJednostka.IsEnabled = true;
                cmbPSystemPracy.IsEnabled = true;
                cmbPSystemPracy.SelectedIndex = 0;
                cmbPPStawka.IsEnabled = true;
                cmbPJakPlacic.IsEnabled = true;
                cmbPWyksztalcenie.IsEnabled = true;
                txtPZatrudnienie.IsReadOnly = false;
                // Unit index 1 makes CzasRozliczeniowyJednostka return "30", which matches the
                // "miesiąc" label set just below.
                cmbPOkresRozliczeniowyJednostka.SelectedIndex = 1;
                cmbPOWyplataCoIlosc.IsEnabled = true;
                cmbPOWyplataCoIlosc.SelectedIndex = 0;
                lblPWyplataCoJednostka.Content = "miesiąc";
                cmbPTypNiepelnosprawnosci.IsEnabled = true;
                txtPChorobowe.IsReadOnly = false;
                txtPUrlopPrzyslugujacy.IsReadOnly = false;
                btnPUrlopOblicz.IsEnabled = true;
                txtPUrlop.IsReadOnly = false;
                chbPWskaznikiObliczane.IsEnabled = true;
                // Calculated indicators and downtime-as-pay both start checked for a new worker.
                chbPWskaznikiObliczane.IsChecked = true;
                chbPPrzestojJakPlaca.IsEnabled = true;
                chbPPrzestojJakPlaca.IsChecked = true;
                txtPPrzestoj.IsReadOnly = false;
                chbPCzyZSU.IsEnabled = true;
                chbPCzyPrzestoj.IsEnabled = true;
                chbPCzyChorobowe.IsEnabled = true;
                chbPCzyChoroboweHr.IsEnabled = true;
                txtPPodstawaChorobowe.IsReadOnly = false;
                txtPPodstawaChoroboweHr.IsReadOnly = false;
                txtPZmienneSkladnikiUrlopowe.IsReadOnly = false;
                txtStanowisko.Text = "";
                // The contract-signing and start dates default to today. The release date is set
                // to DateTime.MinValue and its picker is hidden until the release checkbox is
                // used.
                dtpPUDataZawarcia.SelectedDate = DateTime.Now;
                txtStanowisko.IsReadOnly = false;
                cmbPCzasUmowy.IsEnabled = true;
                cmbPOkresUmowy.IsEnabled = true;
                cmbPUUrzedySkarbowe.IsEnabled = true;
                dtpPUDataZawarcia.IsEnabled = true;
                dtpPUDataZawarcia.SelectedDate = DateTime.Now;
                dtpPUDataRozpoczecia.IsEnabled = true;
                dtpPUDataRozpoczecia.SelectedDate = DateTime.Now;
                chbPUDataZwolnienia.IsEnabled = true;
                dtpPUDataZwolnienia.IsEnabled = true;
                dtpPUDataZwolnienia.SelectedDate = System.DateTime.MinValue;
                dtpPUDataZwolnienia.Visibility = Visibility.Hidden;
                btnWarunkiUmowy.Visibility = Visibility.Visible;
                // The benefit list is emptied, and its add, modify and delete buttons are enabled
                // without needing a selection, unlike in the Change handler.
                LbxSwiadczeniaPracownicze.Items.Clear();
                btnDodajSwiadczenie.IsEnabled = true;
                btnModyfikujSwiadczenie.IsEnabled = true;
                btnUsunSwiadczenie.IsEnabled = true;
                txtPRDyzury.IsReadOnly = false;
                txtPRNadgodziny.IsReadOnly = false;
                txtPRNiS.IsReadOnly = false;
                txtPRNocne.IsReadOnly = false;
                txtPRSredniotygodniowe.IsReadOnly = false;
                txtPRTrudneWarunki.IsReadOnly = false;
                chbPRNiS.IsEnabled = true;
                chbPRNocne.IsEnabled = true;
                chbPRSredniotygodniowe.IsEnabled = true;
                chbPRTrudneWarunki.IsEnabled = true;
                chbPUBrakUmowy.IsEnabled = true;
                chbPRDyzury.IsEnabled = true;
                chbPRNadgodziny.IsEnabled = true;
                chbPRCzyRyczaltSkalowany.IsEnabled = true;
                btnPROszacujRyczaltDyzury.IsEnabled = true;
                btnPROszacujRyczaltNadgodziny.IsEnabled = true;
                btnPROszacujRyczaltNis.IsEnabled = true;
                btnPROszacujRyczaltNocne.IsEnabled = true;
                btnPROszacujRyczaltSredniotygodniowe.IsEnabled = true;
                btnPROszacujRyczaltTrudneWarunki.IsEnabled = true;
                chbPPodbijajDoUmowy.IsEnabled = true;
                cmbPDomyslnyDzienWolny.IsEnabled = true;
                // Index 5 is the default free-day choice; ZmienPlace stores SelectedIndex + 1, so
                // this default is saved as 6.
                cmbPDomyslnyDzienWolny.SelectedIndex = 5;
                btnPMiasto.IsEnabled = true;
                // ObliczPodstawy runs only after every default above is in place, so it works from
                // the reset form values.
                ObliczPodstawy(true);
                //zerowanie kalendarzyka
                clndrPNNieobecnosci.listOfAbsences = new List<Nieobecnosc>();
                clndrPNNieobecnosci.List2Appointments();
                // Switching the display mode to Decade and back to Month makes the calendar
                // rebuild its month view with the now empty list.
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Decade;
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Month;
                // setOn is turned on here and in the Change handler, that is, whenever the form
                // enters edit mode.
                clndrPNNieobecnosci.setOn = true;                
            }
            else
            {
                // Second press: OK stores the new worker through btnCreate_Click; Cancel discards
                // the entry.
                if (System.Windows.MessageBox.Show("Czy chcesz zapisać zmiany?", "Utworzenie nowego pracownika", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnCreate_Click(null, null);
                }
                else
                {
                    // After discarding, the list is pointed back at the active driver, found by ID
                    // through GetIndexKierowcyByID, so the worker shown before the entry returns.
                    btnBack_Click(null, null);
                    rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                }
            }
        }

        /// <summary>
        /// Method connected with Change Worker button. Unlocks the worker's data for editing, or asks whether to save the changes.
        /// </summary>
        private void OnChangeWorkerClicked(object sender, ExecutedRoutedEventArgs args)
        {
            // Besides a checked toggle, a call with a null sender while unchecked also opens edit
            // mode, so code can call this handler directly to unlock the form.
            if (rbbZmien.IsChecked == true || (rbbZmien.IsChecked == false && sender == null))
            {
                // As with a new worker, an edit already open is first abandoned through
                // btnBack_Click, and the toggle is set back to checked afterwards.
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbZmien.IsChecked = true;
                }
                rbgYesNo.Visibility = Visibility.Visible;
                // Fields are unlocked but not cleared, so the displayed worker is edited in place.
                txtImiona.IsReadOnly = false;
                txtNazwisko.IsReadOnly = false;
                txtUlica.IsReadOnly = false;
                txtKod.IsReadOnly = false;
                txtMiasto.IsReadOnly = false;
                txtPesel.IsReadOnly = false;
                txtNIP.IsReadOnly = false;
                txtNumer.IsReadOnly = false;
                txtNrKonta.IsReadOnly = false;
                txtPPZasadnicza.IsReadOnly = false;
                txtPDFunkcyjny.IsReadOnly = false;
                txtPDStazowy.IsReadOnly = false;
                txtDowodWystawionyPrzez.IsReadOnly = false;
                txtNrDowodu.IsReadOnly = false;
                txtPWymiar.IsReadOnly = false;
                txtNrDomu.IsReadOnly = false;
                txtNrLokalu.IsReadOnly = false;
                txtNrUbezpieczenia.IsReadOnly = false;
                txtTelefon.IsReadOnly = false;
                txtGmina.IsReadOnly = false;
                txtPZatrudnienie.IsReadOnly = false;
                chbUlgaPodatkowa.IsEnabled = true;
                chbPPrzestojJakPlaca.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.IsEnabled = true;
                cmbPOkresRozliczeniowyJednostka.IsEnabled = true;
                cmbPSystemPracy.IsEnabled = true;
                cmbPPStawka.IsEnabled = true;
                cmbPJakPlacic.IsEnabled = true;
                cmbPWyksztalcenie.IsEnabled = true;
                cmbPTypNiepelnosprawnosci.IsEnabled = true;
                cmbPOWyplataCoIlosc.IsEnabled = true;
                txtPChorobowe.IsReadOnly = false;
                txtPUrlop.IsReadOnly = false;
                txtPUrlopPrzyslugujacy.IsReadOnly = false;
                btnPUrlopOblicz.IsEnabled = true;
                chbPWskaznikiObliczane.IsEnabled = true;
                txtPPrzestoj.IsReadOnly = false;
                chbPCzyChorobowe.IsEnabled = true;
                chbPCzyChoroboweHr.IsEnabled = true;
                chbPCzyPrzestoj.IsEnabled = true;
                chbPCzyZSU.IsEnabled = true;
                txtPPodstawaChorobowe.IsReadOnly = false;
                txtPPodstawaChoroboweHr.IsReadOnly = false;
                txtPZmienneSkladnikiUrlopowe.IsReadOnly = false;
                txtStanowisko.IsReadOnly = false;
                cmbPOKosztyUzyskania.IsEnabled = true;
                cmbPCzasUmowy.IsEnabled = true;
                cmbPUUrzedySkarbowe.IsEnabled = true;
                cmbPOkresUmowy.IsEnabled = true;
                dtpPUDataZawarcia.IsEnabled = true;
                dtpPUDataRozpoczecia.IsEnabled = true;
                chbPUDataZwolnienia.IsEnabled = true;
                dtpPUDataZwolnienia.IsEnabled = true;
                // The release-date picker stays hidden when editing starts, just as for a new
                // worker.
                dtpPUDataZwolnienia.Visibility = Visibility.Hidden;
                btnWarunkiUmowy.Visibility = Visibility.Visible;
                clndrPNNieobecnosci.setOn = true;
                btnDodajSwiadczenie.IsEnabled = true;
                // The micro-payment button is enabled only in this handler, not when a new worker
                // is created.
                btnKSDodajPlatnoscMikro.IsEnabled = true;
                txtPRDyzury.IsReadOnly = false;
                txtPRNadgodziny.IsReadOnly = false;
                txtPRNiS.IsReadOnly = false;
                txtPRNocne.IsReadOnly = false;
                txtPRSredniotygodniowe.IsReadOnly = false;
                txtPRTrudneWarunki.IsReadOnly = false;
                chbPRNiS.IsEnabled = true;
                chbPRNocne.IsEnabled = true;
                chbPRSredniotygodniowe.IsEnabled = true;
                chbPRTrudneWarunki.IsEnabled = true;
                chbPUBrakUmowy.IsEnabled = true;
                chbPRDyzury.IsEnabled = true;
                chbPRNadgodziny.IsEnabled = true;
                chbPRCzyRyczaltSkalowany.IsEnabled = true;
                btnPROszacujRyczaltDyzury.IsEnabled = true;
                btnPROszacujRyczaltNadgodziny.IsEnabled = true;
                btnPROszacujRyczaltNis.IsEnabled = true;
                btnPROszacujRyczaltNocne.IsEnabled = true;
                btnPROszacujRyczaltSredniotygodniowe.IsEnabled = true;
                btnPROszacujRyczaltTrudneWarunki.IsEnabled = true;
                cmbPDomyslnyDzienWolny.IsEnabled = true;
                chbPPodbijajDoUmowy.IsEnabled = true;
                btnPMiasto.IsEnabled = true;
                // Modify and delete for benefits are enabled and shown only when a benefit is
                // already selected; with no selection they keep their previous state.
                if (LbxSwiadczeniaPracownicze.SelectedIndex != -1)
                {
                    btnModyfikujSwiadczenie.IsEnabled = true;
                    btnUsunSwiadczenie.IsEnabled = true;
                    btnModyfikujSwiadczenie.Visibility = Visibility.Visible;
                    btnUsunSwiadczenie.Visibility = Visibility.Visible;
                }
            }
            else
            {
                // Second press: OK saves through btnModify_Click, and Cancel restores the previous
                // state through btnBack_Click.
                if (System.Windows.MessageBox.Show("Czy chcesz zapisać zmiany?", "Zmiana danych", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnModify_Click(null, null);
                }
                else
                {
                    btnBack_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Method respponsible fro removing current driver. Includes changes confirmation.
        /// </summary>    
        private void OnDeleteWorkerClicked(object sender, ExecutedRoutedEventArgs args)
        {
            // Deleting needs no form changes: the first press only shows the yes/no group, and any
            // edit still open is cancelled first.
            if (rbbUsun.IsChecked == true)
            {
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbUsun.IsChecked = true;
                }
                rbgYesNo.Visibility = Visibility.Visible;
            }
            else
            {
                // The second press asks again; only OK runs btnDelete_Click.
                if (System.Windows.MessageBox.Show("Czy chcesz usunąć wybranego pracownika?", "Usunięcie pracownika", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnDelete_Click(null, null);
                }
                else
                {
                    btnBack_Click(null, null);
                }
            }
        }
        #endregion

        #region -Form Management
        /// <summary>
        ///  txtNrKota gets focus and also extended textbox with input is triggered.
        /// </summary>
        private void txtNrKontaGotFocus(object sender, EventArgs e)
        {
            // The popup editor for the account number opens only while the field is editable, so
            // in read-only mode focus stays on the plain text box.
            if (!txtNrKonta.IsReadOnly)
            {
                // The popup is opened and focused, then loaded with the current account number so
                // the user edits the existing value.
                pupNrKonta.IsOpen = true;
                puptxtNrKonta.Focus();
                puptxtNrKonta.Text = txtNrKonta.Text;
            }
        }

        /// <summary>
        /// Popup textbox loses focus.
        /// </summary>
        private void puptxtNrKontaLostFocus(object sender, EventArgs e)
        {
            // Closing the popup copies its text back, so this is the step that carries popup edits
            // into txtNrKonta; without it the typed number would be lost.
            txtNrKonta.Text = puptxtNrKonta.Text;
            pupNrKonta.IsOpen = false;
        }

        #endregion

        #region -Fuctionality

        /// <summary>
        /// Method changes absence dates in Bazadanych for choosen driver.
        /// </summary>
        private void ZmienNieobecnosci(Kierowca k)
        {
            // The absences are replaced rather than merged: every row for the driver's ID is
            // deleted, then one row is inserted per item of k.listaNieobecnosci. An empty list
            // leaves the driver with no absence rows.
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cmd.Connection = Baza;
                cmd.CommandText = "delete from Nieobecnosci where DriverID =" + k.ID + " ;";
                cmd.ExecuteNonQuery();

                // One command object is reused for all inserts. The parameters are cleared on each
                // pass, because AddWithValue would otherwise append a second set with the same
                // names.
                for (int i = 0; i < k.listaNieobecnosci.Count; i++)
                {
                    cmd.CommandText = "insert into Nieobecnosci(Typ, Start, Stop, DriverID) VALUES (@Typ, @Start, @Stop, @DriverID);";
                    cmd.Parameters.Clear();
                    // The absence type is stored as its ToString text, and the start and stop
                    // values are passed as they are.
                    cmd.Parameters.AddWithValue("@Typ", k.listaNieobecnosci[i].typ.ToString());
                    cmd.Parameters.AddWithValue("@Start", k.listaNieobecnosci[i].start);
                    cmd.Parameters.AddWithValue("@Stop", k.listaNieobecnosci[i].stop);
                    cmd.Parameters.AddWithValue("@DriverID", k.ID);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Any database error is shown as a message box with the full exception text, and
                // the method continues.
                MessageBox.Show(e.ToString());
            }
            // These steps sit outside the try, so they run after success and after a caught error
            // alike; the panel is marked changed and rebuilt from the database.
            panelEwidencyjnyChanged = true;
            ResetPanelPracowniczy();
        }

        /// <summary>
        /// Method replaces absences of the driver with given id by the given list.
        /// </summary>
        private void ZmienNieobecnosci(List<Nieobecnosc> lista, int id)
        {
            // Same replace-all logic as the Kierowca overload, but it takes the list and the
            // driver ID separately. The result is the same for the same data.
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cmd.Connection = Baza;
                cmd.CommandText = "delete from Nieobecnosci where DriverID =" + id + " ;";
                cmd.ExecuteNonQuery();

                // Each absence becomes one inserted row; duplicates in the list become duplicate
                // rows, since nothing here checks for them.
                foreach (Nieobecnosc nieobecnosc in lista)
                {
                    cmd.CommandText = "insert into Nieobecnosci(Typ, Start, Stop, DriverID) VALUES (@Typ, @Start, @Stop, @DriverID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Typ", nieobecnosc.typ.ToString());
                    cmd.Parameters.AddWithValue("@Start", nieobecnosc.start);
                    cmd.Parameters.AddWithValue("@Stop", nieobecnosc.stop);
                    cmd.Parameters.AddWithValue("@DriverID", id);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            // As in the other overload, the panel is flagged and rebuilt whether or not the writes
            // succeeded.
            panelEwidencyjnyChanged = true;
            ResetPanelPracowniczy();
        }

        /// <summary>
        /// Method changes currently selected driver salary in database.
        /// </summary>
        private void ZmienPlace(int id)
        {
            // The method updates the PlaceKierowcy row whose DriverID equals id, taking every
            // value straight from the pay controls. If no such row exists, nothing is changed and
            // no error is raised.
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cmd.Connection = Baza;
                cmd.CommandText = "update PlaceKierowcy set " +
                    "PensjaZasadnicza = @PensjaZasadnicza" +
                    ", DodatekFunkcyjny = @DodatekFunkcyjny" +
                    ", DodatekStazowy = @DodatekStazowy" +
                    ", Wymiar = @Wymiar" +
                    ", CzasRozliczeniowyJednostka = @CzasRozliczeniowyJednostka" +
                    ", CzasRozliczeniowyIlosc = @CzasRozliczeniowyIlosc" +
                    ", PodwyzszoneKosztaUzyskania = @PodwyzszoneKosztaUzyskania" +
                    ", CzyPrzyslugujeUlga = @CzyPrzyslugujeUlga" +
                    ", DniChorobowe = @DniChorobowe" +
                    ", WykorzystanyUrlop = @WykorzystanyUrlop" +
                    ", UzywacPodstawDefault = @UzywacPodstawDefault" +
                    ", PodstawaChorobowe = @PodstawaChorobowe" +
                    ", PodstawaChoroboweHr = @PodstawaChoroboweHr" +
                    ", StawkaNaliczana = @StawkaNaliczana" +
                    ", SystemPracy = @SystemPracy" +
                    ", PodstawaZmienneSkladnikiUrlopowe = @PodstawaZmienneSkladnikiUrlopowe" +
                    ", PodstawaPrzestoj = @PodstawaPrzestoj" +
                    ", PrzestojJakPraca = @PrzestojJakPraca" +
                    ", CoIleWyplataJednostka = @CoIleWyplataJednostka" +
                    ", CoIleWyplataIlosc = @CoIleWyplataIlosc" +
                    ", UrlopPrzyslugujacy = @UrlopPrzyslugujacy" +
                    ", PodnosDoUmowy = @PodnosDoUmowy" +
                    ", DomyslnyDzienWolny = @DomyslnyDzienWolny" +
                    ", CzyChoroboweRecznie = @CzyChoroboweRecznie" +
                    ", CzyChoroboweHrRecznie = @CzyChoroboweHrRecznie" +
                    ", CzyPrzestojRecznie = @CzyPrzestojRecznie" +
                    ", CzyZSURecznie = @CzyZSURecznie" +
                    ", CzyFEP = @CzyFEP" +
                    " where DriverID =" + id + " ;";
                // Text-box values are passed as raw strings, so converting them to the column
                // types is left to the database. An unparsable entry raises an exception that the
                // catch below reports.
                cmd.Parameters.AddWithValue("@PensjaZasadnicza", txtPPZasadnicza.Text);
                cmd.Parameters.AddWithValue("@DodatekFunkcyjny", txtPDFunkcyjny.Text);
                cmd.Parameters.AddWithValue("@DodatekStazowy", txtPDStazowy.Text);
                cmd.Parameters.AddWithValue("@Wymiar", txtPWymiar.Text);
                cmd.Parameters.AddWithValue("@CzasRozliczeniowyJednostka", CzasRozliczeniowyJednostka());
                cmd.Parameters.AddWithValue("@CzasRozliczeniowyIlosc", CzasRozliczeniowyIlosc());
                // Combo boxes are stored by SelectedIndex, so a value saved here depends on the
                // order of the items in the combo.
                cmd.Parameters.AddWithValue("@PodwyzszoneKosztaUzyskania", cmbPOKosztyUzyskania.SelectedIndex);
                // Checkbox states become integers through Pomocnicze.CheckBoxToInt.
                cmd.Parameters.AddWithValue("@CzyPrzyslugujeUlga", Pomocnicze.CheckBoxToInt(chbUlgaPodatkowa));
                cmd.Parameters.AddWithValue("@DniChorobowe", txtPChorobowe.Text);
                cmd.Parameters.AddWithValue("@WykorzystanyUrlop", txtPUrlop.Text);
                cmd.Parameters.AddWithValue("@UzywacPodstawDefault", Pomocnicze.CheckBoxToInt(chbPWskaznikiObliczane));
                cmd.Parameters.AddWithValue("@PodstawaChorobowe", txtPPodstawaChorobowe.Text);
                cmd.Parameters.AddWithValue("@PodstawaChoroboweHr", txtPPodstawaChoroboweHr.Text);
                cmd.Parameters.AddWithValue("@StawkaNaliczana", cmbPPStawka.SelectedIndex);
                cmd.Parameters.AddWithValue("@SystemPracy", cmbPSystemPracy.SelectedIndex);
                cmd.Parameters.AddWithValue("@PodstawaZmienneSkladnikiUrlopowe", txtPZmienneSkladnikiUrlopowe.Text);
                cmd.Parameters.AddWithValue("@PodstawaPrzestoj", txtPPrzestoj.Text);
                cmd.Parameters.AddWithValue("@PrzestojJakPraca", Pomocnicze.CheckBoxToInt(chbPPrzestojJakPlaca));
                // The payout unit column gets the same value as the settlement unit: both are "7"
                // or "30", taken from cmbPOkresRozliczeniowyJednostka.
                cmd.Parameters.AddWithValue("@CoIleWyplataJednostka", CzasRozliczeniowyJednostka());
                // SelectedItem must be set here; with nothing selected, ToString throws a
                // NullReferenceException, which the catch reports, and no update is sent.
                cmd.Parameters.AddWithValue("@CoIleWyplataIlosc", cmbPOWyplataCoIlosc.SelectedItem.ToString());
                cmd.Parameters.AddWithValue("@UrlopPrzyslugujacy", Pomocnicze.ObjectToInt(txtPUrlopPrzyslugujacy.Text));
                // IsChecked.Value throws InvalidOperationException when the checkbox is in the
                // indeterminate (null) state; that exception is also caught below.
                cmd.Parameters.AddWithValue("@PodnosDoUmowy", Pomocnicze.Bool2Int(chbPPodbijajDoUmowy.IsChecked.Value));
                // The stored free-day value is the index plus one. For example, index 0 is stored
                // as 1, and the new-worker default of 5 is stored as 6.
                cmd.Parameters.AddWithValue("@DomyslnyDzienWolny", cmbPDomyslnyDzienWolny.SelectedIndex + 1);
                cmd.Parameters.AddWithValue("@CzyChoroboweRecznie", Pomocnicze.CheckBoxToInt(chbPCzyChorobowe));
                cmd.Parameters.AddWithValue("@CzyChoroboweHrRecznie", Pomocnicze.CheckBoxToInt(chbPCzyChoroboweHr));
                cmd.Parameters.AddWithValue("@CzyPrzestojRecznie", Pomocnicze.CheckBoxToInt(chbPCzyPrzestoj));
                cmd.Parameters.AddWithValue("@CzyZSURecznie", Pomocnicze.CheckBoxToInt(chbPCzyZSU));
                cmd.Parameters.AddWithValue("@CzyFEP", Pomocnicze.CheckBoxToInt(chbPFEP));
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Errors are shown and swallowed, so callers go on as if the update had succeeded.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Method which either creates a new entry in database for salary division, or changes an existing one.
        /// </summary>
        private void RozkladWyplaty()
        {
            // This is an insert-or-update for the active driver's payout split. The lookup reads a
            // row with that DriverID; if one is found the split is updated, otherwise a new row is
            // created.
            SqlCeCommand cmd = new SqlCeCommand("select * from RozkladWyplaty where DriverID ='" + modulPlacowy.kierowcaAktywny.ID + "';", Baza);
            SqlCeDataReader reader = cmd.ExecuteReader();
            // Read returns true only when at least one matching row exists.
            if (reader.Read())
            {
                ZmienRozkladWyplaty(); ;
            }
            else
            {
                UtworzRozkladWyplaty();
            }
        }

        /// <summary>
        /// Creates salary division entry in database for currently selected driver.
        /// </summary>
        private void UtworzRozkladWyplaty()
        {
            // The payout choice maps to two flags: cmbPJakPlacic index 0 gives NaROR 1 and Gotowka
            // 0, and any other index, including -1, gives NaROR 0 and Gotowka 1.
            int NaROR, gotowka;
            if (cmbPJakPlacic.SelectedIndex == 0)
            {
                NaROR = 1;
                gotowka = 0;
            }
            else
            {
                NaROR = 0;
                gotowka = 1;
            }
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = Baza;
            // The new row always has Przekazem set to 0, and ZmienRozkladWyplaty never changes
            // that column.
            cmd.CommandText = "Insert into RozkladWyplaty (DriverID, NaROR, Przekazem, Gotowka) VALUES ('" + modulPlacowy.kierowcaAktywny.ID + "','" + NaROR + "','0','" + gotowka +  "');";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes currently selected driver's salary division in bazadanych.
        /// </summary>
        private void ZmienRozkladWyplaty()
        {
            // The flags are derived by the same mapping as in UtworzRozkladWyplaty, so creating
            // and updating a row store the same values.
            int NaROR, gotowka;
            if (cmbPJakPlacic.SelectedIndex == 0)
            {
                NaROR = 1;
                gotowka = 0;
            }
            else
            {
                NaROR = 0;
                gotowka = 1;
            }
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = Baza;
            // Only NaROR and Gotowka are rewritten, for every row that has the active driver's ID.
            cmd.CommandText = "Update RozkladWyplaty set NaROR = '"+ NaROR +"', Gotowka = '" + gotowka + "' where DriverID = '"+ modulPlacowy.kierowcaAktywny.ID + "';";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The returned value is "7" only for unit index 0; index 1, and also -1 when nothing is
        /// selected, give "30". ZmienPlace stores this value as both the settlement unit and the
        /// payout unit.
        /// </summary>
        private string CzasRozliczeniowyJednostka()
        {
            if (cmbPOkresRozliczeniowyJednostka.SelectedIndex == 0)
                return "7";
            return "30";
        }

        /// <summary>
        /// Although this handler is attached to the quantity combo, it reads the unit combo: the
        /// payout label shows "tydzień" for unit index 0 and "miesiąc" for anything else.
        /// </summary>
        private void cmbPOkresRozliczeniowyIlosc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbPOkresRozliczeniowyJednostka.SelectedIndex == 0)
                lblPWyplataCoJednostka.Content = "tydzień";
            else
                lblPWyplataCoJednostka.Content = "miesiąc";
        }

        /// <summary>
        /// The value returned is the selected quantity's text, or "1" when nothing is selected, so
        /// ZmienPlace always has a value for CzasRozliczeniowyIlosc.
        /// </summary>
        private string CzasRozliczeniowyIlosc()
        {
            if (cmbPOkresRozliczeniowyIlosc.SelectedIndex != -1)
                return cmbPOkresRozliczeniowyIlosc.SelectedItem.ToString();
            return "1";
        }

        #endregion
    }
}
