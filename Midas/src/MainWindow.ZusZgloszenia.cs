/*
 * Drives the ZUS report panel of the main window. It decides which inputs are shown or enabled and
 * when btnZUSGenerujRaport may be pressed. Picking a report in lbxZUSSelectRaport first hides,
 * disables and clears every report-specific input, then reveals the set for the report name found
 * in listaRaportowZUS. The other handlers react to the list boxes, reason-code combo boxes, ZPA
 * checkboxes, text boxes and date picker. Each one recomputes the button's IsEnabled from the
 * current state of other controls, not from stored flags. The button's enabled state is the only
 * state they share, so whichever handler runs last decides it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Midas;
using Microsoft.Windows.Controls.Ribbon;
using System.ServiceModel;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Rebuilds the panel on each report change. The block before the switch returns every
        /// optional control to hidden, disabled, unselected or empty, so each case only turns on
        /// what its report needs. The report name is read from listaRaportowZUS at the list box's
        /// index, so the list and the box items must stay in the same order.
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
            // Setting SelectedIndex to -1 raises the control's SelectionChanged event when it had
            // a selection. Any attached handler therefore runs here, before the switch below sets
            // the final button state.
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
            // The three ZPA checkboxes are only hidden here. Their IsChecked values carry over to
            // the next time ZPA is chosen.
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
            // Emptying a text box that held text raises TextChanged, and those handlers can
            // disable the button. This is one reason the switch, and not the reset, has the last
            // word on the button.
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
            // With no report selected (index -1), every control keeps its reset state and the
            // button stays disabled.
            if (lbxZUSSelectRaport.SelectedIndex != -1)
            {
                int i = lbxZUSSelectRaport.SelectedIndex;
                var SelectedRaport = listaRaportowZUS[i];
                switch (SelectedRaport)
                {
                    // Only DRA, RSA, RCA and RZA show the report number field, and DRA, RCA and
                    // RZA can be generated right away.
                    case "ZUS DRA":
                        dtpZUSZakresOd.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        break;
                    // RSA enables dtpZUSZakresDo instead of dtpZUSZakresOd and does not touch the
                    // button, so it stays disabled from the reset.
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
                        // RCA is the only report that shows chbZUSPrzekroczoneSkladki.
                        chbZUSPrzekroczoneSkladki.Visibility = Visibility.Visible;
                        break;
                    case "ZUS RZA":
                        dtpZUSZakresOd.IsEnabled = true;
                        chbZUSAllWorkers.IsEnabled = true;
                        btnZUSGenerujRaport.IsEnabled = true;
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;
                        break;
                    // ZUA leaves the button disabled until an entry is picked in lbxZUSZgloszenie;
                    // the rules are in lbxZUSZgloszenie_SelectionChanged.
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

                        // Defaults the period to the month ending now. AddMonths clamps the day,
                        // so on the 31st the start becomes the last day of a shorter previous
                        // month, with the same time of day.
                        dtpZUSPracaWSzWDo.SelectedDate = DateTime.Now;
                        dtpZUSPracaWSzWOd.SelectedDate = DateTime.Now.AddMonths(-1);
                        break;
                    // ZWPA and ZWUA need an lbxZUSWyrejestrowanie entry and a reason code, and
                    // their selection handlers enable the button. ZWUA uses
                    // cmbZUSKodPrzyczynyUbezpieczony instead of cmbZUSKodPrzyczynyPlatnik and also
                    // enables chbZUSAllWorkers.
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
                    // ZBA and ZAA only show lbxZUSRodzajZmiany, and choosing a change type there
                    // enables the button. The reset has already disabled dtpZUSZakresDo, so the
                    // assignment below changes nothing.
                    case "ZUS ZBA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    case "ZUS ZAA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    // ZPA shows the Budz and Ewidencja inputs but leaves the text boxes, labels
                    // and date picker disabled; the three checkboxes enable them. The button stays
                    // disabled until an entry is picked in lbxZUSZgloszenie.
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
                        // Pre-fills the Ewidencja date, so once chbZUSWpisEwidencja is checked
                        // only its two text fields still have to be typed.
                        dtpZUSDataEwidencja.SelectedDate = DateTime.Now;
                        break;
                }
            }
        }

        /// <summary>
        /// A chosen change type enables both the generate button and rbbExportDoPlatnika. Clearing
        /// the selection disables only rbbExportDoPlatnika and leaves the generate button as it
        /// was.
        /// </summary>
        private void lbxZUSRodzajZmiany_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lbxZUSRodzajZmiany.SelectedIndex != -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
                this.rbbExportDoPlatnika.IsEnabled = true;
            }
            else
            {
                this.rbbExportDoPlatnika.IsEnabled = false;
            }
        }

        /// <summary>
        /// Decides the button when an entry is picked in lbxZUSZgloszenie; clearing the selection
        /// (index -1) changes nothing. It looks up the report through lbxZUSSelectRaport's index,
        /// so a report must be selected whenever this list has a selection.
        /// </summary>
        private void lbxZUSZgloszenie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lbxZUSZgloszenie.SelectedIndex != -1)
            {
                //reset
                if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUS ZUA")
                {
                    // For ZUA, a missing start date disables the button no matter what else is
                    // filled.
                    if (this.dtpZUSZakresOd.SelectedDate != null)
                    {
                        // Without the special-conditions checkbox, the start date alone is enough
                        // for ZUA.
                        if (this.chbZUSPracaWSzczegolnychWarunkach.IsChecked == true)
                        {
                            // With the checkbox, the codes from zusAssistant.KodFromZrodlo must be
                            // exactly 3 characters for the cmbZUSKodPracy text and 6 for the
                            // cmbZUSKodZawodu text, and both period dates must be set. For
                            // example, a 3-character work code with a 5-character profession code
                            // keeps the button disabled.
                            if (this.zusAssistant.KodFromZrodlo(this.cmbZUSKodPracy.Text).Length == 3 && this.zusAssistant.KodFromZrodlo(this.cmbZUSKodZawodu.Text).Length == 6 && this.dtpZUSPracaWSzWDo.SelectedDate != null && this.dtpZUSPracaWSzWOd.SelectedDate != null)
                            {
                                this.btnZUSGenerujRaport.IsEnabled = true;
                            }
                            else
                            {
                                this.btnZUSGenerujRaport.IsEnabled = false;
                            }
                        }
                        else
                        {
                            this.btnZUSGenerujRaport.IsEnabled = true;
                        }
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = false;
                    }
                }

                else if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUS ZPA")
                {
                    // For ZPA the result depends on the button's current state. An enabled button
                    // stays enabled whatever the checkboxes say. A disabled one is enabled only
                    // when none of the three checkboxes is checked; otherwise it stays disabled
                    // and the text and date handlers below enable it once the fields are filled.
                    if (this.btnZUSGenerujRaport.IsEnabled == true)
                    {
                        if (this.chbZUSCzyZakladBudz.IsChecked == true || this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSWpisEwidencja.IsChecked == true)
                        {
                            this.btnZUSGenerujRaport.IsEnabled = true;
                        }
                    }
                    else
                    {
                        if (this.chbZUSWpisEwidencja.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true || this.chbZUSCzyJednostkaBudz.IsChecked == true)
                        {
                            this.btnZUSGenerujRaport.IsEnabled = false;
                        }
                        else
                        {
                            this.btnZUSGenerujRaport.IsEnabled = true;
                        }
                    }
                }
                else
                {
                    // Any report other than "ZUS ZUA" and "ZUS ZPA" gets the button enabled as
                    // soon as an entry is chosen.
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
            
        }

        /// <summary>
        /// Reports other than "ZUS ZWPA" and "ZUS ZWUA" enable the button as soon as an entry is
        /// chosen.
        /// </summary>
        private void lbxZUSWyrejestrowanie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves the button unchanged.
            if (this.lbxZUSWyrejestrowanie.SelectedIndex != -1)
            {
                if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUS ZWPA")
                {
                    // ZWPA needs both a start date and a cmbZUSKodPrzyczynyPlatnik selection
                    // before the button is enabled.
                    if (this.dtpZUSZakresOd.SelectedDate != null && this.cmbZUSKodPrzyczynyPlatnik.SelectedIndex != -1)
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = false;
                    }
                }
                else
                {
                    if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUS ZWUA")
                    {
                        // ZWUA has the same rule, with cmbZUSKodPrzyczynyUbezpieczony as the
                        // reason list.
                        if (this.dtpZUSZakresOd.SelectedDate != null && this.cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1)
                        {
                            this.btnZUSGenerujRaport.IsEnabled = true;
                        }
                        else
                        {
                            this.btnZUSGenerujRaport.IsEnabled = false;
                        }
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Needs only a reason code plus an lbxZUSWyrejestrowanie entry. Unlike the list handler,
        /// it checks neither the start date nor which report is selected.
        /// </summary>
        private void cmbZUSKodPrzyczynyPlatnik_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbZUSKodPrzyczynyPlatnik.SelectedIndex != -1 && this.lbxZUSWyrejestrowanie.SelectedIndex != -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
            }
            else
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
        }

        /// <summary>
        /// Same rule as the cmbZUSKodPrzyczynyPlatnik handler, applied to
        /// cmbZUSKodPrzyczynyUbezpieczony; it also ignores the start date.
        /// </summary>
        private void cmbZUSKodPrzyczynyUbezpieczony_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex != -1 && this.lbxZUSWyrejestrowanie.SelectedIndex != -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
            }
            else
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
        }

        /// <summary>
        /// Opens the shared txtZUSOrganBudz field and disables chbZUSCzyZakladBudz, so the UI lets
        /// at most one of the two Budz checkboxes be checked at a time. An empty field disables the
        /// button; a filled one leaves the button untouched.
        /// </summary>
        private void chbZUSCzyJednostkaBudz_Checked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganBudz.IsEnabled = true;
            this.txtZUSOrganBudz.IsEnabled = true;
            this.chbZUSCzyZakladBudz.IsEnabled = false;
            if (txtZUSOrganBudz.Text.Length == 0)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
        }

        /// <summary>
        /// Reverses the Checked handler. The button is enabled only when chbZUSWpisEwidencja is
        /// false, without looking at lbxZUSZgloszenie. If that checkbox is checked or null, the
        /// button is left as it was.
        /// </summary>
        private void chbZUSCzyJednostkaBudz_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganBudz.IsEnabled = false;
            this.txtZUSOrganBudz.IsEnabled = false;
            this.chbZUSCzyZakladBudz.IsEnabled = true;
            if (this.chbZUSWpisEwidencja.IsChecked == false)
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same as chbZUSCzyJednostkaBudz_Checked with the two checkboxes swapped; both write to
        /// the same txtZUSOrganBudz.
        /// </summary>
        private void chbZUSCzyZakladBudz_Checked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganBudz.IsEnabled = true;
            this.txtZUSOrganBudz.IsEnabled = true;
            this.chbZUSCzyJednostkaBudz.IsEnabled = false;
            if (txtZUSOrganBudz.Text.Length == 0)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
        }

        /// <summary>
        /// Mirror of chbZUSCzyJednostkaBudz_Unchecked. It re-enables the other Budz checkbox and
        /// enables the button only when chbZUSWpisEwidencja is false.
        /// </summary>
        private void chbZUSCzyZakladBudz_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganBudz.IsEnabled = false;
            this.txtZUSOrganBudz.IsEnabled = false;
            this.chbZUSCzyJednostkaBudz.IsEnabled = true;
            if (this.chbZUSWpisEwidencja.IsChecked == false)
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Always disables the button, because the three Ewidencja inputs it opens have not been
        /// checked yet. The Ewidencja text and date handlers enable the button again once all three
        /// are filled.
        /// </summary>
        private void chbZUSWpisEwidencja_Checked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganEwidencja.IsEnabled = true;
            this.lblZUSNrWpisuEwidencja.IsEnabled = true;
            this.lblZUSDataEwidencja.IsEnabled = true;
            this.txtZUSOrganEwidencja.IsEnabled = true;
            this.txtZUSNrWpisuEwidencja.IsEnabled = true;
            this.dtpZUSDataEwidencja.IsEnabled = true;
            this.btnZUSGenerujRaport.IsEnabled = false;
        }

        /// <summary>
        /// Once the Ewidencja inputs are closed, only the Budz side matters. If either Budz
        /// checkbox is checked, txtZUSOrganBudz must hold text; with neither checked, the button is
        /// enabled. lbxZUSZgloszenie is not consulted here.
        /// </summary>
        private void chbZUSWpisEwidencja_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblZUSOrganEwidencja.IsEnabled = false;
            this.lblZUSNrWpisuEwidencja.IsEnabled = false;
            this.lblZUSDataEwidencja.IsEnabled = false;
            this.txtZUSOrganEwidencja.IsEnabled = false;
            this.txtZUSNrWpisuEwidencja.IsEnabled = false;
            this.dtpZUSDataEwidencja.IsEnabled = false;
            if (this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true)
            {
                if (this.txtZUSOrganBudz.Text == "")
                {
                    this.btnZUSGenerujRaport.IsEnabled = false;
                }
                else
                {
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
            else
            {
                this.btnZUSGenerujRaport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Empty text, or no lbxZUSZgloszenie entry, disables the button. Otherwise, when
        /// chbZUSWpisEwidencja is checked, all three Ewidencja inputs must be filled as well. This
        /// handler does not check whether either Budz checkbox is checked.
        /// </summary>
        private void txtZUSOrganBudz_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.txtZUSOrganBudz.Text.Length == 0)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if (this.lbxZUSZgloszenie.SelectedIndex == -1)
                {
                    this.btnZUSGenerujRaport.IsEnabled = false;
                }
                else
                {
                    if (this.chbZUSWpisEwidencja.IsChecked == true)
                    {
                        if (this.txtZUSNrWpisuEwidencja.Text.Length == 0 || this.txtZUSOrganEwidencja.Text.Length == 0 || this.dtpZUSDataEwidencja.SelectedDate == null)
                        {
                            this.btnZUSGenerujRaport.IsEnabled = false;
                        }
                        else
                        {
                            this.btnZUSGenerujRaport.IsEnabled = true;
                        }
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// This rule is shared by the three Ewidencja handlers. The number, txtZUSOrganEwidencja
        /// text and date must all be set, an lbxZUSZgloszenie entry chosen, and, if either Budz
        /// checkbox is checked, txtZUSOrganBudz must be non-empty. None of them reads
        /// chbZUSWpisEwidencja, so the rule also applies while it is unchecked, for example when a
        /// report change empties these boxes.
        /// </summary>
        private void txtZUSOrganEwidencja_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.txtZUSOrganEwidencja.Text.Length == 0 || this.txtZUSNrWpisuEwidencja.Text.Length == 0 || this.dtpZUSDataEwidencja.SelectedDate == null || this.lbxZUSZgloszenie.SelectedIndex == -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if (this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true)
                {
                    if (this.txtZUSOrganBudz.Text.Length == 0)
                    {
                        this.btnZUSGenerujRaport.IsEnabled = false;
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                }
                else
                {
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txtZUSOrganEwidencja_TextChanged, raised by edits to the number field; the
        /// checks are listed in a different order.
        /// </summary>
        private void txtZUSNrWpisuEwidencja_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.txtZUSNrWpisuEwidencja.Text.Length == 0 || this.txtZUSOrganEwidencja.Text.Length == 0 || this.dtpZUSDataEwidencja.SelectedDate == null || this.lbxZUSZgloszenie.SelectedIndex == -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if (this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true)
                {
                    if (this.txtZUSOrganBudz.Text.Length == 0)
                    {
                        this.btnZUSGenerujRaport.IsEnabled = false;
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                }
                else
                {
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule again, for changes to dtpZUSDataEwidencja. A cleared date (null) disables the
        /// button even when both Ewidencja text fields are filled.
        /// </summary>
        private void dtpZUSDataEwidencja_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.txtZUSNrWpisuEwidencja.Text.Length == 0 || this.txtZUSOrganEwidencja.Text.Length == 0 || this.dtpZUSDataEwidencja.SelectedDate == null || this.lbxZUSZgloszenie.SelectedIndex == -1)
            {
                this.btnZUSGenerujRaport.IsEnabled = false;
            }
            else
            {
                if (this.chbZUSCzyJednostkaBudz.IsChecked == true || this.chbZUSCzyZakladBudz.IsChecked == true)
                {
                    if (this.txtZUSOrganBudz.Text.Length == 0)
                    {
                        this.btnZUSGenerujRaport.IsEnabled = false;
                    }
                    else
                    {
                        this.btnZUSGenerujRaport.IsEnabled = true;
                    }
                }
                else
                {
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
        }
    }
}
