/*
 * Shows the active employee's data in the employee panel of the main window and keeps a set of
 * extra-benefit rows in the local database in step with that employee. ResetPanelPracowniczy puts
 * every field of the panel into a locked, view-only state. UpdatePanelKierowcyPoWyborze calls it
 * first and then fills the controls, either from modulPlacowy.kierowcaAktywny when the employee
 * list has entries or with fixed defaults when it is empty. After filling, and only when
 * zmianaParametrowEwidencji is set, it calls CzyscSwiadczeniaDodatkowe and then
 * UzupelnijSwiadczeniaDodatkowe. Those two replace the rows stored with IDPlatnosci '0' in
 * DodatkoweSwiadczeniaDlaPlatnosci, using the shared Baza connection. The methods also share
 * lblStart (the reference date), the culture ci and the modulPlacowy model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.ServiceModel;
using System.Windows.Controls.Primitives;

using Microsoft.Win32.SafeHandles;
using Microsoft.Windows.Controls.Ribbon;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.BZip2;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region Razem

        /// <summary>
        /// Brings the employee panel back to a neutral state. It unchecks the three ribbon mode
        /// toggles, hides the yes/no confirmation group, and makes every text box read-only while
        /// disabling every combo box, check box and action button on the basic, records, contract,
        /// benefits, fixed-amount and lump-sum tabs. It fills nothing in;
        /// UpdatePanelKierowcyPoWyborze calls it first and then supplies the values.
        /// </summary>
        private void ResetPanelPracowniczy()
        {
            // All three mode toggles are cleared together, so after a reset none of them is
            // checked.
            rbbUsun.IsChecked = false;
            rbbNowyPracownik.IsChecked = false;
            rbbZmien.IsChecked = false;
            rbgYesNo.Visibility = System.Windows.Visibility.Hidden;

            //Pracowniczy - podstawowe

            txtImiona.IsReadOnly = true;
            txtNazwisko.IsReadOnly = true;
            txtUlica.IsReadOnly = true;
            txtKod.IsReadOnly = true;
            txtMiasto.IsReadOnly = true;
            txtPesel.IsReadOnly = true;
            txtNIP.IsReadOnly = true;
            txtNumer.IsReadOnly = true;
            txtNrKonta.IsReadOnly = true;
            txtPPZasadnicza.IsReadOnly = true;
            txtPDFunkcyjny.IsReadOnly = true;
            txtPDStazowy.IsReadOnly = true;
            txtNrLokalu.IsReadOnly = true;
            txtNrDomu.IsReadOnly = true;
            txtPWymiar.IsReadOnly = true;
            txtGmina.IsReadOnly = true;
            txtTelefon.IsReadOnly = true;
            txtPZatrudnienie.IsReadOnly = true;
            txtNrUbezpieczenia.IsReadOnly = true;
            cmbPOKosztyUzyskania.IsEnabled = false;
            chbUlgaPodatkowa.IsEnabled = false;
            cmbPOkresRozliczeniowyIlosc.IsEnabled = false;
            cmbPOkresRozliczeniowyJednostka.IsEnabled = false;
            cmbPSystemPracy.IsEnabled = false;
            cmbPPStawka.IsEnabled = false;
            cmbPJakPlacic.IsEnabled = false;
            cmbPWyksztalcenie.IsEnabled = false;
            cmbPOWyplataCoIlosc.IsEnabled = false;
            cmbPTypRozliczenia.IsEnabled = false;
            cmbPTypNiepelnosprawnosci.IsEnabled = false;
            txtNrDowodu.IsReadOnly = true;
            txtDowodWystawionyPrzez.IsReadOnly = true;

            //Pracowniczy - ewidencja

            txtPChorobowe.IsReadOnly = true;
            txtPUrlop.IsReadOnly = true;
            txtPUrlopPrzyslugujacy.IsReadOnly = true;
            txtPPrzestoj.IsReadOnly = true;
            chbPCzyChorobowe.IsEnabled = false;
            chbPCzyChoroboweHr.IsEnabled = false;
            chbPCzyPrzestoj.IsEnabled = false;
            chbPCzyZSU.IsEnabled = false;
            txtPPodstawaChorobowe.IsReadOnly = true;
            txtPPodstawaChoroboweHr.IsReadOnly = true;
            txtPZmienneSkladnikiUrlopowe.IsReadOnly = true;
            chbPWskaznikiObliczane.IsEnabled = false;
            chbPPrzestojJakPlaca.IsEnabled = false;

            //Pracowniczy - umowa

            this.dtpPUDataRozpoczecia.IsEnabled = false;
            chbPUDataZwolnienia.IsEnabled = false;
            dtpPUDataZwolnienia.IsEnabled = false;
            btnPUrlopOblicz.IsEnabled = false;
            txtStanowisko.IsReadOnly = true;
            cmbPCzasUmowy.IsEnabled = false;
            cmbPUUrzedySkarbowe.IsEnabled = false;
            cmbPOkresUmowy.IsEnabled = false;
            this.dtpPUDataZawarcia.IsEnabled = false;
            // This button is hidden rather than disabled, unlike the other action buttons here.
            btnWarunkiUmowy.Visibility = System.Windows.Visibility.Hidden;

            //Pracowniczy - swiadczenia

            btnDodajSwiadczenie.IsEnabled = false;
            btnModyfikujSwiadczenie.IsEnabled = false;
            btnUsunSwiadczenie.IsEnabled = false;

            //Pracowniczy - kwota stala

            btnKSUsunPlatnoscMikro.IsEnabled = false;
            btnKSDodajPlatnoscMikro.IsEnabled = false;
            btnKSZmienPlatnoscMikro.IsEnabled = false;

            //Pracowniczy - ryczałty

            txtPRDyzury.IsReadOnly = true;
            txtPRNadgodziny.IsReadOnly = true;
            txtPRNiS.IsReadOnly = true;
            txtPRNocne.IsReadOnly = true;
            txtPRSredniotygodniowe.IsReadOnly = true;
            txtPRTrudneWarunki.IsReadOnly = true;
            chbPRNiS.IsEnabled = false;
            chbPRNocne.IsEnabled = false;
            chbPRSredniotygodniowe.IsEnabled = false;
            chbPRTrudneWarunki.IsEnabled = false;
            chbPRDyzury.IsEnabled = false;
            chbPRNadgodziny.IsEnabled = false;
            chbPRCzyRyczaltSkalowany.IsEnabled = false;
            btnPROszacujRyczaltDyzury.IsEnabled = false;
            btnPROszacujRyczaltNadgodziny.IsEnabled = false;
            btnPROszacujRyczaltNis.IsEnabled = false;
            btnPROszacujRyczaltNocne.IsEnabled = false;
            btnPROszacujRyczaltSredniotygodniowe.IsEnabled = false;
            btnPROszacujRyczaltTrudneWarunki.IsEnabled = false;
            chbPPodbijajDoUmowy.IsEnabled = false;
            chbPUBrakUmowy.IsEnabled = false;
            cmbPDomyslnyDzienWolny.IsEnabled = false;
            btnPMiasto.IsEnabled = false;
            // The absence calendar is a custom control; its setOn flag is cleared together with
            // the other controls.
            clndrPNNieobecnosci.setOn = false;

            // These two calls run after all the locking above, so their effect on the controls is
            // not overwritten by it.
            setDemoMode(isDemo);
            ObliczPodstawy(false);
        }

        /// <summary>
        /// Refreshes the panel for the current selection. It resets and locks the controls, then
        /// copies kierowcaAktywny into them when listaKierowcow is not empty, or writes defaults
        /// when it is. The grid is then refilled in either case. The stored extra-benefit rows are
        /// rebuilt when zmianaParametrowEwidencji is true, and the benefit list box is rebuilt
        /// last. The filling branch reads kierowcaAktywny without a null check, so it expects a
        /// non-empty list to come with an active employee.
        /// </summary>
        private void UpdatePanelKierowcyPoWyborze()
        {
            ResetPanelPracowniczy();
            int rok;

            // This condition tests only the list count; the employee actually shown is
            // kierowcaAktywny, not an element picked from the list.
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                btnDodajSwiadczenie.IsEnabled = false;
                btnUsunSwiadczenie.IsEnabled = false;
                btnModyfikujSwiadczenie.IsEnabled = false;

                txtImiona.Text = modulPlacowy.kierowcaAktywny.imie;
                txtNazwisko.Text = modulPlacowy.kierowcaAktywny.nazwisko;
                txtUlica.Text = modulPlacowy.kierowcaAktywny.ulica;
                txtNrDomu.Text = modulPlacowy.kierowcaAktywny.nrDomu;
                txtNrLokalu.Text = modulPlacowy.kierowcaAktywny.nrLokalu;
                txtKod.Text = modulPlacowy.kierowcaAktywny.kod;
                txtMiasto.Text = modulPlacowy.kierowcaAktywny.miasto;
                txtPesel.Text = modulPlacowy.kierowcaAktywny.pesel;
                txtNIP.Text = modulPlacowy.kierowcaAktywny.nip;
                txtNumer.Text = modulPlacowy.kierowcaAktywny.numer;
                txtNrKonta.Text = modulPlacowy.kierowcaAktywny.nrKonta;
                txtGmina.Text = modulPlacowy.kierowcaAktywny.gmina;
                txtTelefon.Text = modulPlacowy.kierowcaAktywny.telefon;
                txtNrUbezpieczenia.Text = modulPlacowy.kierowcaAktywny.nrUbezpieczenia;
                txtNrDomu.Text = modulPlacowy.kierowcaAktywny.nrDomu;
                txtNrLokalu.Text = modulPlacowy.kierowcaAktywny.nrLokalu;

                txtPPZasadnicza.Text = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza.ToString();
                txtPDFunkcyjny.Text = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny.ToString();
                txtPDStazowy.Text = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy.ToString();
                txtPWymiar.Text = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar.ToString();
                txtPUrlopPrzyslugujacy.Text = modulPlacowy.kierowcaAktywny.danePlacowe.urlopPrzyslugujacy.ToString();
                txtPZatrudnienie.Text = modulPlacowy.kierowcaAktywny.zatrudnienie.ToString();
                cmbPPStawka.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.stawka;
                // Index 1 is chosen only when naROR is 0 and Gotowka is above 0; otherwise index
                // 0. For example, naROR 0 with Gotowka 150 gives 1, naROR 0 with Gotowka 0 gives
                // 0, and any nonzero naROR gives 0 whatever Gotowka holds.
                cmbPJakPlacic.SelectedIndex = (modulPlacowy.kierowcaAktywny.danePlacowe.naROR != 0 || !(modulPlacowy.kierowcaAktywny.danePlacowe.Gotowka > 0) ? 0 : 1);
                cmbPWyksztalcenie.SelectedIndex = modulPlacowy.kierowcaAktywny.wyksztalcenie;
                cmbPOkresRozliczeniowyJednostka.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.IndexJednostkiRozliczenia(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka);
                cmbPSystemPracy.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.systemPracy;
                cmbPOkresRozliczeniowyIlosc.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.IndexIlosciJednostekRozliczenia(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc);
                // This selection by item is replaced a few lines below, where the same combo gets
                // a SelectedIndex in both branches of the coIleWyplataIlosc check.
                cmbPOWyplataCoIlosc.SelectedItem = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc;
                cmbPOKosztyUzyskania.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania;
                // Only the value 30 gives "miesiąc"; every other value of coIleWyplataJednostka,
                // zero included, shows "tydzień".
                lblPWyplataCoJednostka.Content = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == 30 ? "miesiąc" : "tydzień";
                chbUlgaPodatkowa.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzyslugujeUlga;
                // lblStart is filled with the current time when empty, so that the parse below
                // always has content to work on.
                if (lblStart.Content == null) lblStart.Content = System.DateTime.Now;

                // The label text is parsed with the culture ci, so it must be a date string that
                // ci understands. Its year drives all the leave and sick-day labels and counts
                // below.
                rok = DateTime.Parse(lblStart.Content.ToString(), ci).Year;

                // When the year is Y, the labels name Y-1 for last year's leave and Y for this
                // year's leave and sick days. They match the values computed on the next lines.
                lblPNUrlopZeszly.Content = "Wykorzystany urlop (rok " + (rok - 1) + "):";
                lblPNUrlopTen.Content = "Wykorzystany urlop (rok " + rok + "):";
                lblPNChorobowe.Content = "Dni chorobowe (rok " + rok + "):";

                // ObliczDniZRoku is called with third argument 1 for the two leave boxes and 0 for
                // the sick-day box, paired with the labels set just above.
                txtPUrlop.Text = ObliczDniZRoku(rok, modulPlacowy.kierowcaAktywny, 1).ToString();
                txtPChorobowe.Text = ObliczDniZRoku(rok, modulPlacowy.kierowcaAktywny, 0).ToString();

                txtPUrlopZeszly.Text = ObliczDniZRoku(rok - 1, modulPlacowy.kierowcaAktywny, 1).ToString();

                chbPWskaznikiObliczane.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow;
                txtPZmienneSkladnikiUrlopowe.Text = modulPlacowy.kierowcaAktywny.danePlacowe.podstawaZmienneWskaznikiUrlopowe.ToString();
                txtPPodstawaChorobowe.Text = modulPlacowy.kierowcaAktywny.danePlacowe.podstawaChorobowe.ToString();
                txtPPodstawaChoroboweHr.Text = modulPlacowy.kierowcaAktywny.danePlacowe.podstawaChoroboweHr.ToString();
                txtPPrzestoj.Text = modulPlacowy.kierowcaAktywny.danePlacowe.podstawaPrzestoj.ToString();
                chbPCzyChorobowe.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyChoroboweRecznie;
                chbPCzyChoroboweHr.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyChorobweHrRecznie;
                chbPCzyPrzestoj.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojRecznie;
                chbPCzyZSU.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyZSURecznie;
                txtNrDowodu.Text = modulPlacowy.kierowcaAktywny.nrDowodu;
                txtDowodWystawionyPrzez.Text = modulPlacowy.kierowcaAktywny.dowodWystawionyPrzez;
                chbPPrzestojJakPlaca.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace;
                cmbPTypRozliczenia.SelectedIndex = 0;
                cmbPTypNiepelnosprawnosci.SelectedIndex = modulPlacowy.kierowcaAktywny.niepelnosprawnosc;
                cmbPUUrzedySkarbowe.SelectedIndex = UrzadSkarbowyByID(modulPlacowy.kierowcaAktywny.IDUS);
                // The calendar gets the employee's absence list first and converts it with
                // List2Appointments before the display mode changes, so the redrawn month uses the
                // new entries.
                clndrPNNieobecnosci.listOfAbsences = modulPlacowy.kierowcaAktywny.listaNieobecnosci;
                clndrPNNieobecnosci.List2Appointments();
                // Setting Decade and then Month makes the display mode really change to Month even
                // when it was already Month.
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Decade;
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Month;

                // A nonzero coIleWyplataIlosc is stored one-based, so 2 selects index 1. A zero
                // falls back to the index of the settlement-period quantity.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc != 0)
                {
                    cmbPOWyplataCoIlosc.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc - 1;
                }
                else
                {
                    cmbPOWyplataCoIlosc.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.IndexIlosciJednostekRozliczenia(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc);
                }

                dtpPUDataZawarcia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;
                dtpPUDataRozpoczecia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy;

                // DateTime.MinValue is the marker for "no dismissal date". With it, the check box
                // is cleared and the picker hidden; any other value is shown and the box checked.
                if (modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia != DateTime.MinValue)
                {
                    dtpPUDataZwolnienia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia;
                    chbPUDataZwolnienia.IsChecked = true;
                }
                else
                {
                    chbPUDataZwolnienia.IsChecked = false;
                    dtpPUDataZwolnienia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia;
                    dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Hidden;
                }

                this.txtStanowisko.Text = modulPlacowy.kierowcaAktywny.umowa.stanowisko;
                // For a fixed-term contract, czasUmowy is one-based, so 3 selects index 2. An
                // indefinite contract always shows index 0.
                if (modulPlacowy.kierowcaAktywny.umowa.czasOkreslony)
                {
                    cmbPCzasUmowy.SelectedItem = "określony";
                    cmbPOkresUmowy.SelectedIndex = modulPlacowy.kierowcaAktywny.umowa.czasUmowy - 1;
                }
                else
                {
                    cmbPCzasUmowy.SelectedItem = "nieokreślony";
                    cmbPOkresUmowy.SelectedIndex = 0;
                }
                this.dtpPUDataZawarcia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;

                // The lump-sum amounts are turned into text with LDouble before they reach the
                // text boxes, and each one's check box comes from the matching czy flag.
                txtPRDyzury.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury.LDouble();
                txtPRNadgodziny.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny.LDouble();
                txtPRNiS.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis.LDouble();
                txtPRSredniotygodniowe.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe.LDouble();
                txtPRNocne.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne.LDouble();
                txtPRTrudneWarunki.Text = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach.LDouble();
                chbPRDyzury.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury;
                chbPRNadgodziny.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny;
                chbPRNiS.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS;
                chbPRSredniotygodniowe.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe;
                chbPRNocne.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne;
                chbPRTrudneWarunki.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach;
                chbPRCzyRyczaltSkalowany.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane;
                // The no-contract box is checked only when typUmowy equals 1.
                this.chbPUBrakUmowy.IsChecked = modulPlacowy.kierowcaAktywny.typUmowy == 1 ? true : false;
                this.chbPFEP.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyFEP;
                this.chbPPodbijajDoUmowy.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPodnosimyDoUmowy;
                // domyslnyDzienWolny is stored one-based, so a stored 1 selects the first entry of
                // the combo.
                this.cmbPDomyslnyDzienWolny.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny - 1;
            }
            else
            {
                /* Kierowca */
                txtImiona.Text = "";
                txtNazwisko.Text = "";
                txtUlica.Text = "";
                txtKod.Text = "";
                txtMiasto.Text = "";
                txtPesel.Text = "";
                txtNIP.Text = "";
                txtNumer.Text = "";
                txtNrKonta.Text = "";
                txtDowodWystawionyPrzez.Text = "";
                txtNrDowodu.Text = "";
                txtNrLokalu.Text = "";
                txtNrDomu.Text = "";
                // Amount defaults use a comma decimal separator ("0,00"), while working time and
                // entitled leave get the fixed defaults "8" and "20".
                txtPPZasadnicza.Text = "0,00";
                txtPDFunkcyjny.Text = "0,00";
                txtPDStazowy.Text = "0,00";
                txtPWymiar.Text = "8";
                txtPZatrudnienie.Text = "0";
                cmbPPStawka.SelectedIndex = 0;
                cmbPJakPlacic.SelectedIndex = 0;
                cmbPWyksztalcenie.SelectedIndex = 0;
                txtPUrlopPrzyslugujacy.Text = "20";
                cmbPOkresRozliczeniowyJednostka.SelectedIndex = 0;
                cmbPSystemPracy.SelectedIndex = 0;
                cmbPOkresRozliczeniowyIlosc.SelectedIndex = 0;
                chbUlgaPodatkowa.IsChecked = false;

                //Pracowniczy - ewidencja
                txtPUrlop.Text = "";
                txtPChorobowe.Text = "";
                chbPWskaznikiObliczane.IsChecked = false;
                txtPZmienneSkladnikiUrlopowe.Text = "";
                txtPPodstawaChorobowe.Text = "0,00";
                txtPPodstawaChoroboweHr.Text = "0,00";
                txtPPrzestoj.Text = "0,00";
                chbPCzyZSU.IsChecked = false;
                chbPCzyPrzestoj.IsChecked = false;
                chbPCzyChoroboweHr.IsChecked = false;
                chbPCzyChorobowe.IsChecked = false;
                // Unlike the other records flags, which default to unchecked, the idle-time-as-pay
                // box defaults to checked.
                chbPPrzestojJakPlaca.IsChecked = true;
                cmbPTypRozliczenia.SelectedIndex = 0;
                cmbPTypNiepelnosprawnosci.SelectedIndex = 0;

                //Pracowniczy - umowa
                this.txtStanowisko.Text = "";
                this.cmbPCzasUmowy.SelectedItem = "nieokreślony";
                this.cmbPOkresUmowy.SelectedIndex = 0;
                // -1 leaves no tax office selected.
                this.cmbPUUrzedySkarbowe.SelectedIndex = -1;
                this.dtpPUDataRozpoczecia.SelectedDate = System.DateTime.Now;
                this.dtpPUDataZawarcia.SelectedDate = System.DateTime.Now;
                this.chbPUDataZwolnienia.IsChecked = false;
                // A missing dismissal date is represented the same way as in the filled branch:
                // SelectedDate set to DateTime.MinValue, with the picker hidden.
                this.dtpPUDataZwolnienia.Text = "Brak";
                this.dtpPUDataZwolnienia.SelectedDate = DateTime.MinValue;
                this.dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Hidden;

                //Pracowniczy - swiadczenia
                btnDodajSwiadczenie.IsEnabled = false;
                btnUsunSwiadczenie.IsEnabled = false;
                btnModyfikujSwiadczenie.IsEnabled = false;

                //Pracowniczy - ryczałty

                txtPRDyzury.Text = "";
                txtPRNadgodziny.Text = "";
                txtPRNiS.Text = "";
                txtPRSredniotygodniowe.Text = "";
                txtPRNocne.Text = "";
                txtPRTrudneWarunki.Text = "";
                chbPRDyzury.IsChecked = false;
                chbPRNadgodziny.IsChecked = false;
                chbPRNiS.IsChecked = false;
                chbPRSredniotygodniowe.IsChecked = false;
                chbPRNocne.IsChecked = false;
                chbPRTrudneWarunki.IsChecked = false;
                chbPRCzyRyczaltSkalowany.IsChecked = false;

                this.chbPUBrakUmowy.IsChecked = false;
                this.chbPPodbijajDoUmowy.IsChecked = false;
                // For an empty list, the default day-off combo starts at index 5.
                this.cmbPDomyslnyDzienWolny.SelectedIndex = 5;
            }

            // The grid is refilled in both branches, after the panel values are set.
            WypelnijDgSekret();

            // Delete must come before insert. Otherwise the rows with IDPlatnosci '0' left from an
            // earlier employee or an earlier refresh would stay next to the new ones.
            // SwiadczeniaDodatkoweLbx runs only after the table has been rebuilt.
            if (this.zmianaParametrowEwidencji == true)
            {
                CzyscSwiadczeniaDodatkowe();

                UzupelnijSwiadczeniaDodatkowe();

                SwiadczeniaDodatkoweLbx();
            }

            // The list box is cleared whether or not an employee is active, so with no active
            // employee it ends up empty rather than showing the previous employee's benefits.
            LbxSwiadczeniaPracownicze.Items.Clear();

            // This guard is needed because the default branch above can run with kierowcaAktywny
            // unset.
            if (modulPlacowy.kierowcaAktywny != null)
            {
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                {
                    LbxSwiadczeniaPracownicze.Items.Add(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].opis);
                }
            }
        }

        /// <summary>
        /// Removes every row whose IDPlatnosci is '0', for all employees at once, because the
        /// delete has no filter on IDPracownika. That '0' is the value
        /// UzupelnijSwiadczeniaDodatkowe writes, so the two methods together replace that whole
        /// set. The method runs on the shared Baza connection and expects it to be open.
        /// </summary>
        private void CzyscSwiadczeniaDodatkowe()
        {
            SqlCeCommand Komenda = new SqlCeCommand();
            Komenda.Connection = Baza;

            Komenda.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '0'";
            Komenda.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one row to DodatkoweSwiadczeniaDlaPlatnosci for each entry in the active
        /// employee's dodatkoweSwiadczenia. Each row carries IDPlatnosci '0' and the employee's ID.
        /// With no active employee, or an empty list, nothing is inserted. A single command object
        /// is reused for every row, with only its text and parameter replaced on each pass.
        /// </summary>
        private void UzupelnijSwiadczeniaDodatkowe()
        {
            SqlCeCommand DodajSwiadczenieDodatkowe = new SqlCeCommand();
            DodajSwiadczenieDodatkowe.Connection = Baza;

            if (modulPlacowy.kierowcaAktywny != null)
            {
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                {
                    // Columns and values are matched by position: 22 of each, with booleans
                    // written as Bool2Int results and amounts as their default text. A new column
                    // needs a value at the same position in both lists. Only Opis is passed as a
                    // parameter; every other value is embedded as quoted text.
                    DodajSwiadczenieDodatkowe.CommandText = "insert into DodatkoweSwiadczeniaDlaPlatnosci(IDPlatnosci, IDPracownika, Wartosc, Opis, SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, SkladkiWypadkowePl, czyWliczaneDoNadgodzin, czyPomniejszaneOUrlop, czyPomniejszaneOChorobowe, czyPomniejszaneONieobecnosci, czyWliczaneDoUrlopu, WartoscOrginalna, wyliczaneZGodzin, skladkiPokrywaZUS, zasilek, odNetto) Values('0','" +
                                                            modulPlacowy.kierowcaAktywny.ID + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].wysokosc + "',@opis,'" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uEmerytalnePr.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uEmerytalnePl.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uRentowePr.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uRentowePl.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uZdrowotnePr.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uChorobowePr.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].podatek.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].uWypadkowePl.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].czyWliczaneDoNadgodzin.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].czyPomniejszaneOUrlop.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].czyPomniejszaneOChorobowe.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].czyPomniejszaneONieobecnosci.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].czyWliczaneDoUrlopu.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].wysokoscOrginalna + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].wyliczaneZGodzin.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].skladkiPokrywaZUS.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].zasilek.Bool2Int() + "','" +
                                                            modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].odNetto.Bool2Int() +
                                                            "');";
                    // Clearing first keeps exactly one @opis on the reused command; without it,
                    // the second pass would add a duplicate parameter name.
                    DodajSwiadczenieDodatkowe.Parameters.Clear();
                    // A null description is stored as an empty string rather than left without a
                    // value.
                    DodajSwiadczenieDodatkowe.Parameters.AddWithValue("@opis", modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].opis ?? "");

                    // Each entry is executed separately, so a failure partway through leaves the
                    // rows before it already inserted.
                    DodajSwiadczenieDodatkowe.ExecuteNonQuery();
                }
            }
        }
        #endregion Razem
    }
}
