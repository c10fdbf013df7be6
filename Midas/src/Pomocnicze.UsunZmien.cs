/*
 * Helpers on the partial Pomocnicze class that copy payroll objects, delete or update rows in SQL
 * Server CE tables keyed by a driver, employee, contract or payment id, and format Polish labels
 * for contracts, working time, months and absences. Deletion cascades: UsunKierowceFull removes
 * the driver row and calls UsunDaneKierowcy, which clears the driver's per-table rows and calls
 * UsunWyplateFull for each of its payments. UsunWyplateFull also drops the matching payment from
 * the in-memory ModulPlacowy lists. Every database method runs its commands on the connection the
 * caller passes in; none opens or closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Schema;
using System.Windows.Documents;

using System.Runtime.Remoting.Contexts;


namespace Midas
{
    public static partial class Pomocnicze
    {

        /// <summary>
        /// Builds a new DodatkoweSwiadczenie by assigning each listed field from the source. The id
        /// is copied too, so the copy still points at the same database row. Any member not
        /// assigned here keeps the default of a freshly constructed object. A null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public static DodatkoweSwiadczenie KopiujSwiadczenieDodatkowe(DodatkoweSwiadczenie swiadczenie)
        {
            DodatkoweSwiadczenie dSwiad = new DodatkoweSwiadczenie();
            dSwiad.id = swiadczenie.id;
            dSwiad.idPlatnosci = swiadczenie.idPlatnosci;
            dSwiad.idPracownika = swiadczenie.idPracownika;
            dSwiad.opis = swiadczenie.opis;
            dSwiad.podatek = swiadczenie.podatek;
            dSwiad.uChorobowePr = swiadczenie.uChorobowePr;
            dSwiad.uEmerytalnePl = swiadczenie.uEmerytalnePl;
            dSwiad.uEmerytalnePr = swiadczenie.uEmerytalnePr;
            dSwiad.uRentowePl = swiadczenie.uRentowePl;
            dSwiad.uRentowePr = swiadczenie.uRentowePr;
            dSwiad.uWypadkowePl = swiadczenie.uWypadkowePl;
            dSwiad.uZdrowotnePr = swiadczenie.uZdrowotnePr;
            dSwiad.wysokosc = swiadczenie.wysokosc;
            dSwiad.czyWliczaneDoNadgodzin = swiadczenie.czyWliczaneDoNadgodzin;
            dSwiad.czyPomniejszaneOUrlop = swiadczenie.czyPomniejszaneOUrlop;
            dSwiad.czyPomniejszaneONieobecnosci = swiadczenie.czyPomniejszaneONieobecnosci;
            dSwiad.czyPomniejszaneOChorobowe = swiadczenie.czyPomniejszaneOChorobowe;
            dSwiad.czyWliczaneDoUrlopu = swiadczenie.czyWliczaneDoUrlopu;
            dSwiad.wyliczaneZGodzin = swiadczenie.wyliczaneZGodzin;
            dSwiad.wysokoscOrginalna = swiadczenie.wysokoscOrginalna;
            dSwiad.skladkiPokrywaZUS = swiadczenie.skladkiPokrywaZUS;
            dSwiad.zasilek = swiadczenie.zasilek;
            dSwiad.odNetto = swiadczenie.odNetto;
            dSwiad.idKodSwiadczenia = swiadczenie.idKodSwiadczenia;

            return dSwiad;
        }

        /// <summary>
        /// Returns a new list of new Nieobecnosc objects carrying only start, stop and typ, so
        /// editing the copies does not touch the originals' objects. An empty input gives an empty
        /// list; a null list throws.
        /// </summary>
        public static List<Nieobecnosc> KopiujListeNieobecnosci(List<Nieobecnosc> lista)
        {
            List<Nieobecnosc> nowa = new List<Nieobecnosc>();
            for (int i = 0; i < lista.Count; i++)
            {
                Nieobecnosc n = new Nieobecnosc();
                n.start = lista[i].start;
                n.stop = lista[i].stop;
                n.typ = lista[i].typ;
                nowa.Add(n);
            }
            return nowa;
        }

        /// <summary>
        /// Removes the driver's own row first, then everything tied to that driver id through
        /// UsunDaneKierowcy.
        /// </summary>
        public static void UsunKierowceFull(int idKierowcy, ModulPlacowy modulplacowy, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = "delete from Kierowcy where (DriverID = '" + idKierowcy + "');";
            cmd.ExecuteNonQuery();

            UsunDaneKierowcy(idKierowcy, modulplacowy, connection);
            
        }

        /// <summary>
        /// Deletes all data for one employee id across the day, pay, schedule, absence, payment,
        /// contract, lump-sum, extra-benefit and micro-pay tables. Payments go through
        /// UsunWyplateFull so their child rows and the in-memory copy are removed as well. Passing
        /// a null modulPlacowy still clears the database but leaves in-memory lists untouched.
        /// </summary>
        public static void UsunDaneKierowcy(int IDKierowcy, ModulPlacowy modulPlacowy, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = "delete from Dni where (DriverID = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from PlaceKierowcy where (DriverID = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from RozkladWyplaty where (DriverID = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Nieobecnosci where (DriverID = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();


            // Each payment id of the driver is fed to UsunWyplateFull, which deletes that
            // payment's linked rows one by one.
            cmd.CommandText = "select ID from Platnosci where (DriverID = '" + IDKierowcy + "');";
            SqlCeDataReader reader = cmd.ExecuteReader();
            int idWyplaty;
            while (reader.Read())
            {
                // The column value is converted through its string form before parsing to int.
                idWyplaty = int.Parse(reader["ID"].ToString());
                UsunWyplateFull(idWyplaty, modulPlacowy, IDKierowcy, connection);
            }

            // The contract id must be read before the Umowa row is deleted, because WarunkiUmowy
            // is matched by contract id, not by employee. ExecuteScalar yields the first row's ID,
            // so only that contract's conditions are found; with no contract, idUmowy stays 0.
            cmd.CommandText = "select ID from Umowa where (IDPracownika = '" + IDKierowcy + "');";
            int idUmowy = 0;
            if (cmd.ExecuteScalar() != null)
            {
                idUmowy = int.Parse(cmd.ExecuteScalar().ToString());
            }
            // TypUmowy other than 1 marks conditions belonging to an Umowa contract; type 1
            // conditions belong to UmowyZlecenia and are removed below.
            cmd.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy <> '1');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Umowa where (IDPracownika = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();

            //eliminuje umowe zlecenia

            cmd.CommandText = "select ID from UmowyZlecenia where (IdKierowcy = '" + IDKierowcy + "');";
            // Same read-then-delete order as above, now for the UmowyZlecenia contract, reset to 0
            // so a missing contract does not reuse the earlier id.
            idUmowy = 0;
            if (cmd.ExecuteScalar() != null)
            {
                idUmowy = int.Parse(cmd.ExecuteScalar().ToString());
            }
            cmd.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy = '1');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from UmowyZlecenia where (IdKierowcy = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "delete from Ryczalty where (IdPracownika = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPracownika = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from PlaceMikro where (IdPracownika = '" + IDKierowcy + "');";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the conditions of one contract, narrowed by contract type since the same IDUmowy
        /// can exist for different contract tables.
        /// </summary>
        public static void UsunWarunkiUmowy(int iDumowy, int typUmowy, SqlCeConnection connection)
        {
            
            SqlCeCommand cmd = new SqlCeCommand("delete from WarunkiUmowy where IDUmowy = '" + iDumowy + "' and TypUmowy = '" + typUmowy + "';", connection);
            cmd.ExecuteNonQuery();
  
        }

        /// <summary>
        /// Deletes one payment and its rows in seven dependent tables, then mirrors the removal in
        /// memory. With a null modulPlacowy only the database is changed.
        /// </summary>
        public static void UsunWyplateFull(int id, ModulPlacowy modulPlacowy, int idKierowcy, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = "delete from Platnosci where ID = '" + id + "';";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from DniZaksiegowane where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from DetalePlatnosci where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from UstawieniaPlacoweZaksiegowane where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Pasek where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from SkladkiZaksiegowane where (IDPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Ryczalty where (IdPlatnosci = '" + id + "');";
            cmd.ExecuteNonQuery();

            // The in-memory search finds the driver by ID and removes the first payment with this
            // id, then stops both loops via czyZnaleziono.
            if (modulPlacowy == null)
                return;
            bool czyZnaleziono = false;

            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                if (modulPlacowy.listaKierowcow[i].ID == idKierowcy)
                {
                    for (int j = 0; j < modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.Count; j++)
                    {
                        if (modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci[j].id == id)
                        {
                            modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.RemoveAt(j);
                            czyZnaleziono = true;
                            break;
                        }
                    }
                    if (czyZnaleziono)
                        break;
                }
            }
        }

        /// <summary>
        /// zapytanie chooses the key column: 0 deletes by employee, 1 by payment, any other value
        /// by the row's own ID.
        /// </summary>
        public static void UsunDodatkoweSwiadczenia(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            if (zapytanie == 0)
            {
                cmd.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPracownika = '" + id + "';";
            }
            else if (zapytanie == 1)
            {
                cmd.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '" + id + "';";
            }
            else
            {
                cmd.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where ID = '" + id + "';";
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Detaches a contract from a payment by resetting its IDPlatnosci to 0 instead of deleting
        /// the contract. Type 2 targets UmowyODzielo and type 1 UmowyZlecenia, both filtered by
        /// payment and worker; typUmowy of 0 or below does nothing.
        /// </summary>
        public static void UsunSladyZUmow(int id, int idKierowcy, int typUmowy, SqlCeConnection connection)
        {
            if (typUmowy > 0)
            {
                SqlCeCommand cmd = new SqlCeCommand();
                cmd.Connection = connection;
                if (typUmowy == 2)
                {
                    cmd.CommandText = "update UmowyODzielo set IDPlatnosci = '0' where IDPlatnosci = '" + id + "' and IDPracownika = '" + idKierowcy + "';";
                }
                else if (typUmowy == 1)
                {
                    cmd.CommandText = "update UmowyZlecenia set IDPlatnosci = '0' where IdPlatnosci = '" + id + "' and IdKierowcy = '" + idKierowcy + "';";
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// zapytanie 1 deletes a single row by ID; every other value deletes all rows of that
        /// employee.
        /// </summary>
        public static void UsunPlatnoscMikro(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            if (zapytanie == 1)
                cmd.CommandText = "Delete from PlaceMikro where ID ='" + id + "';";
            else
                cmd.CommandText = "Delete from PlaceMikro where IdPracownika ='" + id + "';";

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates one ZUS code row by ID using bound parameters. Convert.ToString on a null object
        /// gives an empty string, and typNieobecnosci is stored as its enum name.
        /// </summary>
        public static void ZmienKodZus(KodZUS kod, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = "update KodyZUS set  Kod = @kod, Opis = @opis, Raport = @raport, TypNieobecnosci = @typNieobecnosci where ID = @id;";
            cmd.Parameters.AddWithValue("@kod", Convert.ToString((object)kod.kod));
            cmd.Parameters.AddWithValue("@opis", Convert.ToString((object)kod.opis));
            cmd.Parameters.AddWithValue("@raport", Convert.ToString((object)kod.raport));
            cmd.Parameters.AddWithValue("@typNieobecnosci", kod.typNieobecnosci.ToString());
            cmd.Parameters.AddWithValue("@id", kod.ID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites the micro-payment row with the given id. The amount is rounded with Zaokraglij
        /// first, and the date is written with ToShortDateString, so its text follows the current
        /// culture's short date format.
        /// </summary>
        public static void ZmienMikroPlatnosc(int id, PlatnosciMikro pm, SqlCeConnection connection)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = "Update PlaceMikro set IdPracownika = '" + pm.idPracownika + "', Wysokosc = '" + Zaokraglij(pm.wysokosc) +
                "', Data = '" + pm.data.ToShortDateString() + "', Brutto = '" + pm.brutto + "', Dodatki = '" + pm.dodatki + "' where ID ='" + id + "'";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds a contract number from a six-digit, zero-padded id plus the two-digit year and
        /// month of the signing date. For example, idd 42 becomes "000042", and typ 1 gives "Umowa
        /// Zlecenie nr UZ" followed by yy, MM and "000042". Ids with six or more digits are used
        /// unchanged; any typ other than 1 produces the "Umowa o Dzieło nr UD" form.
        /// </summary>
        public static string DlugiIdZlecenia(int idd, DateTime dataZawarcia, int typ)
        {
            string pelnyIDUmowy;
            string IDUmowy = idd.ToString();

            switch (IDUmowy.Length)
            {
                case 5: IDUmowy = IDUmowy.Insert(0, "0"); break;
                case 4: IDUmowy = IDUmowy.Insert(0, "00"); break;
                case 3: IDUmowy = IDUmowy.Insert(0, "000"); break;
                case 2: IDUmowy = IDUmowy.Insert(0, "0000"); break;
                case 1: IDUmowy = IDUmowy.Insert(0, "00000"); break;
            }

            if (typ == 1)
                pelnyIDUmowy = "Umowa Zlecenie nr UZ" + dataZawarcia.ToString("yy") + dataZawarcia.ToString("MM") + IDUmowy;

            else
                pelnyIDUmowy = "Umowa o Dzieło nr UD" + dataZawarcia.ToString("yy") + dataZawarcia.ToString("MM") + IDUmowy;
            return pelnyIDUmowy;
        }

        /// <summary>
        /// Returns the id of the first type-0 payment of the driver whose range contains either the
        /// start or the stop of the given payment, or -1 when none does.
        /// </summary>
        public static int CzyJestPlatnoscNaTenOkres(Platnosci platnosc, Kierowca kierowca)
        {
            Platnosci p;

            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
            {
                p = kierowca.danePlacowe.listaPlatnosci[i];

                // && binds tighter than ||, so this reads as: start lies inside p, or stop lies
                // inside p, both inclusive.
                if (platnosc.start >= p.start && platnosc.start <= p.stop || platnosc.stop >= p.start && platnosc.stop <= p.stop)
                    if (p.typUmowy == 0)
                        return p.id;
            }

            return -1;
        }

        /// <summary>
        /// Derives a settlement period's first day from its last day. A unit of 30 means the period
        /// length okresRozliczeniowyIlosc is counted in months; any other unit counts it in weeks.
        /// </summary>
        public static DateTime ObliczPoczatekOkresu(DateTime stop, Kierowca kierowca)
        {
            DateTime start;

            if (kierowca.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                DateTime poczatek1 = stop.AddMonths(-kierowca.danePlacowe.okresRozliczeniowyIlosc);
                start = poczatek1.AddDays(1);

                DateTime poczatek2;
                // When stop is the last day of its month, the period is aligned to whole months.
                // Example: stop 28 February in a non-leap year with one month gives 28 January + 1
                // = 29 January; since 29 is not day 1, it adds 31 − 29 + 1 = 3 days, giving 1
                // February.
                if ((poczatek2 = stop.AddDays(1)).Month != stop.Month)
                    if (start.Day != 1)
                        start = start.AddDays(System.DateTime.DaysInMonth(start.Year, start.Month) - start.Day + 1);
                
            }
            else
            {
                // Weeks case: with two weeks, stop minus 14 days plus one gives a 14-day range
                // ending on stop.
                start = stop.AddDays(7 * -kierowca.danePlacowe.okresRozliczeniowyIlosc).AddDays(1);
            }
            return start;
        }

        /// <summary>
        /// Uses KtoryElementOkresu on start to pick the result: 0 keeps start as given, -1 derives
        /// the start backwards from stop, and any other value passes it to the three-argument
        /// ObliczPoczatekOkresu overload.
        /// </summary>
        public static DateTime StartOkresuRozliczenowego(DateTime start, DateTime stop, Kierowca k)
        {
            int ktoryElementOkresu = KtoryElementOkresu(start, k);

            if (ktoryElementOkresu == 0)
                return start;

            if (ktoryElementOkresu == -1)
                return ObliczPoczatekOkresu(stop, k);

            return ObliczPoczatekOkresu(start, ktoryElementOkresu, k);
        }

        public static double PLNToDouble(string PLN)
        {
            // Cuts the text at the first "z", so an amount such as "12,50 zł" is parsed from the
            // part before the currency. Text without a "z" makes IndexOf return -1, and Remove(-1)
            // throws ArgumentOutOfRangeException.
            int count = PLN.IndexOf("z");
            string slowo = PLN.Remove(count);
            return ObjectToDouble(slowo);
        }

        /// <summary>
        /// wymiar is counted in eighths of a full-time post: 8 is full time, 4 half, 12 one and a
        /// half, 16 two. dopelniacz selects the genitive forms. Unlisted values return a single
        /// space, not an empty string.
        /// </summary>
        public static string Wymiar2Etat(int wymiar, bool dopelniacz)
        {
            if (!dopelniacz)
                switch (wymiar)
                {
                    case 8: return "pełny etat";
                    case 4: return "pół etatu";
                    case 2: return "jedna czwarta etatu";
                    case 1: return "jedna ósma etatu";
                    case 12:return "półtora etatu";
                    case 16:return "dwa etaty";
                    case 3: return "trzy ósme etatu";
                    case 5: return "pięć ósmych etatu";
                    case 6: return "trzy czwarte etatu";
                    case 7: return "siedem ósmych etatu";
                    default: return " ";
                }
            switch (wymiar)
            {
                case 8: return "pełnego etatu";
                case 4: return "pół etatu";
                case 2: return "jednej czwartej etatu";
                case 1: return "jednej ósmej etatu";
                case 12: return "półtora etatu";
                case 16: return "dwóch etatów";
                case 3: return "trzech ósmych etatu";
                case 5: return "pięciu ósmych etatu";
                case 6: return "trzech czwartych etatu";
                case 7: return "siedmiu ósmych etatu";
                default: return " ";
            }

        }

        /// <summary>
        /// Only the two exact names are recognised; every other value, null included, is labelled
        /// as vacation leave.
        /// </summary>
        public static string NapiszLadnieTypNieobecnosci(string typ)
        {
            if (typ == "urlopOkolicznosciowy")
                return "urlop okolicznościowy";
            if (typ == "urlopBezplatny")
                return "urlop bezpłatny";
            return "urlop wypoczynkowy";
        }

        /// <summary>
        /// Expects text starting with yyyy-MM-dd and returns dd-MM-yyyy built from fixed character
        /// positions. Empty input returns empty; non-empty text shorter than ten characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string DzienMiesiacRok(string dataRokMiesiacDzien)
        {
            if (dataRokMiesiacDzien == "")
                return "";
            string dataDzienMiesiacRok = dataRokMiesiacDzien.Substring(8,2) + "-" +
                                    dataRokMiesiacDzien.Substring(5,2) + "-" +
                                    dataRokMiesiacDzien.Substring(0, 4);
            return dataDzienMiesiacRok;
        }


        /// <summary>
        /// Takes characters 5–6 of a yyyy-MM-dd string as the month and returns it as a Roman
        /// numeral; anything outside "01"–"12" gives an empty string.
        /// </summary>
        public static string Miesiac(string data)
        {
            string m = data.Substring(5, 2);
            switch (m)
            {
                case "01": return "I";
                case "02": return "II";
                case "03": return "III";
                case "04": return "IV";
                case "05": return "V";
                case "06": return "VI";
                case "07": return "VII";
                case "08": return "VIII";
                case "09": return "IX";
                case "10": return "X";
                case "11": return "XI";
                case "12": return "XII";
                default: return "";
            }
        }
        /// <summary>
        /// Same Roman numeral mapping for a month number; values outside 1–12 give an empty string.
        /// </summary>
        public static string MiesiacZInt(int data)
        {
            switch (data)
            {
                case 1: return "I";
                case 2: return "II";
                case 3: return "III";
                case 4: return "IV";
                case 5: return "V";
                case 6: return "VI";
                case 7: return "VII";
                case 8: return "VIII";
                case 9: return "IX";
                case 10: return "X";
                case 11: return "XI";
                case 12: return "XII";
                default: return "";

            }
        }

        /// <summary>
        /// Maps display labels to TypNieobecnosci by exact, case-sensitive comparison; any other
        /// text gives TypNieobecnosci.brak.
        /// </summary>
        public static TypNieobecnosci jakiTyp(string s)
        {
            if (s == "Chorobowe 100")
                return TypNieobecnosci.chorobowe100;
            if (s == "Chorobowe 80")
                return TypNieobecnosci.chorobowe80;
            if (s == "Chorobowe 70")
                return TypNieobecnosci.chorobowe70;
            if (s == "Nieobecność nieusprawiedliwiona")
                return TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
            if (s == "Nieobecność usprawiedliwiona")
                return TypNieobecnosci.nieobecnoscUsprawiedliwiona;
            if (s == "Urlop bezpłatny")
                return TypNieobecnosci.urlopBezplatny;
            if (s == "Urlop okolicznościowy")
                return TypNieobecnosci.urlopOkolicznosciowy;
            if (s == "Urlop wypoczynkowy")
                return TypNieobecnosci.urlopWypoczynkowy;

            return TypNieobecnosci.brak;
        }

        /// <summary>
        /// True only when the value's text is "1" or "True"; lowercase "true" or "0" give false,
        /// and a null argument throws.
        /// </summary>
        public static Boolean Object2Bool(object o)
        {
            if (o.ToString() == "1" || o.ToString() == "True")
                return true;
            return false;
        }
   }
}
