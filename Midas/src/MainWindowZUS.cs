/*
 * Builds, shows, edits and exports three ZUS reports (RCA, RSA, RZA) held in daneRCA, daneRSA and
 * daneRZA. A fetch method clears its report object, loads the chosen workers (and employers if the
 * checkbox is ticked), gathers each worker's month data and fills the report. It then rebuilds the
 * worker combo and shows worker 0. wybrany_indeks and, for RSA, wybrany_zakres record which worker
 * and which sick period the form controls belong to; pending edits are written back to them before
 * either changes. firstLoad, firstLoadPracownik and zmiana gate the change handlers, so
 * programmatic fills are not taken as user edits. Export first offers to save pending edits, then
 * writes the file and deletes it if the export returns an error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region Raport RCA
        /// <summary>
        /// Copies the report-wide fields and worker i's sections III A, B and C into the RCA form;
        /// a negative i, as an empty combo reports, leaves the form untouched. The index is not
        /// checked against the section lists, so i must be below their length.
        /// </summary>
        private void ZUSWpiszDoOknaDaneRCA(int i) 
        {
            if (i < 0)
            {
                return;
            }
            // The combo and wybrany_indeks are both set here, so later edits are saved to the
            // worker now on screen whichever way this method was reached.
            cmbRCAWybraniPracownicy.SelectedIndex = i;
            daneRCA.wybrany_indeks = i;

            // Report number and company data are the same for every worker and are refilled on
            // each switch.
            txtRCA_I_01.Text = daneRCA.nrRaportu;

            txtRCA_II_01.Text = daneRCA.f.nIP;
            txtRCA_II_02.Text = daneRCA.f.rEGON;
            txtRCA_II_06.Text = daneRCA.f.nazwaSkrocona;

            txtRCA_IIIA_01.Text = daneRCA.III_A[i].IIIA_1;
            txtRCA_IIIA_02.Text = daneRCA.III_A[i].IIIA_2;
            cmbRCA_IIIA_03.SelectedItem = daneRCA.III_A[i].IIIA_3;
            txtRCA_IIIA_04.Text = daneRCA.III_A[i].IIIA_4;

            txtRCA_IIIB_01.Text = daneRCA.III_B[i].IIIB_1;
            chbRCA_IIIB_02_tak.IsChecked = daneRCA.III_B[i].IIIB_2;
            txtRCA_IIIB_03.Text = daneRCA.III_B[i].IIIB_3.ToString();
            // Numeric fields go through Pomocnicze.ObjectToLDouble, and the two text fields in
            // section C go through ObjectToString.
            txtRCA_IIIB_04.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_4);
            txtRCA_IIIB_05.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_5);
            txtRCA_IIIB_06.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_6);
            txtRCA_IIIB_07.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_7);
            txtRCA_IIIB_08.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_8);
            txtRCA_IIIB_09.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_9);
            txtRCA_IIIB_10.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_10);
            txtRCA_IIIB_11.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_11);
            txtRCA_IIIB_12.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_12);
            txtRCA_IIIB_13.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_13);
            txtRCA_IIIB_14.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_14);
            txtRCA_IIIB_15.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_B[i].IIIB_15);

            txtRCA_IIIC_01.Text = Pomocnicze.ObjectToString(daneRCA.III_C[i].IIIC_1);
            txtRCA_IIIC_02.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_C[i].IIIC_2);
            txtRCA_IIIC_03.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_C[i].IIIC_3);
            txtRCA_IIIC_04.Text = Pomocnicze.ObjectToString(daneRCA.III_C[i].IIIC_4);
            txtRCA_IIIC_05.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_C[i].IIIC_5);
            txtRCA_IIIC_06.Text = Pomocnicze.ObjectToLDouble(daneRCA.III_C[i].IIIC_6);

            // The RCA report date comes from DataZKtorejRaport, which the fetch methods set to the
            // end of the chosen range.
            dtpRCA_VII_01.SelectedDate = daneRCA.DataZKtorejRaport;
        }

        /// <summary>
        /// Both the tick and the untick mark the report as changed, but only once firstLoad is
        /// down, so setting IsChecked while filling the form does not count as an edit.
        /// </summary>
        private void chbRCA_IIIB_02_tak_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!daneRCA.firstLoad)
            {
                oznaczZmianyNewZUS();
            }
        }

        private void chbRCA_IIIB_02_tak_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!daneRCA.firstLoad)
            {
                oznaczZmianyNewZUS();
            }
        }

        /// <summary>
        /// zmiana is cleared before the dialog, so if the user declines, the form edits are not
        /// written into daneRSA and are not offered again. If the user accepts, they go to the
        /// worker that wybrany_indeks names.
        /// </summary>
        private void ZUSNowyRSAExport_Click()
        {
            if (daneRSA.zmiana)
            {
                daneRSA.zmiana = false;
                WindowZapiszZmiany window = new WindowZapiszZmiany();
                window.Owner = this;
                window.ShowDialog();
                if (window.zmiana)
                {
                    ZUSZmienDaneW_daneRSA(daneRSA.wybrany_indeks);
                }
            }
            // The dialog result replaces nazwa, so an empty string is the only signal that the
            // user chose no file, and the next export proposes the last name picked.
            daneRSA.nazwa = ZUSShowSaveFileDialog(daneRSA.nazwa);
            if (daneRSA.nazwa != "")
            {
                KDUExport n = new KDUExport();
                // A non-zero result is an export error code; the partly written file is deleted
                // and the code is passed to ObslugaBleduKDUExport, and the early return skips the
                // success message.
                int e = n.Export(daneRSA, "RSA");
                if (e != 0)
                {
                    File.Delete(daneRSA.nazwa);
                    ObslugaBleduKDUExport(e);
                    return;
                }
                MessageBox.Show("Raport został zapisany.");
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }

        /// <summary>
        /// Rebuilds daneRSA from scratch: workers from the list box plus, optionally, the stored
        /// employers. For each of them it reads month data and sick days for the chosen range,
        /// fills the report, lets the user supply any missing codes and shows worker 0.
        /// </summary>
        private void ZUSNowyRSAPobierz()
        {
            if (daneRSA == null)
            {
                daneRSA = new KDUExport.RSA();
            }
            daneRSA.Clear();
            // The generate button is enabled before any check, so it stays enabled even when the
            // method returns early below.
            btnZUSGenerujRaport.IsEnabled = true;

            daneRSA.ListaKierowcow = KierowcyZListBoxa(lbxPracownicyNewZUS);

            int pominieci_pracodawcy = 0;
            if (chbWorkersNewZUSBosses.IsChecked.Value)
            {
                List<Kierowca> tmp_lista_pracodawcow = Comms.WczytajPracodawcow(Baza);
                for (int i = 0; i < tmp_lista_pracodawcow.Count; i++)
                {
                    // The ID is negated on the loaded object before KopiujKierowce, so the copy
                    // added to the report carries the negative ID.
                    tmp_lista_pracodawcow[i].ID = -tmp_lista_pracodawcow[i].ID;
                    daneRSA.ListaKierowcow.Add(tmp_lista_pracodawcow[i].KopiujKierowce());
                    pominieci_pracodawcy++;
                }
                // These messages are only reached with the employer checkbox ticked. No workers
                // and no employers stops the fetch, while workers without employers just warns and
                // continues.
                if (daneRSA.ListaKierowcow.Count == 0 && pominieci_pracodawcy == 0)
                {
                    MessageBox.Show("Nie wybrano żadnego pracownika. Brak informacji o pracodawcach w bazie.");
                    return;
                }
                if (daneRSA.ListaKierowcow.Count > 0 && pominieci_pracodawcy == 0)
                {
                    MessageBox.Show("Brak informacji o pracodawcach w bazie. Pobrane zostaną dane tylko dla wybranych pracowników.");
                }
            }

            List<DaneZMiesiaca> dane = new List<DaneZMiesiaca>();
            List<DniChoroboweDoRSA> chorobowe = new List<DniChoroboweDoRSA>();

            // The date check runs after the worker list is filled, so a missing date leaves
            // ListaKierowcow set but no report data.
            if (dtpRaportyNewZUSDo.SelectedDate == null || dtpRaportyNewZUSOd.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime do_data = dtpRaportyNewZUSDo.SelectedDate.Value;
            DateTime od_data = dtpRaportyNewZUSOd.SelectedDate.Value;

            daneRSA.DataZKtorejRaport = do_data;

            for (int i = 0; i < daneRSA.ListaKierowcow.Count; i++ )
            {
                // Month data is read for the month of the start date only, while the sick days
                // below span the whole start-to-end range.
                DaneZMiesiaca tmp_dane = GetDaneZMiesiaca(od_data, daneRSA.ListaKierowcow[i]);
                // This reads listaPlatnosci[0], so each worker's month data needs at least one
                // payment.
                DniChoroboweDoRSA tmp_chor = WyciaganieDobDoRSA(tmp_dane.listaPlatnosci[0].id, od_data, do_data);
       
                // chorobowe and dane grow in ListaKierowcow order, so index k in each list refers
                // to the same worker, which WypelnijRSA relies on.
                chorobowe.Add(tmp_chor);
                dane.Add(tmp_dane);
            }
            daneRSA.f = firma;
            // The default file name is "ZUSRSA_", the company short name, "_" and the end date as
            // yyyyMMdd. For short name ABC it reads ZUSRSA_ABC_ followed by eight digits.
            daneRSA.nazwa = "ZUSRSA_" + firma.nazwaSkrocona + "_" + do_data.ToString("yyyyMMdd");

            // The returned list names entries that still lack ZUS codes; an empty list means the
            // report is complete and the window is skipped.
            List<KDUExport.BrakujaceKodyRSA> l = daneRSA.WypelnijRSA(dane, chorobowe, zusAssistant);
            if (l.Count > 0)
            {
                WindowBrakujaceKodyDoRSA window = new WindowBrakujaceKodyDoRSA(zusAssistant, l, chorobowe, Baza);
                window.ShowDialog();
                if (window.save)
                {
                    // Codes confirmed in the window are stored through UpdateKodyZUSNowe before
                    // the missing data is merged into the report.
                    UpdateKodyZUSNowe(window.zusAssist);
                    for (int i = 0; i < window.brakujaceDane.Count; i++)
                    {
                        daneRSA.WypelnijBrakujaceDaneRSA(chorobowe, window.brakujaceDane);
                    }
                }
                else
                {
                    // On cancel the report keeps its gaps and the user is only warned; the fetch
                    // still goes on to show the data.
                    MessageBox.Show("Nie wprowadzono wszystkich danych. Jeżeli nie zostaną one uzupełnione przy eksporcie do Płatnika mogą wystąpić błędy");
                }
            }
            // The combo is refilled in ListaKierowcow order, so a combo index is also the index
            // into III_A and III_B.
            cmbRSAWybraniPracownicy.Items.Clear();
            for (int i = 0; i < daneRSA.ListaKierowcow.Count; i++)
            {
                cmbRSAWybraniPracownicy.Items.Add(daneRSA.ListaKierowcow[i].imie + " " + daneRSA.ListaKierowcow[i].nazwisko);
            }
            // wybrany_indeks is set before the combo selection, so the selection handler's
            // write-back targets worker 0 rather than a worker from the previous report.
            daneRSA.wybrany_indeks = 0;
            cmbRSAWybraniPracownicy.SelectedIndex = 0;
            ZUSWpiszDoOknaDaneRSA(0);
            // Both flags are lowered only after the form has been filled, so the handlers gated on
            // them ignore the fills above.
            daneRSA.firstLoad = false;
            daneRSA.firstLoadPracownik = false;
        }

        /// <summary>
        /// Shows worker i and rebuilds the sick-period combo from III_B[i]. There, IIIB_1 to IIIB_6
        /// are parallel lists with one entry per period, and entry j of each belongs to period j.
        /// </summary>
        private void ZUSWpiszDoOknaDaneRSA(int i)
        {
            if (i < 0)
            {
                return;
            }
            dtpRSA_VI_01.SelectedDate = daneRSA.DataZKtorejRaport;

            cmbRSAWybraniPracownicy.SelectedIndex = i;
            daneRSA.wybrany_indeks = i;

            txtRSA_I_01.Text = daneRSA.nrRaportu;

            txtRSA_II_01.Text = daneRSA.f.nIP;
            txtRSA_II_02.Text = daneRSA.f.rEGON;
            txtRSA_II_06.Text = daneRSA.f.nazwaSkrocona;

            txtRSA_IIIA_01.Text = daneRSA.III_A[i].IIIA_1;
            txtRSA_IIIA_02.Text = daneRSA.III_A[i].IIIA_2;
            cmbRSA_IIIA_03.SelectedItem = daneRSA.III_A[i].IIIA_3;
            txtRSA_IIIA_04.Text = daneRSA.III_A[i].IIIA_4;

            // Clearing the items makes the period combo report -1 before it is refilled.
            cmbRSAPrzedzialChorobowy.Items.Clear();
            if (daneRSA.III_B[i].IIIB_3.Count > 0)
            {
                for (int j = 0; j < daneRSA.III_B[i].IIIB_3.Count; j++)
                {
                    // Each entry reads "start - end", with both dates in yyyy-MM-dd form, taken
                    // from IIIB_3[j] and IIIB_4[j].
                    cmbRSAPrzedzialChorobowy.Items.Add(daneRSA.III_B[i].IIIB_3[j].ToString("yyyy-MM-dd") + " - " + daneRSA.III_B[i].IIIB_4[j].ToString("yyyy-MM-dd"));
                }

                // wybrany_zakres is set to 0 before the combo selection, and the fields are then
                // filled from period 0 directly, whatever the period handler does.
                daneRSA.wybrany_zakres = 0;
                cmbRSAPrzedzialChorobowy.SelectedIndex = 0;

                txtRSA_IIIB_01.Text = daneRSA.III_B[i].IIIB_1[0];                
                // The code is shown as stored: "331 - ChoroboweFP" from Pobierz dane, or "313" as
                // typed in Nowy RSA or Dodaj okres.
                txtRSA_IIIB_02.Text = daneRSA.III_B[i].IIIB_2[0];
                dtpRSA_IIIB_03.SelectedDate = daneRSA.III_B[i].IIIB_3[0];
                dtpRSA_IIIB_04.SelectedDate = daneRSA.III_B[i].IIIB_4[0];
                txtRSA_IIIB_05.Text = Pomocnicze.ObjectToLDouble(daneRSA.III_B[i].IIIB_5[0]);
                txtRSA_IIIB_06.Text = Pomocnicze.ObjectToLDouble(daneRSA.III_B[i].IIIB_6[0]);
            }
            else
            {
                // -1 marks a worker without periods, and every period field is blanked so none of
                // the previous worker's values stay on screen.
                daneRSA.wybrany_zakres = -1;

                txtRSA_IIIB_01.Text = "";
                txtRSA_IIIB_02.Text = "";
                txtRSA_IIIB_05.Text = "";
                txtRSA_IIIB_06.Text = "";

                dtpRSA_IIIB_03.SelectedDate = null;
                dtpRSA_IIIB_04.SelectedDate = null;
            }
        }

        /// <summary>
        /// Same save-before-switch order as for RCA: pending edits go to the employee wybrany_indeks
        /// still names, and ZUSWpiszDoOknaDaneRSA moves it to the new one before refilling the
        /// period combo. firstLoadPracownik keeps the refill from counting as an edit.
        /// </summary>
        private void cmbRSAPracownicy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (daneRSA.zmiana)
            {
                daneRSA.zmiana = false;
                WindowZapiszZmiany window = new WindowZapiszZmiany();
                window.Owner = this;
                window.ShowDialog();
                if (window.zmiana)
                {
                    ZUSZmienDaneW_daneRSA(daneRSA.wybrany_indeks);
                }
            }
            // A new report empties the workers combo, which then reports -1: no one to show, and
            // the period combo still holds the previous worker's periods.
            if (cmbRSAWybraniPracownicy.SelectedIndex < 0)
            {
                return;
            }
            daneRSA.firstLoadPracownik = true;
            ZUSWpiszDoOknaDaneRSA(cmbRSAWybraniPracownicy.SelectedIndex);
            daneRSA.wybrany_indeks = cmbRSAWybraniPracownicy.SelectedIndex;
            cmbRSAPrzedzialChorobowy.SelectedIndex = 0;
            // An empty period combo keeps -1, the "no period" mark, for a worker without periods.
            daneRSA.wybrany_zakres = cmbRSAPrzedzialChorobowy.SelectedIndex;
            daneRSA.firstLoadPracownik = false;
        }

        /// <summary>
        /// wybrany_zakres still names the period being left, so pending edits are written back to
        /// that period before it is changed to the new selection. With -1 there is no period to
        /// write back to, and the new selection (a period just added) is still shown.
        /// </summary>
        private void cmbRSAPrzedzialChorobowy_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (daneRSA.zmiana && daneRSA.wybrany_zakres != -1)
            {
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_1[daneRSA.wybrany_zakres] = txtRSA_IIIB_01.Text;
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_2[daneRSA.wybrany_zakres] = txtRSA_IIIB_02.Text;
                // SelectedDate.Value needs both date pickers set whenever a period with pending
                // edits is left.
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_3[daneRSA.wybrany_zakres] = dtpRSA_IIIB_03.SelectedDate.Value;
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_4[daneRSA.wybrany_zakres] = dtpRSA_IIIB_04.SelectedDate.Value;
                // IIIB_5 is stored as an int and IIIB_6 as a double, both parsed from the text
                // fields through Pomocnicze.
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_5[daneRSA.wybrany_zakres] = Pomocnicze.ObjectToInt(txtRSA_IIIB_05.Text);
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_6[daneRSA.wybrany_zakres] = Pomocnicze.ObjectToDouble(txtRSA_IIIB_06.Text);
            }

            // After write-back the tracked period moves to the new selection; a negative index
            // leaves the fields as they are.
            daneRSA.wybrany_zakres = cmbRSAPrzedzialChorobowy.SelectedIndex;
            if (daneRSA.wybrany_zakres >= 0)
            {
                txtRSA_IIIB_01.Text = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_1[daneRSA.wybrany_zakres];
                txtRSA_IIIB_02.Text = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_2[daneRSA.wybrany_zakres];
                dtpRSA_IIIB_03.SelectedDate = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_3[daneRSA.wybrany_zakres];
                dtpRSA_IIIB_04.SelectedDate = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_4[daneRSA.wybrany_zakres];
                txtRSA_IIIB_05.Text = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_5[daneRSA.wybrany_zakres].ToString();
                txtRSA_IIIB_06.Text = daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_6[daneRSA.wybrany_zakres].ToString();
            }
            // Cleared in every case, so the period just shown starts unedited. If nothing was
            // written back because wybrany_zakres was -1, the pending edits are dropped.
            daneRSA.zmiana = false;
        }

        /// <summary>
        /// Deletes the shown sick period of the current worker. It returns at once when no period
        /// is selected.
        /// </summary>
        private void btnRSA_UsunOkresChorobowy_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (daneRSA.wybrany_zakres == -1)
            {
                return;
            }
            // All six lists lose the same index so they stay parallel. For example, three periods
            // with index 1 removed leave old periods 0 and 2 at indices 0 and 1.
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_1.RemoveAt(daneRSA.wybrany_zakres);
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_2.RemoveAt(daneRSA.wybrany_zakres);
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_3.RemoveAt(daneRSA.wybrany_zakres);
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_4.RemoveAt(daneRSA.wybrany_zakres);
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_5.RemoveAt(daneRSA.wybrany_zakres);
            daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_6.RemoveAt(daneRSA.wybrany_zakres);

            // Cleared before the combo item goes, as its removal runs the period handler, so edits
            // made to the deleted period are not written into whichever period takes its index.
            daneRSA.zmiana = false;
            cmbRSAPrzedzialChorobowy.Items.RemoveAt(daneRSA.wybrany_zakres);
            // -1 means "no period": the period handler writes nothing back and this button returns
            // early on it.
            if (daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_1.Count > 0)
            {
                daneRSA.wybrany_zakres = 0;
                // The form shows that first period, not the deleted one, so later edits go to it.
                cmbRSAPrzedzialChorobowy.SelectedIndex = 0;
            }
            else
            {
                daneRSA.wybrany_zakres = -1;
            }
        }

        #endregion

        #region RSA
        /// <summary>
        /// Changes to the III A combo and the RSA dates count as edits only after the report's
        /// first load.
        /// </summary>
        private void cmbRSA_IIIA_03_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (!daneRSA.firstLoad)
            {
                oznaczZmianyNewZUS();
            }
        }

        private void ZUSRSAdaty_Changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (!daneRSA.firstLoad)
            {
                oznaczZmianyNewZUS();
            }
        }

        #endregion

        #region Raport RZA
        /// <summary>
        /// Same save-then-export order as for RSA. Pending edits go to worker wybrany_indeks, the
        /// chosen path replaces nazwa, and a non-zero export code deletes the file.
        /// </summary>
        private void ZUSNowyRZAExport_Click()
        {
            if (daneRZA.zmiana)
            {
                daneRZA.zmiana = false;
                WindowZapiszZmiany window = new WindowZapiszZmiany();
                window.Owner = this;
                window.ShowDialog();
                if (window.zmiana)
                {
                    ZUSZmienDaneW_daneRZA(daneRZA.wybrany_indeks);
                }
            }
            daneRZA.nazwa = ZUSShowSaveFileDialog(daneRZA.nazwa);
            if (daneRZA.nazwa != "")
            {
                KDUExport n = new KDUExport();
                int e = n.Export(daneRZA, "RZA");
                if (e != 0)
                {
                    File.Delete(daneRZA.nazwa);
                    ObslugaBleduKDUExport(e);
                    return;
                }

                MessageBox.Show("Raport został zapisany.");
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }

        /// <summary>
        /// Rebuilds daneRZA for the chosen range. Unlike the RSA fetch, it checks the dates before
        /// loading workers. A worker with several payslips in the month must have some of them
        /// picked, and their health amounts are merged before the report is filled.
        /// </summary>
        private void ZUSNowyRZAPobierz()
        {
            if (daneRZA == null)
            {
                daneRZA = new KDUExport.RZA();
            }
            daneRZA.Clear();
            // As for RSA, the button is enabled before the checks, so an early return leaves it
            // enabled.
            btnZUSGenerujRaport.IsEnabled = true;

            if (dtpRaportyNewZUSDo.SelectedDate == null || dtpRaportyNewZUSOd.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime do_data = dtpRaportyNewZUSDo.SelectedDate.Value;
            DateTime od_data = dtpRaportyNewZUSOd.SelectedDate.Value;

            daneRZA.DataZKtorejRaport = do_data;

            List<DaneZMiesiaca> dane = new List<DaneZMiesiaca>();

            daneRZA.ListaKierowcow = KierowcyZListBoxa(lbxPracownicyNewZUS);

            int pominieci_pracodawcy = 0;
            if (chbWorkersNewZUSBosses.IsChecked.Value)
            {
                List<Kierowca> tmp_lista_pracodawcow = Comms.WczytajPracodawcow(Baza);
                for (int i = 0; i < tmp_lista_pracodawcow.Count; i++)
                {
                    // Employers are negated and copied just as in the RSA fetch.
                    tmp_lista_pracodawcow[i].ID = -tmp_lista_pracodawcow[i].ID;
                    daneRZA.ListaKierowcow.Add(tmp_lista_pracodawcow[i].KopiujKierowce());
                    pominieci_pracodawcy++;
                }
                if (daneRZA.ListaKierowcow.Count == 0 && pominieci_pracodawcy == 0)
                {
                    MessageBox.Show("Nie wybrano żadnego pracownika. Brak informacji o pracodawcach w bazie.");
                    return;
                }
                if (daneRZA.ListaKierowcow.Count > 0 && pominieci_pracodawcy == 0)
                {
                    MessageBox.Show("Brak informacji o pracodawcach w bazie. Pobrane zostaną dane tylko dla wybranych pracowników.");
                }
            }

            for (int i = 0; i < daneRZA.ListaKierowcow.Count; i++)
            {
                DaneZMiesiaca tmp_dane = GetDaneZMiesiaca(od_data, daneRZA.ListaKierowcow[i]);
                // A worker with one payment is taken as is; with more than one, the user picks
                // which payslips go into the report.
                if (tmp_dane.listaPlatnosci.Count() > 1)
                {
                    WindowZUSRaportyDoEksportu window = new WindowZUSRaportyDoEksportu();
                    window.Owner = this;
                    window.Title = "Wybór raportów - " + daneRZA.ListaKierowcow[i].imie + " " + daneRZA.ListaKierowcow[i].nazwisko;
                    List<string> tmp = new List<string>();
                    for (int j = 0; j < tmp_dane.listaPlatnosci.Count(); j++)
                    {
                        // Each line starts with the payslip's index, so the picks returned by the
                        // window are positions in listaPlatnosci. They are used to index
                        // listaPaskow as well, so the two lists must line up.
                        tmp.Add(j + ". " + tmp_dane.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + " " + tmp_dane.listaPlatnosci[j].brutto.ToString("0.00"));
                    }
                    window.lbxWindowZUSRaportyDoEksportu.ItemsSource = tmp;
                    window.ShowDialog();
                    if (window.ZUSListaWybranychRaportow.Count > 0)
                    {
                        // The first picked payslip collects the health amounts of the others. If
                        // it is not payslip 0, its total is then copied onto payslip 0 as well.
                        // Example: picks [1,3] with reduced health 10, 20, 30, 40 give payslip 1 =
                        // 60 and payslip 0 = 60. Picks [0,2] give payslip 0 = 40.
                        int ref_zdro = window.ZUSListaWybranychRaportow[0];
                        for (int k = 1; k < window.ZUSListaWybranychRaportow.Count; k++)
                        {
                            int ind = window.ZUSListaWybranychRaportow[k];
                            tmp_dane.listaPaskow[ref_zdro].zdrowotneZredukowane += tmp_dane.listaPaskow[ind].zdrowotneZredukowane;
                            tmp_dane.listaPaskow[ref_zdro].podstawaZdrowotne += tmp_dane.listaPaskow[ind].podstawaZdrowotne;
                        }
                        if (ref_zdro != 0)
                        {
                            tmp_dane.listaPaskow[0].zdrowotneZredukowane = tmp_dane.listaPaskow[ref_zdro].zdrowotneZredukowane;
                            tmp_dane.listaPaskow[0].podstawaZdrowotne = tmp_dane.listaPaskow[ref_zdro].podstawaZdrowotne;
                        }

                    }
                    else
                    {
                        // Closing the window without a pick ends the whole fetch. Workers already
                        // processed are dropped, and daneRZA stays cleared apart from its worker
                        // list and date.
                        return;
                    }
                }

                dane.Add(tmp_dane);
            }
            daneRZA.f = firma;
            // dane holds one entry per worker in ListaKierowcow order, and the merged health
            // amounts reach the report from here.
            daneRZA.WypelnijRZA(dane);
            // Unlike the RSA name, this default name ends in ".xml".
            daneRZA.nazwa = "ZUSRZA_" + firma.nazwaSkrocona + "_" + do_data.ToString("yyyyMMdd") + ".xml";

            // The worker combo is refilled but its selection is not set here; worker 0 is shown
            // through ZUSWpiszDoOknaDaneRZA.
            daneRZA.wybrany_indeks = 0;
            cmbRZAWybraniPracownicy.Items.Clear();
            for (int i = 0; i < daneRZA.ListaKierowcow.Count; i++)
            {
                cmbRZAWybraniPracownicy.Items.Add(daneRZA.ListaKierowcow[i].imie + " " + daneRZA.ListaKierowcow[i].nazwisko);
            }
            ZUSWpiszDoOknaDaneRZA(0);
            // As for RSA, the load flags are lowered only after worker 0 has been shown.
            daneRZA.firstLoad = false;
            daneRZA.firstLoadPracownik = false;
        }

        #endregion


    }
}
