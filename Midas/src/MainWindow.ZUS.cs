/*
 * Builds XML report files from the main window's ZUS panel and resets that panel. The RCA and RZA
 * handlers read the selected employees and the date range, ask for a save path, load each
 * employee's month data through GetDaneZMiesiaca, and let the user merge several payments of one
 * employee in a selection dialog. They then pass everything to a single KDUExport call. ZUA writes
 * one file per employee, and ZWPA writes one file from company data. Every export returns an int
 * code: zero means success, and any other value deletes the chosen path and goes to
 * ObslugaBleduKDUExport for a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region ZUSButtons
        /// <summary>
        /// Needs at least one selected employee and a date in both range pickers, because
        /// SelectedDate.Value is read without a check. All employees go to ExportRCA in one call,
        /// so one file covers every selected employee.
        /// </summary>
        private void ZUSRCA_Click()
        {
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
            }
            else
            {
                // The employees are loaded in list order, and dane is filled in the same loop
                // order, so the i-th entry of dane belongs to the i-th employee passed to the
                // exporter.
                List<Kierowca> kierowcy = KierowcyZListBoxa(lbxPracownicyZUS);
                KDUExport kdu = new KDUExport();
                int blad;
                List<DaneZMiesiaca> dane = new List<DaneZMiesiaca>();
                // The end date names the file and is passed to the exporter. The start date only
                // chooses which month GetDaneZMiesiaca loads.
                DateTime dataDo = dtpZUSZakresDo.SelectedDate.Value;
                DateTime dataOd = dtpZUSZakresOd.SelectedDate.Value;
                

                // Suggested name: the prefix, the company short name and the end date as yyyyMMdd,
                // with the .xml extension.
                string path = "ZUSRCA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                // An empty string from the dialog means no path was chosen; then nothing is
                // exported and a message is shown.
                path = ZUSShowSaveFileDialog(path);
                if (path != "")
                {
                    for (int i = 0; i < kierowcy.Count; i++)
                    {
                        DaneZMiesiaca dataLine = GetDaneZMiesiaca(dataOd, kierowcy[i]);
                        // With one payment or none there is nothing to merge, so the entry is
                        // added as loaded. Two or more payments open a selection dialog for this
                        // employee.
                        if (dataLine.listaPlatnosci.Count() > 1)
                        {
                            WindowZUSRaportyDoEksportu wzrde = new WindowZUSRaportyDoEksportu();
                            wzrde.Owner = this;
                            wzrde.Title = "Wybór raportów - " + kierowcy[i].imie + " " + kierowcy[i].nazwisko;
                            List<string> lista = new List<string>();
                            // Each row shows the list index, the payment date as dd-MM-yyyy and
                            // the gross with two decimals. The dialog returns these positions, and
                            // they index both listaPlatnosci and listaPaskow directly, so the two
                            // lists must line up by position.
                            for (int indeks = 0; indeks < dataLine.listaPlatnosci.Count(); indeks++)
                            {
                                lista.Add(indeks + ". " + dataLine.listaPlatnosci[indeks].data.ToString("dd-MM-yyyy") + " " + dataLine.listaPlatnosci[indeks].brutto.ToString("0.00"));
                            }

                            wzrde.lbxWindowZUSRaportyDoEksportu.ItemsSource = lista;
                            wzrde.ShowDialog();
                            // Closing the dialog with nothing chosen ends the whole export. No
                            // file is written for any employee, entries already gathered are
                            // dropped, and no message is shown.
                            if (wzrde.ZUSListaWybranychRaportow.Count > 0)
                            {
                                // The first position the dialog returns is the target, and every
                                // later position adds its gross and all its fields into it.
                                // Example: gross 1000, 500 and 200 at positions 0, 1 and 2, with 1
                                // and 2 chosen, gives 700 at position 1, and the block below then
                                // also sets position 0 to 700. Entries that were added stay in the
                                // lists unchanged.
                                int indexGlowny = wzrde.ZUSListaWybranychRaportow[0];
                                for (int indexSuportowy = 1; indexSuportowy < wzrde.ZUSListaWybranychRaportow.Count; indexSuportowy++)
                                {
                                    int indexAktualny = wzrde.ZUSListaWybranychRaportow[indexSuportowy];
                                    dataLine.listaPlatnosci[indexGlowny].brutto += dataLine.listaPlatnosci[indexAktualny].brutto;
                                    // Fields are summed one by one. A field added to the pay slip
                                    // type must also be added here and in the copy block below, or
                                    // it will keep only the target's own value.
                                    dataLine.listaPaskow[indexGlowny].podstawaEmerytalne += dataLine.listaPaskow[indexAktualny].podstawaEmerytalne;
                                    dataLine.listaPaskow[indexGlowny].podstawaChorobowe += dataLine.listaPaskow[indexAktualny].podstawaChorobowe;
                                    dataLine.listaPaskow[indexGlowny].podstawaZdrowotne += dataLine.listaPaskow[indexAktualny].podstawaZdrowotne;
                                    dataLine.listaPaskow[indexGlowny].rentowePr += dataLine.listaPaskow[indexAktualny].rentowePr;
                                    dataLine.listaPaskow[indexGlowny].rentowePl += dataLine.listaPaskow[indexAktualny].rentowePl;
                                    dataLine.listaPaskow[indexGlowny].chorobowePr += dataLine.listaPaskow[indexAktualny].chorobowePr;
                                    dataLine.listaPaskow[indexGlowny].chorobowePl += dataLine.listaPaskow[indexAktualny].chorobowePl;
                                    dataLine.listaPaskow[indexGlowny].zdrowotnePr += dataLine.listaPaskow[indexAktualny].zdrowotnePr;
                                    dataLine.listaPaskow[indexGlowny].zdrowotnePl += dataLine.listaPaskow[indexAktualny].zdrowotnePl;
                                    dataLine.listaPaskow[indexGlowny].emerytalnePr += dataLine.listaPaskow[indexAktualny].emerytalnePr;
                                    dataLine.listaPaskow[indexGlowny].emerytalnePl += dataLine.listaPaskow[indexAktualny].emerytalnePl;
                                    dataLine.listaPaskow[indexGlowny].wypadkowePl += dataLine.listaPaskow[indexAktualny].wypadkowePl;
                                    dataLine.listaPaskow[indexGlowny].wypadkowePr += dataLine.listaPaskow[indexAktualny].wypadkowePr;
                                    
                                }

                                // When the target is not entry 0, its merged totals are copied
                                // onto entry 0, replacing entry 0's own gross and contribution
                                // values.
                                if (indexGlowny != 0)
                                {
                                    dataLine.listaPlatnosci[0].brutto = dataLine.listaPlatnosci[indexGlowny].brutto;
                                    dataLine.listaPaskow[0].podstawaEmerytalne = dataLine.listaPaskow[indexGlowny].podstawaEmerytalne;
                                    dataLine.listaPaskow[0].podstawaChorobowe = dataLine.listaPaskow[indexGlowny].podstawaChorobowe;
                                    dataLine.listaPaskow[0].podstawaZdrowotne = dataLine.listaPaskow[indexGlowny].podstawaZdrowotne;
                                    dataLine.listaPaskow[0].rentowePr = dataLine.listaPaskow[indexGlowny].rentowePr;
                                    dataLine.listaPaskow[0].rentowePl = dataLine.listaPaskow[indexGlowny].rentowePl;
                                    dataLine.listaPaskow[0].chorobowePr = dataLine.listaPaskow[indexGlowny].chorobowePr;
                                    dataLine.listaPaskow[0].chorobowePl = dataLine.listaPaskow[indexGlowny].chorobowePl;
                                    dataLine.listaPaskow[0].zdrowotnePr = dataLine.listaPaskow[indexGlowny].zdrowotnePr;
                                    dataLine.listaPaskow[0].zdrowotnePl = dataLine.listaPaskow[indexGlowny].zdrowotnePl;
                                    dataLine.listaPaskow[0].emerytalnePr = dataLine.listaPaskow[indexGlowny].emerytalnePr;
                                    dataLine.listaPaskow[0].emerytalnePl = dataLine.listaPaskow[indexGlowny].emerytalnePl;
                                    dataLine.listaPaskow[0].wypadkowePl = dataLine.listaPaskow[indexGlowny].wypadkowePl;
                                    dataLine.listaPaskow[0].wypadkowePr = dataLine.listaPaskow[indexGlowny].wypadkowePr;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        // Added after any merge, so dane holds exactly one entry per employee, in
                        // list order.
                        dane.Add(dataLine);
                    }
                    // The exporter also receives the report number text and the state of
                    // chbZUSPrzekroczoneSkladki. Any nonzero result is treated as failure.
                    blad = kdu.ExportRCA(path, firma, kierowcy, dataDo, dane, txtZUSNrRaportu.Text, chbZUSPrzekroczoneSkladki.IsChecked.Value);
                    if (blad != 0)
                    {
                        // Removes any file the exporter may have begun at this path before the
                        // message is shown. File.Delete does not throw when the file does not
                        // exist.
                        File.Delete(path);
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
        }

        /// <summary>
        /// Follows the same flow as ZUSRCA_Click with the same preconditions. When payments are
        /// merged, only zdrowotneZredukowane and podstawaZdrowotne are summed, and ExportRZA takes
        /// no checkbox state.
        /// </summary>
        private void ZUSRZA_Click()
        {
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
            }
            else
            {
                List<Kierowca> kierowcy = KierowcyZListBoxa(lbxPracownicyZUS);
                List<DaneZMiesiaca> dane = new List<DaneZMiesiaca>();
                DaneZMiesiaca pojedyncza;
                KDUExport kdu = new KDUExport();
                DateTime dataDo = dtpZUSZakresDo.SelectedDate.Value;
                DateTime dataOd = dtpZUSZakresOd.SelectedDate.Value;
                string path = "ZUSRZA_" + firma.nazwaSkrocona + "_" + dataDo.ToString("yyyyMMdd") + ".xml";
                int blad;
                path = ZUSShowSaveFileDialog(path);
                if (path != "")
                {
                    for (int i = 0; i < kierowcy.Count; i++)
                    {
                        pojedyncza = GetDaneZMiesiaca(dataOd, kierowcy[i]);
                        // Same rule as RCA: more than one payment opens the dialog, and each
                        // returned position indexes listaPaskow directly.
                        if (pojedyncza.listaPlatnosci.Count() > 1)
                        {
                            WindowZUSRaportyDoEksportu wzrde = new WindowZUSRaportyDoEksportu();
                            wzrde.Owner = this;
                            wzrde.Title = "Wybór raportów - " + kierowcy[i].imie + " " + kierowcy[i].nazwisko;
                            List<string> lista = new List<string>();
                            for (int indeks = 0; indeks < pojedyncza.listaPlatnosci.Count(); indeks++)
                            {
                                lista.Add(indeks + ". " + pojedyncza.listaPlatnosci[indeks].data.ToString("dd-MM-yyyy") + " " + pojedyncza.listaPlatnosci[indeks].brutto.ToString("0.00"));
                            }

                            wzrde.lbxWindowZUSRaportyDoEksportu.ItemsSource = lista;
                            wzrde.ShowDialog();
                            // An empty selection returns at once, as in RCA, so no file is written
                            // for any employee.
                            if (wzrde.ZUSListaWybranychRaportow.Count > 0)
                            {
                                int indexGlowny = wzrde.ZUSListaWybranychRaportow[0];
                                // Only the two health fields are summed here, and gross in
                                // listaPlatnosci is left as it is. Example: 40 at position 2 and
                                // 25 at position 0, chosen in that order, give 65 at position 2,
                                // and the block below copies 65 to position 0.
                                for (int indexSuportowy = 1; indexSuportowy < wzrde.ZUSListaWybranychRaportow.Count; indexSuportowy++)
                                {
                                    int indexAktualny = wzrde.ZUSListaWybranychRaportow[indexSuportowy];
                                    pojedyncza.listaPaskow[indexGlowny].zdrowotneZredukowane += pojedyncza.listaPaskow[indexAktualny].zdrowotneZredukowane;
                                    pojedyncza.listaPaskow[indexGlowny].podstawaZdrowotne += pojedyncza.listaPaskow[indexAktualny].podstawaZdrowotne;
                                }

                                // As in RCA, the merged target totals are copied onto entry 0 when
                                // the target is not entry 0, so entry 0 holds the target's merged
                                // values.
                                if (indexGlowny != 0)
                                {
                                    pojedyncza.listaPaskow[0].zdrowotneZredukowane = pojedyncza.listaPaskow[indexGlowny].zdrowotneZredukowane;
                                    pojedyncza.listaPaskow[0].podstawaZdrowotne = pojedyncza.listaPaskow[indexGlowny].podstawaZdrowotne;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        dane.Add(pojedyncza);
                    }
                    // Receives the employees and their month data in matching order, plus the
                    // report number text.
                    blad = kdu.ExportRZA(path, firma, kierowcy, dataDo, dane, txtZUSNrRaportu.Text);
                    if (blad != 0)
                    {
                        File.Delete(path);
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
        }

        /// <summary>
        /// Unlike RCA and RZA, each selected employee gets a separate save dialog and a separate
        /// file. A failed export or a cancelled dialog for one employee does not stop the loop for
        /// the others.
        /// </summary>
        private void ZUSZUA_Click()
        {
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
            }
            else
            {
                List<Kierowca> kierowcy = KierowcyZListBoxa(lbxPracownicyZUS);
                KDUExport kdu = new KDUExport();
                // The list position is passed as it is, which is -1 when nothing is selected in
                // lbxZUSZgloszenie.
                int rodzajZmiany = lbxZUSZgloszenie.SelectedIndex;
                int blad;
                
                for (int i = 0; i < kierowcy.Count; i++)
                {
                    // Read inside the loop, so every employee's file uses the same end date.
                    DateTime data = dtpZUSZakresDo.SelectedDate.Value;
                    // The employee's surname and first name are part of the suggested name, so the
                    // files from one run differ by employee.
                    string path = "ZUSZUA_" + firma.nazwaSkrocona + "_" + kierowcy[i].nazwisko + kierowcy[i].imie + "_" + data.ToString("yyyyMMdd") + ".xml";
                    path = ZUSShowSaveFileDialog(path);
                    if (path != "")
                    {                        
                        // Read from the panel again for each employee, but every employee gets the
                        // same values from the same panel state.
                        ZUSUbezpieczeniaDoZUA zua = GetZUSUbezpieczeniaDoZUA();                        
                        // Also needs dates in both special-conditions pickers, which are read with
                        // .Value whatever the checkbox state. The texts of the two code combos go
                        // through zusAssistant.KodFromZrodlo before export.
                        blad = kdu.ExportZUA(path, firma, kierowcy[i], data,rodzajZmiany, chbZUSPracaWSzczegolnychWarunkach.IsChecked.Value,zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text),zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text), kierowcy[i].nrUbezpieczenia, dtpZUSPracaWSzWOd.SelectedDate.Value, dtpZUSPracaWSzWDo.SelectedDate.Value, zua);
                        if (blad != 0)
                        {
                            File.Delete(path);
                            // Per the code table below, even codes concern the insured person, so
                            // the overload that also takes the employee is used. Odd codes go to
                            // the one-argument handler.
                            if (blad % 2 == 0)
                            {
                                ObslugaBleduKDUExport(blad, kierowcy[i]);
                            }
                            else
                            {
                                ObslugaBleduKDUExport(blad);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Raport został zapisany. Aby zaimportować ubezpieczonego do Płatnika użyj zasilenia inicjalnego(Płatnik->Narzędzia->Zasilenie inicjalne...)", kierowcy[i].imie + " " + kierowcy[i].nazwisko);
                        }
                    }
                    else
                    {
                        // Cancelling skips only this employee; the loop continues and opens the
                        // dialog for the next one.
                        MessageBox.Show("Podaj plik do zapisu");
                    }
                }
            }
        }

        /// <summary>
        /// Needs no employee selection and writes a single file from company data, the end date and
        /// the reason inputs.
        /// </summary>
        private void ZUSZWPA_Click()
        {
            KDUExport kdu = new KDUExport();
            // The selected position of lbxZUSWyrejestrowanie is passed as it is, which is -1 when
            // nothing is selected.
            int przyczyna = lbxZUSWyrejestrowanie.SelectedIndex;
            int blad;
            DateTime data = dtpZUSZakresDo.SelectedDate.Value;
            // The file name uses today's date, while the exporter receives the end-date picker
            // value.
            string path = "ZUSZWPA_" + firma.nazwaSkrocona + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";
            path = ZUSShowSaveFileDialog(path);
            if (path != "")
            {
                // The text of cmbZUSKodPrzyczynyPlatnik goes through zusAssistant.KodFromZrodlo
                // before it reaches the exporter.
                blad = kdu.ExportZWPA(path, firma, data, przyczyna, zusAssistant.KodFromZrodlo(cmbZUSKodPrzyczynyPlatnik.Text));
                if (blad != 0)
                {
                    File.Delete(path);
                    ObslugaBleduKDUExport(blad);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }

            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu");
            }
        }
        #endregion
        //wartosci bledow od ktorych zalezy dalsze dzialanie w funkcji ObslugaBleduKDUExport:
        /* 1 - brak nip/regon
         * 2 - brak nr ewidencyjnego ubezpieczonego
         * 4 - brak nazwiska u jednego z pracownikow
         * 6 - brak imienia u jednego z pracownikow
         * 8 - brak pesel u jednego z pracownikow
         * 10 - brak nip/pesel u jednego z pracownikow
         * 3 - brak nazwy skroconej
         * 5 - brak nazwiska u ubezpieczonego
         * 7 - brak imienia u ubezpieczonego
         * 9 - brak pesel u ubezpieczonego
         * 
         * parzyste są błędami ubezpieczonego, nieparzyste firmy
        */

        private void ObslugaBleduKDUExport(int blad)
        {
            // Company and employee messages are built as a prefix, then the missing field in
            // parentheses, then the shared suffix, with the company name as the caption.
            string blad1 = "Brak lub nieprawidłowe dane firmy";            
            string blad2 = " konieczne do identyfikacji raportu przez Płatnika";
            string blad3 = "Brak lub nieprawidłowe dane jednego z pracowników";            
            // A code with no case here shows no message at all, so any new exporter code needs its
            // own case.
            switch (blad)
            {
                // The click handlers raise 100 themselves when no employee is selected; this code
                // does not come from the exporter.
                case 100:
                    {
                        MessageBox.Show("Nie wybrano żadnego pracownika.");
                        break;
                    }
                case 1:
                    {
                        MessageBox.Show(blad1 + "(NIP lub REGON)" + blad2, firma.nazwa);
                        break;
                    }
                case 2:
                    {
                        MessageBox.Show(blad3 + "(nr ubezpieczenia)" +blad2, firma.nazwa);
                        break;
                    }
                case 4:
                    {
                        MessageBox.Show(blad3 + "(nazwisko)"+blad2, firma.nazwa);
                        break;
                    }
                case 6:
                    {
                        MessageBox.Show(blad3 + "(imie)"+blad2, firma.nazwa);
                        break;
                    }
                case 8:
                    {
                        MessageBox.Show(blad3 + "(pesel)" +blad2, firma.nazwa);
                        break;
                    }
                case 10:
                    {
                        MessageBox.Show(blad3 + "(NIP lub pesel)"+blad2, firma.nazwa);
                        break;
                    }
                case 3:
                    {
                        MessageBox.Show(blad1 + "(nazwa skócona)"+blad2, firma.nazwa);
                        break;
                    }                    
            }
        }

        /// <summary>
        /// Returns the panel to its starting state: optional controls are hidden or disabled, list
        /// and combo selections are set to -1, text boxes are emptied, and the generate button is
        /// disabled.
        /// </summary>
        private void ResetPaneluZusowskiego()
        {
            lbxZUSWyrejestrowanie.Visibility = System.Windows.Visibility.Hidden;
            lbxZUSZgloszenie.Visibility = System.Windows.Visibility.Hidden;
            btnZUSGenerujRaport.IsEnabled = false;
            cmbZUSKodPrzyczynyPlatnik.Visibility = System.Windows.Visibility.Hidden;
            cmbZUSKodPrzyczynyUbezpieczony.Visibility = System.Windows.Visibility.Hidden;
            lblZUSKodPrzyczyny.Visibility = System.Windows.Visibility.Hidden;
            lbxZUSRodzajZmiany.Visibility = System.Windows.Visibility.Hidden;
            // These resets matter because ZUA and ZWPA pass the selected positions straight to the
            // exporter. After a reset those positions stay -1 until the user makes a choice.
            lbxZUSRodzajZmiany.SelectedIndex = -1;
            lbxZUSWyrejestrowanie.SelectedIndex = -1;
            lbxZUSZgloszenie.SelectedIndex = -1;
            cmbZUSKodPrzyczynyPlatnik.SelectedIndex = -1;
            cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex = -1;
            chbZUSAllWorkers.IsEnabled = false;
            dtpZUSZakresOd.IsEnabled = false;
            dtpZUSZakresDo.IsEnabled = false;
            lblZUSOrganBudz.Visibility = System.Windows.Visibility.Hidden;
            lblZUSOrganBudz.IsEnabled = false;
            txtZUSOrganBudz.Visibility = System.Windows.Visibility.Hidden;
            txtZUSOrganBudz.IsEnabled = false;
            chbZUSCzyZakladBudz.Visibility = System.Windows.Visibility.Hidden;
            chbZUSCzyJednostkaBudz.Visibility = System.Windows.Visibility.Hidden;
            chbZUSWpisEwidencja.Visibility = System.Windows.Visibility.Hidden;
            lblZUSNrWpisuEwidencja.Visibility = System.Windows.Visibility.Hidden;
            lblZUSNrWpisuEwidencja.IsEnabled = false;
            txtZUSNrWpisuEwidencja.Visibility = System.Windows.Visibility.Hidden;
            txtZUSNrWpisuEwidencja.IsEnabled = false;
            lblZUSOrganEwidencja.Visibility = System.Windows.Visibility.Hidden;
            lblZUSOrganEwidencja.IsEnabled = false;
            txtZUSOrganEwidencja.Visibility = System.Windows.Visibility.Hidden;
            txtZUSOrganEwidencja.IsEnabled = false;
            dtpZUSDataEwidencja.Visibility = System.Windows.Visibility.Hidden;
            dtpZUSDataEwidencja.IsEnabled = false;
            lblZUSDataEwidencja.Visibility = System.Windows.Visibility.Hidden;
            lblZUSDataEwidencja.IsEnabled = false;
            txtZUSNrWpisuEwidencja.Text = "";
            txtZUSOrganBudz.Text = "";
            txtZUSOrganEwidencja.Text = "";
            chbZUSPracaWSzczegolnychWarunkach.Visibility = System.Windows.Visibility.Hidden;
            lblZUSPracaWSzczegolnychWarunkach.Visibility = System.Windows.Visibility.Hidden;
            lblZUSKodPracy.Visibility = System.Windows.Visibility.Hidden;
            lblZUSKodZawodu.Visibility = System.Windows.Visibility.Hidden;
            cmbZUSKodPracy.Visibility = System.Windows.Visibility.Hidden;
            cmbZUSKodZawodu.Visibility = System.Windows.Visibility.Hidden;
            cmbZUSKodZawodu.SelectedIndex = -1;
            cmbZUSKodPracy.SelectedIndex = -1;
            lblZUSOkresPracyWSzWDo.Visibility = System.Windows.Visibility.Hidden;
            lblZUSOkresPracyWSzWOd.Visibility = System.Windows.Visibility.Hidden;
            dtpZUSPracaWSzWDo.Visibility = System.Windows.Visibility.Hidden;
            dtpZUSPracaWSzWOd.Visibility = System.Windows.Visibility.Hidden;
            // Called last, after the code combos have been cleared.
            UpdateKodyZUS(zusAssistant);
        }

        /// <summary>
        /// Unchecks all ten ZUS ribbon toggle buttons, so none of them stays checked.
        /// </summary>
        private void ResetRibbonToggliZusowskich()
        {
            rtbZUSDRA.IsChecked = false;
            rtbZUSRCA.IsChecked = false;
            rtbZUSRSA.IsChecked = false;
            rtbZUSRZA.IsChecked = false;
            rtbZUSZAA.IsChecked = false;
            rtbZUSZBA.IsChecked = false;
            rtbZUSZPA.IsChecked = false;
            rtbZUSZUA.IsChecked = false;
            rtbZUSZWPA.IsChecked = false;
            rtbZUSZWUA.IsChecked = false;
        }

        private bool CzyMoznaEksportowacDoPlatnika()
        {
            if (rtbZUSDRA.IsChecked == true)
            {
                return true;
            }
            else
            {
                return true;
            }
        }
    }
}
