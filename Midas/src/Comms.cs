/*
 * Loads settings-derived connection details and table rows from a SQL Server Compact database into
 * lists of domain objects for the Midas applications. The two assembly-attribute readers feed
 * WczytajConnectionString, which builds a data source path under the shared CommonApplicationData
 * folder from the executing assembly's company name, the application name and the chosen database
 * file. Every loader takes a connection the caller has already opened, runs one select, and maps
 * each row's columns by name onto a new object. The contract loaders also run a second query per
 * row on that same connection while the outer reader is still open. Some loaders return a default
 * entry instead of an empty list, so callers can read the first element without checking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Midas
{
    partial class Comms
    {

        #region general

        //dla wszytykich aplikacji Midas wspolny repozytorium MIDAS
        public static string WczytajCompanyName(Assembly assembly)
        {
            // Starts as an empty string so the method returns "" rather than null when the
            // assembly has no company attribute.
            string ret = string.Empty;
            //
            // Zwraca wartość właściwości AssemblyCompanyAttribute dla tego 
            // zestawu.
            //
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true);
            // GetCustomAttributes is called with inherit set to true; only the first returned
            // attribute is used.
            if (attributes != null && attributes.Length > 0)
            {
                // The "as" cast gives null instead of throwing, and the null check below then
                // keeps the empty default.
                AssemblyCompanyAttribute titleAttribute = attributes[0] as AssemblyCompanyAttribute;
                if (titleAttribute != null)
                {
                    ret = titleAttribute.Company;
                }
            }
            return ret;
        }

        /// <summary>
        /// Works like WczytajCompanyName, but reads AssemblyTitleAttribute and returns its Title,
        /// or "" when the attribute is absent.
        /// </summary>
        public static string WczytajTitleName(Assembly assembly)
        {
            string ret = string.Empty;
            //
            // Zwraca wartość właściwości AssemblyTitleAttribute dla tego 
            // zestawu.
            //
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), true);
            if (attributes != null && attributes.Length > 0)
            {
                AssemblyTitleAttribute titleAttribute = attributes[0] as AssemblyTitleAttribute;
                if (titleAttribute != null)
                {
                    ret = titleAttribute.Title;
                }
            }
            return ret;
        }

        //dla wszytykich aplikacji Midas wspolny repozytorium MIDAS
        public static string WczytajConnectionString(int numer, string appName, bool isDemo)
        {
            string ret = "";
            // The base folder is the machine-wide common application data folder, shared by all
            // users, not a per-user profile folder.
            ret = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string appname = appName;
            // GetExecutingAssembly returns the assembly that contains this Comms code, not the
            // application's entry assembly, so the company segment comes from this assembly's
            // attributes.
            string CompanyName = WczytajCompanyName(Assembly.GetExecutingAssembly());
            string baza;
            //stworzony 'folder firmowy' w programdata\namefirmowa\appname
            ret = ret + @"\" + CompanyName + @"\" + appname;
            // A negative number returns "" before the demo check, so isDemo has no effect when
            // numer is below zero; callers must handle the empty result themselves.
            if (numer < 0) { return ""; }
            // In demo mode numer is used only for the sign check above, and the fixed file name
            // BazaDemo replaces the entry from settings.
            if (isDemo) { baza = "BazaDemo"; }
            else { baza = Properties.Settings.Default.Bazy[numer].ToString(); }
            // Contains is used rather than an ends-with test, so any name holding ".sdf" anywhere
            // is kept unchanged. Example: baza "Firma1" gives "Data Source=<common
            // data>\<company>\<app>\Firma1.sdf", and "Firma1.sdf" gives the same string.
            if (baza.Contains(".sdf"))
            { ret = "Data Source=" + ret + @"\" + baza; }
            else { ret = "Data Source=" + ret + @"\" + baza + ".sdf"; }
            return ret;
        }

        public static List<WyslanePIT> WczytajWyslanePIT(SqlCeConnection connection)
        {
            // Reads every row of WyslanePIT with no filter, in whatever order the database returns
            // them.
            string sqlSelect = "select * from WyslanePIT";
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = sqlSelect;
            SqlCeDataReader reader = cmd.ExecuteReader();
            WyslanePIT piT;
            List<WyslanePIT> lista = new List<WyslanePIT>();
            while (reader.Read())
            {
                piT = new WyslanePIT();

                // ID is passed to the helper as text, because the column value is turned into a
                // string first.
                piT.ID = Pomocnicze.ObjectToInt(reader["ID"].ToString());

                // These columns are stored through ToString directly, so a database null (DBNull)
                // becomes an empty string, not null.
                piT.pitID = reader["PITID"].ToString();
                piT.RefID = reader["RefID"].ToString();
                piT.Status = reader["Status"].ToString();
                piT.StatusOpis = reader["StatusOpis"].ToString();
                piT.OsobaZainteresowana = reader["OsobaZainteresowana"].ToString();
                piT.Rok = reader["Rok"].ToString();
                piT.DataWyslania = reader["DataWyslania"].ToString();
                // The column is named DataSprStatusu but fills the DataOstStatusu property.
                piT.DataOstStatusu = reader["DataSprStatusu"].ToString();
                // PobranoUPO is also converted to text first and then passed to the bool helper.
                piT.PobranoUPO = Pomocnicze.Object2Bool(reader["PobranoUPO"].ToString());

                lista.Add(piT);
            }
            return lista;
        }

        public static List<Firma> WczytajFirmy(SqlCeConnection connection)
        {
            // Reads all rows of Firmy; rows whose converted ID is -1 are skipped below.
            string sqlSelect = "select * from Firmy";
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = sqlSelect;
            SqlCeDataReader reader = cmd.ExecuteReader();
            Firma f;
            List<Firma> lista = new List<Firma>();
            while (reader.Read())
            {
                f = new Firma();
                // Like WczytajWyslanePIT, the ID is converted from its text form, while the other
                // columns go through the object helpers.
                f.ID = Pomocnicze.ObjectToInt(reader["ID"].ToString());
                f.nazwa = Pomocnicze.ObjectToString(reader["Nazwa"]);
                f.kod = Pomocnicze.ObjectToString(reader["Kod"]);
                f.miasto = Pomocnicze.ObjectToString(reader["Miasto"]);
                f.nIP = Pomocnicze.ObjectToString(reader["NIP"]);
                f.numer = Pomocnicze.ObjectToString(reader["Numer"]);
                f.rEGON = Pomocnicze.ObjectToString(reader["REGON"]);
                f.telefon = Pomocnicze.ObjectToString(reader["Telefon"]);
                f.ulica = Pomocnicze.ObjectToString(reader["Ulica"]);
                f.bank = Pomocnicze.ObjectToString(reader["Bank"]);
                f.email = Pomocnicze.ObjectToString(reader["Email"]);
                f.konto = Pomocnicze.ObjectToString(reader["NrKonta"]);
                f.gmina = Pomocnicze.ObjectToString(reader["Gmina"]);
                f.nazwaSkrocona = Pomocnicze.ObjectToString(reader["NazwaSkrocona"]);
                f.numerLokalu = Pomocnicze.ObjectToString(reader["NumerLokalu"]);
                f.repImie = Pomocnicze.ObjectToString(reader["ReprezentantImie"]);
                f.repNazwisko = Pomocnicze.ObjectToString(reader["ReprezentantNazwisko"]);
                f.repStanowisko = Pomocnicze.ObjectToString(reader["ReprezentantStanowisko"]);
                // The czy24Miesiace column fills powyzej24Miesiecy.
                f.powyzej24Miesiecy = Pomocnicze.Object2Bool(reader["czy24Miesiace"]);
                f.sporzadzaImie = Pomocnicze.ObjectToString(reader["SporzadzaImie"]);
                f.sporzadzaNazwisko = Pomocnicze.ObjectToString(reader["SporzadzaNazwisko"]);
                f.czyOsobaFizyczna = Pomocnicze.Object2Bool(reader["OsobaFizyczna"]);
                f.osFizycznaNazwa = Pomocnicze.ObjectToString(reader["NAZWAosfizyczna"]);
                f.osFizycznaREGON = Pomocnicze.ObjectToString(reader["REGONosfizyczna"]);
                // A row whose ID converts to -1 is left out of the list.
                if (f.ID != -1) { lista.Add(f); }
            }
            // Makes sure at least one company is always returned. Example: an empty table, or one
            // holding only ID -1 rows, yields a single new Firma with ID set to 1 and every other
            // field at the Firma default.
            if (lista.Count == 0)
            { lista.Add(new Firma()); lista[0].ID = 1; }
            return lista;
        }

        public static List<double> WczytajRozkladWyplaty(int id, SqlCeConnection connection)
        {
            // The numeric id is placed inside quotes in the statement text and compared with
            // DriverID.
            string sqlSelect = "select * from RozkladWyplaty where DriverID = '"
                + id + "';";
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            cmd.CommandText = sqlSelect;
            SqlCeDataReader reader = cmd.ExecuteReader();
            List<double> lista = new List<double>();
            // Defaults by position: index 0 naROR = 1, index 1 Przekazem = 0, index 2 Gotowka = 0.
            // They are kept when the driver has no row.
            lista.Add(1);
            lista.Add(0);
            lista.Add(0);
            // A single if, not a loop: when several rows match, only the first one overrides the
            // defaults.
            if (reader.Read())
            {
                lista[0] = Pomocnicze.ObjectToDouble(reader["naROR"]);
                lista[1] = Pomocnicze.ObjectToDouble(reader["Przekazem"]);
                lista[2] = Pomocnicze.ObjectToDouble(reader["Gotowka"]);
            }
            return lista;
        }

        public static List<Pasek> WczytajPasek(int typ, int id, SqlCeConnection connection)
        {
            List<Pasek> lista = new List<Pasek>();
            Pasek pasek = new Pasek();
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            // typ picks the filter: 0 matches IDPlatnosci, 1 matches the row ID, 2 returns the
            // whole table.
            switch (typ)
            {
                case 0:
                    {
                        cmd.CommandText = "select * from Pasek where IDPlatnosci ='"
                    + id + "';";//zwraca tylko 1 rekord...
                        break;
                    }
                case 1:
                    {
                        cmd.CommandText = "select * from Pasek where ID ='"
                    + id + "';";//zwraca tylko 1 rekord...
                        break;
                    }
                case 2:
                    {
                        cmd.CommandText = "select * from Pasek;";//zwraca wszystkie wiersze
                        break;
                    }
            }
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // A fresh object for every row keeps list entries from sharing one instance; the
                // object created before the switch is discarded here.
                pasek = new Pasek();
                pasek.idPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]); //wspólny element pomiędzy tabelami
                pasek.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);
                pasek.chorobowePl = Pomocnicze.ObjectToDouble(reader["ChorobowePl"]);
                pasek.chorobowePr = Pomocnicze.ObjectToDouble(reader["ChorobowePr"]);
                pasek.dodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"]);
                pasek.emerytalnePl = Pomocnicze.ObjectToDouble(reader["EmerytalnePl"]);
                pasek.emerytalnePr = Pomocnicze.ObjectToDouble(reader["EmerytalnePr"]);
                pasek.FEPPl = Pomocnicze.ObjectToDouble(reader["FEPPl"]);
                pasek.FGSPPl = Pomocnicze.ObjectToDouble(reader["FGSPPl"]);
                pasek.FPPl = Pomocnicze.ObjectToDouble(reader["FPPl"]);
                pasek.netto = Pomocnicze.ObjectToDouble(reader["Netto"]);
                pasek.podstawaChorobowe = Pomocnicze.ObjectToDouble(reader["PChorobowe"]);
                pasek.podstawaEmerytalne = Pomocnicze.ObjectToDouble(reader["PEmerytalne"]);
                pasek.podstawaPodatek = Pomocnicze.ObjectToDouble(reader["PPodatek"]);
                pasek.podstawaRentowe = Pomocnicze.ObjectToDouble(reader["PRentowe"]);
                pasek.podstawaWypadkowe = Pomocnicze.ObjectToDouble(reader["PWypadkowe"]);
                pasek.podstawaZdrowotne = Pomocnicze.ObjectToDouble(reader["PZdrowotne"]);
                pasek.rentowePl = Pomocnicze.ObjectToDouble(reader["RentowePl"]);
                pasek.rentowePr = Pomocnicze.ObjectToDouble(reader["RentowePr"]);
                pasek.sumaSkladekPlatnika = Pomocnicze.ObjectToDouble(reader["SumaSkladekPlatnik"]);
                pasek.sumaSkladekPracownika = Pomocnicze.ObjectToDouble(reader["SumaSkladekPracownik"]);
                pasek.wypadkowePl = Pomocnicze.ObjectToDouble(reader["WypadkowePl"]);
                pasek.wypadkowePr = Pomocnicze.ObjectToDouble(reader["WypadkowePr"]);
                pasek.zaliczkaDoUS = Pomocnicze.ObjectToDouble(reader["ZaliczkaDoUS"]);
                pasek.zaliczkaNaPodatek = Pomocnicze.ObjectToDouble(reader["ZaliczkaNaPodatek"]);
                pasek.odliczenia = Pomocnicze.ObjectToDouble(reader["Odliczenia"]);
                pasek.odliczeniaOdNetto = Pomocnicze.ObjectToDouble(reader["OdliczeniaOdNetto"]);
                pasek.zdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(reader["ZdrowotneDoOdliczenia"]);
                pasek.zdrowotneDoOdliczeniaZredukowane = Pomocnicze.ObjectToDouble(reader["ZdrowotneDoOdliczeniaZredukowane"]);
                pasek.zdrowotnePl = Pomocnicze.ObjectToDouble(reader["ZdrowotnePl"]);
                pasek.zdrowotnePr = Pomocnicze.ObjectToDouble(reader["ZdrowotnePr"]);
                pasek.zdrowotneZredukowane = Pomocnicze.ObjectToDouble(reader["ZdrowotneZredukowane"]);
                //1.45.1358 - dodane
                pasek.sztuczna = Pomocnicze.Object2Bool(reader["Sztuczny"]);
                // Here KosztyUzyskania is read as a double, while WczytajUmowyODzielo reads the
                // column of the same name as an int.
                pasek.kosztyUzyskania = Pomocnicze.ObjectToDouble(reader["KosztyUzyskania"]);
                //podstawy do wyliczeń składek ub. społecznych przez zus
                pasek.podstawaChoroboweZUS = Pomocnicze.ObjectToDouble(reader["PChoroboweZUS"]);
                pasek.podstawaEmerytalneZUS = Pomocnicze.ObjectToDouble(reader["PEmerytalneZUS"]);
                pasek.podstawaRentoweZUS = Pomocnicze.ObjectToDouble(reader["PRentoweZUS"]);
                pasek.podstawaWypadkoweZUS = Pomocnicze.ObjectToDouble(reader["PWypadkoweZUS"]);
                pasek.podstawaZdrowotneZUS = Pomocnicze.ObjectToDouble(reader["PZdrowotneZUS"]);
                //sumy składek z pasków
                pasek.WypadkoweZUS = Pomocnicze.ObjectToDouble(reader["UWypadkoweZUS"]);
                pasek.ZdrowotneZUS = Pomocnicze.ObjectToDouble(reader["UZdrowotneZUS"]);
                pasek.EmerytalneZUS = Pomocnicze.ObjectToDouble(reader["UEmerytalneZUS"]);
                pasek.ChoroboweZUS = Pomocnicze.ObjectToDouble(reader["UChoroboweZUS"]);
                pasek.RentoweZUS = Pomocnicze.ObjectToDouble(reader["URentoweZUS"]);
                //zasiłki chorobowe do składek ZUS
                pasek.zasilkiZUS = Pomocnicze.ObjectToDouble(reader["ZasilkiZUS"]);
                pasek.zasilekChorobowy = Pomocnicze.ObjectToDouble(reader["ZasilekChorobowy"]);
                pasek.bruttoBezZasilkow = Pomocnicze.ObjectToDouble(reader["BruttoBezZasilkow"]);
                pasek.pitZUS = Pomocnicze.ObjectToDouble(reader["PitZUS"]);
                lista.Add(pasek);
            }
            // When nothing matches, one default Pasek is returned. Example: typ 0 with an id that
            // has no row still gives a one-element list, so lista[0] is usable but holds only
            // default values.
            if (lista.Count == 0) { lista.Add(new Pasek()); }
            // The command is disposed only after the reader loop has finished.
            cmd.Dispose();
            return lista;
        }

		/// <summary>
		/// zbiorcze 0 filters on the contract ID, 1 on IDPracownika, and any other value returns
		/// every contract. With no matches the result is an empty list, unlike WczytajPasek.
		/// </summary>
		public static List<UmowaODzielo> WczytajUmowyODzielo(int id, SqlCeConnection connection, int zbiorcze)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = connection;
            if (zbiorcze == 0)
            {
                cmd.CommandText = "Select * from UmowyODzielo where ID = '" + id + "';";
            }
            else if (zbiorcze == 1)
            {
                cmd.CommandText = "Select * from UmowyODzielo where IDPracownika = '" + id + "';";
            }
            else
            {
                cmd.CommandText = "Select * from UmowyODzielo;";
            }
            List<UmowaODzielo> lista = new List<UmowaODzielo>();
            // This instance is replaced on every row and is never added itself.
            UmowaODzielo umowa = new UmowaODzielo();
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                umowa = new UmowaODzielo();

                umowa.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                umowa.IDPracownika = Pomocnicze.ObjectToInt(reader["IDPracownika"]);
                umowa.IDPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]);
                umowa.imie = Pomocnicze.ObjectToString(reader["Imie"]);
                umowa.nazwisko = Pomocnicze.ObjectToString(reader["Nazwisko"]);
                umowa.numerDowodu = Pomocnicze.ObjectToString(reader["NumerDowodu"]);
                umowa.dWydanyPrzez = Pomocnicze.ObjectToString(reader["DWydanyPrzez"]);
                umowa.ulica = Pomocnicze.ObjectToString(reader["Ulica"]);
                umowa.nrDomu = Pomocnicze.ObjectToString(reader["NrDomu"]);
                umowa.nrLokalu = Pomocnicze.ObjectToString(reader["NrLokalu"]);
                umowa.kod = Pomocnicze.ObjectToString(reader["Kod"]);
                umowa.miasto = Pomocnicze.ObjectToString(reader["Miasto"]);
                umowa.nazwaFirmy = Pomocnicze.ObjectToString(reader["NazwaFirmy"]);
                umowa.NIP = Pomocnicze.ObjectToString(reader["NIP"]);
                umowa.REGON = Pomocnicze.ObjectToString(reader["REGON"]);
                umowa.rImie = Pomocnicze.ObjectToString(reader["RImie"]);
                umowa.rNazwisko = Pomocnicze.ObjectToString(reader["RNazwisko"]);
                umowa.dzielo = Pomocnicze.ObjectToString(reader["Dzielo"]);
                umowa.identyfikator = Pomocnicze.ObjectToString(reader["Identyfikator"]);
                // The two contract dates go through ImportedObjectToDateTime, while dataUtworzenia
                // further down uses ObjectToDateTime.
                umowa.dataZawarcia = Pomocnicze.ImportedObjectToDateTime(reader["DataZawarcia"]);
                umowa.dataRealizacji = Pomocnicze.ImportedObjectToDateTime(reader["DataRealizacji"]);
                umowa.wynagrodzenie = Pomocnicze.ObjectToDouble(reader["Wynagrodzenie"]);
                // KosztyUzyskania is read as an int for this contract type.
                umowa.kosztyUzyskania = Pomocnicze.ObjectToInt(reader["KosztyUzyskania"]);
                umowa.fUlica = Pomocnicze.ObjectToString(reader["FUlica"]);
                umowa.fNrDomu = Pomocnicze.ObjectToString(reader["FNrDomu"]);
                umowa.fNrLokalu = Pomocnicze.ObjectToString(reader["FNrLokalu"]);
                umowa.fKod = Pomocnicze.ObjectToString(reader["FKod"]);
                umowa.fMiasto = Pomocnicze.ObjectToString(reader["FMiasto"]);
                umowa.dni = Pomocnicze.ObjectToInt(reader["Dni"]);
                umowa.PESEL = Pomocnicze.ObjectToString(reader["PESEL"]);
                umowa.nrKonta = Pomocnicze.ObjectToString(reader["NrKonta"]);
                umowa.NIPPracownika = Pomocnicze.ObjectToString(reader["NIPPracownika"]);
                umowa.dataUtworzenia = Pomocnicze.ObjectToDateTime(reader["DataUtworzenia"]);
                // The extra conditions are loaded with type 2 over the same connection while this
                // reader is still open on the current row.
                umowa.warunkiDodatkowe = WczytajWarunkiUmowy(umowa.ID, connection, 2);
                lista.Add(umowa);
            }
            return lista;
        }

        /// <summary>
        /// Uses the same zbiorcze selector as WczytajUmowyODzielo, but the employee filter column
        /// is IdKierowcy. The extra conditions are queried inline here with TypUmowy 1.
        /// </summary>
        public static List<UmowaZlecenie> WczytajUmoweZlecenie(int id, SqlCeConnection connection, int zbiorcze)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            // A second command object is reused for every contract row; its text and connection
            // are set again on each pass.
            SqlCeCommand cmdw = new SqlCeCommand();
            cmd.Connection = connection;
            if (zbiorcze == 0)
            { cmd.CommandText = "Select * from UmowyZlecenia where ID = '" + id + "';"; }
            else if (zbiorcze == 1)
            { cmd.CommandText = "Select * from UmowyZlecenia where IdKierowcy = '" + id + "';"; }
            else
            {
                cmd.CommandText = "Select * from UmowyZlecenia;";
            }
            List<UmowaZlecenie> lista = new List<UmowaZlecenie>();
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                UmowaZlecenie umowa = new UmowaZlecenie();
                umowa.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                // IdKierowcy fills IDPracownika, which keeps the property name the same across
                // contract types.
                umowa.IDPracownika = Pomocnicze.ObjectToInt(reader["IdKierowcy"]);
                umowa.dataRealizacji = Pomocnicze.ObjectToDateTime(reader["DataRealizacji"]);
                umowa.dataZawarcia = Pomocnicze.ObjectToDateTime(reader["DataZawarcia"]);
                umowa.dataUtworzenia = Pomocnicze.ObjectToDateTime(reader["DataUtworzenia"]);
                umowa.dWydanyPrzez = Pomocnicze.ObjectToString(reader["DWydanyPrzez"]);
                umowa.imie = Pomocnicze.ObjectToString(reader["Imie"]);
                umowa.kod = Pomocnicze.ObjectToString(reader["Kod"]);
                umowa.miasto = Pomocnicze.ObjectToString(reader["Miasto"]);
                umowa.miejsceWykonania = Pomocnicze.ObjectToString(reader["miejsceWykonania"]);
                umowa.nazwaFirmy = Pomocnicze.ObjectToString(reader["NazwaFirmy"]);
                umowa.nazwisko = Pomocnicze.ObjectToString(reader["Nazwisko"]);
                umowa.NIP = Pomocnicze.ObjectToString(reader["NIP"]);
                umowa.nrDomu = Pomocnicze.ObjectToString(reader["NrDomu"]);
                umowa.nrDowodu = Pomocnicze.ObjectToString(reader["NrDowodu"]);
                umowa.nrLokalu = Pomocnicze.ObjectToString(reader["NrLokalu"]);
                umowa.powyzejMinimum = Pomocnicze.Object2Bool(reader["PowyzejMinimalnego"]);
                umowa.REGON = Pomocnicze.ObjectToString(reader["REGON"]);
                umowa.reprezentantImie = Pomocnicze.ObjectToString(reader["RImie"]);
                umowa.ReprezentantNazwisko = Pomocnicze.ObjectToString(reader["RNazwisko"]);
                umowa.stala = Pomocnicze.Object2Bool(reader["Stala"]);
                umowa.uChorobowe = Pomocnicze.Object2Bool(reader["UChorobowe"]);
                umowa.uczenStudent = Pomocnicze.Object2Bool(reader["UczenStudent"]);
                umowa.emeryturaRenta = Pomocnicze.Object2Bool(reader["EmeryturaRenta"]);
                umowa.zagraniczny = Pomocnicze.Object2Bool(reader["Zagraniczny"]);
                umowa.uEmerytalne = Pomocnicze.Object2Bool(reader["UEmerytalne"]);
                umowa.ulica = Pomocnicze.ObjectToString(reader["Ulica"]);
                umowa.uRentowe = Pomocnicze.Object2Bool(reader["URentowe"]);
                umowa.usluga = Pomocnicze.ObjectToString(reader["Usluga"]);
                umowa.uWypadkowe = Pomocnicze.Object2Bool(reader["UWypadkowe"]);
                umowa.uZdrowotne = Pomocnicze.Object2Bool(reader["UZdrowotne"]);
                umowa.zatrudniony = Pomocnicze.Object2Bool(reader["zatrudniony"]);
                umowa.idPlatnosci = Pomocnicze.ObjectToInt(reader["IdPlatnosci"]);
                umowa.wynagrodzenie = Pomocnicze.ObjectToDouble(reader["Wynagrodzenie"]);
                umowa.wynagrodzenieH = Pomocnicze.ObjectToDouble(reader["WynagrodzenieH"]);
                umowa.czas = Pomocnicze.ObjectToInt(reader["Czas"]);
                umowa.identyfikator = Pomocnicze.ObjectToString(reader["Identyfikator"]);

                // Empty or null identifiers get a generated value from DlugiIdZlecenia with the
                // contract ID, the conclusion date and 1. The value is only set on the object;
                // nothing here writes it back to the table.
                if (umowa.identyfikator == "" || umowa.identyfikator == null)
                { umowa.identyfikator = Pomocnicze.DlugiIdZlecenia(umowa.ID, umowa.dataZawarcia, 1); }

                // Errors while loading conditions are caught per contract, so one failure does not
                // stop the loop; the contract is still added with any conditions read before the
                // error.
                try
                {
                    // Only conditions with TypUmowy 1 are selected for this contract type, matched
                    // on IDUmowy.
                    cmdw.CommandText = "Select * from WarunkiUmowy where IDUmowy='" + umowa.ID + "' AND TypUmowy = '" + 1 + "';";
                    cmdw.Connection = connection;
                    // The using block disposes the inner reader after each contract, before the
                    // outer reader moves to the next row.
                    using (SqlCeDataReader reader2 = cmdw.ExecuteReader())
                    while (reader2.Read())
                    {
                        WarunkiUmowy warunki;
                        warunki = new WarunkiUmowy();
                        warunki.iDUmowy = Pomocnicze.ObjectToInt(reader2["IDUmowy"].ToString());
                        warunki.iD = Pomocnicze.ObjectToInt(reader2["ID"].ToString());
                        // The Naglowek column fills opis and Tresc fills tresc; both use ToString,
                        // so a database null becomes "".
                        warunki.opis = reader2["Naglowek"].ToString();
                        warunki.tresc = reader2["Tresc"].ToString();
                        warunki.typUmowy = Pomocnicze.ObjectToInt(reader2["TypUmowy"].ToString());
                        umowa.warunkiDodatkowe.Add(warunki);
                    }
                }
                catch (Exception)
                {
                    // The message names the contract by its short conclusion date and the
                    // employee's first and last name, since that is all the user can identify it
                    // by.
                    MessageBox.Show("Błąd we wczytywaniu warunków umowy z dnia: " + umowa.dataZawarcia.ToShortDateString() +
                        " dla pracownika " + umowa.imie + " " + umowa.nazwisko);
                }
                lista.Add(umowa);
            }
            return lista;
        }

        public static List<KodZUS> WczytajKodyZUS(SqlCeConnection connection)
        {
            // Reads the whole KodyZUS table without a filter; the command takes its text and
            // connection through the constructor.
            SqlCeCommand cmd = new SqlCeCommand("Select * from KodyZUS;", connection);
            SqlCeDataReader reader = cmd.ExecuteReader();
            List<KodZUS> lista = new List<KodZUS>();
            while (reader.Read())
            {
                KodZUS kz = new KodZUS();

                kz.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                kz.kod = Pomocnicze.ObjectToInt(reader["Kod"]);
                kz.opis = Pomocnicze.ObjectToString(reader["Opis"]);
                kz.raport = Pomocnicze.ObjectToInt(reader["Raport"]);
                // TypNieobecnosci is converted by its own helper into the typNieobecnosci value
                // rather than into a plain number.
                kz.typNieobecnosci = Pomocnicze.Object2TypNieobecnosci(reader["TypNieobecnosci"]);

                lista.Add(kz);
            }
            return lista;
        }
        #endregion
    }
}
