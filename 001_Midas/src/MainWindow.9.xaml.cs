using System;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using Telerik.Reporting.Processing;
using System.Net.Mail;
using System.Windows.Media.TextFormatting;
using System.Net.Mime;

#region My namespaces

using Microsoft.Windows.Controls.Ribbon;
   
#endregion

namespace Midas
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        private void RaportSzczegoly2Wypelnij()
        {
            // The panel is filled only from the first "Placenie" row; with no rows, every label
            // keeps what it showed before.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow rowP = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                // The two compensation times are summed in minutes and formatted back as time.
                lblRS2Odbiory.Content = Pomocnicze.Minuty2Time(
                    Pomocnicze.Time2Minuty(rowP["RekompensataN50"].ToString()) + 
                    Pomocnicze.Time2Minuty(rowP["RekompensataN100"].ToString()));
                // This flat amount is unscaled; when the flag is set it is replaced further down
                // by the scaled, rounded value.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach)
                        + " zł";
                }
                else
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(0)
                        + " zł";
                }
                lblRS2Srednie12Mies.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.daneDoPrzeliczen.srZOst12Miesiecy) + " zł";
                lblRS2PracaNiedzSwSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalNiS"]) + " zł";
                lblRS2Chorobowe100PLNH.Content = Pomocnicze.ObjectToLDouble(rowP["DzienChorobowego"]).ToString() + " zł/d";
                lblRS2Chorobowe100Czas.Content = rowP["Chorobowe100"].ToString() + " d";
                lblRS2Chorobowe100Dodatek.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh100hrs"]) + " zł";
                lblRS2Chorobowe100Suma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh100"]) + " zł";
                // The 80% and 70% daily sickness rates are derived from the full daily rate, e.g.
                // 150 zł/d gives 120 zł/d and 105 zł/d.
                lblRS2Chorobowe80PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(rowP["DzienChorobowego"]) * 0.8).ToString() + " zł/d";
                lblRS2Chorobowe80Czas.Content = rowP["Chorobowe80"].ToString() + " d";
                lblRS2Chorobowe80Dodatek.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh80hrs"]) + " zł";
                lblRS2Chorobowe80Suma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh80"]) + " zł";
                lblRS2Chorobowe70PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(rowP["DzienChorobowego"]) * 0.7).ToString() + " zł/d";
                lblRS2Chorobowe70Czas.Content = rowP["Chorobowe70"].ToString() + " d";
                lblRS2Chorobowe70Dodatek.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh70hrs"]) + " zł";
                lblRS2Chorobowe70Suma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalCh70"]) + " zł";
                // The actual overtime pay is kept apart from the weekly-average pay so that each
                // can be swapped for its own flat rate.
                double nadgodziny = Pomocnicze.ObjectToDouble(rowP["TotalN100"]) + Pomocnicze.ObjectToDouble(rowP["TotalN50"]);
                double nadgodzinySr = Pomocnicze.ObjectToDouble(rowP["TotalSredniotyg"]);
                double nadgodzinySuma = 0.0;
                // This is only an interim value; the label is always rewritten from nadgodzinySuma
                // after the flat-rate block.
                lblR2NadgodzinyAllSuma.Content = Pomocnicze.ObjectToLDouble(
                    Pomocnicze.ObjectToDouble(rowP["TotalN100"]) +
                    Pomocnicze.ObjectToDouble(rowP["TotalN50"]) +
                    Pomocnicze.ObjectToDouble(rowP["TotalSredniotyg"]))
                    + " zł";
                // Actual on-call pay at 50% and 100%; it is replaced by the scaled flat rate when
                // on-call is paid as a flat amount.
                lblR2DyzuryAllSuma.Content = Pomocnicze.ObjectToLDouble(
                    Pomocnicze.ObjectToDouble(rowP["TotalD100"]) +
                    Pomocnicze.ObjectToDouble(rowP["TotalD50"]))
                    + " zł";


                lblRS2UrlWypPLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(rowP["UrlopWypoczynkowyH"])).ToString() + " zł/h";
                lblRS2UrlWypCzas.Content = rowP["UrlopWypoczynkowy"].ToString();
                lblRS2UrlWypSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalUrlopWyp"]) + " zł";
                lblRS2UrlOkolPLNH.Content = Pomocnicze.LDouble(rowP["ZmienneSkladnikiUrlopoweOkol"].ToString()).ToString() + " zł/h";
                lblRS2UrlOkolCzas.Content = rowP["UrlopOkolicznosciowy"].ToString();
                lblRS2UrlOkolSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalUrlopOkol"]) + " zł";
                lblRS2NieobecnoscUsprPLNH.Content = Pomocnicze.ObjectToLDouble(rowP["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
                lblRS2NieobecnoscUsprCzas.Content = rowP["NieobecnoscUsprawiedliwiona"].ToString();
                lblRS2NieobecnoscUsprSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalNieobecnoscUspr"]) + " zł";
                lblRS2NieobecnoscUsprBezplCzas.Content = rowP["NieobecnoscUsprawiedliwionaBezplatna"].ToString();
                lblRS2NieobecnoscNieusprCzas.Content = rowP["NieobecnoscNieusprawiedliwiona"].ToString();
                lblRS2UrlBezplCzas.Content = rowP["UrlopBezplatny"];
                lblRS2UrlMacCzas.Content = rowP["UrlopMacierzynski"] + " d";
                lblRS2UrlMacPLND.Content = rowP["DzienChorobowego"] + " zł/d";
                lblRS2UrlMacSuma.Content = rowP["TotalMacierzynski"] + " zł";
                lblRS2UrlWychCzas.Content = rowP["UrlopWychowawczy"] + " d";

                lblRS2PracaNocnaSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalPrNocna"]) + " zł";
                lblRS2SwDodatkowe.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));
                lblRS2Wyrownanie.Content = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.wyrownanie);
                // Ryczalt - START
                double ryczDyzur = 0;
                double ryczNadgodziny = 0;
                double ryczNiS = 0;
                double ryczNocne = 0;
                double ryczPracaWTr = 0;
                // A factor of 1.0 leaves every flat rate unscaled; when scaling is on, each flat
                // rate below is multiplied by the factor and then rounded, e.g. 1000 zł at 0.75
                // gives 750 zł.
                double obnizenie = 1.0;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    obnizenie = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }
                
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    ryczDyzur = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * obnizenie);
                    lblR2DyzuryAllSuma.Content = Pomocnicze.PLN(ryczDyzur);    
                }
                // Overtime uses either the flat rate or the actual 50% and 100% totals, never
                // both; the weekly-average part below makes the same choice on its own flag. For
                // example, a 500 zł flat overtime plus 120 zł actual weekly average gives 620 zł.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    ryczNadgodziny = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * obnizenie);
                    nadgodzinySuma += ryczNadgodziny;
                }
                else
                    nadgodzinySuma += nadgodziny;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    ryczNiS = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * obnizenie);
                    lblRS2PracaNiedzSwSuma.Content = Pomocnicze.PLN(ryczNiS);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    ryczNocne = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * obnizenie);
                    lblRS2PracaNocnaSuma.Content = Pomocnicze.PLN(ryczNocne);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    ryczPracaWTr = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * obnizenie);
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.PLN(ryczPracaWTr);
                }
                double ryczSrednioTyg = 0;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    ryczSrednioTyg = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * obnizenie);
                    nadgodzinySuma += ryczSrednioTyg;
                }
                else
                    nadgodzinySuma += nadgodzinySr;
                // Ryczalt - END
                lblR2NadgodzinyAllSuma.Content = Pomocnicze.PLN(nadgodzinySuma);
                // DLUGI OKRES ROZLICZENIOWY
                if (Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly, modulPlacowy.enforceKoncowe) > 0)
                {
                    lblRS2PrzestojCzas.Content = "--";
                    lblRS2PrzestojPLNH.Content = "--";
                    lblRS2PrzestojSuma.Content = "--";
                    lblRS2PracaStawka.Content = "--";
                    lblRS2PracaCzas.Content = "--";
                    lblRS2PracaSuma.Content = "--";
                    if (!modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                        lblR2NadgodzinyAllSuma.Content = "--";
                    if (!modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                        lblRS2PracaNiedzSwSuma.Content = "--";
                    lblRS2Odbiory.Content = "--";
                    
                }
                else
                {


                    lblRS2PrzestojCzas.Content = rowP["Przestoj"].ToString();
                    lblRS2PrzestojPLNH.Content = Pomocnicze.ObjectToLDouble(rowP["PrzestojPerH"]) + " zł/h";
                    lblRS2PrzestojSuma.Content = Pomocnicze.ObjectToLDouble(rowP["TotalPrzestoj"]) + " zł";
                    // The hourly rate shown is the sum of the basic, function and seniority hourly
                    // components.
                    lblRS2PracaStawka.Content = Pomocnicze.ObjectToLDouble(
                        Pomocnicze.ObjectToDouble(rowP["PZasadniczaH"]) +
                        Pomocnicze.ObjectToDouble(rowP["DFunkcyjnyH"]) +
                        Pomocnicze.ObjectToDouble(rowP["DStazowyH"]))
                        + " zł/h";
                    lblRS2PracaCzas.Content = rowP["PracaRealna"].ToString();
                    lblRS2PracaSuma.Content = Pomocnicze.ObjectToLDouble(
                        Pomocnicze.ObjectToDouble(rowP["TotalPracaRealna"]) + Pomocnicze.ObjectToDouble(rowP["PonadwymiaroweJakoPraca"]))
                        + " zł";
                    lblRS2PracaWNadgodzinach.Content = Pomocnicze.Minuty2Time(
                        Pomocnicze.Time2Minuty(rowP["N50Wszystkie"].ToString()) +
                        Pomocnicze.Time2Minuty(rowP["N100Wszystkie"].ToString()) +
                        Pomocnicze.Time2Minuty(rowP["NSredniotygodnioweWszystkie"].ToString())
                        );
                    lblRS2Ponadwymiarowe.Content = Pomocnicze.ObjectToLDouble(rowP["TotalPonadwymiarowe"]) + " zł";
                    lblRS2PracaWNormie.Content = rowP["PracaWNormie"];
                    lblRS2PracaSuma.Content = Pomocnicze.ObjectToLDouble(rowP["PracaWNormieSuma"]) + " zł";
                    lblRS2NadgodzinyPodstawyStawka.Content = Pomocnicze.ObjectToLDouble(rowP["NadgodzinyPodstawaH"]) + " zł/h";
                    // All overtime minutes (50%, 100% and weekly average) are summed, rounded by
                    // ZaokraglijCzas with 60, and multiplied by the base overtime hourly rate.
                    lblRS2NadgodzinyPodstawaSuma.Content = Pomocnicze.ObjectToLDouble(
                        Pomocnicze.ZaokraglijCzas(
                            Pomocnicze.Time2Minuty(rowP["N50Wszystkie"].ToString()) +
                            Pomocnicze.Time2Minuty(rowP["N100Wszystkie"].ToString()) +
                            Pomocnicze.Time2Minuty(rowP["NSredniotygodnioweWszystkie"].ToString()), 60) *
                        Pomocnicze.ObjectToDouble(rowP["NadgodzinyPodstawaH"]))
                        + " zł";
                }

            }
        }
        private void OnRaportSzczegoly(object sender, EventArgs e)
        {
            // Exactly one report button stays checked after this handler, which KtoraZakladka
            // relies on.
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            // The detail labels are refilled before the tab is shown, so it displays the active
            // driver's current data.
            RaportSzczegoly2Wypelnij();
            // This tab is index 6 of tcPlace, while KtoraZakladka reports it as code 2.
            tcPlace.SelectedIndex = 6;
        }

        private void btnUPZmienneSkladniki_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is modal and its result is not read.
            WindowPodstawyUrlopu dlg = new WindowPodstawyUrlopu(
                modulPlacowy.kierowcaAktywny,
                modulPlacowy.aktywne.start,
                Baza, ci, firma);
            dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            dlg.ShowDialog();
        }

        private void btnUPChorobowe_Click(object sender, RoutedEventArgs e)
        {
            WindowPodstawaChorobowego dlg = new WindowPodstawaChorobowego(
                modulPlacowy.kierowcaAktywny,
                modulPlacowy.poczatek,
                modulPlacowy.aktywne.norma,
                modulPlacowy.pensjaMinimalna,
                listaPensjiMinimalnych,
                Baza);
            dlg.ShowDialog();
        }

        private void OnRaportPodstawa(object sender, EventArgs e)
        {
            rbbRaportyPodstawa.IsChecked = true;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 0;
        }

        private void RaportDoWyplatyWypelnij()
        {
            if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
            {
                DataRow rowP = modulPlacowy.ewidencja.Tables["Pasek"].Rows[0];
                // double.Parse uses the current culture and throws when a column is DBNull or not
                // a number. These parses run before the branch, so they run even when the values
                // are hidden.
                double pp = double.Parse(rowP["Ppodstawowa"].ToString());
                double dStazowy = double.Parse(rowP["DStazowy"].ToString());
                double inneDodatki = double.Parse(rowP["InneDodatki"].ToString());
                // Under the new long-period method, basic pay and the seniority allowance show
                // "--" instead of amounts.
                if (Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly, modulPlacowy.enforceKoncowe) > 0) 
                {
                    lblRDWPodstawowa.Content = "--";
                    lblRDWDStazowy.Content = "--";
                }
                else
                {
                    // Basic pay here includes downtime pay and the function allowance.
                    lblRDWPodstawowa.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.przestoj +
                        modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza +
                        modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny);
                    lblRDWDStazowy.Content = Pomocnicze.PLN(dStazowy);
                }
                // Other allowances also include overtime and leave pay.
                lblRDWInneDodatki.Content = Pomocnicze.PLN(modulPlacowy.pasek.dodatki +
                    modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny +
                    modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy);
                lblRDWChoroboweFP.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe);
                lblRDWChoroboweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);
                lblRDWUEmerytalne.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
                lblRDWUChorobowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
                lblRDWURentowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
                lblRDWUZdrowotne.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
                lblRDWUWypadkowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePr);
                lblRDWPodatekZal.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
                lblRDWBrutto.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                // Deductions are gross minus net, e.g. 5000 − 3600 = 1400 zł.
                lblRDWOdliczenia.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto - modulPlacowy.pasek.netto);
                lblRDWDoWyplaty.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                lblRDWOdliczeniaNetto.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
                lblRDWDoWyplatyPoOdl.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto + Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
                // Net pay is split by the driver's fractions for bank account, postal order and
                // cash. For example, 3600 zł at 0.5/0.25/0.25 gives 1800.00, 900.00 and 900.00.
                // Each part is rounded on its own, so the three can differ from net by a grosz.
                txtNaRoR.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.naROR).ToString("0.00");
                txtPPocztowym.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.Przekazem).ToString("0.00");
                txtWKasie.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.Gotowka).ToString("0.00");
                    
            }
        }

      

        private void OnRaportDoWyplaty(object sender, EventArgs e)
        {

            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 1;
        }

        /// <summary>
        /// Unlike the other fill methods, this one has no row-count guard and reads only pasek.
        /// </summary>
        private void RaportKosztyWypelnij()
        {
            lblWKButto.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            // The FP and FGSP sum feeds both the summary label and the account label.
            lblWKFPiFGSP.Content = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            lblWKKontoFP.Content = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
            lblWKKontoNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            // The ZUS account receives both the payer's and the insured's shares of pension,
            // sickness, disability and accident contributions; health insurance goes to the NFZ
            // account instead.
            lblWKKontoZUS.Content = Pomocnicze.PLN(
                modulPlacowy.pasek.emerytalnePr +
                modulPlacowy.pasek.emerytalnePl +
                modulPlacowy.pasek.chorobowePl +
                modulPlacowy.pasek.chorobowePr +
                modulPlacowy.pasek.rentowePl +
                modulPlacowy.pasek.rentowePr +
                modulPlacowy.pasek.wypadkowePl +
                modulPlacowy.pasek.wypadkowePr);
            // Employer cost is gross plus the payer's contributions minus the sickness benefit
            // paid by ZUS, e.g. 5000 + 1000 − 300 = 5700 zł.
            lblWKKoszty.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto +
                modulPlacowy.pasek.sumaSkladekPlatnika - 
                modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);
            lblWKNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
            lblWKOdlZNFZ.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneDoOdliczeniaZredukowane);
            lblWKZalPodatek.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaNaPodatek);
            string wartPrac = "";
            wartPrac = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
            {
                lblWKPrEmerytalne.Content = wartPrac;
            }
            wartPrac = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
            {
                lblWKPrRentowe.Content = wartPrac;
            }
            wartPrac = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
            {
                lblWKPrChorobowe.Content = wartPrac;
            }


            lblWKPlEmerytalne.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl);
            lblWKPlRentowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.rentowePl);
            lblWKPlWypadkowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePl);
            lblWKUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
            lblWKZUSPl.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.wypadkowePl);
            lblWKZUSPr.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePr);
            lblWKNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            lblWKOdlNetto.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
            lblWKNettoPoOdl.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto + Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
            lblWKEmerytalneZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.EmerytalneZUS);
            lblWKChoroboweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.ChoroboweZUS);
            lblWKRentoweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.RentoweZUS);
            lblWKZdrowotneZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.ZdrowotneZUS);
        }

        private void OnRaportKsiegowy(object sender, EventArgs e)
        {
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 4;
        }

        int KtoraZakladka()
        {
            // A report code is returned only while the main tab control is on index 2; any other
            // index gives -1.
            switch (tabControl1.SelectedIndex)
            {
                // These codes match the cases of SelectZakladka, not the indices of tcPlace.
                case 2:
                    // The order of these checks decides the result if more than one button is
                    // checked; with none checked the result is 0.
                    if (rbbRaportyDoWyplaty.IsChecked == true)
                        return 1;
                    if (rbbRaportySkladki.IsChecked == true)
                        return 3;
                    if (rbbRaportySzczegoly.IsChecked == true)
                        return 2;
                    if (rbbRaportyPodstawa.IsChecked == true)
                        return 0;
                    if (rbbRaportyKsiegowy.IsChecked == true)
                        return 4;
                    if (rbbRaportySzczegoly2.IsChecked == true)
                        return 5;
                    return 0;
            }
            return -1;
        }

        void SelectZakladka(int ktora)
        {
            // Codes outside 0 to 4, including -1, leave the selection unchanged.
            switch (ktora)
            {
                case 0:
                    // The shown handlers do not read sender or args, so null is passed.
                    OnRaportPodstawa(null, null);
                    break;
                case 1:
                    OnRaportDoWyplaty(null, null);
                    break;
                case 2:
                    OnRaportSzczegoly(null, null);
                    break;
                case 3:
                    OnRaportSkladki(null, null);
                    break;
                case 4:
                    OnRaportKoszty(null, null);
                    break;
            }
        }
    }
}
