/*
 * Drives the ZUS report panel of the main window. Choosing a report type in lbxZUSSelectRaport
 * first hides, clears and disables every report-specific control, then shows only those the chosen
 * report uses. The other handlers react to edits in those controls and work out whether
 * btnZUSGenerujRaport may be pressed. Their only shared state is that button's enabled flag: each
 * handler overwrites it from the controls it checks, so the last event to fire decides it. Report
 * names are read from listaRaportowZUS by the index selected in lbxZUSSelectRaport, so the list
 * and the list box items must stay in the same order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;


namespace Midas
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Runs whenever the report choice changes, including when it is cleared. The reset block
        /// must come first. Setting SelectedIndex to -1 or Text to empty on a control that had a
        /// value raises that control's own SelectionChanged or TextChanged handler, and several of
        /// those disable the generate button or the export ribbon button. Doing this before the
        /// switch lets the switch have the final say. The reset never touches IsChecked or chosen
        /// dates, so checkbox states and dates carry over from one report to the next.
        /// </summary>
        private void lbxZUSSelectRaport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            chbZUSPrzekroczoneSkladki.Visibility = Visibility.Hidden;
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
            txtZUSNrWpisuEwidencja.Text = "";
            txtZUSOrganBudz.Text = "";
            txtZUSOrganEwidencja.Text = "";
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
            txtZUSObowiazkoweOddzial.Text = "";
            txtZUSDobrowolneOddzial.Text = "";
            chbZUSUSObowiazkoweZdrowotne.Visibility = Visibility.Hidden;
            dtpZUSObowiazkoweZdrowotne.Visibility = Visibility.Hidden;
            dtpZUSDobrowolneZdrowotne.Visibility = Visibility.Hidden;
            chbZUSUSDobrowolneZdrowotne.Visibility = Visibility.Hidden;
            lblZUSNrRaportu.Visibility = Visibility.Hidden;
            txtZUSNrRaportu.Visibility = Visibility.Hidden;
            // With nothing selected, only the reset applies and the button stays disabled. A name
            // in listaRaportowZUS that matches no case below is handled the same way.
            if (lbxZUSSelectRaport.SelectedIndex != -1)
            {
                int i = lbxZUSSelectRaport.SelectedIndex;
                var SelectedRaport = listaRaportowZUS[i];
                switch (SelectedRaport)
                {
                    // DRA, RCA and RZA need nothing beyond the start date, so the button is
                    // enabled at once. RSA enables the end date instead and leaves the button in
                    // the disabled state set by the reset.
                    case "ZUS DRA":
                        dtpZUSZakresOd.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        break;
                    case "ZUS RSA":
                        dtpZUSZakresDo.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        break;
                    case "ZUS RCA":
                        dtpZUSZakresOd.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        // RCA is the only report that also shows chbZUSPrzekroczoneSkladki.
                        chbZUSPrzekroczoneSkladki.Visibility = Visibility.Visible;
                        break;
                    case "ZUS RZA":
                        dtpZUSZakresOd.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        break;
                    // ZUA keeps the button disabled until a notification type is picked in
                    // lbxZUSZgloszenie. That list's handler then tests the special-conditions
                    // fields shown here.
                    case "ZUS ZUA":
                        dtpZUSZakresOd.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        lbxZUSZgloszenie.Visibility = Visibility.Visible;
                        chbZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Visible;
                        lblZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Visible;
                        lblZUSKodPracy.Visibility = Visibility.Visible;
                        lblZUSKodZawodu.Visibility = Visibility.Visible;
                        cmbZUSKodPracy.Visibility = Visibility.Visible;
                        cmbZUSKodZawodu.Visibility = Visibility.Visible;
                        lblZUSOkresPracyWSzWDo.Visibility = Visibility.Visible;
                        lblZUSOkresPracyWSzWOd.Visibility = Visibility.Visible;
                        dtpZUSPracaWSzWDo.Visibility = Visibility.Visible;
                        dtpZUSPracaWSzWOd.Visibility = Visibility.Visible;

                        // Prefills the special-conditions period as the month ending today.
                        // AddMonths keeps the time of day and clamps the day number. For example,
                        // on day 31 of a month that follows a 30-day month, the start lands on day
                        // 30.
                        dtpZUSPracaWSzWDo.SelectedDate = DateTime.Now;
                        dtpZUSPracaWSzWOd.SelectedDate = DateTime.Now.AddMonths(-1);
                        break;
                    // ZWPA and ZWUA differ in which reason combo is shown
                    // (cmbZUSKodPrzyczynyPlatnik here, cmbZUSKodPrzyczynyUbezpieczony for ZWUA)
                    // and in ZWUA also allowing all workers. In both, the button waits for
                    // lbxZUSWyrejestrowanie and the reason combo handlers.
                    case "ZUS ZWPA":
                        dtpZUSZakresOd.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = false;
                        lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                        lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                        cmbZUSKodPrzyczynyPlatnik.Visibility = Visibility.Visible;
                        break;
                    case "ZUS ZWUA":
                        dtpZUSZakresOd.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = false;
                        lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                        lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                        cmbZUSKodPrzyczynyUbezpieczony.Visibility = Visibility.Visible;
                        chbZUSAllWorkers.IsEnabled = true;
                        break;
                    // ZBA and ZAA only need a choice in lbxZUSRodzajZmiany, whose handler enables
                    // both the generate button and the export ribbon button. The end date is
                    // already disabled by the reset.
                    case "ZUS ZBA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    case "ZUS ZAA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    // ZPA shows the checkbox-driven fields, but their text boxes and date stay
                    // disabled until the matching checkbox is checked. A checkbox left checked
                    // from earlier does not re-run its Checked handler here, so its fields stay
                    // disabled.
                    case "ZUS ZPA":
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
                        // Setting the registry date raises dtpZUSDataEwidencja_SelectedDateChanged
                        // when the date actually changes. Because the text fields were just
                        // cleared, that handler disables the button, which matches the reset.
                        dtpZUSDataEwidencja.SelectedDate = DateTime.Now;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables generation and export as soon as a change type is picked. When the selection is
        /// cleared, including by the report reset, only the export button is disabled; the generate
        /// button keeps whatever state it had.
        /// </summary>
        private void lbxZUSRodzajZmiany_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxZUSRodzajZmiany.SelectedIndex != -1)
            {
                btnZUSGenerujRaport.IsEnabled = true;
                rbbExportDoPlatnika.IsEnabled = true;
            }
            else
                rbbExportDoPlatnika.IsEnabled = false;
        }

        /// <summary>
        /// A cleared selection is ignored here. The rule is chosen from the current report name,
        /// which assumes a report is selected in lbxZUSSelectRaport; only ZUA and ZPA make this
        /// list visible.
        /// </summary>
        private void lbxZUSZgloszenie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxZUSZgloszenie.SelectedIndex != -1)
            {
                //wybor raportu
                if (listaRaportowZUS[lbxZUSSelectRaport.SelectedIndex] == "ZUS ZUA")
                {
                    //wypelnienie pol do wyslania raportu
                    if (dtpZUSZakresOd.SelectedDate != null)
                    {
                        // The special-conditions fields are required only when this box is
                        // checked. IsChecked is a nullable bool, so an indeterminate box counts as
                        // unchecked.
                        if (chbZUSPracaWSzczegolnychWarunkach.IsChecked == true)
                        {
                            // The result of zusAssistant.KodFromZrodlo on each combo's text must
                            // be exactly 3 characters for the work code and exactly 6 for the
                            // occupation code. For example, a 5-character occupation result
                            // disables the button. None of the handlers here repeat this test when
                            // the checkbox, codes or dates change later; it runs only when the
                            // notification type is picked.
                            if (zusAssistant.KodFromZrodlo(cmbZUSKodPracy.Text).Length == 3 && zusAssistant.KodFromZrodlo(cmbZUSKodZawodu.Text).Length == 6 && dtpZUSPracaWSzWDo.SelectedDate != null && dtpZUSPracaWSzWOd.SelectedDate != null)
                                btnZUSGenerujRaport.IsEnabled = true;
                            else
                                btnZUSGenerujRaport.IsEnabled = false;
                        }
                        else
                        {
                            btnZUSGenerujRaport.IsEnabled = true;
                        }
                    }
                    else
                    {
                        btnZUSGenerujRaport.IsEnabled = false;
                    }
                }
                //generowanie raportu zawiadomienia o podleganiu ubezpieczeniu
                else if (listaRaportowZUS[lbxZUSSelectRaport.SelectedIndex] == "ZUS ZPA")
                {
                    // For ZPA, the button's current state serves as the record of whether the
                    // checkbox-driven fields are complete, since the checkbox and text handlers
                    // keep it updated. If any box is checked and the button is enabled, it stays
                    // enabled. If no box is checked, it is enabled. If a box is checked while the
                    // button is disabled, it stays disabled; for example, right after
                    // chbZUSWpisEwidencja is checked.
                    if (btnZUSGenerujRaport.IsEnabled == true && (chbZUSCzyZakladBudz.IsChecked == true || chbZUSCzyJednostkaBudz.IsChecked == true || chbZUSWpisEwidencja.IsChecked == true))
                        btnZUSGenerujRaport.IsEnabled = true;
                    else if (chbZUSWpisEwidencja.IsChecked == false && chbZUSCzyZakladBudz.IsChecked == false && chbZUSCzyJednostkaBudz.IsChecked == false)
                        btnZUSGenerujRaport.IsEnabled = true;
                    else
                        btnZUSGenerujRaport.IsEnabled = false;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Like the notification handler, this ignores a cleared selection and picks its rule from
        /// the current report name. ZWPA and ZWUA each need the start date plus their own reason
        /// combo; any other report enables the button outright.
        /// </summary>
        private void lbxZUSWyrejestrowanie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxZUSWyrejestrowanie.SelectedIndex != -1)
            {
                if (listaRaportowZUS[lbxZUSSelectRaport.SelectedIndex] == "ZUS ZWPA")
                {
                    if (dtpZUSZakresOd.SelectedDate != null && cmbZUSKodPrzyczynyPlatnik.SelectedIndex != -1)
                    {
                        btnZUSGenerujRaport.IsEnabled = true;
                    }
                    else
                        btnZUSGenerujRaport.IsEnabled = false;
                }
                else if (listaRaportowZUS[lbxZUSSelectRaport.SelectedIndex] == "ZUS ZWUA")
                {
                    if (dtpZUSZakresOd.SelectedDate != null && cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1)
                    {
                        btnZUSGenerujRaport.IsEnabled = true;
                    }
                    else
                        btnZUSGenerujRaport.IsEnabled = false;

                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Works with the list handler above, so the button follows whichever of the two changed
        /// last. Both this combo and lbxZUSWyrejestrowanie must have a selection; the start date is
        /// not tested here. The reset clearing this combo runs this handler before the switch.
        /// </summary>
        private void cmbZUSKodPrzyczynyPlatnik_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbZUSKodPrzyczynyPlatnik.SelectedIndex != -1 && lbxZUSWyrejestrowanie.SelectedIndex != -1)
                btnZUSGenerujRaport.IsEnabled = true;
            else
                btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// Same rule for the reason combo shown for ZWUA.
        /// </summary>
        private void cmbZUSKodPrzyczynyUbezpieczony_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1 && lbxZUSWyrejestrowanie.SelectedIndex != -1)
                btnZUSGenerujRaport.IsEnabled = true;
            else
                btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// The two construction checkboxes exclude each other: checking one disables the other, and
        /// both share txtZUSOrganBudz. If that text is empty the button is disabled; otherwise the
        /// button's state is left unchanged.
        /// </summary>
        private void chbZUSCzyJednostkaBudz_Checked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganBudz.IsEnabled = true;
            txtZUSOrganBudz.IsEnabled = true;
            chbZUSCzyZakladBudz.IsEnabled = false;
            if (txtZUSOrganBudz.Text.Length == 0)
                btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// Disables the organ text without clearing its content, and re-enables the other checkbox.
        /// The button is enabled only when the registry checkbox is explicitly unchecked; while
        /// that box is checked, its own fields decide.
        /// </summary>
        private void chbZUSCzyJednostkaBudz_Unchecked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganBudz.IsEnabled = false;
            txtZUSOrganBudz.IsEnabled = false;
            chbZUSCzyZakladBudz.IsEnabled = true;
            if (chbZUSWpisEwidencja.IsChecked == false)
                btnZUSGenerujRaport.IsEnabled = true;
        }

        /// <summary>
        /// Mirror of chbZUSCzyJednostkaBudz_Checked with the two checkboxes swapped.
        /// </summary>
        private void chbZUSCzyZakladBudz_Checked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganBudz.IsEnabled = true;
            txtZUSOrganBudz.IsEnabled = true;
            chbZUSCzyJednostkaBudz.IsEnabled = false;
            if (txtZUSOrganBudz.Text.Length == 0)
                btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// Mirror of chbZUSCzyJednostkaBudz_Unchecked with the two checkboxes swapped.
        /// </summary>
        private void chbZUSCzyZakladBudz_Unchecked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganBudz.IsEnabled = false;
            txtZUSOrganBudz.IsEnabled = false;
            chbZUSCzyJednostkaBudz.IsEnabled = true;
            if (chbZUSWpisEwidencja.IsChecked == false)
                btnZUSGenerujRaport.IsEnabled = true;
        }

        /// <summary>
        /// Checking the registry box always disables the button, even if its three fields already
        /// hold values. The button comes back only after one of those fields or the organ text is
        /// edited.
        /// </summary>
        private void chbZUSWpisEwidencja_Checked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganEwidencja.IsEnabled = true;
            lblZUSNrWpisuEwidencja.IsEnabled = true;
            lblZUSDataEwidencja.IsEnabled = true;
            txtZUSOrganEwidencja.IsEnabled = true;
            txtZUSNrWpisuEwidencja.IsEnabled = true;
            dtpZUSDataEwidencja.IsEnabled = true;
            btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// Disables the registry fields without clearing them. The button then depends only on the
        /// construction part: if either construction box is checked, the organ text must be
        /// non-empty. For example, chbZUSCzyJednostkaBudz checked with an empty organ text keeps
        /// the button disabled.
        /// </summary>
        private void chbZUSWpisEwidencja_Unchecked(object sender, RoutedEventArgs e)
        {
            lblZUSOrganEwidencja.IsEnabled = false;
            lblZUSNrWpisuEwidencja.IsEnabled = false;
            lblZUSDataEwidencja.IsEnabled = false;
            txtZUSOrganEwidencja.IsEnabled = false;
            txtZUSNrWpisuEwidencja.IsEnabled = false;
            dtpZUSDataEwidencja.IsEnabled = false;
            if (chbZUSCzyJednostkaBudz.IsChecked == true || chbZUSCzyZakladBudz.IsChecked == true)
            {
                if (txtZUSOrganBudz.Text == "")
                {
                    btnZUSGenerujRaport.IsEnabled = false;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
            else
                btnZUSGenerujRaport.IsEnabled = true;
        }

        /// <summary>
        /// Also raised when the report reset clears this text, which disables the button before the
        /// switch runs. A non-empty text still needs a notification type and, if the registry box
        /// is checked, all three registry fields. The check does not look at which construction box
        /// is checked.
        /// </summary>
        private void txtZUSOrganBudz_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtZUSOrganBudz.Text.Length == 0)
            {
                btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if (lbxZUSZgloszenie.SelectedIndex == -1)
                {
                    btnZUSGenerujRaport.IsEnabled = false;
                    return;
                }

                if (chbZUSWpisEwidencja.IsChecked == true)
                {
                    if (txtZUSNrWpisuEwidencja.Text.Length == 0 || txtZUSOrganEwidencja.Text.Length == 0 || dtpZUSDataEwidencja.SelectedDate == null)
                    {
                        btnZUSGenerujRaport.IsEnabled = false;
                        return;
                    }
                    else
                        btnZUSGenerujRaport.IsEnabled = true;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }   
        }

        /// <summary>
        /// This is the rule shared by the three registry handlers: the registry organ, entry
        /// number, date and notification type must all be set. If a construction box is checked,
        /// the construction organ text must also be non-empty. Each handler repeats the full test,
        /// so editing any one field re-evaluates the whole set.
        /// </summary>
        private void txtZUSOrganEwidencja_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtZUSOrganEwidencja.Text.Length == 0 || txtZUSNrWpisuEwidencja.Text.Length == 0 || dtpZUSDataEwidencja.SelectedDate == null || lbxZUSZgloszenie.SelectedIndex == -1)
            {
                btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if ((chbZUSCzyJednostkaBudz.IsChecked == true || chbZUSCzyZakladBudz.IsChecked == true))
                {
                    if (txtZUSOrganBudz.Text.Length == 0)
                        btnZUSGenerujRaport.IsEnabled = false;
                    else btnZUSGenerujRaport.IsEnabled = true;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same test as txtZUSOrganEwidencja_TextChanged, triggered by edits to the entry number.
        /// </summary>
        private void txtZUSNrWpisuEwidencja_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtZUSNrWpisuEwidencja.Text.Length == 0 || txtZUSOrganEwidencja.Text.Length == 0 || dtpZUSDataEwidencja.SelectedDate == null || lbxZUSZgloszenie.SelectedIndex == -1)
            {
                btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if ((chbZUSCzyJednostkaBudz.IsChecked == true || chbZUSCzyZakladBudz.IsChecked == true))
                {
                    if (txtZUSOrganBudz.Text.Length == 0)
                        btnZUSGenerujRaport.IsEnabled = false;
                    else btnZUSGenerujRaport.IsEnabled = true;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same test again, triggered by the date. It also runs when the ZPA case sets today's
        /// date; the text fields are empty then, so the button ends up disabled.
        /// </summary>
        private void dtpZUSDataEwidencja_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (txtZUSNrWpisuEwidencja.Text.Length == 0 || txtZUSOrganEwidencja.Text.Length == 0 || dtpZUSDataEwidencja.SelectedDate == null || lbxZUSZgloszenie.SelectedIndex == -1)
            {
                btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if ((chbZUSCzyJednostkaBudz.IsChecked == true || chbZUSCzyZakladBudz.IsChecked == true))
                {
                    if (txtZUSOrganBudz.Text.Length == 0)
                        btnZUSGenerujRaport.IsEnabled = false;
                    else btnZUSGenerujRaport.IsEnabled = true;
                }
                else
                    btnZUSGenerujRaport.IsEnabled = true;
            }
        }
    }
}
