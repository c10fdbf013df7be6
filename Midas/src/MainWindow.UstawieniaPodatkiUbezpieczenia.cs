/*
 * Moves values between the settings and tax screens of the main window and the application
 * settings, the payroll module and the database. The parameter save handler copies every settings
 * control into Properties.Settings.Default, saves it, rewrites the settings stored in Baza and
 * then refreshes the dependent views. The contribution panel has two readers of the same text
 * boxes: one writes into the live modulPlacowy.podatki and rebuilds the payslip data, and the
 * other builds a separate Podatki. Selecting a row in dgUbezpieczenia copies its rates into
 * Properties.Settings.Default, and UpdatePanelUbezpieczenia then fills the text boxes from there,
 * so the settings object sits between the grid and the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Data;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    /// <summary> 
	/// Interaction logic for MainWindow.xaml 
	/// </summary>

	public partial class MainWindow : RibbonWindow
	{
        #region EVTHandler

        /// <summary>
        /// Collects every control of the settings tab into Properties.Settings.Default, then runs
        /// ZapiszUstawieniaGrup, Save, SetDodatki, the database rewrite and the view refreshes.
        /// Those calls come after all the assignments, so any of them that reads the settings sees
        /// the new values. A new setting must be assigned above them, or it misses the disk save
        /// and the database write.
        /// </summary>
        private void btnZatwierdzParametryClick(object sender, RoutedEventArgs e)
        {
            // Ustawiamy ParametrymZapamietaj ktore mozna bedzie zmieniac z ustawien
            // Zapisujemy
            Properties.Settings.Default.DNocny = Pomocnicze.ObjectToDouble(txtUDodatekNocny.Text);
            // Numeric text boxes go through Pomocnicze.ObjectToDouble or ObjectToInt, so the
            // setting gets whatever number that helper makes of the typed text.
            Properties.Settings.Default.KosztUzyskania = Pomocnicze.ObjectToDouble(txtUKosztaUzyskania.Text);
            Properties.Settings.Default.ZwiekszenieKosztuUzyskania = Pomocnicze.ObjectToDouble(txtUBonusKosztaUzyskania.Text);
            Properties.Settings.Default.UlgaPodatkowa = Pomocnicze.ObjectToDouble(txtUUlgaPodatkowa.Text);
            Properties.Settings.Default.PlacaMinimalna = Pomocnicze.ObjectToDouble(txtUPensjaMinimalna.Text);
            // The same setting is set again further down from the same text box. The later
            // assignment is the one kept, so change both if the source changes.
            Properties.Settings.Default.RocznyLimitNadgodzin = Pomocnicze.ObjectToInt(txtULimitNadgodzin.Text);
            // Checkbox options are stored as ints from Pomocnicze.CheckBoxToInt, not as bools, and
            // code that reads these settings compares them as numbers.
            Properties.Settings.Default.PodwyzszajDoMin = Pomocnicze.CheckBoxToInt(chbPodnosimyDoMinimalnej);
            Properties.Settings.Default.ZUSDopuszczajBzNIP = Pomocnicze.CheckBoxToInt(chbUZZUSNIPREGON);
            Properties.Settings.Default.Wyrownuj = Pomocnicze.CheckBoxToInt(chbZaokragleniaPelne);
            // Combo boxes store their raw SelectedIndex, so the stored number depends on the order
            // of items in the XAML. Reordering items changes the meaning of saved values, and WPF
            // gives -1 when nothing is selected.
            Properties.Settings.Default.Dodatek200Procent = cmbUPNiS200Procent.SelectedIndex;
            Properties.Settings.Default.RozliczeniePonadwymiarowych = cmbUPPonadwymiarowe.SelectedIndex;
            Properties.Settings.Default.FPZaliczaneOd = cmbUFPZaliczanyOd.SelectedIndex;
            Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca = cmbUNieobecnoscUsprawiedliwionaJako.SelectedIndex;
            Properties.Settings.Default.DefaultUstawienieZakresu = cmbUDefaultUstawienieZakresu.SelectedIndex;
            Properties.Settings.Default.DefaultDataZatwierdzenia = cmbUDefaultDataZatwierdzenia.SelectedIndex;
            Properties.Settings.Default.OknoPoZapisaniuPensji = cmbUOknoPoZapisaniuPensji.SelectedIndex;
            Properties.Settings.Default.SkalowanieBrakuDanych = cmbUPSkalowanie.SelectedIndex;
            Properties.Settings.Default.SkalowanieChorobowym = cmbUPSkalowanieChorobowego.SelectedIndex;
            Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych = cmbUPPodstawyUrlopowe.SelectedIndex;
            Properties.Settings.Default.STWliczaneDoMin = cmbUPSTDoliczaneDoPodstawy.SelectedIndex;

            // Składki pracoDAWCy
            Properties.Settings.Default.SkladkiPracodawcyZdrowotne = Pomocnicze.ObjectToDouble(txtUPodstawaChorobowaNormal.Text);
            Properties.Settings.Default.SkladkiPracodawcyZUS = Pomocnicze.ObjectToDouble(txtUPodstawaZUSNormal.Text);
            Properties.Settings.Default.SkladkiPracodawcyZUSPref = Pomocnicze.ObjectToDouble(txtUPodstawaZUSPreferencyjna.Text);
            Properties.Settings.Default.SkladkiPracodawcyWypadkowa = Pomocnicze.ObjectToDouble(txtUSkladkiWypadkowe.Text);


            // dlugie okresy na kwotach
            Properties.Settings.Default.PakietoweDlugieOkresy = Pomocnicze.CheckBoxToInt(chbUDlugieOkresyNaKwotach);


            // Dodatki

            Properties.Settings.Default.Dodatek1 = txtUPDodatek1.Text;
            Properties.Settings.Default.Dodatek2 = txtUPDodatek2.Text;
            // Each allowance has its own sickness flag, stored as an int next to its name.
            Properties.Settings.Default.Dodatek1Chorobowe = Pomocnicze.CheckBoxToInt(chbUPDodatek1);
            Properties.Settings.Default.Dodatek2Chorobowe = Pomocnicze.CheckBoxToInt(chbUPDodatek2);

            // test
            Properties.Settings.Default.Test = Pomocnicze.CheckBoxToInt(chbUTest);

            // nocne miesieczne

            Properties.Settings.Default.NocneMiesieczne = Pomocnicze.CheckBoxToInt(chbUNocneMiesiecznie);

            // PIT umowy zlecenie - zus placi pit
            Properties.Settings.Default.ZusPlaciPIT = Pomocnicze.CheckBoxToInt(chbUPitZUS);


            // koszty uzyskania na chorobowym
            Properties.Settings.Default.KosztyUzyskaniaChorobowe = Pomocnicze.CheckBoxToInt(chbUKosztyUzyskaniaChorobowe);

            // kontynuuj zasilek odpytuj o przerwe pod ten parametr
            Properties.Settings.Default.KontynuowanyZasilek = Pomocnicze.CheckBoxToInt(chbUKontynuacjaZasilku);

            // czy wyplacac zalegle zasilki poprzez system
            Properties.Settings.Default.WyplacanieZasilkow = Pomocnicze.CheckBoxToInt(chbUWyplacanieZasilkow);

            //Podnoszenie do minimalnej FULL
            Properties.Settings.Default.PodnoszenieDoMinimalnejFULL = Pomocnicze.CheckBoxToInt(chbPodnosimyDoMinimalnejFull);

            // Kursy euro
            Properties.Settings.Default.KursEuro = Pomocnicze.ObjectToDouble(txtUEuroKurs.Text);
            Properties.Settings.Default.StawkaNiemiecka = Pomocnicze.ObjectToDouble(txtUPracaNiemcyStawka.Text);



            // Certyfikaty
            Properties.Settings.Default.HasloCert = CertyfikatyPswdBox.Password;
            Properties.Settings.Default.SciezkaCert = txtSciezkaCert.Text;

            // The DE diet and lodging combos store their raw index, unlike the NO, FR and AT
            // combos below, which are remapped to other codes.
            Properties.Settings.Default.UstUEDEdiety = cmbUUEDEdiety.SelectedIndex;
            Properties.Settings.Default.UstUEDEpodatek = Pomocnicze.CheckBoxToInt(chbUUEDEpodatek);
            Properties.Settings.Default.UstUEDEskladki = Pomocnicze.CheckBoxToInt(chbUUEDEskladki);
            Properties.Settings.Default.UstUEDEurlopy = cmbUUEDEurlopy.SelectedIndex;

            Properties.Settings.Default.UstUEDEnoclegi = cmbUUEDEnoclegi.SelectedIndex;

            Properties.Settings.Default.PytajOStawkeEuro = Pomocnicze.CheckBoxToInt(chbPytajStawkaEuro);

            // The NO diet combo index is translated to a stored code rather than saved as is: 1
            // gives 1, 2 gives 3, and any other index, including 0 and -1, gives 0. For example,
            // picking the third item (index 2) stores 3, so code that loads this setting back must
            // reverse the mapping.
            switch (cmbUUENOdiety.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUENOdiety = 1;
                    break;
                case 2:
                    Properties.Settings.Default.UstUENOdiety = 3;
                    break;
                default:
                    Properties.Settings.Default.UstUENOdiety = 0;
                    break;
            }

            // The FR diets use the same index-to-code mapping as NO: 1 gives 1, 2 gives 3,
            // anything else gives 0.
            switch (cmbUUEFRdiety.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUEFRdiety = 1;
                    break;
                case 2:
                    Properties.Settings.Default.UstUEFRdiety = 3;
                    break;
                default:
                    Properties.Settings.Default.UstUEFRdiety = 0;
                    break;
            }

            // The AT diets follow the same mapping as well: index 1 stores 1, index 2 stores 3,
            // and any other index stores 0.
            switch (cmbUUEATdiety.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUEATDiety = 1;
                    break;
                case 2:
                    Properties.Settings.Default.UstUEATDiety = 3;
                    break;
                default:
                    Properties.Settings.Default.UstUEATDiety = 0;
                    break;
            }

            // The lodging combos use a different table from the diets: index 1 stores 3, index 2
            // stores 4, and anything else stores 0. For example, the second item (index 1) is
            // saved as 3.
            switch (cmbUUENOnoclegi.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUENOnoclegi = 3;
                    break;
                case 2:
                    Properties.Settings.Default.UstUENOnoclegi = 4;
                    break;
                default:
                    Properties.Settings.Default.UstUENOnoclegi = 0;
                    break;
            }

            // The FR lodging uses the same 1→3, 2→4, else→0 table as NO.
            switch (cmbUUEFRnoclegi.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUEFRnoclegi = 3;
                    break;
                case 2:
                    Properties.Settings.Default.UstUEFRnoclegi = 4;
                    break;
                default:
                    Properties.Settings.Default.UstUEFRnoclegi = 0;
                    break;
            }

            // The AT lodging combo has one more item than the others: index 3 stores 5, on top of
            // 1→3 and 2→4, and every other index stores 0.
            switch (cmbUUEATnoclegi.SelectedIndex)
            {
                case 1:
                    Properties.Settings.Default.UstUEATNocleg = 3;
                    break;
                case 2:
                    Properties.Settings.Default.UstUEATNocleg = 4;
                    break;
                case 3:
                    Properties.Settings.Default.UstUEATNocleg = 5;
                    break;
                default:
                    Properties.Settings.Default.UstUEATNocleg = 0;
                    break;
            }

            // Kursy euro nordycy…
            Properties.Settings.Default.KursNOK = Pomocnicze.ObjectToDouble(txtUNOKKurs.Text);

            // Each country block below follows the same pattern: an exchange rate and a rate as
            // doubles, tax and contribution flags as ints, and a leave option as a raw combo
            // index.
            Properties.Settings.Default.StawkaNorweska = Pomocnicze.ObjectToDouble(txtUPracaNorwegiaStawka.Text);
            Properties.Settings.Default.UstUENOpodatek = Pomocnicze.CheckBoxToInt(chbUUENOpodatek);
            Properties.Settings.Default.UstUENOskladki = Pomocnicze.CheckBoxToInt(chbUUENOskladki);
            Properties.Settings.Default.UstUENOurlopy = cmbUUENOurlopy.SelectedIndex;

            // kursy euro franceski

            Properties.Settings.Default.KursEuroFR = Pomocnicze.ObjectToDouble(txtUEUFRKurs.Text);

            Properties.Settings.Default.StawkaFrancuska = Pomocnicze.ObjectToDouble(txtUPracaFrancjaStawka.Text);
            Properties.Settings.Default.UstUEFRpodatek = Pomocnicze.CheckBoxToInt(chbUUEFRpodatek);
            Properties.Settings.Default.UstUEFRskladki = Pomocnicze.CheckBoxToInt(chbUUEFRskladki);
            Properties.Settings.Default.UstUEFRurlopy = cmbUUEFRurlopy.SelectedIndex;


            // kursy euro austriacki

            Properties.Settings.Default.KursEuroAT = Pomocnicze.ObjectToDouble(txtUEUATKurs.Text);
            Properties.Settings.Default.StawkaAustriacka = Pomocnicze.ObjectToDouble(txtUPracaAustriaStawka.Text);
            Properties.Settings.Default.UstUEATPodatek = Pomocnicze.CheckBoxToInt(chbUUEATPodatek);
            Properties.Settings.Default.UstUEATSkladki = Pomocnicze.CheckBoxToInt(chbUUEATSkladki);
            Properties.Settings.Default.UstUEATUrlopy = cmbUUEATUrlopy.SelectedIndex;

            // kursy euro wloski

            Properties.Settings.Default.KursEuroIT = Pomocnicze.ObjectToDouble(txtUEUITKurs.Text);
            Properties.Settings.Default.StawkaWloska = Pomocnicze.ObjectToDouble(txtUPracaWlochyStawka.Text);
            Properties.Settings.Default.UstUEITPodatek = Pomocnicze.CheckBoxToInt(chbUUEITPodatek);
            Properties.Settings.Default.UstUEITSkladki = Pomocnicze.CheckBoxToInt(chbUUEITSkladki);
            Properties.Settings.Default.UstUEITUrlopy = cmbUUEITUrlopy.SelectedIndex;


            // kursy euro holandia

            Properties.Settings.Default.KursEuroNL = Pomocnicze.ObjectToDouble(txtUEUNLKurs.Text);
            Properties.Settings.Default.StawkaHolandia = Pomocnicze.ObjectToDouble(txtUPracaHolandiaStawka.Text);
            Properties.Settings.Default.UstUENLPodatek = Pomocnicze.CheckBoxToInt(chbUUENLPodatek);
            Properties.Settings.Default.UstUENLSkladki = Pomocnicze.CheckBoxToInt(chbUUENLSkladki);
            Properties.Settings.Default.UstUENLUrlopy = cmbUUENLUrlopy.SelectedIndex;


// poczatek pracy

            Properties.Settings.Default.PoczatekPracy = Pomocnicze.ZapisCzasu(txtUPPoczatekPracy.Text);
            // i tego samego w bazie

            if (chbUCzyChorobowe.IsChecked == true && chbUCzyChorobowe.IsChecked != null)
            {
                // IsChecked is a nullable bool, so only an explicit true sets the flag. An
                // unchecked or indeterminate (null) box stores false.
                Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa = true;
            }
            else
            {
                Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa = false;
            }
            // dodatek za nadgodziny
            if (chbUSrednieNS.IsChecked == true && chbUSrednieNS.IsChecked != null)
            {
                // The stored value is inverted: a ticked box stores 0, while an unticked or
                // indeterminate box stores 1.
                Properties.Settings.Default.SrednieNS = 0;
            }
            else
            {
                Properties.Settings.Default.SrednieNS = 1;
            }


            Properties.Settings.Default.RocznyLimitNadgodzin = Pomocnicze.ObjectToInt(txtULimitNadgodzin.Text);

            // Everything from here to the bank-transfer combos uses the same CheckBoxToInt
            // pattern, one option per checkbox.
            Properties.Settings.Default.PodstawaChorobowegoNadgodziny = Pomocnicze.CheckBoxToInt(chbUPodstawaChoroboweNadgodziny);

            Properties.Settings.Default.Miesieczny3NaSumach = Pomocnicze.CheckBoxToInt(chbU3MiesieczneNaSumach);
            Properties.Settings.Default.SkladnikiUrlopoweActual = Pomocnicze.CheckBoxToInt(chbUZmSklUrlopoweActual);

            Properties.Settings.Default.ZSUWliczajD100 = Pomocnicze.CheckBoxToInt(chbUZmSklUrlopoweD100);
            Properties.Settings.Default.WyrownanieChorobowe = Pomocnicze.CheckBoxToInt(chbWyrownanieChorobowe);
            Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki = Pomocnicze.CheckBoxToInt(chbUrlopoweTylkoDodatki);
            Properties.Settings.Default.PelneMiesiaceDoPodstaw = Pomocnicze.CheckBoxToInt(chbUPelnyPierwszyMiesiacDoPodstaw);

            Properties.Settings.Default.RedukcjaZSUSRyczalt = Pomocnicze.CheckBoxToInt(chbURedukcjaZSURyczalt);
            Properties.Settings.Default.NadgodzinyDodatekMin = Pomocnicze.CheckBoxToInt(chbUNadgodzinyDodatekMin);
            Properties.Settings.Default.DlugieOkresyStawkiMiesieczne = Pomocnicze.CheckBoxToInt(chbUDlugieOkresyStawkiMiesieczne);
            Properties.Settings.Default.StawkaGodzinowaMin = Pomocnicze.CheckBoxToInt(chbUStawkaGodzinowaMin);
            Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej =
                Pomocnicze.CheckBoxToInt(chbUStawkaGodzinowaMinWspolna);
            Properties.Settings.Default.DoZSUPelneRyczalty = Pomocnicze.CheckBoxToInt(chbDoZSUPelneRyczalty);
            Properties.Settings.Default.SredniookrWPodstawieZSUW = Pomocnicze.CheckBoxToInt(chbSredniokrWPodstawieUrlopu);
            // The shared minimum-rate option depends on the hourly-minimum option. When
            // StawkaGodzinowaMin is 0, the shared option is forced to 0 and its box is unticked,
            // so the UI matches what is saved. This check must stay after both assignments above,
            // or a later assignment would undo it.
            if (Properties.Settings.Default.StawkaGodzinowaMin == 0)
            {
                Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej = 0;
                chbUStawkaGodzinowaMinWspolna.IsChecked = false;
            }
            Properties.Settings.Default.NadgodzinyPodstawaMin = Pomocnicze.CheckBoxToInt(chbUNadgodzinyPodstawaMin);

            // The combo's SelectedIndex is used as a position in listaUrzedowSkarbowych, so the
            // list order must match the combo items. The stored value is that entry's ID passed
            // through ObjectToInt, not the index itself.
            Properties.Settings.Default.DefaultUrzadSkarbowy = Pomocnicze.ObjectToInt(listaUrzedowSkarbowych[cmbUrzadSkarbowyDomyslny.SelectedIndex].ID);

            Properties.Settings.Default.OstrzezenieNrKonta = Pomocnicze.CheckBoxToInt(chbOstrzezenieKonto);

            // The transfer day and month are stored as raw combo indices.
            Properties.Settings.Default.PrzelewDzien = cmbPrzelewDzien.SelectedIndex;
            Properties.Settings.Default.PrzelewMiesiac = cmbPrzelewMiesiac.SelectedIndex;

            // Runs before Save, so the single Save below also covers whatever it puts into
            // Properties.Settings.Default.
            ZapiszUstawieniaGrup();

            // Save persists the user-scoped settings, so they survive a restart. The assignments
            // above only change the in-memory values.
            Properties.Settings.Default.Save();
            // SetDodatki runs after the allowance names and flags are assigned and saved, so it
            // works with the new values.
            SetDodatki();
            // w bazie zapisujemy:
            Comms.UsunUstawienia(Baza);
            // The settings stored in Baza are first removed by UsunUstawienia and then written
            // again by ZapiszUstawienia from the current state.
            Comms.ZapiszUstawienia(false, Baza, false);

            // With the new parameters in place, the records view is refreshed with argument 1 and
            // the income-cost table is rebuilt.
            UpdateEwidencjaPoZmianieKierowcy(1);
            ZmienTabeleKosztowUzyskania();
        }

        private void btnUPTest_Click(object sender, RoutedEventArgs e)
        {


            // The button only forwards to TestModule.
            TestModule();
        }

        private void btnUPAutomatRaportowy_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog opens the report window modally, so this handler does not return until
            // that window closes.
            WindowAutomatRaportowy automatRaportowy = new WindowAutomatRaportowy();
            automatRaportowy.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            automatRaportowy.ShowDialog();
        }

        private void btnUPPredyktor_Click(object sender, RoutedEventArgs e)
        {
            // An active driver with ID 0 is treated as no drivers entered. A message is shown and
            // the predictor is not opened.
            if (modulPlacowy.kierowcaAktywny.ID == 0)
            {
                MessageBox.Show("Brak wprowadzonych kierowców");
                return;
            }
            else
            {
                // The predictor gets modulPlacowy and opens modeless with Show, so the main window
                // stays usable while it is open.
                WindowPredyktor UstawieniaPler = new WindowPredyktor(modulPlacowy);
                UstawieniaPler.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                UstawieniaPler.Show();

            }

        }

        /// <summary>
        /// Writes the 18 contribution and tax rates from the panel straight into the live
        /// modulPlacowy.podatki, then calls PodatkiSynchronize. The payslip dataset is rebuilt from
        /// those rates, the current pay details, the active items, the active driver's ryczalt and
        /// enforceKoncowe. Nothing here calls Properties.Settings.Default.Save.
        /// </summary>
        private void btnZatwierdzUstawieniaPodatkow_Click(object sender, RoutedEventArgs e)
        {
            // Podstawy
            modulPlacowy.podatki.ChorobowePl = Pomocnicze.ObjectToDouble(txtSkPlChorobowe.Text);
            modulPlacowy.podatki.ChorobowePr = Pomocnicze.ObjectToDouble(txtSkPrChorobowe.Text);
            modulPlacowy.podatki.EmerytalnePl = Pomocnicze.ObjectToDouble(txtSkPlEmerytalne.Text);
            modulPlacowy.podatki.EmerytalnePr = Pomocnicze.ObjectToDouble(txtSkPrEmerytalne.Text);
            modulPlacowy.podatki.PodatekZalPr = Pomocnicze.ObjectToDouble(txtSkPrPodatek.Text);
            modulPlacowy.podatki.RentowePl = Pomocnicze.ObjectToDouble(txtSkPlRentowe.Text);
            modulPlacowy.podatki.RentowePr = Pomocnicze.ObjectToDouble(txtSkPrRentowe.Text);
            modulPlacowy.podatki.WypadkowePl = Pomocnicze.ObjectToDouble(txtSkPlWypadkowe.Text);
            modulPlacowy.podatki.WypadkowePr = Pomocnicze.ObjectToDouble(txtSkPrWypadkowe.Text);
            modulPlacowy.podatki.ZdrowotnePl = Pomocnicze.ObjectToDouble(txtSkPlZdrowotne.Text);
            modulPlacowy.podatki.ZdrowotnePr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotne.Text);
            modulPlacowy.podatki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotneDoOdl.Text);

            modulPlacowy.podatki.FEPPl = Pomocnicze.ObjectToDouble(txtSkPlFEP.Text);
            modulPlacowy.podatki.FEPPr = Pomocnicze.ObjectToDouble(txtSkPrFEP.Text);
            modulPlacowy.podatki.FPPl = Pomocnicze.ObjectToDouble(txtSkPlFP.Text);
            modulPlacowy.podatki.FPPr = Pomocnicze.ObjectToDouble(txtSkPrFP.Text);
            modulPlacowy.podatki.FGSPPl = Pomocnicze.ObjectToDouble(txtSkPlFGSP.Text);
            modulPlacowy.podatki.FGSPPr = Pomocnicze.ObjectToDouble(txtSkPrFGSP.Text);

            // Synchronization runs after all 18 fields are set and before the dataset is rebuilt,
            // so the rebuild uses the synchronized rates.
            modulPlacowy.podatki.PodatkiSynchronize();
            modulPlacowy.PrzygotujDataSetaPodPasek(modulPlacowy.podatki, modulPlacowy.pensjaSzczegoly, modulPlacowy.aktywne, modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt,
                                                          modulPlacowy.enforceKoncowe);
        }

        /// <summary>
        /// Builds a new Podatki(true) from the same 18 text boxes that the confirm handler reads,
        /// without PodatkiSynchronize and without touching modulPlacowy. A rate added to the panel
        /// must be added in both places to keep them in line.
        /// </summary>
        private Podatki UtworzPodatki()
        {
            Podatki podatki = new Podatki(true);
            // Podstawy
            podatki.ChorobowePl = Pomocnicze.ObjectToDouble(txtSkPlChorobowe.Text);
            podatki.ChorobowePr = Pomocnicze.ObjectToDouble(txtSkPrChorobowe.Text);
            podatki.EmerytalnePl = Pomocnicze.ObjectToDouble(txtSkPlEmerytalne.Text);
            podatki.EmerytalnePr = Pomocnicze.ObjectToDouble(txtSkPrEmerytalne.Text);
            podatki.PodatekZalPr = Pomocnicze.ObjectToDouble(txtSkPrPodatek.Text);
            podatki.RentowePl = Pomocnicze.ObjectToDouble(txtSkPlRentowe.Text);
            podatki.RentowePr = Pomocnicze.ObjectToDouble(txtSkPrRentowe.Text);
            podatki.WypadkowePl = Pomocnicze.ObjectToDouble(txtSkPlWypadkowe.Text);
            podatki.WypadkowePr = Pomocnicze.ObjectToDouble(txtSkPrWypadkowe.Text);
            podatki.ZdrowotnePl = Pomocnicze.ObjectToDouble(txtSkPlZdrowotne.Text);
            podatki.ZdrowotnePr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotne.Text);
            podatki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotneDoOdl.Text);
            podatki.FPPl = Pomocnicze.ObjectToDouble(txtSkPlFP.Text);
            podatki.FGSPPl = Pomocnicze.ObjectToDouble(txtSkPlFGSP.Text);
            podatki.FPPr = Pomocnicze.ObjectToDouble(txtSkPrFP.Text);
            podatki.FGSPPr = Pomocnicze.ObjectToDouble(txtSkPrFGSP.Text);
            podatki.FEPPl = Pomocnicze.ObjectToDouble(txtSkPlFEP.Text);
            podatki.FEPPr = Pomocnicze.ObjectToDouble(txtSkPrFEP.Text);
            return podatki;
        }

        /// <summary>
        /// Calls UsunPodatek and then hides the Modify and Delete ribbon buttons. They stay hidden
        /// until a row is selected again in dgUbezpieczenia.
        /// </summary>
        private void OnDeletePodatkiClicked(object sender, ExecutedRoutedEventArgs args)
        {

            UsunPodatek();
            rbbDeletePodatkiDBase.Visibility = Visibility.Collapsed;
            rbbModifyPodatkiDBase.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Copies the selected row's rates into Properties.Settings.Default and then shows them
        /// through UpdatePanelUbezpieczenia. Each cell is read with ToString and double.Parse in
        /// the current culture, so a DBNull cell becomes an empty string, which double.Parse
        /// rejects with a FormatException.
        /// </summary>
        private void dgUbezpieczeniaSelectionChanged(object sender, EventArgs e)
        {
            if (dgUbezpieczenia.SelectedItem != null)
            {
                DataRowView row = (DataRowView)dgUbezpieczenia.SelectedItem;
                // Some settings come from columns with different names: ZalDoPodatkuPracownik
                // reads ZalDoPodatku, and UZdrowotneDoOdliczenia reads
                // UZdrowotneDoOdliczeniaPracownik.
                Midas.Properties.Settings.Default.ZalDoPodatkuPracownik = double.Parse(row["ZalDoPodatku"].ToString());
                Midas.Properties.Settings.Default.UChorobowePlatnik = double.Parse(row["UChorobowePlatnik"].ToString());
                Midas.Properties.Settings.Default.UChorobowePracownik = double.Parse(row["UChorobowePracownik"].ToString());
                Midas.Properties.Settings.Default.UEmerytalnePlatnik = double.Parse(row["UEmerytalnePlatnik"].ToString());
                Midas.Properties.Settings.Default.UEmerytalnePracownik = double.Parse(row["UEmerytalnePracownik"].ToString());
                Midas.Properties.Settings.Default.URentowePlatnik = double.Parse(row["URentowePlatnik"].ToString());
                Midas.Properties.Settings.Default.URentowePracownik = double.Parse(row["URentowePracownik"].ToString());
                Midas.Properties.Settings.Default.UWypadkowePlatnik = double.Parse(row["UWypadkowePlatnik"].ToString());
                Midas.Properties.Settings.Default.UWypadkowePracownik = double.Parse(row["UWypadkowePracownik"].ToString());
                Midas.Properties.Settings.Default.UZdrowotnePlatnik = double.Parse(row["UZdrowotnePlatnik"].ToString());
                Midas.Properties.Settings.Default.UZdrowotnePracownik = double.Parse(row["UZdrowotnePracownik"].ToString());
                Midas.Properties.Settings.Default.UZdrowotneDoOdliczenia = double.Parse(row["UZdrowotneDoOdliczeniaPracownik"].ToString());

                // Modify and Delete are visible only while a row is selected. The else branch
                // hides them when the selection is cleared.
                rbbModifyPodatkiDBase.Visibility = Visibility.Visible;
                rbbDeletePodatkiDBase.Visibility = Visibility.Visible;
                // The panel is refreshed after the settings are set, so it shows the selected
                // row's values. The FEP, FP and FGSP boxes are not set from the row and keep their
                // current settings values.
                UpdatePanelUbezpieczenia();
            }
            else
            {
                rbbModifyPodatkiDBase.Visibility = Visibility.Collapsed;
                rbbDeletePodatkiDBase.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Fills the contribution text boxes from Properties.Settings.Default with ToString, in the
        /// current culture. The confirm handler and UtworzPodatki later read these same boxes back
        /// with ObjectToDouble.
        /// </summary>
        private void UpdatePanelUbezpieczenia()
        {
            txtSkPlChorobowe.Text = Properties.Settings.Default.UChorobowePlatnik.ToString();
            txtSkPrChorobowe.Text = Properties.Settings.Default.UChorobowePracownik.ToString();
            txtSkPlEmerytalne.Text = Properties.Settings.Default.UEmerytalnePlatnik.ToString();
            txtSkPrEmerytalne.Text = Properties.Settings.Default.UEmerytalnePracownik.ToString();
            txtSkPlRentowe.Text = Properties.Settings.Default.URentowePlatnik.ToString();
            txtSkPrRentowe.Text = Properties.Settings.Default.URentowePracownik.ToString();
            txtSkPlWypadkowe.Text = Properties.Settings.Default.UWypadkowePlatnik.ToString();
            txtSkPrWypadkowe.Text = Properties.Settings.Default.UWypadkowePracownik.ToString();
            txtSkPlZdrowotne.Text = Properties.Settings.Default.UZdrowotnePlatnik.ToString();
            txtSkPrZdrowotne.Text = Properties.Settings.Default.UZdrowotnePracownik.ToString();
            txtSkPrZdrowotneDoOdl.Text = Properties.Settings.Default.UZdrowotneDoOdliczenia.ToString();
            txtSkPrPodatek.Text = Properties.Settings.Default.ZalDoPodatkuPracownik.ToString();

            txtSkPlFEP.Text = Properties.Settings.Default.UFEPPlatnik.ToString();
            txtSkPlFGSP.Text = Properties.Settings.Default.UFunduszGSPPlatnik.ToString();
            txtSkPlFP.Text = Properties.Settings.Default.UFunduszPracyPlatnik.ToString();
            txtSkPrFEP.Text = Properties.Settings.Default.UFEPPracownik.ToString();
            txtSkPrFGSP.Text = Properties.Settings.Default.UFunduszGSPPracownik.ToString();
            txtSkPrFP.Text = Properties.Settings.Default.UFunduszPracyPracownik.ToString();

        }

        #endregion

        #region utils

        /// <summary>
        /// Returns one flag per box, in the order c1, c2, c3, followed by a fixed 0, so the list
        /// always has four elements whatever boxes are passed.
        /// </summary>
        private List<int> ListaPodstaw(CheckBox c1, CheckBox c2, CheckBox c3)
        { // ZUS  Zdrowotna  Chorobowa UbWypad 
            // FP FGSP FEP
            List<int> wynik = new List<int>();
            wynik.Add(Pomocnicze.CheckBoxToInt(c1));
            wynik.Add(Pomocnicze.CheckBoxToInt(c2));
            wynik.Add(Pomocnicze.CheckBoxToInt(c3));
            // Nie mają kontrolek na chorobowym i wypadkowym
            wynik.Add(0); // ubezp wypadkowe i chorobowe 0 ;
            return wynik;
        }

        #endregion
}
}
