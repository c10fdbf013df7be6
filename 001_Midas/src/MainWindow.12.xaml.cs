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
        /// Every report-specific control is hidden or disabled and every selection is cleared
        /// before the switch below. Each case only turns controls on, so without this reset the
        /// controls of the previously chosen report would stay visible and enabled.
        /// </summary>
        private void lbxZUSSelectRaport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //reset wszystkiego
            chbZUSPrzekroczoneSkladki.Visibility = Visibility.Hidden;
            lbxZUSWyrejestrowanie.Visibility = Visibility.Hidden;
            lbxZUSZgloszenie.Visibility = Visibility.Hidden;
            this.btnZUSGenerujRaport.IsEnabled = false;
            cmbZUSKodPrzyczynyPlatnik.Visibility = Visibility.Hidden;
            cmbZUSKodPrzyczynyUbezpieczony.Visibility = Visibility.Hidden;
            lblZUSKodPrzyczyny.Visibility = Visibility.Hidden;
            lbxZUSRodzajZmiany.Visibility = Visibility.Hidden;
            // If a selection was present, setting -1 raises that control's own SelectionChanged
            // handler. Those handlers treat -1 as "nothing chosen", so lbxZUSRodzajZmiany disables
            // rbbExportDoPlatnika and the reason-code combos leave the generate button off.
            lbxZUSRodzajZmiany.SelectedIndex = -1;
            lbxZUSWyrejestrowanie.SelectedIndex = -1;
            lbxZUSZgloszenie.SelectedIndex = -1;
            cmbZUSKodPrzyczynyPlatnik.SelectedIndex = -1;
            cmbZUSKodPrzyczynyUbezpieczony.SelectedIndex = -1;
            // This is enabled again only for DRA, RSA, RCA, RZA, ZUA and ZWUA.
            chbZUSAllWorkers.IsEnabled = false;
            //daty
            this.dtpZUSZakresOd.IsEnabled = false;
            this.dtpZUSZakresDo.IsEnabled = false;
            //budzetowa
            lblZUSOrganBudz.Visibility = Visibility.Hidden;
            // Visibility and IsEnabled are kept separately because ZUS ZPA shows these fields but
            // leaves them disabled until the matching checkbox is ticked.
            lblZUSOrganBudz.IsEnabled = false;
            txtZUSOrganBudz.Visibility = Visibility.Hidden;
            txtZUSOrganBudz.IsEnabled = false;
            chbZUSCzyZakladBudz.Visibility = Visibility.Hidden;
            chbZUSCzyJednostkaBudz.Visibility = Visibility.Hidden;
            //ewidencja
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
            // Clearing these texts raises their TextChanged handlers. With empty text each of them
            // disables the generate button, which agrees with the reset above.
            txtZUSNrWpisuEwidencja.Text = "";
            txtZUSOrganBudz.Text = "";
            txtZUSOrganEwidencja.Text = "";
            //pracowniczy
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

            //hidden number
            lblZUSNrRaportu.Visibility = Visibility.Hidden;
            // The report number is shown again only for DRA, RSA, RCA and RZA.
            txtZUSNrRaportu.Visibility = Visibility.Hidden;
            //nowe wartosci
            if (lbxZUSSelectRaport.SelectedIndex != -1)
            {
                int selectedIndex = lbxZUSSelectRaport.SelectedIndex;
                // The list box index is used directly as an index into listaRaportowZUS, so both
                // must hold the reports in the same order.
                string Raport = this.listaRaportowZUS[selectedIndex];
                // The cases match the exact strings, including the space, as in "ZUS DRA". A
                // string with no case leaves the form in its reset state.
                switch (Raport)
                {
                    // ZUS DRA needs no further choice, so the button is enabled straight away.
                    case "ZUS DRA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.btnZUSGenerujRaport.IsEnabled = true;
                        this.chbZUSAllWorkers.IsEnabled = true;

                        //hidden number
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;

                        break;
                    // This report uses the end date instead of the start date.
                    case "ZUS RSA":
                        this.dtpZUSZakresDo.IsEnabled = true;
                        this.chbZUSAllWorkers.IsEnabled = true;

                        //hidden number
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;

                        break;
                    case "ZUS RCA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.chbZUSAllWorkers.IsEnabled = true;
                        this.btnZUSGenerujRaport.IsEnabled = true;

                        //hidden number
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;

                        chbZUSPrzekroczoneSkladki.Visibility = Visibility.Visible;

                        break;
                    case "ZUS RZA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.chbZUSAllWorkers.IsEnabled = true;
                        this.btnZUSGenerujRaport.IsEnabled = true;

                        //hidden number
                        lblZUSNrRaportu.Visibility = Visibility.Visible;
                        txtZUSNrRaportu.Visibility = Visibility.Visible;

                        break;
                    // The button stays off here; lbxZUSZgloszenie_SelectionChanged enables it once
                    // a notification entry is chosen.
                    case "ZUS ZUA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.chbZUSAllWorkers.IsEnabled = true;
                        lbxZUSZgloszenie.Visibility = Visibility.Visible;
                        chbZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Visible;
                        lblZUSPracaWSzczegolnychWarunkach.Visibility = Visibility.Visible;
                        lblZUSKodPracy.Visibility = Visibility.Visible;
                        lblZUSKodZawodu.Visibility = Visibility.Visible;
                        cmbZUSKodPracy.Visibility = Visibility.Visible;
                        cmbZUSKodZawodu.Visibility = Visibility.Visible;
                        lblZUSKodPracy.IsEnabled = true;
                        lblZUSKodZawodu.IsEnabled = true;
                        cmbZUSKodPracy.IsEnabled = true;
                        cmbZUSKodZawodu.IsEnabled = true;
                        cmbZUSKodUbezpieczenia.Visibility = Visibility.Visible;
                        lblZUSKodUbezpieczenia.Visibility = Visibility.Visible;
                        cmbZUSKodUbezpieczenia.IsEnabled = true;
                        lblZUSKodUbezpieczenia.IsEnabled = true;
                        lblZUSOkresPracyWSzWDo.Visibility = Visibility.Visible;
                        lblZUSOkresPracyWSzWOd.Visibility = Visibility.Visible;
                        dtpZUSPracaWSzWDo.Visibility = Visibility.Visible;
                        dtpZUSPracaWSzWOd.Visibility = Visibility.Visible;
                        dtpZUSPracaWSzWDo.SelectedDate = DateTime.Now;
                        // The default period runs one month back to now. AddMonths clamps the day,
                        // so on the 31st of a month that follows a 30-day month, the start falls
                        // on the 30th.
                        dtpZUSPracaWSzWOd.SelectedDate = DateTime.Now.AddMonths(-1);
                        break;
                    // The button stays off until both a deregistration choice and the payer reason
                    // code are picked.
                    case "ZUS ZWPA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.btnZUSGenerujRaport.IsEnabled = false;
                        lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                        lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                        cmbZUSKodPrzyczynyPlatnik.Visibility = Visibility.Visible;
                        break;
                    // This is the same as ZWPA but with the insured-person reason code, and
                    // all-workers is allowed.
                    case "ZUS ZWUA":
                        this.dtpZUSZakresOd.IsEnabled = true;
                        this.btnZUSGenerujRaport.IsEnabled = false;
                        lbxZUSWyrejestrowanie.Visibility = Visibility.Visible;
                        lblZUSKodPrzyczyny.Visibility = Visibility.Visible;
                        cmbZUSKodPrzyczynyUbezpieczony.Visibility = Visibility.Visible;
                        this.chbZUSAllWorkers.IsEnabled = true;
                        break;
                    // Only the change type is needed; lbxZUSRodzajZmiany_SelectionChanged enables
                    // the button.
                    case "ZUS ZBA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    case "ZUS ZAA":
                        lbxZUSRodzajZmiany.Visibility = Visibility.Visible;
                        dtpZUSZakresDo.IsEnabled = false;
                        break;
                    // The fields are shown but stay disabled until chbZUSCzyJednostkaBudz,
                    // chbZUSCzyZakladBudz or chbZUSWpisEwidencja enables them.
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
                        // Setting the date raises dtpZUSDataEwidencja_SelectedDateChanged. The
                        // registry texts were just cleared, so that handler leaves the generate
                        // button disabled.
                        dtpZUSDataEwidencja.SelectedDate = DateTime.Now;
                        break;
                }
            }
        }

        /// <summary>
        /// Any chosen change type enables both the generate button and rbbExportDoPlatnika.
        /// Clearing the choice disables only the export button.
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

        private void lbxZUSZgloszenie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection changes nothing here; the reset has already disabled the button.
            if (this.lbxZUSZgloszenie.SelectedIndex != -1)
            {
                //reset
                if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUSZUA")
                {
                    if (this.dtpZUSZakresOd.SelectedDate != null)
                    {
                        if (this.chbZUSPracaWSzczegolnychWarunkach.IsChecked == true)
                        {
                            // The codes returned by KodFromZrodlo must be exactly 3 characters for
                            // the work code and 6 for the occupation code. Any other length, or a
                            // missing period date, keeps the button off.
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

                if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUSZPA")
                {
                    // If the button is already enabled, it stays enabled. If it is disabled, it is
                    // enabled here only when none of the three checkboxes is ticked, because a
                    // ticked box means its own fields still have to pass their handlers.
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
                    // Any report other than "ZUSZPA" gets the button enabled as soon as an entry
                    // is chosen.
                    this.btnZUSGenerujRaport.IsEnabled = true;
                }
            }
            
        }

        /// <summary>
        /// Reports other than "ZUSZWPA" and "ZUSZWUA" enable the button as soon as an entry is
        /// chosen.
        /// </summary>
        private void lbxZUSWyrejestrowanie_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lbxZUSWyrejestrowanie.SelectedIndex != -1)
            {
                if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUSZWPA")
                {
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
                    if (this.listaRaportowZUS[this.lbxZUSSelectRaport.SelectedIndex] == "ZUSZWUA")
                    {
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
        /// Both the reason code and a deregistration choice must be set. The start date is checked
        /// only in lbxZUSWyrejestrowanie_SelectionChanged.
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
        /// chbZUSCzyJednostkaBudz and chbZUSCzyZakladBudz exclude each other and share
        /// txtZUSOrganBudz. While that text is empty the button is off; non-empty text leaves the
        /// button as it was.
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
        /// The other budget box was disabled while this one was ticked, so only the registry box
        /// needs checking before the button is re-enabled.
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
        /// Ticking this box always disables the button. It comes back only through the registry
        /// field handlers once the number, authority and date are all filled.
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
        /// The button state is recomputed from the budget boxes, because either of them may still
        /// require txtZUSOrganBudz.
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
        /// This runs on every keystroke and on the reset's clearing of the text. It requires a
        /// notification choice, and it requires the registry fields too when chbZUSWpisEwidencja is
        /// ticked.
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
        /// The same rule appears in txtZUSNrWpisuEwidencja_TextChanged and
        /// dtpZUSDataEwidencja_SelectedDateChanged. A change to one of the three must be made to
        /// all of them.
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
