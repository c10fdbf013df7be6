/*
 * Event handlers on the main window that restore groups of settings to fixed defaults and then
 * redraw the settings tabs from the stored values. Each reset handler writes constants into
 * Properties.Settings.Default, or into modulPlacowy.podstawy for the base-rate group, and then
 * calls PrzeladujUstawienia with the index of the currently selected settings tab. That method
 * reads the stored values back into text boxes, check boxes and combo boxes, one case per tab. Two
 * other handlers run modal dialogs, one for the PIN password and one for the tax office list, and
 * refresh the window after the dialog closes.
 */
using System;
using System.Data.SqlServerCe;
using System.Net.Mail;
using System.Windows;
using Microsoft.Xades;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;

namespace Midas
{
    public partial class MainWindow
    {
        /// <summary>
        /// Runs when the PIN password check box is cleared, and opens the dialog that switches the
        /// password off.
        /// </summary>
        private void chbCzyHasloPIN_UnChecked(object sender, RoutedEventArgs e)
        {
            // While firstLoad is true the handler returns at once, so an unchecked event raised at
            // that time opens no dialog.
            if (firstLoad)
            {
                return;
            }

            // The dialog is created in its wylaczenieHasla mode, which selects the switch-off flow
            // rather than another password action.
            WindowHasloPIN okno = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.wylaczenieHasla);
            // Making this window the owner keeps the modal dialog tied to the main window while it
            // is open.
            okno.Owner = this;
            // ShowDialog blocks until the dialog closes, so the setting read below already
            // reflects whatever the dialog did.
            okno.ShowDialog();

            // The change button is hidden only if CzyHasloPIN is now 0. If the dialog leaves the
            // value non-zero, for example when it is closed without switching the password off,
            // the button stays visible.
            if (Properties.Settings.Default.CzyHasloPIN == 0)
            {
                btnUPZmienHasloPIN.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Opens the tax office editor modally and reloads the office list only if the editor
        /// reports a change.
        /// </summary>
        private void btnUPUrzedySkarbowe_Click(object sender, RoutedEventArgs e)
        {
            // The editor receives Dane and the current listaUrzedowSkarbowych. No owner is set,
            // unlike the PIN dialog.
            WindowUrzedySkarbowe okno = new WindowUrzedySkarbowe(Dane, listaUrzedowSkarbowych);
            okno.ShowDialog();
            // The change flag is read after ShowDialog returns. When it is false the in-memory
            // list and the window are left untouched.
            if (okno.change)
            {
                // The field is reloaded from Dane first, because ListaUrzedowSkarbowych on the
                // next line rebuilds the window's list from it. Swapping the two lines would show
                // the old list.
                listaUrzedowSkarbowych = Comms.WczytajUrzedySkarbowe2(Dane);
                ListaUrzedowSkarbowych();
            }
        }

        /// <summary>
        /// Restores the general program parameters shown on settings tab 2, such as minimum pay,
        /// the yearly overtime limit, tax relief, night allowance, cost figures, allowance names
        /// and transfer day and month.
        /// </summary>
        private void btnUDomyslneParametry_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.DNocny = 0.2;
            Properties.Settings.Default.KosztUzyskania = 111.25;
            Properties.Settings.Default.ZwiekszenieKosztuUzyskania = 0.25;
            Properties.Settings.Default.UlgaPodatkowa = 46.33;
            Properties.Settings.Default.PlacaMinimalna = 2000;
            Properties.Settings.Default.RocznyLimitNadgodzin = 260;
            // The start time is stored through Pomocnicze.ZapisCzasu, which converts the text
            // "08:00" into the stored form. Tab 2 later shows that stored form through ToString.
            Properties.Settings.Default.PoczatekPracy = Pomocnicze.ZapisCzasu("08:00");
            Properties.Settings.Default.Wyrownuj = 1;
            Properties.Settings.Default.DefaultUstawienieZakresu = 0;
            Properties.Settings.Default.DefaultDataZatwierdzenia = 0;
            Properties.Settings.Default.OknoPoZapisaniuPensji = 0;
            // The two allowance names are plain text defaults. Only the second has its sick-pay
            // flag set: Dodatek2Chorobowe is 1 and Dodatek1Chorobowe is 0.
            Properties.Settings.Default.Dodatek1 = "D. funkcyjny";
            Properties.Settings.Default.Dodatek2 = "D. stażowy";
            Properties.Settings.Default.Dodatek1Chorobowe = 0;
            Properties.Settings.Default.Dodatek2Chorobowe = 1;
            Properties.Settings.Default.OstrzezenieNrKonta = 0;
            // PrzelewDzien and PrzelewMiesiac are used directly as combo box indexes on tab 2. The
            // value 8 therefore selects the ninth entry of cmbPrzelewDzien, and 1 selects the
            // second entry of cmbPrzelewMiesiac.
            Properties.Settings.Default.PrzelewDzien = 8;
            Properties.Settings.Default.PrzelewMiesiac = 1;

            // Only the tab that is currently selected is redrawn. If the button is pressed while
            // tab 0 or 1 is selected, the settings still change but no control is updated, because
            // PrzeladujUstawienia has no case for those indexes.
            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Resets the calculation bases held in modulPlacowy.podstawy. These live in that object,
        /// not in the settings file. Tab 3 redraws them through UstawPodstawy.
        /// </summary>
        private void btnUDomyslnePodstawy_Click(object sender, RoutedEventArgs e)
        {
            // All seven bases get the same value, the result of Pomocnicze.Dwojkowo(1, 4).
            modulPlacowy.podstawy.dyzur100 = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.dyzur50 = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.przestoj = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.nadgodziny100 = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.nadgodziny50 = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.sredniotygodniowe = Pomocnicze.Dwojkowo(1, 4);
            modulPlacowy.podstawy.ns = Pomocnicze.Dwojkowo(1, 4);
            // choroboweNadgodziny is the only base in this group set to a plain 0 instead of the
            // Dwojkowo value.
            modulPlacowy.podstawy.choroboweNadgodziny = 0;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the advanced calculation switches. Tab 6 shows them, mostly as check boxes
        /// through Pomocnicze.Object2Bool, and a few as combo box indexes.
        /// </summary>
        private void btnUDomyslneZaawansowane_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca = 0;
            Properties.Settings.Default.DlugieOkresyStawkiMiesieczne = 0;
            Properties.Settings.Default.StawkaGodzinowaMin = 0;
            Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej = 0;
            Properties.Settings.Default.NadgodzinyPodstawaMin = 0;
            Properties.Settings.Default.PodnoszenieDoMinimalnejFULL = 0;
            // Miesieczny3NaSumach is also reset by the sick-pay and leave handler below. Both
            // handlers write 1, so the order of the two resets does not matter for it.
            Properties.Settings.Default.Miesieczny3NaSumach = 1;
            Properties.Settings.Default.PakietoweDlugieOkresy = 0;
            // SrednieNS is shown inverted on tab 6. Resetting it to 0 leaves chbUSrednieNS
            // checked.
            Properties.Settings.Default.SrednieNS = 0;
            Properties.Settings.Default.STWliczaneDoMin = 0;
            Properties.Settings.Default.RozliczeniePonadwymiarowych = 0;
            Properties.Settings.Default.FPZaliczaneOd = 0;
            Properties.Settings.Default.PodwyzszajDoMin = 1;
            Properties.Settings.Default.NadgodzinyDodatekMin = 0;
            Properties.Settings.Default.NocneMiesieczne = 0;
            Properties.Settings.Default.Dodatek200Procent = 1;
            Properties.Settings.Default.SkalowanieChorobowym = 0;
            // SkalowanieBrakuDanych is used as the index of cmbUPSkalowanie, so 2 selects its
            // third entry. SkalowanieChorobowym 0 selects the first entry of
            // cmbUPSkalowanieChorobowego.
            Properties.Settings.Default.SkalowanieBrakuDanych = 2;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the sick-pay and holiday-pay settings shown on tab 7. SredniookrWPodstawieZSUW,
        /// which is also shown there, is not written here and keeps its current value.
        /// </summary>
        private void btnUDomyslneUrlopyChorobowe_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.PodstawaChorobowegoNadgodziny = 1;
            Properties.Settings.Default.Miesieczny3NaSumach = 1;
            Properties.Settings.Default.SkladnikiUrlopoweActual = 0;
            Properties.Settings.Default.ZSUWliczajD100 = 1;
            Properties.Settings.Default.WyrownanieChorobowe = 1;
            Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki = 0;
            Properties.Settings.Default.PelneMiesiaceDoPodstaw = 0;
            Properties.Settings.Default.KontynuowanyZasilek = 0;
            Properties.Settings.Default.KosztyUzyskaniaChorobowe = 1;
            Properties.Settings.Default.RedukcjaZSUSRyczalt = 0;
            Properties.Settings.Default.DoZSUPelneRyczalty = 0;
            // BazaDoZmiennychSkladnikowUrlopowych is used as the index of cmbUPPodstawyUrlopowe,
            // so 0 selects the first entry.
            Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych = 0;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the employer contribution bases and related flags shown on tab 4.
        /// </summary>
        private void btnUDomyslnePodstawyPracodawcy_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.SkladkiPracodawcyZdrowotne = 2592.46;
            Properties.Settings.Default.SkladkiPracodawcyZUS = 1887.6;
            Properties.Settings.Default.SkladkiPracodawcyZUSPref = 395.1;
            Properties.Settings.Default.SkladkiPracodawcyWypadkowa = 1.67;
            Properties.Settings.Default.ZUSDopuszczajBzNIP = 0;
            Properties.Settings.Default.ZusPlaciPIT = 1;
            Properties.Settings.Default.WyplacanieZasilkow = 0;
            // SkladkiPracodawcyCzyChorobowa is a bool setting, unlike the int flags around it, and
            // is assigned straight to the check box on tab 4.
            Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa = false;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the Germany settings. The rate, the euro rate and, in one branch,
        /// KwotaNiemcyDietyPomn depend on the current date, and the remaining flags are fixed.
        /// </summary>
        private void btnUDomyslneWyrownaniaUEDE_Click(object sender, RoutedEventArgs e)
        {
            DateTime a = DateTime.Now;
            // In 2015 the rate is 8.50, and the euro rate is picked by the quarter of the current
            // month: months 1 to 3, 4 to 6, 7 to 9, and 10 to 12 each get their own constant.
            if (a.Year == 2015)
            {
                Properties.Settings.Default.StawkaNiemiecka = 8.50;
                DateTime _a = DateTime.Now;
                if (_a.Month <= 3)
                {
                    Properties.Settings.Default.KursEuro = 4.20664;
                }
                else
                {
                    // Each level of the nested check reads DateTime.Now again rather than reusing
                    // a.
                    DateTime _b = DateTime.Now;
                    if (_b.Month <= 6)
                    {
                        Properties.Settings.Default.KursEuro = 4.27833;
                    }
                    else
                    {
                        DateTime _c = DateTime.Now;
                        if (_c.Month <= 9)
                        {
                            Properties.Settings.Default.KursEuro = 4.01801;
                        }
                        else
                        {
                            Properties.Settings.Default.KursEuro = 4.15237;
                        }
                    }
                }
            }
            else
            {
                DateTime _d = DateTime.Now;
                // In 2016 the same quarter scheme applies with a different set of constants. For
                // example, a reset done in May 2016 fails the first check (month 5 is above 3),
                // passes the second (5 is at most 6), and stores 4.40738.
                if (_d.Year == 2016)
                {
                    Properties.Settings.Default.StawkaNiemiecka = 8.50;
                    DateTime _e = DateTime.Now;
                    if (_e.Month <= 3)
                    {
                        Properties.Settings.Default.KursEuro = 4.25078;
                    }
                    else
                    {
                        DateTime _f = DateTime.Now;
                        if (_f.Month <= 6)
                        {
                            Properties.Settings.Default.KursEuro = 4.40738;
                        }
                        else if (DateTime.Now.Month <= 9)
                        {
                            Properties.Settings.Default.KursEuro = 4.31057;
                        }
                        else
                        {
                            Properties.Settings.Default.KursEuro = 4.39636;
                        }
                    }
                }
                else
                {
                    // Any year other than 2015 or 2016 gets one fixed rate and euro rate
                    // regardless of month. Only this branch writes KwotaNiemcyDietyPomn. In 2015
                    // and 2016 that setting keeps its current value.
                    Properties.Settings.Default.StawkaNiemiecka = 8.84;
                    Properties.Settings.Default.KursEuro = 4.30765;
                    Properties.Settings.Default.KwotaNiemcyDietyPomn = 241;
                }
            }
            Properties.Settings.Default.UstUEDEdiety = 0;
            Properties.Settings.Default.UstUEDEpodatek = 1;
            Properties.Settings.Default.UstUEDEskladki = 1;
            // UstUEDEurlopy and UstUEDEnoclegi are used directly as combo box indexes on tab 8, so
            // 2 selects the third holiday option and 0 the first lodging option.
            Properties.Settings.Default.UstUEDEurlopy = 2;
            Properties.Settings.Default.UstUEDEnoclegi = 0;
            Properties.Settings.Default.PytajOStawkeEuro = 1;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the Norway settings. The NOK rate is set to 0.0 rather than to a preset rate.
        /// </summary>
        private void btnUDomyslneWyrownaniaUENO_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.StawkaNorweska = 158.32;
            Properties.Settings.Default.KursNOK = 0.0;
            // UstUENOdiety 0 is not one of the values mapped on tab 8 (1 and 3), so it shows as
            // combo index 0.
            Properties.Settings.Default.UstUENOdiety = 0;
            Properties.Settings.Default.UstUENOpodatek = 1;
            Properties.Settings.Default.UstUENOskladki = 1;
            Properties.Settings.Default.UstUENOurlopy = 2;
            // UstUENOnoclegi 0 is also outside the mapped values 3 and 4, so tab 8 shows combo
            // index 0 for it.
            Properties.Settings.Default.UstUENOnoclegi = 0;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the Austria settings. The Austrian euro rate is set to 0.0.
        /// </summary>
        private void btnUDomyslneWyrownaniaUEAT_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.StawkaAustriacka = 8.49;
            Properties.Settings.Default.UstUEATDiety = 0;
            // UstUEATNocleg 0 maps to combo index 0 on tab 8. Only 3, 4 and 5 map to other
            // entries.
            Properties.Settings.Default.UstUEATNocleg = 0;
            Properties.Settings.Default.UstUEATPodatek = 1;
            Properties.Settings.Default.UstUEATSkladki = 1;
            Properties.Settings.Default.UstUEATUrlopy = 2;
            Properties.Settings.Default.KursEuroAT = 0.0;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the France settings. The French euro rate is set to 0.0. UstUEFRdiety is not
        /// written here.
        /// </summary>
        private void btnUDomyslneWyrownaniaUEFR_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.StawkaFrancuska = 9.68;
            Properties.Settings.Default.KursEuroFR = 0.0;
            Properties.Settings.Default.UstUEFRpodatek = 1;
            Properties.Settings.Default.UstUEFRskladki = 1;
            Properties.Settings.Default.UstUEFRurlopy = 2;
            Properties.Settings.Default.UstUEFRurlopy = 2;
            Properties.Settings.Default.UstUEFRnoclegi = 0;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the Italy settings. Only the rate, the euro rate and three flags are written.
        /// </summary>
        private void btnUDomyslneWyrownaniaUEIT_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.StawkaWloska = 9.76;
            Properties.Settings.Default.KursEuroIT = 0.0;
            Properties.Settings.Default.UstUEITPodatek = 1;
            Properties.Settings.Default.UstUEITSkladki = 1;
            Properties.Settings.Default.UstUEITUrlopy = 2;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Restores the Netherlands settings, using the same pattern as Italy.
        /// </summary>
        private void btnUDomyslneWyrownaniaUENL_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.StawkaHolandia = 8.96;
            Properties.Settings.Default.KursEuroNL = 0.0;
            Properties.Settings.Default.UstUENLPodatek = 1;
            Properties.Settings.Default.UstUENLSkladki = 1;
            Properties.Settings.Default.UstUENLUrlopy = 2;

            PrzeladujUstawienia(tcUstawienia.SelectedIndex);
        }

        /// <summary>
        /// Copies stored values into the controls of one settings tab, chosen by its index in
        /// tcUstawienia. Every reset handler above calls it with the current tab index after
        /// writing its defaults.
        /// </summary>
        private void PrzeladujUstawienia(int nrZakladki)
        {
            // Indexes 2, 3, 4, 6, 7 and 8 refresh controls. Index 5 and all other indexes fall
            // through without touching anything.
            switch (nrZakladki)
            {
                //Program
                case 2:
                    // The date picker is set to the current date on every refresh of this tab. It
                    // does not come from a setting.
                    dtpUPData.SelectedDate = DateTime.Now;
                    txtUPensjaMinimalna.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
                    txtULimitNadgodzin.Text = Properties.Settings.Default.RocznyLimitNadgodzin.ToString();
                    txtUUlgaPodatkowa.Text = Properties.Settings.Default.UlgaPodatkowa.ToString();
                    txtUDodatekNocny.Text = Properties.Settings.Default.DNocny.ToString();
                    txtUPPoczatekPracy.Text = Properties.Settings.Default.PoczatekPracy.ToString();
                    txtUKosztaUzyskania.Text = Properties.Settings.Default.KosztUzyskania.ToString();
                    txtUBonusKosztaUzyskania.Text = Properties.Settings.Default.ZwiekszenieKosztuUzyskania.ToString();
                    txtUPDodatek1.Text = Properties.Settings.Default.Dodatek1.ToString();
                    txtUPDodatek2.Text = Properties.Settings.Default.Dodatek2.ToString();
                    chbUPDodatek1.IsChecked = Properties.Settings.Default.Dodatek1Chorobowe == 1;
                    chbUPDodatek2.IsChecked = Properties.Settings.Default.Dodatek2Chorobowe == 1;

                    // These int settings are used directly as combo box indexes, so each stored
                    // value has to be a valid position in its combo box.
                    cmbUDefaultDataZatwierdzenia.SelectedIndex = Properties.Settings.Default.DefaultDataZatwierdzenia;
                    cmbUDefaultUstawienieZakresu.SelectedIndex = Properties.Settings.Default.DefaultUstawienieZakresu;
                    cmbUOknoPoZapisaniuPensji.SelectedIndex = Properties.Settings.Default.OknoPoZapisaniuPensji;
                    // Pomocnicze.Object2Bool turns the stored flag into the check box state. It is
                    // used throughout this method for flags kept as numbers.
                    chbZaokragleniaPelne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.Wyrownuj);
                    // The default tax office is stored as an id and converted to a list position
                    // by UrzadSkarbowyByID before it is selected.
                    cmbUrzadSkarbowyDomyslny.SelectedIndex=UrzadSkarbowyByID(Properties.Settings.Default.DefaultUrzadSkarbowy);

                    // The certificate path and its password are loaded back into the path text box
                    // and the password box. The reset handlers in this file do not change either
                    // setting.
                    txtSciezkaCert.Text = Properties.Settings.Default.SciezkaCert;
                    CertyfikatyPswdBox.Password = Properties.Settings.Default.HasloCert;

                    chbOstrzezenieKonto.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.OstrzezenieNrKonta);
                    cmbPrzelewDzien.SelectedIndex=Properties.Settings.Default.PrzelewDzien;
                    cmbPrzelewMiesiac.SelectedIndex = Properties.Settings.Default.PrzelewMiesiac;
                    break;

                //Podstawy
                case 3:
                    // This tab is drawn from modulPlacowy.podstawy by UstawPodstawy, which is why
                    // the base-rate reset writes there instead of to the settings.
                    UstawPodstawy();
                    break;

                //SO
                case 4:
                    // Two flags are compared with 1 directly here, while ZUSDopuszczajBzNIP below
                    // goes through Object2Bool.
                    chbUWyplacanieZasilkow.IsChecked = Properties.Settings.Default.WyplacanieZasilkow == 1;
                    chbUPitZUS.IsChecked = Properties.Settings.Default.ZusPlaciPIT == 1;
                    // The decimal bases are formatted for display by Pomocnicze.LDouble rather
                    // than by plain ToString, as used on tab 2.
                    txtUPodstawaChorobowaNormal.Text = Pomocnicze.LDouble(Properties.Settings.Default.SkladkiPracodawcyZdrowotne);
                    txtUPodstawaZUSNormal.Text = Pomocnicze.LDouble(Properties.Settings.Default.SkladkiPracodawcyZUS);
                    txtUPodstawaZUSPreferencyjna.Text = Pomocnicze.LDouble(Properties.Settings.Default.SkladkiPracodawcyZUSPref);
                    txtUSkladkiWypadkowe.Text = Pomocnicze.LDouble(Properties.Settings.Default.SkladkiPracodawcyWypadkowa);
                    chbUCzyChorobowe.IsChecked = Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa;
                    chbUZZUSNIPREGON.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.ZUSDopuszczajBzNIP);
                    // This value comes from the firma object, not from settings. The
                    // employer-contribution reset never changes it; the box is checked when
                    // powyzej24Miesiecy is false, as OnUstawieniaSelected shows it.
                    chbUCzyFirmaMaDwaLata.IsChecked = !firma.powyzej24Miesiecy;
                    break;

                //Parametry obliczeń
                case 5:
                    break;

                //Płace
                case 6:
                    // The negation makes the box checked when SrednieNS is 0. The reset value 0
                    // therefore shows as checked, and a stored 1 shows as unchecked.
                    chbUSrednieNS.IsChecked = !Pomocnicze.Object2Bool(Properties.Settings.Default.SrednieNS);
                    chbUPodstawaChoroboweNadgodziny.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PodstawaChorobowegoNadgodziny);
                    chbU3MiesieczneNaSumach.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.Miesieczny3NaSumach);
                    chbUDlugieOkresyStawkiMiesieczne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.DlugieOkresyStawkiMiesieczne);
                    chbUStawkaGodzinowaMin.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.StawkaGodzinowaMin);
                    chbUStawkaGodzinowaMinWspolna.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej);
                    // RozliczeniePonadwymiarowych, FPZaliczaneOd and Dodatek200Procent are used as
                    // combo indexes. For example, the reset value 1 for Dodatek200Procent selects
                    // the second entry of cmbUPNiS200Procent.
                    cmbUPPonadwymiarowe.SelectedIndex = Properties.Settings.Default.RozliczeniePonadwymiarowych;
                    cmbUFPZaliczanyOd.SelectedIndex = Properties.Settings.Default.FPZaliczaneOd;
                    cmbUPNiS200Procent.SelectedIndex = Properties.Settings.Default.Dodatek200Procent;
                    chbPodnosimyDoMinimalnej.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PodwyzszajDoMin);
                    cmbUNieobecnoscUsprawiedliwionaJako.SelectedIndex = Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca;
                    chbUDlugieOkresyNaKwotach.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PakietoweDlugieOkresy);
                    chbUNocneMiesiecznie.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.NocneMiesieczne);
                    chbPodnosimyDoMinimalnejFull.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PodnoszenieDoMinimalnejFULL);
                    chbUNadgodzinyDodatekMin.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.NadgodzinyDodatekMin);
                    chbUNadgodzinyPodstawaMin.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.NadgodzinyPodstawaMin);
                    cmbUPSTDoliczaneDoPodstawy.SelectedIndex = Properties.Settings.Default.STWliczaneDoMin;
                    cmbUPSkalowanieChorobowego.SelectedIndex = Properties.Settings.Default.SkalowanieChorobowym;
                    cmbUPSkalowanie.SelectedIndex = Properties.Settings.Default.SkalowanieBrakuDanych;
                    break;

                //Urlopy Chorobowe
                case 7:
                    chbUZmSklUrlopoweActual.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.SkladnikiUrlopoweActual);
                    chbUZmSklUrlopoweD100.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.ZSUWliczajD100);
                    chbWyrownanieChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.WyrownanieChorobowe);
                    chbSredniokrWPodstawieUrlopu.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.SredniookrWPodstawieZSUW);
                    chbUPelnyPierwszyMiesiacDoPodstaw.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PelneMiesiaceDoPodstaw);
                    chbURedukcjaZSURyczalt.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.RedukcjaZSUSRyczalt);
                    chbDoZSUPelneRyczalty.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.DoZSUPelneRyczalty);
                    // KontynuowanyZasilek and KosztyUzyskaniaChorobowe are compared with 1, so any
                    // other stored number, including 2, leaves the box unchecked.
                    chbUKontynuacjaZasilku.IsChecked = Properties.Settings.Default.KontynuowanyZasilek == 1;
                    chbUrlopoweTylkoDodatki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki);
                    cmbUPPodstawyUrlopowe.SelectedIndex = Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych;
                    chbUKosztyUzyskaniaChorobowe.IsChecked = Properties.Settings.Default.KosztyUzyskaniaChorobowe == 1;
                    break;

                //Pobyty zagraniczne
                case 8:
                    #region UEDE
                        // Rates are shown through ToString, so the text uses the current culture's
                        // number format.
                        txtUEuroKurs.Text = Properties.Settings.Default.KursEuro.ToString();
                        txtUPracaNiemcyStawka.Text = Properties.Settings.Default.StawkaNiemiecka.ToString();
                        chbUUEDEpodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEpodatek);
                        // The Germany per-diem and lodging settings are used directly as combo
                        // indexes, unlike the other countries below, whose stored codes are mapped
                        // first.
                        cmbUUEDEdiety.SelectedIndex = Properties.Settings.Default.UstUEDEdiety;
                        chbUUEDEskladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
                        cmbUUEDEurlopy.SelectedIndex = Properties.Settings.Default.UstUEDEurlopy;
                        cmbUUEDEnoclegi.SelectedIndex = Properties.Settings.Default.UstUEDEnoclegi;
                        chbPytajStawkaEuro.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.PytajOStawkeEuro);
                    #endregion

                    #region UENO
                        txtUNOKKurs.Text = Properties.Settings.Default.KursNOK.ToString();
                        txtUPracaNorwegiaStawka.Text = Properties.Settings.Default.StawkaNorweska.ToString();
                        chbUUENOpodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENOpodatek);
                        // Stored per-diem codes are mapped to combo positions: 1 gives index 1, 3
                        // gives index 2, and anything else, including 0 and 2, gives index 0.
                        switch(Properties.Settings.Default.UstUENOdiety)
                        {
                            case 1:
                                cmbUUENOdiety.SelectedIndex = 1;
                                break;
                            case 3:
                                cmbUUENOdiety.SelectedIndex = 2;
                                break;
                            default:
                                cmbUUENOdiety.SelectedIndex = 0;
                                break;
                                
                        }
                        // The France and Austria per-diem combos are refreshed here, inside the
                        // Norway block, with the same 1 and 3 mapping.
                        switch (Properties.Settings.Default.UstUEFRdiety)
                        {
                            case 1:
                                cmbUUEFRdiety.SelectedIndex = 1;
                                break;
                            case 3:
                                cmbUUEFRdiety.SelectedIndex = 2;
                                break;
                            default:
                                cmbUUEFRdiety.SelectedIndex = 0;
                                break;

                        }
                        switch (Properties.Settings.Default.UstUEATDiety)
                        {
                            case 1:
                                cmbUUEATdiety.SelectedIndex = 1;
                                break;
                            case 3:
                                cmbUUEATdiety.SelectedIndex = 2;
                                break;
                            default:
                                cmbUUEATdiety.SelectedIndex = 0;
                                break;

                        }
                        chbUUENOskladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENOskladki);
                        cmbUUENOurlopy.SelectedIndex = Properties.Settings.Default.UstUENOurlopy;
                        // Lodging codes use a different mapping: 3 gives index 1, 4 gives index 2,
                        // and anything else gives index 0.
                        switch (Properties.Settings.Default.UstUENOnoclegi)
                        {
                            case 3:
                                cmbUUENOnoclegi.SelectedIndex = 1;
                                break;
                            case 4:
                                cmbUUENOnoclegi.SelectedIndex = 2;
                                break;
                            default:
                                cmbUUENOnoclegi.SelectedIndex = 0;
                                break;

                        }
                        switch (Properties.Settings.Default.UstUEFRnoclegi)
                        {
                            case 3:
                                cmbUUEFRnoclegi.SelectedIndex = 1;
                                break;
                            case 4:
                                cmbUUEFRnoclegi.SelectedIndex = 2;
                                break;
                            default:
                                cmbUUEFRnoclegi.SelectedIndex = 0;
                                break;

                        }
                        // Austria has one more lodging option: code 5 gives index 3. Any other
                        // code outside 3 to 5 gives index 0.
                        switch (Properties.Settings.Default.UstUEATNocleg)
                        {
                            case 3:
                                cmbUUEATnoclegi.SelectedIndex = 1;
                                break;
                            case 4:
                                cmbUUEATnoclegi.SelectedIndex = 2;
                                break;
                            case 5:
                                cmbUUEATnoclegi.SelectedIndex = 3;
                                break;
                            default:
                                cmbUUEATnoclegi.SelectedIndex = 0;
                                break;

                        }
                    #endregion

                    #region UEFR
                        // France shows its rate, euro rate, tax and contribution flags, and
                        // holiday combo. Its per-diem and lodging combos were already set in the
                        // Norway block above.
                        txtUEUFRKurs.Text = Properties.Settings.Default.KursEuroFR.ToString();
                        txtUPracaFrancjaStawka.Text = Properties.Settings.Default.StawkaFrancuska.ToString();
                        chbUUEFRpodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRpodatek);
                        chbUUEFRskladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
                        cmbUUEFRurlopy.SelectedIndex = Properties.Settings.Default.UstUEFRurlopy;
                    #endregion

                    #region UEAT
                        txtUEUATKurs.Text = Properties.Settings.Default.KursEuroAT.ToString();
                        txtUPracaAustriaStawka.Text = Properties.Settings.Default.StawkaAustriacka.ToString();
                        chbUUEATPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATPodatek);
                        chbUUEATSkladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
                        // UstUEATUrlopy is used directly as the index of cmbUUEATUrlopy, so the
                        // reset value 2 selects the third entry.
                        cmbUUEATUrlopy.SelectedIndex = Properties.Settings.Default.UstUEATUrlopy;
                    #endregion

                    #region UEIT
                        txtUEUITKurs.Text = Properties.Settings.Default.KursEuroIT.ToString();
                        txtUPracaWlochyStawka.Text = Properties.Settings.Default.StawkaWloska.ToString();
                        chbUUEITPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITPodatek);
                        chbUUEITSkladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
                        cmbUUEITUrlopy.SelectedIndex = Properties.Settings.Default.UstUEITUrlopy;
                    #endregion

                    #region UENL
                        // The Netherlands block follows the same pattern as Italy: rate text, euro
                        // rate text, two flag boxes and one holiday combo index.
                        txtUEUNLKurs.Text = Properties.Settings.Default.KursEuroNL.ToString();
                        txtUPracaHolandiaStawka.Text = Properties.Settings.Default.StawkaHolandia.ToString();
                        chbUUENLPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLPodatek);
                        chbUUENLSkladki.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
                        cmbUUENLUrlopy.SelectedIndex = Properties.Settings.Default.UstUENLUrlopy;
                    #endregion

                    break;
                default:
                    break;
            }
        }

    }
}
