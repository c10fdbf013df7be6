/*
 * Builds the ZUS RCA and RSA report data from the payroll module's drivers, shows it in the report
 * panel one driver at a time and writes edits back. Each New handler opens a picker dialog, loads
 * each chosen driver's month data from the range start, turns it into per-driver section entries
 * in daneRCA or daneRSA, fills a driver combo and shows driver 0. Section lists are indexed in
 * step with ListaKierowcow and the combo. The firstLoad and zmiana flags and wybrany_indeks record
 * whether the shown fields were edited and whose they are. RSA export writes to a user-chosen
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Midas;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;


namespace Midas
{
    public partial class MainWindow
    {
        #region RCA

        /// <summary>
        /// Starts a new RCA report. It clears the old data and lets the user pick drivers in
        /// WindowRCA. If that dialog is saved, it builds one III_A, III_B and III_C entry per
        /// driver from the month data and shows the first driver. If the dialog closes without
        /// saving, the panel stays on tab 10 and nothing is built.
        /// </summary>
        private void OnZUSnoweRCAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            tcNoweRaportZus.SelectedIndex = 10;
            if (daneRCA != null)
                daneRCA.Clear();
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            WindowRCA window = new WindowRCA();
            window.listaKierowcow = modulPlacowy.listaKierowcow;
            window.LbxWorkers();
            window.Owner = this;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
            if (window.save)
            { 
                tcNoweRaportZus.SelectedIndex = 0;
                btnZUSGenerujRaport.IsEnabled = true;
                // Both casts throw if a range picker has no date, so a start and an end date must
                // be set before this command runs. Only dataOd drives the data lookups; dataDo is
                // used only in the file name.
                DateTime dataDo = (DateTime)dtpZUSZakresDo.SelectedDate;
                DateTime dataOd = (DateTime)dtpZUSZakresOd.SelectedDate;
                daneRCA.DataZKtorejRaport = dataOd;


                // No edit is pending yet. firstLoad stays true until the panel has been filled
                // below, so ZUSRCAdane_Changed does not count the initial fill as a user edit.
                daneRCA.zmiana = false;
                daneRCA.firstLoad = true;
                List<DaneZMiesiaca> wszystkieMiesiace = new List<DaneZMiesiaca>();

                // ListaKierowcow fixes the driver order. wszystkieMiesiace and every section list
                // are built in this same order, so index i means the same driver in all of them.
                daneRCA.ListaKierowcow = KierowcyZListBoxa(window.lbxPracownicyZUS);

                for (int i = 0; i < daneRCA.ListaKierowcow.Count; i++)
                {
                    // Month data for the driver starting at dataOd. If it holds more than one
                    // payment, the user picks which payments form the report, and their amounts
                    // are merged into one.
                    DaneZMiesiaca zm = GetDaneZMiesiaca(dataOd, daneRCA.ListaKierowcow[i]);
                    if (zm.listaPlatnosci.Count() > 1)
                    {
                        WindowZUSRaportyDoEksportu winWRE = new WindowZUSRaportyDoEksportu();
                        winWRE.Owner = this;
                        winWRE.Title = "Wybór raportów - " + daneRCA.ListaKierowcow[i].imie + " " +daneRCA.ListaKierowcow[i].nazwisko;
                        // Each label is the payment's position, its date as dd-MM-yyyy and its
                        // gross amount with two decimals, e.g. an amount of 1234.5 shows as
                        // 1234.50. The selection that comes back is used directly as indexes into
                        // listaPlatnosci and listaPaskow.
                        List<string> ltemy = new List<string>();
                        for (int j = 0; j < zm.listaPlatnosci.Count(); j++)
                            ltemy.Add(j + ". " + zm.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + " " + zm.listaPlatnosci[j].brutto.ToString("0.00"));
                        winWRE.lbxWindowZUSRaportyDoEksportu.ItemsSource = ltemy;
                        winWRE.ShowDialog();
                        // With no payment chosen, the handler returns at once and no sections are
                        // built for any driver. The tab switch and the stored driver list remain
                        // as already set.
                        if (winWRE.ZUSListaWybranychRaportow.Count > 0)
                        {
                            // The first selected index is the accumulator: the gross pay and every
                            // listed base and contribution of the other selected entries are added
                            // into it. E.g. a selection of 2, 0 and 3 adds entries 0 and 3 into
                            // entry 2.
                            int indeks = winWRE.ZUSListaWybranychRaportow[0];
                            for (int j = 1; j < winWRE.ZUSListaWybranychRaportow.Count; j++)
                            {
                                int drugi = winWRE.ZUSListaWybranychRaportow[j];
                                zm.listaPlatnosci[indeks].brutto += zm.listaPlatnosci[drugi].brutto;
                                zm.listaPaskow[indeks].podstawaEmerytalne += zm.listaPaskow[drugi].podstawaEmerytalne;
                                zm.listaPaskow[indeks].podstawaChorobowe += zm.listaPaskow[drugi].podstawaChorobowe;
                                zm.listaPaskow[indeks].podstawaZdrowotne += zm.listaPaskow[drugi].podstawaZdrowotne;
                                zm.listaPaskow[indeks].rentowePr += zm.listaPaskow[drugi].rentowePr;
                                zm.listaPaskow[indeks].rentowePl += zm.listaPaskow[drugi].rentowePl;
                                zm.listaPaskow[indeks].chorobowePr += zm.listaPaskow[drugi].chorobowePr;
                                zm.listaPaskow[indeks].chorobowePl += zm.listaPaskow[drugi].chorobowePl;
                                zm.listaPaskow[indeks].zdrowotnePr += zm.listaPaskow[drugi].zdrowotnePr;
                                zm.listaPaskow[indeks].zdrowotnePl += zm.listaPaskow[drugi].zdrowotnePl;
                                zm.listaPaskow[indeks].emerytalnePr += zm.listaPaskow[drugi].emerytalnePr;
                                zm.listaPaskow[indeks].emerytalnePl += zm.listaPaskow[drugi].emerytalnePl;
                                zm.listaPaskow[indeks].wypadkowePl += zm.listaPaskow[drugi].wypadkowePl;
                                zm.listaPaskow[indeks].wypadkowePr += zm.listaPaskow[drugi].wypadkowePr;
                            }
                            // Later code reads only entry 0, so the merged totals are copied there
                            // when the accumulator is another entry. In the example above, entry 0
                            // is overwritten with entry 2's totals, which already include entry
                            // 0's own amounts. Fields not listed here keep entry 0's values.
                            if (indeks != 0)
                            {
                                zm.listaPlatnosci[0].brutto = zm.listaPlatnosci[indeks].brutto;
                                zm.listaPaskow[0].podstawaEmerytalne = zm.listaPaskow[indeks].podstawaEmerytalne;
                                zm.listaPaskow[0].podstawaChorobowe = zm.listaPaskow[indeks].podstawaChorobowe;
                                zm.listaPaskow[0].podstawaZdrowotne = zm.listaPaskow[indeks].podstawaZdrowotne;
                                zm.listaPaskow[0].rentowePr = zm.listaPaskow[indeks].rentowePr;
                                zm.listaPaskow[0].rentowePl = zm.listaPaskow[indeks].rentowePl;
                                zm.listaPaskow[0].chorobowePr = zm.listaPaskow[indeks].chorobowePr;
                                zm.listaPaskow[0].chorobowePl = zm.listaPaskow[indeks].chorobowePl;
                                zm.listaPaskow[0].zdrowotnePr = zm.listaPaskow[indeks].zdrowotnePr;
                                zm.listaPaskow[0].zdrowotnePl = zm.listaPaskow[indeks].zdrowotnePl;
                                zm.listaPaskow[0].emerytalnePr = zm.listaPaskow[indeks].emerytalnePr;
                                zm.listaPaskow[0].emerytalnePl = zm.listaPaskow[indeks].emerytalnePl;
                                zm.listaPaskow[0].wypadkowePl = zm.listaPaskow[indeks].wypadkowePl;
                                zm.listaPaskow[0].wypadkowePr = zm.listaPaskow[indeks].wypadkowePr;
                            }
                        }
                        else
                            return;
                    }
                    // Drivers with a single payment are added unchanged, so wszystkieMiesiace
                    // keeps one item per driver in ListaKierowcow order.
                    wszystkieMiesiace.Add(zm);
                }
                // The section lists are recreated here, so no entries from an earlier report can
                // remain in them.
                daneRCA.f = firma;
                daneRCA.III_A = new List<KDUExport.RCA_IIIA>();
                daneRCA.III_B = new List<KDUExport.RCA_IIIB>();
                daneRCA.III_C = new List<KDUExport.RCA_IIIC>();
                daneRCA.ileLudzi = daneRCA.ListaKierowcow.Count;

                for (int i = 0; i < daneRCA.ListaKierowcow.Count; i++)
                {
                    KDUExport.RCA_IIIA iiia = new KDUExport.RCA_IIIA();
                    KDUExport.RCA_IIIB iiib = new KDUExport.RCA_IIIB();
                    KDUExport.RCA_IIIC iiic = new KDUExport.RCA_IIIC();
                    iiia.IIIA_1 = daneRCA.ListaKierowcow[i].nazwisko;
                    iiia.IIIA_2 = daneRCA.ListaKierowcow[i].imie;
                    // The identity type is taken from the first non-empty number, checked in the
                    // order PESEL, NIP, ID card. If none is set, the type is "inne" and the number
                    // is empty. These four type strings match the items later given to
                    // cmbRCA_IIIA_03, so SelectedItem can find them.
                    if (daneRCA.ListaKierowcow[i].pesel != "")
                    {
                        iiia.IIIA_3 = "pesel";
                        iiia.IIIA_4 = daneRCA.ListaKierowcow[i].pesel;
                    }
                    else if (daneRCA.ListaKierowcow[i].nip != "")
                    {
                        iiia.IIIA_3 = "nip";
                        iiia.IIIA_4 = daneRCA.ListaKierowcow[i].nip;
                    }
                    else if (daneRCA.ListaKierowcow[i].nrDowodu != "")
                    {
                        iiia.IIIA_3 = "dowód";
                        iiia.IIIA_4 = daneRCA.ListaKierowcow[i].nrDowodu;
                    }
                    else
                    {
                        iiia.IIIA_3 = "inne";
                        iiia.IIIA_4 = "";
                    }
                    daneRCA.III_A.Add(iiia);
                    double suma = 0;
                    iiib.IIIB_1 = daneRCA.ListaKierowcow[i].nrUbezpieczenia;
                    // The exceedance flag comes from the dialog's checkbox and is the same for
                    // every driver. The cast throws if the checkbox is in the indeterminate (null)
                    // state.
                    iiib.IIIB_2 = (bool)window.chbPrzekroczonoTak.IsChecked;
                    // Fields 4 to 13 come from the first pay slip only, which after the merge
                    // above holds the totals of all chosen payments. Fields 9, 10 and 13 add the
                    // two stored parts (Pl and Pr) of their amount; the other fields take one
                    // stored value each.
                    iiib.IIIB_3 = daneRCA.ListaKierowcow[i].danePlacowe.wymiar;
                    iiib.IIIB_4 = wszystkieMiesiace[i].listaPaskow[0].podstawaEmerytalne;
                    iiib.IIIB_5 = wszystkieMiesiace[i].listaPaskow[0].podstawaChorobowe;
                    iiib.IIIB_6 = wszystkieMiesiace[i].listaPaskow[0].podstawaZdrowotne;
                    iiib.IIIB_7 = wszystkieMiesiace[i].listaPaskow[0].emerytalnePr;
                    iiib.IIIB_8 = wszystkieMiesiace[i].listaPaskow[0].rentowePr;
                    iiib.IIIB_9 = Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].chorobowePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].chorobowePr);
                    iiib.IIIB_10 = Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].zdrowotnePr);
                    iiib.IIIB_11 = wszystkieMiesiace[i].listaPaskow[0].emerytalnePl;
                    iiib.IIIB_12 = wszystkieMiesiace[i].listaPaskow[0].rentowePl;
                    iiib.IIIB_13 = Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].wypadkowePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].wypadkowePr);
                    iiib.IIIB_14 = 0;
                    // suma is the total of fields 7 to 13 (field 14 is zero), built from the same
                    // values. E.g. 100 + 15 + (24.5 + 0) + (90 + 0) + 100 + 65 + (1.67 + 0) gives
                    // 396.17.
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].emerytalnePr);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].rentowePr);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].chorobowePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].chorobowePr);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].zdrowotnePr);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].emerytalnePl);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].rentowePl);
                    suma += Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].wypadkowePl) + Pomocnicze.ObjectToDouble(wszystkieMiesiace[i].listaPaskow[0].wypadkowePr);
                    iiib.IIIB_15 = suma;
                    daneRCA.III_B.Add(iiib);

                    // Section III C starts with all six amounts at zero. They can be changed only
                    // in the panel and stored with ZUSZmienDaneW_daneRCA.
                    iiic.IIIC_1 = 0;
                    iiic.IIIC_2 = 0;
                    iiic.IIIC_3 = 0;
                    iiic.IIIC_4 = 0;
                    iiic.IIIC_5 = 0;
                    iiic.IIIC_6 = 0;
                    daneRCA.III_C.Add(iiic);
                }
                // The proposed file name is "ZUSRCA_", then the firm's short name, an underscore,
                // the end date as yyyyMMdd and ".xml".
                daneRCA.nazwa = "ZUSRCA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                daneRCA.nrRaportu = window.txtNrRaportu.Text;
                // wybrany_indeks records which driver the panel shows, so a later driver change
                // saves pending edits into that driver's entries.
                daneRCA.wybrany_indeks = 0;
                cmbRCA_IIIA_03.ItemsSource = new List<string>() { "pesel", "nip", "dowód", "inne" };
                cmbRCAWybraniPracownicy.Items.Clear();
                for (int i = 0; i < daneRCA.ListaKierowcow.Count; i++)
                    cmbRCAWybraniPracownicy.Items.Add(daneRCA.ListaKierowcow[i].imie + " " + daneRCA.ListaKierowcow[i].nazwisko);
                // If selecting driver 0 raises the selection handler, firstLoad is still true, so
                // that refill is not counted as an edit. The explicit call below then fills the
                // panel for driver 0.
                cmbRCAWybraniPracownicy.SelectedIndex = 0;
                ZUSWpiszDoOknaDaneRCA(daneRCA,0);
                // From here on, field changes set zmiana.
                daneRCA.firstLoad = false;
                daneRCA.firstLoadPracownik = false;
            }
        }

        /// <summary>
        /// Copies the firm data and the entries at index i of III_A, III_B and III_C into the RCA
        /// panel controls. i must be below the section list counts. It does not change firstLoad,
        /// so callers set that flag first when the fill must not count as an edit.
        /// </summary>
        private void ZUSWpiszDoOknaDaneRCA(KDUExport.RCA daneRCA,int i)
        {
            // A new report empties the workers combo, which then reports -1 (see the int overload).
            if (i < 0)
            {
                return;
            }
            txtRCA_I_01.Text = daneRCA.nrRaportu;
            txtRCA_II_01.Text = daneRCA.f.nIP;
            txtRCA_II_02.Text = daneRCA.f.rEGON;
            txtRCA_II_06.Text = daneRCA.f.nazwaSkrocona;

            txtRCA_IIIA_01.Text = daneRCA.III_A[i].IIIA_1;
            txtRCA_IIIA_02.Text = daneRCA.III_A[i].IIIA_2;
            cmbRCA_IIIA_03.SelectedItem = daneRCA.III_A[i].IIIA_3;

            txtRCA_IIIB_01.Text = daneRCA.III_B[i].IIIB_1;
            // Field 2 is a single flag, shown as a yes/no pair of checkboxes that are always set
            // to opposite states.
            chbRCA_IIIB_02_tak.IsChecked = daneRCA.III_B[i].IIIB_2;
            chbRCA_IIIB_02_nie.IsChecked = !daneRCA.III_B[i].IIIB_2;
            txtRCA_IIIB_03.Text = daneRCA.III_B[i].IIIB_3.ToString();
            // Number fields are formatted with Pomocnicze helpers. IIIC_1 and IIIC_4 go through
            // ObjectToString and are read back as integers; the rest go through ObjectToLDouble.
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
        }

        /// <summary>
        /// Runs when another driver is picked. Pending edits belong to the driver still stored in
        /// wybrany_indeks, so they are offered for saving before that index moves to the new
        /// selection. Reversing that order would write the old fields into the new driver's
        /// entries.
        /// </summary>
        private void cmbRCAPracownicy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (daneRCA.zmiana)
            {
                // zmiana is cleared whatever the user answers, so declining discards the previous
                // driver's edits.
                daneRCA.zmiana = false;
                WindowZapiszZmiany win = new WindowZapiszZmiany();
                win.ShowDialog();
                if (win.zmiana)
                {
                    ZUSZmienDaneW_daneRCA(daneRCA.wybrany_indeks);
                }
            }

            // firstLoad is set while the fields are refilled, so the refill is not flagged as an
            // edit, and then put back as it was, so later edits to this driver are flagged.
            bool wczytywanie = daneRCA.firstLoad;
            daneRCA.firstLoad = true;
            ZUSWpiszDoOknaDaneRCA(daneRCA, cmbRCAWybraniPracownicy.SelectedIndex);
            daneRCA.wybrany_indeks = cmbRCAWybraniPracownicy.SelectedIndex;
            daneRCA.firstLoad = wczytywanie;
        }

        /// <summary>
        /// Marks the RCA data as edited, unless firstLoad shows the change comes from a
        /// programmatic fill.
        /// </summary>
        private void ZUSRCAdane_Changed(object sender, TextChangedEventArgs e)
        {
            if (!daneRCA.firstLoad)
            {
                daneRCA.zmiana = true;
            }
        }

        /// <summary>
        /// Reads the RCA panel back into the entries at index i, the reverse of
        /// ZUSWpiszDoOknaDaneRCA, parsing text with the Pomocnicze helpers. The firm boxes are
        /// reset from daneRCA.f rather than read, so firm data is not changed here. The identity
        /// number IIIA_4 has no field and keeps the value set when the report was built.
        /// </summary>
        private void ZUSZmienDaneW_daneRCA(int i)
        {
            daneRCA.nrRaportu = txtRCA_I_01.Text;
            txtRCA_II_01.Text = daneRCA.f.nIP;
            txtRCA_II_02.Text = daneRCA.f.rEGON;
            txtRCA_II_06.Text = daneRCA.f.nazwaSkrocona;

            daneRCA.III_A[i].IIIA_1 = txtRCA_IIIA_01.Text;
            daneRCA.III_A[i].IIIA_2 = txtRCA_IIIA_02.Text;
            // Needs a selected identity type; with none, SelectedItem is null and ToString throws.
            daneRCA.III_A[i].IIIA_3 = cmbRCA_IIIA_03.SelectedItem.ToString();

            daneRCA.III_B[i].IIIB_1 = txtRCA_IIIB_01.Text;
            daneRCA.III_B[i].IIIB_2 = (bool)chbRCA_IIIB_02_tak.IsChecked;
            daneRCA.III_B[i].IIIB_3 = Pomocnicze.ObjectToInt(txtRCA_IIIB_03.Text);
            daneRCA.III_B[i].IIIB_4 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_04.Text);
            daneRCA.III_B[i].IIIB_5 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_05.Text);
            daneRCA.III_B[i].IIIB_6 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_06.Text);
            daneRCA.III_B[i].IIIB_7 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_07.Text);
            daneRCA.III_B[i].IIIB_8 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_08.Text);
            daneRCA.III_B[i].IIIB_9 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_09.Text);
            daneRCA.III_B[i].IIIB_10 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_10.Text);
            daneRCA.III_B[i].IIIB_11 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_11.Text);
            daneRCA.III_B[i].IIIB_12 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_12.Text);
            daneRCA.III_B[i].IIIB_13 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_13.Text);
            daneRCA.III_B[i].IIIB_14 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_14.Text);
            daneRCA.III_B[i].IIIB_15 = Pomocnicze.ObjectToDouble(txtRCA_IIIB_15.Text);
            daneRCA.III_C[i].IIIC_1 = Pomocnicze.ObjectToInt(txtRCA_IIIC_01.Text);
            daneRCA.III_C[i].IIIC_2 = Pomocnicze.ObjectToDouble(txtRCA_IIIC_02.Text);
            daneRCA.III_C[i].IIIC_3 = Pomocnicze.ObjectToDouble(txtRCA_IIIC_03.Text);
            daneRCA.III_C[i].IIIC_4 = Pomocnicze.ObjectToInt(txtRCA_IIIC_04.Text);
            daneRCA.III_C[i].IIIC_5 = Pomocnicze.ObjectToDouble(txtRCA_IIIC_05.Text);
            daneRCA.III_C[i].IIIC_6 = Pomocnicze.ObjectToDouble(txtRCA_IIIC_06.Text);
        }

        /// <summary>
        /// A change of identity type counts as an edit, under the same firstLoad rule as the text
        /// fields.
        /// </summary>
        private void cmbRCA_IIIA_03_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!daneRCA.firstLoad) daneRCA.zmiana = true;
        }

        #endregion

        #region RSA

        /// <summary>
        /// Exports the RSA report. It first saves pending panel edits into the current driver's
        /// entries, then asks for a target file, starting from the proposed name, and calls
        /// KDUExport.Export with "RSA". A zero result means success; any other code deletes the
        /// file and is passed to ObslugaBleduKDUExport. An empty name writes nothing. The panel
        /// returns to tab 10 in every case.
        /// </summary>
        private void ZUSNowyRSA_Click()
        {
            if (daneRSA.zmiana)
                ZUSZmienDaneW_daneRSA(daneRSA.wybrany_indeks);
            // The dialog's result replaces the stored name, so after an empty result daneRSA.nazwa
            // is empty.
            daneRSA.nazwa = ZUSShowSaveFileDialog(daneRSA.nazwa);
            if (!(daneRSA.nazwa == ""))
            {
                KDUExport kdue = new KDUExport();
                int error = kdue.Export(daneRSA, "RSA");
                if (error != 0)
                {
                    // File.Delete does nothing if the file was never created, so this step also
                    // works when Export failed before writing.
                    File.Delete(daneRSA.nazwa);
                    ObslugaBleduKDUExport(error);
                }
                else
                    System.Windows.MessageBox.Show("Raport został zapisany.");
            }
            else
                System.Windows.MessageBox.Show("Brak pliku do zapisu.");
            tcNoweRaportZus.SelectedIndex = 10;
        }

        /// <summary>
        /// Starts a new RSA report in the same way as the RCA handler: the user picks drivers in
        /// WindowRSA. On save, each driver's sickness periods in the range become one III_B entry
        /// made of parallel lists. There is no choice among several payments.
        /// </summary>
        private void OnZUSnoweRSAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            tcNoweRaportZus.SelectedIndex = 10;
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            if (daneRSA != null)
                daneRSA.Clear();
            WindowRSA window = new WindowRSA();
            window.listaKierowcow = modulPlacowy.listaKierowcow;
            window.LbxWorkers();
            window.Owner = this;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
            if (window.save)
            {
                tcNoweRaportZus.SelectedIndex = 1;
                btnZUSGenerujRaport.IsEnabled = true;
                daneRSA.firstLoad = true;
                daneRSA.ListaKierowcow = KierowcyZListBoxa(window.lbxPracownicyZUS);

                List<DaneZMiesiaca> wszystkieMiesiace = new List<DaneZMiesiaca>();
                List<DniChoroboweDoRSA> wszystkieDNI = new List<DniChoroboweDoRSA>();

                // Both casts need dates in the range pickers. Here dataDo also bounds the
                // sickness-period search, besides naming the file.
                DateTime dataDo = (DateTime)dtpZUSZakresDo.SelectedDate;
                DateTime dataOd = (DateTime)dtpZUSZakresOd.SelectedDate;
                daneRSA.DataZKtorejRaport = dataOd;

                for (int i = 0; i < daneRSA.ListaKierowcow.Count; i++)
                {
                    DaneZMiesiaca zm = GetDaneZMiesiaca(dataOd, daneRSA.ListaKierowcow[i]);
                    // Uses the id of the driver's first payment, so each driver's month data must
                    // hold at least one payment. The periods found between dataOd and dataDo are
                    // kept in wszystkieDNI in driver order.
                    DniChoroboweDoRSA dni = WyciaganieDobDoRSA(zm.listaPlatnosci[0].id, dataOd, dataDo);
                    wszystkieDNI.Add(dni);
                    wszystkieMiesiace.Add(zm);
                }



                daneRSA.f = firma;
                daneRSA.ileLudzi = daneRSA.ListaKierowcow.Count;
                daneRSA.III_A = new List<KDUExport.RSA_IIIA>();
                daneRSA.III_B = new List<KDUExport.RSA_IIIB>();
                // Builds one III_A and one III_B entry per driver, in ListaKierowcow order, so
                // index i matches the driver combo.
                for (int i = 0; i < daneRSA.ListaKierowcow.Count; i++)
                {
                    KDUExport.RSA_IIIA iiia = new KDUExport.RSA_IIIA();
                    KDUExport.RSA_IIIB iiib = new KDUExport.RSA_IIIB();
                    iiia.IIIA_1 = daneRSA.ListaKierowcow[i].nazwisko;
                    iiia.IIIA_2 = daneRSA.ListaKierowcow[i].imie;
                    if (daneRSA.ListaKierowcow[i].pesel != "")
                    {
                        iiia.IIIA_3 = "pesel";
                        iiia.IIIA_4 = daneRSA.ListaKierowcow[i].pesel;
                    }
                    else if (daneRSA.ListaKierowcow[i].nip != "")
                    {
                        iiia.IIIA_3 = "nip";
                        iiia.IIIA_4 = daneRSA.ListaKierowcow[i].nip;
                    }
                    else if (daneRSA.ListaKierowcow[i].nrDowodu != "")
                    {
                        iiia.IIIA_3 = "dowód";
                        iiia.IIIA_4 = daneRSA.ListaKierowcow[i].nrDowodu;
                    }
                    else
                    {
                        iiia.IIIA_3 = "inne";
                        iiia.IIIA_4 = "";
                    }
                    daneRSA.III_A.Add(iiia);
                    // III_B holds one list per field, and item j of all six lists describes
                    // sickness period j, so the lists must always grow together. The insurance
                    // number is repeated for every period.
                    for (int j = 0; j < wszystkieDNI[i].przedzialyChorobowe.Count(); j++)
                    {
                        iiib.IIIB_1.Add(daneRSA.ListaKierowcow[i].nrUbezpieczenia);
                        // The benefit code from the dialog goes into field 2, and field 5 takes the
                        // period's number of days.
                        iiib.IIIB_2.Add(window.txtKodSwiadczenia.Text);
                        iiib.IIIB_3.Add(wszystkieDNI[i].przedzialyChorobowe[j].poczatek);
                        iiib.IIIB_4.Add(wszystkieDNI[i].przedzialyChorobowe[j].koniec);
                        iiib.IIIB_5.Add(wszystkieDNI[i].przedzialyChorobowe[j].ileDni);
                        iiib.IIIB_6.Add(wszystkieDNI[i].przedzialyChorobowe[j].doZaplaty);
                    }
                    // A driver without periods still gets an entry, with six new empty lists,
                    // which keeps III_B aligned with the drivers. ZUSWpiszDoOknaDaneRSA then
                    // clears the period fields for that driver.
                    if (wszystkieDNI[i].przedzialyChorobowe.Count() == 0)
                    {
                        iiib.IIIB_1 = new List<string>();
                        iiib.IIIB_2 = new List<string>();
                        iiib.IIIB_3 = new List<DateTime>();
                        iiib.IIIB_4 = new List<DateTime>();
                        iiib.IIIB_5 = new List<int>();
                        iiib.IIIB_6 = new List<double>();
                    }
                    daneRSA.III_B.Add(iiib);
                }
                // The proposed name is built as for RCA, with the "ZUSRSA_" prefix.
                daneRSA.nazwa = "ZUSRSA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                daneRSA.nrRaportu = window.txtNrRaportu.Text;
                daneRSA.wybrany_indeks = 0;
                // wybrany_zakres marks the first sickness period as selected.
                daneRSA.wybrany_zakres = 0;
                cmbRSA_IIIA_03.ItemsSource = new List<string>() { "pesel", "nip", "dowód", "inne" };
                cmbRSAWybraniPracownicy.Items.Clear();
                for (int i = 0; i < daneRSA.ListaKierowcow.Count; i++)
                    cmbRSAWybraniPracownicy.Items.Add(daneRSA.ListaKierowcow[i].imie + " " + daneRSA.ListaKierowcow[i].nazwisko);
                // firstLoad is still true while driver 0 is selected and shown, so that fill is
                // not marked as an edit.
                cmbRSAWybraniPracownicy.SelectedIndex = 0;
                ZUSWpiszDoOknaDaneRSA(daneRSA,0);
                daneRSA.firstLoad = false;
            }
        }

        /// <summary>
        /// Shows the firm data and the entries at index i in the RSA panel. The period combo is
        /// rebuilt with one "yyyy-MM-dd - yyyy-MM-dd" item per period, and the fields show period
        /// 0. A driver without periods gets empty boxes and no dates.
        /// </summary>
        private void ZUSWpiszDoOknaDaneRSA(KDUExport.RSA daneRSA,int i)
        {
            // A new report empties the workers combo, which then reports -1 (see the int overload).
            if (i < 0)
            {
                return;
            }
            txtRSA_I_01.Text = daneRSA.nrRaportu;
            txtRSA_II_01.Text = daneRSA.f.nIP;
            txtRSA_II_02.Text = daneRSA.f.rEGON;
            txtRSA_II_06.Text = daneRSA.f.nazwaSkrocona;

            txtRSA_IIIA_01.Text = daneRSA.III_A[i].IIIA_1;
            txtRSA_IIIA_02.Text = daneRSA.III_A[i].IIIA_2;
            cmbRSA_IIIA_03.SelectedItem = daneRSA.III_A[i].IIIA_3;
            
            cmbRSAPrzedzialChorobowy.Items.Clear();
            
            // IIIB_1 stands in for all six lists here, since they always hold the same number of
            // items.
            if (daneRSA.III_B[i].IIIB_1.Count > 0)
            {
                for (int j = 0; j < daneRSA.III_B[i].IIIB_3.Count; j++)
                {
                    cmbRSAPrzedzialChorobowy.Items.Add(daneRSA.III_B[i].IIIB_3[j].ToString("yyyy-MM-dd")
                        + " - " + daneRSA.III_B[i].IIIB_4[j].ToString("yyyy-MM-dd"));
                }
                txtRSA_IIIB_01.Text = daneRSA.III_B[i].IIIB_1[0];
                txtRSA_IIIB_02.Text = daneRSA.III_B[i].IIIB_2[0];
                dtpRSA_IIIB_03.SelectedDate = daneRSA.III_B[i].IIIB_3[0];
                dtpRSA_IIIB_04.SelectedDate = daneRSA.III_B[i].IIIB_4[0];
                txtRSA_IIIB_05.Text = Pomocnicze.ObjectToLDouble(daneRSA.III_B[i].IIIB_5[0]);
                txtRSA_IIIB_06.Text = Pomocnicze.ObjectToLDouble(daneRSA.III_B[i].IIIB_6[0]);
            }
            else
            {
                txtRSA_IIIB_01.Text = "";
                txtRSA_IIIB_02.Text = "";
                txtRSA_IIIB_05.Text = "";
                txtRSA_IIIB_06.Text = "";
                dtpRSA_IIIB_03.SelectedDate = null;
                dtpRSA_IIIB_04.SelectedDate = null;
            }
        }

        /// <summary>
        /// Adds a sickness period to the driver currently shown. The dialog gets the dates of the
        /// two range pickers, which must have values, since .Value throws otherwise. On save, one
        /// item is appended to each of the six lists so they stay the same length, and the new
        /// period is added to the combo.
        /// </summary>
        private void btnRSADodajOkres_Click(object sender, RoutedEventArgs e)
        {
            WindowRSA_NowyOkres window = new WindowRSA_NowyOkres(dtpRaportyNewZUSOd.SelectedDate.Value, dtpRaportyNewZUSDo.SelectedDate.Value);
            window.nazwisko = daneRSA.ListaKierowcow[daneRSA.wybrany_indeks].nazwisko;
            window.imie = daneRSA.ListaKierowcow[daneRSA.wybrany_indeks].imie;
            window.ShowDialog();
            if (window.save)
            { 
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_1.Add(daneRSA.ListaKierowcow[daneRSA.wybrany_indeks].nrUbezpieczenia);
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_2.Add(window.txtKodSwiadczenia.Text);
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_3.Add((DateTime)window.dtpOd.SelectedDate);
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_4.Add((DateTime)window.dtpDo.SelectedDate);
                // The number of payments and the amount from the dialog are parsed with the
                // Pomocnicze helpers into fields 5 and 6.
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_5.Add(Pomocnicze.ObjectToInt(window.txtLiczbaWyplat.Text));
                daneRSA.III_B[daneRSA.wybrany_indeks].IIIB_6.Add(Pomocnicze.ObjectToDouble(window.txtKwota.Text));
                cmbRSAPrzedzialChorobowy.Items.Add(((DateTime)window.dtpOd.SelectedDate).ToString("yyyy-MM-dd") + "-" + ((DateTime)window.dtpDo.SelectedDate).ToString("yyyy-MM-dd"));
                // Selecting the last item makes the newly added period the current one in the
                // combo.
                cmbRSAPrzedzialChorobowy.SelectedIndex = cmbRSAPrzedzialChorobowy.Items.Count - 1;
            }
        }

        #endregion
    }
}
