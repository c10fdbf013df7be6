/*
 * Turns computed payroll and time-record data into Telerik report objects by filling named report
 * parameters. GenerujReportEwidencja binds a DSEwidencja data set and copies driver, company and
 * period totals from a Podsumowanie. GenerujRaportNoweSzczegoly reads the first row of the
 * "Placenie" table, formats each pay component as text, and keeps three running totals. It then
 * replaces hourly amounts with flat amounts (ryczalt) where the driver's pay settings enable them,
 * and prints the final sums. SumaSwiadczenDodatkowych supplies the extra-benefit and deduction
 * totals from the pay slip.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data;
using Telerik.Reporting;

namespace Midas
{
    partial class Reports
    {
        static string wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 4);

        #region ReportEwidencja
        /// <summary>
        /// metoda generuje raport ewidencji
        /// </summary>
        public static ReportEwidencja GenerujReportEwidencja(Kierowca k, Podsumowanie p, Firma firma, DSEwidencja ewidencja, bool czyKartaEwidencji)
        {
            // The report is returned ready for display. Its rows come from the data set assigned
            // below, and the header and summary fields come from parameters.
            ReportEwidencja report = new ReportEwidencja();

            report.DataSource = ewidencja;
            report.ReportParameters["Imie"].Value = k.imie;
            report.ReportParameters["Nazwisko"].Value = k.nazwisko;


            // A null name is replaced on the passed Firma object itself, so the caller's instance
            // holds "" after this call.
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;

            // As with the name, a null NIP is turned into "" on the caller's object. The NIPFirmy
            // parameter is set only further down, after this.
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["CzyKartaEwidencji"].Value = czyKartaEwidencji;
            // The month and year are both taken from p.start, so a period that crosses a month
            // boundary is labelled by its first day.
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(p.start.Month);
            report.ReportParameters["Rok"].Value = p.start.Year;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["Start"].Value = p.start.ToShortDateString();
            report.ReportParameters["Stop"].Value = p.stop.ToShortDateString();
            report.ReportParameters["Sredniotygodniowe"].Value = p.godzinySrednioOkresowe;
            report.ReportParameters["NormaSkorygowana"].Value = p.normaSkorygowana;
            report.ReportParameters["Norma"].Value = p.norma;
            // Three leave kinds go into one total. Unpaid leave is also shown on its own in the
            // next parameter, so it appears in both values.
            report.ReportParameters["Urlop"].Value = p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy;
            report.ReportParameters["UrlopBezplatny"].Value = p.urlopBezplatny;
            // Six sick-leave fields are added into one figure: the 100, 70 and 80 variants and
            // their ZUS counterparts.
            report.ReportParameters["DniChorobowe"].Value = p.chorobowe100 + p.chorobowe70 + p.chorobowe80 + p.chorobowe100ZUS + p.chorobowe70ZUS + p.chorobowe80ZUS;
            report.ReportParameters["Nieobecnosci"].Value = p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona + p.nieobecnoscUsprawiedliwionaBezplatna;
            // Each pair is subtracted before formatting, and nothing checks the sign. If
            // compensation exceeds the amount, Minuty2Time receives a negative value. The same
            // holds for the three lines that follow.
            report.ReportParameters["DoRozliczeniaN100"].Value = Pomocnicze.Minuty2Time(p.nadgodziny100 - p.rekompensataNadgodziny100);
            report.ReportParameters["DoRozliczeniaN50"].Value = Pomocnicze.Minuty2Time(p.nadgodziny50 - p.rekompensataNadgodziny50);
            report.ReportParameters["DoRozliczeniaD100"].Value = Pomocnicze.Minuty2Time(p.dyzur100 - p.rekompensataDyzur100);
            report.ReportParameters["DoRozliczeniaD50"].Value = Pomocnicze.Minuty2Time(p.dyzur50 - p.rekompensataDyzur50);
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }
        #endregion


        #region RaportNoweSzczegoly
        /// <summary>
        /// metoda pomocnicza do GenerujRaportNoweSzczegoly. Zlicza wszystkie dodatkowe świadczenia znajdujące obecnie się w Pasku
        /// </summary>
        public static double SumaSwiadczenDodatkowych(Pasek pasek, bool odliczeniaNetto)
        {
            // Starts at zero, so an empty list returns 0.
            double suma = 0;

            for (int i = 0; i < pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                // Entries computed from hours are skipped whatever their odNetto flag, so they
                // never reach either total.
                if (!pasek.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                {
                    // The flag selects one of two disjoint groups. With items {100,
                    // odNetto=false}, {50, odNetto=true} and {30, wyliczaneZGodzin=true}, a call
                    // with false returns 100 and a call with true returns 50.
                    if (odliczeniaNetto == pasek.swiadczeniaDodatkoweZmodyfikowane[i].odNetto)
                    {
                        suma += pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                } 
            }
            return suma;
        }

        /// <summary>
        /// metoda generuje raport nowe szczegóły - 12.2015
        /// </summary>
        public static ReportNoweSzczegoly GenerujRaportNoweSzczegoly(ModulPlacowy modulPlacowy, Firma firma)
        {
            ReportNoweSzczegoly report = new ReportNoweSzczegoly();

            // With no rows in "Placenie", no parameter is set and the report is returned as
            // created.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                // Only the first row is read; any further rows are ignored.
                DataRow rowPlacenie = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                // suma and sumaNetto are the running totals. sumaNetto collects the basic
                // components (work, downtime, adjustment, sick pay, leave, excused absence, extra
                // benefits); suma is filled later.
                double suma = 0;
                double sumaNetto = 0;
                report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
                report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
                report.ReportParameters["WersjaMIDAS"].Value = wersja;
                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;

                report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;

                report.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                report.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                // The month label comes from modulPlacowy.aktywne.start, while Start and Stop come
                // from poczatek and koniec.
                report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);
                report.ReportParameters["PracaCzas"].Value = rowPlacenie["PracaWNormie"].ToString();
                // Display strings pass through ObjectToLDouble, but the running total on the next
                // lines is built from ObjectToDouble of the same column. Any change to a column
                // must be made in both places.
                report.ReportParameters["PracaStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PracaH"]) + " zł/h";
                report.ReportParameters["PracaSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PracaWNormieSuma"]) + " zł";
                sumaNetto += Pomocnicze.ObjectToDouble(rowPlacenie["PracaWNormieSuma"]);
                report.ReportParameters["PrzestojCzas"].Value = rowPlacenie["Przestoj"].ToString();
                report.ReportParameters["PrzestojStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PrzestojPerH"]) + " zł/h";
                report.ReportParameters["PrzestojSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalPrzestoj"]) + " zł";
                sumaNetto += Pomocnicze.ObjectToDouble(rowPlacenie["TotalPrzestoj"]);

                // The adjustment is printed as the raw double followed by " zł", not through PLN,
                // and is added to sumaNetto only after the next parameter is set.
                double wyrownanie = Pomocnicze.WyliczWyrownanie(modulPlacowy);

                report.ReportParameters["Wyrownanie"].Value = wyrownanie + " zł";

                // NettoPoOdl is netto plus the odNetto=true group from SumaSwiadczenDodatkowych;
                // the amount is added, not subtracted.
                report.ReportParameters["NettoPoOdl"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto + Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
                sumaNetto += wyrownanie;

                // The six sick-pay columns are summed here for display and summed again on the
                // next line for sumaNetto. Both lists must stay identical or the printed figure
                // and the total will disagree.
                report.ReportParameters["Chorobowe"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh80"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh70"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh70hrs"])) + " zł";
                sumaNetto += Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh80"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh70"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalCh70hrs"]);

                // Holiday, occasional leave and the maternity column are combined the same way:
                // once for display, once for the total.
                report.ReportParameters["Urlopy"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalMacierzynski"])) + " zł";
                sumaNetto += Pomocnicze.ObjectToDouble(rowPlacenie["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalMacierzynski"]);

                report.ReportParameters["Nieobecnosci"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(rowPlacenie["TotalNieobecnoscUspr"]));
                sumaNetto += Pomocnicze.ObjectToDouble(rowPlacenie["TotalNieobecnoscUspr"]);

                // SumaSwiadczenDodatkowych is called again on the next line with the same
                // argument. Nothing changes the pay slip in between, so both calls return the same
                // value.
                report.ReportParameters["SwiadczeniaDodatkowe"].Value = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));
                sumaNetto += Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, false);

                // Deductions (odNetto=true) are only displayed. They are not added to or
                // subtracted from any of the totals below.
                report.ReportParameters["Odliczenia"].Value = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));

                // Each overtime block has a base part (Stawka/Suma, the hours at
                // NadgodzinyPodstawaH) and a surcharge part (NStawka/NSuma). Razem adds the two.
                // Any of these may be replaced with "--" by the flat-rate branches further down.
                report.ReportParameters["N100Czas"].Value = rowPlacenie["N100Wszystkie"].ToString();
                report.ReportParameters["N100NStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["Nadgodziny100H"]) + " zł/h";
                report.ReportParameters["N100NCzas"].Value = rowPlacenie["Nadgodziny100"].ToString();
                report.ReportParameters["N100Stawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["N100Suma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["N100JakoPraca"]) + " zł";
                report.ReportParameters["N100NSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalN100"]) + " zł";
                report.ReportParameters["N100Razem"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(rowPlacenie["TotalN100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["N100JakoPraca"]));

                report.ReportParameters["N50Czas"].Value = rowPlacenie["N50Wszystkie"].ToString();
                report.ReportParameters["N50NStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["Nadgodziny50H"]) + " zł/h";
                report.ReportParameters["N50NCzas"].Value = rowPlacenie["Nadgodziny50"].ToString();
                report.ReportParameters["N50Stawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["N50Suma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["N50JakoPraca"]) + " zł";
                report.ReportParameters["N50NSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalN50"]) + " zł";
                report.ReportParameters["N50Razem"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(rowPlacenie["TotalN50"]) + Pomocnicze.ObjectToDouble(rowPlacenie["N50JakoPraca"]));

                // Night-and-holiday work has only a surcharge part. Its base columns are "--", and
                // Razem equals NSuma.
                report.ReportParameters["NiSRazem"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalNiS"]) + " zł";
                report.ReportParameters["NiSCzas"].Value = rowPlacenie["PracaNiS"].ToString();
                report.ReportParameters["NiSStawka"].Value = "--";
                report.ReportParameters["NiSSuma"].Value = "--";
                report.ReportParameters["NiSNStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PracaNiSPerH"]) + " zł/h"; ;
                report.ReportParameters["NiSNSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalNiS"]) + " zł";

                // NSrRazem is the base amount plus the surcharge, just as N100Razem and N50Razem
                // are.
                report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalSredniotyg"])) + " zł";
                report.ReportParameters["NSrNCzas"].Value = rowPlacenie["NadgodzinySredniookresowe"].ToString();
                report.ReportParameters["NSrCzas"].Value = rowPlacenie["NSredniotygodnioweWszystkie"].ToString();
                report.ReportParameters["NSrNStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["NadgodzinySredniookresoweH"]) + " zł/h";
                report.ReportParameters["NSrNSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalSredniotyg"]) + " zł";
                report.ReportParameters["NSrStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["NadgodzinyPodstawaH"]) + " zł/h";
                report.ReportParameters["NSrSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["NSredniotygodnioweJakoPraca"]) + " zł";

                // Night work, like NiS, has only a surcharge: its Razem and NSuma show the same
                // TotalPrNocna.
                report.ReportParameters["PrNCzas"].Value = rowPlacenie["PracaNocna"].ToString();
                report.ReportParameters["PrNNStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PracaNocnaH"]) + " zł/h"; ;
                report.ReportParameters["PrNNSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalPrNocna"]) + " zł";
                report.ReportParameters["PrNRazem"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalPrNocna"]) + " zł";
                report.ReportParameters["PrNStawka"].Value = "--";
                report.ReportParameters["PrNSuma"].Value = "--";

                // Both duty rows likewise carry only surcharge amounts, with "--" in the base
                // columns.
                report.ReportParameters["D100Razem"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalD100"]) + " zł";
                report.ReportParameters["D100Czas"].Value = rowPlacenie["Dyzur100"].ToString();
                report.ReportParameters["D100NStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["Dyzur100H"]) + " zł/h";
                report.ReportParameters["D100NSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalD100"]) + " zł";
                report.ReportParameters["D100Stawka"].Value = "--";
                report.ReportParameters["D100Suma"].Value = "--";

                report.ReportParameters["D50Razem"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalD50"]) + " zł";
                report.ReportParameters["D50Czas"].Value = rowPlacenie["Dyzur50"].ToString();
                report.ReportParameters["D50NStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["Dyzur50H"]) + " zł/h"; ;
                report.ReportParameters["D50NSuma"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["TotalD50"]) + " zł";
                report.ReportParameters["D50Stawka"].Value = "--";
                report.ReportParameters["D50Suma"].Value = "--";

                // The same Ponadwymiarowe hours are shown twice. Here they are priced at the base
                // PracaH rate; in the next block they are priced at the PonadwymiaroweH surcharge
                // rate.
                report.ReportParameters["PonadwymiaroweJakoPraca"].Value = rowPlacenie["Ponadwymiarowe"].ToString();
                report.ReportParameters["PonadwymiaroweJakoPracaStawka"].Value = Pomocnicze.ObjectToLDouble(rowPlacenie["PracaH"]) + " zł/h"; ;
                report.ReportParameters["PonadwymiaroweJakoPracaKwota"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["PonadwymiaroweJakoPraca"])) + " zł";

                report.ReportParameters["PonadwymiaroweDodatek"].Value = rowPlacenie["Ponadwymiarowe"].ToString();
                report.ReportParameters["PonadwymiaroweDodatekStawka"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["PonadwymiaroweH"])) + " zł/h"; ;
                report.ReportParameters["PonadwymiaroweDodatekKwota"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["TotalPonadwymiarowe"])) + " zł";

                // No flat-rate branch below touches the Ponadwymiarowe parameters, so these
                // amounts always stay hourly.
                report.ReportParameters["PonadwymiaroweKwota"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(rowPlacenie["TotalPonadwymiarowe"]) + Pomocnicze.ObjectToDouble(rowPlacenie["PonadwymiaroweJakoPraca"])) + " zł"; ;

                // Two running totals are kept apart from here on. sumaNSuma holds the base-rate
                // ("JakoPraca") part of overtime hours, and suma holds the surcharge totals. Each
                // flat-rate branch below takes out the hourly amounts it replaces, where these totals
                // hold them, so nothing is counted twice.
                double sumaNSuma = Pomocnicze.ObjectToDouble(rowPlacenie["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(rowPlacenie["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(rowPlacenie["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(rowPlacenie["PonadwymiaroweJakoPraca"]);

                // suma starts as the sum of eight surcharge columns. Each flat-rate branch that
                // replaces a column subtracts that same column again, so the matching column names
                // in both places must stay aligned.
                suma = Pomocnicze.ObjectToDouble(rowPlacenie["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalNiS"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalN50"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalN100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalD100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalD50"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalPonadwymiarowe"]);

                // A factor of 1 means the flat amounts are used in full. Only when czySkalowane is
                // set does the ryczalt object compute a factor for the active period.
                double wspolczynnikObnizenia = 1;
                if(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    wspolczynnikObnizenia = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }

                // fix is reused as scratch for each branch, while sumaKwota collects every flat
                // amount. For example, dyzury = 600 with a factor of 0.5 gives Zaokraglij(300)
                // added to sumaKwota.
                double fix = 0;
                double sumaKwota = 0;
                // A single flat amount replaces both duty rates. It is shown in the 100 column,
                // and every 50 column is set to "--".
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["D100NSuma"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["D50NSuma"].Value = "--";
                    report.ReportParameters["D100NStawka"].Value = "Ryczałt";
                    report.ReportParameters["D50NStawka"].Value = "--";
                    report.ReportParameters["D100Razem"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["D50Razem"].Value = "--";

                    // Duties have no base part, so only suma is reduced here; sumaNSuma is
                    // untouched.
                    suma -= Pomocnicze.ObjectToDouble(rowPlacenie["TotalD100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalD50"]);
                }

                // Flat overtime blanks every 50 and 100 column except N100NSuma, N100NStawka and
                // N100Razem. It removes both the base parts from sumaNSuma and the surcharges from
                // suma, because the flat amount replaces the whole overtime pay.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["N100NSuma"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["N50NSuma"].Value = "--";
                    report.ReportParameters["N100NStawka"].Value = "Ryczałt";
                    report.ReportParameters["N50NStawka"].Value = "--";
                    report.ReportParameters["N50NCzas"].Value = "--";
                    report.ReportParameters["N100NCzas"].Value = "--";
                    report.ReportParameters["N100Czas"].Value = "--";
                    report.ReportParameters["N100Stawka"].Value = "--";
                    report.ReportParameters["N100Suma"].Value = "--";
                    report.ReportParameters["N50Czas"].Value = "--";
                    report.ReportParameters["N50Stawka"].Value = "--";
                    report.ReportParameters["N50Suma"].Value = "--";
                    report.ReportParameters["N50Razem"].Value = "--";
                    report.ReportParameters["N100Razem"].Value = Pomocnicze.ObjectToPLN(fix);

                    sumaNSuma -= Pomocnicze.ObjectToDouble(rowPlacenie["N50JakoPraca"]);
                    sumaNSuma -= Pomocnicze.ObjectToDouble(rowPlacenie["N100JakoPraca"]);
                    suma -= Pomocnicze.ObjectToDouble(rowPlacenie["TotalN100"]) + Pomocnicze.ObjectToDouble(rowPlacenie["TotalN50"]);
                }
                // Only the surcharge column is replaced, and TotalNiS is the only amount taken out
                // of suma.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["NiSNSuma"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["NiSNStawka"].Value = "Ryczałt";
                    report.ReportParameters["NiSRazem"].Value = Pomocnicze.ObjectToPLN(fix);

                    suma -= Pomocnicze.ObjectToDouble(rowPlacenie["TotalNiS"]);
                }
                // Same pattern for night work: TotalPrNocna moves out of suma, and the flat amount
                // goes into sumaKwota.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["PrNNSuma"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["PrNNStawka"].Value = "Ryczałt";
                    report.ReportParameters["PrNRazem"].Value = Pomocnicze.ObjectToPLN(fix);

                    suma -= Pomocnicze.ObjectToDouble(rowPlacenie["TotalPrNocna"]);
                }
                // This branch has no hourly counterpart in suma, so nothing is subtracted. The
                // PracaWTrudnychWarunkach parameter is set only here.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["PracaWTrudnychWarunkach"].Value = Pomocnicze.ObjectToPLN(fix);
                }
                // This branch, like flat overtime, removes both the surcharge (from suma) and the
                // base part (from sumaNSuma) of average-weekly overtime.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    fix = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wspolczynnikObnizenia);
                    sumaKwota += fix;
                    report.ReportParameters["NSrNSuma"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["NSrNStawka"].Value = "Ryczałt";
                    report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToPLN(fix);
                    report.ReportParameters["NSrCzas"].Value = "--";
                    report.ReportParameters["NSrStawka"].Value = "--";
                    report.ReportParameters["NSrSuma"].Value = "--";

                    suma -= Pomocnicze.ObjectToDouble(rowPlacenie["TotalSredniotyg"]);
                    sumaNSuma -= Pomocnicze.ObjectToDouble(rowPlacenie["NSredniotygodnioweJakoPraca"]);
                }

                // The itemised text is built from modulPlacowy.listaDodatkowychPlatnosci, not from
                // the pay slip list that SumaSwiadczenDodatkowych sums. As elsewhere, items
                // computed from hours are skipped.
                for (int i = 0; i < modulPlacowy.listaDodatkowychPlatnosci.Count; i++)
                {
                    if (!modulPlacowy.listaDodatkowychPlatnosci[i].wyliczaneZGodzin)
                    {
                        if (modulPlacowy.listaDodatkowychPlatnosci[i].odNetto)
                        {
                            // Each entry is appended to whatever the parameter already holds, as
                            // "opis: wysokosc;". Two deductions therefore read like "A: 50;B:
                            // 20;".
                            report.ReportParameters["OdliczeniaRozpisane"].Value = report.ReportParameters["OdliczeniaRozpisane"].Value + modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;
                            report.ReportParameters["OdliczeniaRozpisane"].Value = report.ReportParameters["OdliczeniaRozpisane"].Value + ";";
                        }
                        else
                        {
                            report.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value = report.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value + modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;
                            report.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value = report.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value + ";";
                        }

                    }
                }

                // With sumaNetto 3000, suma 200, sumaNSuma 150 and sumaKwota 500: SumaNSuma is
                // 700, SumaSuma 150, SumaRazem 850, SkladnikiPodstawoweRazem 3000,
                // SkladnikiDodatkoweRazem 850 and RAZEM 3850.
                report.ReportParameters["SumaNSuma"].Value = Pomocnicze.ObjectToPLN(suma + sumaKwota);
                report.ReportParameters["SumaSuma"].Value = Pomocnicze.ObjectToPLN(sumaNSuma);
                report.ReportParameters["SumaRazem"].Value = Pomocnicze.ObjectToPLN(sumaKwota + sumaNSuma + suma);
                report.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaNetto);
                // This is the same sum as SumaRazem, written in a different order.
                report.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(suma + sumaNSuma + sumaKwota);
                report.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(suma + sumaNetto + sumaNSuma + sumaKwota);
            }

            // Also reached when the table is empty; the report then has none of the parameters
            // above set.
            return report;
        }
        #endregion
    }
}
