/*
 * Fills and switches the payroll report views of the main window for the pay slip currently held
 * in modulPlacowy. The contribution report reads bases and totals from modulPlacowy.pasek and
 * rates and amounts from the first row of the "Pasek" table in modulPlacowy.ewidencja. It writes
 * them into labels, formatting money with Pomocnicze.PLN and percentages with LDouble or
 * ObjectToLDouble. The ribbon handlers check one report button among the six they touch, uncheck
 * the other five and move tcPlace to a fixed tab index. Other methods rename the overtime column
 * captions by settlement mode and recolour the detail labels for the long-period calculation.
 * Everything reads shared state from modulPlacowy, so the pay slip must be computed before any of
 * these methods run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Data;
using System.Windows.Threading;
using System.Net.Mail;
using System.ServiceModel;
using System.IO.Compression;
using System.Media;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Forms.Integration;
using System.IO.Ports;
using System.Data.SqlServerCe;
using Microsoft.Xades;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region OnRaportSkladki
        /// <summary>
        /// Fills the contribution report from the first row of the "Pasek" table and from
        /// modulPlacowy.pasek. When the table has no rows, nothing is written and every label keeps
        /// its previous content. Each row value goes through ToString and then double.Parse with
        /// the current culture. A DBNull therefore becomes an empty string and makes Parse throw,
        /// which leaves the labels after the failing line unfilled.
        /// </summary>
        private void RaportUbezpieczeniaWypelnij()
        {
            if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
            {
                DataRow r = modulPlacowy.ewidencja.Tables["Pasek"].Rows[0];
                // These four columns must hold parseable numbers even though the labels below do
                // not read these locals; a bad value here throws before any label is written.
                double podstawaPracownika = double.Parse(r["Ppodstawowa"].ToString());
                double premiaPracownika = double.Parse(r["Premia"].ToString());
                double dsPracownika = double.Parse(r["DStazowy"].ToString());
                double dodatkiPracownika = double.Parse(r["InneDodatki"].ToString());
                // The bases come from the computed pasek object rather than from the data row, so
                // they reflect the latest calculation even if the row is stale.
                this.lblRUPChorobowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaChorobowe);
                this.lblRUPEmerytalne.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaEmerytalne);
                this.lblRUPRentowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaRentowe);
                this.lblRUPWypadkowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaWypadkowe);
                // The FGSP and FP base labels both display podstawaEmerytalne, so they always show
                // the same figure as the pension base label.
                this.lblRUPFGSP.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaEmerytalne);
                this.lblRUPFP.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaEmerytalne);
                this.lblRUPZdrowotne.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaZdrowotne);

                // Payer rates from podatki are shown exactly as stored, with " %" appended and no
                // scaling. The employee rates read from the row further down are multiplied by 100
                // instead.
                this.lblRUSPChoroboweProc.Content = Pomocnicze.LDouble(modulPlacowy.pasek.podatki.ChorobowePl).ToString() + " %";
                this.lblRUSPEmerytalneProc.Content = Pomocnicze.LDouble(modulPlacowy.pasek.podatki.EmerytalnePl).ToString() + " %";
                this.lblRUSPRentoweProc.Content = Pomocnicze.LDouble(modulPlacowy.pasek.podatki.RentowePl).ToString() + " %";
                this.lblRUSPWypadkoweProc.Content = Pomocnicze.LDouble(modulPlacowy.pasek.podatki.WypadkowePl).ToString() + " %";
                this.lblRUSPZdrowotneProc.Content = Pomocnicze.LDouble(modulPlacowy.pasek.podatki.ZdrowotnePl).ToString() + " %";
                // Payer contribution amounts are taken from the row's ...PlatnikKwota columns, not
                // from pasek.
                this.lblRUSPChorobowe.Content = Pomocnicze.PLN(Double.Parse(r["UChorobowePlatnikKwota"].ToString()));
                this.lblRUSPEmerytalne.Content = Pomocnicze.PLN(Double.Parse(r["UEmerytalnePlatnikKwota"].ToString()));
                this.lblRUSPRentowe.Content = Pomocnicze.PLN(Double.Parse(r["URentowePlatnikKwota"].ToString()));
                this.lblRUSPWypadkowe.Content = Pomocnicze.PLN(Double.Parse(r["UWypadkowePlatnikKwota"].ToString()));
                this.lblRUSPZdrowotne.Content = Pomocnicze.PLN(Double.Parse(r["UZdrowotnePlatnikKwota"].ToString()));
                // Row rates are stored as fractions and multiplied by 100 for display; for example
                // a stored 0.0245 becomes 2.45 %.
                this.lblRUSPrChoroboweProc.Content = Pomocnicze.LDouble(Double.Parse(r["UChorobowePracownik"].ToString()) * 100).ToString() + " %";
                this.lblRUSPrEmerytalneProc.Content = Pomocnicze.LDouble(Double.Parse(r["UEmerytalnePracownik"].ToString()) * 100).ToString() + " %";
                this.lblRUSPrRentoweProc.Content = Pomocnicze.LDouble(Double.Parse(r["URentowePracownik"].ToString()) * 100).ToString() + " %";
                this.lblRUSPrWypadkoweProc.Content = Pomocnicze.LDouble(Double.Parse(r["UWypadkowePracownik"].ToString()) * 100).ToString() + " %";
                this.lblRUSPrZdrowotneProc.Content = Pomocnicze.LDouble(Double.Parse(r["UZdrowotnePracownik"].ToString()) * 100).ToString() + " %";
                // Four employee amounts come from ...PracownikKwota columns of the row.
                this.lblRUSPrChorobowe.Content = Pomocnicze.PLN(Double.Parse(r["UChorobowePracownikKwota"].ToString()));
                this.lblRUSPrEmerytalne.Content = Pomocnicze.PLN(Double.Parse(r["UEmerytalnePracownikKwota"].ToString()));
                this.lblRUSPrRentowe.Content = Pomocnicze.PLN(Double.Parse(r["URentowePracownikKwota"].ToString()));
                this.lblRUSPrWypadkowe.Content = Pomocnicze.PLN(Double.Parse(r["UWypadkowePracownikKwota"].ToString()));
                // The employee health amount alone is read from pasek.zdrowotnePr rather than from
                // the row, so it matches the value compared and summed below.
                this.lblRUSPrZdrowotne.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotnePr);

                // The ZUS block is written only when the four ZUS amounts add up to more than
                // zero. Otherwise its labels are emptied.
                if (modulPlacowy.pasek.EmerytalneZUS + modulPlacowy.pasek.RentoweZUS + modulPlacowy.pasek.ZdrowotneZUS + modulPlacowy.pasek.ChoroboweZUS > 0)
                {
                    // Each rate in the ZUS block is the sum of the payer and the employee rate;
                    // for example 9.76 + 9.76 is shown as 19.52 %. The block has no accident or
                    // fund lines.
                    this.lblRUSZUSEmerytalnePodstawa.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaEmerytalneZUS);
                    this.lblRUSZUSEmerytalneProc.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.pasek.podatki.EmerytalnePl + modulPlacowy.pasek.podatki.EmerytalnePr) + " %";
                    this.lblRUSZUSEmerytalneSuma.Content = Pomocnicze.PLN(modulPlacowy.pasek.EmerytalneZUS);

                    this.lblRUSZUSRentowePodstawa.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaRentoweZUS);
                    this.lblRUSZUSRentoweProc.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.pasek.podatki.RentowePr + modulPlacowy.pasek.podatki.RentowePl) + " %";
                    this.lblRUSZUSRentoweSuma.Content = Pomocnicze.PLN(modulPlacowy.pasek.RentoweZUS);

                    this.lblRUSZUSChorobowePodstawa.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaChoroboweZUS);
                    this.lblRUSZUSChoroboweProc.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.pasek.podatki.ChorobowePr + modulPlacowy.pasek.podatki.ChorobowePl) + " %";
                    this.lblRUSZUSChoroboweSuma.Content = Pomocnicze.PLN(modulPlacowy.pasek.ChoroboweZUS);

                    this.lblRUSZUSZdrowotnePodstawa.Content = Pomocnicze.PLN(modulPlacowy.pasek.podstawaZdrowotneZUS);
                    this.lblRUSZUSZdrowotneProc.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.pasek.podatki.ZdrowotnePr + modulPlacowy.pasek.podatki.ZdrowotnePl) + " %";
                    this.lblRUSZUSZdrowotneSuma.Content = Pomocnicze.PLN(modulPlacowy.pasek.ZdrowotneZUS);
                }
                else
                {
                    // All twelve ZUS labels are cleared so that figures from an earlier pay slip
                    // do not linger when this one has no ZUS amounts.
                    this.lblRUSZUSEmerytalnePodstawa.Content = "";
                    this.lblRUSZUSEmerytalneProc.Content = "";
                    this.lblRUSZUSEmerytalneSuma.Content = "";
                    this.lblRUSZUSRentowePodstawa.Content = "";
                    this.lblRUSZUSRentoweProc.Content = "";
                    this.lblRUSZUSRentoweSuma.Content = "";
                    this.lblRUSZUSChorobowePodstawa.Content = "";
                    this.lblRUSZUSChoroboweProc.Content = "";
                    this.lblRUSZUSChoroboweSuma.Content = "";
                    this.lblRUSZUSZdrowotnePodstawa.Content = "";
                    this.lblRUSZUSZdrowotneProc.Content = "";
                    this.lblRUSZUSZdrowotneSuma.Content = "";
                }

                // The reduced health figure appears in parentheses only when it differs from the
                // full amount. The test is an exact double comparison, so any tiny difference also
                // shows it.
                if (modulPlacowy.pasek.zdrowotnePr != modulPlacowy.pasek.zdrowotneZredukowane)
                {
                    this.lblRUSPrZdrowotneZRED.Content = "(zred. " + Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane) + ")";
                }
                else
                {
                    // Cleared in the equal case so that a note from a previous slip does not
                    // remain.
                    this.lblRUSPrZdrowotneZRED.Content = "";
                }
                // The payer total is taken ready-made from pasek, while the employee total on the
                // next line is summed here from the five employee components, using the full
                // health amount.
                this.lblRUSPSumaSkladek.Content = Pomocnicze.PLN(modulPlacowy.pasek.sumaSkladekPlatnika);
                this.lblRUSPrSumaSkladek.Content = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePr + modulPlacowy.pasek.zdrowotnePr);

                // The labour fund and FGSP amounts and rates come from the row. Their rates are
                // fractions scaled by 100, like the employee rates.
                this.lblRUSPFP.Content = Pomocnicze.PLN(Double.Parse(r["UFunduszPracyPlatnikKwota"].ToString()));
                this.lblRUSPFPProc.Content = Pomocnicze.LDouble(Double.Parse(r["UFunduszPracyPlatnik"].ToString()) * 100).ToString() + " %";
                this.lblRUSPFGSP.Content = Pomocnicze.PLN(Double.Parse(r["UFGSPPlatnikKwota"].ToString()));
                this.lblRUSPFGSPProc.Content = Pomocnicze.LDouble(Double.Parse(r["UFGSPPlatnik"].ToString()) * 100).ToString() + " %";
                // Shows the BazaDoZdrowotnego column next to the deductible health rate, which is
                // also a row fraction times 100.
                this.lblRUPZdrowotneOdliczone.Content = Pomocnicze.PLN(Double.Parse(r["BazaDoZdrowotnego"].ToString()));
                this.lblRUSPrZdrowotneOdliczoneProc.Content = (Pomocnicze.LDouble(Double.Parse(r["UZdrowotneDoOdliczeniaPrac"].ToString()) * 100)) + " %";
                this.lblRUSPrZdrowotneOdliczone.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneDoOdliczeniaZredukowane);
                this.lblRUSPrZaliczkaDoPodatku.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
                // The final figure adds the tax advance to the contributions, using the reduced
                // health amount where the employee total above uses the full one. With advance 50,
                // reduced health 80, full health 90 and the other four at 200, the employee total
                // shows 290 and this label shows 50 + 200 + 80 = 330.
                this.lblRUSPrOstatecznie.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.zdrowotneZredukowane + modulPlacowy.pasek.wypadkowePr);
            }
        }
        /// <summary>
        /// Shows the contribution report by checking only its ribbon button among the six and
        /// selecting tab 3. It does not call RaportUbezpieczeniaWypelnij, so the tab shows whatever
        /// that method last wrote.
        /// </summary>
        private void OnRaportSkladki(object sender, EventArgs e)
        {
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportySkladki.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            // The index is positional and must match the order of the tabs in tcPlace.
            tcPlace.SelectedIndex = 3;
        }
        #endregion

        #region NoweRozliczenieNadgodzin
        /// <summary>
        /// Chooses the overtime column captions according to Pomocnicze.CzyNoweRozliczenieNadgodzin
        /// for kierowcaAktywny. Both branches set both captions, so switching to a slip in the
        /// other mode restores the right pair.
        /// </summary>
        private void NoweRozliczenieNadgodzin()
        {
            if (Pomocnicze.CzyNoweRozliczenieNadgodzin(modulPlacowy.kierowcaAktywny))
            {
                lblWSTopNieodebrane.Content = "Baza dodatku:"; //zmiana nazewnictwa 'nieodebrane' na 'baza dodatku'
                lblWSTopWszystkie.Content = "Rozliczane:"; //zmiana nazewnictwa 'wszystkie' na 'rozliczane'
            }
            else
            {
                lblWSTopNieodebrane.Content = "Nieodebrane:";
                lblWSTopWszystkie.Content = "Wszystkie:";
            }
        }
        #endregion

        #region NoweRozliczenieDlugichOkresowRaporty
        /// <summary>
        /// Recolours the detail report for the long-period calculation and recomputes the basic-pay
        /// sum. It acts only when CzyNowySposobLiczeniaDlugichOkresow returns a positive number.
        /// With zero or a negative result, both the colours and lblWSSumaPodstawowych are left as
        /// they were.
        /// </summary>
        private void NoweRozliczenieDlugichOkresowRaporty(int counterRyczaltow, double sumaRyczaltow, double sumaDodatkow, double sumaPracy)
        {
            int czyDlugiOkres = Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly, modulPlacowy.enforceKoncowe);

            if (czyDlugiOkres > 0) //Wymuszam wyswietlanie szarego na czarny!!!
            {
                // Everything is first greyed and then selected labels are set back to black.
                // Reversing this order would grey the summary labels that must stay readable.
                UstawKoloryRaportowSpecjalnych(180, 180, 180);
                this.lblWSSumaPodstawowych.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                this.lblWSSumaDodatkowych.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                this.lblWSChoroboweSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                this.lblWSUrlopySuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                this.lblWSNieobecnosciSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                this.lblWSWyrownanie.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));

                // The 50 labels return to black only when czyDyzury is false; when it is true they
                // stay grey.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury == false)
                {
                    this.lblWSD50CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50Czas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50DodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50DodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50Nieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50Stawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSD50Suma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                }

                // The night labels follow the same rule, governed by czyNocne.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne == false)
                {
                    this.lblWSNocneCalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneDodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneDodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneNieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    this.lblWSNocneSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));

                }

                // Both branches write the same basic sum and differ only in turning the lump-sum
                // total black when there is at least one lump sum. For example, brutto 5000 minus
                // lump sums 800, additions 700 and work 1500 gives 2000.
                if (counterRyczaltow > 0)
                {
                    this.lblWSRyczaltySuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
                    lblWSSumaPodstawowych.Content = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto - sumaRyczaltow - sumaDodatkow - sumaPracy);
                }
                else
                {
                    lblWSSumaPodstawowych.Content = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto - sumaRyczaltow - sumaDodatkow - sumaPracy);
                }
            }
        }
        /// <summary>
        /// Gives each listed detail label a new SolidColorBrush of the given RGB colour, so no
        /// brush is shared between labels. Some labels appear twice in the list; the later
        /// assignment simply sets the same colour again. The method never restores the default
        /// colours itself, so callers that grey labels must set black themselves afterwards.
        /// </summary>
        private void UstawKoloryRaportowSpecjalnych(Byte R, Byte G, Byte B)
        {
            this.lblWSNieobecnosciSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSUrlopySuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPlacaZwyklaCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPlacaZwyklaStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPlacaZwyklaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPlacaZwyklaDodatek.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSDodatkiSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSTotalSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPlacaZwyklaNieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100Nieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50Nieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSNieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneNieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSTotalSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSRyczaltySuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSCzasPracyCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSCzasPracyStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSCzasPracySuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSWyrownanie.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPrzestojStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPrzestojCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSPrzestojSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSumaPodstawowych.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSumaDodatkowych.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneCalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygCalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSCalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSDodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSDodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSRyczalt.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNiSSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneDodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneDodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSNocneSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygCzas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygDodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygDodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSSTygNieod.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100Czas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100DodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100DodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100Stawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD100Suma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50Czas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50DodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50DodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50Stawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSD50Suma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100Czas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100DodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100DodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100Nieodebrane.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100Stawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN100Suma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50CalaSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50Czas.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50DodatekStawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50DodatekSuma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50Nieodebrane.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50Stawka.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
            this.lblWSN50Suma.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R, G, B));
        }
        #endregion

        #region OnRaportSzczegoly2 "Nowy"
        /// <summary>
        /// Shows the newer detail report by checking only its ribbon button among the six,
        /// refilling it and then selecting tab 5.
        /// </summary>
        private void OnRaportSzczegoly2(object sender, EventArgs e)
        {
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = true;
            // The fill runs before the tab switch, so the tab never appears with contents left
            // over from an earlier slip.
            RaportSzczegolyExperimentalWypelnij();
            tcPlace.SelectedIndex = 5;
        }
        #endregion
    }
}
