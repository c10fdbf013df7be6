/*
 * Runs the RSA, RZA and DRA report screens of the main window. Handlers copy values between form
 * controls and the daneRSA, daneRZA and daneDRA objects, and RZA and DRA data are saved through
 * KDUExport.Export. For RZA, OnZUSnoweRZAClicked runs a worker-selection dialog, merges each
 * worker's pay slips for the month, fills sections III A and III B per worker and shows worker 0
 * on the form. Text-change handlers act only once firstLoad is false, and the save handlers copy
 * form edits into the data only when zmiana is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Reporting;
using System.Windows.Markup;
using System.IO;
using Telerik.Reporting.Processing;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;

namespace Midas {
    public partial class MainWindow {

        //RSA-------------------

        private void ZUSRSAdane_Changed(object sender, TextChangedEventArgs e) {
            // firstLoad is true while the form is being filled from the data, so programmatic text
            // changes are not reported to oznaczZmianyNewZUS.
            if (!daneRSA.firstLoad) {
                oznaczZmianyNewZUS();
            }
        }

        /// <summary>
        /// Copies the form into the RSA data for worker index i, the reverse direction of filling
        /// the form; firm fields go the other way, from data back onto the form.
        /// </summary>
        private void ZUSZmienDaneW_daneRSA(int i) {
            daneRSA.nrRaportu = txtRSA_I_01.Text;
            
            txtRSA_II_01.Text = daneRSA.f.nIP;
            txtRSA_II_02.Text = daneRSA.f.rEGON;
            txtRSA_II_06.Text = daneRSA.f.nazwaSkrocona;
            
            daneRSA.III_A[i].IIIA_1 = txtRSA_IIIA_01.Text;
            daneRSA.III_A[i].IIIA_2 = txtRSA_IIIA_02.Text;
            // Needs a selected item in the combo box, since calling ToString on a null
            // SelectedItem throws.
            daneRSA.III_A[i].IIIA_3 = cmbRSA_IIIA_03.SelectedItem.ToString();
            
            // Section III B stores one value per sickness range. wybrany_zakres selects which
            // range the form currently shows; a worker without ranges has none to store.
            if (daneRSA.III_B[i].IIIB_3.Count == 0) {
                return;
            }
            daneRSA.III_B[i].IIIB_1[daneRSA.wybrany_zakres] = txtRSA_IIIB_01.Text;
            daneRSA.III_B[i].IIIB_2[daneRSA.wybrany_zakres] = txtRSA_IIIB_02.Text;
            // Both date pickers must hold a date, because reading Value of an empty nullable
            // DateTime throws.
            daneRSA.III_B[i].IIIB_3[daneRSA.wybrany_zakres] = dtpRSA_IIIB_03.SelectedDate.Value;
            daneRSA.III_B[i].IIIB_4[daneRSA.wybrany_zakres] = dtpRSA_IIIB_04.SelectedDate.Value;
            daneRSA.III_B[i].IIIB_5[daneRSA.wybrany_zakres] = Pomocnicze.ObjectToInt(txtRSA_IIIB_05.Text);
            daneRSA.III_B[i].IIIB_6[daneRSA.wybrany_zakres] = Pomocnicze.ObjectToDouble(txtRSA_IIIB_06.Text);
        }

        //End RSA---------------

        //RZA-------------------

        private void ZUSNowyRZA_Click() {
            // Pending form edits for the worker currently shown are copied into the data first, so
            // the export includes them.
            if (daneRZA.zmiana) {
                ZUSZmienDaneW_daneRZA(daneRZA.wybrany_indeks);
            }
            daneRZA.nazwa = ZUSShowSaveFileDialog(daneRZA.nazwa);
            if (daneRZA.nazwa != "") {
                KDUExport e = new KDUExport();
                int retval = e.Export(daneRZA, "RZA");
                // A nonzero return code means the export failed; the target file is deleted so no
                // partial report is left, and the code is passed to ObslugaBleduKDUExport.
                if (retval != 0) {
                    File.Delete(daneRZA.nazwa);
                    ObslugaBleduKDUExport(retval);
                }
                else {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else {
                MessageBox.Show("Brak pliku do zapisu.");
            }
            // The tab switch runs whatever the outcome, including when no file was chosen.
            tcNoweRaportZus.SelectedIndex = 10;
        }

        /// <summary>
        /// Command handler that starts a new RZA report: clears earlier data, asks for workers in
        /// WindowRZA, then builds sections III A and III B from each worker's month data.
        /// </summary>
        private void OnZUSnoweRZAClicked(object sender, ExecutedRoutedEventArgs e) {
            tcNoweRaportZus.SelectedIndex = 10;
            if (daneRZA != null) {
                daneRZA.Clear();
            }
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            WindowRZA a = new WindowRZA();
            a.listaKierowcow = modulPlacowy.listaKierowcow;
            a.LbxWorkers();
            a.Owner = this;
            a.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            a.ShowDialog();

            if (a.save) {
                tcNoweRaportZus.SelectedIndex = 2;
                btnZUSGenerujRaport.IsEnabled = true;
                // Both range pickers must hold dates. dataOd selects the month whose pay data is
                // read, and dataDo is used only in the file name.
                DateTime dataDo = dtpZUSZakresDo.SelectedDate.Value;
                DateTime dataOd = dtpZUSZakresOd.SelectedDate.Value;
                daneRZA.DataZKtorejRaport = dataOd;
                daneRZA.zmiana = false;
                // Keeps ZUSRZAdane_Changed from setting zmiana while the form is filled below; it
                // is cleared again at the end of the method.
                daneRZA.firstLoad = true;

                List<DaneZMiesiaca> miesiace = new List<DaneZMiesiaca>();

                daneRZA.ListaKierowcow = KierowcyZListBoxa(a.lbxPracownicyZUS);

                for (int i = 0; i < daneRZA.ListaKierowcow.Count; i++) { //sumowanie pasków z kilku platnosci w jeden miesiąc
                    DaneZMiesiaca temp = GetDaneZMiesiaca(dataOd, daneRZA.ListaKierowcow[i]);
                    if (temp.listaPlatnosci.Count() > 1) {
                        WindowZUSRaportyDoEksportu raporty = new WindowZUSRaportyDoEksportu();
                        raporty.Owner = this;
                        raporty.Title = "Wybór raportów - " + daneRZA.ListaKierowcow[i].imie + " " + daneRZA.ListaKierowcow[i].nazwisko;
                        List<string> platnosci = new List<string>();
                        for (int j = 0; j < temp.listaPlatnosci.Count(); j++) {
                            // Each entry starts with its index j, and the indices chosen in the
                            // dialog are then applied to listaPaskow, so the code relies on
                            // listaPaskow and listaPlatnosci sharing positions.
                            platnosci.Add(j + ". " + temp.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + " " + temp.listaPlatnosci[j].brutto.ToString("0.00"));
                        }
                        raporty.lbxWindowZUSRaportyDoEksportu.ItemsSource = platnosci;
                        raporty.ShowDialog();
                        if (raporty.ZUSListaWybranychRaportow.Count > 0) {
                            // The first chosen slip is the accumulator; every further chosen slip
                            // adds its health contribution and base to it.
                            int glowny = raporty.ZUSListaWybranychRaportow[0];
                            for (int j = 1; j < raporty.ZUSListaWybranychRaportow.Count; j++) {
                                int doSumy = raporty.ZUSListaWybranychRaportow[j];
                                temp.listaPaskow[glowny].zdrowotneZredukowane += temp.listaPaskow[doSumy].zdrowotneZredukowane;
                                temp.listaPaskow[glowny].podstawaZdrowotne += temp.listaPaskow[doSumy].podstawaZdrowotne;
                            }
                            // The report always reads listaPaskow[0], so when the accumulator is
                            // not slip 0, its total is copied onto slip 0. Example: slips 0=100,
                            // 1=50, 2=30, with 1 and 2 selected, gives slip 1=80 and then slip 0=80.
                            if (glowny != 0) {
                                temp.listaPaskow[0].zdrowotneZredukowane = temp.listaPaskow[glowny].zdrowotneZredukowane;
                                temp.listaPaskow[0].podstawaZdrowotne = temp.listaPaskow[glowny].podstawaZdrowotne;
                            }
                        }
                        else {
                            // Picking no slips cancels the whole build: no sections are filled,
                            // and firstLoad stays true, although the tab and the generate button
                            // were already switched on.
                            return;
                        }
                    }
                    // One entry is added per worker in list order, so miesiace[i] belongs to
                    // ListaKierowcow[i] in the loop below.
                    miesiace.Add(temp);
                }

                daneRZA.f = firma;
                daneRZA.ileLudzi = daneRZA.ListaKierowcow.Count;
                daneRZA.III_A = new List<KDUExport.RZA_IIIA>();
                daneRZA.III_B = new List<KDUExport.RZA_IIIB>();
                for (int i = 0; i < daneRZA.ListaKierowcow.Count; i++) {
                    KDUExport.RZA_IIIA tempIIIA = new KDUExport.RZA_IIIA();
                    KDUExport.RZA_IIIB tempIIIB = new KDUExport.RZA_IIIB();
                    tempIIIA.IIIA_1 = daneRZA.ListaKierowcow[i].nazwisko;
                    tempIIIA.IIIA_2 = daneRZA.ListaKierowcow[i].imie;
                    // The identifier type is picked in priority order pesel, nip, dowód, inne.
                    // Example: a worker with both a PESEL and a NIP gets "pesel" with the PESEL
                    // number.
                    if (daneRZA.ListaKierowcow[i].pesel != "") {
                        tempIIIA.IIIA_3 = "pesel";
                        tempIIIA.IIIA_4 = daneRZA.ListaKierowcow[i].pesel;
                    }
                    else if (daneRZA.ListaKierowcow[i].nip != "") {
                        tempIIIA.IIIA_3 = "nip";
                        tempIIIA.IIIA_4 = daneRZA.ListaKierowcow[i].nip;
                    }
                    else if (daneRZA.ListaKierowcow[i].nrDowodu != "") {
                        tempIIIA.IIIA_3 = "dowód";
                        tempIIIA.IIIA_4 = daneRZA.ListaKierowcow[i].nrDowodu;
                    }
                    else {
                        tempIIIA.IIIA_3 = "inne";
                        tempIIIA.IIIA_4 = "";
                    }
                    daneRZA.III_A.Add(tempIIIA);

                    tempIIIB.IIIB_1 = daneRZA.ListaKierowcow[i].nrUbezpieczenia;
                    // Slip 0 holds the merged totals when several payments were combined above.
                    tempIIIB.IIIB_2 = miesiace[i].listaPaskow[0].podstawaZdrowotne;
                    tempIIIB.IIIB_3 = miesiace[i].listaPaskow[0].zdrowotneZredukowane;
                    daneRZA.III_B.Add(tempIIIB);
                }
                daneRZA.nazwa = "ZUSRZA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                daneRZA.nrRaportu = a.txtNrRaportu.Text;
                daneRZA.wybrany_indeks = 0;
                // These strings must match the IIIA_3 values set above, so that assigning
                // SelectedItem in ZUSWpiszDoOknaDaneRZA finds an entry.
                cmbRZA_IIIA_03.ItemsSource = new List<string>() { "pesel", "nip", "dowód", "inne" };
                cmbRZAWybraniPracownicy.Items.Clear();
                for (int i = 0; i < daneRZA.ListaKierowcow.Count; i++) {
                    cmbRZAWybraniPracownicy.Items.Add(daneRZA.ListaKierowcow[i].imie + " " + daneRZA.ListaKierowcow[i].nazwisko);
                }
                // Index 0 matches wybrany_indeks and the worker written to the form on the next
                // line.
                cmbRZAWybraniPracownicy.SelectedIndex = 0;
                ZUSWpiszDoOknaDaneRZA(daneRZA, 0);
                daneRZA.firstLoad = false;
            }
        }

        /// <summary>
        /// The parameter shadows the daneRZA field. Fills the form from sections III A and III B at
        /// index i, the reverse of ZUSZmienDaneW_daneRZA.
        /// </summary>
        private void ZUSWpiszDoOknaDaneRZA(KDUExport.RZA daneRZA, int i) {
            txtRZA_I_01.Text = daneRZA.nrRaportu;
            
            txtRZA_II_01.Text = daneRZA.f.nIP;
            txtRZA_II_02.Text = daneRZA.f.rEGON;
            txtRZA_II_06.Text = daneRZA.f.nazwaSkrocona;
            
            txtRZA_IIIA_01.Text = daneRZA.III_A[i].IIIA_1;
            txtRZA_IIIA_02.Text = daneRZA.III_A[i].IIIA_2;
            // Selection works by matching this string against the ItemsSource entries; a value
            // outside that list leaves nothing selected.
            cmbRZA_IIIA_03.SelectedItem = daneRZA.III_A[i].IIIA_3;
            
            txtRZA_IIIB_01.Text = daneRZA.III_B[i].IIIB_1;
            txtRZA_IIIB_02.Text = daneRZA.III_B[i].IIIB_2.ToString();
            txtRZA_IIIB_03.Text = daneRZA.III_B[i].IIIB_3.ToString();
        }

        /// <summary>
        /// Raising zmiana makes ZUSNowyRZA_Click copy the form back into the data before it
        /// exports.
        /// </summary>
        private void ZUSRZAdane_Changed(object sender, TextChangedEventArgs e) {
            if (!daneRZA.firstLoad) {
                daneRZA.zmiana = true;
            }
        }

        /// <summary>
        /// Firm fields are written back from the data onto the form, so they are not editable
        /// through this path. The report number and the section III fields at index i take the
        /// form's values.
        /// </summary>
        private void ZUSZmienDaneW_daneRZA(int i) {
            daneRZA.nrRaportu = txtRZA_I_01.Text;
            
            txtRZA_II_01.Text = daneRZA.f.nIP;
            txtRZA_II_02.Text = daneRZA.f.rEGON;
            txtRZA_II_06.Text = daneRZA.f.nazwaSkrocona;
            
            daneRZA.III_A[i].IIIA_1 = txtRZA_IIIA_01.Text;
            daneRZA.III_A[i].IIIA_2 = txtRZA_IIIA_02.Text;
            // Throws if the identifier combo box has nothing selected.
            daneRZA.III_A[i].IIIA_3 = cmbRZA_IIIA_03.SelectedItem.ToString();
            
            daneRZA.III_B[i].IIIB_1 = txtRZA_IIIB_01.Text;
            // Base and contribution are stored as doubles parsed from the form text, and
            // ZUSWpiszDoOknaDaneRZA turns them back into text with ToString.
            daneRZA.III_B[i].IIIB_2 = Pomocnicze.ObjectToDouble(txtRZA_IIIB_02.Text);
            daneRZA.III_B[i].IIIB_3 = Pomocnicze.ObjectToDouble(txtRZA_IIIB_03.Text);
        }

        //End RZA---------------

        //DRA-------------------

        private void ZUSNowyDRA_Click() {
            // Unlike RZA, the DRA copy takes no worker index, so the form is copied back as a
            // whole.
            if (daneDRA.zmiana) {
                ZUSZmienDaneW_daneDRA();
            }
            daneDRA.nazwa = ZUSShowSaveFileDialog(daneDRA.nazwa);
            if (daneDRA.nazwa != "") {
                KDUExport e = new KDUExport();
                int retval = e.Export(daneDRA, "DRA");
                if (retval != 0) {
                    // As with RZA, a failed export removes the target file before the error code
                    // is handled.
                    File.Delete(daneDRA.nazwa);
                    ObslugaBleduKDUExport(retval);
                }
                else {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else {
                MessageBox.Show("Brak pliku do zapisu.");
            }
            tcNoweRaportZus.SelectedIndex = 10;
        }

        //End DRA---------------
    }
}
