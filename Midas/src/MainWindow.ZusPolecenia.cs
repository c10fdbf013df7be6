/*
 * These handlers drive the ZUS part of the report window. Ribbon commands pick a report form:
 * while tcRaporty is on its tab at index 1 they rebuild the shared input panel, and otherwise they
 * switch tcNoweRaportZus to a matching tab. Each panel rebuild calls ResetRibbonToggliZusowskich
 * and then ResetPaneluZusowskiego before it checks its own toggle, so the reset must stay first.
 * Checkbox and date handlers then enable dependent inputs and work out again whether
 * btnZUSGenerujRaport may be enabled. They all use one rule, written out in three places, and it
 * must be kept the same in each.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Midas.Properties;
using System.Windows.Controls;
using Telerik.Reporting.Processing;
using System.ServiceModel;
using System.Data.SqlServerCe;
using Telerik.Reporting;
using System.ServiceModel.Channels;
using Telerik.ReportViewer.WinForms;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region ZUS
            
        /// <summary>
        /// Runs when the special-conditions checkbox is ticked. It first sets the state of the
        /// generate button, then unlocks the job and occupation code combos, their labels and both
        /// period date pickers, so those inputs are only editable while the box is checked.
        /// </summary>
        private void chbZUSPracaWSzczegolnychWarunkach_Checked(object sender, RoutedEventArgs e)
        {
            // Enabling the button needs all five conditions: an end date, an item chosen in
            // lbxZUSZgloszenie, an occupation code of exactly 6 characters and, in the inner test,
            // a start date and a job code of exactly 3 characters. For example, if KodFromZrodlo
            // yields 5 characters from cmbZUSKodZawodu, the button stays disabled whatever the
            // dates are.
            if (dtpZUSPracaWSzWDo.SelectedDate!=null && lbxZUSZgloszenie.SelectedIndex!=-1 && zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6)
            {
                if (dtpZUSPracaWSzWOd.SelectedDate != null && zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3)
                {
                    btnZUSGenerujRaport.IsEnabled = true;
                }
                else
                {
                    btnZUSGenerujRaport.IsEnabled = false;
                }
            }
            else
            {
                btnZUSGenerujRaport.IsEnabled = false;
            }

            lblZUSKodPracy.IsEnabled = true;
            lblZUSKodZawodu.IsEnabled = true;
            lblZUSOkresPracyWSzWDo.IsEnabled = true;
            lblZUSOkresPracyWSzWOd.IsEnabled = true;
            cmbZUSKodZawodu.IsEnabled = true;
            cmbZUSKodPracy.IsEnabled = true;
            dtpZUSPracaWSzWDo.IsEnabled = true;
            dtpZUSPracaWSzWOd.IsEnabled = true;
        }

        /// <summary>
        /// Keeps the start of the special-conditions period before its end, and otherwise applies
        /// the same generate-button rule as the checkbox handler.
        /// </summary>
        private void dtpZUSPracaWSzWOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // With a null date on either side, the lifted nullable comparison gives false, so the
            // code skips the correction and falls through to the button check.
            if (dtpZUSPracaWSzWOd.SelectedDate > dtpZUSPracaWSzWDo.SelectedDate)
            {
                // Example: the end is 10 March and the user picks 15 March as the start, so the
                // start becomes 9 March. Assigning SelectedDate raises this event again. On that
                // second pass the dates are in order, so the else branch sets the button.
                dtpZUSPracaWSzWOd.SelectedDate = dtpZUSPracaWSzWDo.SelectedDate.Value.AddDays(-1);
            }
            else
            {
                if (dtpZUSPracaWSzWDo.SelectedDate != null && lbxZUSZgloszenie.SelectedIndex != -1 && zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6)
                {
                    if (dtpZUSPracaWSzWOd.SelectedDate != null && zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3)
                    {
                        btnZUSGenerujRaport.IsEnabled = true;
                    }
                    else
                    {
                        btnZUSGenerujRaport.IsEnabled = false;
                    }
                }
                else
                {
                    btnZUSGenerujRaport.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Mirror of the start-date handler: it keeps the end after the start, then applies the
        /// same button rule.
        /// </summary>
        private void dtpZUSPracaWSzWDo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpZUSPracaWSzWOd.SelectedDate > dtpZUSPracaWSzWDo.SelectedDate)
            {
                // Example: the start is 15 March and the user picks 10 March as the end, so the
                // end becomes 16 March, one day after the start rather than equal to it.
                dtpZUSPracaWSzWDo.SelectedDate = dtpZUSPracaWSzWOd.SelectedDate.Value.AddDays(1);
            }
            else
            {
                if (dtpZUSPracaWSzWDo.SelectedDate != null && lbxZUSZgloszenie.SelectedIndex != -1 && zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6)
                {
                    if (dtpZUSPracaWSzWOd.SelectedDate != null && zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3)
                    {
                        btnZUSGenerujRaport.IsEnabled = true;
                    }
                    else
                    {
                        btnZUSGenerujRaport.IsEnabled = false;
                    }
                }
                else
                {
                    btnZUSGenerujRaport.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Shows the RSA form. Only the range start date and the all-workers option are enabled,
        /// and the range end stays disabled.
        /// </summary>
        private void OnZUSRSAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                // Clearing the toggles and the panel first removes whatever the previously chosen
                // form left visible or enabled. The lines below then turn on only this form's
                // controls.
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                rtbZUSRSA.IsChecked = true;
                // The list index and the tab index for a form are not the same across forms (ZPA
                // uses 8 and 6, ZWPA uses 9 and 7). Each handler therefore holds its own pair, and
                // both must change together if the list or tabs are reordered.
                lbxZUSSelectRaport.SelectedIndex = 1;
                dtpZUSZakresOd.IsEnabled = true;
                dtpZUSZakresDo.IsEnabled = false;
                chbZUSAllWorkers.IsEnabled = true;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Shows the ZPA form: the registration-type list plus fields for budget-unit flags, the
        /// register authority, the entry number and the entry date.
        /// </summary>
        private void OnZUSZPAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                rtbZUSZPA.IsChecked=true;
                lbxZUSSelectRaport.SelectedIndex = 8;
                chbZUSCzyJednostkaBudz.Visibility = Visibility.Visible;
                chbZUSCzyZakladBudz.Visibility = Visibility.Visible;
                chbZUSWpisEwidencja.Visibility = Visibility.Visible;
                lbxZUSZgloszenie.Visibility = Visibility.Visible;
                txtZUSOrganBudz.Visibility = Visibility.Visible;
                lblZUSOrganBudz.Visibility = Visibility.Visible;
                txtZUSOrganEwidencja.Visibility = Visibility.Visible;
                lblZUSOrganEwidencja.Visibility = Visibility.Visible;
                txtZUSNrWpisuEwidencja.Visibility = Visibility.Visible;
                lblZUSNrWpisuEwidencja.Visibility = Visibility.Visible;
                dtpZUSDataEwidencja.Visibility = Visibility.Visible;
                lblZUSDataEwidencja.Visibility = Visibility.Visible;
                // The register entry date defaults to today each time the form is opened.
                dtpZUSDataEwidencja.SelectedDate = DateTime.Now;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 6;
            }
        }

        /// <summary>
        /// Shows the ZWUA form. It leaves the generate button disabled and shows the deregistration
        /// list with the reason-code combo for an insured person.
        /// </summary>
        private void OnZUSZWUAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                lbxZUSSelectRaport.SelectedIndex = 5;
                rtbZUSZWUA.IsChecked = true;
                dtpZUSZakresOd.IsEnabled = true;
                btnZUSGenerujRaport.IsEnabled = false;
                lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                cmbZUSKodPrzyczynyUbezpieczony.Visibility = Visibility.Visible;
                chbZUSAllWorkers.IsEnabled = true;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 5;
            }
        }

        /// <summary>
        /// Shows the ZWPA form. It is like ZWUA but shows the payer reason-code combo, and unlike
        /// ZWUA it does not enable the all-workers option.
        /// </summary>
        private void OnZUSZWPAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                lbxZUSSelectRaport.SelectedIndex = 9;
                rtbZUSZWPA.IsChecked = true;
                dtpZUSZakresOd.IsEnabled = true;
                btnZUSGenerujRaport.IsEnabled = false;
                lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                cmbZUSKodPrzyczynyPlatnik.Visibility = Visibility.Visible;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 7;
            }
        }

        /// <summary>
        /// Shows the ZUA form, which has the most inputs: the registration list, the
        /// special-conditions block, and the mandatory and voluntary insurance checkboxes with
        /// their dates.
        /// </summary>
        private void OnZUSZUAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                lbxZUSSelectRaport.SelectedIndex = 4;
                rtbZUSZUA.IsChecked = true;
                dtpZUSZakresOd.IsEnabled = true;
                dtpZUSZakresDo.IsEnabled = true;
                chbZUSAllWorkers.IsEnabled = true;
                lbxZUSZgloszenie.Visibility=Visibility.Visible;
                chbZUSPracaWSzczegolnychWarunkach.Visibility=Visibility.Visible;
                lblZUSPracaWSzczegolnychWarunkach.Visibility=Visibility.Visible;
                lblZUSKodPracy.Visibility=Visibility.Visible;
                lblZUSKodZawodu.Visibility=Visibility.Visible;
                cmbZUSKodPracy.Visibility=Visibility.Visible;
                cmbZUSKodZawodu.Visibility=Visibility.Visible;
                lblZUSOkresPracyWSzWDo.Visibility=Visibility.Visible;
                lblZUSOkresPracyWSzWOd.Visibility=Visibility.Visible;
                dtpZUSPracaWSzWDo.Visibility=Visibility.Visible;
                dtpZUSPracaWSzWOd.Visibility=Visibility.Visible;
                // The period pickers are enabled here, although the special-conditions handler
                // also enables them once its checkbox is ticked.
                dtpZUSPracaWSzWDo.IsEnabled = true;
                dtpZUSPracaWSzWOd.IsEnabled = true;
                // The default period runs from one month back to today, so the start is before the
                // end and the date handlers make no correction. These assignments raise the
                // SelectedDateChanged handlers, which set the button state.
                dtpZUSPracaWSzWDo.SelectedDate=DateTime.Now;
                dtpZUSPracaWSzWOd.SelectedDate=DateTime.Now.AddMonths(-1);
                lblZUSUbezpieczenia.Visibility=Visibility.Visible;
                lblZUSSpoleczne.Visibility=Visibility.Visible;
                txtZUSUSObowiazkowe.Visibility=Visibility.Visible;
                chbZUSUSObowiazkoweChorobowe.Visibility=Visibility.Visible;
                chbZUSUSObowiazkoweEmerytalne.Visibility=Visibility.Visible;
                chbZUSUSObowiazkoweRentowe.Visibility=Visibility.Visible;
                chbZUSUSObowiazkoweWypadkowe.Visibility=Visibility.Visible;
                chbZUSUSObowiazkoweZdrowotne.Visibility=Visibility.Visible;
                dtpZUSObowiazkoweZdrowotne.Visibility=Visibility.Visible;
                // Of the date pickers, only the mandatory health one is enabled here. The
                // voluntary pickers are shown, but they are enabled or disabled by the voluntary
                // checkbox handlers.
                dtpZUSObowiazkoweZdrowotne.IsEnabled=true;
                chbZUSUSDobrowolne.Visibility=Visibility.Visible;
                chbZUSUSDobrowolneChorobowe.Visibility=Visibility.Visible;
                chbZUSUSDobrowolneEmerytalne.Visibility=Visibility.Visible;
                chbZUSUSDobrowolneRentowe.Visibility=Visibility.Visible;
                chbZUSUSDobrowolneWypadkowe.Visibility=Visibility.Visible;
                dtpZUSDobrowolneChorobowe.Visibility=Visibility.Visible;
                dtpZUSDobrowolneEmerytalne.Visibility=Visibility.Visible;
                dtpZUSDobrowolneWypadkowe.Visibility=Visibility.Visible;
                dtpZUSDobrowolneRentowe.Visibility=Visibility.Visible;
                txtZUSDobrowolneOddzial.Visibility=Visibility.Visible;
                lblZUSDobrowolneOddzial.Visibility=Visibility.Visible;
                txtZUSObowiazkoweOddzial.Visibility=Visibility.Visible;
                lblZUSObowiazkoweOddzial.Visibility=Visibility.Visible;
                chbZUSUSDobrowolneZdrowotne.Visibility=Visibility.Visible;
                dtpZUSDobrowolneZdrowotne.Visibility=Visibility.Visible;
                // Every insurance date defaults to today when the form is opened.
                dtpZUSDobrowolneChorobowe.SelectedDate = DateTime.Now;
                dtpZUSDobrowolneEmerytalne.SelectedDate = DateTime.Now;
                dtpZUSDobrowolneRentowe.SelectedDate = DateTime.Now;
                dtpZUSDobrowolneWypadkowe.SelectedDate = DateTime.Now;
                dtpZUSObowiazkoweZdrowotne.SelectedDate = DateTime.Now;
                dtpZUSDobrowolneZdrowotne.SelectedDate = DateTime.Now;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Shows the DRA form. Unlike ZUA, ZWUA and ZWPA, it enables the generate button at once
        /// with no further input checks.
        /// </summary>
        private void OnZUSDRAClicked(object sender, ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
            {
                ResetRibbonToggliZusowskich();
                ResetPaneluZusowskiego();
                lbxZUSSelectRaport.SelectedIndex = 3;
                rtbZUSDRA.IsChecked = true;
                chbZUSAllWorkers.IsEnabled=true;
                dtpZUSZakresOd.IsEnabled = true;
                btnZUSGenerujRaport.IsEnabled = true;
            }
            else
            {
                tcNoweRaportZus.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Ticking the voluntary-insurance box unlocks each voluntary insurance checkbox together
        /// with its date picker.
        /// </summary>
        private void chbZUSUSDobrowolne_Checked(object sender, RoutedEventArgs e)
        {
            chbZUSUSDobrowolneChorobowe.IsEnabled=true;
            dtpZUSDobrowolneChorobowe.IsEnabled=true;
            chbZUSUSDobrowolneEmerytalne.IsEnabled=true;
            dtpZUSDobrowolneEmerytalne.IsEnabled=true;
            chbZUSUSDobrowolneRentowe.IsEnabled=true;
            dtpZUSDobrowolneRentowe.IsEnabled=true;
            chbZUSUSDobrowolneWypadkowe.IsEnabled=true;
            dtpZUSDobrowolneWypadkowe.IsEnabled=true;
            chbZUSUSDobrowolneZdrowotne.IsEnabled=true;
            dtpZUSDobrowolneZdrowotne.IsEnabled=true;
        }

        /// <summary>
        /// Mirror of the checked handler: it disables the same five pairs of controls but leaves
        /// their check states and selected dates as they were.
        /// </summary>
        private void chbZUSUSDobrowolne_UnChecked(object sender, RoutedEventArgs e)
        {
            chbZUSUSDobrowolneChorobowe.IsEnabled = false;
            dtpZUSDobrowolneChorobowe.IsEnabled = false;
            chbZUSUSDobrowolneEmerytalne.IsEnabled = false;
            dtpZUSDobrowolneEmerytalne.IsEnabled = false;
            chbZUSUSDobrowolneRentowe.IsEnabled = false;
            dtpZUSDobrowolneRentowe.IsEnabled = false;
            chbZUSUSDobrowolneWypadkowe.IsEnabled = false;
            dtpZUSDobrowolneWypadkowe.IsEnabled = false;
            chbZUSUSDobrowolneZdrowotne.IsEnabled = false;
            dtpZUSDobrowolneZdrowotne.IsEnabled = false;
        }

        #endregion ZUS

    }
}
