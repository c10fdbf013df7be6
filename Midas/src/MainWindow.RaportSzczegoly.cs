/*
 * Fills the labels and text boxes of three salary report views. The detailed view and the
 * condensed view both read the first row of the "Placenie" table in modulPlacowy.ewidencja. The
 * condensed view then replaces some totals with lump-sum amounts from the active driver's ryczalt
 * settings, scaled by a coefficient. Both views show the sum from SumaSwiadczenDodatkowych. The
 * payout view reads the "Pasek" table and the modulPlacowy.pasek fields, and splits net pay into
 * three parts using the driver's payment multipliers. The tables and pasek must be filled before
 * any of these methods is called.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
namespace Midas
{
    public partial class MainWindow
    {
        /// <summary>
        /// For each pay component, shows the hourly or daily rate, the time and the total taken
        /// from the row, with the currency unit appended.
        /// </summary>
        void RaportSzczegolyWypelnij()//szczegoly wyliczenia wynagrodzenia
        {
            // If the table has no rows, the method returns and every label keeps its earlier
            // content.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                // Only the first row is read, so the table is expected to describe one driver and
                // one period.
                DataRow wiersz = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                // Time columns are shown as their stored text, while money columns go through
                // ObjectToLDouble before the unit is appended.
                lblRSPPrzestojCzas.Content = wiersz["Przestoj"].ToString();
                lblRSPPrzestojPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["PrzestojPerH"]) + " zł/h";
                lblRSPPrzestojSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPrzestoj"]) + " zł";

                lblRSPZasadniczaPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["PZasadniczaH"]).ToString() + "zł/h";
                lblRSPZasadniczaCzas.Content = wiersz["PracaRealna"].ToString();
                lblRSPZasadniczaSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPracaRealna"]) + " zł";

                lblRSDFunkcyjnyPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["DFunkcyjnyH"]).ToString() + " zł/h";
                // The function allowance uses the PracaRealna hours, the same hours as base pay,
                // passed through Time2Minuty and then Minuty2Time.
                lblRSDFunkcyjnyCzas.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(wiersz["PracaRealna"].ToString()));
                lblRSDFunkcyjnySuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalDFunkcyjny"]) + " zł";

                lblRSDStazowyPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["DStazowyH"]).ToString() + " zł/h";
                // The seniority allowance also uses PracaRealna as its time, so the rate
                // multiplied by this time should match the row's TotalDStazowy.
                lblRSDStazowyCzas.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(wiersz["PracaRealna"].ToString()));
                lblRSDStazowySuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalDStazowy"]) + " zł";

                // The hard-conditions amount does not come from the row. It is the driver's flat
                // ryczalt value, and it shows as zero when the flag is off.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    lblRSPracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach) + " zł";
                }
                else
                {
                    lblRSPracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(0) + " zł";
                }


                lblRSPracaNiedzSwPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["PracaNiSPerH"]).ToString() + " zł/h";
                lblRSPracaNiedzSwCzas.Content = wiersz["PracaNiS"].ToString();
                lblRSPracaNiedzSwSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalNiS"]) + " zł";

                lblRSChorobowe100PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["DzienChorobowego"]).ToString() + " zł/d";
                lblRSChorobowe100Czas.Content = wiersz["Chorobowe100"].ToString() + " d";
                lblRSChorobowe100Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh100hrs"]) + " zł";
                lblRSChorobowe100Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh100"]) + " zł";

                // The 80% and 70% sick-pay rates are derived from the single daily rate. For
                // example, a DzienChorobowego of 150 gives 120 zł/d here and 105 zł/d for the 70%
                // line.
                lblRSChorobowe80PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["DzienChorobowego"]) * 0.8).ToString() + " zł/d";
                lblRSChorobowe80Czas.Content = wiersz["Chorobowe80"].ToString() + " d";
                lblRSChorobowe80Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh80hrs"]) + " zł";
                lblRSChorobowe80Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh80"]) + " zł";
                lblRSChorobowe70PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["DzienChorobowego"]) * 0.7).ToString() + " zł/d";
                lblRSChorobowe70Czas.Content = wiersz["Chorobowe70"].ToString() + " d";
                lblRSChorobowe70Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh70hrs"]) + " zł";
                lblRSChorobowe70Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh70"]) + " zł";

                lblRSNadgodziny100PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["Nadgodziny100H"]).ToString() + " zł/h";
                lblRSNadgodziny100Czas.Content = wiersz["Nadgodziny100"].ToString();
                lblRSNadgodziny100Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalN100"]) + " zł";

                lblRSNadgodziny50PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["Nadgodziny50H"]).ToString() + " zł/h";
                lblRSNadgodziny50Czas.Content = wiersz["Nadgodziny50"].ToString();
                lblRSNadgodziny50Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalN50"]) + " zł";

                lblRSNadgodzinySrOkrPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["NadgodzinySredniookresoweH"]).ToString() + " zł/h";
                lblRSNadgodzinySrOkrCzas.Content = wiersz["NadgodzinySredniookresowe"].ToString();
                lblRSNadgodzinySrOkrSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalSredniotyg"]) + " zł";

                lblRSUrlWypPLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["UrlopWypoczynkowyH"])).ToString() + " zł/h";
                lblRSUrlWypCzas.Content = wiersz["UrlopWypoczynkowy"].ToString();
                lblRSUrlWypSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalUrlopWyp"]) + " zł";
                // This column is read as a string and passed to LDouble. Other rate columns are
                // converted with ObjectToDouble first.
                lblRSUrlOkolPLNH.Content = Pomocnicze.LDouble(wiersz["ZmienneSkladnikiUrlopoweOkol"].ToString()).ToString() + " zł/h";
                lblRSUrlOkolCzas.Content = wiersz["UrlopOkolicznosciowy"].ToString();
                lblRSUrlOkolSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalUrlopOkol"]) + " zł";


                lblRSNieobecnoscUsprPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
                lblRSNieobecnoscUsprCzas.Content = wiersz["NieobecnoscUsprawiedliwiona"].ToString();
                lblRSNieobecnoscUsprSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalNieobecnoscUspr"]) + " zł";

                lblRSDyzur100PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["Dyzur100H"]).ToString() + " zł/h";
                lblRSDyzur100Czas.Content = wiersz["Dyzur100"].ToString();
                lblRSDyzur100Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalD100"]) + " zł";

                lblRSDyzur50PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["Dyzur50H"]).ToString() + " zł/h";
                lblRSDyzur50Czas.Content = wiersz["Dyzur50"].ToString();
                lblRSDyzur50Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalD50"]) + " zł";

                lblRSPracaNocnaCzas.Content = wiersz["PracaNocna"].ToString();
                lblRSPracaNocnaPLNH.Content = Pomocnicze.LDouble(wiersz["PracaNocnaH"].ToString()).ToString() + " zł/h";
                lblRSPracaNocnaSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPrNocna"]) + " zł";

                // Only benefits not computed from hours are counted here, so hour-based benefits
                // do not appear in this label.
                lblRSPSwDodatkowe.Content = Pomocnicze.PLN(SumaSwiadczenDodatkowych());
            }
        }
        /// <summary>
        /// Condensed version of the report. Base pay and the two allowances are merged into one
        /// rate, and overtime and on-call time are each reduced to one total. Lump sums from the
        /// driver's ryczalt settings then override the row-based totals.
        /// </summary>
        void RaportSzczegoly2Wypelnij()//szczegoly wyliczenia wynagrodzenia
        {
            // Same guard as the detailed view: with an empty table nothing is updated.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow wiersz = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                lblRS2PrzestojCzas.Content = wiersz["Przestoj"].ToString();
                lblRS2PrzestojPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["PrzestojPerH"]) + " zł/h";
                lblRS2PrzestojSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPrzestoj"]) + " zł";


                // The combined rate is the sum of the three hourly rates. For example, 20 + 3 + 2
                // gives 25 zł/h.
                lblRS2PracaStawka.Content = (Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(wiersz["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(wiersz["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(wiersz["DStazowyH"]))) + "zł/h";
                lblRS2PracaCzas.Content = wiersz["PracaRealna"].ToString();
                lblRS2PracaSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPracaRealna"]) + " zł";

                // Overtime time is the sum of both overtime columns in minutes, converted back to
                // time text. For example, 150 + 75 gives 225 minutes.
                lblRS2PracaWNadgodzinach.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(wiersz["N50Wszystkie"].ToString()) + Pomocnicze.Time2Minuty(wiersz["N100Wszystkie"].ToString()));
                // Compensation time off is added up in the same way from the two Rekompensata
                // columns.
                lblRS2Odbiory.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(wiersz["RekompensataN50"].ToString()) + Pomocnicze.Time2Minuty(wiersz["RekompensataN100"].ToString()));

                // This is the unscaled lump sum. When the flag is set, the label is overwritten
                // further down with the amount multiplied by dEkwWsp1.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach) + " zł";
                }
                else
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(0) + " zł";
                }

                // The twelve-month average comes from daneDoPrzeliczen, not from the row.
                lblRS2Srednie12Mies.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.daneDoPrzeliczen.srZOst12Miesiecy) + " zł";

                lblRS2PracaNiedzSwSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalNiS"]) + " zł";

                lblRS2Chorobowe100PLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["DzienChorobowego"]).ToString() + " zł/d";
                lblRS2Chorobowe100Czas.Content = wiersz["Chorobowe100"].ToString() + " d";
                lblRS2Chorobowe100Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh100hrs"]) + " zł";
                lblRS2Chorobowe100Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh100"]) + " zł";

                lblRS2Chorobowe80PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["DzienChorobowego"]) * 0.8).ToString() + " zł/d";
                lblRS2Chorobowe80Czas.Content = wiersz["Chorobowe80"].ToString() + " d";
                lblRS2Chorobowe80Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh80hrs"]) + " zł";
                lblRS2Chorobowe80Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh80"]) + " zł";
                lblRS2Chorobowe70PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["DzienChorobowego"]) * 0.7).ToString() + " zł/d";
                lblRS2Chorobowe70Czas.Content = wiersz["Chorobowe70"].ToString() + " d";
                lblRS2Chorobowe70Dodatek.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh70hrs"]) + " zł";
                lblRS2Chorobowe70Suma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalCh70"]) + " zł";

                // These are the row-based overtime totals. They are used only as fallbacks when
                // the matching lump-sum flag is off.
                double dNadgodziny = Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN50"]);
                double dNadgodzinySrOkresowe = Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"]);
                double dNadgodzinyWszystkie = 0;

                // This is the row-based sum of the three overtime totals. The label gets its final
                // value from dNadgodzinyWszystkie at the end of the method.
                lblR2NadgodzinyAllSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(wiersz["TotalN100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalN50"]) + Pomocnicze.ObjectToDouble(wiersz["TotalSredniotyg"])) + " zł";

                // This is the row-based on-call total. It is replaced by the scaled lump sum when
                // czyDyzury is set.
                lblR2DyzuryAllSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(wiersz["TotalD100"]) + Pomocnicze.ObjectToDouble(wiersz["TotalD50"])) + " zł";

                lblRS2UrlWypPLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz["UrlopWypoczynkowyH"])).ToString() + " zł/h";
                lblRS2UrlWypCzas.Content = wiersz["UrlopWypoczynkowy"].ToString();
                lblRS2UrlWypSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalUrlopWyp"]) + " zł";

                lblRS2UrlOkolPLNH.Content = Pomocnicze.LDouble(wiersz["ZmienneSkladnikiUrlopoweOkol"].ToString()).ToString() + " zł/h";


                lblRS2UrlOkolCzas.Content = wiersz["UrlopOkolicznosciowy"].ToString();
                lblRS2UrlOkolSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalUrlopOkol"]) + " zł";


                lblRS2NieobecnoscUsprPLNH.Content = Pomocnicze.ObjectToLDouble(wiersz["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
                lblRS2NieobecnoscUsprCzas.Content = wiersz["NieobecnoscUsprawiedliwiona"].ToString();
                lblRS2NieobecnoscUsprSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalNieobecnoscUspr"]) + " zł";

                lblRS2NieobecnoscNieusprCzas.Content = wiersz["NieobecnoscNieusprawiedliwiona"].ToString();
                // Unlike the other fields, unpaid leave and the maternity and parental columns are
                // shown as raw cell values, with no number conversion.
                lblRS2UrlBezplCzas.Content = wiersz["UrlopBezplatny"];

                lblRS2UrlMacCzas.Content = wiersz["UrlopMacierzynski"] + " d";
                lblRS2UrlMacPLND.Content = wiersz["DzienChorobowego"] + " zł/d";
                lblRS2UrlMacSuma.Content = wiersz["TotalMacierzynski"] + " zł";

                lblRS2UrlWychCzas.Content = wiersz["UrlopWychowawczy"] + " d";

                lblRS2PracaNocnaSuma.Content = Pomocnicze.ObjectToLDouble(wiersz["TotalPrNocna"]) + " zł";

                lblRS2SwDodatkowe.Content = Pomocnicze.PLN(SumaSwiadczenDodatkowych());

                // These hold the scaled lump-sum amounts. Each stays 0 when its flag is off and is
                // only used inside its own branch.
                double dNadgodz50T = 0;
                double dSrokTydzT = 0;

                double dPracaNiSELR = 0;
                double dNocne = 0;
                double dTrWarn = 0;

                // A coefficient of 1 leaves lump sums unchanged. When czySkalowane is set, the
                // coefficient comes from WspolczynnikObnizeniaRyczaltu for modulPlacowy.aktywne.
                // For example, a lump sum of 500 with a coefficient of 0.8 gives 400 before
                // Zaokraglij.
                double dEkwWsp1 = 1;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    dEkwWsp1 = modulPlacowy.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }

                double dDyzury = 0;
                // Each lump-sum branch below follows the same pattern: multiply the ryczalt amount
                // by dEkwWsp1, pass the result through Zaokraglij, and overwrite the row-based
                // label value.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    dDyzury = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * dEkwWsp1);
                    lblR2DyzuryAllSuma.Content = Pomocnicze.PLN(dDyzury);
                }
                // The overtime lump sum replaces the row's 50% and 100% overtime totals. Without
                // it, those row totals are added instead.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    dNadgodz50T = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * dEkwWsp1);
                    dNadgodzinyWszystkie += dNadgodz50T;
                }
                else
                {
                   dNadgodzinyWszystkie += dNadgodziny;
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    dPracaNiSELR = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * dEkwWsp1);
                    lblRS2PracaNiedzSwSuma.Content = Pomocnicze.PLN(dPracaNiSELR);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    dNocne = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * dEkwWsp1);
                    lblRS2PracaNocnaSuma.Content = Pomocnicze.PLN(dNocne);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    dTrWarn = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * dEkwWsp1);
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.PLN(dTrWarn);
                }
                // Mid-period overtime follows the same either/or rule. For example, an overtime
                // lump sum of 300 with coefficient 1, no mid-period lump sum and a TotalSredniotyg
                // of 50 gives 350.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    dSrokTydzT = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * dEkwWsp1);
                    dNadgodzinyWszystkie += dSrokTydzT;
                }
                else
                {
                    dNadgodzinyWszystkie += dNadgodzinySrOkresowe;
                   
                }

                // Sets the overtime label to the final total built by the branches above.
                lblR2NadgodzinyAllSuma.Content = Pomocnicze.PLN(dNadgodzinyWszystkie);

            }
        }
        /// <summary>
        /// Adds up the wysokosc of every entry in swiadczeniaDodatkoweZmodyfikowane whose
        /// wyliczaneZGodzin is false. An empty list gives 0.
        /// </summary>
        double SumaSwiadczenDodatkowych()
        {
            double suma = 0;

            for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin == false)
                    suma += modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
            }

            return suma;
        }
        /// <summary>
        /// Fills the payout summary. Most values come from modulPlacowy.pasek, and the seniority
        /// allowance is parsed from the "Pasek" row. If that table has no rows, nothing is changed.
        /// </summary>
        void RaportDoWyplatyWypelnij()
        {
            if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
            {
                DataRow wiersz = modulPlacowy.ewidencja.Tables["Pasek"].Rows[0];

                // double.Parse uses the current culture and throws FormatException on text that is
                // not a number, including the empty text of a DBNull cell.
                double podstawowa = double.Parse(wiersz["Ppodstawowa"].ToString());
                double dStazowy = double.Parse(wiersz["DStazowy"].ToString());
                double dodatki = double.Parse(wiersz["InneDodatki"].ToString());

                // The basic line combines idle time, base pay and the function allowance from
                // pensjaSzczegoly.
                lblRDWPodstawowa.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.przestoj + modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza + modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny);
                lblRDWDStazowy.Content = Pomocnicze.PLN(double.Parse(wiersz["DStazowy"].ToString()));
                // The other-allowances line combines pasek.dodatki with the overtime and leave
                // amounts.
                lblRDWInneDodatki.Content = Pomocnicze.PLN(modulPlacowy.pasek.dodatki + modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny + modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy);
                lblRDWChoroboweFP.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe);
                lblRDWChoroboweZUS.Content = Pomocnicze.PLN(modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);
                lblRDWUEmerytalne.Content = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
                lblRDWUChorobowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
                lblRDWURentowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
                lblRDWUZdrowotne.Content = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
                lblRDWUWypadkowe.Content = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePr);
                lblRDWPodatekZal.Content = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
                lblRDWBrutto.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                // Deductions are not stored; they are shown as gross minus net. For example, 5000
                // gross and 3600 net gives 1400.
                lblRDWOdliczenia.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto - modulPlacowy.pasek.netto);
                lblRDWDoWyplaty.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                // Net pay is multiplied by each of the driver's payment multipliers and formatted
                // with two decimals in the current culture. For example, a net of 3600 with naROR
                // 0.75 gives 2700.00.
                txtNaRoR.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.naROR).ToString("0.00");
                txtPPocztowym.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.Przekazem).ToString("0.00");
                txtWKasie.Text = (modulPlacowy.pasek.netto * modulPlacowy.kierowcaAktywny.danePlacowe.Gotowka).ToString("0.00");
            }
        }
    }    
}
