/*
 * Drives the records panel of the main window: editing one additional benefit, showing the period
 * summary, recalculating pay and setting the date range for a driver. Changes flow one way. A
 * saved benefit edit reloads the benefit list and calls UpdatePanelPoZmianiePodsumowania(1), which
 * has modulPlacowy rebuild the active summary, compute the payslip and then refresh the summary
 * boxes, benefit list, flat-rate panel and payments view. Everything works on shared state:
 * modulPlacowy (active driver, summary, payslip), listaDodatkowychSwiadczenBiezaca, and the dates
 * held as text in lblStart and lblStop. Those labels must hold parseable dates before any
 * recalculation runs, because the start date is parsed back from the label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Microsoft.Windows;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Opens the benefit dialog in modify mode, pre-filled from the benefit selected in
        /// lbxESDSwiadczenia. SelectedIndex is used directly as the list index, so an item must be
        /// selected and the list box must be in the same order as listaDodatkowychSwiadczenBiezaca.
        /// </summary>
        void btnEModyfikujSwDodatkowe_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(this,zusAssistant,Baza);            
            wds.Owner = this;
            wds.modify = true;
            wds.idPracownika = 0;
            wds.idPlatnosci = 0;
            int index = lbxESDSwiadczenia.SelectedIndex;
            DodatkoweSwiadczenie sw = listaDodatkowychSwiadczenBiezaca[index];
            wds.id = sw.id;
            wds.idPlatnosci = sw.idPlatnosci;
            wds.idPracownika = sw.idPracownika;
            wds.txtTytul.Text = sw.opis;
            // obsluga WORZu
            wds.chbOdliczenie.IsChecked = (sw.wysokosc < 0);
            // A negative amount is shown as a positive value with the deduction box ticked. For
            // example, -150 gives a ticked checkbox and "150".
            wds.txtWysokosc.Text = Math.Abs(sw.wysokosc).ToString();
            wds.chbPodatek.IsChecked = sw.podatek;
            wds.chbSkladkiChorobowe.IsChecked = sw.uChorobowePr;
            wds.chbSkladkiEmerytalne.IsChecked = sw.uEmerytalnePr;
            wds.chbSkladkiRentowe.IsChecked = sw.uRentowePr;
            wds.chbSkladkiZdrowotne.IsChecked = sw.uZdrowotnePr;
            wds.chbSkladkiWypadkowe.IsChecked = sw.uWypadkowePl;
            wds.chbSkalowaneChorobowym.IsChecked = sw.czyPomniejszaneOChorobowe;
            wds.chbSkalowaneNieobecnosciami.IsChecked = sw.czyPomniejszaneONieobecnosci;
            wds.chbSkalowaneUrlopem.IsChecked = sw.czyPomniejszaneOUrlop;
            // The enum values are cast straight to combo positions, so the order of the combo
            // items must match the numeric values of the enums.
            wds.cmbWliczaneDoNadgodzin.SelectedIndex = (int)sw.wliczaneDoNadgodzin;
            wds.cmbWliczaneDoUrlopu.SelectedIndex = (int)sw.wliczaneDoUrlopu;
            wds.chbWyliczaneZGodzin.IsChecked = sw.wyliczaneZGodzin;
            wds.chbSkladkiPokrywaZUS.IsChecked = sw.skladkiPokrywaZUS;
            wds.chbZasilek.IsChecked = sw.zasilek;
            wds.chbOdNetto.IsChecked = sw.odNetto;            
            wds.cmbPonadMinimalnaUmowa.SelectedIndex = sw.czyPonadMinimalneUmowa;
            wds.chbWyrownanieMilog.IsChecked = sw.czyWyrownanieMilog;

            // The index found for the benefit code is shifted by one, so the combo item at
            // position 0 is never matched to the first code in the list.
            wds.cmbOdpowiadajacyKod.SelectedIndex = zusAssistant.IndeksKoduSwiadczenia(sw.idKodSwiadczenia.ToString()) + 1;
            wds.ShowDialog();
            // Only a saved dialog triggers the reload, list refresh and full recalculation with
            // flag 1. Cancelling leaves the list and totals as they were.
            if (wds.save)
            {
                //reload and update
                GetSwiadczeniaPlatnosci();
                // The list box is refilled after the data reload and before the recalculation.
                // That way the selection indexes and the pay computation both see the updated
                // list.
                SwiadczeniaDodatkoweLbx();                
                UpdatePanelPoZmianiePodsumowania(1);
            }
        }

        /// <summary>
        /// Copies a summary into the panel. Most fields are minute counts formatted by Minuty2Time.
        /// The three sick-leave fields are plain numbers, each summing its own part and its ZUS
        /// part.
        /// </summary>
        void UpdatePanelPodsumowania(Podsumowanie podsumowanie)
        {
            txtNorma.Text = Pomocnicze.Minuty2Time(podsumowanie.norma);
            txtPracaNocna.Text = Pomocnicze.Minuty2Time(podsumowanie.nocne);
            txtPracaRealna.Text = Pomocnicze.Minuty2Time(podsumowanie.pracaRealna);
            txtPracaWNormie.Text = Pomocnicze.Minuty2Time(podsumowanie.pracaWNormie);
            // Shows the counted NiS hours first, then the total of all NiS hours in parentheses.
            txtPracaNiS.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinyNiS) + "("+ Pomocnicze.Minuty2Time(podsumowanie.godzinyNiSWszystkie)+")";
            txtDodatekDyzurowy.Text = Pomocnicze.Minuty2Time(podsumowanie.dodatekDyzurowy);
            txtPracaWTrudnychWarunkach.Text = Pomocnicze.Minuty2Time(podsumowanie.pracaWTrudnychWarunkach);
            txtNadgodziny100.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100);
            txtNadgodziny50.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50);
            txtDyzur100.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur100);
            txtDyzur50.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur50);
            txtRekompensataN100.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataNadgodziny100);
            txtRekompensataN50.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataNadgodziny50);
            txtRekompensataD100.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataDyzur100);
            txtRekompensataD50.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataDyzur50);
            txtNadgodzinySredniokresowe.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe);
            txtChorobowe100.Text = (podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS).ToString();
            txtChorobowe80.Text = (podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS).ToString();
            txtChorobowe70.Text = (podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS).ToString();
            txtUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopWypoczynkowy);
            txtUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopOkolicznosciowy);
            txtUrlopBezplatny.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopBezplatny);
            txtNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscNieusprawiedliwiona);
            txtNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscUsprawiedliwiona);
            txtNormaSkorygowana.Text = Pomocnicze.Minuty2Time(podsumowanie.normaSkorygowana);
            txtPrzestoj.Text = Pomocnicze.Minuty2Time(podsumowanie.Przestoj);
            // The four "to settle" labels show overtime or on-call time minus the compensation
            // already given. For example, 600 minutes of overtime and 120 minutes of compensation
            // are formatted from 480 minutes.
            lblENiDoRolzN100.Content = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100);
            lblENiDoRolzN50.Content = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50);
            lblENiDoRolzD100.Content = Pomocnicze.Minuty2Time(podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100);
            lblENiDoRolzD50.Content = Pomocnicze.Minuty2Time(podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50);
        }

        /// <returns>Wynik logiczny typu true/false</returns>     
        private bool PokazButtonCalyOkres()
        {
            // Always returns true, whatever the state of the window.
            bool wynik = true;
            return wynik;
        }

        /// <summary>
        /// Opens the comparison dialog with the stored range for the active driver. After it
        /// closes, the range chosen in the dialog is written back, so the next opening starts from
        /// it.
        /// </summary>
        void btnECalyOkres_Click(object sender, RoutedEventArgs e)
        {
            new Podsumowanie();
            DateTime start = zakresPorownaniaStart;
            DateTime stop = zakresPorownaniaStop;
            WindowPorownanieDoTS porownaj = new WindowPorownanieDoTS(start, stop, Baza, ci, modulPlacowy.kierowcaAktywny.ID);
            porownaj.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            porownaj.ShowDialog();            
            zakresPorownaniaStart = porownaj.start;
            zakresPorownaniaStop = porownaj.stop;                        
        }

        /// <summary>
        /// Metoda wyznacza koniec okresu wypłaty aktywnego kierowcy 
        /// oraz aktualizuje panele w aplikacji.
        /// </summary>
        /// <param name="przelicz">1 - przeliczenie podsumowania i ryczałtu (domyślnie).</param>        
        void UpdateEwidencjaPoZmianieKierowcy(int przelicz = 1)
        {

            // lblStart is parsed with the culture ci, so it must hold a date in that format. The
            // end of the pay period is derived from it and the driver's settings. Then the summary
            // and flat-rate panels are recalculated with the same flag, followed by
            // ObliczPodstawy(false).
            DateTime koniecOkresu = Pomocnicze.ObliczKoniecOkresuWyplaty(DateTime.Parse(lblStart.Content.ToString(), ci), modulPlacowy.kierowcaAktywny);
            lblStop.Content = koniecOkresu.ToShortDateString();
            UpdatePanelPoZmianiePodsumowania(przelicz);
            UpdatePanelRyczaltu(przelicz);
            ObliczPodstawy(false);
        }

        void PanelChanged()
        {
            // While firstLoad is set, panel changes do not trigger a summary update.
            if (!firstLoad)
            {
                UpdatePodsumowaniePoZmianiePaneluPlac();
            }
        }

        /// <summary>
        /// Refreshes the pay and summary view after a change. With no drivers loaded, it only
        /// resets every field to zero text.
        /// </summary>
        public void UpdatePanelPoZmianiePodsumowania(int rozlicz)
        {
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                // The inner if has no braces of its own, so only the recalculation depends on the
                // contract type and the flag. UpdatePanelPodsumowania and everything after it run
                // for any contract type.
                if (modulPlacowy.pensjaSzczegoly.typUmowy != 1)
                    if (rozlicz == 1)
                    {
                        // The benefit list is prepared before the summary is generated and the pay
                        // computed, so both use the current benefits.
                        modulPlacowy.PrzygotujListePlatnosciDodatkowych(listaDodatkowychSwiadczenBiezaca);
                        modulPlacowy.aktywne = modulPlacowy.aktywne.GenerujPodsumowanie(modulPlacowy);
                        modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
                        // The benefits as modified by the pay computation are copied back into the
                        // pay details, replacing the earlier list.
                        modulPlacowy.pensjaSzczegoly.listaDodatkowychSwiadczen = Pomocnicze.KopiujListeSwiadczenDodatkowych(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane);
                        lblPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                        lblPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                        // When the payslip is flagged sztuczna, both amounts get the " (podw.)"
                        // suffix.
                        if (modulPlacowy.pasek.sztuczna)
                        {
                            lblPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto) + " (podw.)";
                            lblPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto) + " (podw.)";
                        }
                    }
                UpdatePanelPodsumowania(modulPlacowy.aktywne);
                // The compensation info labels are hidden when the payout interval equals the
                // settlement period in both unit and count.
                if ((modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka) && (modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc == modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc))
                {
                    lblENiDinfoD100.Visibility = Visibility.Collapsed;
                    lblENiDinfoN100.Visibility = Visibility.Collapsed;
                    lblENiDinfoN50.Visibility = Visibility.Collapsed;
                    lblENiDoinfoD50.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // lblStart is parsed here with the thread's current culture rather than ci.
                    // When t is not positive, the labels keep whatever visibility they already
                    // had.
                    int t = Pomocnicze.KtoryElementOkresu(DateTime.Parse(lblStart.Content.ToString()), modulPlacowy.kierowcaAktywny);
                    if (t > 0)
                    {
                        lblENiDinfoD100.Visibility = Visibility.Visible;
                        lblENiDinfoN100.Visibility = Visibility.Visible;
                        lblENiDinfoN50.Visibility = Visibility.Visible;
                        lblENiDoinfoD50.Visibility = Visibility.Visible;
                    }
                }
                LbxPlatnosciDodatkoweEwidencjaWypelnij();

                lblOkresRozliczeniowy.Content = Pomocnicze.OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
                // The flat-rate panel is updated with the same flag, and the payments view is
                // moved to last, after all the labels are filled.
                UpdatePanelRyczaltu(rozlicz);
                MoveToPayments();
            }
            else
            {//zerujemy wszystko

                // Only the text of the fields is reset in this branch. The visibility of the info
                // labels is left unchanged.
                lblPlaca.Content = "0,00";
                lblPlacaNetto.Content = "0,00";
                txtNorma.Text = "00:00";
                txtPracaNocna.Text = "00:00";
                txtPracaRealna.Text = "00:00";
                txtPracaNiS.Text = "00:00";
                txtDodatekDyzurowy.Text = "00:00";
                txtPracaWTrudnychWarunkach.Text = "00:00";
                txtNadgodziny100.Text = "00:00";
                txtNadgodziny50.Text = "00:00";
                txtDyzur100.Text = "00:00";
                txtDyzur50.Text = "00:00";
                txtRekompensataN100.Text = "00:00";
                txtRekompensataN50.Text = "00:00";
                txtRekompensataD100.Text = "00:00";
                txtRekompensataD50.Text = "00:00";
                txtNadgodzinySredniokresowe.Text = "00:00";
                txtChorobowe100.Text = "0";
                txtChorobowe80.Text = "0";
                txtChorobowe70.Text = "0";
                txtUrlopWypoczynkowy.Text = "00:00";
                txtUrlopOkolicznosciowy.Text = "00:00";
                txtUrlopBezplatny.Text = "00:00";
                txtNieobecnoscNieusprawiedliwiona.Text = "00:00";
                txtNieobecnoscUsprawiedliwiona.Text = "00:00";
                txtNormaSkorygowana.Text = "00:00";
                txtPrzestoj.Text = "00:00";
                lblENiDoRolzN100.Content = "00:00";
                lblENiDoRolzN50.Content = "00:00";
                lblENiDoRolzD100.Content = "00:00";
                lblENiDoRolzD50.Content = "00:00";
            }
        }

        /// <summary>
        /// Sets the displayed range so that it ends at the driver's latest stored day, then runs
        /// the import for that range.
        /// </summary>
        private void UstawZakresNaKoniecDanych(Kierowca k)
        {
            DateTime ostatniaData = Comms.CheckNajpozniejszyDzien(k.ID, Baza);
            // DateTime.MinValue means the driver has no stored days. The fallback then computes
            // the last day of the previous month. For example, on day 20 it goes back one month to
            // day 20, subtracts 19 days to reach day 1, adds one month and subtracts a day.
            if (ostatniaData == DateTime.MinValue)
            {
                //weź ostatni miesiąc i ostatni dzień miesiąca
                DateTime dataTeraz = DateTime.Now;
                DateTime tematDateStop = dataTeraz.AddMonths(-1);
                DateTime dataTerazTemp1 = DateTime.Now;
                DateTime dataTemp = dataTerazTemp1.AddMonths(-1);
                DateTime dataTemp2 = tematDateStop.AddDays(-(dataTemp.Day - 1));
                DateTime dataTemp3 = dataTemp2.AddMonths(1);
                ostatniaData = dataTemp3.AddDays(-1);
            }
            // The start is derived backwards from the end date using the driver's pay-period
            // rules. Both labels use the short date format of the current culture.
            lblStart.Content = Pomocnicze.ObliczPoczatekOkresuWyplaty(ostatniaData, k).ToShortDateString();
            lblStop.Content = ostatniaData.ToShortDateString();
            // The import handler is called directly with null sender and arguments, after both
            // labels are set.
            OnDBaseImport(null, null);
        }
    }
}
