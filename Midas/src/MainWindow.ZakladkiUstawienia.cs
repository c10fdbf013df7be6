/*
 * Fills the settings page of the main window from three sources: the in-memory company record
 * `firma`, the contribution rates held in `modulPlacowy.podatki`, and the application's user
 * settings in `Midas.Properties.Settings.Default`. OnUstawieniaSelected switches the main tab
 * control to page 5 and resets the inner settings tab and its ribbon toggle buttons to the first
 * page. It binds the grid to the "Podatki" table of `ewidencja` and then copies the stored values
 * into text boxes, check boxes and combo boxes. Integer flags become check states by comparison
 * with 1 or 0, other flags go through Pomocnicze.Object2Bool, and several stored codes are
 * remapped to combo box positions. hdrGlowneSelected only resets a label's text.
 */
namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Reads stored values into the controls and writes nothing back to `firma`, `modulPlacowy`
        /// or the settings. The tab index set here and the value 5 stored in otwartaZakladka at the
        /// end describe the same page.
        /// </summary>
        private void OnUstawieniaSelected(object sender, System.EventArgs e)
        {
            // DataSet's string indexer returns null for an unknown table name, so a missing
            // "Podatki" table makes the DefaultView access throw NullReferenceException.
            dgUbezpieczenia.ItemsSource = ewidencja.Tables["Podatki"].DefaultView;
            // Rows cannot be edited in place in the grid.
            dgUbezpieczenia.IsReadOnly = true;
            // Index 5 is the same number assigned to otwartaZakladka at the end of the method.
            tabControl1.SelectedIndex = 5;
            // The inner tab goes back to page 0 on each entry, and the next four lines set the
            // ribbon toggle buttons to match. Only the Pracodawca button is checked, so the ribbon
            // never shows two pages as active.
            tcUstawienia.SelectedIndex = 0;
            rbbUstawieniaPracodawca.IsChecked = true;
            rbbUstawieniaSkladki.IsChecked = false;
            rbbUstawieniaParametry.IsChecked = false;
            rbbUstawieniaPodstawy.IsChecked = false;
            // The group is hidden on each entry into the settings page.
            rbgPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            // The Modify and Delete buttons are hidden only when no grid row is selected. When a
            // row is selected they keep whatever visibility they already had.
            if (dgUbezpieczenia.SelectedItem == null)
            {
                rbbModifyPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
                rbbDeletePodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Company fields are copied one-to-one from the `firma` record into their text boxes.
            txtNazwaFirmy.Text = firma.nazwa;
            txtNIPFirmy.Text = firma.nIP;
            txtNumerFirmy.Text = firma.numer;
            txtREGONFirmy.Text = firma.rEGON;
            txtTelefonFirmy.Text = firma.telefon;
            txtMiastoFirmy.Text = firma.miasto;
            txtKodFirmy.Text = firma.kod;
            txtUlicaFirmy.Text = firma.ulica;
            txtEmailFirmy.Text = firma.email;
            txtKontoFirmy.Text = firma.konto;
            txtBankFirmy.Text = firma.bank;
            txtGminaFirmy.Text = firma.gmina;
            txtUNazwaSkrotowaFirmy.Text = firma.nazwaSkrocona;
            txtReprezentantFirmyImie.Text = firma.repImie;
            txtReprezentantFirmyNazwisko.Text = firma.repNazwisko;
            txtReprezentantFirmyStanowisko.Text = firma.repStanowisko;
            txtNumerLokaluFirmy.Text = firma.numerLokalu;
            // Inverted mapping: the box is checked when firma.powyzej24Miesiecy is false and
            // cleared when it is true.
            chbUCzyFirmaMaDwaLata.IsChecked = !firma.powyzej24Miesiecy;
            txtSporzadzajacyFirmyImie.Text = firma.sporzadzaImie;
            txtSporzadzajacyFirmyNazwisko.Text = firma.sporzadzaNazwisko;
            chbFirmaOsobaFizyczna.IsChecked = firma.czyOsobaFizyczna;
            // The natural-person name and REGON are loaded even when czyOsobaFizyczna is false, so
            // the boxes already hold the stored values if they are shown later.
            txtNazwaOsFiz.Text = firma.osFizycznaNazwa;
            txtREGONOsFiz.Text = firma.osFizycznaREGON;
            // The two natural-person text boxes and their labels are shown together only when the
            // company is flagged as a natural person. Otherwise all four are collapsed.
            if (firma.czyOsobaFizyczna)
            {
                txtREGONOsFiz.Visibility = System.Windows.Visibility.Visible;
                txtNazwaOsFiz.Visibility = System.Windows.Visibility.Visible;
                lblNAZWAosfiz.Visibility = System.Windows.Visibility.Visible;
                lblREGONosfiz.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                txtREGONOsFiz.Visibility = System.Windows.Visibility.Collapsed;
                txtNazwaOsFiz.Visibility = System.Windows.Visibility.Collapsed;
                lblNAZWAosfiz.Visibility = System.Windows.Visibility.Collapsed;
                lblREGONosfiz.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Rates are shown with exactly two decimals, e.g. 2.45 stays "2.45" and 1.5 becomes
            // "1.50". The decimal separator follows the current culture.
            txtSkPlChorobowe.Text = modulPlacowy.podatki.ChorobowePl.ToString("0.00");
            txtSkPlEmerytalne.Text = modulPlacowy.podatki.EmerytalnePl.ToString("0.00");
            txtSkPlRentowe.Text = modulPlacowy.podatki.RentowePl.ToString("0.00");
            txtSkPlWypadkowe.Text = modulPlacowy.podatki.WypadkowePl.ToString("0.00");
            txtSkPlZdrowotne.Text = modulPlacowy.podatki.ZdrowotnePl.ToString("0.00");
            txtSkPrChorobowe.Text = modulPlacowy.podatki.ChorobowePr.ToString("0.00");
            txtSkPrEmerytalne.Text = modulPlacowy.podatki.EmerytalnePr.ToString("0.00");
            txtSkPrPodatek.Text = modulPlacowy.podatki.PodatekZalPr.ToString("0.00");
            txtSkPrRentowe.Text = modulPlacowy.podatki.RentowePr.ToString("0.00");
            txtSkPrWypadkowe.Text = modulPlacowy.podatki.WypadkowePr.ToString("0.00");
            txtSkPrZdrowotne.Text = modulPlacowy.podatki.ZdrowotnePr.ToString("0.00");
            txtSkPrZdrowotneDoOdl.Text = modulPlacowy.podatki.ZdrowotneDoOdlPr.ToString("0.00");
            txtSkPlFEP.Text = modulPlacowy.podatki.FEPPl.ToString("0.00");
            txtSkPrFEP.Text = modulPlacowy.podatki.FEPPr.ToString("0.00");
            txtSkPlFP.Text = modulPlacowy.podatki.FPPl.ToString("0.00");
            txtSkPrFP.Text = modulPlacowy.podatki.FPPr.ToString("0.00");
            txtSkPlFGSP.Text = modulPlacowy.podatki.FGSPPl.ToString("0.00");
            txtSkPrFGSP.Text = modulPlacowy.podatki.FGSPPr.ToString("0.00");
            // The date picker always starts at today's date and is not restored from a stored
            // value.
            dtpUPData.SelectedDate = System.DateTime.Now;
            // These settings are shown with plain ToString(), so no fixed number of decimals is
            // applied and the separator depends on the current culture.
            txtUPensjaMinimalna.Text = Midas.Properties.Settings.Default.PlacaMinimalna.ToString();
            txtULimitNadgodzin.Text = Midas.Properties.Settings.Default.RocznyLimitNadgodzin.ToString();
            txtUUlgaPodatkowa.Text = Midas.Properties.Settings.Default.UlgaPodatkowa.ToString();
            txtUDodatekNocny.Text = Midas.Properties.Settings.Default.DNocny.ToString();
            txtUPPoczatekPracy.Text = Midas.Properties.Settings.Default.PoczatekPracy.ToString();
            txtUKosztaUzyskania.Text = Midas.Properties.Settings.Default.KosztUzyskania.ToString();
            txtUBonusKosztaUzyskania.Text = Midas.Properties.Settings.Default.ZwiekszenieKosztuUzyskania.ToString();
            txtUPDodatek1.Text = Midas.Properties.Settings.Default.Dodatek1.ToString();
            txtUPDodatek2.Text = Midas.Properties.Settings.Default.Dodatek2.ToString();
            // Integer flags are checked only when the stored value is exactly 1. Any other value,
            // including 0, 2 or negatives, leaves the box unchecked.
            chbUPDodatek1.IsChecked = (Midas.Properties.Settings.Default.Dodatek1Chorobowe == 1);
            chbUPDodatek2.IsChecked = (Midas.Properties.Settings.Default.Dodatek2Chorobowe == 1);
            chbUKontynuacjaZasilku.IsChecked = (Midas.Properties.Settings.Default.KontynuowanyZasilek == 1);
            chbUWyplacanieZasilkow.IsChecked = (Midas.Properties.Settings.Default.WyplacanieZasilkow == 1);
            chbUPitZUS.IsChecked = (Midas.Properties.Settings.Default.ZusPlaciPIT == 1);
            chbUKosztyUzyskaniaChorobowe.IsChecked = (Midas.Properties.Settings.Default.KosztyUzyskaniaChorobowe == 1);
            // Inverted flag: a stored 0 checks the box and any non-zero value clears it.
            if (Midas.Properties.Settings.Default.SrednieNS == 0)
            {
                chbUSrednieNS.IsChecked = true;
            }
            else
            {
                chbUSrednieNS.IsChecked = false;
            }
            // Same rule as the other integer flags: only a stored 1 checks the box.
            if (Midas.Properties.Settings.Default.PodstawaChorobowegoNadgodziny == 1)
            {
                chbUPodstawaChoroboweNadgodziny.IsChecked = true;
            }
            else
            {
                chbUPodstawaChoroboweNadgodziny.IsChecked = false;
            }
            if (Midas.Properties.Settings.Default.Miesieczny3NaSumach == 1)
            {
                chbU3MiesieczneNaSumach.IsChecked = true;
            }
            else
            {
                chbU3MiesieczneNaSumach.IsChecked = false;
            }
            // These four employer contribution amounts are converted to text by Pomocnicze.LDouble
            // instead of ToString.
            txtUPodstawaChorobowaNormal.Text = Pomocnicze.LDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZdrowotne);
            txtUPodstawaZUSNormal.Text = Pomocnicze.LDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZUS);
            txtUPodstawaZUSPreferencyjna.Text = Pomocnicze.LDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZUSPref);
            txtUSkladkiWypadkowe.Text = Pomocnicze.LDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyWypadkowa);
            // This setting is assigned directly to IsChecked with no conversion.
            chbUCzyChorobowe.IsChecked = Midas.Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa;
            // The stored certificate password is placed in the password box together with the
            // certificate path from the settings.
            CertyfikatyPswdBox.Password = Midas.Properties.Settings.Default.HasloCert;
            txtSciezkaCert.Text = Midas.Properties.Settings.Default.SciezkaCert;
            // From here, flag settings are converted with Pomocnicze.Object2Bool instead of an
            // integer comparison.
            chbUZmSklUrlopoweActual.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.SkladnikiUrlopoweActual);
            chbUZmSklUrlopoweD100.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.ZSUWliczajD100);
            chbWyrownanieChorobowe.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.WyrownanieChorobowe);
            chbUPelnyPierwszyMiesiacDoPodstaw.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PelneMiesiaceDoPodstaw);
            chbURedukcjaZSURyczalt.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.RedukcjaZSUSRyczalt);
            chbDoZSUPelneRyczalty.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.DoZSUPelneRyczalty);
            chbUDlugieOkresyStawkiMiesieczne.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.DlugieOkresyStawkiMiesieczne);
            chbUStawkaGodzinowaMin.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.StawkaGodzinowaMin);
            chbUStawkaGodzinowaMinWspolna.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej);
            chbUNadgodzinyDodatekMin.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.NadgodzinyDodatekMin);
            chbUNadgodzinyPodstawaMin.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.NadgodzinyPodstawaMin);
            chbUrlopoweTylkoDodatki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki);
            chbPodnosimyDoMinimalnej.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PodwyzszajDoMin);
            chbUZZUSNIPREGON.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.ZUSDopuszczajBzNIP);
            chbZaokragleniaPelne.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.Wyrownuj);
            // These stored integers are used directly as combo box positions, so each value must
            // match the item order defined for its combo box.
            cmbUPNiS200Procent.SelectedIndex = Midas.Properties.Settings.Default.Dodatek200Procent;
            cmbUPPonadwymiarowe.SelectedIndex = Midas.Properties.Settings.Default.RozliczeniePonadwymiarowych;
            cmbUFPZaliczanyOd.SelectedIndex = Midas.Properties.Settings.Default.FPZaliczaneOd;
            cmbUNieobecnoscUsprawiedliwionaJako.SelectedIndex = Midas.Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca;
            cmbUDefaultDataZatwierdzenia.SelectedIndex = Midas.Properties.Settings.Default.DefaultDataZatwierdzenia;
            cmbUDefaultUstawienieZakresu.SelectedIndex = Midas.Properties.Settings.Default.DefaultUstawienieZakresu;
            cmbUOknoPoZapisaniuPensji.SelectedIndex = Midas.Properties.Settings.Default.OknoPoZapisaniuPensji;
            cmbUPSkalowanie.SelectedIndex = Midas.Properties.Settings.Default.SkalowanieBrakuDanych;
            cmbUPSkalowanieChorobowego.SelectedIndex = Midas.Properties.Settings.Default.SkalowanieChorobowym;
            cmbUPPodstawyUrlopowe.SelectedIndex = Midas.Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych;
            cmbUPSTDoliczaneDoPodstawy.SelectedIndex = Midas.Properties.Settings.Default.STWliczaneDoMin;
            // More Object2Bool flags follow, mixed with the foreign-work settings for Germany,
            // Norway, France, Austria, Italy and the Netherlands.
            chbUDlugieOkresyNaKwotach.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PakietoweDlugieOkresy);
            chbUTest.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.Test);
            chbUNocneMiesiecznie.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.NocneMiesieczne);
            chbPodnosimyDoMinimalnejFull.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PodnoszenieDoMinimalnejFULL);
            chbUZmSklUrlopoweD100.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.ZSUWliczajD100);
            chbSredniokrWPodstawieUrlopu.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.SredniookrWPodstawieZSUW);
            // German work rate and exchange rate are shown with plain ToString. The holiday,
            // allowance and lodging settings for Germany are direct combo positions.
            txtUPracaNiemcyStawka.Text = Midas.Properties.Settings.Default.StawkaNiemiecka.ToString();
            txtUEuroKurs.Text = Midas.Properties.Settings.Default.KursEuro.ToString();
            cmbUUEDEurlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUEDEurlopy;
            chbUUEDEpodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEDEpodatek);
            cmbUUEDEdiety.SelectedIndex = Midas.Properties.Settings.Default.UstUEDEdiety;
            chbUUEDEskladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEDEskladki);
            cmbUUEDEnoclegi.SelectedIndex = Midas.Properties.Settings.Default.UstUEDEnoclegi;
            // Norwegian rate and NOK exchange rate, loaded the same way as the German ones.
            txtUPracaNorwegiaStawka.Text = Midas.Properties.Settings.Default.StawkaNorweska.ToString();
            txtUNOKKurs.Text = Midas.Properties.Settings.Default.KursNOK.ToString();
            cmbUUENOurlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUENOurlopy;
            chbUUENOpodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUENOpodatek);
            // Stored allowance codes are remapped to combo positions: 1 selects position 1 and 3
            // selects position 2. Any other value, including 0 and 2, falls back to position 0.
            // For example, a stored 3 selects the third item.
            switch (Midas.Properties.Settings.Default.UstUENOdiety)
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
            // Same code-to-position mapping as for Norway: 1 becomes 1, 3 becomes 2, everything
            // else becomes 0.
            switch (Midas.Properties.Settings.Default.UstUEFRdiety)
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
            // Same mapping again for Austria, read from the UstUEATDiety setting.
            switch (Midas.Properties.Settings.Default.UstUEATDiety)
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
            chbUUENOskladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUENOskladki);
            // Lodging codes use a different mapping: 3 selects position 1 and 4 selects position
            // 2. Any other stored value selects position 0.
            switch (Midas.Properties.Settings.Default.UstUENOnoclegi)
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
            // Same lodging mapping for France: 3 becomes 1, 4 becomes 2, everything else becomes
            // 0.
            switch (Midas.Properties.Settings.Default.UstUEFRnoclegi)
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
            // The Austrian lodging combo has one more item than the others, so a stored 5 selects
            // position 3. Values outside 3 to 5 still fall back to 0.
            switch (Midas.Properties.Settings.Default.UstUEATNocleg)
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
            chbPytajStawkaEuro.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.PytajOStawkeEuro);
            // The French, Austrian, Italian and Dutch blocks all follow the same order: rate,
            // exchange rate, holiday combo position, then the tax and contribution flags.
            txtUPracaFrancjaStawka.Text = Midas.Properties.Settings.Default.StawkaFrancuska.ToString();
            txtUEUFRKurs.Text = Midas.Properties.Settings.Default.KursEuroFR.ToString();
            cmbUUEFRurlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUEFRurlopy;
            chbUUEFRpodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEFRpodatek);
            chbUUEFRskladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEFRskladki);
            txtUPracaAustriaStawka.Text = Midas.Properties.Settings.Default.StawkaAustriacka.ToString();
            txtUEUATKurs.Text = Midas.Properties.Settings.Default.KursEuroAT.ToString();
            cmbUUEATUrlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUEATUrlopy;
            chbUUEATPodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEATPodatek);
            chbUUEATSkladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEATSkladki);
            txtUPracaWlochyStawka.Text = Midas.Properties.Settings.Default.StawkaWloska.ToString();
            txtUEUITKurs.Text = Midas.Properties.Settings.Default.KursEuroIT.ToString();
            cmbUUEITUrlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUEITUrlopy;
            chbUUEITPodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEITPodatek);
            chbUUEITSkladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUEITSkladki);
            txtUPracaHolandiaStawka.Text = Midas.Properties.Settings.Default.StawkaHolandia.ToString();
            txtUEUNLKurs.Text = Midas.Properties.Settings.Default.KursEuroNL.ToString();
            cmbUUENLUrlopy.SelectedIndex = Midas.Properties.Settings.Default.UstUENLUrlopy;
            chbUUENLPodatek.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUENLPodatek);
            chbUUENLSkladki.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.UstUENLSkladki);
            chbOstrzezenieKonto.IsChecked = Midas.Pomocnicze.Object2Bool(Midas.Properties.Settings.Default.OstrzezenieNrKonta);
            // The transfer day and month combo boxes take their stored integers directly as
            // positions.
            cmbPrzelewDzien.SelectedIndex = Midas.Properties.Settings.Default.PrzelewDzien;
            cmbPrzelewMiesiac.SelectedIndex = Midas.Properties.Settings.Default.PrzelewMiesiac;
            // Unlike the other combos, the stored tax office identifier is not a position and is
            // converted to one through UrzadSkarbowyByID.
            cmbUrzadSkarbowyDomyslny.SelectedIndex = UrzadSkarbowyByID(Midas.Properties.Settings.Default.DefaultUrzadSkarbowy);
            // UstawPodstawy runs only after all the controls above have been filled.
            UstawPodstawy();
            // Records page 5 as the open tab, matching the tab index selected at the start of the
            // method.
            otwartaZakladka = 5;
        }

        /// <summary>
        /// Leaves the label unchanged unless its text contains "liczb", in which case it is
        /// replaced with "--".
        /// </summary>
        private void hdrGlowneSelected(object sender, System.EventArgs e)
        {
            // Content.ToString() throws NullReferenceException if the label's Content is null.
            // String.Contains with a string argument is an ordinal, case-sensitive match, so
            // "Liczb" would not match.
            if (lblPlaca.Content.ToString().Contains("liczb"))
            {
                lblPlaca.Content = "--";
            }
        }
    }
}
