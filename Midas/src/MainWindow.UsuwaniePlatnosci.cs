/*
 * Handles deleting payment rows from the dgPlatnosci grid, switching the report ribbon between its
 * summary and ZUS views, and gathering one month of payments and pay slips for a person. The
 * remove commands only reveal the confirmation controls and set kasujWszystkie. The confirm
 * handler reads that flag, may ask for a PIN, and then for each affected row deletes through
 * Comms, recalculates sickness pay, resets the report panel and drops the matching row from the
 * "Wynagrodzenia2" table of ewidencja before rebinding the grid. GetDaneZMiesiaca loads payments
 * for a window around a month and pairs each one with a Pasek, adding zeroed slips where no loaded
 * slip matches.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Reporting.Processing;
using Telerik.Reporting.Drawing;
using Telerik.Reporting;


namespace Midas
{
    public partial class MainWindow
    {

        /// <summary>
        /// Nothing is deleted here; this only shows the confirm controls and records single-row
        /// mode for OnConfirmPlatnoscChangesClicked.
        /// </summary>
        private void OnRemovePlatnoscClicked(object sender, ExecutedRoutedEventArgs args)
        {
            rbgPlatnosciYesNo.Visibility = Visibility.Visible;
            rbbPlatnosciConfirm.Visibility = Visibility.Visible;
            rbbPlatnosciBack.Visibility = Visibility.Visible;
            kasujWszystkie = false;
        }

        /// <summary>
        /// Same as the single-row command, but sets kasujWszystkie so the confirm handler deletes
        /// every row currently in the grid.
        /// </summary>
        private void OnRemoveAllPlatnoscClicked(object sender, ExecutedRoutedEventArgs args)
        {
                rbgPlatnosciYesNo.Visibility = Visibility.Visible;
                rbbPlatnosciConfirm.Visibility = Visibility.Visible;
                rbbPlatnosciBack.Visibility = Visibility.Visible;
                kasujWszystkie = true;
        }

        /// <summary>
        /// When the CzyHasloPIN setting equals 1, a modal WindowHasloPIN dialog must return true,
        /// or the handler returns before deleting anything.
        /// </summary>
        private void OnConfirmPlatnoscChangesClicked(object sender, EventArgs e)
        {
            bool pozwolenie = true;
            if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
            {
                WindowHasloPIN win = new WindowHasloPIN(Midas.WindowHasloPIN.HasloPinTryb.podanieHasla);
                win.Owner = this;
                win.ShowDialog();
                pozwolenie = win.DialogResult.Value;
            }
            if (!pozwolenie) return;
            // In single-row mode nothing happens when no grid row is selected.
            if (!kasujWszystkie)
            {
                if (dgPlatnosci.SelectedIndex != -1)
                {
                    var selected = (DataRowView)dgPlatnosci.SelectedItem;
                    SqlCeCommand QueryDelPlatnosc = new SqlCeCommand();
                    string idToRemove = selected.Row.ItemArray[0].ToString();
                    // Column positions are fixed: 0 is the payment ID, 33 the employee ID, 34 the
                    // contract type.
                    int typPlatnosci = Pomocnicze.ObjectToInt(selected.Row.ItemArray[34]);
                    int IDPracownika = Pomocnicze.ObjectToInt(selected.Row.ItemArray[33]);
                    // The steps run in order: database deletions, sickness recalculation, report
                    // reset, then removal from the in-memory table. An exception shows a message
                    // box and skips the remaining steps, so the grid row stays if a database call
                    // fails.
                    try
                    {
                        Comms.UsunWyplateFull(int.Parse(idToRemove), modulPlacowy, IDPracownika, Baza);
                        Comms.UsunSladyZUmow(int.Parse(idToRemove), IDPracownika, typPlatnosci, Baza);
                        PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, System.DateTime.Now.Year); //zakłada że zawsze chorobowe byly wyliczane dla obecnego roku
                        ResetPanelRaportow();
                        UsunPlatnoscZDataSeta(Pomocnicze.ObjectToInt(idToRemove), IDPracownika, typPlatnosci);
                        dgPlatnosci.ItemsSource = ewidencja.Tables["Wynagrodzenia2"].DefaultView;
                        dgPlatnosci.Items.Refresh();
                        RaportyPanelPodsumowan();
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.ToString());
                    }
                }
            }
            else
            {
                // The flag is cleared up front so the next confirm defaults to single-row mode
                // unless remove-all is pressed again.
                kasujWszystkie = false;
                for (int i = 0; i < dgPlatnosci.Items.Count; i++)
                {
                    // Items are read from the grid by index while their rows are removed from the
                    // table behind its DefaultView, so the list shifts down. After a successful
                    // removal, i-- makes the next pass read the row that moved into index i. For
                    // example, with three rows, i=0 is removed, i returns to 0, and the former
                    // second row is processed. A failed row is not decremented past, so it is left
                    // in place and skipped.
                    var select = (DataRowView)dgPlatnosci.Items[i];
                    string idToRemove = select.Row.ItemArray[0].ToString();
                    int typPlatnosci = Pomocnicze.ObjectToInt(select.Row.ItemArray[34]);
                    int IDPracownika = Pomocnicze.ObjectToInt(select.Row.ItemArray[33]);
                    try
                    {
                        Comms.UsunWyplateFull(int.Parse(idToRemove), modulPlacowy, IDPracownika, Baza);
                        Comms.UsunSladyZUmow(int.Parse(idToRemove), IDPracownika, typPlatnosci, Baza);
                        PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, System.DateTime.Now.Year); //zakłada że zawsze chorobowe byly wyliczane dla obecnego roku
                        ResetPanelRaportow();
                        UsunPlatnoscZDataSeta(Pomocnicze.ObjectToInt(idToRemove), IDPracownika, typPlatnosci);
                        i--;
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.ToString());
                    }
                }
                // The grid is rebound and the summaries rebuilt once, after all rows are
                // processed.
                dgPlatnosci.ItemsSource = ewidencja.Tables["Wynagrodzenia2"].DefaultView;
                dgPlatnosci.Items.Refresh();
                RaportyPanelPodsumowan();
            }
        }

        /// <summary>
        /// Scans the table for the first row whose ID, IDPracownika and TypUmowy all match, and
        /// removes only that row. If none matches, rowToRemove stays null, the lifted comparison
        /// null &gt; -1 is false, and nothing is removed.
        /// </summary>
        private void UsunPlatnoscZDataSeta(int idPlatnosci, int idPracownika, int typPlatnosci)
        {
            int? rowToRemove = null;
            foreach (DataRow row in ewidencja.Tables["Wynagrodzenia2"].Rows)
            {
                if (Pomocnicze.ObjectToInt(row["ID"]) == idPlatnosci && Pomocnicze.ObjectToInt(row["IDPracownika"]) == idPracownika && Pomocnicze.ObjectToInt(row["TypUmowy"]) == typPlatnosci)
                {
                    rowToRemove = ewidencja.Tables["Wynagrodzenia2"].Rows.IndexOf(row);
                    break;
                }
            }
            if (rowToRemove > -1) ewidencja.Tables["Wynagrodzenia2"].Rows.RemoveAt((int)rowToRemove);
        }

        void SetSelected(List<int> lista)
        {
        }

        /// <summary>
        /// Forwards to btnSkladkiPracodawcy_Click with null sender and arguments.
        /// </summary>
        private void OnSkladkiPracodawcy(object sender, RoutedEventArgs e)
        {
            btnSkladkiPracodawcy_Click(null, null);
        }

        /// <summary>
        /// Unchecking the all-workers box deselects every entry in lbxPracownicyZUS.
        /// </summary>
        private void chbZUSAllWorkers_Unchecked(object sender, RoutedEventArgs e)
        {
            lbxPracownicyZUS.UnselectAll();
        }

        /// <summary>
        /// The three ribbon toggles act as a group: this one unchecks the other two, shows the
        /// summary-report groups and selects the first report tab. The payment-handling group stays
        /// collapsed unless a grid row is selected.
        /// </summary>
        private void OnToggleRZbiorczeClicked(object sender, EventArgs e)
        {
            rtbZUS.IsChecked = false;
            rtbZUSNowe.IsChecked = false;
            rbgRaportyObslugaPlatnosci.Visibility = Visibility.Visible;
            rbgRodzajeRaportow.Visibility = Visibility.Visible;
            if (dgPlatnosci.SelectedIndex == -1)
            {
                rbgRaportyObslugaPlatnosci.Visibility = Visibility.Collapsed;
            }
            rbgTypyRaportowZUS.Visibility = Visibility.Collapsed;
            rbgExportDoPlatnika.Visibility = Visibility.Collapsed;
            rbgSkladkiPlatnika.Visibility = Visibility.Visible;
            tcRaporty.SelectedIndex = 0;
            rbgMultiCash.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Mirror of OnToggleRZbiorczeClicked: it hides the summary groups, shows the ZUS report
        /// and export groups, and selects the second tab.
        /// </summary>
        private void OnToggleRZUSClicked(object sender, EventArgs e)
        {
            rtbRaporty.IsChecked = false;
            rtbZUSNowe.IsChecked = false;
            rbgRaportyObslugaPlatnosci.Visibility = Visibility.Collapsed;
            rbgRodzajeRaportow.Visibility = Visibility.Collapsed;
            rbgTypyRaportowZUS.Visibility = Visibility.Visible;
            rbgSkladkiPlatnika.Visibility = Visibility.Collapsed;
            rbgExportDoPlatnika.Visibility = Visibility.Visible;
            tcRaporty.SelectedIndex = 1;
            rbgMultiCash.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Builds the month's data for person k: the payments in a window starting the day before
        /// data and ending one month after it, plus one Pasek per payment.
        /// </summary>
        DaneZMiesiaca GetDaneZMiesiaca(DateTime data, Kierowca k)
        {
            Pasek oldPasek;
            DaneZMiesiaca danez = new DaneZMiesiaca();
            List<int> pomoc = new List<int>();
            //wczytaj platnosc
            pomoc.Add(k.ID);
            // A negative k.ID changes only the eighth argument, from 0 to 1; every other argument
            // and the date window are identical in both branches.
            if (k.ID < 0)//platnosci chorych pracodawcy w ramach umow
            {
                danez.listaPlatnosci = Comms.WczytajPlatnosciSpecialized(pomoc, data.AddDays(-1), data.AddMonths(1), -1, 1, 0, 1, Baza, ci);
            }
            else
            {
                danez.listaPlatnosci = Comms.WczytajPlatnosciSpecialized(pomoc, data.AddDays(-1), data.AddMonths(1), -1, 1, 0, 0, Baza, ci);
            }
            // The first element is read without a count check, and a payment id of 0 is rewritten
            // to -1 before slips are looked up.
            if (danez.listaPlatnosci[0].id == 0) danez.listaPlatnosci[0].id = -1;
            //convert platnosc+wczytaj pasek
            for (int i = 0; i < danez.listaPlatnosci.Count; ++i)
            {
                // WczytajPasek is called with 0 and the payment id, and only the first slip it
                // returns is kept, so this loop adds exactly one slip per payment.
                oldPasek = Comms.WczytajPasek(0, danez.listaPlatnosci[i].id, Baza)[0];
                danez.listaPaskow.Add(oldPasek);
                // dodaj dane z koncowego paska do listy paskow
            }
            //dodaj paski zerowe
            bool czyPasekJestWLiscie = false;
            // For each payment, this checks whether any slip carries its id as idPlatnosci. Where
            // none does, it appends a slip bound to k with every amount and base set to 0, so
            // every payment ends up with at least one slip carrying its id.
            for (int j = 0; j < danez.listaPlatnosci.Count; ++j)
            {
                czyPasekJestWLiscie = false;
                for (int q = 0; q < danez.listaPaskow.Count; ++q)
                {
                    if (danez.listaPaskow[q].idPlatnosci == danez.listaPlatnosci[j].id)
                    {
                        czyPasekJestWLiscie = true;
                        break;
                    }
                }
                if (!czyPasekJestWLiscie)
                {
                    oldPasek = new Pasek();
                    oldPasek.idPlatnosci = danez.listaPlatnosci[j].id;
                    oldPasek.kierowca = k;
                    oldPasek.netto = 0;
                    oldPasek.brutto = 0;
                    oldPasek.chorobowePl = 0;
                    oldPasek.chorobowePr = 0;
                    oldPasek.dodatki = 0;
                    oldPasek.emerytalnePl = 0;
                    oldPasek.emerytalnePr = 0;
                    oldPasek.FEPPl = 0;
                    oldPasek.FGSPPl = 0;
                    oldPasek.FPPl = 0;
                    oldPasek.podstawaChorobowe = 0;
                    oldPasek.podstawaEmerytalne = 0;
                    oldPasek.podstawaPodatek = 0;
                    oldPasek.podstawaRentowe = 0;
                    oldPasek.podstawaWypadkowe = 0;
                    oldPasek.podstawaZdrowotne = 0;
                    oldPasek.rentowePl = 0;
                    oldPasek.rentowePr = 0;
                    oldPasek.sumaSkladekPlatnika = 0;
                    oldPasek.sumaSkladekPracownika = 0;
                    oldPasek.wypadkowePl = 0;
                    oldPasek.wypadkowePr = 0;
                    oldPasek.zaliczkaDoUS = 0;
                    oldPasek.zaliczkaNaPodatek = 0;
                    oldPasek.zdrowotneDoOdliczenia = 0;
                    oldPasek.zdrowotneDoOdliczeniaZredukowane = 0;
                    oldPasek.zdrowotnePl = 0;
                    oldPasek.zdrowotnePr = 0;
                    oldPasek.zdrowotneZredukowane = 0;
                    danez.listaPaskow.Add(oldPasek);
                }
            }
            return danez;
        }

    }
}
