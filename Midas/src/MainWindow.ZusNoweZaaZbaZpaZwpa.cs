/*
 * Drives the window's social-insurance report forms (ZAA, ZBA, ZPA, ZWPA, ZUA). Each Pobierz
 * method resets a KDUExport data object, stamps it with the date from dtpRaportyNewZUSDo and
 * builds a default XML file name. It then fills the object from firma, and a WpiszDoOkna method
 * copies the object into the form controls. The checkbox handlers keep paired checkboxes mutually
 * exclusive, and the ZPA handlers also mark the data as changed, but only after the object's
 * firstLoad flag is false. Each Export_Click method can copy edited controls back through a
 * ZmienDaneW method after a confirmation dialog, then asks for a path and passes the object to
 * KDUExport.Export, deleting the file on a nonzero result.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /**************** UBEZPIECZENIA SPOLECZNE ****************************/

        #region UBEZPIECZENIA SPOLECZNE

        public bool firstLoad;
        /// <summary>
        /// Converts between the text of an item in the ZWPA reason combo and its stored code, and
        /// from a code back to a combo index.
        /// </summary>
        public ZUSAssistant zusAssistant;

        private void ZUSNowyZAAPobierz()
        {
            // The generate button is enabled before the date check, so it stays enabled even when
            // the method returns early for a missing date.
            btnZUSGenerujRaport.IsEnabled = true;
            if (daneZAA == null)
            {
                daneZAA = new KDUExport.ZAA();
            }
            // Clearing happens before the date check, so a rejected request still leaves no data
            // from an earlier report in the object.
            daneZAA.Clear();
            if (dtpRaportyNewZUSDo.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dt1, dt2;
            // Both dates come from the same picker.
            dt1 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            dt2 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            // The report date is stored before the fill call, so WypelnijZAA and the window's date
            // picker both see the chosen date.
            daneZAA.DataZKtorejRaport = dt2;

            // The date part uses yyyyMMdd: eight digits, year then month then day, zero-padded.
            // Names for the same company therefore sort by date.
            daneZAA.nazwa = "ZUSZAA_" + firma.nazwaSkrocona + "_" + dt1.ToString("yyyyMMdd") + ".xml";
            daneZAA.f = firma;
            daneZAA.WypelnijZAA();
            ZUSWpiszDoOknaDaneZAA();
            // firstLoad is cleared only after the window has been written, so the guarded checkbox
            // handlers keep the state they had during the fill.
            daneZAA.firstLoad = false;
        }

        private void ZUSWpiszDoOknaDaneZAA()
        {
            txtZAA_II_01.Text = daneZAA.f.nIP;
            txtZAA_II_02.Text = daneZAA.f.rEGON;
            txtZAA_II_06.Text = daneZAA.f.nazwaSkrocona;

            // III_1 is compared as a number here, whereas ZBA keeps it as a string. Only the value
            // 1 selects the first checkbox; any other value selects the closing checkbox.
            if (daneZAA.III.III_1 == 1)
            {
                chbZAA_III_01nowy.IsChecked = true;
                chbZAA_III_01zamkniecie.IsChecked = false;
            }
            else
            {
                chbZAA_III_01nowy.IsChecked = false;
                chbZAA_III_01zamkniecie.IsChecked = true;
            }
            txtZAA_III_02.Text = daneZAA.III.III_2;
            txtZAA_III_03.Text = daneZAA.III.III_3;
            txtZAA_III_04.Text = daneZAA.III.III_4;
            txtZAA_III_05.Text = daneZAA.III.III_5;
            txtZAA_III_06.Text = daneZAA.III.III_6;
            txtZAA_III_07.Text = daneZAA.III.III_7;
            txtZAA_III_08.Text = daneZAA.III.III_8;
            txtZAA_III_09.Text = daneZAA.III.III_9;
            dtpZAA_IV_01.SelectedDate = daneZAA.DataZKtorejRaport;
        }

        private void chbZAA_III_01nowy_Checked(object sender, RoutedEventArgs e)
        {
            // This handler and the three below keep the pair in a radio-like state with exactly
            // one box checked. Checking nowy unchecks zamkniecie, which raises
            // zamkniecie_Unchecked. That handler finds nowy already true and changes nothing, so
            // the chain stops after one step.
            if (!daneZAA.firstLoad)
            {
                if (chbZAA_III_01zamkniecie.IsChecked == true)
                {
                    chbZAA_III_01zamkniecie.IsChecked = false;
                }
            }
        }

        private void chbZAA_III_01nowy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZAA.firstLoad)
            {
                if (chbZAA_III_01zamkniecie.IsChecked == false)
                {
                    chbZAA_III_01zamkniecie.IsChecked = true;
                }
            }
        }

        private void chbZAA_III_01zamkniecie_Checked(object sender, RoutedEventArgs e)
        {
            if (!daneZAA.firstLoad)
            {
                if (chbZAA_III_01nowy.IsChecked == true)
                {
                    chbZAA_III_01nowy.IsChecked = false;
                }
            }
        }

        private void chbZAA_III_01zamkniecie_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZAA.firstLoad)
            {
                if (chbZAA_III_01nowy.IsChecked == false)
                {
                    chbZAA_III_01nowy.IsChecked = true;
                }
            }
        }

        private void ZUSNowyZBAExport_Click()
        {
            WindowZapiszZmiany okno;
            // zmiana marks edits made since the last fill. It is reset before the dialog, so the
            // question is asked only once per batch of edits.
            if (daneZBA.zmiana)
            {
                daneZBA.zmiana = false;
                okno = new WindowZapiszZmiany();
                okno.Owner = this;
                okno.ShowDialog();
                // The controls are copied into daneZBA only when the dialog reports a
                // confirmation. Otherwise the export uses the values loaded by ZUSNowyZBAPobierz.
                if (okno.zmiana)
                {
                    ZUSZmienDaneW_daneZBA();
                }
            }
            // The report date is always taken from the form's picker, even without confirmation.
            // The picker must hold a date, because the cast needs a value.
            daneZBA.DataZKtorejRaport = (DateTime)dtpZBA_IV_01.SelectedDate;
            // The current name is passed as the suggestion. An empty result is treated as no file
            // chosen.
            daneZBA.nazwa = this.ZUSShowSaveFileDialog(daneZBA.nazwa);
            if (daneZBA.nazwa != "")
            {
                KDUExport wygenerujKDU = new KDUExport();
                // Export returns 0 on success. Any other value is an error code that
                // ObslugaBleduKDUExport turns into a message.
                int result = wygenerujKDU.Export(daneZBA, "ZBA");
                if (result != 0)
                {
                    // Removes whatever the failed export left at the chosen path. File.Delete does
                    // not throw when the file does not exist.
                    File.Delete(daneZBA.nazwa);
                    this.ObslugaBleduKDUExport(result);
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

        private void ZUSZmienDaneW_daneZBA()
        {
            daneZBA.f.nIP = txtZBA_II_01.Text;
            daneZBA.f.rEGON = txtZBA_II_02.Text;
            daneZBA.f.nazwaSkrocona = txtZBA_II_06.Text;

            // Maps the pair back to a code: "1" when nowy is checked, otherwise "2". The mapping
            // mirrors ZUSWpiszDoOknaDaneZBA, which treats any value but "1" as closing.
            if (chbZBA_III_01nowy.IsChecked == true)
            {
                daneZBA.III_1 = "1";
            }
            else
            {
                daneZBA.III_1 = "2";
            }
            daneZBA.III_2 = txtZBA_III_01.Text;
            daneZBA.DataZKtorejRaport = (DateTime)dtpZBA_IV_01.SelectedDate;
        }

        private void ZUSNowyZBAPobierz()
        {
            if (daneZBA == null)
            {
                daneZBA = new KDUExport.ZBA();
            }

            daneZBA.Clear();
            // Unlike ZAA, the object is cleared before the button is enabled; both steps still run
            // before the date check.
            btnZUSGenerujRaport.IsEnabled = true;
            if (dtpRaportyNewZUSDo.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dt1, dt2;
            dt1 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            dt2 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            daneZBA.DataZKtorejRaport = dt2;

            daneZBA.nazwa = "ZUSZBA_" + firma.nazwaSkrocona + "_" + dt1.ToString("yyyyMMdd") + ".xml";
            daneZBA.f = firma;
            daneZBA.WypelnijZBA();
            ZUSWpiszDoOknaDaneZBA();
            daneZBA.firstLoad = false;
        }

        private void ZUSWpiszDoOknaDaneZBA()
        {
            txtZBA_II_01.Text = daneZBA.f.nIP;
            txtZBA_II_02.Text = daneZBA.f.rEGON;
            txtZBA_II_06.Text = daneZBA.f.nazwaSkrocona;

            // The string "1" selects nowy. Every other value, including an empty one left by
            // Clear, shows the closing checkbox.
            if (daneZBA.III_1 == "1")
            {
                chbZBA_III_01nowy.IsChecked = true;
                chbZBA_III_01zamkniecie.IsChecked = false;
            }
            else
            {
                chbZBA_III_01nowy.IsChecked = false;
                chbZBA_III_01zamkniecie.IsChecked = true;
            }
            txtZBA_III_01.Text = daneZBA.III_2;
            dtpZBA_IV_01.SelectedDate = daneZBA.DataZKtorejRaport;
        }

        private void chbZBA_III_01nowy_Checked(object sender, RoutedEventArgs e)
        {
            // Same radio-like pairing as the ZAA handlers, guarded by daneZBA.firstLoad instead.
            if (!daneZBA.firstLoad)
            {
                if (chbZBA_III_01zamkniecie.IsChecked == true)
                {
                    chbZBA_III_01zamkniecie.IsChecked = false;
                }
            }
        }

        private void chbZBA_III_01nowy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZBA.firstLoad)
            {
                if (chbZBA_III_01zamkniecie.IsChecked == false)
                {
                    chbZBA_III_01zamkniecie.IsChecked = true;
                }
            }
        }

        private void chbZBA_III_01zamkniecie_Checked(object sender, RoutedEventArgs e)
        {
            if (!daneZBA.firstLoad)
            {
                if (chbZBA_III_01nowy.IsChecked == true)
                {
                    chbZBA_III_01nowy.IsChecked = false;
                }
            }
        }

        private void chbZBA_III_01zamkniecie_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZBA.firstLoad)
            {
                if (chbZBA_III_01nowy.IsChecked == false)
                {
                    chbZBA_III_01nowy.IsChecked = true;
                }
            }
        }

        private void ZUSNowyZPAExport_Click()
        {
            WindowZapiszZmiany okno;
            if (daneZPA.zmiana)
            {
                daneZPA.zmiana = false;
                okno = new WindowZapiszZmiany();
                okno.Owner = this;
                okno.ShowDialog();
                if (okno.zmiana)
                {
                    ZUSZmienDaneW_daneZPA();
                }
            }
            // The picker is read before the dialog may copy fields, and ZUSZmienDaneW_daneZPA can
            // move it later, so the value stored here may be replaced.
            daneZPA.DataZKtorejRaport = (DateTime)dtpZPA_VIII_01.SelectedDate;
            daneZPA.nazwa = this.ZUSShowSaveFileDialog(daneZPA.nazwa);
            if (daneZPA.nazwa != "")
            {
                KDUExport wygenerujKDU = new KDUExport();
                int result = wygenerujKDU.Export(daneZPA, "ZPA");
                if (result != 0)
                {
                    File.Delete(daneZPA.nazwa);
                    this.ObslugaBleduKDUExport(result);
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

        private void ZUSZmienDaneW_daneZPA()
        {
            daneZPA.f.nIP = txtZPA_II_01.Text;
            daneZPA.f.rEGON = txtZPA_II_02.Text;
            daneZPA.f.nazwaSkrocona = txtZPA_II_06.Text;
            daneZPA.zgloszenie = (bool)chbZPA_I_01.IsChecked;
            // The korekta checkbox yields "1". Anything else yields "2", including the case where
            // both boxes are unchecked because zgloszenie is set.
            if (chbZPA_I_02Korekta.IsChecked == true)
            {
                daneZPA.korektaZmiana = "1";
            }
            else
            {
                daneZPA.korektaZmiana = "2";
            }
            daneZPA.DataZKtorejRaport = (DateTime)dtpZPA_VIII_01.SelectedDate;
            daneZPA.III_01 = txtZPA_III_01.Text;
            daneZPA.III_02 = (bool)chbZPA_III_02.IsChecked;
            daneZPA.III_03 = (bool)chbZPA_III_03.IsChecked;
            daneZPA.III_04 = txtZPA_III_04.Text;
            daneZPA.III_05 = (bool)chbZPA_III_05.IsChecked;
            daneZPA.III_06 = (DateTime)dtpZPA_III_06.SelectedDate;
            // When the III_06 date is later than the report date, the report date is moved up to
            // it. For example, III_06 three days after the picker date makes both equal III_06. An
            // earlier or equal III_06 leaves the report date alone.
            if (daneZPA.III_06 > daneZPA.DataZKtorejRaport)
            {
                daneZPA.DataZKtorejRaport = daneZPA.III_06;
                // The picker is updated as well because the last line re-reads it. Without this
                // update, that re-read would undo the adjustment made just above.
                dtpZPA_VIII_01.SelectedDate = daneZPA.III_06;
            }
            daneZPA.III_07 = txtZPA_III_07.Text;
            daneZPA.III_08 = txtZPA_III_08.Text;
            daneZPA.IV_01 = txtZPA_IV_01.Text;
            daneZPA.V_01 = txtZPA_V_01.Text;
            daneZPA.V_02 = txtZPA_V_02.Text;
            daneZPA.V_03 = txtZPA_V_03.Text;
            daneZPA.V_04 = txtZPA_V_04.Text;
            daneZPA.V_05 = txtZPA_V_05.Text;
            daneZPA.V_06 = txtZPA_V_06.Text;
            daneZPA.V_07 = txtZPA_V_07.Text;
            daneZPA.V_08 = txtZPA_V_08.Text;
            daneZPA.czyVI = (bool)chbZPA_czyVI.IsChecked;
            daneZPA.VI_01 = txtZPA_VI_01.Text;
            daneZPA.VI_02 = txtZPA_VI_02.Text;
            daneZPA.VI_03 = txtZPA_VI_03.Text;
            daneZPA.VI_04 = txtZPA_VI_04.Text;
            daneZPA.VI_05 = txtZPA_VI_05.Text;
            daneZPA.VI_06 = txtZPA_VI_06.Text;
            daneZPA.VI_07 = txtZPA_VI_07.Text;
            daneZPA.VI_08 = txtZPA_VI_08.Text;
            daneZPA.VI_09 = txtZPA_VI_09.Text;
            daneZPA.czyVII = (bool)chbZPA_czyVII.IsChecked;
            daneZPA.VII_01 = txtZPA_VII_01.Text;
            daneZPA.VII_02 = txtZPA_VII_02.Text;
            daneZPA.VII_03 = txtZPA_VII_03.Text;
            // Re-reads the picker, which already holds the later of the two dates when the
            // adjustment ran.
            daneZPA.DataZKtorejRaport = (DateTime)dtpZPA_VIII_01.SelectedDate;
        }

        private void ZUSNowyZPAPobierz()
        {
            if (daneZPA == null)
            {
                daneZPA = new KDUExport.ZPA();
            }

            daneZPA.Clear();
            // Enabled before the date check, as in the other Pobierz methods.
            btnZUSGenerujRaport.IsEnabled = true;
            if (dtpRaportyNewZUSDo.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dt1, dt2;
            dt1 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            dt2 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            daneZPA.DataZKtorejRaport = dt2;

            daneZPA.nazwa = "ZUSZPA_" + firma.nazwaSkrocona + "_" + dt1.ToString("yyyyMMdd") + ".xml";
            daneZPA.f = firma;
            daneZPA.WypelnijZPA();
            ZUSWpiszDoOknaDaneZPA();
            daneZPA.firstLoad = false;
        }

        private void ZUSWpiszDoOknaDaneZPA()
        {
            txtZPA_II_01.Text = daneZPA.f.nIP;
            txtZPA_II_02.Text = daneZPA.f.rEGON;
            txtZPA_II_06.Text = daneZPA.f.nazwaSkrocona;
            chbZPA_I_01.IsChecked = daneZPA.zgloszenie;
            // With zgloszenie set, both korekta and zmiana are shown unchecked. The radio-like
            // handlers would re-check one of them, so this state depends on firstLoad being true
            // while the window is filled.
            if (daneZPA.zgloszenie)
            {
                chbZPA_I_02Korekta.IsChecked = false;
                chbZPA_I_02Zmiana.IsChecked = false;
            }
            else
            {
                // Only "1" shows korekta. Any other value shows zmiana.
                if (daneZPA.korektaZmiana == "1")
                {
                    chbZPA_I_02Korekta.IsChecked = true;
                    chbZPA_I_02Zmiana.IsChecked = false;
                }
                else
                {
                    chbZPA_I_02Korekta.IsChecked = false;
                    chbZPA_I_02Zmiana.IsChecked = true;
                }
            }
            txtZPA_III_01.Text = daneZPA.III_01;
            chbZPA_III_02.IsChecked = daneZPA.III_02;
            chbZPA_III_03.IsChecked = daneZPA.III_03;
            txtZPA_III_04.Text = daneZPA.III_04;
            chbZPA_III_05.IsChecked = daneZPA.III_05;
            dtpZPA_III_06.SelectedDate = daneZPA.III_06;
            txtZPA_III_07.Text = daneZPA.III_07;
            txtZPA_III_08.Text = daneZPA.III_08;
            txtZPA_IV_01.Text = daneZPA.IV_01;
            txtZPA_V_01.Text = daneZPA.V_01;
            txtZPA_V_02.Text = daneZPA.V_02;
            txtZPA_V_03.Text = daneZPA.V_03;
            txtZPA_V_04.Text = daneZPA.V_04;
            txtZPA_V_05.Text = daneZPA.V_05;
            txtZPA_V_06.Text = daneZPA.V_06;
            txtZPA_V_07.Text = daneZPA.V_07;
            txtZPA_V_08.Text = daneZPA.V_08;
            chbZPA_czyVI.IsChecked = daneZPA.czyVI;
            txtZPA_VI_01.Text = daneZPA.VI_01;
            txtZPA_VI_02.Text = daneZPA.VI_02;
            txtZPA_VI_03.Text = daneZPA.VI_03;
            txtZPA_VI_04.Text = daneZPA.VI_04;
            txtZPA_VI_05.Text = daneZPA.VI_05;
            txtZPA_VI_06.Text = daneZPA.VI_06;
            txtZPA_VI_07.Text = daneZPA.VI_07;
            txtZPA_VI_08.Text = daneZPA.VI_08;
            txtZPA_VI_09.Text = daneZPA.VI_09;
            chbZPA_czyVII.IsChecked = daneZPA.czyVII;
            txtZPA_VII_01.Text = daneZPA.VII_01;
            txtZPA_VII_02.Text = daneZPA.VII_02;
            txtZPA_VII_03.Text = daneZPA.VII_03;
            dtpZPA_VIII_01.SelectedDate = daneZPA.DataZKtorejRaport;
        }

        private void chbZPA_I_01_Checked(object sender, RoutedEventArgs e)
        {
            // Any change to zgloszenie after loading marks the data as edited, so
            // ZUSNowyZPAExport_Click will ask whether to copy the controls back.
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
            }
        }

        private void chbZPA_I_01_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
            }
        }

        /// <summary>
        /// Besides marking the data as edited, the handlers for korekta and zmiana keep exactly one
        /// of the two checked. Checking korekta unchecks zmiana. The resulting UncheckedZ call sees
        /// korekta already true and stops, though it sets zmiana again.
        /// </summary>
        private void chbZPA_I_02_CheckedK(object sender, RoutedEventArgs e)
        {
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
                if (chbZPA_I_02Zmiana.IsChecked == true)
                {
                    chbZPA_I_02Zmiana.IsChecked = false;
                }
            }
        }

        private void chbZPA_I_02_UncheckedK(object sender, RoutedEventArgs e)
        {
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
                if (chbZPA_I_02Zmiana.IsChecked == false)
                {
                    chbZPA_I_02Zmiana.IsChecked = true;
                }
            }
        }

        private void chbZPA_I_02_CheckedZ(object sender, RoutedEventArgs e)
        {
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
                if (chbZPA_I_02Korekta.IsChecked == true)
                {
                    chbZPA_I_02Korekta.IsChecked = false;
                }
            }
        }

        private void chbZPA_I_02_UncheckedZ(object sender, RoutedEventArgs e)
        {
            if (!daneZPA.firstLoad)
            {
                daneZPA.zmiana = true;
                if (chbZPA_I_02Korekta.IsChecked == false)
                {
                    chbZPA_I_02Korekta.IsChecked = true;
                }
            }
        }

        private void ZUSNowyZWPAExport_Click()
        {
            WindowZapiszZmiany okno;
            if (daneZWPA.zmiana)
            {
                daneZWPA.zmiana = false;
                okno = new WindowZapiszZmiany();
                okno.Owner = this;
                okno.ShowDialog();
                if (okno.zmiana)
                {
                    ZUSZmienDaneW_daneZWPA();
                }
            }
            // The ZWPA report date comes from dtpZWPA_IV_01 and must be set for the cast.
            daneZWPA.DataZKtorejRaport = (DateTime)dtpZWPA_IV_01.SelectedDate;
            daneZWPA.nazwa = this.ZUSShowSaveFileDialog(daneZWPA.nazwa);
            if (daneZWPA.nazwa != "")
            {
                KDUExport wygenerujKDU = new KDUExport();
                int result = wygenerujKDU.Export(daneZWPA, "ZWPA");
                if (result != 0)
                {
                    File.Delete(daneZWPA.nazwa);
                    this.ObslugaBleduKDUExport(result);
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

        private void ZUSZmienDaneW_daneZWPA()
        {
            daneZWPA.f.nIP = txtZWPA_II_01.Text;
            daneZWPA.f.rEGON = txtZWPA_II_02.Text;
            daneZWPA.f.nazwaSkrocona = txtZWPA_II_06.Text;
            daneZWPA.wyrejestrowanie = (bool)chbZWPA_I_01.IsChecked;
            // The selected combo item's text is turned into a reason code by zusAssistant.
            // SelectedItem must not be null, which Pobierz helps ensure by selecting the first
            // item.
            daneZWPA.III_01 = zusAssistant.KodFromZrodlo(cmbZWPA_III_01.SelectedItem.ToString());
            // The III_02 picker must hold a date for this cast.
            daneZWPA.III_02 = (DateTime)dtpZWPA_III_02.SelectedDate;
            daneZWPA.DataZKtorejRaport = (DateTime)dtpZWPA_IV_01.SelectedDate;
        }

        private void ZUSNowyZWPAPobierz()
        {
            if (daneZWPA == null)
            {
                daneZWPA = new KDUExport.ZWPA();
            }

            daneZWPA.Clear();
            btnZUSGenerujRaport.IsEnabled = true;
            // Selecting the first reason before the date check means the combo has a selection
            // even if loading stops for a missing date. An empty combo is left without one.
            if (cmbZWPA_III_01.Items.Count > 0)
            {
                cmbZWPA_III_01.SelectedIndex = 0;
            }
            if (dtpRaportyNewZUSDo.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dt1, dt2;
            dt1 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            dt2 = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
            daneZWPA.DataZKtorejRaport = dt2;

            daneZWPA.nazwa = "ZUSZWPA_" + firma.nazwaSkrocona + "_" + dt1.ToString("yyyyMMdd") + ".xml";
            daneZWPA.f = firma;
            daneZWPA.WypelnijZWPA();
            ZUSWpiszDoOknaDaneZWPA();
            daneZWPA.firstLoad = false;
        }

        private void ZUSWpiszDoOknaDaneZWPA()
        {
            txtZWPA_II_01.Text = daneZWPA.f.nIP;
            txtZWPA_II_02.Text = daneZWPA.f.rEGON;
            txtZWPA_II_06.Text = daneZWPA.f.nazwaSkrocona;
            // The two checkboxes are written as complements, so exactly one is checked after the
            // fill. Only chbZWPA_I_01 is read back into wyrejestrowanie.
            chbZWPA_I_01.IsChecked = daneZWPA.wyrejestrowanie;
            chbZWPA_I_04.IsChecked = !daneZWPA.wyrejestrowanie;
            dtpZWPA_III_02.SelectedDate = daneZWPA.III_02;
            // The stored code is mapped back to a combo position, the reverse of KodFromZrodlo in
            // ZUSZmienDaneW_daneZWPA.
            cmbZWPA_III_01.SelectedIndex = zusAssistant.IndeksKoduPrzyczyny(daneZWPA.III_01);
            dtpZWPA_IV_01.SelectedDate = daneZWPA.DataZKtorejRaport;
        }

        private void chbZWPA_I_01_Checked(object sender, RoutedEventArgs e)
        {
            // Same radio-like pairing for I_01 and I_04. Unchecking one checks the other, and the
            // follow-up event finds the partner already in the required state and stops.
            if (!daneZWPA.firstLoad)
            {
                if (chbZWPA_I_04.IsChecked == true)
                {
                    chbZWPA_I_04.IsChecked = false;
                }
            }
        }

        private void chbZWPA_I_01_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZWPA.firstLoad)
            {
                if (chbZWPA_I_04.IsChecked == false)
                {
                    chbZWPA_I_04.IsChecked = true;
                }
            }
        }

        private void chbZWPA_I_04_Checked(object sender, RoutedEventArgs e)
        {
            if (!daneZWPA.firstLoad)
            {
                if (chbZWPA_I_01.IsChecked == true)
                {
                    chbZWPA_I_01.IsChecked = false;
                }
            }
        }

        private void chbZWPA_I_04_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!daneZWPA.firstLoad)
            {
                if (chbZWPA_I_01.IsChecked == false)
                {
                    chbZWPA_I_01.IsChecked = true;
                }
            }
        }

        private void ZUSNowyZUAExport_Click()
        {
            WindowZapiszZmiany okno;
            // Same flow as the other exports. When the data is marked as edited and the dialog
            // confirms, ZUSZmienDaneW_daneZUA copies the form back before the file is written.
            if (daneZUA.zmiana)
            {
                daneZUA.zmiana = false;
                okno = new WindowZapiszZmiany();
                okno.Owner = this;
                okno.ShowDialog();
                if (okno.zmiana)
                {
                    ZUSZmienDaneW_daneZUA();
                }
            }
            // The ZUA report date comes from dtpZUA_XIV_01, which must hold a date for the cast.
            daneZUA.DataZKtorejRaport = (DateTime)dtpZUA_XIV_01.SelectedDate;
            daneZUA.nazwa = this.ZUSShowSaveFileDialog(daneZUA.nazwa);
            if (daneZUA.nazwa != "")
            {
                KDUExport wygenerujKDU = new KDUExport();
                // As in the other exports, 0 means success. A nonzero code deletes the target file
                // and is reported through ObslugaBleduKDUExport.
                int result = wygenerujKDU.Export(daneZUA, "ZUA");
                if (result != 0)
                {
                    File.Delete(daneZUA.nazwa);
                    this.ObslugaBleduKDUExport(result);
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

        #endregion

    }
}
