/*
 * Drives the ZUS report panel of the main window, switching its controls between hidden, shown,
 * enabled and disabled as the user picks a report and fills in its data. The tab's Loaded handler
 * puts every optional control into a hidden, empty state. Each ribbon command first calls
 * ResetRibbonToggliZusowskich and then ResetPaneluZusowskiego, and only after that checks its own
 * toggle, selects its report in lbxZUSSelectRaport and enables what that report needs. Other
 * handlers keep the generate button, the date range and the voluntary-insurance date pickers in
 * step with what the user enters, reading shared window state such as zusAssistant and firstLoad.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Win32;
using Telerik.ReportViewer.WinForms;
using System.Data.SqlServerCe;
using System.Security.Cryptography;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Runs when the reports tab loads and hides every report-specific control, so that a
        /// ribbon command has to reveal the ones its report uses.
        /// </summary>
        private void TIZUSRaporty_Loaded(object sender, RoutedEventArgs e)
        {
            // An index of -1 leaves each list and combo box with no selection, so none of the
            // handlers below sees a chosen report, notification type or reason code.
            lbxZUSSelectRaport.SelectedIndex = -1;
            lbxZUSWyrejestrowanie.Visibility = Visibility.Hidden;
            lbxZUSZgloszenie.Visibility = Visibility.Hidden;
            btnZUSGenerujRaport.IsEnabled = false;
            cmbZUSKodPrzyczynyPlatnik.Visibility = Visibility.Hidden;
            cmbZUSKodPrzyczynyUbezpieczony.Visibility = Visibility.Hidden;
            lblZUSKodPrzyczyny.Visibility = Visibility.Hidden;
            lbxZUSRodzajZmiany.Visibility = Visibility.Hidden;

            lbxZUSRodzajZmiany.SelectedIndex = -1;
            lbxZUSWyrejestrowanie.SelectedIndex = -1;
            lbxZUSZgloszenie.SelectedIndex = -1;
            cmbZUSKodPrzyczynyPlatnik.SelectedIndex = -1;
            cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex = -1;
            // The range pickers and the all-workers box stay disabled until a ribbon command
            // enables them. Because dtpZUSZakresDo is disabled, a change to the start date fills
            // in the end date.
            chbZUSAllWorkers.IsEnabled = false;
            dtpZUSZakresOd.IsEnabled = false;
            dtpZUSZakresDo.IsEnabled = false;

            lblZUSOrganBudz.Visibility = Visibility.Hidden;
            lblZUSOrganBudz.IsEnabled = false;
            txtZUSOrganBudz.Visibility = Visibility.Hidden;
            txtZUSOrganBudz.IsEnabled = false;

            chbZUSCzyZakladBudz.Visibility = Visibility.Hidden;
            chbZUSCzyJednostkaBudz.Visibility = Visibility.Hidden;
            chbZUSWpisEwidencja.Visibility = Visibility.Hidden;

            lblZUSNrWpisuEwidencja.Visibility = Visibility.Hidden;
            lblZUSNrWpisuEwidencja.IsEnabled = false;
            txtZUSNrWpisuEwidencja.Visibility = Visibility.Hidden;
            txtZUSNrWpisuEwidencja.IsEnabled = false;

            lblZUSOrganEwidencja.Visibility = Visibility.Hidden;
            lblZUSOrganEwidencja.IsEnabled = false;
            txtZUSOrganEwidencja.Visibility = Visibility.Hidden;
            txtZUSOrganEwidencja.IsEnabled = false;

            dtpZUSDataEwidencja.Visibility = Visibility.Hidden;
            dtpZUSDataEwidencja.IsEnabled = false;
            lblZUSDataEwidencja.Visibility = Visibility.Hidden;
            lblZUSDataEwidencja.IsEnabled = false;

            chbZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Hidden;
            lblZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Hidden;
            lblZUSKodPracy.Visibility = Visibility.Hidden;
            lblZUSKodZawodu.Visibility = Visibility.Hidden;
            cmbZUSKodPracy.Visibility = Visibility.Hidden;
            cmbZUSKodZawodu.Visibility = Visibility.Hidden;
            cmbZUSKodPracy.SelectedIndex = -1;
            lblZUSOkresPracyWSzWDo.Visibility = Visibility.Hidden;
            lblZUSOkresPracyWSzWOd.Visibility = Visibility.Hidden;
            dtpZUSPracaWSzWDo.Visibility = Visibility.Hidden;
            dtpZUSPracaWSzWOd.Visibility = Visibility.Hidden;
            // The start date defaults to one month before the current moment and the end date to
            // the current moment, so both pickers already hold values and pass the null checks in
            // the button gating.
            dtpZUSPracaWSzWOd.SelectedDate = DateTime.Now.AddMonths(-1);
            dtpZUSPracaWSzWDo.SelectedDate = DateTime.Now;

            lblZUSUbezpieczenia.Visibility = Visibility.Hidden;
            lblZUSSpoleczne.Visibility = Visibility.Hidden;
            txtZUSUSObowiazkowe.Visibility = Visibility.Hidden;
            chbZUSUSObowiazkoweChorobowe.Visibility = Visibility.Hidden;
            chbZUSUSObowiazkoweEmerytalne.Visibility = Visibility.Hidden;
            chbZUSUSObowiazkoweRentowe.Visibility = Visibility.Hidden;
            chbZUSUSObowiazkoweWypadkowe.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolne.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolneChorobowe.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolneEmerytalne.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolneRentowe.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolneWypadkowe.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneChorobowe.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneEmerytalne.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneWypadkowe.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneRentowe.Visibility = Visibility.Hidden;
            txtZUSDobrowolneOddzial.Visibility = Visibility.Hidden;
            lblZUSDobrowolneOddzial.Visibility = Visibility.Hidden;
            txtZUSObowiazkoweOddzial.Visibility = Visibility.Hidden;
            lblZUSObowiazkoweOddzial.Visibility = Visibility.Hidden;

            // The branch-office fields are emptied as well as hidden, so earlier text is not
            // reused by the next report.
            txtZUSObowiazkoweOddzial.Text = "";
            txtZUSDobrowolneOddzial.Text = "";

            chbZUSUSObowiazkoweZdrowotne.Visibility = Visibility.Hidden;
            dtpZUSObowiazkoweZdrowotne.Visibility = Visibility.Hidden;

            chbZUSUSDobrowolneZdrowotne.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneZdrowotne.Visibility = Visibility.Hidden;

            lblZUSNrRaportu.Visibility = Visibility.Hidden;
            txtZUSNrRaportu.Visibility = Visibility.Hidden;
         }

        /// <summary>
        /// Disables the special-conditions controls without hiding them or clearing their values.
        /// Nothing here clears the generate button, so its state stays as the last gating check
        /// left it.
        /// </summary>
        private void chbZUSPracaWSzczegolnychWarunkach_Unchecked(object sender, RoutedEventArgs e)
        {
            lblZUSKodPracy.IsEnabled = false;
            lblZUSKodZawodu.IsEnabled = false;
            lblZUSOkresPracyWSzWDo.IsEnabled = false;
            lblZUSOkresPracyWSzWOd.IsEnabled = false;
            cmbZUSKodZawodu.IsEnabled = false;
            cmbZUSKodPracy.IsEnabled = false;
            dtpZUSPracaWSzWDo.IsEnabled = false;
            dtpZUSPracaWSzWOd.IsEnabled = false;
        }

        /// <summary>
        /// Enables generation only when the end date is set, a notification type is chosen in
        /// lbxZUSZgloszenie, and KodFromZrodlo extracts a 6-character code from the profession
        /// combo. The inner test then needs a start date and a 3-character work code. If any test
        /// fails, the button is disabled.
        /// </summary>
        private void cmbZUSKodZawodu_SelectionChanged(object sender, EventArgs e)
        {
            if ((dtpZUSPracaWSzWDo.SelectedDate != null) && (-1 != lbxZUSZgloszenie.SelectedIndex) && (zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6))
            {
                // A profession code of length 6 with a work code of length 2 or 4 still disables
                // the button. Only the exact lengths 6 and 3 together enable it.
                if ((dtpZUSPracaWSzWOd.SelectedDate != null) && (zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3))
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

        /// <summary>
        /// Applies the same gating as the profession handler when text changes, reading
        /// cmbZUSKodPracy and cmbZUSKodZawodu, so both paths give the same button state.
        /// </summary>
        private void txtZUSKodPracy_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ((dtpZUSPracaWSzWDo.SelectedDate != null) && (-1 != lbxZUSZgloszenie.SelectedIndex) && (zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6))
            {
                if ((dtpZUSPracaWSzWOd.SelectedDate != null) && (zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3))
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

        /// <summary>
        /// Selects the report at index 0 and enables the start date and the all-workers box. The
        /// end date stays disabled, so it follows the start date.
        /// </summary>
        private void OnZUSRCAClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Both resets run before the toggle is checked. Running them afterwards would undo the
            // toggle and the enabled controls set below.
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            rtbZUSRCA.IsChecked = true;
            lbxZUSSelectRaport.SelectedIndex = 0;
            dtpZUSZakresOd.IsEnabled = true;
            chbZUSAllWorkers.IsEnabled = true;
            // Generation is enabled at once here, with no code or notification checks, unlike the
            // ZAA and ZBA commands, which leave the button to the panel reset and the gating
            // handlers.
            btnZUSGenerujRaport.IsEnabled = true;
        }

        /// <summary>
        /// Selects the report at index 7 and shows the change-type list that this report uses.
        /// </summary>
        private void OnZUSZAAClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            lbxZUSSelectRaport.SelectedIndex = 7;
            rtbZUSZAA.IsChecked = true;
            lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
            // A disabled end date makes dtpZUSZakresOd_SelectedDateChanged compute it from the
            // start date.
            dtpZUSZakresDo.IsEnabled = false;
        }

        /// <summary>
        /// Selects the report at index 6 and shows the change-type list, and otherwise sets up the
        /// same controls as the ZAA command.
        /// </summary>
        private void OnZUSZBAClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            lbxZUSSelectRaport.SelectedIndex = 6;
            rtbZUSZBA.IsChecked = true;
            lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
            dtpZUSZakresDo.IsEnabled = false;
        }

        /// <summary>
        /// Sets up the same controls as the RCA command, but selects the report at index 2.
        /// </summary>
        private void OnZUSRZAClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ResetRibbonToggliZusowskich();
            ResetPaneluZusowskiego();
            rtbZUSRZA.IsChecked = true;
            lbxZUSSelectRaport.SelectedIndex = 2;
            dtpZUSZakresOd.IsEnabled = true;
            chbZUSAllWorkers.IsEnabled = true;
            btnZUSGenerujRaport.IsEnabled = true;
        }

        /// <summary>
        /// Derives the end of a one-month range only while the end picker is disabled and the start
        /// has a value. An enabled end picker keeps whatever date the user chose.
        /// </summary>
        private void dtpZUSZakresOd_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if( !dtpZUSZakresDo.IsEnabled && dtpZUSZakresOd.SelectedDate.HasValue )
            {
                DateTime tmp = dtpZUSZakresOd.SelectedDate.Value;
                // Adding one month and then subtracting one day makes a start on the 1st give the
                // last day of that month, and a start on the 15th give the 14th of the next month.
                tmp = tmp.AddMonths(1);
                tmp = tmp.AddDays(-1);
                dtpZUSZakresDo.SelectedDate = tmp;
            }
        }

        /// <summary>
        /// Each voluntary-insurance checkbox enables its date picker when checked and disables it
        /// when unchecked, without clearing the date.
        /// </summary>
        private void chbZUSUSDobrowolneEmerytalne_Checked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneEmerytalne.IsEnabled = true;
        }

        private void chbZUSUSDobrowolneEmerytalne_UnChecked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneEmerytalne.IsEnabled = false;
        }

        private void chbZUSUSDobrowolneRentowe_Checked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneRentowe.IsEnabled = true;
        }

        private void chbZUSUSDobrowolneRentowe_UnChecked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneRentowe.IsEnabled = false;
        }

        private void chbZUSUSDobrowolneChorobowe_Checked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneChorobowe.IsEnabled = true;
        }

        private void chbZUSUSDobrowolneChorobowe_UnChecked(object sender, RoutedEventArgs e)
        {
            dtpZUSDobrowolneChorobowe.IsEnabled = false;
        }



        /// <summary>
        /// When firstLoad is true, checking the box leaves the branch-office field and the
        /// health-insurance date picker in their current enabled state.
        /// </summary>
        private void chbZUSUSObowiazkoweZdrowotne_Checked(object sender, RoutedEventArgs e)
        {
            if( false == firstLoad )
            {
                lblZUSObowiazkoweOddzial.IsEnabled = true;
                txtZUSObowiazkoweOddzial.IsEnabled = true;
                dtpZUSObowiazkoweZdrowotne.IsEnabled = true;
            }
        }

    }
}
