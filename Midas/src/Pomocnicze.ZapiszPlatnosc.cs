/*
 * Saves the results of one payroll calculation into SQL Server Compact tables, one INSERT per
 * method, each built by joining the values as single-quoted literals in the order of its column
 * list. The Platnosci row identifies the payment: ZapiszPlatnosc can return its new identity, and
 * the other methods take that identifier, either as idPlatnosci or through ps.id, and write it to
 * their IDPlatnosci column to link their rows to it. Every method runs its commands on the
 * connection the caller passes in. None of them opens, closes or disposes it, so it must already
 * be open. Most methods take an id flag; when it is set they read the new row's identity with
 * select @@IDENTITY on the same connection, and otherwise they return 0.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Midas;
using System.Collections.Generic;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using System.Data.SqlServerCe;

namespace Midas
{
    public static partial class Pomocnicze
    {

        /// <summary>
        /// Writes one Pasek row, which holds the amounts, contribution bases and individual
        /// contributions of a payslip, linked to the payment idPlatnosci. Returns the new row's
        /// identity when id is true and 0 otherwise.
        /// </summary>
        public static int ZapiszPasek(Pasek p, int idPlatnosci, Boolean id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;
            // Values pair with columns only by position, so a column added or removed here needs
            // its value at the same place in the VALUES list. The flag sztuczna goes through
            // Bool2Int, while the numeric fields use their default string form.
            zapytanie1.CommandText = "insert into Pasek(IDPlatnosci, Netto, Brutto, Dodatki, PZdrowotne, PEmerytalne, PChorobowe, PRentowe, PWypadkowe, PPodatek, ZdrowotnePl, ZdrowotnePr,ChorobowePl, ChorobowePr, EmerytalnePl, EmerytalnePr, RentowePl, RentowePr, WypadkowePl, WypadkowePr, FPPl, FGSPPl, FEPPl, ZdrowotneDoOdliczenia, ZaliczkaNaPodatek,ZaliczkaDoUS, ZdrowotneZredukowane, ZdrowotneDoOdliczeniaZredukowane, SumaSkladekPracownik, SumaSkladekPlatnik, Sztuczny, KosztyUzyskania, UEmerytalneZUS, URentoweZUS, UChoroboweZUS, UWypadkoweZUS, UZdrowotneZUS, PEmerytalneZUS, PRentoweZUS, PChoroboweZUS, PWypadkoweZUS, PZdrowotneZUS, ZasilkiZUS, ZasilekChorobowy, BruttoBezZasilkow, Odliczenia, OdliczeniaOdNetto) VALUES('" + idPlatnosci + "','" + p.netto + "','" + p.brutto + "','" + p.dodatki + "','" + p.podstawaZdrowotne + "','" + p.podstawaEmerytalne + "','" + p.podstawaChorobowe + "','" + p.podstawaRentowe + "','" + p.podstawaWypadkowe + "','" + p.podstawaPodatek + "','" + p.zdrowotnePl + "','" + p.zdrowotnePr + "','" + p.chorobowePl + "','" + p.chorobowePr + "','" + p.emerytalnePl + "','" + p.emerytalnePr + "','" + p.rentowePl + "','" + p.rentowePr + "','" + p.wypadkowePl + "','" + p.wypadkowePr + "','" + p.FPPl + "','" + p.FGSPPl + "','" + p.FEPPl + "','" + p.zdrowotneDoOdliczenia + "','" + p.zaliczkaNaPodatek + "','" + p.zaliczkaDoUS + "','" + p.zdrowotneZredukowane + "','" + p.zdrowotneDoOdliczeniaZredukowane + "', '" + p.sumaSkladekPracownika + "','" + p.sumaSkladekPlatnika + "', '" + Bool2Int(p.sztuczna) + "','" + p.kosztyUzyskania + "','" + p.EmerytalneZUS + "','" + p.RentoweZUS + "','" + p.ChoroboweZUS + "','" + p.WypadkoweZUS + "','" + p.ZdrowotneZUS + "','" + p.podstawaEmerytalneZUS + "','" + p.podstawaRentoweZUS + "','" + p.podstawaChoroboweZUS + "','" + p.podstawaWypadkoweZUS + "','" + p.podstawaZdrowotneZUS + "','" + p.zasilkiZUS + "','" + p.zasilekChorobowy + "','" + p.bruttoBezZasilkow + "','" + p.odliczenia + "','" + p.odliczeniaOdNetto + "');";
            zapytanie1.ExecuteNonQuery();

            if (id)
            {
                // @@IDENTITY gives the last identity generated on this connection, so this read
                // has to follow the insert directly; another identity-generating insert on the
                // connection in between would change the number returned.
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                // ExecuteScalar returns the identity as an object, so it is turned into text and
                // parsed back to an int.
                int zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            
            return 0;
        }
        /// <summary>
        /// Writes the hours and days summary (norms, overtime, on-call duty, sick leave at each
        /// rate, other leave, night work) for a payment. It returns the same way as ZapiszPasek.
        /// </summary>
        public static int ZapiszPodsumowanie(Podsumowanie p, int idPlatnosci, Boolean id, SqlCeConnection connection) {
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;
            // Several property names differ from their columns (akordowo fills akordowa,
            // prowizyjnie fills prowizyjna, Przestoj fills przestoj), so the pairing is positional
            // here too, not by name.
            zapytanie1.CommandText = "insert into Podsumowania (IDPlatnosci, Start, Stop, dodatekDyzurowy, norma, normaSkorygowana, pracaRealna, przestoj, nadgodziny50, nadgodziny100, dyzur50, dyzur100,rekompensataDyzur50, rekompensataDyzur100, rekompensataNadgodziny50, rekompensataNadgodziny100, godzinyNiS, godzinySredniookresowe, chorobowe100, chorobowe100hrs, chorobowe80, chorobowe80hrs, chorobowe70, chorobowe70hrs, chorobowe100ZUS,chorobowe100hrsZUS, chorobowe80ZUS, chorobowe80hrsZUS, chorobowe70ZUS, chorobowe70hrsZUS, urlopWypoczynkowy, urlopOkolicznosciowy, urlopBezplatny, nieobecnoscUsprawiedliwiona, nieobecnoscNieusprawiedliwiona, nocne, pracaWTrudnychWarunkach, ileDni, akordowa, prowizyjna, ileDniZDanymi, pracaWNormie, n50zTeraz, n100zTeraz, d100zTeraz, ileDniRoboczych, ileDniRoboczychZDanymi, StartOkresu, StopOkresu, stygTeraz, urlopMacierzynski, urlopWychowawczy, urlopMacierzynskihrs, urlopWychowawczyhrs, udzielonyCzasWolny) VALUES('" + idPlatnosci + "','" + p.start + "','" + p.stop + "','" + p.dodatekDyzurowy + "','" + p.norma + "','" + p.normaSkorygowana + "','" + p.pracaRealna + "','" + p.Przestoj + "','" + p.nadgodziny50 + "','" + p.nadgodziny100 + "','" + p.dyzur50 + "','" + p.dyzur100 + "','" + p.rekompensataDyzur50 + "','" + p.rekompensataDyzur100 + "','" + p.rekompensataNadgodziny50 + "','" + p.rekompensataNadgodziny100 + "','" + p.godzinyNiS + "','" + p.godzinySrednioOkresowe + "','" + p.chorobowe100 + "','" + p.chorobowe100hrs + "','" + p.chorobowe80 + "','" + p.chorobowe80hrs + "','" + p.chorobowe70 + "','" + p.chorobowe70hrs + "','" + p.chorobowe100ZUS + "','" + p.chorobowe100hrsZUS + "','" + p.chorobowe80ZUS + "','" + p.chorobowe80hrsZUS + "','" + p.chorobowe70ZUS + "','" + p.chorobowe70hrsZUS + "','" + p.urlopWypoczynkowy + "','" + p.urlopOkolicznosciowy + "','" + p.urlopBezplatny + "','" + p.nieobecnoscUsprawiedliwiona + "','" + p.nieobecnoscNieusprawiedliwiona + "','" + p.nocne + "','" + p.pracaWTrudnychWarunkach + "','" + p.ileDni + "','" + p.akordowo + "','" + p.prowizyjnie + "','" + p.ileDniZDanymi + "','" + p.pracaWNormie + "','" + p.n50zTeraz + "','" + p.n100zTeraz + "','" + p.d100zTeraz + "','" + p.ileDniRoboczych + "','" + p.ileDniRoboczychZDanymi + "','" + p.startOkresu + "','" + p.stopOkresu + "','" + p.stygTeraz + "','" + p.urlopMacierzynski + "','" + p.urlopWychowawczy + "','" + p.urlopMacierzynskihrs + "','" + p.urlopWychowawczyhrs + "','" + p.udzielonyCzasWolny + "');";
            zapytanie1.ExecuteNonQuery();
            if (id)
            {
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                int zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            return 0;
        }

        /// <summary>
        /// Writes the flat-rate settings of ryczalt for the payment idPlatnosc, together with the
        /// scale factor skala. Note that the payment id comes first in the parameters here, unlike
        /// in ZapiszPasek.
        /// </summary>
        public static int ZapiszRyczalt(int idPlatnosc, Ryczalty ryczalt, double skala, Boolean id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;
            // IdPracownika is always written as '0', so this row is tied only to the payment. The
            // text of skala is cut to at most 11 characters, for example 0.123456789012 becomes
            // 0.123456789. Text shorter than 11 characters is kept whole because of Math.Min.
            zapytanie1.CommandText = "insert into Ryczalty(IdPracownika, Nadgodziny, Dyzury, Nocne, PracaWTrudnychWarunkach, Sredniotygodniowe, NiS, CzyNadgodziny, CzyDyzury, CzyNocne, CzyPracaWTrudnychWarunkach, CzySredniotygodniowe, CzyNiS, CzySkalowane, Skala, IdPlatnosci) VALUES ('0','" + ryczalt.nadgodziny.ToString() + "','" + ryczalt.dyzury.ToString() + "','" + ryczalt.nocne.ToString() + "','" + ryczalt.pracaWTrudnychWarunkach.ToString() + "','" + ryczalt.sredniotygodniowe.ToString() + "','" + ryczalt.nis.ToString() + "','" + Bool2Int(ryczalt.czyNadgodziny) + "','" + Bool2Int(ryczalt.czyDyzury) + "','" + Bool2Int(ryczalt.czyNocne) + "','" + Bool2Int(ryczalt.czyPracaWTrudnychWarunkach) + "','" + Bool2Int(ryczalt.czySredniotygodniowe) + "','" + Bool2Int(ryczalt.czyNiS) + "','" + Bool2Int(ryczalt.czySkalowane) + "', '" + skala.ToString().Substring(0, Math.Min(11, skala.ToString().Length)) + "','" + idPlatnosc + "');";
            zapytanie1.ExecuteNonQuery();
            
            if (id)
            {
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                Int32 zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            
            return 0;
        }

        /// <summary>
        /// Writes the main Platnosci row for driver k. Its identity, returned when id is true, is
        /// the value the other methods in this class store as IDPlatnosci.
        /// </summary>
        public static int ZapiszPlatnosc(Platnosci ps, Kierowca k, Boolean id, SqlCeConnection connection)
        {     
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;
            // The PensjaZasadnicza column receives placaZasadnicza plus przestoj, not the base pay
            // alone, so 3000 and 200 are stored as 3200. The DriverID column comes from k.ID, and
            // the start and stop of the period are written in their default text form.
            zapytanie1.CommandText = "insert into Platnosci (Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, SkladkaZUS, Dodatki, DniChoroboweFP, DniChoroboweZUS, Nadgodziny, DniNominalne, DriverID, DataStart, DataStop, Brutto, Netto, ZaChoroboweZUS, UrlopWypoczynkowy, ZaSameNadgodziny, ZaDyzury, ZaNiS, Wyrownanie, Nocne, Macierzynski, TypUmowy, UdzielonyCzasWolny, DyzuryOriginal, NadgodzinyOriginal, NocneOriginal, NiSOriginal, STOriginal, TrudneWarunkiOriginal) VALUES('" + ps.data + "','" + (ps.placaZasadnicza + ps.przestoj) + "','" + ps.dodatekFunkcyjny + "','" + ps.dodatekStazowy + "','" + ps.norma + "','" + ps.zaNadgodziny + "','"  + ps.zaChorobowe + "','" + ps.zaUrlopy + "','" + ps.premia + "','" + ps.skladkiZUS + "','" + ps.drobiazgi + "','" + ps.choroboweFP + "','" + ps.choroboweZUS + "','" + ps.nadgodziny + "','" + ps.dniNominalne + "','" + k.ID + "','" + ps.start + "','" + ps.stop + "','" + ps.brutto + "','" + ps.netto + "','" + ps.zaChoroboweZUS + "','" + ps.urlopWypoczynkowy + "','" + ps.zaSameNadgodziny + "','" + ps.zaDyzury + "','" + ps.zaNiS + "','" + ps.wyrownanie + "','" + ps.nocne + "','" + ps.macierzynski + "','" + ps.typUmowy + "','" + ps.udzielonyCzasWolny + "','" + ps.dyzuryOriginal + "','" + ps.nadgodzinyOriginal + "','" + ps.nocneOriginal + "','" + ps.nisOriginal + "','" + ps.sredniotygodnioweOriginal + "','" + ps.trudneWarunkiOriginal + "');";
            zapytanie1.ExecuteNonQuery();

            if (id)
            {
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                Int32 zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            
            return 0;
        }

        /// <summary>
        /// Writes the seven pay corrections for a payment in a fixed order: base pay, function
        /// allowance, seniority allowance, downtime, annual leave, special leave and excused
        /// absence.
        /// </summary>
        public static int ZapiszWyrownaniaPlacy(int idPlatnosci, List<double> wyrownania, Boolean id, SqlCeConnection connection)
        {
            // A null list is replaced by an empty one, which the padding below then fills with
            // seven zeros.
            if(wyrownania == null)
                wyrownania = new List<double>();
            // Zeros are added until there are seven entries, so a list of 3 gains 4 zeros. The
            // list belongs to the caller and is padded in place. Entries after the seventh are
            // never read.
            if (wyrownania.Count < 7) {
                while (wyrownania.Count < 7)
                {
                    wyrownania.Add(0);
                }
            }
            

            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;
            // Each of the seven values passes through Zaokraglij before it is written.
            zapytanie1.CommandText = "insert into WyrownaniaPlacy (IDPlatnosci, PZasadnicza, DFunkcyjny, DStazowy, Przestoj, UrlopWyp, UrlopOkol, NieobecnoscUspr) VALUES('" + idPlatnosci + "','" + Zaokraglij(wyrownania[0]) + "','" + Zaokraglij(wyrownania[1]) + "','" + Zaokraglij(wyrownania[2]) + "','" + Zaokraglij(wyrownania[3]) + "','" + Zaokraglij(wyrownania[4]) + "','" + Zaokraglij(wyrownania[5]) + "','" + Zaokraglij(wyrownania[6]) + "');";
            zapytanie1.ExecuteNonQuery();

            if (id)
            {
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                Int32 zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            return 0;
        }
        /// <summary>
        /// Writes one DniZaksiegowane row for each day of lista that falls inside the payment
        /// period. Nothing is returned, and the rows are linked through ps.id, so ps.id must
        /// already hold the saved payment's identifier.
        /// </summary>
        public static void ZapiszDniDlaPlatnosci(List<Doba> lista, Platnosci ps, SqlCeConnection connection) {


            // One command object is reused. Only its CommandText is replaced for each day before
            // it runs.
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;

            for (int i = 0; i < lista.Count; i++)
            {
                // Both ends of the range are inclusive: a day equal to ps.start or ps.stop is
                // saved, and days outside it are skipped without error.
                if (lista[i].data >= ps.start && lista[i].data <= ps.stop)
                {
                    // Dzien holds only the short date of the day, while Start keeps the full
                    // string of the day's start. typNieobecnosci is written in its ToString form.
                    zapytanie1.CommandText = "insert into DniZaksiegowane (IDPlatnosci, Dzien, Start, Norma, Nadgodziny50, Nadgodziny100, Dyzur50, Dyzur100, RekompensataNadgodziny50," +
                        "RekompensataNadgodziny100, RekompensataDyzur50, RekompensataDyzur100, Rodzaj, " +
                        "Czynnosc, PracaNoca, PracaNiS, Nieobecnosc, TypNieobecnosci, Praca, Odebrany, Postoj, PrzestojPoczatkowy)" +
                        "VALUES('" + ps.id.ToString() + "','" + lista[i].data.ToShortDateString() + "','" + lista[i].start.ToString() + "','" +
                        lista[i].norma + "','" + lista[i].nadgodziny50 + "','" + lista[i].nadgodziny100 + "','" +
                        lista[i].dyzur50 + "','" + lista[i].dyzur100 + "','" +
                        lista[i].rnad50 + "','" + lista[i].rnad100 + "','" +
                        lista[i].rdyz50 + "','" + lista[i].rdyz100 + "','" +
                        lista[i].typDnia + "','" + lista[i].czynnosc + "','" + lista[i].nocne + "','" + lista[i].niedzielnoSwiateczne +
                        "','" + lista[i].nieobecnosc + "','" + lista[i].typNieobecnosci.ToString() + "','" + lista[i].realna + "','" + lista[i].odebrany +
                        "','" + lista[i].przestoj + "','"+lista[i].przestojPoczatkowy+"');";
                    zapytanie1.ExecuteNonQuery();
                }

            }
        }
        /// <summary>
        /// Records the pay settings that were used for payment ps, taken from driver k's pay data
        /// and the values in ddp, so the calculation can be traced later.
        /// </summary>
        public static int ZapiszUstawieniaPlacowe(Kierowca k, Platnosci ps, DaneDoPrzeliczen ddp, Boolean id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;

            double dzienChor = ddp.zaDzienChorobowego;
            double dodStazChor = ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego;
            double dodFunkChor = ddp.dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego;
            double zmienneUrlopowe = ddp.zmienneSkladnikiUrlopowe;
            double przestoj = ddp.przestoj;
            // When downtime counts as work, the rate stored for it is the sum of the hourly base
            // pay, seniority allowance and function allowance, so 20 + 2 + 3 gives 25. Otherwise
            // ddp.przestoj is used as it is.
            if (k.danePlacowe.czyPrzestojJakPrace)
            {
                przestoj = ddp.wynagrodzenieZasadniczePerH + ddp.dodatekStazowyPerH + ddp.dodatekFunkcyjnyPerH;
            }
            Double PodwyzszoneKosztyUzyskania = 0;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                // The raised deduction is the configured KosztUzyskania increased by the fraction
                // ZwiekszenieKosztuUzyskania. With 250 and 0.25 the result is 250 × 1.25 = 312.5.
                // Without the flag the plain configured value is used.
                PodwyzszoneKosztyUzyskania = (Double)Properties.Settings.Default.KosztUzyskania * (1 + (double)Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
            }
            else
            {
                PodwyzszoneKosztyUzyskania = (Double)Properties.Settings.Default.KosztUzyskania;
            }
            Double UlgaPodatkowa = 0;
            // The tax relief column holds the configured UlgaPodatkowa amount for eligible drivers
            // and 0 for everyone else.
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                UlgaPodatkowa = Properties.Settings.Default.UlgaPodatkowa;
            }
            
            else
            {
                UlgaPodatkowa = 0;
            }

            // CzyMaKomornika is always written as '0'. The count of used leave days and sick days
            // comes straight from the driver's pay data, and czyPrzestojJakPrace is written as the
            // bool itself.
            zapytanie1.CommandText = "insert into UstawieniaPlacoweZaksiegowane (IDPlatnosci, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Premia,"
                + " DzienChorobowego, GodzinaChorobowego, GodzinaChorobowegoDod1, ZmienneUrlopowe, NieobecnoscUsprawiedliwiona, Wymiar,"
                + " CzasRozliczeniowyIlosc,CzasRozliczeniowyJednostka,PodwyzszoneKosztaUzyskania,"
                + " CzyPrzyslugujeUlga, CzyMaKomornika, WykorzystanyUrlop,"
                + "DniChorobowe, PrzestojJakPlaca, Przestoj) VALUES('" + ps.id + "','" + k.danePlacowe.pZasadnicza + "','" + k.danePlacowe.dFunkcyjny + "','"
                + k.danePlacowe.dStazowy + "','" + k.danePlacowe.premia + "','" + dzienChor + "','" + dodStazChor + "','" + dodFunkChor + "','"
                + zmienneUrlopowe + "','" + ddp.nieobecnoscZPrawemDoWynagrodzenia + "','"+ k.danePlacowe.wymiar + "','" + k.danePlacowe.okresRozliczeniowyIlosc + "','" + k.danePlacowe.okresRozliczeniowyJednostka + "','"
                + PodwyzszoneKosztyUzyskania + "','" + UlgaPodatkowa + "','0','" + k.danePlacowe.ileMaDniUrlopu + "','" + k.danePlacowe.ileMaDniChorobowych
                + "','" + k.danePlacowe.czyPrzestojJakPrace + "','" + przestoj + "');";
            zapytanie1.ExecuteNonQuery();

            if (id)
            {
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                Int32 zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            return 0;
        }
        /// <summary>
        /// Stores the contribution and tax amounts of pasek together with the rates in
        /// pasek.podatki for payment ps, in the SkladkiZaksiegowane table.
        /// </summary>
        public static int ZapiszSkladkiDlaPlatnosci(Platnosci ps, Pasek pasek, Boolean id, SqlCeConnection connection)
        {
            SqlCeCommand zapytanie1 = new SqlCeCommand();
            zapytanie1.Connection = connection;

            // The -1 starting values are all overwritten from pasek below, before the insert, so
            // none of them reaches the table.
            double emerytPracodawca = -1;
            double emerytPracownik = -1;
            double rentoweP = -1;
            double rentoweS = -1;
            double wypadkoweP = -1;
            double wypadkoweS = -1;
            double chorobowePracownik = -1;
            double chorobowePracodawca = -1;
            double zdrowotnePracownik = -1;
            double zdrowotnePracodawca = -1;
            double podatek1 = -1;
            double podatekFP = -1;
            double podatekFGSP = -1;
            double baza = 0;

            // Baza is the gross amount of the payslip. The employee health contribution stored is
            // the reduced one, zdrowotneZredukowane, and the deductible part is its reduced form
            // as well.
            baza = pasek.brutto;
            zdrowotnePracownik = pasek.zdrowotneZredukowane;
            chorobowePracodawca = pasek.chorobowePl;
            chorobowePracownik = pasek.chorobowePr;
            emerytPracodawca = pasek.emerytalnePl;
            // In these locals the letters do not mark the same side for every contribution.
            // rentoweS and wypadkoweP hold the payer's share, while rentoweP and wypadkoweS hold
            // the employee's share, and the insert below puts each into its matching Pracownik or
            // Platnik column.
            rentoweS = pasek.rentowePl;
            wypadkoweP = pasek.wypadkowePl;
            zdrowotnePracodawca = pasek.zdrowotnePl;
            emerytPracownik = pasek.emerytalnePr;
            rentoweP = pasek.rentowePr;
            wypadkoweS = pasek.wypadkowePr;
            podatek1 = pasek.zaliczkaDoUS;
            podatekFP = pasek.FPPl;
            podatekFGSP = pasek.FGSPPl;
            double bazaDoZdrowotnego = pasek.podstawaZdrowotne;
            double zdrowotneDoOdliczeniawZobwiazaniach = pasek.zdrowotneDoOdliczeniaZredukowane;


            // Amount columns come from pasek and the Proc columns come from pasek.podatki.
            // ProcPodatek2 is the exception: it is taken from the ZalDoPodatkuPracownikProg2
            // setting, so it shows the setting's value at the time of saving. UFEPPlatnik is the
            // last column and holds the FEP amount, just after its rate.
            zapytanie1.CommandText = "insert into SkladkiZaksiegowane (IDPlatnosci, UEmerytalnePracownik, UEmerytalnePlatnik, URentowePracownik, URentowePlatnik, UWypadkowePracownik, UWypadkowePlatnik, UChorobowePracownik, UChorobowePlatnik, UZdrowotnePracownik, UZdrowotnePlatnik, ZaliczkaDoPodatku, FunduszPracyPlatnik, FGSPPlatnik, Baza, BazaDoZdrowotnego, ZdrowotneDoOdliczenia, ProcEmerytalnePl, ProcEmerytalnePr, ProcRentowePl, ProcRentowePr, ProcChorobowePl, ProcChorobowePr, ProcWypadkowePl, ProcWypadkowePr, ProcZdrowotne, ProcZdrowotneDoOdliczenia, ProcPodatek1, ProcPodatek2, ProcFP, ProcFGSP, UEmerytalneZUS, UChoroboweZUS, URentoweZUS, UWypadkoweZUS, UZdrowotneZUS, ProcFEP, UFEPPlatnik) VALUES('" + (ps.id) + "','" + emerytPracownik + "','" + emerytPracodawca + "','" + rentoweP + "','" + rentoweS + "','" + wypadkoweS + "','" + wypadkoweP + "','" + chorobowePracownik + "','" + chorobowePracodawca + "','" + zdrowotnePracownik + "','" + zdrowotnePracodawca + "','" + podatek1 + "','" + podatekFP + "','" + podatekFGSP + "','" + baza + "','" + bazaDoZdrowotnego + "','" + zdrowotneDoOdliczeniawZobwiazaniach + "','" + pasek.podatki.EmerytalnePl + "','" + pasek.podatki.EmerytalnePr + "','" + pasek.podatki.RentowePl + "','" + pasek.podatki.RentowePr + "','" + pasek.podatki.ChorobowePl + "','" + pasek.podatki.ChorobowePr + "','" + pasek.podatki.WypadkowePl + "','" + pasek.podatki.WypadkowePr + "','" + pasek.podatki.ZdrowotnePr + "','" + pasek.podatki.ZdrowotneDoOdlPr + "','" + pasek.podatki.PodatekZalPr + "','" + Properties.Settings.Default.ZalDoPodatkuPracownikProg2 + "','" + pasek.podatki.FPPl + "','" + pasek.podatki.FGSPPl + "','" + pasek.EmerytalneZUS + "','" + pasek.ChoroboweZUS + "','" + pasek.RentoweZUS + "','" + pasek.WypadkoweZUS + "','" + pasek.ZdrowotneZUS + "','" + pasek.podatki.FEPPl + "','" + pasek.FEPPl + "');";
            zapytanie1.ExecuteNonQuery();

            if (id)
            {
                // The identity is read right after the insert and returned, as in the other
                // methods.
                zapytanie1 = new SqlCeCommand("select @@IDENTITY;", connection);
                Int32 zwroc = Int32.Parse((zapytanie1.ExecuteScalar()).ToString());
                return zwroc;
            }
            return 0;
        }
    }
}
