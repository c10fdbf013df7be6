/*
 * Loads payroll records from a SQL Server Compact database into in-memory objects: extra benefits,
 * driver pay settings, booked pay settings per payment, absences, contracts and contract
 * conditions. Each method builds a SELECT text from its integer selectors, runs it on the passed
 * connection and maps each row column by column, mostly through the Pomocnicze converters. Only
 * WczytajDodatkoweSwiadczenia opens the connection when it is closed; the other methods run their
 * commands on it as passed. WczytajUmowe calls WczytajWarunkiUmowy for every contract row, so each
 * contract arrives with its conditions already nested in it. WczytajDanePlacowe,
 * WczytajUstawieniaPlacoweZaksiegowane and WczytajUmowe add a default entry when nothing is read,
 * so their lists are never empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.ServiceModel;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Reads extra benefit rows, and zapytanie chooses the filter column: 0 and 3 filter by
        /// employee, 1 by payment, 4 by contract, and 5 by group, limited to rows tied to no
        /// employee and no payment. Any other value filters by no id at all. typUmowy then adds a
        /// contract-type filter unless it is 3. For zapytanie 3 only rows with a negative
        /// IDPlatnosci are kept. For zapytanie 0, rows with a positive IDPlatnosci are removed
        /// after reading.
        /// </summary>
        public static List<DodatkoweSwiadczenie> WczytajDodatkoweSwiadczenia(int id, int zapytanie, int typUmowy, SqlCeConnection connection)
        {
            // Only the Closed state leads to Open. The connection is still open on return; only
            // the reader and the command are disposed at the end.
            if (connection.State == System.Data.ConnectionState.Closed)
                connection.Open();

            List<DodatkoweSwiadczenie> listaSwiadczen = new List<DodatkoweSwiadczenie>();

            SqlCeCommand cmd = new SqlCeCommand();

            cmd.Connection = connection;
            // Example: zapytanie 1, id 42 and typUmowy 0 build "Select * from
            // DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci ='42'  and (TypUmowy ='0' or
            // TypUmowy IS NULL);". With zapytanie 2 and typUmowy 3 there is no where clause, and
            // every row is returned.
            cmd.CommandText = "Select * from DodatkoweSwiadczeniaDlaPlatnosci";
            switch (zapytanie)
            {
                case 0:
                case 3:
                    cmd.CommandText += " where IDPracownika ='" + id + "' ";
                    break;
                case 1:
                    cmd.CommandText += " where IDPlatnosci ='" + id + "' ";
                    break;
                case 4:
                    cmd.CommandText += " where IDUmowy ='" + id + "' ";
                    break;
                case 5:
                    // For the group filter, 0 and -1 both count as "not set" in IDPracownika and
                    // IDPlatnosci. So only group-wide rows match, bound to neither an employee nor
                    // a payment.
                    cmd.CommandText += " where IDGRUPY ='" + id + "' and (IDPracownika = 0 or IDPracownika = -1) and (IDPlatnosci = 0 or IDPlatnosci = -1)";
                    break;
                default:
                    // When typUmowy is 3 no condition will follow, so no where is written.
                    // Otherwise the type condition added below completes this bare where.
                    if (typUmowy != 3)
                    {
                        cmd.CommandText += " where";
                    }
                    break;
            }
            // A typUmowy of 3 adds no contract-type filter. Any other value narrows the rows by
            // TypUmowy. For zapytanie 2 or any value outside the cases, the default branch leaves a
            // bare "where", so the type condition follows it directly with no "and".
            if (typUmowy != 3)
            {
                // These cases already end with an id condition, so the type condition has to be
                // joined with and. Any case added to the switch above must also be listed here, or
                // the SQL text is malformed.
                if (zapytanie == 0 || zapytanie == 1 || zapytanie == 3 || zapytanie == 4 || zapytanie == 5)
                {
                    cmd.CommandText += " and";
                }
                if (typUmowy != 0)
                {
                    cmd.CommandText += " TypUmowy ='" + typUmowy + "'";
                }
                else
                {
                    // Type 0 also matches rows whose TypUmowy is NULL, so rows stored without a
                    // type count as type 0. WczytajWarunkiUmowy applies the same rule.
                    cmd.CommandText += " (TypUmowy ='" + typUmowy + "' or TypUmowy IS NULL)";
                }
            }
            cmd.CommandText += ";";

            SqlCeDataReader sqlReader = cmd.ExecuteReader();

            while (sqlReader.Read())
            {
                DodatkoweSwiadczenie swiadczenie = new DodatkoweSwiadczenie();
                // ID, IDPracownika and IDPlatnosci are parsed from their text with int.Parse, so
                // each must hold an integer. A NULL reads as empty text, and int.Parse throws a
                // FormatException on it.
                swiadczenie.id = int.Parse(sqlReader["ID"].ToString());
                swiadczenie.idPracownika = int.Parse(sqlReader["IDPracownika"].ToString());
                swiadczenie.idPlatnosci = int.Parse(sqlReader["IDPlatnosci"].ToString());
                swiadczenie.idUmowy = Pomocnicze.ObjectToInt(sqlReader["IDUmowy"]);
                swiadczenie.idGrupy = Pomocnicze.ObjectToInt(sqlReader["IDGRUPY"]);
                // For zapytanie 3, only rows with a negative IDPlatnosci are built and added. For
                // example, -1 is kept, while 0 or 12 are skipped. For every other zapytanie, each
                // row read is kept.
                if (swiadczenie.idPlatnosci < 0 || zapytanie != 3)
                {
                    swiadczenie.opis = sqlReader["Opis"].ToString();
                    swiadczenie.wysokosc = Pomocnicze.ObjectToDouble(sqlReader["Wartosc"]);
                    swiadczenie.uEmerytalnePr = Pomocnicze.Object2Bool(sqlReader["SkladkiEmerytalnePr"]);
                    swiadczenie.uEmerytalnePl = Pomocnicze.Object2Bool(sqlReader["SkladkiEmerytalnePl"]);
                    swiadczenie.wyliczaneZGodzin = Pomocnicze.Object2Bool(sqlReader["wyliczaneZGodzin"]);
                    // Only the exact text "1" sets this flag; any other stored text gives false.
                    // The neighbouring flags are converted through Object2Bool instead.
                    if (sqlReader["SkladkiRentowePr"].ToString() == "1")
                    {
                        swiadczenie.uRentowePr = true;
                    }
                    else
                    {
                        swiadczenie.uRentowePr = false;
                    }

                    swiadczenie.uRentowePl = Pomocnicze.Object2Bool(sqlReader["SkladkiRentowePl"]);

                    swiadczenie.uZdrowotnePr = Pomocnicze.Object2Bool(sqlReader["SkladkiZdrowotnePr"]);
                    swiadczenie.uChorobowePr = Pomocnicze.Object2Bool(sqlReader["SkladkiChorobowePr"]);
                    swiadczenie.podatek = Pomocnicze.Object2Bool(sqlReader["Podatek"]);
                    swiadczenie.uWypadkowePl = Pomocnicze.Object2Bool(sqlReader["SkladkiWypadkowePl"]);

                    // The stored integer is cast straight to the enum type. A number with no named
                    // member still passes through as a raw enum value; the same holds for
                    // wliczaneDoUrlopu below.
                    swiadczenie.wliczaneDoNadgodzin = (TypNadgodzinyWliczajDo)Pomocnicze.ObjectToInt(sqlReader["czyWliczaneDoNadgodzin"]);
                    swiadczenie.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(sqlReader["czyPomniejszaneOChorobowe"]);
                    swiadczenie.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(sqlReader["czyPomniejszaneOUrlop"]);
                    swiadczenie.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(sqlReader["czyPomniejszaneONieobecnosci"]);
                    swiadczenie.czyWliczaneDoDyzurow = Pomocnicze.Object2Bool(sqlReader["czyWliczaneDoDyzurow"]);
                    swiadczenie.wliczaneDoUrlopu = (TypUrlopWyliczaneWg)Pomocnicze.ObjectToInt(sqlReader["czyWliczaneDoUrlopu"]);
                    swiadczenie.skladkiPokrywaZUS = Pomocnicze.Object2Bool(sqlReader["skladkiPokrywaZUS"]);
                    swiadczenie.zasilek = Pomocnicze.Object2Bool(sqlReader["zasilek"]);
                    swiadczenie.odNetto = Pomocnicze.Object2Bool(sqlReader["odNetto"]);
                    swiadczenie.typUmowy = Pomocnicze.ObjectToInt(sqlReader["TypUmowy"]);
                    swiadczenie.obnizkaZasilkowa = Pomocnicze.ObjectToDouble(sqlReader["obnizkaZasilkowa"]);
                    swiadczenie.czyPonadMinimalneUmowa = Pomocnicze.ObjectToInt(sqlReader["czyPonadMinimalne"]);
                    swiadczenie.czyWyrownanieMilog = Pomocnicze.Object2Bool(sqlReader["czyWyrownanieMilog"]);
                    swiadczenie.czyWyrownanieNorwegia = Pomocnicze.Object2Bool(sqlReader["czyWyrownanieNORGE"]);
                    swiadczenie.czyWyrownanieFrancja = Pomocnicze.Object2Bool(sqlReader["czyWyrownanieFrancja"]);
                    swiadczenie.czyWyrownanieAustria = Pomocnicze.Object2Bool(sqlReader["czyWyrownanieAUSTRIA"]);
                    swiadczenie.czyWyrownanieWlochy = Pomocnicze.Object2Bool(sqlReader["czyWyrownanieWLOCHY"]);

                    // If this value converts to 0, the original amount falls back to the current
                    // Wartosc. For example, Wartosc 250 with WartoscOrginalna 0 gives a
                    // wysokoscOrginalna of 250.
                    double temp = Pomocnicze.ObjectToDouble(sqlReader["WartoscOrginalna"]);
                    if (temp == 0)
                    {
                        swiadczenie.wysokoscOrginalna = swiadczenie.wysokosc;
                    }
                    else
                    {
                        swiadczenie.wysokoscOrginalna = temp;
                    }
                    swiadczenie.idKodSwiadczenia = Pomocnicze.ObjectToInt(sqlReader["SwiadczenieZUS"]);
                    listaSwiadczen.Add(swiadczenie);
                }
            }
            // Employee-level reads drop benefits bound to a specific payment, meaning an
            // IDPlatnosci above 0; ids of 0 and below stay. The i-- after RemoveAt steps back, so
            // the element shifted into slot i is checked too. For example, with ids 5, 7 and 0,
            // both 5 and 7 are removed and 0 remains.
            if(zapytanie == 0)
            {
                for (int i = 0; i < listaSwiadczen.Count; i++)
			{
                    if (listaSwiadczen[i].idPlatnosci > 0)
                    {
                        listaSwiadczen.RemoveAt(i);
                        i--;
                    }
			}
            }
            sqlReader.Dispose();
            cmd.Dispose();
            return listaSwiadczen;
        }

        /// <summary>
        /// Reads driver pay settings from PlaceKierowcy. A typ of 0 limits the rows to DriverID
        /// equal to id; any other typ reads every driver. Missing or non-positive settings are
        /// replaced by defaults while mapping.
        /// </summary>
        public static List<DanePlacoweKierowcy> WczytajDanePlacowe(int typ, int id, SqlCeConnection connection)
        {

            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeDataReader reader;
            DanePlacoweKierowcy ulubioni = new DanePlacoweKierowcy();
            List<DanePlacoweKierowcy> daneKierowcow = new List<DanePlacoweKierowcy>();
            // Any exception inside the try, whether from the query or from mapping, ends the
            // reading without being reported. Entries added before it stay in the list.
            try
            {
                cmd.Connection = connection;
                if (typ == 0)
                {
                    cmd.CommandText = "select * from PlaceKierowcy where DriverID='" + id + "';";
                }
                else
                {
                    cmd.CommandText = "select * from PlaceKierowcy;";
                }
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    ulubioni = new DanePlacoweKierowcy();
                    ulubioni.IDKierowcy = Pomocnicze.ObjectToInt(reader["DriverID"]);
                    ulubioni.pZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"]);
                    ulubioni.dFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"]);
                    ulubioni.dStazowy = Pomocnicze.ObjectToDouble(reader["DodatekStazowy"]);
                    int temp = Pomocnicze.ObjectToInt(reader["Wymiar"]);
                    // A Wymiar of 0 or less becomes 8. The settlement and payout counts are raised
                    // to at least 1, and their units become 30 when 0 or less. For example, stored
                    // values 0, 0 and 0 for Wymiar, CzasRozliczeniowyIlosc and
                    // CzasRozliczeniowyJednostka give 8, 1 and 30.
                    ulubioni.wymiar = temp > 0 ? temp : 8;
                    ulubioni.premia = Pomocnicze.ObjectToDouble(reader["Premia"].ToString());
                    ulubioni.okresRozliczeniowyIlosc = Math.Max(Pomocnicze.ObjectToInt(reader["CzasRozliczeniowyIlosc"]), 1);
                    temp = Pomocnicze.ObjectToInt(reader["CzasRozliczeniowyJednostka"]);
                    ulubioni.okresRozliczeniowyJednostka = temp > 0 ? temp : 30;
                    temp = Pomocnicze.ObjectToInt(reader["CoIleWyplataJednostka"]);
                    ulubioni.coIleWyplataJednostka = temp > 0 ? temp : 30;
                    ulubioni.coIleWyplataIlosc = Math.Max(Pomocnicze.ObjectToInt(reader["CoIleWyplataIlosc"]), 1);
                    ulubioni.czyPodwyzszoneKosztyUzyskania = Pomocnicze.Object2Bool(reader["PodwyzszoneKosztaUzyskania"]);
                    // The PodwyzszoneKosztaUzyskania column feeds both the flag on the line above
                    // and this integer.
                    ulubioni.kosztaUzyskania = Pomocnicze.ObjectToInt(reader["PodwyzszoneKosztaUzyskania"]);
                    ulubioni.czyPrzestojJakPrace = Pomocnicze.Object2Bool(reader["PrzestojJakPraca"]);
                    ulubioni.czyPrzyslugujeUlga = Pomocnicze.Object2Bool(reader["CzyPrzyslugujeUlga"]);
                    temp = Pomocnicze.ObjectToInt(reader["DomyslnyDzienWolny"]);
                    // Only an exact 0 is replaced with 6; a negative stored value is kept as it
                    // is.
                    ulubioni.domyslnyDzienWolny = temp == 0 ? 6 : temp;
                    ulubioni.systemPracy = Pomocnicze.ObjectToInt(reader["SystemPracy"]);
                    ulubioni.stawka = Pomocnicze.ObjectToInt(reader["StawkaNaliczana"]);
                    // ileMaDniUrlopu takes the WykorzystanyUrlop column. urlopPrzyslugujacy below
                    // reads the separate UrlopPrzyslugujacy column.
                    ulubioni.ileMaDniUrlopu = Pomocnicze.ObjectToInt(reader["WykorzystanyUrlop"]);
                    ulubioni.ileMaDniChorobowych = Pomocnicze.ObjectToInt(reader["DniChorobowe"]);
                    ulubioni.urlopPrzyslugujacy = Pomocnicze.ObjectToInt(reader["UrlopPrzyslugujacy"]);
                    ulubioni.czyUzywamyDefaultow = Pomocnicze.Object2Bool(reader["UzywacPodstawDefault"]);
                    ulubioni.podstawaChorobowe = Pomocnicze.ObjectToDouble(reader["PodstawaChorobowe"]);
                    ulubioni.podstawaChoroboweHr = Pomocnicze.ObjectToDouble(reader["PodstawaChoroboweHr"]);
                    ulubioni.podstawaPrzestoj = Pomocnicze.ObjectToDouble(reader["PodstawaPrzestoj"]);
                    ulubioni.podstawaZmienneWskaznikiUrlopowe = Pomocnicze.ObjectToDouble(reader["PodstawaZmienneSkladnikiUrlopowe"]);
                    ulubioni.czyPodnosimyDoUmowy = Pomocnicze.Object2Bool(reader["PodnosDoUmowy"]);
                    ulubioni.czyFEP = Pomocnicze.Object2Bool(reader["CzyFEP"]);
                    ulubioni.czyChoroboweRecznie = Pomocnicze.Object2Bool(reader["czyChoroboweRecznie"]);
                    ulubioni.czyChorobweHrRecznie = Pomocnicze.Object2Bool(reader["czyChoroboweHrRecznie"]);
                    ulubioni.czyPrzestojRecznie = Pomocnicze.Object2Bool(reader["czyPrzestojRecznie"]);
                    ulubioni.czyZSURecznie = Pomocnicze.Object2Bool(reader["czyZSURecznie"]);
                    ulubioni.czyPierwszyRok = Pomocnicze.Object2Bool(reader["czyPierwszyRok"]);
                    ulubioni.czyPrzestojWProcentach = Pomocnicze.Object2Bool(reader["czyPrzestojWProcentach"]);
                    ulubioni.czyFGSP = Pomocnicze.Object2Bool(reader["CzyFGSP"]);
                    ulubioni.czyFP = Pomocnicze.Object2Bool(reader["CzyFP"]);


                    ulubioni.czyUORecznie = Pomocnicze.Object2Bool(reader["CzyStawkaUrlopOkolicznosciowy"]);
                    ulubioni.urlopOkolRecznie = Pomocnicze.ObjectToDouble(reader["StawkaUrlopOkolicznosciowy"]);


                    ulubioni.czyPracaNiemcy = Pomocnicze.Object2Bool(reader["CzyPracaNiemcy"]);
                    ulubioni.czyPracaNorwegia = Pomocnicze.Object2Bool(reader["CzyPracaNorwegia"]);
                    ulubioni.czyPracaFrancja = Pomocnicze.Object2Bool(reader["czyPracaFrancja"]);
                    ulubioni.dodatekStazowyFR = Pomocnicze.ObjectToInt(reader["DodatekStazowyFR"]);
                    ulubioni.czyPracaAustria = Pomocnicze.Object2Bool(reader["CzyPracaAustria"]);
                    ulubioni.czyPracaWlochy = Pomocnicze.Object2Bool(reader["CzyPracaWlochy"]);
                    ulubioni.czyPracaHolandia = Pomocnicze.Object2Bool(reader["CzyPracaHolandia"]);

                    daneKierowcow.Add(ulubioni);
                }

                reader.Dispose();
            }
            catch (Exception)
            {
            }

            // An empty result, whether from no matching rows or from an exception before the first
            // row, is replaced by one default-constructed entry.
            if (daneKierowcow.Count == 0)
            {
                daneKierowcow.Add(new DanePlacoweKierowcy());
            }

            return daneKierowcow;
        }

        /// <summary>
        /// Reads the pay settings stored for payment id in UstawieniaPlacoweZaksiegowane and maps
        /// each column onto the matching field of def.
        /// </summary>
        public static List<UstawieniaPlacoweZaksiegowane> WczytajUstawieniaPlacoweZaksiegowane(int typ, int id, SqlCeConnection connection)
        {

            SqlCeCommand cmd = new SqlCeCommand();

            cmd.Connection = connection;
            cmd.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = '" + id + "';";
            SqlCeDataReader reader = cmd.ExecuteReader();

            List<UstawieniaPlacoweZaksiegowane> defaultsy = new List<UstawieniaPlacoweZaksiegowane>();
            UstawieniaPlacoweZaksiegowane def = new UstawieniaPlacoweZaksiegowane();

            while (reader.Read())
            {
                def.id = Pomocnicze.ObjectToInt(reader["ID"]);
                def.idPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]);
                def.pZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"]);
                def.dFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"]);
                def.dStazowy = Pomocnicze.ObjectToDouble(reader["DodatekStazowy"]);
                def.premia = Pomocnicze.ObjectToDouble(reader["Premia"]);
                def.dzienChorobowego = Pomocnicze.ObjectToDouble(reader["DzienChorobowego"]);
                def.godzinaChorobowego = Pomocnicze.ObjectToDouble(reader["GodzinaChorobowego"]);
                def.zmienneUrlopowe = Pomocnicze.ObjectToDouble(reader["ZmienneUrlopowe"]);
                def.wymiar = Pomocnicze.ObjectToInt(reader["Wymiar"].ToString());
                def.czasRozliczeniowyIlosc = Pomocnicze.ObjectToInt(reader["CzasRozliczeniowyIlosc"]);
                def.czasRozliczeniowyJednostka = Pomocnicze.ObjectToInt(reader["CzasRozliczeniowyJednostka"]);
                def.kosztaUzyskania = Pomocnicze.ObjectToDouble(reader["PodwyzszoneKosztaUzyskania"]);
                // ulga reads the CzyPrzyslugujeUlga column as a number rather than as a flag.
                // kosztaUzyskania above likewise reads PodwyzszoneKosztaUzyskania as a double.
                def.ulga = Pomocnicze.ObjectToDouble(reader["CzyPrzyslugujeUlga"]);
                def.wykorzystanyUrlop = Pomocnicze.ObjectToInt(reader["WykorzystanyUrlop"]);
                def.dniChorobowe = Pomocnicze.ObjectToInt(reader["DniChorobowe"]);
                def.czyPrzestojJakPraca = Pomocnicze.Object2Bool(reader["PrzestojJakPlaca"]);
                def.przestoj = Pomocnicze.ObjectToDouble(reader["Przestoj"]);
                defaultsy.Add(def);
            }

            // When no row matches, def still holds its constructed defaults and is added, so the
            // list is never empty.
            if (defaultsy.Count == 0)
            {
                defaultsy.Add(def);
            }
            reader.Dispose();


            return defaultsy;
        }

        /// <summary>
        /// Reads the absences of one driver, or of every driver when id is -1, and turns the stored
        /// Typ text into a TypNieobecnosci value. If an exception occurs, reading stops and the
        /// absences collected so far are returned, which may be an empty list.
        /// </summary>
        public static List<Nieobecnosc> WczytajNieobecnosci(int id, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeDataReader reader;
            string temp;
            Nieobecnosc nieob;
            List<Nieobecnosc> nieobecnosci = new List<Nieobecnosc>();
            try
            {
                cmd.Connection = connection;
                if (id != -1)
                {
                    cmd.CommandText = "select * from Nieobecnosci where DriverID='" + id + "';";
                }
                else
                {
                    cmd.CommandText = "select * from Nieobecnosci";
                }
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    nieob = new Nieobecnosc();
                    nieob.idPracownika = Pomocnicze.ObjectToInt(reader["DriverID"]);
                    // Start and Stop are datetime columns, read as they are stored, whatever the
                    // machine's date format.
                    nieob.start = Pomocnicze.ObjectToDateTime(reader["Start"]);
                    nieob.stop = Pomocnicze.ObjectToDateTime(reader["Stop"]);
                    // A NULL Typ reads as empty text, which the switch treats as "brak".
                    temp = Pomocnicze.ObjectToString(reader["Typ"]);
                    switch (temp)
                    {
                        // default shares the brak branch, so any Typ text not listed below becomes
                        // brak. The match is exact, so text differing only in letter case also
                        // becomes brak.
                        default:
                        case "brak":
                            nieob.typ = TypNieobecnosci.brak;
                            break;
                        case "chorobowe100":
                            nieob.typ = TypNieobecnosci.chorobowe100;
                            break;
                        case "chorobowe70":
                            nieob.typ = TypNieobecnosci.chorobowe70;
                            break;
                        case "chorobowe80":
                            nieob.typ = TypNieobecnosci.chorobowe80;
                            break;
                        case "nieobecnoscNieusprawiedliwiona":
                            nieob.typ = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                            break;
                        case "nieobecnoscUsprawiedliwiona":
                            nieob.typ = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                            break;
                        case "nieobecnoscUsprBezpl":
                            nieob.typ = TypNieobecnosci.nieobecnoscUsprBezpl;
                            break;
                        case "urlopBezplatny":
                            nieob.typ = TypNieobecnosci.urlopBezplatny;
                            break;
                        case "urlopNaZadanie":
                            nieob.typ = TypNieobecnosci.urlopNaZadanie;
                            break;
                        case "urlopOkolicznosciowy":
                            nieob.typ = TypNieobecnosci.urlopOkolicznosciowy;
                            break;
                        case "urlopWypoczynkowy":
                            nieob.typ = TypNieobecnosci.urlopWypoczynkowy;
                            break;
                        case "urlopMacierzynski":
                            nieob.typ = TypNieobecnosci.urlopMacierzynski;
                            break;
                        case "urlopWychowawczy":
                            nieob.typ = TypNieobecnosci.urlopWychowawczy;
                            break;
                        case "urlopOjcowski":
                            nieob.typ = TypNieobecnosci.urlopOjcowski;
                            break;
                        case "opiekaNadDzieckiem":
                            nieob.typ = TypNieobecnosci.opiekaNadDzieckiem;
                            break;
                        case "brakDanych":
                            nieob.typ = TypNieobecnosci.brakDanych;
                            break;
                        case "zasilekWypadkowy":
                            nieob.typ = TypNieobecnosci.zasilekWypadkowy;
                            break;
                    }

                    nieobecnosci.Add(nieob);
                }
                reader.Dispose();
            }
            catch (Exception)
            {
            }
            return nieobecnosci;
        }

        /// <summary>
        /// Reads contracts: those of employee id when rodzaj is 0, otherwise all contracts. For
        /// each row it also loads that contract's conditions of type typ. It does this by opening a
        /// second reader on the same connection while this reader is still open.
        /// </summary>
        public static List<KierowcaUmowa> WczytajUmowe(int rodzaj, int id, SqlCeConnection connection, int typ)
        {

            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeDataReader reader;
            KierowcaUmowa ulubioneDane = new KierowcaUmowa();
            List<KierowcaUmowa> dane = new List<KierowcaUmowa>();
            cmd.Connection = connection;
            if (rodzaj == 0)
            {
                cmd.CommandText = "select * from Umowa where IDPracownika = '" + id + "';";
            }
            else
            {
                cmd.CommandText = "select * from Umowa;";
            }
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ulubioneDane = new KierowcaUmowa();
                ulubioneDane.IDPracownika = Pomocnicze.ObjectToInt(reader["IDPracownika"].ToString());
                // Only the exact text "określony", with its Polish letter, marks a fixed-term
                // contract and reads IloscMiesiecy. Any other text counts as open-ended, and
                // czasUmowy keeps its default.
                if (reader["CzasUmowy"].ToString() == "określony")
                {
                    ulubioneDane.czasOkreslony = true;
                    ulubioneDane.czasUmowy = Pomocnicze.ObjectToInt(reader["IloscMiesiecy"]);
                }
                else
                {
                    ulubioneDane.czasOkreslony = false;
                }
                // ID is parsed with int.Parse, so each contract row needs an integer ID.
                // WczytajWarunkiUmowy uses that ID as the key for the contract's conditions.
                ulubioneDane.ID = int.Parse(reader["ID"].ToString());
                ulubioneDane.dataZawarcia = Pomocnicze.ObjectToDateTime(reader["DataZawarcia"]);
                ulubioneDane.stanowisko = reader["Stanowisko"].ToString();
                ulubioneDane.pierwszyDzienWPracy = Pomocnicze.ObjectToDateTime(reader["DataRozpoczeciaPracy"]);
                ulubioneDane.dataZwolnienia = Pomocnicze.ObjectToDateTime(reader["DataZwolnienia"]);
                ulubioneDane.miejsceWykonywania = Pomocnicze.ObjectToString(reader["MiejsceWykonywania"]);
                ulubioneDane.archiwalna = Pomocnicze.ObjectToInt(reader["Archiwalna"]);
                ulubioneDane.oRozliczeniowy = Pomocnicze.ObjectToInt(reader["ORozliczeniowy"]);
                ulubioneDane.rozliczenie = Pomocnicze.ObjectToInt(reader["Rozliczenie"]);
                ulubioneDane.pZasadnicza = Pomocnicze.ObjectToDouble(reader["PZasadnicza"]);
                ulubioneDane.dStazowy = Pomocnicze.ObjectToDouble(reader["DStazowy"]);
                ulubioneDane.dFunkcyjny = Pomocnicze.ObjectToDouble(reader["DFunkcyjny"]);
                // One conditions query runs per contract row, so reading N contracts issues N
                // extra queries.
                ulubioneDane.warunkiDodatkowe = WczytajWarunkiUmowy(ulubioneDane.ID, connection, typ);
                ulubioneDane.wymiar = Pomocnicze.ObjectToInt(reader["Wymiar"]);
                
                
                dane.Add(ulubioneDane);
            }
            // When no contract is found, one default KierowcaUmowa is added, so the list never
            // comes back empty.
            if (dane.Count == 0)
            {
                dane.Add(new KierowcaUmowa());
            }
            reader.Dispose();


            return dane;
        }

        /// <summary>
        /// Reads the conditions of one contract for one contract type, where a typUmowy of 0 also
        /// matches rows with a NULL TypUmowy. For example, idUmowy 7 with typUmowy 2 runs "Select *
        /// from WarunkiUmowy where IDUmowy='7' and TypUmowy='2';". An empty list is returned when
        /// nothing matches.
        /// </summary>
        public static List<WarunkiUmowy> WczytajWarunkiUmowy(int idUmowy, SqlCeConnection connection, int typUmowy)
        {

            SqlCeCommand cmd;
            if (typUmowy == 0)
            {
                cmd = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy='" + idUmowy + "' and (TypUmowy='0' or TypUmowy IS NULL);", connection);
            }
            else
            {
                cmd = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy='" + idUmowy + "' and TypUmowy='" + typUmowy + "';", connection);
            }
            SqlCeDataReader sqlReader = cmd.ExecuteReader();

            List<WarunkiUmowy> ret = new List<WarunkiUmowy>();

            while (sqlReader.Read())
            {
                WarunkiUmowy warunek = new WarunkiUmowy();
                // IDUmowy and ID are parsed with int.Parse and must hold integers. The Naglowek
                // column becomes opis, and Tresc becomes tresc.
                warunek.iDUmowy = int.Parse(sqlReader["IDUmowy"].ToString());
                warunek.iD = int.Parse(sqlReader["ID"].ToString());
                warunek.opis = sqlReader["Naglowek"].ToString();
                warunek.tresc = sqlReader["Tresc"].ToString();
                // The type is copied from the argument, not read from the row. Rows matched
                // through a NULL TypUmowy therefore come back as type 0.
                warunek.typUmowy = typUmowy;
                ret.Add(warunek);
            }
            sqlReader.Dispose();

            return ret;
        }
    }
}
