/*
 * Decides when the ZUS export command may run, and sets up the ribbon and controls when the
 * workers tab or the reports tab is chosen. The command check reads which ZUS document toggle is
 * checked, tests the inputs that document needs, and drives both the command result and
 * btnPlikDoZUS from one flag. The two tab handlers switch the tab control, bind data from
 * modulPlacowy, set default selections and dates, and record the open tab in otwartaZakladka.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows.Input;
using System;
using System.Windows.Threading;

using RibbonToggleButton = Microsoft.Windows.Controls.Ribbon.RibbonToggleButton;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        #region Metody nadpisujące i eventy

        /// <summary>
        /// The blocks run one after another and all write to one result flag. The ZUA, ZWPA and
        /// ZWUA blocks set it both true and false, so they override earlier blocks; the earlier
        /// blocks can only raise it to true. With no toggle checked, the result stays false.
        /// </summary>
        private void OnCanExecute3(object target, CanExecuteRoutedEventArgs args)
        {
            // Returns before btnPlikDoZUS is touched, so on the summary panel the button keeps
            // whatever state it had before.
            if (tcRaporty.SelectedIndex == 2) { args.CanExecute = true; return; } //Panel podsumowania

            bool iloscPracownikow = false;
            bool daneUzupelnione = false;
            bool uSObowiazkoweUzupelnione = false;
            bool uSDobrowolneUzupelnione = false;
            // These start true so that an unchecked voluntary insurance kind never blocks the
            // result; only a checked kind with missing data sets its flag to false.
            bool isValid = true;
            bool isValid1 = true;
            bool isValid2 = true;
            bool isValid3 = true;
            bool isValid4 = true;

            // These annual documents need at least one selected worker and only the start date.
            if (this.rtbZUSDRA.IsChecked == true || this.rtbZUSRCA.IsChecked == true || this.rtbZUSRZA.IsChecked == true) //Dokument Roczny Arkusz
            {
                if (this.lbxPracownicyZUS.SelectedItems.Count > 0)
                {
                    if (this.dtpZUSZakresOd.SelectedDate != null)
                    {
                        iloscPracownikow = true;
                    }

                }
            }

            // Unlike the block above, this one also needs the end date.
            if (this.rtbZUSRSA.IsChecked == true) //Zestawienie roczne
            {
                if (this.lbxPracownicyZUS.SelectedItems.Count > 0)
                {
                    if (this.dtpZUSZakresOd.SelectedDate != null && this.dtpZUSZakresDo.SelectedDate != null)
                    {
                        iloscPracownikow = true;
                    }
                }
            }

            // These documents depend only on a selected change kind, not on any worker selection.
            if (this.rtbZUSZBA.IsChecked == true || this.rtbZUSZAA.IsChecked == true) //Zgłoszenie/wyrejestrowanie bez danych
            {
                if (this.lbxZUSRodzajZmiany.SelectedItems.Count > 0)
                {
                    iloscPracownikow = true;
                }
            }

            // Once the end date and a registration entry are set, both flags start true, and each
            // checked optional section can reset its own flag to false. If the base data is
            // missing, both stay false and the result is not raised.
            if (this.rtbZUSZPA.IsChecked == true) //zgłoszenie pracownika
            {
                if (this.dtpZUSZakresDo.SelectedDate != null && this.lbxZUSZgloszenie.SelectedIndex != -1)
                {
                    daneUzupelnione = true;
                    uSObowiazkoweUzupelnione = true;

                    if (this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true)
                    {

                        if (this.txtZUSOrganBudz.Text != "")
                        {
                            daneUzupelnione = true;
                        }
                        else
                        {
                            daneUzupelnione = false;
                        }

                    }

                    if (this.chbZUSWpisEwidencja.IsChecked == true)
                    {
                        // The registry number must be exactly three characters long, so "12" or
                        // "1234" fails.
                        if (this.dtpZUSDataEwidencja.SelectedDate != null && this.txtZUSNrWpisuEwidencja.Text.Length == 3 && this.txtZUSOrganEwidencja.Text != "")
                        {
                            uSObowiazkoweUzupelnione = true;
                        }
                        else
                        {
                            uSObowiazkoweUzupelnione = false;
                        }
                    }

                }
                if (uSObowiazkoweUzupelnione == true && daneUzupelnione == true)
                {
                    iloscPracownikow = true;
                }
            }

            // The three flags start true, so optional sections that are left unchecked do not
            // block the result. If the base check fails, the else branch clears daneUzupelnione,
            // which alone is enough to make the result false.
            if (this.rtbZUSZUA.IsChecked == true) //zgłoszenie płatnika
            {

                daneUzupelnione = true;
                uSObowiazkoweUzupelnione = true;
                uSDobrowolneUzupelnione = true;

                if (this.lbxPracownicyZUS.SelectedItems.Count > 0
                    && this.lbxZUSZgloszenie.SelectedIndex != -1
                    && this.dtpZUSZakresOd.SelectedDate != null)
                {
                    if (this.chbZUSPracaWSzczegolnychWarunkach.IsChecked == true) 
                    {
                        // The codes are taken from the combo box text through KodFromZrodlo. The
                        // profession code must come out at six characters and the work code at
                        // three, and both special-conditions dates are required.
                        if (this.zusAssistant.KodFromZrodlo(this.cmbZUSKodZawodu.Text).Length == 6 && this.zusAssistant.KodFromZrodlo(this.cmbZUSKodPracy.Text).Length == 3
                            && this.dtpZUSPracaWSzWOd.SelectedDate != null
                            && this.dtpZUSPracaWSzWDo.SelectedDate != null)
                        {
                            daneUzupelnione = true;
                        }
                        else
                        {
                            daneUzupelnione = false;
                        }
                    }

                    if (this.chbZUSUSObowiazkoweZdrowotne.IsChecked == true)
                    {
                        if (this.dtpZUSObowiazkoweZdrowotne.SelectedDate != null && this.txtZUSObowiazkoweOddzial.Text!="")
                        {
                            uSObowiazkoweUzupelnione = true;
                        }
                        else
                        {
                            uSObowiazkoweUzupelnione = false;
                        }
                    }

                    if (this.chbZUSUSDobrowolne.IsChecked == true)
                    {
                        if (this.chbZUSUSDobrowolneEmerytalne.IsChecked == true)
                        {
                            if (this.dtpZUSDobrowolneEmerytalne.SelectedDate != null)
                            {
                                isValid = true;
                            }
                            else { isValid = false; }
                        }
                        if (this.chbZUSUSDobrowolneRentowe.IsChecked == true)
                        {
                            if (this.dtpZUSDobrowolneRentowe.SelectedDate != null)
                            {
                                isValid1 = true;
                            }
                            else { isValid1 = false; }
                        }
                        if (this.chbZUSUSDobrowolneWypadkowe.IsChecked == true)
                        {
                            if (this.dtpZUSDobrowolneWypadkowe.SelectedDate != null)
                            {
                                isValid2 = true;
                            }
                            else { isValid2 = false; }
                        }
                        if (this.chbZUSUSDobrowolneChorobowe.IsChecked == true)
                        {
                            if (this.dtpZUSDobrowolneChorobowe.SelectedDate != null)
                            {
                                isValid3 = true;
                            }
                            else { isValid3 = false; }
                        }
                        if (this.chbZUSUSDobrowolneZdrowotne.IsChecked == true)
                        {
                            // Voluntary health insurance also needs a branch code of exactly three
                            // characters.
                            if (this.dtpZUSDobrowolneZdrowotne.SelectedDate != null
                                && this.txtZUSDobrowolneOddzial.Text.Length == 3)
                            {
                                isValid4 = true;
                            }
                            else { isValid4 = false; }
                        }

                        // A single checked kind with a missing date makes the whole voluntary
                        // section incomplete.
                        if (isValid == true && isValid1 == true && isValid2 == true && isValid3 == true && isValid4 == true)
                        {
                            uSDobrowolneUzupelnione = true;
                        }
                        else { uSDobrowolneUzupelnione = false; }

                    }

                }
                else { daneUzupelnione = false; }

                // For a bool, != false is the same as == true, so all three sections must be
                // complete.
                if (daneUzupelnione == true && uSObowiazkoweUzupelnione != false && uSDobrowolneUzupelnione != false)
                {
                    iloscPracownikow = true;
                }
                else
                {
                    iloscPracownikow = false;
                }

            }

            if (this.rtbZUSZWPA.IsChecked == true) //wyrejestrowanie pracownika
            {
                // Employee deregistration needs the end date, a deregistration entry and a reason
                // code. It does not need a selected worker.
                if (this.dtpZUSZakresDo.SelectedDate != null
                    && this.lbxZUSWyrejestrowanie.SelectedIndex != -1
                    && this.cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1)
                {
                    iloscPracownikow = true;
                }
                else
                {
                    iloscPracownikow = false;
                }
            }
            if (this.rtbZUSZWUA.IsChecked == true) //wyrejestrowanie płatnika
            {
                // Payer deregistration uses the start date rather than the end date, and it also
                // needs a selected worker.
                if (this.lbxPracownicyZUS.SelectedItems.Count > 0
                    && this.dtpZUSZakresOd.SelectedDate != null
                    && this.lbxZUSWyrejestrowanie.SelectedIndex != -1
                    && this.cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1)
                {
                    iloscPracownikow = true;
                }
                else
                {
                    iloscPracownikow = false;
                }
            }

            // The button follows the same flag as the command, so the two cannot disagree.
            btnPlikDoZUS.IsEnabled = iloscPracownikow;

            args.CanExecute = iloscPracownikow;


        }

        #endregion

        /// <summary>
        /// Binds the worker list, restores the active driver as the selection and binds the workers
        /// grid, then updates the driver panel.
        /// </summary>
        private void OnPracownicySelected(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;

            rcbWorkersWorkers.ItemsSource = modulPlacowy.listaNazwiskPracownicy;
            // Refresh redraws the items from the list, including any changes made to the same list
            // object.
            rcbWorkersWorkers.Items.Refresh();

            // The active driver's ID is mapped to its position in the list. With no active driver,
            // the selection is cleared.
            if (modulPlacowy.kierowcaAktywny != null)
                rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            else
                rcbWorkersWorkers.SelectedIndex = -1;

            // If no match is found but the list has entries, the first worker is selected instead.
            if (rcbWorkersWorkers.SelectedIndex == -1 && rcbWorkersWorkers.Items.Count > 0)
                rcbWorkersWorkers.SelectedIndex = 0;

            // Runs after the selection is set, so it works with the chosen worker before the grid
            // is bound.
            KontrolaDataSetaKierowcy();

            dataGridPracownicy.ItemsSource = tabelaPracownicy.DefaultView;
            dataGridPracownicy.Items.Refresh();

            // Called last, so the panel reflects the final combo box selection.
            UpdatePanelKierowcyPoWyborze();

            otwartaZakladka = 1;
        }
        /// <summary>
        /// Opens the reports tab in plain report mode. The ZUS ribbon groups are hidden, the dates
        /// are set to defaults and the worker and ZUS selections are reset.
        /// </summary>
        private void OnRaportySelected(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
            tcRaporty.SelectedIndex = 0;

            // The label text is parsed with the culture ci. Text that is not a date in that
            // culture makes DateTime.Parse throw a FormatException.
            dtpStartPracownik.SelectedDate = DateTime.Parse(lblStart.Content.ToString(), ci);
            dtpStopPracownik.SelectedDate = DateTime.Parse(lblStop.Content.ToString(), ci);

            // Report mode is selected and both ZUS modes are cleared. This matches the group
            // visibility set just below.
            rtbRaporty.IsChecked = true;
            rtbZUS.IsChecked = false;
            rtbZUSNowe.IsChecked = false;

            rbgRaportyObslugaPlatnosci.Visibility = Visibility.Visible;
            rbgRodzajeRaportow.Visibility = Visibility.Visible;
            rbgTypyRaportowZUS.Visibility = Visibility.Collapsed;
            rbgExportDoPlatnika.Visibility = Visibility.Collapsed;

            tcRaporty.SelectedIndex = 0;

            // The range is set to the whole previous month. For example, on 15 March,
            // AddDays(-15 + 1) moves back 14 days to 1 March, and AddMonths(-1) gives 1 Feb. The
            // time of day from DateTime.Now is kept.
            DateTime teraz = DateTime.Now;
            dtpZUSZakresOd.SelectedDate = teraz.AddDays(-teraz.Day + 1).AddMonths(-1);
            // The end date is the last day of that month. From 1 Feb, AddMonths(1) gives 1 Mar,
            // and AddDays(-1) gives 28 or 29 Feb.
            dtpZUSZakresDo.SelectedDate = dtpZUSZakresOd.SelectedDate.Value.AddMonths(1).AddDays(-1);

            // The worker list for reports is filled only the first time, while it is still empty.
            if (lbxWorkersReports.Items.Count == 0)
            {
                LbxWorkers();
            }

            // This overrides the Visible set above: the payment group is shown only while a
            // payment row is selected.
            if (dgPlatnosci.SelectedIndex == -1)
            {
                rbgRaportyObslugaPlatnosci.Visibility = Visibility.Collapsed;
            }

            // When payments exist, the first grid column, which holds the import selections, is
            // hidden.
            if (modulPlacowy.ewidencja.Tables["Platnosci"].Rows.Count > 0)
                dgPlatnosci.Columns[0].Visibility = Visibility.Hidden; //Zaznaczenia do importu

            // Every reports visit starts with no workers selected and the all-workers box
            // unchecked.
            chbAllWorkers.IsChecked = false;
            SetSelected(null);// Unselect workers

            // The ZUS panel and its toggle buttons are reset, so no ZUS document is left chosen
            // from an earlier visit.
            ResetPaneluZusowskiego();
            ResetRibbonToggliZusowskich();

            otwartaZakladka = 4;

        }
    }
}
