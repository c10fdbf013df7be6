using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows;
using System.Globalization;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Returns the UmowyZlecenia rows whose IdKierowcy equals id. Any exception during the
        /// query or the mapping is caught and ignored, so the caller gets the rows finished before
        /// the failure, possibly an empty list, and no error.
        /// </summary>
        public static List<UmowaZlecenie> WczytajUmowyZlecenia(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader dataReader;
            UmowaZlecenie klasaDokumentu;
            List<UmowaZlecenie> lista = new List<UmowaZlecenie>();
            try
            {
                command.Connection = connection;
                command.CommandText = "select * from UmowyZlecenia where IdKierowcy = '" + id + "';";

                dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    klasaDokumentu = new UmowaZlecenie();                    
                    klasaDokumentu.ID = ObjectToInt(dataReader["ID"]);
                    klasaDokumentu.IDPracownika = ObjectToInt(dataReader["IdKierowcy"]);
                    klasaDokumentu.miejsceWykonania = ObjectToString(dataReader["miejsceWykonania"]);
                    klasaDokumentu.imie = ObjectToString(dataReader["Imie"]);
                    klasaDokumentu.nazwisko = ObjectToString(dataReader["Nazwisko"]);
                    klasaDokumentu.nrDowodu = ObjectToString(dataReader["NrDowodu"]);
                    klasaDokumentu.dWydanyPrzez = ObjectToString(dataReader["DWydanyPrzez"]);
                    klasaDokumentu.ulica = ObjectToString(dataReader["Ulica"]);
                    klasaDokumentu.nrDomu = ObjectToString(dataReader["NrDomu"]);
                    klasaDokumentu.nrLokalu = ObjectToString(dataReader["NrLokalu"]);
                    klasaDokumentu.kod = ObjectToString(dataReader["Kod"]);
                    klasaDokumentu.miasto = ObjectToString(dataReader["Miasto"]);
                    klasaDokumentu.nazwaFirmy = ObjectToString(dataReader["NazwaFirmy"]);
                    klasaDokumentu.NIP = ObjectToString(dataReader["NIP"]);
                    klasaDokumentu.REGON = ObjectToString(dataReader["REGON"]);
                    klasaDokumentu.reprezentantImie = ObjectToString(dataReader["RImie"]);
                    klasaDokumentu.ReprezentantNazwisko = ObjectToString(dataReader["RNazwisko"]);
                    klasaDokumentu.usluga = ObjectToString(dataReader["Usluga"]);
                    klasaDokumentu.dataZawarcia = ObjectToDateTime(dataReader["DataZawarcia"]);
                    klasaDokumentu.dataRealizacji = ObjectToDateTime(dataReader["DataRealizacji"]);
                    // The contract's conditions are loaded with a second query while this reader
                    // is still open on the same connection. The third argument 1 is the
                    // contract-type value passed for this table; the UmowyODzielo save path below
                    // uses 2 when it removes conditions.
                    klasaDokumentu.warunkiDodatkowe = WczytajWarunkiUmowy(klasaDokumentu.ID, connection, 1);
                    klasaDokumentu.stala = Object2Bool(dataReader["Stala"]);
                    klasaDokumentu.uChorobowe = Object2Bool(dataReader["UChorobowe"]);
                    klasaDokumentu.uczenStudent = Object2Bool(dataReader["UczenStudent"]);
                    klasaDokumentu.uEmerytalne = Object2Bool(dataReader["UEmerytalne"]);
                    klasaDokumentu.uRentowe = Object2Bool(dataReader["URentowe"]);
                    klasaDokumentu.uWypadkowe = Object2Bool(dataReader["UWypadkowe"]);
                    klasaDokumentu.uZdrowotne = Object2Bool(dataReader["UZdrowotne"]);
                    klasaDokumentu.zatrudniony = Object2Bool(dataReader["Zatrudniony"]);
                    klasaDokumentu.emeryturaRenta = Object2Bool(dataReader["EmeryturaRenta"]);
                    klasaDokumentu.idPlatnosci = ObjectToInt(dataReader["IdPlatnosci"]);
                    klasaDokumentu.wynagrodzenie = ObjectToDouble(dataReader["Wynagrodzenie"]);
                    klasaDokumentu.czas = ObjectToInt(dataReader["Czas"]);
                    klasaDokumentu.powyzejMinimum = Object2Bool(dataReader["PowyzejMinimalnego"]);
                    klasaDokumentu.stala = Object2Bool(dataReader["Stala"]);
                    klasaDokumentu.identyfikator = ObjectToString(dataReader["Identyfikator"]);
                    // When the stored identifier is empty, one is built by DlugiIdZlecenia from
                    // the row ID, the conclusion date and the same type value 1. The database row
                    // is left unchanged.
                    if (klasaDokumentu.identyfikator == "")
                    {                        
                        klasaDokumentu.identyfikator = DlugiIdZlecenia(klasaDokumentu.ID, klasaDokumentu.dataZawarcia, 1);
                    }
                    // A row is added only after all its fields have been mapped. If a conversion
                    // throws partway through a row, that row is lost and reading stops, but the
                    // rows already in the list are kept.
                    lista.Add(klasaDokumentu);
                }
            }
            catch (Exception)
            { 
            }
            

            return lista;
        }

        /// <summary>
        /// Returns the PlaceMikro rows for one employee. idPracownika is filled from the argument,
        /// not from the row. This method has no try block, so database errors and date parse
        /// failures reach the caller.
        /// </summary>
        public static List<PlatnosciMikro> WczytajPlatnosciMikro(int typ, int id, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader dataReader;
            PlatnosciMikro klasa;
            List<PlatnosciMikro> lista = new List<PlatnosciMikro>();

            command.Connection = connection;
            command.CommandText = "Select * from PlaceMikro where IdPracownika = '" + id + "';";
            dataReader = command.ExecuteReader();
            while (dataReader.Read())
            {
                klasa = new PlatnosciMikro();
                klasa.id = ObjectToInt(dataReader["ID"]);
                klasa.idPracownika = id;
                klasa.wysokosc = ObjectToDouble(dataReader["Wysokosc"]);
                klasa.brutto = ObjectToDouble(dataReader["Brutto"]);
                klasa.dodatki = ObjectToDouble(dataReader["Dodatki"]);
                // The column value is turned into text and parsed with ci. A DBNull value becomes
                // an empty string, and DateTime.Parse then throws FormatException.
                klasa.data = DateTime.Parse(dataReader["Data"].ToString(), ci);
                lista.Add(klasa);
            }
            
            return lista;
        }

        /// <summary>
        /// Reads day records, either from Dni by driver (ktoraTabela 0) or from DniZaksiegowane by
        /// payment id (any other value). Every row for the id is fetched in Dzien order, and the
        /// date range is applied in memory afterwards.
        /// </summary>
        public static List<Doba> WczytajDni(int typ, DateTime start, DateTime stop, int ktoraTabela, int id, SqlCeConnection connection, bool firstLoad, CultureInfo ci)
        {
            List<Doba> Lista = new List<Doba>();

            // An id of zero or less counts as no driver selected. No query runs, the list comes
            // back empty, and a message is shown unless this is the first load.
            if (id > 0)
            {
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = connection;

                if (ktoraTabela == 0)
                {
                    command.CommandText = "select * from Dni where DriverID = '" + id + "' order by Dzien";
                }
                else
                {
                    command.CommandText = "select * from DniZaksiegowane where IDPlatnosci = '" + id + "' order by Dzien";
                }

                int i;
                try
                {
                    SqlCeDataReader dataReader = command.ExecuteReader();
                    Doba doba;
                    string temp;                  

                    i = 0;
                    while (dataReader.Read())
                    {
                        // Keeps days in the half-open range [start, stop + 1 day). For example,
                        // with start 1 March 00:00 and stop 31 March 00:00, a Dzien of 31 March
                        // 14:00 is kept and 1 April 00:00 is not. A null Dzien fails the cast and
                        // ends up in the catch below.
                        if ((DateTime)dataReader["Dzien"] >= start && (DateTime)dataReader["Dzien"] < stop.AddDays(1))
                        {
                            i++;
                            doba = new Doba();
                            doba.data = (DateTime)dataReader["Dzien"];
                            // Start is parsed from text with ci, the same way as the PlaceMikro
                            // dates, so an empty Start makes the parse throw and stops the loop.
                            doba.start = DateTime.Parse(dataReader["Start"].ToString(), ci);
                            doba.norma = ObjectToInt(dataReader["Norma"]);
                            doba.realna = ObjectToInt(dataReader["Praca"]);
                            doba.nocne = ObjectToInt(dataReader["PracaNoca"]);
                            doba.dyzur100 = ObjectToInt(dataReader["Dyzur100"]);
                            doba.dyzur50 = ObjectToInt(dataReader["Dyzur50"]);
                            doba.nadgodziny100 = ObjectToInt(dataReader["Nadgodziny100"]);
                            doba.nadgodziny50 = ObjectToInt(dataReader["Nadgodziny50"]);
                            doba.niedzielnoSwiateczne = ObjectToInt(dataReader["PracaNiS"]);
                            doba.nieobecnosc = ObjectToInt(dataReader["Nieobecnosc"]);
                            doba.przestoj = ObjectToInt(dataReader["Przestoj"]);
                            doba.przestojPoczatkowy = ObjectToInt(dataReader["PrzestojPoczatkowy"]);

                            temp = ObjectToString(dataReader["TypNieobecnosci"]);

                            // The default is set before the switch, so the enum always has a
                            // defined value. The switch matches stored text against the enum names
                            // exactly and with case sensitivity. Empty text, unknown text or a
                            // differently cased name such as "Chorobowe80" all become brak.
                            doba.typNieobecnosci = TypNieobecnosci.brak;

                            switch (temp)
                            {
                                case "brak":
                                    doba.typNieobecnosci = TypNieobecnosci.brak;
                                    break;
                                case "chorobowe100":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe100;
                                    break;
                                case "chorobowe70":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe70;
                                    break;
                                case "chorobowe80":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                    break;
                                case "nieobecnoscNieusprawiedliwiona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                                    break;
                                case "nieobecnoscUsprawiedliwiona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                    break;
                                case "urlopBezplatny":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                    break;
                                case "urlopNaZadanie":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                                    break;
                                case "urlopOkolicznosciowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                                    break;
                                case "urlopWypoczynkowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                    break;
                                case "urlopWychowawczy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                                    break;
                                case "urlopMacierzynski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                                    break;
                                case "urlopOjcowski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                                    break;
                                case "opiekaNadDzieckiem":
                                    doba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                                    break;
                                case "brakDanych":
                                    doba.typNieobecnosci = TypNieobecnosci.brakDanych;
                                    break;
                                default:
                                    doba.typNieobecnosci = TypNieobecnosci.brak;
                                    break;
                            }


                            temp = ObjectToString(dataReader["Rodzaj"]);
                            // The day type is kept as the raw stored string and is not mapped to
                            // an enum, unlike the absence type above.
                            doba.typDnia = temp;
                            doba.odebrany = Object2Bool(dataReader["Odebrany"]);
                            doba.rnad100 = ObjectToInt(dataReader["RekompensataNadgodziny100"]);
                            doba.rnad50 = ObjectToInt(dataReader["RekompensataNadgodziny50"]);
                            doba.rdyz100 = ObjectToInt(dataReader["RekompensataDyzur100"]);
                            doba.rdyz50 = ObjectToInt(dataReader["RekompensataDyzur50"]);
                            Lista.Add(doba);
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Any failure shows the full exception text in a message box. The method then
                    // returns the days collected before the failure.
                    MessageBox.Show(ex.ToString());
                }


            }
            else
            {
                if (!firstLoad)
                {
                    MessageBox.Show("Nie wybrano żadnego kierowcy");
                }
            }

            return Lista;

        }

        /// <summary>
        /// Reads every minimum-wage row, in no set order, and makes sure at least one entry has a
        /// year after 2011.
        /// </summary>
        public static List<PensjaMinimalna> WczytajPensjeMinimalne(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select * from PensjeMinimalne;", connection);
            SqlCeDataReader dataReader = command.ExecuteReader();
            PensjaMinimalna list;
            List<PensjaMinimalna> listToReturn = new List<PensjaMinimalna>();
            while (dataReader.Read())
            {
                list = new PensjaMinimalna();
                list.rok = ObjectToInt(dataReader["Rok"]);
                list.pensja = ObjectToDouble(dataReader["PensjaMinimalna"]);
                listToReturn.Add(list);
            }
            for (int i = 0; i < listToReturn.Count; i++)
            {
                // The list is returned unchanged as soon as any entry has rok above 2011.
                if (listToReturn[i].rok > 2011)
                {
                    return listToReturn;
                }
            }
            // No entry had a later year, so a default entry is added. For example, rows for 2010
            // and 2011 give three entries, the last being 2012 with 1500. An empty table gives
            // only that one entry.
            list = new PensjaMinimalna();
            list.rok = 2012;
            list.pensja = 1500;
            listToReturn.Add(list);
            return listToReturn;


        }

        /// <summary>
        /// Returns all postal code rows in the order the database yields them, since the query has
        /// no ordering. Only Kod and Lokacja are mapped.
        /// </summary>
        public static List<KodPocztowy> WczytajKodyPocztowe(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select * from KodyPocztowe", connection);
            SqlCeDataReader dataReader = command.ExecuteReader();
            KodPocztowy data;
            List<KodPocztowy> list = new List<KodPocztowy>();
            while (dataReader.Read()) 
            { 
                data = new KodPocztowy();
                data.kod = ObjectToString(dataReader["Kod"]);
                data.lokacja = ObjectToString(dataReader["Lokacja"]);
                list.Add(data);
            }
            return list;
        }

        /// <summary>
        /// Ordered by Miasto, so callers receive the tax offices sorted by city under the database
        /// collation.
        /// </summary>
        public static List<UrzadSkarbowy> WczytajUrzedySkarbowe(SqlCeConnection connection)
        {
            List<UrzadSkarbowy> lista = new List<UrzadSkarbowy>();
            SqlCeCommand command = new SqlCeCommand("select * from UrzedySkarbowe order by Miasto;", connection);
            SqlCeDataReader dataReader = command.ExecuteReader();
            UrzadSkarbowy temp;

            while (dataReader.Read())
            {
                temp = new UrzadSkarbowy();
                temp.ID = ObjectToInt(dataReader["ID"]);
                temp.bank = ObjectToString(dataReader["Bank"]);
                temp.fax = ObjectToString(dataReader["Fax"]);
                temp.kod = ObjectToString(dataReader["Kod"]);
                temp.miasto = ObjectToString(dataReader["Miasto"]);
                temp.rachunekCIT = ObjectToString(dataReader["RachunekCIT"]);
                temp.rachunekd = ObjectToString(dataReader["Rachunekd"]);
                temp.rachunekDjb = ObjectToString(dataReader["Rachunekdjb"]);
                temp.rachunekDoch = ObjectToString(dataReader["Rachunekdoch"]);
                temp.rachunekInd = ObjectToString(dataReader["Rachunekind"]);
                temp.rachunekJb = ObjectToString(dataReader["Rachunekjb"]);
                temp.rachunekPIT = ObjectToString(dataReader["RachunekPIT"]);
                temp.rachunekVAT = ObjectToString(dataReader["RachunekVAT"]);
                temp.rachunekWyd = ObjectToString(dataReader["Rachunekwyd"]);
                temp.telefon = ObjectToString(dataReader["Telefon"]);
                temp.ulica = ObjectToString(dataReader["Ulica"]);
                lista.Add(temp);
            }
            return lista;
        }

        /// <summary>
        /// Each row becomes a list of doubles with fixed positions: 0 PZasadnicza, 1 DFunkcyjny, 2
        /// DStazowy, 3 Przestoj, 4 UrlopWyp, 5 UrlopOkol, 6 NieobecnoscUspr. With typ 0 the rows
        /// are filtered by IDPlatnosci. Any other typ reads the whole table.
        /// </summary>
        public static List<List<double>> WczytajWyrownaniaPlacy(int IDPlatnosci, SqlCeConnection connection, int typ)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            List<List<double>> lista = new List<List<double>>();
            if (typ == 0)
            {
                command.CommandText = "select * from WyrownaniaPlacy where IDPlatnosci= '" + IDPlatnosci + "';";
            }
            else
            {
                command.CommandText = "select * from WyrownaniaPlacy;";
            }

            List<double> podlista;
            SqlCeDataReader dataReader = command.ExecuteReader();
            while (dataReader.Read())
            {
                podlista = new List<double>();
                podlista.Add(ObjectToDouble(dataReader["PZasadnicza"]));
                podlista.Add(ObjectToDouble(dataReader["DFunkcyjny"]));
                podlista.Add(ObjectToDouble(dataReader["DStazowy"]));
                podlista.Add(ObjectToDouble(dataReader["Przestoj"]));
                podlista.Add(ObjectToDouble(dataReader["UrlopWyp"]));
                podlista.Add(ObjectToDouble(dataReader["UrlopOkol"]));
                podlista.Add(ObjectToDouble(dataReader["NieobecnoscUspr"]));
                // Only typ exactly 1 adds IDPlatnosci at index 7. That lets callers reading the
                // whole table tell which payment each row belongs to.
                if (typ == 1)
                {
                    podlista.Add(ObjectToDouble(dataReader["IDPlatnosci"]));
                }
                lista.Add(podlista);
            }
            // When nothing matched, a single row of seven zeros is returned, so callers can read
            // indexes 0 to 6 of lista[0] without a count check. This placeholder has no index 7
            // even when typ is 1.
            if (lista.Count == 0)
            {
                podlista = new List<double>();
                for (int i = 0; i < 7; i++)
                {
                    podlista.Add(0);
                }
                lista.Add(podlista);
            }


            return lista;
        }

        /// <summary>
        /// Builds a complete driver record from separate readers. Each call indexed with [0] takes
        /// the first returned item, so the driver needs a matching row in each of those tables; an
        /// empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public static Kierowca WczytajKierowceFull(int id, SqlCeConnection connection, CultureInfo ci)
        {
            Kierowca Dane = WczytajKierowcow(0, id, connection)[0];
            // danePlacowe must be assigned before the lines below fill its payments, benefits,
            // flat-rate, micro-payment and ROR fields.
            Dane.danePlacowe = WczytajDanePlacowe(0, id, connection)[0];
            Dane.danePlacowe.listaPlatnosci = WczytajPlatnosci(id, 0, connection, ci);
            Dane.danePlacowe.dodatkoweSwiadczenia = WczytajDodatkoweSwiadczenia(id, 0, connection);
            Dane.umowa = WczytajUmowe(0, id, connection, 0)[0];
            Dane.umowyZlecenia = WczytajUmowyZlecenia(id, connection);
            Dane.danePlacowe.ryczalt = WczytajRyczalty(id, connection, 0)[0];
            Dane.listaNieobecnosci = WczytajNieobecnosci(id, connection, ci);
            Dane.danePlacowe.listaPlatnosciMikro = WczytajPlatnosciMikro(0, id, connection, ci);
            Dane.danePlacowe.naROR = WczytajRozkladWyplaty(id, connection);
            // Gotowka is set as the complement of naROR, so the two shares always sum to 1. For
            // example, an naROR of 1 gives a Gotowka of 0.
            Dane.danePlacowe.Gotowka = 1 - Dane.danePlacowe.naROR;
            return Dane;
        }        

        /// <summary>
        /// Binds a named parameter and replaces a null value with an empty string. A null field of
        /// any type is therefore saved as empty text.
        /// </summary>
        private static void DodajParametrSql(SqlCeCommand command, string nazwa, object wartosc)
        {
            command.Parameters.AddWithValue(nazwa, wartosc ?? "");
        }

        /// <summary>
        /// Inserts a ZUS code and lets the database assign the ID. If that insert raises
        /// SqlCeException, it retries with an explicit ID one above the current maximum.
        /// </summary>
        public static void ZapiszKodZus(KodZUS kod, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "insert into KodyZUS (Kod, Opis, Raport, TypNieobecnosci) VALUES (@Kod, @Opis, @Raport, @TypNieobecnosci);";
            DodajParametrSql(command, "@Kod", kod.kod);
            DodajParametrSql(command, "@Opis", kod.opis);
            DodajParametrSql(command, "@Raport", kod.raport);
            DodajParametrSql(command, "@TypNieobecnosci", kod.typNieobecnosci.ToString());

            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlCeException)
            {
                int id = OstatniID(connection, "KodyZUS");
                // The same command is reused. Its four bound parameters stay in place and only @ID
                // is added, so the second statement gets all five values. A failure of this retry
                // goes to the caller.
                command.CommandText = "insert into KodyZUS (ID, Kod, Opis, Raport, TypNieobecnosci) VALUES (@ID, @Kod, @Opis, @Raport, @TypNieobecnosci);";
                DodajParametrSql(command, "@ID", id + 1);
                command.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Scans every ID in the named table and returns the largest one, starting from 1. For
        /// example, IDs 3, 7 and 5 give 7, and ZapiszKodZus then inserts 8. An empty table gives 1.
        /// The table name is placed directly into the SQL text.
        /// </summary>
        public static int OstatniID(SqlCeConnection connection, string nazwaTabeli)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select ID from " + nazwaTabeli + ";";
            SqlCeDataReader dataReader = command.ExecuteReader();
            int temp, wynik = 1;
            while (dataReader.Read())
            {
                temp = ObjectToInt(dataReader["ID"]);
                if (temp > wynik)
                {
                    wynik = temp;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Inserts a new contract when idUmowy is 0, and otherwise updates an existing one. Callers
        /// get the row id back only when PodajId is true; otherwise the result is 0. Dates are
        /// stored as yyyy-MM-dd text, so the time of day is dropped.
        /// </summary>
        public static int ZapiszUmoweODzielo(int idUmowy, UmowaODzielo uod, SqlCeConnection connection, bool zWarunkami, bool PodajId, bool wyczyscStareWarunki)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            int idToReturn = 0;
            if (idUmowy == 0)
            {
                command.CommandText = "Insert into UmowyODzielo (IDPracownika, IDPlatnosci, Imie, Nazwisko, NumerDowodu, DWydanyPrzez, Ulica, NrDomu, NrLokalu, Kod, Miasto, NazwaFirmy, NIP, REGON, RImie, RNazwisko, Dzielo, DataZawarcia, DataRealizacji, Wynagrodzenie, Identyfikator, KosztyUzyskania, FUlica, FNrDomu, FNrLokalu, FKod, FMiasto, Dni, PESEL, NrKonta, NIPPracownika) Values("
                    + "@IDPracownika, @IDPlatnosci, @Imie, @Nazwisko, @NumerDowodu, @DWydanyPrzez, @Ulica, @NrDomu, @NrLokalu, @Kod, @Miasto, @NazwaFirmy, @NIP, @REGON, @RImie, @RNazwisko, @Dzielo, @DataZawarcia, @DataRealizacji, @Wynagrodzenie, @Identyfikator, @KosztyUzyskania, @FUlica, @FNrDomu, @FNrLokalu, @FKod, @FMiasto, @Dni, @PESEL, @NrKonta, @NIPPracownika);";
                DodajParametrSql(command, "@IDPracownika", uod.IDPracownika);
                DodajParametrSql(command, "@IDPlatnosci", uod.IDPlatnosci);
                DodajParametrSql(command, "@Imie", uod.imie);
                DodajParametrSql(command, "@Nazwisko", uod.nazwisko);
                DodajParametrSql(command, "@NumerDowodu", uod.numerDowodu);
                DodajParametrSql(command, "@DWydanyPrzez", uod.dWydanyPrzez);
                DodajParametrSql(command, "@Ulica", uod.ulica);
                DodajParametrSql(command, "@NrDomu", uod.nrDomu);
                DodajParametrSql(command, "@NrLokalu", uod.nrLokalu);
                DodajParametrSql(command, "@Kod", uod.kod);
                DodajParametrSql(command, "@Miasto", uod.miasto);
                DodajParametrSql(command, "@NazwaFirmy", uod.nazwaFirmy);
                DodajParametrSql(command, "@NIP", uod.NIP);
                DodajParametrSql(command, "@REGON", uod.REGON);
                DodajParametrSql(command, "@RImie", uod.rImie);
                DodajParametrSql(command, "@RNazwisko", uod.rNazwisko);
                DodajParametrSql(command, "@Dzielo", uod.dzielo);
                DodajParametrSql(command, "@DataZawarcia", uod.dataZawarcia.ToString("yyyy-MM-dd"));
                DodajParametrSql(command, "@DataRealizacji", uod.dataRealizacji.ToString("yyyy-MM-dd"));
                // On insert the wage is stored exactly as given. Only the update path below rounds
                // it with Zaokraglij.
                DodajParametrSql(command, "@Wynagrodzenie", uod.wynagrodzenie);
                DodajParametrSql(command, "@Identyfikator", uod.identyfikator);
                DodajParametrSql(command, "@KosztyUzyskania", uod.kosztyUzyskania);
                DodajParametrSql(command, "@FUlica", uod.fUlica);
                DodajParametrSql(command, "@FNrDomu", uod.fNrDomu);
                DodajParametrSql(command, "@FNrLokalu", uod.fNrLokalu);
                DodajParametrSql(command, "@FKod", uod.fKod);
                DodajParametrSql(command, "@FMiasto", uod.fMiasto);
                DodajParametrSql(command, "@Dni", uod.dni);
                DodajParametrSql(command, "@PESEL", uod.PESEL);
                DodajParametrSql(command, "@NrKonta", uod.nrKonta);
                DodajParametrSql(command, "@NIPPracownika", uod.NIPPracownika);

                command.ExecuteNonQuery();
            }
            else
            {
                // The update rewrites only the work, dates, wage, identifier, days, PESEL,
                // account, employee NIP and cost fields. Names, addresses, company data and the
                // F-prefixed address fields keep their stored values.
                command.CommandText = "update UmowyODzielo set Dzielo = @Dzielo"
                    + ", DataZawarcia = @DataZawarcia"
                    + ", DataRealizacji = @DataRealizacji"
                    + ", Wynagrodzenie = @Wynagrodzenie"
                    + ", Identyfikator = @Identyfikator"
                    + ", Dni = @Dni"
                    + ", PESEL = @PESEL"
                    + ", NrKonta = @NrKonta"
                    + ", NIPPracownika = @NIPPracownika"
                    + ", KosztyUzyskania = @KosztyUzyskania"
                    + " where ID = @ID ;";
                DodajParametrSql(command, "@Dzielo", uod.dzielo);
                DodajParametrSql(command, "@DataZawarcia", uod.dataZawarcia.ToString("yyyy-MM-dd"));
                DodajParametrSql(command, "@DataRealizacji", uod.dataRealizacji.ToString("yyyy-MM-dd"));
                DodajParametrSql(command, "@Wynagrodzenie", Zaokraglij(uod.wynagrodzenie));
                DodajParametrSql(command, "@Identyfikator", uod.identyfikator);
                DodajParametrSql(command, "@Dni", uod.dni);
                DodajParametrSql(command, "@PESEL", uod.PESEL);
                DodajParametrSql(command, "@NrKonta", uod.nrKonta);
                DodajParametrSql(command, "@NIPPracownika", uod.NIPPracownika);
                DodajParametrSql(command, "@KosztyUzyskania", uod.kosztyUzyskania);
                DodajParametrSql(command, "@ID", idUmowy);
                command.ExecuteNonQuery();
                // Old conditions of type 2 are removed only when asked. If they are kept,
                // conditions saved with zWarunkami are inserted alongside the stored ones.
                if (wyczyscStareWarunki)
                {
                    UsunWarunkiUmowy(idUmowy, 2, connection);
                }

            }
            if (zWarunkami)
            {
                if (idUmowy == 0)
                {
                    // The identity is read right after the contract insert and before
                    // ZapiszListeWarunkowUmowy runs. That method's inserts into WarunkiUmowy would
                    // change @@IDENTITY.
                    command = new SqlCeCommand("select @@IDENTITY;", connection);
                    idToReturn = int.Parse(command.ExecuteScalar().ToString());

                }
                else
                {
                    idToReturn = idUmowy;
                }
                // Conditions are linked to idToReturn: the new identity after an insert, or
                // idUmowy after an update.
                ZapiszListeWarunkowUmowy(uod.warunkiDodatkowe, connection, idToReturn);
            }
            if (PodajId)
            {
                // When conditions were saved, idToReturn already holds the id. Otherwise it is
                // resolved here. After an insert nothing else has been inserted since, so
                // @@IDENTITY still belongs to the contract row.
                if (!zWarunkami)
                {
                    idToReturn = idUmowy;
                    if (idToReturn == 0)
                    {
                        command = new SqlCeCommand("select @@IDENTITY;", connection);
                        idToReturn = int.Parse(command.ExecuteScalar().ToString());
                    }
                }
                return idToReturn;
            }
            return 0;
        }

        /// <summary>
        /// Inserts each condition in list order under the given contract id and asks for no ids
        /// back. An empty list inserts nothing.
        /// </summary>
        public static void ZapiszListeWarunkowUmowy(List<WarunkiUmowy> lista, SqlCeConnection connection, int idUmowy)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                ZapiszWarunekUmowy(lista[i], connection, idUmowy, false);
            }
        }

        /// <summary>
        /// Always inserts a new condition row and never updates one. warunek.opis is saved into the
        /// Naglowek column. With id true it returns the new row's identity; otherwise it returns 0.
        /// </summary>
        public static int ZapiszWarunekUmowy(WarunkiUmowy warunek, SqlCeConnection connection, int idUmowy, bool id)
        {
            SqlCeCommand command;
            command = new SqlCeCommand("Insert into WarunkiUmowy (IDUmowy, Tresc, Naglowek, TypUmowy) VALUES (@IDUmowy, @Tresc, @Naglowek, @TypUmowy)", connection);
            DodajParametrSql(command, "@IDUmowy", idUmowy);
            DodajParametrSql(command, "@Tresc", warunek.tresc);
            DodajParametrSql(command, "@Naglowek", warunek.opis);
            DodajParametrSql(command, "@TypUmowy", warunek.typUmowy);
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int idToReturn = int.Parse(command.ExecuteScalar().ToString());
                return idToReturn;
            }
            return 0;
        }
    }








}
