/*
 * Drives the ZUS part of the main window: ribbon and tab switching for ten report kinds, fetching
 * their data, tracking edits and writing each report to an XML file. The selected index of
 * tcNoweRaportZus drives three parallel switches. The first sets the ribbon toggle and the
 * employee list mode. The second replaces the report's KDUExport data object and calls its fetch
 * routine. The third calls its export routine. Each data object's firstLoad or firstLoadPracownik
 * flag decides whether export is re-enabled when its tab is shown again, and whether form edits
 * set its zmiana flag. The RCA fetch gathers employees (and optionally employers), reads one month
 * of data per person, lets the user merge several payments, and fills the form; the RCA export
 * asks for a path and writes the file.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Linq;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : RibbonWindow
    {
        #region ZUS

        //EVENTS

        private void chbZUSUSDobrowolneWypadkowe_Checked(object sender, RoutedEventArgs e)
        {
            // Enables the voluntary accident date picker only while its checkbox is ticked.
            dtpZUSDobrowolneWypadkowe.IsEnabled = true;
        }

        /// <summary>
        /// Reverses the Checked handler by disabling the accident date picker again.
        /// </summary>
        private void chbZUSUSDobrowolneWypadkowe_UnChecked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneWypadkowe.IsEnabled = false;
        }

        /// <summary>
        /// Ticking this box enables the sickness date picker together with the branch label and
        /// branch text box.
        /// </summary>
        private void chbZUSUSDobrowolneZdrowotne_Checked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneChorobowe.IsEnabled = true;
            lblZUSDobrowolneOddzial.IsEnabled = true;
            txtZUSDobrowolneOddzial.IsEnabled = true;
        }

        /// <summary>
        /// Unticking disables only the sickness date picker; the branch label and text box keep
        /// whatever state they had.
        /// </summary>
        private void chbZUSUSDobrowolneZdrowotne_UnChecked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneChorobowe.IsEnabled = false;
        }

        /// <summary>
        /// Disables the branch label, the branch text box and the health date picker of the
        /// mandatory section together.
        /// </summary>
        private void chbZUSUSObowiazkoweZdrowotne_UnChecked(object sender, RoutedEventArgs e)
        {
            lblZUSObowiazkoweOddzial.IsEnabled = false;
            txtZUSObowiazkoweOddzial.IsEnabled = false;
            dtpZUSObowiazkoweZdrowotne.IsEnabled = false;
        }

        /// <summary>
        /// Returns the chosen path, or "" when the dialog is cancelled or throws; callers treat ""
        /// as no file. default_nazwa prefills the file name box.
        /// </summary>
        private string ZUSShowSaveFileDialog(string default_nazwa)
        {
            try
            {
                Microsoft.Win32.SaveFileDialog _dialog = new Microsoft.Win32.SaveFileDialog();
                _dialog.Title = "Wybierz miejsce zapisu raportu";
                _dialog.DefaultExt = "xml";
                // With DefaultExt set to "xml", a name typed without an extension gets ".xml"
                // appended.
                _dialog.AddExtension = true;
                // The starting folder is set only while the window's firstLoad flag is false;
                // otherwise the dialog opens in its own default location.
                if (firstLoad == false)
                {
                    _dialog.InitialDirectory = @"C:\ProgramData\Asseco Poland SA\Płatnik\KEDU";
                    if (!_dialog.CheckPathExists)
                    {
                        _dialog.InitialDirectory = @"C:\ProgramData\Asseco Poland SA\Płatnik";
                    }
                }
                _dialog.FileName = default_nazwa;
                // Two filter entries are given, and the first (XML) is active by default, so at
                // first only .xml files are listed.
                _dialog.Filter = "Pliki raportów KDU Płatnik(*.xml)|*.xml|Wszystkie pliki(*.*)|*.*";
                // ShowDialog returns a bool?, and only an explicit true counts as confirmed, so
                // both false and null produce "".
                var res = _dialog.ShowDialog();
                if (res == true)
                {
                    return _dialog.FileName;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with its full text, after which control falls through to
                // the final return of "".
                MessageBox.Show(ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// Does the same end-date derivation as the range handlers further down, but on the
        /// dtpZUSZakresOd/Do pair and only on typed input.
        /// </summary>
        private void dtpZUSZakresOd_TextInput(object sender, TextCompositionEventArgs e)
        {
            if (!dtpZUSZakresDo.IsEnabled)
            {
                if (dtpZUSZakresOd.SelectedDate != null)
                {
                    // The end date is set to one month minus one day after the start. For example,
                    // a start on day 1 gives the last day of that month.
                    DateTime tmp_date = dtpZUSZakresOd.SelectedDate.Value;
                    tmp_date = tmp_date.AddMonths(1);
                    tmp_date = tmp_date.AddDays(-1);
                    dtpZUSZakresDo.SelectedDate = tmp_date;
                }
            }
        }

        #region RaportyNOWE
        private void btnPlikDoZUS_Click(object sender, RoutedEventArgs e)
        {
            // Forwards the call with the same sender and arguments, so generation runs through
            // that single handler.
            btnZUSGenerujRaport_Click(sender, e);
        }
        #endregion
        #endregion
        #region RaportyNOWE

        /// <summary>
        /// Rebinds five code combos to lists held by the zusAssistant field; the two reason combos
        /// share the zkPrzyczyny list.
        /// </summary>
        private void UpdateKodyZUSNowe( ZUSAssistant za)
        {
            cmbZUA_X_01.ItemsSource = zusAssistant.zkZawodu;
            cmbZUA_X_02.ItemsSource = zusAssistant.zkPracy;
            cmbRSA_IIIB_02.ItemsSource = zusAssistant.zkSwiadczenia;
            cmbZWUA_IV_03.ItemsSource = zusAssistant.zkPrzyczyny;
            cmbZWPA_III_01.ItemsSource = zusAssistant.zkPrzyczyny;
        }

        private void btnRaportyNewZUSSlownikKodow_Click(object sender, RoutedEventArgs e)
        {
            // The code dictionary window gets the current assistant and Baza. It is modal, so the
            // following lines run only after it closes.
            WindowSlownikiKodow slowniki = new WindowSlownikiKodow(zusAssistant, Baza);


            slowniki.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            slowniki.ShowDialog();
            // The window's assistant replaces the field, and the combos are then rebound so that
            // changes made in the dictionary show at once.
            zusAssistant = slowniki.assistant;

            UpdateKodyZUSNowe(this.zusAssistant);
        }
        /// <summary>
        /// Switches the ribbon into new ZUS report mode: the RCA toggle is on, unrelated groups are
        /// hidden, and the report types and export groups are shown. tcRaporty moves to page 2 and
        /// the report tabs move to RCA.
        /// </summary>
        private void OnToggleRZUSNoweClicked(object sender, EventArgs e)
        {
            rtbRaporty.IsChecked = false;
            rtbZUSRCA.IsChecked = true;
            rtbZUS.IsChecked = false;
            rbgRaportyObslugaPlatnosci.Visibility = Visibility.Hidden;
            rbgRodzajeRaportow.Visibility = Visibility.Hidden;
            rbgTypyRaportowZUS.Visibility = Visibility.Visible;
            rbgSkladkiPlatnika.Visibility = Visibility.Hidden;
            rbgExportDoPlatnika.Visibility = Visibility.Visible;
            tcRaporty.SelectedIndex = 2;
            tcNoweRaportZus.SelectedIndex = 0;
            // One list instance is shared by the ZUA and ZWUA combos, and the next list is shared
            // by RCA, RSA and RZA. Both are rebuilt and rebound on each click.
            var dow_paszp_lista = new List<string>() { "dowód", "paszport" };
            cmbZUA_III_03.ItemsSource = dow_paszp_lista;
            cmbZWUA_III_03.ItemsSource = dow_paszp_lista;
            var pesel_nip_lista = new List<string>() { "pesel", "nip", "dowód", "inne" };
            cmbRCA_IIIA_03.ItemsSource = pesel_nip_lista;
            cmbRSA_IIIA_03.ItemsSource = pesel_nip_lista;
            cmbRZA_IIIA_03.ItemsSource = pesel_nip_lista;
            rbgMultiCash.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The tab index maps to reports as 0 RCA, 1 RSA, 2 RZA, 3 DRA, 4 ZUA, 5 ZWUA, 6 ZPA, 7
        /// ZWPA, 8 ZBA, 9 ZAA. The fetch, export and change-marking switches below use the same
        /// mapping, so all of them must follow the tab order.
        /// </summary>
        private void tcNoweRaportZus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ResetRibbonToggliZusowskich();
            int sel_zak = tcNoweRaportZus.SelectedIndex;
            // Export starts disabled and is turned back on only when the tab's data object has
            // already been fetched (firstLoad false). For example, opening RSA before ever
            // fetching it leaves the button off.
            rbbExportDoPlatnika.IsEnabled = false;

            switch (sel_zak)
            {
                case 0: //RCA
                    // The data objects are dereferenced here, so each one must exist before its
                    // tab can be selected.
                    if (daneRCA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSRCA.IsChecked = true;
                    // Reports 0 to 3 allow several employees, ZUA and ZWUA allow exactly one, and
                    // 6 to 9 disable the list because they take no employee.
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Multiple;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 1: //RSA
                    if (daneRSA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSRSA.IsChecked = true;
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Multiple;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 2:
                    if (daneRZA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSRZA.IsChecked = true;
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Multiple;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 3: //DRA
                    if (daneDRA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSDRA.IsChecked = true;
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Multiple;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 4: //ZUA
                    if (daneZUA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZUA.IsChecked = true;
                    // Single mode also turns the select-all checkbox into a no-op; see
                    // chbWorkersNewZUSAll_Checked.
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Single;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 5: //zwua
                    if (daneZWUA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZWUA.IsChecked = true;
                    lbxPracownicyNewZUS.SelectionMode = SelectionMode.Single;
                    lbxPracownicyNewZUS.IsEnabled = true;
                    break;
                case 6: //ZPA
                    if (daneZPA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZPA.IsChecked = true;
                    lbxPracownicyNewZUS.IsEnabled = false;
                    break;
                case 7: //zwpa
                    if (daneZWPA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZWPA.IsChecked = true;
                    lbxPracownicyNewZUS.IsEnabled = false;
                    break;
                case 8: //zba
                    if (daneZBA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZBA.IsChecked = true;
                    lbxPracownicyNewZUS.IsEnabled = false;
                    break;
                case 9://zaa
                    if (daneZAA.firstLoad == false)
                    {
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    rtbZUSZAA.IsChecked = true;
                    lbxPracownicyNewZUS.IsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Each case replaces the tab's data object with a fresh one before validating, so a
        /// rejected click still drops the data fetched earlier for that tab.
        /// </summary>
        private void btnRaportyNewZUSPobierz_Click(object sender, RoutedEventArgs e)
        {
            int sel_zak = tcNoweRaportZus.SelectedIndex;
            switch (sel_zak)
            {
                case 0://rca
                    daneRCA = new KDUExport.RCA();
                    // Employee-based reports proceed when an employee is selected or when the
                    // employers checkbox is ticked; with neither, only a message is shown.
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyRCAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 1://rsa
                    daneRSA = new KDUExport.RSA();
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyRSAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 2://rza
                    daneRZA = new KDUExport.RZA();
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyRZAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 3://dra
                    daneDRA = new KDUExport.DRA();
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyDRAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 4://zua
                    daneZUA = new KDUExport.ZUA();
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyZUAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 5://zwua
                    daneZWUA = new KDUExport.ZWUA();
                    if (lbxPracownicyNewZUS.SelectedIndex < 0 && (chbWorkersNewZUSBosses.IsChecked == false))
                    {
                        MessageBox.Show("Wybierz pracownika");
                    }
                    else
                    {
                        ZUSNowyZWUAPobierz();
                        rbbExportDoPlatnika.IsEnabled = true;
                    }
                    break;
                case 6://ZPA
                    // ZPA, ZWPA, ZBA and ZAA do not use the employee list, so they fetch without
                    // any selection check.
                    daneZPA = new KDUExport.ZPA();
                    ZUSNowyZPAPobierz();
                    rbbExportDoPlatnika.IsEnabled = true;
                    break;
                case 7://zwpa
                    daneZWPA = new KDUExport.ZWPA();
                    ZUSNowyZWPAPobierz();
                    rbbExportDoPlatnika.IsEnabled = true;
                    break;
                case 8://zba
                    daneZBA = new KDUExport.ZBA();
                    ZUSNowyZBAPobierz();
                    rbbExportDoPlatnika.IsEnabled = true;
                    break;
                case 9://zaa
                    daneZAA = new KDUExport.ZAA();
                    ZUSNowyZAAPobierz();
                    rbbExportDoPlatnika.IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Runs the export routine of the selected tab; indices outside 0 to 9 do nothing.
        /// </summary>
        private void GenerujNoweRaportyZUS()
        {
            int sel_zak = tcNoweRaportZus.SelectedIndex;

            switch (sel_zak)
            {
                case 0:
                    ZUSNowyRCAExport_Click();
                    break;
                case 1:
                    ZUSNowyRSAExport_Click();
                    break;
                case 2:
                    ZUSNowyRZAExport_Click();
                    break;
                case 3:
                    ZUSNowyDRAExport_Click();
                    break;
                case 4:
                    ZUSNowyZUAExport_Click();
                    break;
                case 5:
                    ZUSNowyZWUAExport_Click();
                    break;
                case 6:
                    ZUSNowyZPAExport_Click();
                    break;
                case 7:
                    ZUSNowyZWPAExport_Click();
                    break;
                case 8:
                    ZUSNowyZBAExport_Click();
                    break;
                case 9:
                    ZUSNowyZAAExport_Click();
                    break;
            }
        }

        /// <summary>
        /// Sets the selected report's zmiana flag, which its export routine reads to offer saving
        /// form edits first. RCA, RSA, RZA, ZUA and ZWUA test firstLoadPracownik, while DRA, ZPA,
        /// ZWPA, ZBA and ZAA test firstLoad.
        /// </summary>
        private void oznaczZmianyNewZUS()
        {
            int sel_zak = tcNoweRaportZus.SelectedIndex;
            switch (sel_zak)
            {
                case 0:
                    if (daneRCA.firstLoadPracownik == false)
                        daneRCA.zmiana = true;
                    break;
                case 1:
                    if (daneRSA.firstLoadPracownik == false)
                        daneRSA.zmiana = true;
                    break;
                case 2:
                    if (daneRZA.firstLoadPracownik == false)
                        daneRZA.zmiana = true;
                    break;
                case 3:
                    if (daneDRA.firstLoad == false)
                        daneDRA.zmiana = true;
                    break;
                case 4:
                    if (daneZUA.firstLoadPracownik == false)
                        daneZUA.zmiana = true;
                    break;
                case 5:
                    if (daneZWUA.firstLoadPracownik == false)
                        daneZWUA.zmiana = true;
                    break;
                case 6:
                    if (daneZPA.firstLoad == false)
                        daneZPA.zmiana = true;
                    break;
                case 7:
                    if (daneZWPA.firstLoad == false)
                        daneZWPA.zmiana = true;
                    break;
                case 8:
                    if (daneZBA.firstLoad == false)
                        daneZBA.zmiana = true;
                    break;
                case 9:
                    if (daneZAA.firstLoad == false)
                        daneZAA.zmiana = true;
                    break;
            }
        }

        /// <summary>
        /// This handler and the next two route text, combo and date edits into the same change
        /// marking.
        /// </summary>
        private void ZUSNoweDaneTextBox_Changed(object sender, TextChangedEventArgs e)
        {
            oznaczZmianyNewZUS();
        }

        private void ZUSNoweDaneCMB_Changed(object sender, SelectionChangedEventArgs e)
        {
            oznaczZmianyNewZUS();
        }

        private void ZUSNoweDaneDtp_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            oznaczZmianyNewZUS();
        }

        /// <summary>
        /// The gate tests daneZUA.firstLoad whichever tab is open, and oznaczZmianyNewZUS then
        /// tests the open tab's own flag.
        /// </summary>
        private void ZUSNoweDaneCHB_Checked(object sender, RoutedEventArgs e)
        {
            if (daneZUA.firstLoad == false)
                oznaczZmianyNewZUS();
        }

        /// <summary>
        /// ListBox.SelectAll throws in Single mode, hence the check; on ZUA and ZWUA the checkbox
        /// therefore does nothing.
        /// </summary>
        private void chbWorkersNewZUSAll_Checked(object sender, RoutedEventArgs e)
        {
            if (lbxPracownicyNewZUS.SelectionMode == SelectionMode.Multiple)
                lbxPracownicyNewZUS.SelectAll();
        }

        private void chbWorkersNewZUSAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (lbxPracownicyNewZUS.SelectionMode == SelectionMode.Multiple)
                lbxPracownicyNewZUS.UnselectAll();
        }

        #region obsługa zakresu dat
        /// <summary>
        /// This handler and the next two compute the same end date when a date is picked, typed or
        /// left, so the end follows the start however it is entered. They act only while the end
        /// picker is disabled, that is, when the end is derived rather than chosen.
        /// </summary>
        private void dtpZUSNoweZakresOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!dtpRaportyNewZUSDo.IsEnabled)
            {
                if (dtpRaportyNewZUSOd.SelectedDate != null)
                {
                    DateTime tmp_date = dtpRaportyNewZUSOd.SelectedDate.Value;
                    // For example, a start on day 15 gives day 14 of the next month. AddMonths
                    // clamps to the target month's length, so a start on day 31 before a 30-day
                    // month gives day 29.
                    tmp_date = tmp_date.AddMonths(1);
                    tmp_date = tmp_date.AddDays(-1);
                    dtpRaportyNewZUSDo.SelectedDate = tmp_date;
                }
            }
        }

        private void dtpZUSNoweZakresOd_TextInput(object sender, TextCompositionEventArgs e)
        {
            if (!dtpRaportyNewZUSDo.IsEnabled)
            {
                if (dtpRaportyNewZUSOd.SelectedDate != null)
                {
                    DateTime tmp_date = dtpRaportyNewZUSOd.SelectedDate.Value;
                    tmp_date = tmp_date.AddMonths(1);
                    tmp_date = tmp_date.AddDays(-1);
                    dtpRaportyNewZUSDo.SelectedDate = tmp_date;
                }
            }
        }

        private void dtpZUSNoweZakresOd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!dtpRaportyNewZUSDo.IsEnabled)
            {
                if (dtpRaportyNewZUSOd.SelectedDate != null)
                {
                    DateTime tmp_date = dtpRaportyNewZUSOd.SelectedDate.Value;
                    tmp_date = tmp_date.AddMonths(1);
                    tmp_date = tmp_date.AddDays(-1);
                    dtpRaportyNewZUSDo.SelectedDate = tmp_date;
                }
            }
        }

        #endregion


        /// <summary>
        /// Saves pending form edits into daneRCA if the user agrees, asks for a path, then writes
        /// the RCA file.
        /// </summary>
        private void ZUSNowyRCAExport_Click()
        {
            if (daneRCA.zmiana)
            {
                // The flag is cleared before asking, so after a refusal the next export does not
                // ask again unless the form is edited again.
                daneRCA.zmiana = false;
                WindowZapiszZmiany zapisz = new WindowZapiszZmiany();
                zapisz.Owner = this;
                zapisz.ShowDialog();
                if (zapisz.zmiana)
                {
                    // daneRCA.wybrany_indeks selects which entry of daneRCA receives the form
                    // contents.
                    ZUSZmienDaneW_daneRCA(daneRCA.wybrany_indeks);
                }
            }
            // nazwa holds the default name going in and the chosen path coming out. After a cancel
            // it is "", so the next dialog opens with an empty name.
            daneRCA.nazwa = ZUSShowSaveFileDialog(daneRCA.nazwa);
            if (daneRCA.nazwa != "")
            {
                KDUExport export = new KDUExport();
                // Export returns 0 on success and an error code otherwise, and
                // ObslugaBleduKDUExport turns that code into the user-facing report.
                int blad = export.Export(daneRCA, "RCA");
                if (blad != 0)
                {
                    // The partly written file is removed before the error is reported; File.Delete
                    // does not throw when the file is absent.
                    File.Delete(daneRCA.nazwa);
                    ObslugaBleduKDUExport(blad);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }

        /// <summary>
        /// Builds daneRCA from the date range and the chosen people, lets the user merge several
        /// payments in a month, fills the report and shows the first person on the form.
        /// </summary>
        private void ZUSNowyRCAPobierz()
        {
            // Creates the object when RCA was never fetched, then empties it so data from an
            // earlier fetch cannot remain.
            if (daneRCA == null)
            {
                daneRCA = new KDUExport.RCA();
            }
            daneRCA.Clear();
            // Both dates are required. Without them the method returns right after Clear, leaving
            // daneRCA empty and its firstLoad flags unchanged.
            if (dtpRaportyNewZUSDo.SelectedDate == null || dtpRaportyNewZUSOd.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dataDo = dtpRaportyNewZUSDo.SelectedDate.Value;
            DateTime dataOd = dtpRaportyNewZUSOd.SelectedDate.Value;
            // The report date is the end of the range, while each person's data below is read for
            // the start date dataOd.
            daneRCA.DataZKtorejRaport = dataDo;
            List<DaneZMiesiaca> res = new List<DaneZMiesiaca>();

            daneRCA.ListaKierowcow = KierowcyZListBoxa(lbxPracownicyNewZUS);
            int ile_elementow_z_bosses = 0;
            // Builds the default file name. For example, the short name ABC gives ZUSRCA_ABC_,
            // followed by the end date as yyyyMMdd and ".xml".
            daneRCA.nazwa = "ZUSRCA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
            // Employers are appended after the selected employees, so in both ListaKierowcow and
            // res the employees come first.
            if ((bool)chbWorkersNewZUSBosses.IsChecked)
            {
                List<Kierowca> sposob_zatrudnienia = Comms.WczytajPracodawcow(Baza);
                for (int i = 0; i < sposob_zatrudnienia.Count; i++)
                {
                    // The ID is negated on the loaded object before it is copied, so
                    // KopiujKierowce sees the negative value.
                    sposob_zatrudnienia[i].ID = -sposob_zatrudnienia[i].ID;
                    daneRCA.ListaKierowcow.Add(sposob_zatrudnienia[i].KopiujKierowce());
                    ile_elementow_z_bosses++;
                }
                // If both counts are zero, no employee was picked and the database has no
                // employers, so the method stops. If there are employees but no employers, it
                // warns and continues with employees only.
                if (daneRCA.ListaKierowcow.Count == 0 && ile_elementow_z_bosses == 0)
                {
                    MessageBox.Show("Nie wybrano żadnego pracownika. Brak informacji o pracodawcach w bazie.");
                    return;
                }
                else if (daneRCA.ListaKierowcow.Count > 0 && ile_elementow_z_bosses == 0)
                {
                    MessageBox.Show("Brak informacji o pracodawcach w bazie. Pobrane zostaną dane tylko dla wybranych pracowników.");
                }
            }
            for (int i = 0; i < daneRCA.ListaKierowcow.Count; i++)
            {
                // Reads one DaneZMiesiaca per person, for the month of dataOd.
                DaneZMiesiaca tmp_dane = GetDaneZMiesiaca(dataOd, daneRCA.ListaKierowcow[i]);
                // With a single payment the month's data is used as it is; with more, the user
                // picks which payments make up the report.
                if (tmp_dane.listaPlatnosci.Count() > 1)
                {
                    WindowZUSRaportyDoEksportu dialog = new WindowZUSRaportyDoEksportu();
                    dialog.Owner = this;
                    dialog.Title = "Wybór raportów - " + daneRCA.ListaKierowcow[i].imie + " " + daneRCA.ListaKierowcow[i].nazwisko;
                    List<string> lista_out = new List<string>();
                    for (int j = 0; j < tmp_dane.listaPlatnosci.Count(); j++)
                    {
                        // Each line starts with its index j in listaPlatnosci, followed by the
                        // date and the brutto with two decimals, so each pick maps back to a
                        // position.
                        lista_out.Add(j.ToString() + ". "
                            + tmp_dane.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + " "
                            + tmp_dane.listaPlatnosci[j].brutto.ToString("0.00"));
                    }
                    dialog.lbxWindowZUSRaportyDoEksportu.ItemsSource = lista_out;
                    dialog.ShowDialog();

                    // The first pick is the base, and every later pick's brutto and pasek fields
                    // are added into it. listaPaskow is indexed in parallel with listaPlatnosci,
                    // so both need an entry at every picked index. Closing with no pick ends the
                    // whole method with no report filled.
                    if (dialog.ZUSListaWybranychRaportow.Count > 0)
                    {
                        int bazowy = dialog.ZUSListaWybranychRaportow[0];
                        for (int nic = 1; nic < dialog.ZUSListaWybranychRaportow.Count; nic++)
                        {
                            int next = dialog.ZUSListaWybranychRaportow[nic];
                            tmp_dane.listaPlatnosci[bazowy].brutto += tmp_dane.listaPlatnosci[next].brutto;

                            tmp_dane.listaPaskow[bazowy].podstawaEmerytalne += tmp_dane.listaPaskow[next].podstawaEmerytalne;
                            tmp_dane.listaPaskow[bazowy].podstawaChorobowe += tmp_dane.listaPaskow[next].podstawaChorobowe;
                            tmp_dane.listaPaskow[bazowy].podstawaZdrowotne += tmp_dane.listaPaskow[next].podstawaZdrowotne;

                            tmp_dane.listaPaskow[bazowy].rentowePr += tmp_dane.listaPaskow[next].rentowePr;
                            tmp_dane.listaPaskow[bazowy].rentowePl += tmp_dane.listaPaskow[next].rentowePl;

                            tmp_dane.listaPaskow[bazowy].chorobowePr += tmp_dane.listaPaskow[next].chorobowePr;
                            tmp_dane.listaPaskow[bazowy].chorobowePl += tmp_dane.listaPaskow[next].chorobowePl;

                            tmp_dane.listaPaskow[bazowy].zdrowotnePr += tmp_dane.listaPaskow[next].zdrowotnePr;
                            tmp_dane.listaPaskow[bazowy].zdrowotnePl += tmp_dane.listaPaskow[next].zdrowotnePl;

                            tmp_dane.listaPaskow[bazowy].emerytalnePr += tmp_dane.listaPaskow[next].emerytalnePr;
                            tmp_dane.listaPaskow[bazowy].emerytalnePl += tmp_dane.listaPaskow[next].emerytalnePl;

                            tmp_dane.listaPaskow[bazowy].wypadkowePl += tmp_dane.listaPaskow[next].wypadkowePl;
                            tmp_dane.listaPaskow[bazowy].wypadkowePr += tmp_dane.listaPaskow[next].wypadkowePr;
                        }
                        // When the base is not entry 0, the merged totals are carried into entry 0
                        // too. Brutto and each pasek field there are overwritten with the base
                        // totals. For example, picks [2, 3] with brutto 900 and 100 leave entry 2
                        // at 1000 and set entry 0's brutto to 1000.
                        if (bazowy != 0)
                        {
                            tmp_dane.listaPlatnosci[0].brutto = tmp_dane.listaPlatnosci[bazowy].brutto;

                            tmp_dane.listaPaskow[0].podstawaEmerytalne = tmp_dane.listaPaskow[bazowy].podstawaEmerytalne;
                            tmp_dane.listaPaskow[0].podstawaChorobowe = tmp_dane.listaPaskow[bazowy].podstawaChorobowe;
                            tmp_dane.listaPaskow[0].podstawaZdrowotne = tmp_dane.listaPaskow[bazowy].podstawaZdrowotne;

                            tmp_dane.listaPaskow[0].rentowePr = tmp_dane.listaPaskow[bazowy].rentowePr;
                            tmp_dane.listaPaskow[0].rentowePl = tmp_dane.listaPaskow[bazowy].rentowePl;

                            tmp_dane.listaPaskow[0].chorobowePr = tmp_dane.listaPaskow[bazowy].chorobowePr;
                            tmp_dane.listaPaskow[0].chorobowePl = tmp_dane.listaPaskow[bazowy].chorobowePl;

                            tmp_dane.listaPaskow[0].zdrowotnePr = tmp_dane.listaPaskow[bazowy].zdrowotnePr;
                            tmp_dane.listaPaskow[0].zdrowotnePl = tmp_dane.listaPaskow[bazowy].zdrowotnePl;

                            tmp_dane.listaPaskow[0].emerytalnePr = tmp_dane.listaPaskow[bazowy].emerytalnePr;
                            tmp_dane.listaPaskow[0].emerytalnePl = tmp_dane.listaPaskow[bazowy].emerytalnePl;

                            tmp_dane.listaPaskow[0].wypadkowePl = tmp_dane.listaPaskow[bazowy].wypadkowePl;
                            tmp_dane.listaPaskow[0].wypadkowePr = tmp_dane.listaPaskow[bazowy].wypadkowePr;

                        }
                    }
                    else
                        return;
                }
                // res is built in ListaKierowcow order, one entry per person.
                res.Add(tmp_dane);

            }
            daneRCA.f = firma;
            // ileLudzi counts the selected employees plus any employers appended above.
            daneRCA.ileLudzi = daneRCA.ListaKierowcow.Count;
            daneRCA.WypelnijRCA(res);
            // The combo is refilled in ListaKierowcow order, so combo index i names person i in
            // that list.
            cmbRCAWybraniPracownicy.Items.Clear();
            for (int i = 0; i < daneRCA.ListaKierowcow.Count; i++)
            {
                cmbRCAWybraniPracownicy.Items.Add(daneRCA.ListaKierowcow[i].imie + " " + daneRCA.ListaKierowcow[i].nazwisko);
            }
            // Shows the first person's data on the form.
            ZUSWpiszDoOknaDaneRCA(0);
            // The flags are cleared only after the form is filled. From here on, edits set zmiana
            // through oznaczZmianyNewZUS, and returning to the RCA tab keeps export enabled.
            daneRCA.firstLoad = false;
            daneRCA.firstLoadPracownik = false;
        }
        #endregion
    }
}
