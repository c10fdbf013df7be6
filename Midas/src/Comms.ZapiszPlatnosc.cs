/*
 * Writes the results of one payroll calculation into a SQL Server CE database, one table per
 * method. ZapiszPlatnosc inserts the main Platnosci row. ZapiszWyrownaniaPlacy,
 * ZapiszDniDlaPlatnosci, ZapiszUstawieniaPlacowe, ZapiszSkladkiDlaPlatnosci and ZapiszDetalePlacy
 * each add a row or rows keyed by a payment id, taken from a parameter or from ps.id. ZapiszDni
 * writes working days tied to a driver id instead. Every method takes the caller's connection and
 * builds its own command on it, so the caller must open the connection beforehand; no transaction
 * is started here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;

namespace Midas
{
    partial class Comms
    {
        public static int ZapiszPlatnosc(Platnosci ps, Kierowca k, bool id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            // PensjaZasadnicza stores basic pay plus downtime pay, e.g. placaZasadnicza 4000 and
            // przestoj 300 give 4300. Data, DataStart and DataStop are written as yyyy-MM-dd.
            // TimeStamp is written as short date plus short time, so seconds are not kept. Dodatki
            // takes ps.drobiazgi and STOriginal takes ps.sredniotygodnioweOriginal, so column and
            // field names differ here. Every value, numbers included, is enclosed in quotes.
            zapytanie.CommandText = "insert into Platnosci "
                + "(Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, "
                + "ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, SkladkaZUS, Dodatki, "
                + "DniChoroboweFP, DniChoroboweZUS, Nadgodziny, DniNominalne, DriverID, DataStart, DataStop, "
                + "Brutto, Netto, ZaChoroboweZUS, UrlopWypoczynkowy, ZaSameNadgodziny, "
                + "ZaDyzury, ZaNiS, Wyrownanie, Nocne, Macierzynski, TypUmowy, UdzielonyCzasWolny, DyzuryOriginal, "
                +"Dyzury100Original, Dyzury50Original, NadgodzinyOriginal, NocneOriginal, NiSOriginal, STOriginal, TrudneWarunkiOriginal," +
                "NettoZUS, ZaDodatekPonadwymiarowych, ZaPonadwymiarowe, TimeStamp, RozliczaneKwotowo) "
                + "VALUES('" + ps.data.ToString("yyyy-MM-dd") + "','" + (ps.placaZasadnicza + ps.przestoj).ToString() + "','" + ps.dodatekFunkcyjny.ToString() + "','" + ps.dodatekStazowy.ToString() + "','" + ps.norma.ToString() + "','"
                + ps.zaNadgodziny.ToString() + "','" + ps.zaChorobowe.ToString() + "','" + ps.zaUrlopy.ToString() + "','" + ps.premia.ToString() + "','" + ps.skladkiZUS.ToString() + "','" + ps.drobiazgi.ToString() + "','"
                + ps.choroboweFP.ToString() + "','" + ps.choroboweZUS.ToString() + "','" + ps.nadgodziny.ToString() + "','" + ps.dniNominalne.ToString() + "','" + k.ID + "','" + ps.start.ToString("yyyy-MM-dd") + "','" +ps.stop.ToString("yyyy-MM-dd")
                + "','" + ps.brutto + "','" + ps.netto + "','" + ps.zaChoroboweZUS + "','" + ps.urlopWypoczynkowy + "','" + ps.zaSameNadgodziny + "','"
                + ps.zaDyzury + "','" + ps.zaNiS + "','" + ps.wyrownanie + "','" + ps.nocne + "','" + ps.macierzynski + "','" + ps.typUmowy + "','" + ps.udzielonyCzasWolny + "','" + ps.dyzuryOriginal
                + "','" + ps.dyzury100Original + "','" + ps.dyzury50Original + "','" + ps.nadgodzinyOriginal + "','" + ps.nocneOriginal + "','" + ps.nisOriginal + "','" + ps.sredniotygodnioweOriginal + "','" + ps.trudneWarunkiOriginal
                + "','" + ps.nettoZUS + "','" + ps.zaDodatekPonadwymiarowych + "','" + ps.zaPonadwymiarowe + "','" + ps.timeStamp.ToShortDateString() + " " + ps.timeStamp.ToShortTimeString() + "','" + ps.rozliczaneKwotowo + "');";
            // The insert must finish before the identity query, because @@IDENTITY reports the
            // last identity value generated on this connection.
            zapytanie.ExecuteNonQuery();
            if (id == true)
            {
                // A fresh command replaces the insert command. Running this straight after the
                // insert on the same connection is what ties the returned key to the row just
                // written.
                zapytanie = new SqlCeCommand("select @@IDENTITY;", connection);
                // ExecuteScalar returns the identity as an object; its text form is parsed into an
                // int, so a key beyond the Int32 range would make Parse throw.
                int wynik = Int32.Parse(zapytanie.ExecuteScalar().ToString());
                return wynik;
            }
            // 0 tells the caller no key was fetched, not that the insert failed; a failed insert
            // throws from ExecuteNonQuery before this point.
            return 0;
        }

        /// <summary>
        /// Inserts one WyrownaniaPlacy row of seven pay adjustments for payment idPlatnosci. It
        /// returns the new row's identity when id is true and 0 otherwise. The list positions map
        /// in order to PZasadnicza, DFunkcyjny, DStazowy, Przestoj, UrlopWyp, UrlopOkol and
        /// NieobecnoscUspr.
        /// </summary>
        public static int ZapiszWyrownaniaPlacy(int idPlatnosci, List<double> wyrownania, bool id, SqlCeConnection connection)
        {
            // A null list is treated as no adjustments; the padding below then fills all seven
            // columns with 0.
            if (wyrownania == null)
            {
                wyrownania = new List<double>();
            }
            // Short lists are padded with zeros so indexes 0 to 6 exist. A list of 3 values gets 4
            // zeros added. The zeros go into the caller's own list object, so the caller sees it
            // grow. Entries past index 6 are ignored.
            if (wyrownania.Count < 7)
                while (wyrownania.Count < 7)
                {
                    wyrownania.Add(0);
                }
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            // Each of the seven values passes through Pomocnicze.Zaokraglij before it is
            // concatenated, so the stored figures are whatever that helper returns, not the raw
            // doubles.
            zapytanie.CommandText = "insert into WyrownaniaPlacy "
                + "(IDPlatnosci, PZasadnicza, DFunkcyjny, DStazowy, Przestoj, UrlopWyp,"
                + "UrlopOkol, NieobecnoscUspr) "
                + "VALUES('" + idPlatnosci + "','"
                + Pomocnicze.Zaokraglij(wyrownania[0]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[1]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[2]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[3]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[4]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[5]) + "','"
                + Pomocnicze.Zaokraglij(wyrownania[6]) + "');";
            zapytanie.ExecuteNonQuery();
            if (id == true)
            {
                zapytanie = new SqlCeCommand("select @@IDENTITY;", connection);
                int wynik = Int32.Parse(zapytanie.ExecuteScalar().ToString());
                return wynik;
            }
            return 0;
        }

        /// <summary>
        /// Copies the days of lista that fall inside the payment period into DniZaksiegowane, each
        /// row linked to ps.id. The rows only join to the payment if ps.id already holds that row's
        /// key, such as the value ZapiszPlatnosc returns when id is true. Nothing is returned, and
        /// an empty list or an empty period writes nothing.
        /// </summary>
        public static void ZapiszDniDlaPlatnosci(List<Doba> lista, Platnosci ps, SqlCeConnection connection)
        {
            // One command object is reused for every day. Only CommandText changes on each pass,
            // and this statement uses no parameters, so nothing needs clearing.
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            for (int i = 0; i < lista.Count; i++)
            {
                // The period check is inclusive at both ends: with start on the 1st and stop on
                // the 31st, days on the 1st and the 31st are both written. The comparison uses the
                // full DateTime values, so a stop carrying a time of day keeps a same-date day
                // with a later time out.
                if (lista[i].data >= ps.start && lista[i].data <= ps.stop)
                {

                    // Start is written with the date-only format, so any time of day in
                    // lista[i].start is dropped here. ZapiszDni passes the full value as a
                    // parameter instead. Rodzaj takes typDnia, Praca takes realna and Postoj takes
                    // przestoj, so column and field names differ.
                    zapytanie.CommandText =   "insert into DniZaksiegowane (IDPlatnosci, Dzien, Start, Norma, Nadgodziny50, Nadgodziny100, Dyzur50, Dyzur100, RekompensataNadgodziny50,"
                                            + "RekompensataNadgodziny100, RekompensataDyzur50, RekompensataDyzur100, Rodzaj, Czynnosc, PracaNoca, PracaNiS, Nieobecnosc, TypNieobecnosci, Praca, Odebrany, Postoj, PrzestojPoczatkowy,"
                                            + "Ponadwymiarowe, Kilometry, PracaNiemcy, PracaNorwegia, PracaFrancja, PracaAustria, PracaWlochy)"
                                            + "VALUES('" + ps.id.ToString() + "','"
                                            + lista[i].data.ToString("yyyy-MM-dd") + "','"
                                            + lista[i].start.ToString("yyyy-MM-dd") + "','"
                                            + lista[i].norma + "','"
                                            + lista[i].nadgodziny50 + "','"
                                            + lista[i].nadgodziny100 + "','"
                                            + lista[i].dyzur50 + "','"
                                            + lista[i].dyzur100 + "','"
                                            + lista[i].rnad50 + "','"
                                            + lista[i].rnad100 + "','"
                                            + lista[i].rdyz50 + "','"
                                            + lista[i].rdyz100 + "','"
                                            + lista[i].typDnia + "','"
                                            + lista[i].czynnosc + "','"
                                            + lista[i].nocne + "','"
                                            + lista[i].niedzielnoSwiateczne + "','"
                                            + lista[i].nieobecnosc + "','"
                                            + lista[i].typNieobecnosci.ToString() + "','"
                                            + lista[i].realna + "','"
                                            + lista[i].odebrany + "','"
                                            + lista[i].przestoj + "','"
                                            + lista[i].przestojPoczatkowy + "','"
                                            + lista[i].ponadwymiarowe + "','"
                                            + lista[i].kilometry + "','"
                                            + lista[i].pracaNiemcy + "','"
                                            + lista[i].pracaNorwegia + "','"
                                            + lista[i].pracaFrancja + "','"
                                            + lista[i].pracaAustria + "','"
                                            + lista[i].pracaWlochy + "');";
                    zapytanie.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts every element of lista into Dni with no date filter, each row carrying the same
        /// id as DriverID. The values are sent as command parameters rather than concatenated text,
        /// so each value keeps its own type in the command. An empty list writes nothing.
        /// </summary>
        public static void ZapiszDni(List<Doba> lista, int id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            for (int i = 0; i < lista.Count; i++)
            {
                // The same command is reused for each row, so the previous row's parameters are
                // removed first. Without this, the second pass would add a second @data and so on,
                // giving duplicate parameter names.
                zapytanie.Parameters.Clear();
                zapytanie.CommandText = "insert into Dni (Dzien, Start, Norma, Praca, Nadgodziny50, Nadgodziny100, Dyzur50, Dyzur100, RekompensataNadgodziny50,"
                                            + "RekompensataNadgodziny100, RekompensataDyzur50, RekompensataDyzur100, Czynnosc, PracaNoca, PracaNiS, Nieobecnosc, TypNieobecnosci, Rodzaj, Odebrany, Przestoj, PrzestojPoczatkowy,"
                                            + "Ponadwymiarowe, DriverID, Kilometry, PracaNiemcy, PracaNorwegia, PracaFrancja, PracaAustria, PracaWlochy) "
                                            + "VALUES(@data, @start, @norma, @realna, @nadgodziny50, @nadgodziny100, @dyzur50, @dyzur100, @rnad50,"
                                            + "@rnad100, @rdyz50, @rdyz100, @czynnosc, @nocne, @niedzielnoSwiateczne, @nieobecnosc,"
                                            + "@typNieobecnosci, @typDnia, @odebrany, @przestoj, @przestojPoczatkowy, @ponadwymiarowe,"
                                            + "@id, @kilometry, @pracaniemcy, @pracanorwegia, @pracafrancja, @pracaaustria, @pracawlochy);";
                zapytanie.Parameters.Add("@data", lista[i].data);
                zapytanie.Parameters.Add("@start", lista[i].start);
                zapytanie.Parameters.Add("@norma", lista[i].norma);
                zapytanie.Parameters.Add("@realna", lista[i].realna);
                zapytanie.Parameters.Add("@nadgodziny50", lista[i].nadgodziny50);
                zapytanie.Parameters.Add("@nadgodziny100", lista[i].nadgodziny100);
                zapytanie.Parameters.Add("@dyzur50", lista[i].dyzur50);
                zapytanie.Parameters.Add("@dyzur100", lista[i].dyzur100);
                zapytanie.Parameters.Add("@rnad50", lista[i].rnad50);
                zapytanie.Parameters.Add("@rnad100", lista[i].rnad100);
                zapytanie.Parameters.Add("@rdyz50", lista[i].rdyz50);
                zapytanie.Parameters.Add("@rdyz100", lista[i].rdyz100);
                zapytanie.Parameters.Add("@czynnosc", lista[i].czynnosc);
                zapytanie.Parameters.Add("@nocne", lista[i].nocne);
                zapytanie.Parameters.Add("@niedzielnoSwiateczne", lista[i].niedzielnoSwiateczne);
                zapytanie.Parameters.Add("@nieobecnosc", lista[i].nieobecnosc);
                // typNieobecnosci is sent as its string form rather than as its own type.
                zapytanie.Parameters.Add("@typNieobecnosci", lista[i].typNieobecnosci.ToString());
                zapytanie.Parameters.Add("@typDnia", lista[i].typDnia);
                zapytanie.Parameters.Add("@odebrany", lista[i].odebrany);
                zapytanie.Parameters.Add("@przestoj", lista[i].przestoj);
                zapytanie.Parameters.Add("@przestojPoczatkowy", lista[i].przestojPoczatkowy);
                zapytanie.Parameters.Add("@ponadwymiarowe", lista[i].ponadwymiarowe);
                // The method's id argument fills DriverID for every row, so all days in the list
                // must belong to the same driver.
                zapytanie.Parameters.Add("@id", id);
                zapytanie.Parameters.Add("@kilometry", lista[i].kilometry);
                zapytanie.Parameters.Add("@pracaniemcy", lista[i].pracaNiemcy);
                zapytanie.Parameters.Add("@pracanorwegia", lista[i].pracaNorwegia);
                zapytanie.Parameters.Add("@pracafrancja", lista[i].pracaFrancja);
                zapytanie.Parameters.Add("@pracaaustria", lista[i].pracaAustria);
                zapytanie.Parameters.Add("@pracawlochy", lista[i].pracaWlochy);
                zapytanie.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records the pay settings used for payment ps.id in UstawieniaPlacoweZaksiegowane. Values
        /// come from the driver's danePlacowe, the calculation data ddp and application settings.
        /// It returns the new identity when id is true, else 0.
        /// </summary>
        public static int ZapiszUstawieniaPlacowe(Kierowca k, Platnosci ps, DaneDoPrzeliczen ddp, bool id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;

            // The sick-pay rates and variable holiday components are taken as ddp computed them,
            // so this method must run after ddp has been filled for this payment.
            double za_motto = ddp.zaDzienChorobowego;
            double za_motto_2a = ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego;
            double za_motto_12a = ddp.dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego;
            double zmienne = ddp.zmienneSkladnikiUrlopowe;

            double przestoj = ddp.przestoj;
            // When the driver's downtime is paid like work, the stored downtime rate becomes the
            // sum of the three hourly rates and ddp.przestoj is ignored. For example, hourly basic
            // 20, seniority 2 and functional 1 give 23.
            if (k.danePlacowe.czyPrzestojJakPrace == true)
            {
                przestoj = ddp.wynagrodzenieZasadniczePerH + ddp.dodatekStazowyPerH + ddp.dodatekFunkcyjnyPerH;
            }

            double kUzyskania;
            // The cost of earning income is the configured base, raised by the configured fraction
            // for drivers entitled to higher costs. For example, settings of 250 and 0.25 would
            // give 250 * 1.25 = 312.5; otherwise 250 is stored.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania == true)
            {
                kUzyskania = Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }
            else
            {
                kUzyskania = Properties.Settings.Default.KosztUzyskania;
            }
            double ulga;
            // A driver without the tax relief gets 0, so the column always holds an amount and
            // never a missing value.
            if (k.danePlacowe.czyPrzyslugujeUlga == true)
            {
                ulga = Properties.Settings.Default.UlgaPodatkowa;
            }
            else
            {
                ulga = 0;
            }
            // PodwyzszoneKosztaUzyskania and CzyPrzyslugujeUlga receive the computed amounts, not
            // yes/no flags. CzyMaKomornika is always written as '0', whatever the driver's data.
            // PrzestojJakPlaca receives the bool's text form.
            zapytanie.CommandText = "insert into UstawieniaPlacoweZaksiegowane (IDPlatnosci, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Premia, DzienChorobowego, GodzinaChorobowego,"
                                    + "GodzinaChorobowegoDod1, ZmienneUrlopowe, NieobecnoscUsprawiedliwiona, Wymiar, CzasRozliczeniowyIlosc,"
                                    + "CzasRozliczeniowyJednostka,PodwyzszoneKosztaUzyskania, CzyPrzyslugujeUlga, CzyMaKomornika, WykorzystanyUrlop,DniChorobowe, PrzestojJakPlaca, Przestoj, DodatekStazowyFR) "
                                    + "VALUES('" + ps.id + "','"
                                    + k.danePlacowe.pZasadnicza + "','"
                                    + k.danePlacowe.dFunkcyjny + "','"
                                    + k.danePlacowe.dStazowy + "','"
                                    + k.danePlacowe.premia + "','"
                                    + za_motto + "','"
                                    + za_motto_2a + "','"
                                    + za_motto_12a + "','"
                                    + zmienne + "','"
                                    + ddp.nieobecnoscZPrawemDoWynagrodzenia + "','"
                                    + k.danePlacowe.wymiar + "','"
                                    + k.danePlacowe.okresRozliczeniowyIlosc + "','"
                                    + k.danePlacowe.okresRozliczeniowyJednostka + "','"
                                    + kUzyskania + "','"
                                    + ulga + "','0','"
                                    + k.danePlacowe.ileMaDniUrlopu + "','"
                                    + k.danePlacowe.ileMaDniChorobowych + "','"
                                    + k.danePlacowe.czyPrzestojJakPrace + "','"
                                    + przestoj + "','" +
                                    k.danePlacowe.dodatekStazowyFR + "');";
            zapytanie.ExecuteNonQuery();
            if (id == true)
            {
                zapytanie = new SqlCeCommand("select @@IDENTITY;", connection);
                int wynik = Int32.Parse(zapytanie.ExecuteScalar().ToString());
                return wynik;
            }
            return 0;
        }

        /// <summary>
        /// Stores the contribution and tax breakdown of one payslip, pasek, in SkladkiZaksiegowane,
        /// linked to ps.id. It returns the new identity when id is true, else 0.
        /// </summary>
        public static int ZapiszSkladkiDlaPlatnosci(Platnosci ps, Pasek pasek, bool id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            double PEmerytalna, PRentowa, PChorobowa, PZdrowotne, PWypadkowa;
            double PEmerytalnaPr, PRentowaPr, PChorobowaPr, PZdrowotnePr, PWypadkowaPr;
            double ZalicDoPodat, FundPrac, FGSPF;
            double brutto = 0;
            // The starting values -1 and 0 never reach the database, because both are overwritten
            // from pasek below before the insert is built.
            double procZdrowotne = -1;
            double zdrowotneDoOdliczenia = 0;

            // Each amount is copied from pasek into a local first. The Pr fields go to the
            // Pracownik (employee) columns and the Pl fields to the Platnik (payer) columns.
            brutto = pasek.brutto;
            PZdrowotnePr = pasek.zdrowotneZredukowane;
            PChorobowa = pasek.chorobowePl;
            PChorobowaPr = pasek.chorobowePr;
            PEmerytalna = pasek.emerytalnePl;
            PRentowa = pasek.rentowePl;
            PWypadkowa = pasek.wypadkowePl;
            PZdrowotne = pasek.zdrowotnePl;
            PEmerytalnaPr = pasek.emerytalnePr;
            PRentowaPr = pasek.rentowePr;
            PWypadkowaPr = pasek.wypadkowePr;
            ZalicDoPodat = pasek.zaliczkaDoUS;
            FundPrac = pasek.FPPl;
            FGSPF = pasek.FGSPPl;
            procZdrowotne = pasek.podstawaZdrowotne;
            zdrowotneDoOdliczenia = pasek.zdrowotneDoOdliczeniaZredukowane;
            // BazaDoZdrowotnego receives pasek.podstawaZdrowotne through procZdrowotne, while
            // ProcZdrowotne takes pasek.podatki.ZdrowotnePr. ProcPodatek2 is read from the
            // application settings at save time, not from pasek, so a later settings change does
            // not alter rows already stored. ProcFEP holds the rate from pasek.podatki and
            // UFEPPlatnik holds the amount from pasek.
            zapytanie.CommandText = "insert into SkladkiZaksiegowane (IDPlatnosci, UEmerytalnePracownik, UEmerytalnePlatnik, URentowePracownik,"
                                    + "URentowePlatnik, UWypadkowePracownik, UWypadkowePlatnik, UChorobowePracownik,"
                                    + "UChorobowePlatnik, UZdrowotnePracownik, UZdrowotnePlatnik, ZaliczkaDoPodatku,"
                                    + "FunduszPracyPlatnik, FGSPPlatnik, Baza, BazaDoZdrowotnego, ZdrowotneDoOdliczenia, ProcEmerytalnePl, ProcEmerytalnePr, ProcRentowePl,"
                                    + "ProcRentowePr, ProcChorobowePl, ProcChorobowePr, ProcWypadkowePl,"
                                    + "ProcWypadkowePr, ProcZdrowotne, ProcZdrowotneDoOdliczenia,ProcPodatek1, ProcPodatek2, ProcFP, ProcFGSP, " +
                                    "UEmerytalneZUS, UChoroboweZUS, URentoweZUS, UWypadkoweZUS, UZdrowotneZUS, ProcFEP, UFEPPlatnik, PitZUS) "
                                    + "VALUES('" + ps.id + "','"
                                    + PEmerytalnaPr + "','"
                                    + PEmerytalna + "','"
                                    + PRentowaPr + "','"
                                    + PRentowa + "','"
                                    + PWypadkowaPr + "','"
                                    + PWypadkowa + "','"
                                    + PChorobowaPr + "','"
                                    + PChorobowa + "','"
                                    + PZdrowotnePr + "','"
                                    + PZdrowotne + "','"
                                    + ZalicDoPodat + "','"
                                    + FundPrac + "','"
                                    + FGSPF + "','"
                                    + brutto + "','"
                                    + procZdrowotne + "','"
                                    + zdrowotneDoOdliczenia + "','"
                                    + pasek.podatki.EmerytalnePl + "','"
                                    + pasek.podatki.EmerytalnePr + "','"
                                    + pasek.podatki.RentowePl + "','"
                                    + pasek.podatki.RentowePr + "','"
                                    + pasek.podatki.ChorobowePl + "','"
                                    + pasek.podatki.ChorobowePr + "','"
                                    + pasek.podatki.WypadkowePl + "','"
                                    + pasek.podatki.WypadkowePr + "','"
                                    + pasek.podatki.ZdrowotnePr + "','"
                                    + pasek.podatki.ZdrowotneDoOdlPr + "','"
                                    + pasek.podatki.PodatekZalPr + "','"
                                    + Properties.Settings.Default.ZalDoPodatkuPracownikProg2 + "','"
                                    + pasek.podatki.FPPl + "','"
                                    + pasek.podatki.FGSPPl + "','"
                                    + pasek.EmerytalneZUS + "','"
                                    + pasek.ChoroboweZUS + "','"
                                    + pasek.RentoweZUS + "','"
                                    + pasek.WypadkoweZUS + "','"
                                    + pasek.ZdrowotneZUS + "','"
                                    + pasek.podatki.FEPPl + "','"
                                    + pasek.FEPPl + "','"
                                    + pasek.pitZUS + "');";
            // As with the other inserts, the row must be written before @@IDENTITY is read on the
            // same connection.
            zapytanie.ExecuteNonQuery();
            if (id == true)
            {
                zapytanie = new SqlCeCommand("select @@IDENTITY;", connection);
                int wynik = Int32.Parse(zapytanie.ExecuteScalar().ToString());
                return wynik;
            }
            return 0;
        }

        /// <summary>
        /// Inserts the detailed pay breakdown for payment idPlatnosci into DetalePlatnosci. Rates
        /// and hours come from dane, and money amounts come from pensjaSzczegoly. It returns the
        /// new identity when id is true, else 0.
        /// </summary>
        public static int ZapiszDetalePlacy(int idPlatnosci, DaneDoPrzeliczen dane, Platnosci pensjaSzczegoly, bool id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie = new SqlCeCommand();
            zapytanie.Connection = connection;
            // The 80% and 70% sick-pay rates are derived here rather than read from dane. For
            // example, zaDzienChorobowego 100 gives 100, 80 and 70 for Chorobowe100, Chorobowe80
            // and Chorobowe70, and the hourly seniority figure is split the same way.
            // UrlopWypoczynkowy stores the variable components plus the holiday base, e.g. 5 + 20
            // = 25, and UrlopOkolicznosciowy is built the same way. Dodatki takes
            // pensjaSzczegoly.drobiazgi, matching the Dodatki column written by ZapiszPlatnosc.
            zapytanie.CommandText = "insert into DetalePlatnosci(IDPlatnosci, PZasadnicza, DFunkcyjny, DStazowy, Dodatki, PZasadniczaH, "
                                + "DFunkcyjnyH, DStazowyH, PracaNocnaH, Nadgodziny100, Nadgodziny50, "
                                + "SrednioOkresowe, Chorobowe100, Chorobowe80, Chorobowe70, Chorobowe100H, Chorobowe80H, Chorobowe70H, UrlopWypoczynkowy, UrlopOkolicznosciowy, "
                                + "NieobecnoscUsprawiedliwiona, PrzestojH, TrudneWarunkiH, Dyzur100H, Dyzur50H, "
                                + "PZasadniczaKasa, DFunkcyjnyKasa, DStazowyKasa, PracaNocnaKasa, PracaWTrudnychWarunkachKasa, "
                                + "PracaNiedzielnoSwiatecznaKasa, PrzestojKasa, Nadgodziny50Kasa, "
                                + "Nadgodziny100Kasa, NadgodzinySrKasa, SrTTeraz, Dyzur100Kasa, Dyzur50Kasa, Chorobowe100Kasa, Chorobowe80Kasa, "
                                + "Chorobowe70Kasa , Chorobowe100HKasa, Chorobowe80HKasa, Chorobowe70HKasa, UrlopWypoczynkowyKasa, UrlopOkolicznosciowyKasa, "
                                + "NieobecnoscUsprawiedliwionaKasa, NiSH, Nadgodziny50ztKasa, Nadgodziny100ztKasa, WNormieKasa, PonadwymiaroweH, PonadwymiaroweKasa, PonadwymiaroweDodatekKasa, NadgodzinyPodstawaH) "
            + "VALUES('" + idPlatnosci + "','"
            + dane.wynagrodzenieZasadnicze + "','"
            + dane.dodatekFunkcyjny + "','"
            + dane.dodatekStazowy + "','"
            + pensjaSzczegoly.drobiazgi + "','"
            + dane.wynagrodzenieZasadniczePerH + "','"
            + dane.dodatekFunkcyjnyPerH + "','"
            + dane.dodatekStazowyPerH + "','"
            + dane.godzinyNocne + "','"
            + dane.nadgodziny100 + "','"
            + dane.nadgodziny50 + "','"
            + dane.nadgodzinySrednioOkresoweNieodrobione + "','"
            + dane.zaDzienChorobowego + "','"
            + dane.zaDzienChorobowego * 0.8 + "','"
            + dane.zaDzienChorobowego * 0.7 + "','"
            + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego + "','"
            + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.8 + "','"
            + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.7 + "','"
            + (dane.zmienneSkladnikiUrlopowe + dane.bazaWypoczynkowego) + "','"
            + (dane.skladnikiZaUrlopOkolicznociowy + dane.bazaOkolicznosciowego) + "','"
            + dane.nieobecnoscZPrawemDoWynagrodzenia + "','"
            + dane.przestoj + "','"
            + dane.pracaWTrudnychWarunkach + "','"
            + dane.dyzur100 + "','"
            + dane.dyzur50 + "','"
            + pensjaSzczegoly.placaZasadnicza + "','"
            + pensjaSzczegoly.dodatekFunkcyjny + "','"
            + pensjaSzczegoly.dodatekStazowy + "','"
            + pensjaSzczegoly.nocne + "','"
            + pensjaSzczegoly.trudneWarunki + "','"
            + pensjaSzczegoly.nis + "','"
            + pensjaSzczegoly.przestoj + "','"
            + pensjaSzczegoly.n50 + "','"
            + pensjaSzczegoly.n100 + "','"
            + pensjaSzczegoly.sredniotygodniowe + "','"
            + pensjaSzczegoly.zaSrTTeraz + "','"
            + pensjaSzczegoly.d100 + "','"
            + pensjaSzczegoly.d50 + "','"
            + pensjaSzczegoly.c100 + "','"
            + pensjaSzczegoly.c80 + "','"
            + pensjaSzczegoly.c70 + "','"
            + pensjaSzczegoly.c100h + "','"
            + pensjaSzczegoly.c80h + "','"
            + pensjaSzczegoly.c70h + "','"
            + pensjaSzczegoly.urlopWyp + "','"
            + pensjaSzczegoly.urlopOkol + "','"
            + pensjaSzczegoly.nieobecnoscUsprawiedliwiona + "','"
            + dane.nis + "','"
            + pensjaSzczegoly.n50zTeraz + "','"
            + pensjaSzczegoly.n100zTeraz + "','"
            + pensjaSzczegoly.wNormie + "','"
            + dane.ponadwymiarowePerH + "','"
            + pensjaSzczegoly.zaPonadwymiarowe + "','"
            + pensjaSzczegoly.zaDodatekPonadwymiarowych + "','" +
            dane.podstawaNadgodzinH + "');";
            // Only after this insert succeeds does the optional identity lookup run; an exception
            // here leaves no key to return.
            zapytanie.ExecuteNonQuery();
            if (id == true)
            {
                zapytanie = new SqlCeCommand("select @@IDENTITY;", connection);
                int wynik = Int32.Parse(zapytanie.ExecuteScalar().ToString());
                return wynik;
            }
            return 0;
        }
    }
}
