#pragma warning disable CS1591

using System;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows;
using System.ServiceModel;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Controls;
using System.Linq.Expressions;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        private void UpdatePanelKierowcyPoWyborze()
        {
            // The panel is reset before filling, so fields not set below don't keep the previous
            // driver's values.
            ResetPanelPracowniczy();

            // This branch reads kierowcaAktywny without a null check. A non-empty list is taken to
            // mean an active driver is set.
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
				txtPowiat.Text = modulPlacowy.kierowcaAktywny.powiat;
				txtWojewodztwo.Text = modulPlacowy.kierowcaAktywny.wojewodztwo;
				txtPoczta.Text = modulPlacowy.kierowcaAktywny.poczta;
				txtTelefon.Text = modulPlacowy.kierowcaAktywny.telefon;
				txtNrUbezpieczenia.Text = modulPlacowy.kierowcaAktywny.nrUbezpieczenia;
				
                txtNrDomu.Text = modulPlacowy.kierowcaAktywny.nrDomu;
                txtNrLokalu.Text = modulPlacowy.kierowcaAktywny.nrLokalu;
                txtWojewodztwo.Text = modulPlacowy.kierowcaAktywny.wojewodztwo;
                txtPoczta.Text = modulPlacowy.kierowcaAktywny.poczta;

                txtPPZasadnicza.Text = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza.ToString();
                txtPDFunkcyjny.Text = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny.ToString();
                txtPDStazowy.Text = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy.ToString();
                txtPWymiar.Text = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar.ToString();
                txtPUrlopPrzyslugujacy.Text = modulPlacowy.kierowcaAktywny.danePlacowe.urlopPrzyslugujacy.ToString();
                txtPZatrudnienie.Text = modulPlacowy.kierowcaAktywny.zatrudnienie.ToString();
                cmbPPStawka.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.stawka;
                // Index 1 is chosen only when naROR is 0 and Gotowka is positive. Every other
                // combination shows index 0.
                cmbPJakPlacic.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.naROR == 0 && modulPlacowy.kierowcaAktywny.danePlacowe.Gotowka > 0 ? 1 : 0;
                cmbPWyksztalcenie.SelectedIndex = modulPlacowy.kierowcaAktywny.wyksztalcenie;
                cmbPOkresRozliczeniowyJednostka.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.IndexJednostkiRozliczenia(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka);
                cmbPSystemPracy.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.systemPracy;
                cmbPOkresRozliczeniowyIlosc.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.IndexIlosciJednostekRozliczenia(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc);
                cmbPOWyplataCoIlosc.SelectedItem = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc;
                cmbPOKosztyUzyskania.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania;

                // Only 30 shows "miesiąc". Every other stored unit, including 0, is shown as
                // "tydzień".
                lblPWyplataCoJednostka.Content = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == 30 ? "miesiąc" : "tydzień";

                chbUlgaPodatkowa.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzyslugujeUlga;

                // With no start date shown yet, today is used. This text comes from the current
                // culture's short date, while the parse below uses ci, so the two formats must
                // agree or DateTime.Parse throws.
                if (lblStart.Content == null)
				{
					lblStart.Content = DateTime.Now.ToShortDateString();
				}
                int rokUzupelniany = DateTime.Parse(lblStart.Content.ToString(), ci).Year;
				// Labels and values cover the start year Y and the year before it, Y - 1.
				lblPNUrlopZeszly.Content = "Wykorzystany urlop (rok " + (rokUzupelniany - 1) + "):";
				lblPNUrlopTen.Content = "Wykorzystany urlop (rok " + rokUzupelniany + "):";
				lblPNChorobowe.Content = "Dni chorobowe FP (do " + modulPlacowy.poczatek.ToShortDateString() + "):";

                txtPUrlop.Text = Pomocnicze.ObliczDniZRoku(rokUzupelniany, modulPlacowy.kierowcaAktywny, 1).ToString();
                txtPChorobowe.Text = Pomocnicze.IleDniChorobowychDo(modulPlacowy.kierowcaAktywny, modulPlacowy.poczatek).ToString();
                txtPUrlopZeszly.Text = Pomocnicze.ObliczDniZRoku(rokUzupelniany - 1, modulPlacowy.kierowcaAktywny, 1).ToString();

                // wskaźniki państwowe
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
                chbPCzyPrzestojProcentowo.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojWProcentach;

                chbCzyUORecznie.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyUORecznie;
			    txtUORecznie.Text = modulPlacowy.kierowcaAktywny.danePlacowe.urlopOkolRecznie.ToString();

                // The settlement type is always reset to the first entry, whatever the driver has.
                cmbPTypRozliczenia.SelectedIndex = 0;
                cmbPTypNiepelnosprawnosci.SelectedIndex = modulPlacowy.kierowcaAktywny.niepelnosprawnosc;

                cmbPUUrzedySkarbowe.SelectedIndex = UrzadSkarbowyByID(modulPlacowy.kierowcaAktywny.IDUS);

                clndrPNNieobecnosci.listOfAbsences = modulPlacowy.kierowcaAktywny.listaNieobecnosci;
                clndrPNNieobecnosci.List2Appointments();
                // Switching to Decade and back to Month makes the calendar rebuild its month view,
                // so the appointments just loaded from the absence list get drawn. Setting Month
                // alone, when it is already Month, changes nothing and raises no update.
                clndrPNNieobecnosci.DisplayMode = CalendarMode.Decade;
                clndrPNNieobecnosci.DisplayMode = CalendarMode.Month;

                // This overrides the SelectedItem set earlier. The stored count is 1-based, so 2
                // selects index 1. A stored 0 falls back to the settlement-period count index.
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

                // DateTime.MinValue stands for no dismissal date. In that case the box is
                // unchecked and the picker hidden.
                if (modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia != DateTime.MinValue)
                {
                    dtpPUDataZwolnienia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia;
                    chbPUDataZwolnienia.IsChecked = true;
                }
                else
                {
                    chbPUDataZwolnienia.IsChecked = false;
                    dtpPUDataZwolnienia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia;
                    dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Collapsed;
                }

                txtPUMiejsceWykonywania.Text = modulPlacowy.kierowcaAktywny.umowa.miejsceWykonywania;
                txtStanowisko.Text = modulPlacowy.kierowcaAktywny.umowa.stanowisko;

                if (modulPlacowy.kierowcaAktywny.umowa.czasOkreslony)
                {
                    cmbPCzasUmowy.SelectedItem = "określony";
                    // czasUmowy is 1-based, so 1 selects the first period. An open-ended contract
                    // always shows index 0.
                    cmbPOkresUmowy.SelectedIndex = modulPlacowy.kierowcaAktywny.umowa.czasUmowy - 1;

                }
                else
                {
                    cmbPCzasUmowy.SelectedItem = "nieokreślony";
                    cmbPOkresUmowy.SelectedIndex = 0;
                }

                dtpPUDataZawarcia.SelectedDate = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;

                txtPRDyzury.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury);
                txtPRNadgodziny.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny);
                txtPRNiS.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis);
                txtPRSredniotygodniowe.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe);
                txtPRNocne.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne);
                txtPRTrudneWarunki.Text = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach);

                chbPRDyzury.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury;
                chbPRNadgodziny.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny;
                chbPRNiS.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS;
                chbPRSredniotygodniowe.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe;
                chbPRNocne.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne;
                chbPRTrudneWarunki.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach;

                chbPRCzyRyczaltSkalowany.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane;
                // Only typUmowy 1 ticks the no-contract box.
                chbPUBrakUmowy.IsChecked = modulPlacowy.kierowcaAktywny.typUmowy == 1 ? true : false;
                chbPUPierwszyRok.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPierwszyRok ? true : false;
                chbPFEP.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyFEP;
                chbPPodbijajDoUmowy.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPodnosimyDoUmowy;
                chbPUNieaktywny.IsChecked = modulPlacowy.kierowcaAktywny.nieaktywny;

                chbPracaNiemcy.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNiemcy;
                chbPracaNorwegia.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNorwegia;
                chbPracaFrancja.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaFrancja;
                chbPracaAustria.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaAustria;
                chbPracaWlochy.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaWlochy;
                chbPracaHolandia.IsChecked = modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaHolandia;
                txtFRDodatekStazowy.Text = Pomocnicze.ObjectToString(modulPlacowy.kierowcaAktywny.danePlacowe.dodatekStazowyFR);
                // domyslnyDzienWolny is stored 1-based and is the index plus one, matching how it
                // is saved.
                cmbPDomyslnyDzienWolny.SelectedIndex = modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny - 1;
            }

            else
            {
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
				
				// Defaults use a comma decimal separator, matching the format the pay fields are
				// read back in.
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
                chbPPrzestojJakPlaca.IsChecked = true;
                chbPCzyPrzestojProcentowo.IsChecked = false;

                cmbPTypRozliczenia.SelectedIndex = 0;
                cmbPTypNiepelnosprawnosci.SelectedIndex = 0;

                chbCzyUORecznie.IsChecked = false;
			    txtUORecznie.Text = "0,00";

                txtStanowisko.Text = "";
                txtPUMiejsceWykonywania.Text = "";
                cmbPCzasUmowy.SelectedItem = "nieokreślony";
                cmbPOkresUmowy.SelectedIndex = 0;
                cmbPUUrzedySkarbowe.SelectedIndex = -1;
                dtpPUDataRozpoczecia.SelectedDate = DateTime.Now;
                dtpPUDataZawarcia.SelectedDate = DateTime.Now;

                chbPUDataZwolnienia.IsChecked = false;
                dtpPUDataZwolnienia.Text = "Brak";
                dtpPUDataZwolnienia.SelectedDate = DateTime.MinValue;
                dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Collapsed;

                btnDodajSwiadczenie.IsEnabled = false;
                btnUsunSwiadczenie.IsEnabled = false;
                btnModyfikujSwiadczenie.IsEnabled = false;

                txtPRDyzury.Text = "";
                txtPRNadgodziny.Text = "";
                txtPRNiS.Text = "";
                txtPRSredniotygodniowe.Text = "";
                txtPRNocne.Text = "";
                txtPRTrudneWarunki.Text = "";
                //dodatki
                chbPRDyzury.IsChecked = false;
                chbPRNadgodziny.IsChecked = false;
                chbPRNiS.IsChecked = false;
                chbPRSredniotygodniowe.IsChecked = false;
                chbPRNocne.IsChecked = false;
                chbPRTrudneWarunki.IsChecked = false;

                chbPRCzyRyczaltSkalowany.IsChecked = false;
                chbPUBrakUmowy.IsChecked = false;
                chbPUPierwszyRok.IsChecked = false;
                chbPPodbijajDoUmowy.IsChecked = false;

                chbPracaNiemcy.IsChecked = false;
                chbPracaNorwegia.IsChecked = false;
                chbPracaFrancja.IsChecked = false;
                chbPracaAustria.IsChecked = false;
                chbPracaWlochy.IsChecked = false;
                chbPracaHolandia.IsChecked = false;
                txtFRDodatekStazowy.Text = "0";

                chbPUNieaktywny.IsChecked = false;

                cmbPDomyslnyDzienWolny.SelectedIndex = 5;
            }
	

            WypelnijDgSekret();

            // When the record parameters changed, the extra benefits are deleted and rebuilt
            // before the employee list below is filled.
            if (zmianaParametrowEwidencji)
            {
                Comms.UsunDodatkoweSwiadczenia(0, 1, Baza);
                UzupelnijSwiadczeniaDodatkowe();
                SwiadczeniaDodatkoweLbx();
            }
            // The list is cleared on every call, including the empty-list branch. It is refilled
            // only when an active driver exists.
            LbxSwiadczeniaPracownicze.Items.Clear();
            if (modulPlacowy.kierowcaAktywny != null)
            {
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                {
                    LbxSwiadczeniaPracownicze.Items.Add(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].opis);
                }
            }
        }
			
		private void dgPracownicy_SelectionChanged(object sender, EventArgs e)
		{
			// The index is checked against the driver list as well as -1, since the grid can hold
			// rows the list does not.
			if (dataGridPracownicy.SelectedIndex != -1 && dataGridPracownicy.SelectedIndex < modulPlacowy.listaKierowcow.Count)
			{
				DataRowView wybranyPracownik = (DataRowView)dataGridPracownicy.SelectedItem;
				// Column 0 of the row must hold the driver ID as an int. Any other type makes the
				// unboxing cast throw.
				int id = (int) wybranyPracownik[0];
				// The ribbon combo is synced by position, so it is only touched when it has at
				// least that many items.
				if (rcbWorkersWorkers.Items.Count > dataGridPracownicy.SelectedIndex)
				{
					rcbWorkersWorkers.SelectedIndex = dataGridPracownicy.SelectedIndex;
				}
                // The active driver must be set before the panel refresh, which reads everything
                // from kierowcaAktywny.
                modulPlacowy.SetKierowcaById(id);
				UpdatePanelKierowcyPoWyborze();
			}
		}

        public void UpdatePanelPlac()
        {
            // Saves the current entries as application defaults. Save() persists them beyond this
            // session.
            Midas.Properties.Settings.Default.PZasadnicza = Pomocnicze.ObjectToDouble(txtPPZasadnicza.Text);
            Midas.Properties.Settings.Default.DFunkcyjny = Pomocnicze.ObjectToDouble(txtPDFunkcyjny.Text);
            Midas.Properties.Settings.Default.DStazowy = Pomocnicze.ObjectToDouble(txtPDStazowy.Text);
            Midas.Properties.Settings.Default.Wymiar = Pomocnicze.ObjectToInt(txtPWymiar.Text);
            Midas.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Builds the pay record purely from the current control values. Each checkbox read here
        /// must be two-state, because a null IsChecked makes .Value throw.
        /// </summary>
        DanePlacoweKierowcy UtworzDanePlacoweKierowcy(int id)
        {
            DanePlacoweKierowcy danePlac = new DanePlacoweKierowcy();
            danePlac.IDKierowcy = id;
            danePlac.pZasadnicza = Pomocnicze.ObjectToDouble(txtPPZasadnicza.Text);
            danePlac.dFunkcyjny = Pomocnicze.ObjectToDouble(txtPDFunkcyjny.Text);
            danePlac.dStazowy = Pomocnicze.ObjectToDouble(txtPDStazowy.Text);
            danePlac.wymiar = Pomocnicze.ObjectToInt(txtPWymiar.Text);
            // Bonus is always saved as 0 from this screen.
            danePlac.premia = Pomocnicze.ObjectToDouble(0);
            danePlac.okresRozliczeniowyIlosc = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyIlosc(cmbPOkresRozliczeniowyIlosc.SelectedIndex));
            danePlac.okresRozliczeniowyJednostka = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyJednostka(cmbPOkresRozliczeniowyJednostka.SelectedIndex));
            // The same combo index is stored twice: as a flag that is true for any non-zero index,
            // and as the raw index.
            danePlac.czyPodwyzszoneKosztyUzyskania = cmbPOKosztyUzyskania.SelectedIndex == 0 ? false : true;
            danePlac.czyPrzyslugujeUlga = chbUlgaPodatkowa.IsChecked.Value;
            danePlac.kosztaUzyskania = cmbPOKosztyUzyskania.SelectedIndex;
            // These come from the computed text boxes filled when the driver was shown, not from
            // stored pay data.
            danePlac.ileMaDniUrlopu = Pomocnicze.ObjectToInt(txtPUrlop.Text);
            danePlac.ileMaDniChorobowych = Pomocnicze.ObjectToInt(txtPChorobowe.Text);
            danePlac.czyUzywamyDefaultow = chbPWskaznikiObliczane.IsChecked.Value;
            danePlac.podstawaChorobowe = Pomocnicze.ObjectToDouble(txtPPodstawaChorobowe.Text);
            danePlac.podstawaChoroboweHr = Pomocnicze.ObjectToDouble(txtPPodstawaChoroboweHr.Text);
            danePlac.podstawaZmienneWskaznikiUrlopowe = Pomocnicze.ObjectToDouble(txtPZmienneSkladnikiUrlopowe.Text);
            danePlac.podstawaPrzestoj = Pomocnicze.ObjectToDouble(txtPPrzestoj.Text);
            danePlac.czyPrzestojJakPrace = chbPPrzestojJakPlaca.IsChecked.Value;

            // The payout unit is taken from the settlement-period unit combo, so the two always
            // agree on save.
            danePlac.coIleWyplataJednostka = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyJednostka(cmbPOkresRozliczeniowyJednostka.SelectedIndex));
            // The saved value is the selected item itself, not its index. Loading maps a stored
            // value v to index v - 1, so the item at index n must be n + 1 for the value to
            // survive a round trip.
            danePlac.coIleWyplataIlosc = Pomocnicze.ObjectToInt(cmbPOWyplataCoIlosc.SelectedItem);

            // Stored 1-based. The default index 5 set for an empty list is saved as 6.
            danePlac.domyslnyDzienWolny = cmbPDomyslnyDzienWolny.SelectedIndex + 1;

            danePlac.stawka = cmbPPStawka.SelectedIndex;
            danePlac.systemPracy = cmbPSystemPracy.SelectedIndex;

            danePlac.urlopPrzyslugujacy = Pomocnicze.ObjectToInt(txtPUrlopPrzyslugujacy.Text);
            danePlac.czyPodnosimyDoUmowy = chbPPodbijajDoUmowy.IsChecked.Value;

            danePlac.czyPracaNiemcy = chbPracaNiemcy.IsChecked.Value;
            danePlac.czyPracaNorwegia = chbPracaNorwegia.IsChecked.Value;
            danePlac.czyPracaFrancja = chbPracaFrancja.IsChecked.Value;
            danePlac.czyPracaAustria = chbPracaAustria.IsChecked.Value;
            danePlac.czyPracaWlochy = chbPracaWlochy.IsChecked.Value;
            danePlac.czyPracaHolandia = chbPracaHolandia.IsChecked.Value;
            danePlac.dodatekStazowyFR = Pomocnicze.ObjectToInt(txtFRDodatekStazowy.Text);
            danePlac.czyFEP = chbPFEP.IsChecked.Value;

            danePlac.czyChoroboweRecznie = chbPCzyChorobowe.IsChecked.Value;
            danePlac.czyChorobweHrRecznie = chbPCzyChoroboweHr.IsChecked.Value;
            danePlac.czyPrzestojRecznie = chbPCzyPrzestoj.IsChecked.Value;
            danePlac.czyZSURecznie = chbPCzyZSU.IsChecked.Value;
            danePlac.czyPierwszyRok = chbPUPierwszyRok.IsChecked.Value;

            danePlac.czyPrzestojWProcentach = chbPCzyPrzestojProcentowo.IsChecked.Value;

            danePlac.czyUORecznie = chbCzyUORecznie.IsChecked.Value;
            danePlac.urlopOkolRecznie = Pomocnicze.ObjectToDouble(txtUORecznie.Text);

            return danePlac;
        }

        void UtworzPlace(int id)
        {
            // Existing pay rows are deleted first, so the new record replaces them and is not
            // stored next to them.
            Comms.UsunDanePlacoweKierowcy(id, Baza);
            DanePlacoweKierowcy danePlac = UtworzDanePlacoweKierowcy(id);
            Comms.ZapiszDanePlacoweKierowcy(danePlac, false, Baza);
        }

        /// <summary>
        /// Oblicza podstawy, czyNowy ustawić na true jeżeli będzie tworzony nowy kierowca, wtedy przyjdą domyślne podstawy
        /// </summary>
        private void ObliczPodstawy(bool czyNowy)
        {
			// Bases are only computed for a driver that already has a positive ID. New or missing
			// drivers get zero labels.
			if (czyNowy == false && modulPlacowy.kierowcaAktywny != null && modulPlacowy.kierowcaAktywny.ID > 0)
			{
				// tworzymy obiekt podsumowania
				Podsumowanie podsum = new Podsumowanie();
				// This summary only carries a zero norm and the current time into the calculation.
				podsum.norma = 0;
				podsum.start = DateTime.Now;

				// The two flags are overridden only while the bases are computed. They are
				// restored below, after the labels are filled, so the driver's stored settings
				// come out unchanged.
				bool czyPierwotny = modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow;
				bool czyPierwotnyCzyPrzestojJakPrace = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace;

				// ustawiamy, że nie jest to rozliczenie pierwszego roku
				modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow = true;

				// ustawiamy, że liczymy podstawy przestoju bez względu na ich wpływ
				modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace = false;

				// The results are read straight off this object while the temporary overrides are
				// in force. Build it after the overrides and before the restore, or the labels
				// reflect the driver's own settings instead.
				DaneDoPrzeliczen dataToCalculate = new DaneDoPrzeliczen(podsum, modulPlacowy.kierowcaAktywny, modulPlacowy.podstawy, modulPlacowy.listaDodatkowychPlatnosci, Midas.Properties.Settings.Default.PlacaMinimalna,
					listaPensjiMinimalnych, Baza);

				lblPPodstawaChorobowe.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.zaDzienChorobowego);
				lblPPodstawaChoroboweHr.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.dodatekStazowyZaHChorobyDoSposobuDrugiego);
				lblPZmienneWskaznikiUrlopowe.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.zmienneSkladnikiUrlopowe);
				lblPPodstawaPrzestoj.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.przestoj);

				// This restore has to follow every read of dataToCalculate.
				modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow = czyPierwotny;
				modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace = czyPierwotnyCzyPrzestojJakPrace;
			}
			else
			{
				lblPPodstawaChorobowe.Content = "0,00";
				lblPPodstawaChoroboweHr.Content = "0,00";
				lblPZmienneWskaznikiUrlopowe.Content = "0,00";
				lblPPodstawaPrzestoj.Content = "0,00";
			}
        }

		private void chbZaokragleniaPelne_Checked(object sender, RoutedEventArgs e)
		{

		} 
		
		private void btnUPOplacalnoscKwotowego_Click(object sender, RoutedEventArgs e)
		{
			double procentRoznica = 0;
			for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
			{
				// Results are summed over all drivers. An empty list shows zero.
				procentRoznica += Pomocnicze.CzyOplacalneNowymSposobem(modulPlacowy.listaKierowcow[i]);
			}

			MessageBox.Show("Do tyłu o " + Pomocnicze.PLN(procentRoznica));
		}

		private void btnUPZmienHasloPIN_Click(object sender, RoutedEventArgs e)
		{
			WindowHasloPIN wHaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.zmianaHasla);
			// Owner ties the modal dialog to this window. ShowDialog blocks until it closes.
			wHaslo.Owner = this;
			wHaslo.ShowDialog();
		}

		private void chbCzyHasloPIN_Checked(object sender, RoutedEventArgs e)
		{
			// Checked also fires while the window's initial state is being applied. During the
			// first load the dialog is skipped.
			if (firstLoad)
				return;

			WindowHasloPIN wHaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.wlaczenieHasla);
			wHaslo.Owner = this;
			wHaslo.ShowDialog();

			// The change button appears only if the dialog left the setting at 1. Closing it
			// without enabling leaves the button as it was.
			if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
				btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Visible;
		}
    }
}
