/*
 * Builds, shows and exports three ZUS reports (RZA, DRA and ZAA) on the main window, using the
 * shared report objects daneRZA, daneDRA and daneZAA as the state between the form and the export.
 * ZUSNowyDRAPobierz clears daneDRA, gathers the chosen workers and optionally the employers, and
 * sums each one's monthly payroll entry into one accumulator before WypelnijDRA fills the report.
 * ZUSWpiszDoOknaDaneDRA then copies that report into the form. Each export first checks the
 * report's zmiana flag and offers to save form edits back into the object. It then asks for a file
 * path and hands the object to KDUExport.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Xml.Serialization;
using Microsoft.Windows.Controls.Ribbon;

using Label = System.Windows.Controls.Label;
using WinForms = System.Windows.Forms;
using MessageBox = System.Windows.MessageBox;
using Telerik.Reporting.Processing;
using System.Security.Principal;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {

        //ZUS Raporty    -----------------------------------------------------

        private void ZUSWpiszDoOknaDaneRZA(int i)
        {
            // A negative index, such as the -1 a combo box reports when nothing is selected, would
            // make the III_A and III_B lookups below throw, so the form is left unchanged.
            if (i < 0)
            {
                return;
            }
            cmbRZAWybraniPracownicy.SelectedIndex = i;
            // The header fields come from the report as a whole and are the same for every
            // employee; only the III_A and III_B rows are read at index i.
            txtRZA_I_01.Text = daneRZA.nrRaportu;
            txtRZA_II_01.Text = daneRZA.f.nIP;
            txtRZA_II_02.Text = daneRZA.f.rEGON;
            txtRZA_II_06.Text = daneRZA.f.nazwaSkrocona;
            txtRZA_IIIA_01.Text = daneRZA.III_A[i].IIIA_1;
            txtRZA_IIIA_02.Text = daneRZA.III_A[i].IIIA_2;
            // SelectedItem is matched against the combo's items, so a stored value that is not
            // among them leaves nothing selected.
            cmbRZA_IIIA_03.SelectedItem = daneRZA.III_A[i].IIIA_3;
            txtRZA_IIIA_04.Text = daneRZA.III_A[i].IIIA_4;
            txtRZA_IIIB_01.Text = daneRZA.III_B[i].IIIB_1;
            // IIIB_2 and IIIB_3 are not strings and are shown through their default ToString
            // formatting.
            txtRZA_IIIB_02.Text = daneRZA.III_B[i].IIIB_2.ToString();
            txtRZA_IIIB_03.Text = daneRZA.III_B[i].IIIB_3.ToString();
            dtpRZA_IV_01.SelectedDate = daneRZA.DataZKtorejRaport;
        }
        private void cmbRZAPracownicy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The flag is cleared before the dialog opens, so answering it once stops the same
            // prompt from coming back on the next selection change.
            if (daneRZA.zmiana)
            {
                daneRZA.zmiana = false;
                WindowZapiszZmiany wzz = new WindowZapiszZmiany();
                wzz.Owner = this;
                wzz.ShowDialog();
                if (wzz.zmiana == true)
                {
                    // This saves into wybrany_indeks, which still points at the previously shown
                    // employee because it is only updated after the refill below. The form's
                    // unsaved values therefore go to the row they were typed for, not to the new
                    // selection.
                    ZUSZmienDaneW_daneRZA(daneRZA.wybrany_indeks);
                }
            }           
            // firstLoadPracownik is true only while the form is refilled for the new selection and
            // is reset right after.
            daneRZA.firstLoadPracownik = true;
            ZUSWpiszDoOknaDaneRZA(cmbRZAWybraniPracownicy.SelectedIndex);
            daneRZA.wybrany_indeks = cmbRZAWybraniPracownicy.SelectedIndex;
            daneRZA.firstLoadPracownik = false;
        }    
        private void cmbRZA_IIIA_03_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changes count as edits only once the report's first load has finished. Filling the
            // combo during that load is not marked.
            if (!daneRZA.firstLoad)
            {
                oznaczZmianyNewZUS();
            }
        }

        private void ZUSNowyDRAExport_Click()
        {
            // This uses the same pattern as the RZA selection handler: clear the flag, ask once,
            // and on confirmation copy the form into daneDRA before exporting.
            if (daneDRA.zmiana)
            {
                daneDRA.zmiana = false;
                WindowZapiszZmiany wzz = new WindowZapiszZmiany();
                wzz.Owner = this;
                wzz.ShowDialog();
                if (wzz.zmiana == true)
                {
                    ZUSZmienDaneW_daneDRA();
                }
            }
            // The returned path replaces the stored name. An empty result is treated below as no
            // file chosen.
            daneDRA.nazwa = ZUSShowSaveFileDialog(daneDRA.nazwa);
            if (daneDRA.nazwa != "")
            {
                KDUExport tmp = new KDUExport();
                // Export returns 0 on success. Any other code deletes the file at the chosen path
                // and passes the code to ObslugaBleduKDUExport for the message.
                int k = tmp.Export(daneDRA, "DRA");
                if (k != 0)
                {
                    // File.Delete does not throw when the file does not exist, so this works
                    // whether or not Export created it.
                    File.Delete(daneDRA.nazwa);
                    ObslugaBleduKDUExport(k);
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
        private void ZUSNowyDRAPobierz()
        {
            // The report object is created lazily on the first fetch and reused afterwards. Clear
            // resets it on every call, so data from an earlier fetch never mixes in.
            if (daneDRA == null)
            {
                daneDRA = new KDUExport.DRA();
            }
            daneDRA.Clear();
            // The generate button is enabled before any check, so it stays enabled even when the
            // fetch stops early below.
            btnZUSGenerujRaport.IsEnabled = true;
            // Both ends of the range are required. Only the start date selects the payroll month,
            // while the end date sets the report date and the file name.
            if (dtpRaportyNewZUSDo.SelectedDate == null || dtpRaportyNewZUSOd.SelectedDate == null)
            {
                MessageBox.Show("Wybierz zakres dat");
                return;
            }
            DateTime dtpDo = (DateTime)dtpRaportyNewZUSDo.SelectedDate, dtpOd = (DateTime)dtpRaportyNewZUSOd.SelectedDate;
            // The report date is the day after the end date. An end date on the last day of a
            // month therefore gives the first day of the next month.
            daneDRA.DataZKtorejRaport = dtpDo.AddDays(1);
            DaneZMiesiaca dm = new DaneZMiesiaca();
            DaneZMiesiaca dzm = new DaneZMiesiaca();
            DateTime options = DateTime.Today.AddYears(100);
            int ile_macierzynskich = 0;
            
            daneDRA.ListaKierowcow = KierowcyZListBoxa(lbxPracownicyNewZUS);

            int ile_pracodawcow = 0;
            if (chbWorkersNewZUSBosses.IsChecked == true)
            {
                List<Kierowca> pracodawcy = Comms.WczytajPracodawcow(Baza);
                for (int a = 0; a < pracodawcy.Count; ++a)
                {
                    // nadanie ID ujemnego, żeby wiedzieć że to pracodawca
                    pracodawcy[a].ID = -pracodawcy[a].ID;
                    daneDRA.ListaKierowcow.Add(pracodawcy[a].KopiujKierowce());
                    ++ile_pracodawcow;
                }
                // Every employer added also increments ile_pracodawcow, so with no employers the
                // list count reflects only the selected workers. With neither, the fetch stops.
                // With workers but no employers, a warning is shown and the fetch goes on with the
                // workers.
                if (daneDRA.ListaKierowcow.Count == 0 && ile_pracodawcow == 0)
                {
                    MessageBox.Show("Nie wybrano żadnego pracownika. Brak informacji o pracodawcach w bazie.");
                    return;
                }
                else if (daneDRA.ListaKierowcow.Count > 0 && ile_pracodawcow == 0)
                {
                    MessageBox.Show("Brak informacji o pracodawcach w bazie. Pobrane zostaną dane tylko dla wybranych pracowników.");
                }
            }
            // This is also reached when the employer checkbox is off and no worker was selected.
            if (daneDRA.ListaKierowcow.Count == 0)
            {
                MessageBox.Show("Nie wybrano żadnego pracownika.");
                return;
            }
            // The first list entry is passed only to obtain the accumulator; its own month is
            // fetched again in the loop like every other entry.
            dm = GetDaneZMiesiaca(options, daneDRA.ListaKierowcow[0]);
            for (int i = 0; i < daneDRA.ListaKierowcow.Count; ++i)
            {
                dzm = GetDaneZMiesiaca(dtpOd, daneDRA.ListaKierowcow[i]);
                // With more than one payment in the month, the user picks which to include. With
                // exactly one payment, entry 0 is used directly.
                if (dzm.listaPlatnosci.Count() > 1)
                {
                    WindowZUSRaportyDoEksportu window = new WindowZUSRaportyDoEksportu();
                    window.Owner = this;
                    window.Title = "Wybór raportów - " + daneDRA.ListaKierowcow[i].imie + " " + daneDRA.ListaKierowcow[i].nazwisko;
                    List<string> listBoxItems = new List<string>();
                    for (int s = 0; s < dzm.listaPlatnosci.Count(); ++s)
                    {
                        // Each item reads as "index. day-month-year gross", with the gross amount
                        // shown to two decimals. The leading number is the position in
                        // listaPlatnosci, which the dialog's selection indices refer to.
                        listBoxItems.Add(s.ToString() + ". " + dzm.listaPlatnosci[s].data.ToString("dd-MM-yyyy") + " " + dzm.listaPlatnosci[s].brutto.ToString("0.00"));
                    }
                    window.lbxWindowZUSRaportyDoEksportu.ItemsSource = listBoxItems;
                    window.ShowDialog();
                    if (window.ZUSListaWybranychRaportow.Count > 0)
                    {
                        // The first selected index is the main entry, and every further selected
                        // entry is added into it field by field. For example, a selection of [2,
                        // 0] adds entry 0 into entry 2.
                        int index_glowny = window.ZUSListaWybranychRaportow[0];
                        for (int o = 1; o < window.ZUSListaWybranychRaportow.Count; ++o)
                        {
                            int index_dodatkowy = window.ZUSListaWybranychRaportow[o];
                            dzm.listaPlatnosci[index_glowny].brutto += dzm.listaPlatnosci[index_dodatkowy].brutto;
                            dzm.listaPaskow[index_glowny].podstawaEmerytalne += dzm.listaPaskow[index_dodatkowy].podstawaEmerytalne;
                            dzm.listaPaskow[index_glowny].podstawaChorobowe += dzm.listaPaskow[index_dodatkowy].podstawaChorobowe;
                            dzm.listaPaskow[index_glowny].podstawaZdrowotne += dzm.listaPaskow[index_dodatkowy].podstawaZdrowotne;
                            dzm.listaPaskow[index_glowny].podstawaWypadkowe += dzm.listaPaskow[index_dodatkowy].podstawaWypadkowe;
                            dzm.listaPaskow[index_glowny].rentowePr += dzm.listaPaskow[index_dodatkowy].rentowePr;
                            dzm.listaPaskow[index_glowny].rentowePl += dzm.listaPaskow[index_dodatkowy].rentowePl;
                            dzm.listaPaskow[index_glowny].chorobowePr += dzm.listaPaskow[index_dodatkowy].chorobowePr;
                            dzm.listaPaskow[index_glowny].chorobowePl += dzm.listaPaskow[index_dodatkowy].chorobowePl;
                            dzm.listaPaskow[index_glowny].zdrowotnePr += dzm.listaPaskow[index_dodatkowy].zdrowotnePr;
                            dzm.listaPaskow[index_glowny].zdrowotnePl += dzm.listaPaskow[index_dodatkowy].zdrowotnePl;
                            dzm.listaPaskow[index_glowny].emerytalnePr += dzm.listaPaskow[index_dodatkowy].emerytalnePr;
                            dzm.listaPaskow[index_glowny].emerytalnePl += dzm.listaPaskow[index_dodatkowy].emerytalnePl;
                            dzm.listaPaskow[index_glowny].wypadkowePl += dzm.listaPaskow[index_dodatkowy].wypadkowePl;
                            dzm.listaPaskow[index_glowny].wypadkowePr += dzm.listaPaskow[index_dodatkowy].wypadkowePr;
                            dzm.listaPaskow[index_glowny].zdrowotneZredukowane += dzm.listaPaskow[index_dodatkowy].zdrowotneZredukowane;
                            dzm.listaPlatnosci[index_glowny].choroboweZUS += dzm.listaPlatnosci[index_dodatkowy].choroboweZUS;
                            dzm.listaPlatnosci[index_glowny].zaChorobowe += dzm.listaPlatnosci[index_dodatkowy].zaChorobowe;
                            dzm.listaPlatnosci[index_glowny].macierzynski += dzm.listaPlatnosci[index_dodatkowy].macierzynski;
                            dzm.listaPlatnosci[index_glowny].zaChoroboweZUS += dzm.listaPlatnosci[index_dodatkowy].zaChoroboweZUS;
                            dzm.listaPaskow[index_glowny].FPPl += dzm.listaPaskow[index_dodatkowy].FPPl;
                            dzm.listaPaskow[index_glowny].FGSPPl += dzm.listaPaskow[index_dodatkowy].FGSPPl;
                            dzm.listaPaskow[index_glowny].FEPPl += dzm.listaPaskow[index_dodatkowy].FEPPl;
                            dzm.listaPaskow[index_glowny].ChoroboweZUS += dzm.listaPaskow[index_dodatkowy].ChoroboweZUS;
                            dzm.listaPaskow[index_glowny].EmerytalneZUS += dzm.listaPaskow[index_dodatkowy].EmerytalneZUS;
                            dzm.listaPaskow[index_glowny].RentoweZUS += dzm.listaPaskow[index_dodatkowy].RentoweZUS;
                            dzm.listaPaskow[index_glowny].WypadkoweZUS += dzm.listaPaskow[index_dodatkowy].WypadkoweZUS;
                            dzm.listaPaskow[index_glowny].ZdrowotneZUS += dzm.listaPaskow[index_dodatkowy].ZdrowotneZUS;
                        }
                        // The accumulation below reads only index 0, so a merged main entry at any
                        // other index is copied into slot 0. In the [2, 0] example, entry 2's
                        // totals overwrite entry 0. With [0, 2], entry 2 is added into entry 0 and
                        // this copy is skipped.
                        if (index_glowny != 0)
                        {
                            dzm.listaPlatnosci[0].brutto = dzm.listaPlatnosci[index_glowny].brutto;
                            dzm.listaPaskow[0].podstawaEmerytalne = dzm.listaPaskow[index_glowny].podstawaEmerytalne;
                            dzm.listaPaskow[0].podstawaChorobowe = dzm.listaPaskow[index_glowny].podstawaChorobowe;
                            dzm.listaPaskow[0].podstawaZdrowotne = dzm.listaPaskow[index_glowny].podstawaZdrowotne;
                            dzm.listaPaskow[0].podstawaWypadkowe = dzm.listaPaskow[index_glowny].podstawaWypadkowe;
                            dzm.listaPaskow[0].rentowePr = dzm.listaPaskow[index_glowny].rentowePr;
                            dzm.listaPaskow[0].rentowePl = dzm.listaPaskow[index_glowny].rentowePl;
                            dzm.listaPaskow[0].chorobowePr = dzm.listaPaskow[index_glowny].chorobowePr;
                            dzm.listaPaskow[0].chorobowePl = dzm.listaPaskow[index_glowny].chorobowePl;
                            dzm.listaPaskow[0].zdrowotnePr = dzm.listaPaskow[index_glowny].zdrowotnePr;
                            dzm.listaPaskow[0].zdrowotnePl = dzm.listaPaskow[index_glowny].zdrowotnePl;
                            dzm.listaPaskow[0].emerytalnePr = dzm.listaPaskow[index_glowny].emerytalnePr;
                            dzm.listaPaskow[0].emerytalnePl = dzm.listaPaskow[index_glowny].emerytalnePl;
                            dzm.listaPaskow[0].wypadkowePl = dzm.listaPaskow[index_glowny].wypadkowePl;
                            dzm.listaPaskow[0].wypadkowePr = dzm.listaPaskow[index_glowny].wypadkowePr;
                            dzm.listaPaskow[0].zdrowotneZredukowane = dzm.listaPaskow[index_glowny].zdrowotneZredukowane;
                            dzm.listaPlatnosci[0].zaChorobowe = dzm.listaPlatnosci[index_glowny].zaChorobowe;
                            dzm.listaPlatnosci[0].macierzynski = dzm.listaPlatnosci[index_glowny].macierzynski;
                            dzm.listaPlatnosci[0].zaChoroboweZUS = dzm.listaPlatnosci[index_glowny].zaChoroboweZUS;
                            dzm.listaPlatnosci[0].choroboweZUS = dzm.listaPlatnosci[index_glowny].choroboweZUS;
                            dzm.listaPaskow[0].FPPl = dzm.listaPaskow[index_glowny].FPPl;
                            dzm.listaPaskow[0].FGSPPl = dzm.listaPaskow[index_glowny].FGSPPl;
                            dzm.listaPaskow[0].FEPPl = dzm.listaPaskow[index_glowny].FEPPl;
                            dzm.listaPaskow[0].ChoroboweZUS = dzm.listaPaskow[index_glowny].ChoroboweZUS;
                            dzm.listaPaskow[0].EmerytalneZUS = dzm.listaPaskow[index_glowny].EmerytalneZUS;
                            dzm.listaPaskow[0].RentoweZUS = dzm.listaPaskow[index_glowny].RentoweZUS;
                            dzm.listaPaskow[0].WypadkoweZUS = dzm.listaPaskow[index_glowny].WypadkoweZUS;
                            dzm.listaPaskow[0].ZdrowotneZUS = dzm.listaPaskow[index_glowny].ZdrowotneZUS;
                        }
                    }
                    else
                    {
                        // Closing the dialog with nothing selected stops the whole fetch. No later
                        // worker is processed, WypelnijDRA is not called and the form is not
                        // refilled.
                        return;
                    }
                }
                // Each worker's entry 0 is added into the accumulator's entry 0. After the loop,
                // dm holds the sums over all workers and employers in the list.
                dm.listaPaskow[0].emerytalnePl += dzm.listaPaskow[0].emerytalnePl;
                dm.listaPaskow[0].emerytalnePr += dzm.listaPaskow[0].emerytalnePr;
                dm.listaPaskow[0].rentowePl += dzm.listaPaskow[0].rentowePl;
                dm.listaPaskow[0].rentowePr += dzm.listaPaskow[0].rentowePr;
                dm.listaPaskow[0].chorobowePl += dzm.listaPaskow[0].chorobowePl;
                dm.listaPaskow[0].chorobowePr += dzm.listaPaskow[0].chorobowePr;
                dm.listaPaskow[0].wypadkowePl += dzm.listaPaskow[0].wypadkowePl;
                dm.listaPaskow[0].wypadkowePr += dzm.listaPaskow[0].wypadkowePr;
                dm.listaPaskow[0].podstawaWypadkowe += dzm.listaPaskow[0].podstawaWypadkowe;
                dm.listaPaskow[0].sumaSkladekPlatnika += dzm.listaPaskow[0].sumaSkladekPlatnika;
                dm.listaPaskow[0].sumaSkladekPracownika += dzm.listaPaskow[0].sumaSkladekPracownika;
                dm.listaPlatnosci[0].zaChoroboweZUS += dzm.listaPlatnosci[0].zaChoroboweZUS;
                dm.listaPlatnosci[0].macierzynski += dzm.listaPlatnosci[0].macierzynski;
                dm.listaPlatnosci[0].zaChorobowe += dzm.listaPlatnosci[0].zaChorobowe;
                dm.listaPlatnosci[0].choroboweZUS += dzm.listaPlatnosci[0].choroboweZUS;
                dm.listaPlatnosci[0].choroboweFP += dzm.listaPlatnosci[0].choroboweFP;
                dm.listaPlatnosci[0].skladkiZUS += dzm.listaPlatnosci[0].skladkiZUS;
                dm.listaPaskow[0].zdrowotneZredukowane += dzm.listaPaskow[0].zdrowotneZredukowane;
                dm.listaPaskow[0].zdrowotnePl += dzm.listaPaskow[0].zdrowotnePl;
                dm.listaPaskow[0].zdrowotnePr += dzm.listaPaskow[0].zdrowotnePr;
                dm.listaPaskow[0].FPPl += dzm.listaPaskow[0].FPPl;
                dm.listaPaskow[0].FEPPl += dzm.listaPaskow[0].FEPPl;
                dm.listaPaskow[0].FGSPPl += dzm.listaPaskow[0].FGSPPl;
                dm.listaPaskow[0].ChoroboweZUS += dzm.listaPaskow[0].ChoroboweZUS;
                dm.listaPaskow[0].EmerytalneZUS += dzm.listaPaskow[0].EmerytalneZUS;
                dm.listaPaskow[0].RentoweZUS += dzm.listaPaskow[0].RentoweZUS;
                dm.listaPaskow[0].WypadkoweZUS += dzm.listaPaskow[0].WypadkoweZUS;
                dm.listaPaskow[0].ZdrowotneZUS += dzm.listaPaskow[0].ZdrowotneZUS;
                // A worker adds one to the count passed to WypelnijDRA whenever their FEPPl amount
                // is positive.
                if (dzm.listaPaskow[0].FEPPl > 0)
                {
                    ++ile_macierzynskich;
                }
            }
            // The report gets the window's firma object itself, not a copy, so later edits of the
            // report's firm fields through ZUSZmienDaneW_daneZAA-style code change the same
            // object.
            daneDRA.f = this.firma;
            daneDRA.WypelnijDRA(dm, ile_macierzynskich);
            // The default file name follows the pattern ZUSDRA_, the firm's short name, an
            // underscore, the end date as yyyyMMdd and .xml. This name is offered first by the
            // save dialog at export.
            daneDRA.nazwa = "ZUSDRA_" + firma.nazwaSkrocona + "_" + dtpDo.ToString("yyyyMMdd") + ".xml";
            ZUSWpiszDoOknaDaneDRA();
            // firstLoad is cleared only after the form has been filled from the new report.
            daneDRA.firstLoad = false;
        }
        private void ZUSWpiszDoOknaDaneDRA()
        {
            // Setting SelectedDate raises SelectedDateChanged on the picker when the value differs
            // from the current one.
            dtpDRA_XI_01.SelectedDate = daneDRA.DataZKtorejRaport;
            // I_01 is derived from the report date by podajDzienDoDRA, and I_02 is its year and
            // month. The date-change handler recomputes both the same way, so they stay consistent
            // with the picker.
            txtDRA_I_01.Text = KDUExport.podajDzienDoDRA(daneDRA.DataZKtorejRaport);
            txtDRA_I_02.Text = daneDRA.DataZKtorejRaport.ToString("yyyy-MM");
            txtDRA_I_02_nr.Text = daneDRA.nrRaportu;
            txtDRA_II_01.Text = daneDRA.f.nIP;
            txtDRA_II_02.Text = daneDRA.f.rEGON;
            txtDRA_II_06.Text = daneDRA.f.nazwaSkrocona;
            txtDRA_III_01.Text = daneDRA.III.III_1.ToString();
            // III_3 is shown with two decimals, while the amount fields below go through
            // Pomocnicze.LDouble.
            txtDRA_III_02.Text = daneDRA.III.III_3.ToString("0.00");
            // Section IV is read from at least 32 array elements, and element k appears in field
            // k+1. Sections V and VII map the same way with 5 elements each.
            txtDRA_IV_01.Text = Pomocnicze.LDouble(daneDRA.IV.IV[0]);
            txtDRA_IV_02.Text = Pomocnicze.LDouble(daneDRA.IV.IV[1]);
            txtDRA_IV_03.Text = Pomocnicze.LDouble(daneDRA.IV.IV[2]);
            txtDRA_IV_04.Text = Pomocnicze.LDouble(daneDRA.IV.IV[3]);
            txtDRA_IV_05.Text = Pomocnicze.LDouble(daneDRA.IV.IV[4]);
            txtDRA_IV_06.Text = Pomocnicze.LDouble(daneDRA.IV.IV[5]);
            txtDRA_IV_07.Text = Pomocnicze.LDouble(daneDRA.IV.IV[6]);
            txtDRA_IV_08.Text = Pomocnicze.LDouble(daneDRA.IV.IV[7]);
            txtDRA_IV_09.Text = Pomocnicze.LDouble(daneDRA.IV.IV[8]);
            txtDRA_IV_10.Text = Pomocnicze.LDouble(daneDRA.IV.IV[9]);
            txtDRA_IV_11.Text = Pomocnicze.LDouble(daneDRA.IV.IV[10]);
            txtDRA_IV_12.Text = Pomocnicze.LDouble(daneDRA.IV.IV[11]);
            txtDRA_IV_13.Text = Pomocnicze.LDouble(daneDRA.IV.IV[12]);
            txtDRA_IV_14.Text = Pomocnicze.LDouble(daneDRA.IV.IV[13]);
            txtDRA_IV_15.Text = Pomocnicze.LDouble(daneDRA.IV.IV[14]);
            txtDRA_IV_16.Text = Pomocnicze.LDouble(daneDRA.IV.IV[15]);
            txtDRA_IV_17.Text = Pomocnicze.LDouble(daneDRA.IV.IV[16]);
            txtDRA_IV_18.Text = Pomocnicze.LDouble(daneDRA.IV.IV[17]);
            txtDRA_IV_19.Text = Pomocnicze.LDouble(daneDRA.IV.IV[18]);
            txtDRA_IV_20.Text = Pomocnicze.LDouble(daneDRA.IV.IV[19]);
            txtDRA_IV_21.Text = Pomocnicze.LDouble(daneDRA.IV.IV[20]);
            txtDRA_IV_22.Text = Pomocnicze.LDouble(daneDRA.IV.IV[21]);
            txtDRA_IV_23.Text = Pomocnicze.LDouble(daneDRA.IV.IV[22]);
            txtDRA_IV_24.Text = Pomocnicze.LDouble(daneDRA.IV.IV[23]);
            txtDRA_IV_25.Text = Pomocnicze.LDouble(daneDRA.IV.IV[24]);
            txtDRA_IV_26.Text = Pomocnicze.LDouble(daneDRA.IV.IV[25]);
            txtDRA_IV_27.Text = Pomocnicze.LDouble(daneDRA.IV.IV[26]);
            txtDRA_IV_28.Text = Pomocnicze.LDouble(daneDRA.IV.IV[27]);
            txtDRA_IV_29.Text = Pomocnicze.LDouble(daneDRA.IV.IV[28]);
            txtDRA_IV_30.Text = Pomocnicze.LDouble(daneDRA.IV.IV[29]);
            txtDRA_IV_31.Text = Pomocnicze.LDouble(daneDRA.IV.IV[30]);
            txtDRA_IV_32.Text = Pomocnicze.LDouble(daneDRA.IV.IV[31]);
            txtDRA_V_01.Text = Pomocnicze.LDouble(daneDRA.V.V[0]);
            txtDRA_V_02.Text = Pomocnicze.LDouble(daneDRA.V.V[1]);
            txtDRA_V_03.Text = Pomocnicze.LDouble(daneDRA.V.V[2]);
            txtDRA_V_04.Text = Pomocnicze.LDouble(daneDRA.V.V[3]);
            txtDRA_V_05.Text = Pomocnicze.LDouble(daneDRA.V.V[4]);
            txtDRA_VI_01.Text = Pomocnicze.LDouble(daneDRA.VI.VI_1);
            txtDRA_VI_02.Text = Pomocnicze.LDouble(daneDRA.VI.VI_2);
            txtDRA_VII_01.Text = Pomocnicze.LDouble(daneDRA.VII.VII[0]);
            txtDRA_VII_02.Text = Pomocnicze.LDouble(daneDRA.VII.VII[1]);
            txtDRA_VII_03.Text = Pomocnicze.LDouble(daneDRA.VII.VII[2]);
            txtDRA_VII_04.Text = Pomocnicze.LDouble(daneDRA.VII.VII[3]);
            txtDRA_VII_05.Text = Pomocnicze.LDouble(daneDRA.VII.VII[4]);
            txtDRA_VIII_01.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_1);
            txtDRA_VIII_02.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_2);
            txtDRA_VIII_03.Text = Pomocnicze.LDouble(daneDRA.VIII.VIII_3);
            // IX_1 and IX_2 use default ToString, while IX_3 is an amount formatted like the other
            // sections.
            txtDRA_IX_01.Text = daneDRA.IX.IX_1.ToString();
            txtDRA_IX_02.Text = daneDRA.IX.IX_2.ToString();
            txtDRA_IX_03.Text = Pomocnicze.LDouble(daneDRA.IX.IX_3);
        }
        private void dtpDRA_XI_01_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any date change, including one made while the form is filled, marks the report as
            // edited, so the next export asks whether to save form changes.
            daneDRA.zmiana = true;           
            daneDRA.DataZKtorejRaport = dtpDRA_XI_01.SelectedDate.Value;
            txtDRA_I_01.Text = KDUExport.podajDzienDoDRA(daneDRA.DataZKtorejRaport);
            txtDRA_I_02.Text = daneDRA.DataZKtorejRaport.ToString("yyyy-MM");
        }
        
        private void ZUSNowyZAAExport_Click()
        {
            if (daneZAA.zmiana)
            {
                daneZAA.zmiana = false;
                WindowZapiszZmiany wzz = new WindowZapiszZmiany();
                wzz.Owner = this;
                wzz.ShowDialog();
                if (wzz.zmiana == true)
                {
                    ZUSZmienDaneW_daneZAA();
                }
            }
            // The date is read from the picker after the optional save prompt, so it reaches the
            // export even when the user declines saving the other fields.
            daneZAA.DataZKtorejRaport = dtpZAA_IV_01.SelectedDate.Value;
            daneZAA.nazwa = ZUSShowSaveFileDialog(daneZAA.nazwa);
            if (daneZAA.nazwa != "")
            {
                KDUExport tmp = new KDUExport();
                int k = tmp.Export(daneZAA, "ZAA");
                if (k != 0)
                {
                    // As in the DRA export, a non-zero code deletes the file at the chosen path
                    // before the error is reported.
                    File.Delete(daneZAA.nazwa);
                    ObslugaBleduKDUExport(k);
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
        private void ZUSZmienDaneW_daneZAA()
        {
            daneZAA.f.nIP = txtZAA_II_01.Text;
            daneZAA.f.rEGON = txtZAA_II_02.Text;
            daneZAA.f.nazwaSkrocona = txtZAA_II_06.Text;
            // The check is against true, so an unchecked box and an indeterminate (null) state
            // both give III_1 the value 2.
            if (chbZAA_III_01nowy.IsChecked == true)
            {
                daneZAA.III.III_1 = 1;
            }
            else
            {
                daneZAA.III.III_1 = 2;                
            }
            // The III fields are copied as raw text from their boxes, with no parsing or checks
            // before export.
            daneZAA.III.III_2 = txtZAA_III_02.Text;
            daneZAA.III.III_3 = txtZAA_III_03.Text;
            daneZAA.III.III_4 = txtZAA_III_04.Text;
            daneZAA.III.III_5 = txtZAA_III_05.Text;
            daneZAA.III.III_6 = txtZAA_III_06.Text;
            daneZAA.III.III_7 = txtZAA_III_07.Text;
            daneZAA.III.III_8 = txtZAA_III_08.Text;
            daneZAA.III.III_9 = txtZAA_III_09.Text;
            // Reading .Value requires a date to be selected in the picker.
            daneZAA.DataZKtorejRaport = dtpZAA_IV_01.SelectedDate.Value;
        }

    }
}
