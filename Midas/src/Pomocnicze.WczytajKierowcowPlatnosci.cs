/*
 * Builds SQL Server Compact connection strings and reads employee, contract, ZUS code and payment
 * rows into in-memory objects. Most readers take an open SqlCeConnection and pick their WHERE
 * clause from an integer mode argument, where one value filters by row ID, another by owner and
 * any other value reads the whole table. Fields are converted through the shared ObjectTo…
 * helpers, so empty or odd column values become defaults instead of cast errors. A payment is
 * assembled from its main row plus calls to WczytajSzczegolyPensji, WczytajPodsumowanie and
 * WczytajDodatkoweSwiadczenia, and a contract also loads its extra conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data.SqlServerCe;
using System.Globalization;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Midas
{
    public static partial class Pomocnicze
    {
        //Funkcja służąca do wczytania "AssemblyCompanyAttribute" z aktualnego "Assembly".
        //"AssemblyCompanyAttribute" znajduje się w AssemblyInfo.cs w folderze properties projektu.
        //Argumenty:
        //assembly - obiekt klasy Assembly, aktualnie załadowany plik assembly.
        //Assembly.GetExecutingAssembly() dla aktualnego.
        //Zwraca:
        //CompanyName jako stringa, pusty string gdy atrybutu brak.
        public static string WczytajCompanyName(System.Reflection.Assembly assembly)
        {
            string CompanyName = string.Empty;
            object[] attributes = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), true);
            if (attributes != null && attributes.Length > 0)
            {
                // The "as" cast gives null instead of throwing if the first attribute has another
                // type, and only that first attribute is read.
                System.Reflection.AssemblyCompanyAttribute ct = attributes[0] as System.Reflection.AssemblyCompanyAttribute;
                if (ct != null)
                {
                    CompanyName = ct.Company;
                }
            }
            return CompanyName;
        }

        //Funkcja służąca do wczytania "AssemblyTitleAttribute" z aktualnego "Assembly".
        //"AssemblyTitileAttribute" znajduje się w AssemblyInfo.cs w folderze properties projektu.
        //Argumenty:
        //assembly - obiekt klasy Assembly, aktualnie załadowany plik assembly.
        //Assembly.GetExecutingAssembly() dla aktualnego.
        //Zwraca:
        //AssemblyTitle jako stringa, pusty string gdy atrybutu brak.
        public static string WczytajTitleName(System.Reflection.Assembly assembly)
        {
            string Title = string.Empty;
            object[] attributes = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), true);
            if (attributes != null && attributes.Length > 0)
            {
                // Same pattern as the company reader: only the first matching attribute is used,
                // and the result stays empty when none is found or the cast fails.
                System.Reflection.AssemblyTitleAttribute ct = attributes[0] as System.Reflection.AssemblyTitleAttribute;
                if (ct != null)
                {
                    Title = ct.Title;
                }
            }
            return Title;
        }

        /// <summary>
        /// Builds "Data Source=&lt;CommonApplicationData&gt;\&lt;company
        /// attribute&gt;\&lt;appName&gt;\&lt;database file&gt;". For example, a settings entry
        /// "Firma" gives "...\Firma.sdf", while an entry already holding ".sdf" is used as it is.
        /// </summary>
        public static string WczytajConnectionString(int numer, string appName, bool isDemo)
        {
            string path = "";
            path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            String baza;
            string appN = appName;
            string appC = WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly());
            path = path + "\\" + appC + "\\" + appN;

            // A negative index returns an empty string before isDemo is checked, so demo mode also
            // needs numer of zero or more.
            if (numer < 0)
                return "";

            if (isDemo)
                baza = "BazaDemo";
            else
                baza = Midas.Properties.Settings.Default.Bazy[numer].ToString();

            // Contains matches ".sdf" anywhere in the name, not only as the suffix, so such a name
            // is never given a second extension.
            if (baza.Contains(".sdf"))
                path = "Data Source=" + path + "\\" + baza;
            else
                path = "Data Source=" + path + "\\" + baza + ".sdf";

            return path;
        }

        /// <summary>
        /// Returns the naROR value from the first RozkladWyplaty row for this driver, or 1 when the
        /// driver has no row.
        /// </summary>
        public static int WczytajRozkladWyplaty(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select * from RozkladWyplaty where DriverID = @id;";
            command.Parameters.AddWithValue("@id", id);
            SqlCeDataReader reader = command.ExecuteReader();

            double ror = 1;
            if (reader.Read())
            {
                ror = ObjectToDouble(reader["naROR"]);
            }
            // The cast drops the fraction, so a stored 2.7 is returned as 2.
            return (int)ror;
        }

        public static List<UmowaODzielo> WczytajUmowyODzielo(int id, SqlCeConnection connection, int zbiorcze)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (zbiorcze == 0)
                command.CommandText = "Select * from UmowyODzielo where ID = @id;";
            else if (zbiorcze == 1)
                command.CommandText = "Select * from UmowyODzielo where IDPracownika = @id;";
            else
                command.CommandText = "Select * from UmowyODzielo;";
            command.Parameters.AddWithValue("@id", id);

            List<UmowaODzielo> lista = new List<UmowaODzielo>();
            UmowaODzielo umowa = new UmowaODzielo();

            SqlCeDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // A new object for each row keeps every list entry separate; reusing one instance
                // would leave the list holding several references to the last row.
                umowa = new UmowaODzielo();

                umowa.ID = ObjectToInt(reader["ID"]);
                umowa.IDPracownika = ObjectToInt(reader["IDPracownika"]);
                umowa.IDPlatnosci = ObjectToInt(reader["IDPlatnosci"]);
                umowa.imie = ObjectToString(reader["Imie"]);
                umowa.nazwisko = ObjectToString(reader["Nazwisko"]);
                umowa.numerDowodu = ObjectToString(reader["NumerDowodu"]);
                umowa.dWydanyPrzez = ObjectToString(reader["DWydanyPrzez"]);
                umowa.ulica = ObjectToString(reader["Ulica"]);
                umowa.nrDomu = ObjectToString(reader["NrDomu"]);
                umowa.nrLokalu = ObjectToString(reader["NrLokalu"]);
                umowa.kod = ObjectToString(reader["Kod"]);
                umowa.miasto = ObjectToString(reader["Miasto"]);
                umowa.nazwaFirmy = ObjectToString(reader["NazwaFirmy"]);
                umowa.NIP = ObjectToString(reader["NIP"]);
                umowa.REGON = ObjectToString(reader["REGON"]);
                umowa.rImie = ObjectToString(reader["RImie"]);
                umowa.rNazwisko = ObjectToString(reader["RNazwisko"]);
                umowa.dzielo = ObjectToString(reader["Dzielo"]);
                umowa.identyfikator = ObjectToString(reader["Identyfikator"]);
                // Both contract dates go through ImportedObjectToDateTime, while the mandate
                // contract reader below uses ObjectToDateTime for the same column names.
                umowa.dataZawarcia = ImportedObjectToDateTime(reader["DataZawarcia"]);
                umowa.dataRealizacji = ImportedObjectToDateTime(reader["DataRealizacji"]);
                umowa.wynagrodzenie = ObjectToDouble(reader["Wynagrodzenie"]);
                umowa.kosztyUzyskania = ObjectToInt(reader["KosztyUzyskania"]);
                umowa.fUlica = ObjectToString(reader["FUlica"]);
                umowa.fNrDomu = ObjectToString(reader["FNrDomu"]);
                umowa.fNrLokalu = ObjectToString(reader["FNrLokalu"]);
                umowa.fKod = ObjectToString(reader["FKod"]);
                umowa.fMiasto = ObjectToString(reader["FMiasto"]);
                umowa.dni = ObjectToInt(reader["Dni"]);
                umowa.PESEL = ObjectToString(reader["PESEL"]);
                umowa.nrKonta = ObjectToString(reader["NrKonta"]);
                umowa.NIPPracownika = ObjectToString(reader["NIPPracownika"]);
                // Runs a separate query per contract through WczytajWarunkiUmowy, passing contract
                // type 2, so a large result costs one extra query per row.
                umowa.warunkiDodatkowe = WczytajWarunkiUmowy(umowa.ID, connection, 2);

                lista.Add(umowa);
            }
            return lista;
        }


        /// <summary>
        /// Works like WczytajUmowyODzielo: 0 selects by contract ID, 1 by the IdKierowcy column and
        /// any other value selects all rows. The conditions for each contract are read inline below
        /// instead of through WczytajWarunkiUmowy.
        /// </summary>
        public static List<UmowaZlecenie> WczytajUmoweZlecenie(int id, SqlCeConnection connection, int zbiorcze)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (zbiorcze == 0)
                command.CommandText = "Select * from UmowyZlecenia where ID = @id;";
            else if (zbiorcze == 1)
                command.CommandText = "Select * from UmowyZlecenia where IdKierowcy = @id;";
            else
                command.CommandText = "Select * from UmowyZlecenia;";
            command.Parameters.AddWithValue("@id", id);

            SqlCeCommand commandWarunki;
            List<UmowaZlecenie> lista = new List<UmowaZlecenie>();

            SqlCeDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                UmowaZlecenie umowa = new UmowaZlecenie();

                umowa.ID = ObjectToInt(reader["ID"]);
                // The employee link sits in the IdKierowcy column here, not IDPracownika, but it
                // fills the same IDPracownika property.
                umowa.IDPracownika = ObjectToInt(reader["IdKierowcy"]);
                umowa.dataRealizacji = ObjectToDateTime(reader["DataRealizacji"]);
                umowa.dataZawarcia = ObjectToDateTime(reader["DataZawarcia"]);
                umowa.dWydanyPrzez = ObjectToString(reader["DWydanyPrzez"]);
                umowa.imie = ObjectToString(reader["Imie"]);
                umowa.kod = ObjectToString(reader["Kod"]);
                umowa.miasto = ObjectToString(reader["Miasto"]);
                umowa.miejsceWykonania = ObjectToString(reader["miejsceWykonania"]);
                umowa.nazwaFirmy = ObjectToString(reader["NazwaFirmy"]);
                umowa.nazwisko = ObjectToString(reader["Nazwisko"]);
                umowa.NIP = ObjectToString(reader["NIP"]);
                umowa.nrDomu = ObjectToString(reader["NrDomu"]);
                umowa.nrDowodu = ObjectToString(reader["NrDowodu"]);
                umowa.nrLokalu = ObjectToString(reader["NrLokalu"]);
                // Object2Bool turns each flag column into a bool; these flags cover the contract
                // options and the insurance choices stored with the contract.
                umowa.powyzejMinimum = Object2Bool(reader["PowyzejMinimalnego"]);
                umowa.REGON = ObjectToString(reader["REGON"]);
                umowa.reprezentantImie = ObjectToString(reader["RImie"]);
                umowa.ReprezentantNazwisko = ObjectToString(reader["RNazwisko"]);
                umowa.stala = Object2Bool(reader["Stala"]);
                umowa.uChorobowe = Object2Bool(reader["UChorobowe"]);
                umowa.uczenStudent = Object2Bool(reader["UczenStudent"]);
                umowa.emeryturaRenta = Object2Bool(reader["EmeryturaRenta"]);
                umowa.uEmerytalne = Object2Bool(reader["UEmerytalne"]);
                umowa.ulica = ObjectToString(reader["Ulica"]);
                umowa.uRentowe = Object2Bool(reader["URentowe"]);
                umowa.usluga = ObjectToString(reader["Usluga"]);
                umowa.uWypadkowe = Object2Bool(reader["UWypadkowe"]);
                umowa.uZdrowotne = Object2Bool(reader["UZdrowotne"]);
                umowa.zatrudniony = Object2Bool(reader["zatrudniony"]);
                umowa.idPlatnosci = ObjectToInt(reader["IdPlatnosci"]);
                umowa.wynagrodzenie = ObjectToDouble(reader["Wynagrodzenie"]);
                umowa.wynagrodzenieH = ObjectToDouble(reader["WynagrodzenieH"]);
                umowa.czas = ObjectToInt(reader["Czas"]);
                umowa.identyfikator = ObjectToString(reader["Identyfikator"]);
                // When no identifier is stored, one is built from the contract ID and signing date
                // through DlugiIdZlecenia with type 1, so every returned contract has a non-empty
                // identifier.
                if (umowa.identyfikator == "" || umowa.identyfikator == null)
                {
                    umowa.identyfikator = DlugiIdZlecenia(umowa.ID, umowa.dataZawarcia, 1);
                }
                // TypUmowy '1' limits the query to conditions of this contract type, so a row of
                // the other contract type with the same numeric ID is not mixed in.
                commandWarunki = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy = @IDUmowy AND TypUmowy = '1';", connection);
                commandWarunki.Parameters.AddWithValue("@IDUmowy", umowa.ID);
                SqlCeDataReader readerWarunki = commandWarunki.ExecuteReader();
                while (readerWarunki.Read())
                {
                    WarunkiUmowy warunki = new WarunkiUmowy();
                    // These values go through ToString before conversion, so a null column arrives
                    // as an empty string instead of DBNull.
                    warunki.iDUmowy = ObjectToInt(readerWarunki["IDUmowy"].ToString());
                    warunki.iD = ObjectToInt(readerWarunki["ID"].ToString());
                    // The Naglowek column fills the opis field.
                    warunki.opis = readerWarunki["Naglowek"].ToString();
                    warunki.tresc = readerWarunki["Tresc"].ToString();
                    warunki.typUmowy = ObjectToInt(readerWarunki["TypUmowy"].ToString());
                    umowa.warunkiDodatkowe.Add(warunki);
                }

                lista.Add(umowa);
            }
            return lista;
        }


        /// <summary>
        /// Reads the whole KodyZUS table with no filter, in the order the database returns the
        /// rows.
        /// </summary>
        public static List<KodZUS> WczytajKodyZUS(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("Select * from KodyZUS;", connection);
            SqlCeDataReader reader = command.ExecuteReader();
            List<KodZUS> lista = new List<KodZUS>();

            while (reader.Read())
            {
                KodZUS kod = new KodZUS();
                kod.ID = ObjectToInt(reader["ID"]);
                kod.kod = ObjectToInt(reader["Kod"]);
                kod.opis = ObjectToString(reader["Opis"]);
                kod.raport = ObjectToInt(reader["Raport"]);
                // Object2TypNieobecnosci maps the stored value to the absence type used by the
                // rest of the program.
                kod.typNieobecnosci = Object2TypNieobecnosci(reader["TypNieobecnosci"]);
                lista.Add(kod);
            }
            return lista;
        }


        /// <summary>
        /// typ 0 reads one driver by DriverID and any other value reads every driver. Any exception
        /// is swallowed and leaves whatever rows were read so far, and an empty result is replaced
        /// by a single default Kierowca, so callers always get at least one element.
        /// </summary>
        public static List<Kierowca> WczytajKierowcow(int typ, int id, SqlCeConnection connection)
        {

            Kierowca temp = new Kierowca();
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            List<Kierowca> lista = new List<Kierowca>();

            try
            {
                command.Connection = connection;
                if (typ == 0)
                    command.CommandText = "select * from Kierowcy where DriverID = @id;";
                else
                    command.CommandText = "select * from Kierowcy;";
                command.Parameters.AddWithValue("@id", id);

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    temp = new Kierowca();

                    //pierwszy obiekt musi być kastowany (safe typowanie)
                    temp.ID = (int)reader["DriverID"];
                    temp.imie = reader["Imie"].ToString();
                    temp.nazwisko = reader["Nazwisko"].ToString();
                    temp.miasto = reader["Miasto"].ToString();
                    temp.kod = reader["Kod"].ToString();
                    temp.pesel = reader["PESEL"].ToString();
                    temp.nip = reader["NIP"].ToString();
                    temp.numer = reader["Numer"].ToString();
                    temp.nrKonta = reader["NumerKonta"].ToString();
                    temp.ulica = reader["Ulica"].ToString();
                    temp.nrDomu = reader["NrDomu"].ToString();
                    temp.nrLokalu = reader["NrLokalu"].ToString();
                    temp.nrUbezpieczenia = reader["NrUbezpieczenia"].ToString();
                    temp.telefon = reader["Telefon"].ToString();
                    temp.gmina = reader["Gmina"].ToString();
                    temp.nrDowodu = ObjectToString(reader["NrDowodu"]);
                    temp.dowodWystawionyPrzez = ObjectToString(reader["DowodWystawionyPrzez"]);
                    temp.wyksztalcenie = ObjectToInt(reader["Wyksztalcenie"]);
                    temp.zatrudnienie = ObjectToInt(reader["Zatrudnienie"]);
                    // typ is always set to 0 for rows from this table, whatever the stored data
                    // says.
                    temp.typ = 0;
                    temp.niepelnosprawnosc = ObjectToInt(reader["Niepelnosprawnosc"]);
                    temp.typUmowy = ObjectToInt(reader["TypUmowy"]);
                    temp.IDUS = ObjectToInt(reader["IDUrzadSkarbowy"]);

                    lista.Add(temp);
                }
            }
            catch (Exception) { }

            // The placeholder lets callers index element 0 without a count check, but its fields
            // are whatever the Kierowca constructor sets, not data from the database.
            if (lista.Count == 0)
            {
                lista.Add(new Kierowca());
            }
            return lista;
        }

        /// <summary>
        /// Only the first PlaceKierowcy row for the driver is used. If there is no row or the read
        /// fails, the object built by the WskaznikiOgolne(true) constructor is returned unchanged.
        /// </summary>
        public static WskaznikiOgolne WczytajWskaznikiOgolne(int id, SqlCeConnection connection)
        {
            WskaznikiOgolne wskaznik = new WskaznikiOgolne(true);
            SqlCeCommand command = new SqlCeCommand();

            try
            {
                command.Connection = connection;

                command.CommandText = "select * from PlaceKierowcy where DriverID = @id;";
                command.Parameters.AddWithValue("@id", id);

                SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    wskaznik.ID = (int)reader["DriverID"];
                    wskaznik.wynagrodzenieZasadnicze = ObjectToDouble(reader["PensjaZasadnicza"].ToString());
                    wskaznik.dodatekFunkcyjny = ObjectToDouble(reader["DodatekFunkcyjny"].ToString());
                    wskaznik.dodatekStazowy = ObjectToDouble(reader["DodatekStazowy"].ToString());
                    // A DBNull column turns into an empty string through ToString, so a missing
                    // working time defaults to 8 instead of being converted.
                    if (reader["Wymiar"].ToString() == "")
                        wskaznik.wymiar = 8;
                    else
                        wskaznik.wymiar = ObjectToInt(reader["Wymiar"].ToString());
                }
            }
            catch (Exception) { }

            return wskaznik;
        }

        /// <summary>
        /// typ 0 reads the payments of one driver, 1 reads one payment by its ID and any other
        /// value reads all payments. Each row also pulls its detail amounts, summary and extra
        /// benefits with three more queries. An exception is shown to the user through
        /// PokazKomunikat and the rows read before it are still returned.
        /// </summary>
        public static List<Platnosci> WczytajPlatnosci(int id, int typ, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;

            Platnosci temp = new Platnosci();

            List<Platnosci> lista = new System.Collections.Generic.List<Platnosci>();

            try
            {
                command.Connection = connection;
                if (typ == 0)
                    command.CommandText = "select * from Platnosci where DriverID = @id;";
                else if (typ == 1)
                    command.CommandText = "select * from Platnosci where ID = @id;";
                else
                    command.CommandText = "select * from Platnosci;";
                command.Parameters.AddWithValue("@id", id);

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    temp = new Platnosci();

                    temp.idDriver = ObjectToInt(reader["DriverID"].ToString());
                    // The main Data column is parsed with the given culture and has no fallback,
                    // so an unreadable value throws and ends the loop through the catch.
                    temp.data = DateTime.Parse(reader["Data"].ToString(), ci);
                    temp.id = ObjectToInt(reader["ID"].ToString());
                    temp.placaZasadnicza = ObjectToDouble(reader["PensjaZasadnicza"]);
                    temp.dodatekFunkcyjny = ObjectToDouble(reader["DodatekFunkcyjny"]);
                    // These amounts are added with += onto a freshly made object, so each result
                    // is the constructor's starting value plus the stored column.
                    temp.dodatekStazowy += ObjectToDouble(reader["DodatekStazowy"]);
                    temp.norma = ObjectToInt(reader["Norma"]);
                    temp.zaNadgodziny += ObjectToDouble(reader["ZaNadgodziny"]);
                    temp.zaSameNadgodziny += ObjectToDouble(reader["ZaSameNadgodziny"]);
                    temp.zaDyzury += ObjectToDouble(reader["ZaDyzury"]);
                    temp.zaNiS += ObjectToDouble(reader["ZaNiS"]);
                    temp.zaChorobowe += ObjectToDouble(reader["ZaChorobowe"]);
                    temp.macierzynski += ObjectToDouble(reader["Macierzynski"]);
                    temp.zaUrlopy += ObjectToDouble(reader["ZaUrlopy"]);
                    temp.premia += ObjectToDouble(reader["Premia"]);
                    temp.skladkiZUS += ObjectToDouble(reader["SkladkaZUS"]);
                    temp.drobiazgi += ObjectToDouble(reader["Dodatki"]);
                    temp.dniNominalne = ObjectToInt(reader["DniNominalne"]);
                    temp.choroboweFP = ObjectToInt(reader["DniChoroboweFP"]);
                    temp.choroboweZUS = ObjectToInt(reader["DniChoroboweZUS"]);
                    temp.nadgodziny = ObjectToInt(reader["Nadgodziny"]);
                    temp.urlopWypoczynkowy = ObjectToInt(reader["UrlopWypoczynkowy"]);
                    temp.wyrownanie = ObjectToDouble(reader["Wyrownanie"]);
                    temp.udzielonyCzasWolny = ObjectToDouble(reader["UdzielonyCzasWolny"]);


                    DateTime temp3;
                    // The TryParse check uses the current culture, and the value is then parsed
                    // again with ci; only the check decides whether the fallback is used.
                    if (DateTime.TryParse(reader["DataStart"].ToString(), out temp3))
                    {
                        temp.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    }
                    else
                    {
                        // With no stored start, the period is taken as one month ending on Data.
                        // For example, a Data on the 15th gives a start on the 16th of the month
                        // before.
                        temp.start = temp.data.AddMonths(-1).AddDays(1);
                    }
                    if (DateTime.TryParse(reader["DataStop"].ToString(), out temp3))
                    {
                        temp.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    }
                    else
                    {
                        // With no stored stop, the period ends on the payment date itself.
                        temp.stop = temp.data;
                    }

                    temp.brutto = ObjectToDouble(reader["Brutto"]);
                    temp.netto = ObjectToDouble(reader["Netto"]);
                    temp.typUmowy = ObjectToInt(reader["TypUmowy"]);

                    temp.trudneWarunkiOriginal = ObjectToDouble(reader["TrudneWarunkiOriginal"]);
                    temp.dyzuryOriginal = ObjectToDouble(reader["DyzuryOriginal"]);
                    temp.nadgodzinyOriginal = ObjectToDouble(reader["NadgodzinyOriginal"]);
                    temp.sredniotygodnioweOriginal = ObjectToDouble(reader["STOriginal"]);
                    temp.nocneOriginal = ObjectToDouble(reader["NocneOriginal"]);
                    temp.nisOriginal = ObjectToDouble(reader["NiSOriginal"]);

                    // Copies the overtime, on-call, sick pay, night, hard conditions, holiday and
                    // leave amounts from the detail row. The zaSrTTeraz, n100zTeraz and n50zTeraz
                    // values that WczytajSzczegolyPensji also reads are not copied here.
                    Platnosci temp2 = WczytajSzczegolyPensji(temp.id, connection);
                    temp.n100 = temp2.n100;
                    temp.n50 = temp2.n50;
                    temp.d50 = temp2.d50;
                    temp.d100 = temp2.d100;
                    temp.c100 = temp2.c100;
                    temp.c80 = temp2.c80;
                    temp.c70 = temp2.c70;
                    temp.c100h = temp2.c100h;
                    temp.c80h = temp2.c80h;
                    temp.c70h = temp2.c70h;
                    temp.trudneWarunki = temp2.trudneWarunki;
                    temp.nis = temp2.nis;
                    temp.nocne = temp2.nocne;
                    temp.sredniotygodniowe = temp2.sredniotygodniowe;
                    temp.urlopWyp = temp2.urlopWyp;
                    temp.urlopOkol = temp2.urlopOkol;
                    temp.nieobecnoscUsprawiedliwiona = temp2.nieobecnoscUsprawiedliwiona;

                    // The summary is read with the same culture as the dates, and the extra
                    // benefits are read with mode 1 for this payment ID.
                    temp.podsumowanie = WczytajPodsumowanie(temp.id, connection, ci);
                    temp.listaDodatkowychSwiadczen = WczytajDodatkoweSwiadczenia(temp.id, 1, connection);

                    lista.Add(temp);
                }
            }
            catch (Exception e) { PokazKomunikat(e.Message); }

            return lista;
        }

        /// <summary>
        /// Shows the user a message box. Kept apart so that reading payments names no window type itself.
        /// </summary>
        private static void PokazKomunikat(string tekst)
        {
            MessageBox.Show(tekst);
        }

        /// <summary>
        /// Reads only the first DetalePlatnosci row for the payment into a new Platnosci that
        /// serves just to carry the amounts.
        /// </summary>
        public static Platnosci WczytajSzczegolyPensji(int idPlatnosci, SqlCeConnection connection)
        {
            Platnosci temp = new Platnosci();
            SqlCeCommand command = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = @idPlatnosci;", connection);
            command.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader reader = command.ExecuteReader();
            // With no detail row, the returned object keeps the defaults from the Platnosci
            // constructor, and the caller copies those defaults into its payment.
            if (reader.Read())
            {
                temp.c100 = ObjectToDouble(reader["Chorobowe100Kasa"]);
                temp.c80 = ObjectToDouble(reader["Chorobowe80Kasa"]);
                temp.c70 = ObjectToDouble(reader["Chorobowe70Kasa"]);
                temp.c100h = ObjectToDouble(reader["Chorobowe100HKasa"]);
                temp.c80h = ObjectToDouble(reader["Chorobowe80HKasa"]);
                temp.c70h = ObjectToDouble(reader["Chorobowe70HKasa"]);
                temp.d100 = ObjectToDouble(reader["Dyzur100Kasa"]);
                temp.d50 = ObjectToDouble(reader["Dyzur50Kasa"]);
                temp.n100 = ObjectToDouble(reader["Nadgodziny100Kasa"]);
                temp.n50 = ObjectToDouble(reader["Nadgodziny50Kasa"]);
                temp.nocne = ObjectToDouble(reader["PracaNocnaKasa"]);
                temp.trudneWarunki = ObjectToDouble(reader["PracaWTrudnychWarunkachKasa"]);
                temp.nis = ObjectToDouble(reader["PracaNiedzielnoSwiatecznaKasa"]);
                temp.sredniotygodniowe = ObjectToDouble(reader["NadgodzinySrKasa"]);
                // These three values are read here but left out of the copy in WczytajPlatnosci,
                // so they are only seen by callers that use this method directly.
                temp.zaSrTTeraz = ObjectToDouble(reader["SrTTeraz"]);
                temp.n100zTeraz = ObjectToDouble(reader["Nadgodziny100ztKasa"]);
                temp.n50zTeraz = ObjectToDouble(reader["Nadgodziny50ztKasa"]);
                temp.urlopWyp = ObjectToDouble(reader["UrlopWypoczynkowyKasa"]);
                temp.urlopOkol = ObjectToDouble(reader["UrlopOkolicznosciowyKasa"]);
                temp.nieobecnoscUsprawiedliwiona = ObjectToDouble(reader["NieobecnoscUsprawiedliwionaKasa"]);
            }
            return temp;
        }

    }

}
