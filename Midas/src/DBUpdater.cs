/*
 * Brings a SQL Server Compact database to the newest schema through a chain of steps keyed on the
 * text in table Wersja. UpdateDB loops: on each pass, CheckDBVersion reads that text on its own
 * connection, and _UpdateDB runs the one case whose label equals it. A step case opens a second
 * connection and starts a transaction. It runs its create, alter or drop statements, overwrites
 * Wersja with the next label's text and commits, so the next pass lands on the following case.
 * Step order comes from these strings, not from where a case sits, and the static blad flag is the
 * only state kept between calls.
 */
using System;
using System.Data.SqlServerCe;
using System.Xml.Serialization;

namespace Midas
{
    /// <summary>
    /// Every member is static, so the class is used without an instance and all callers in the
    /// process share one blad. CheckDBVersion and _UpdateDB are public too. A caller that runs
    /// _UpdateDB by hand gets one step per call and must pass it a freshly read version. A failure
    /// there still sets blad, which then cuts short every later UpdateDB call in the same process.
    /// </summary>
    public class DBUpdater
    {
        /// <summary>
        /// This flag is static and only ever set to true. A failed step in any call sets it, and
        /// nothing resets it. For the rest of the process, every later UpdateDB call runs one pass
        /// and returns 1.
        /// </summary>
        static bool blad = false;
        /// <summary>
        /// Returns the Wersja value from the first row the query yields. The query has no ORDER BY,
        /// so with several rows which one comes first is not fixed. The steps update every row
        /// alike, so all rows carry the same text after any step. A missing Wersja table makes
        /// ExecuteReader throw a SqlCeException, and UpdateDB does not catch it.
        /// </summary>
        public static string CheckDBVersion(string connectionString)
        {
            // A new connection is built on each call from the same string that _UpdateDB receives,
            // so both methods must reach the same database file. Nothing is cached between calls.
            // That is why each pass of UpdateDB sees exactly what the previous step committed, and
            // why a loop of n passes opens and closes this connection n times.
            SqlCeConnection conn = new SqlCeConnection(connectionString);
            // Open is outside any try. If it throws, for example because the connection string
            // names a file that cannot be opened, the exception passes through UpdateDB to its
            // caller. No step runs, blad keeps its value, and the next UpdateDB call starts over
            // with the same read.
            conn.Open();
            // The command runs with no transaction, so it sees only committed data. The text read
            // here is the one written by the last step that committed. A version write that was
            // rolled back or never committed does not show up, so a failed step is read again as
            // its old label.
            SqlCeCommand cmd = new SqlCeCommand("select Wersja from Wersja;", conn);
            // The reader moves forward only, and a single Read call follows, so only the first row
            // counts. Rows after it are never looked at by this method, whatever text they hold.
            SqlCeDataReader rdr = cmd.ExecuteReader();
            // If the table has no row, this method returns "0". That matches no case in _UpdateDB,
            // so no step runs and UpdateDB ends after one pass.
            string Wersja = "0";
            // A NULL in the first row's Wersja arrives as DBNull.Value, and its ToString text
            // equals no case label. _UpdateDB then returns 1 from the default, blad stays as it
            // was, and UpdateDB stops after that one pass with the schema untouched.
            if (rdr.Read())
            {
                // The switch compares this text exactly, so the column must return the text the
                // steps wrote. If '1.10' came back as "1.1", the 1.1 step would run again.
                Wersja = rdr["Wersja"].ToString();
            }
            // This read's connection is closed before _UpdateDB opens its own connection to the
            // same database.
            conn.Close();
            // The text goes back untrimmed and with its case as stored. Only a value equal
            // character for character to a case label in _UpdateDB selects a step. For example,
            // "1.10 " with a trailing space falls to the default and ends the chain with no step
            // run.
            return Wersja;
        }

        /// <summary>
        /// Applies at most one upgrade step, chosen by the version text just read, and then
        /// returns. Every step follows the same order: open connx, begin the transaction, run the
        /// schema statements, write the next version, commit. Only a version with no step returns
        /// 1.
        /// </summary>
        public static int _UpdateDB(string dbVersion, string connectionString)
        {
            // One connection serves the whole call. Each case opens and closes it, and the default
            // path returns without ever opening it.
            SqlCeConnection connx = new SqlCeConnection(connectionString);
            // Each step assigns command a new SqlCeCommand, built with connx and that step's
            // transaction, for its first statement. The version write at the end of a step reuses
            // whichever command was assigned last and changes only its CommandText. That command
            // therefore keeps its connection and its transaction without either being named again.
            SqlCeCommand command = new SqlCeCommand();
            // transaction gets its value inside each step, from connx.BeginTransaction right after
            // connx.Open. The "0.5", "0.6" and default paths return before any step code, and
            // every read of transaction follows an assignment on the same path, so the compiler
            // accepts the declaration without a value.
            SqlCeTransaction transaction;
            // Cases are keyed by the exact stored text. String comparison keeps "1.1" and "1.10"
            // apart, and they are nine steps apart in the chain. A new step must be a case on the
            // newest version, "2.37", and must write a text that no case already uses. Writing a
            // version that already has a case would send the database back through those steps. No
            // case creates PlaceMikro, Umowa, Pasek, Platnosci, Kierowcy, Firmy, Ustawienia, Dni
            // or the other tables that only get altered, so they must exist in the starting
            // database. An alter on a missing table fails its step. Adding a column whose name
            // already exists also throws, and only the 1.47 step treats that error as done.
            switch (dbVersion)
            {
                // "1" is the oldest version with a step. Each step moves the version on by exactly
                // one, so a "1" database passes through every case up to "2.36" in turn.
                case "1": //1.1

                    // Open and BeginTransaction stand before the try in this step and in every
                    // later one. If either throws, the step's catch and finally do not run: blad
                    // is not set, Rollback is not called, and the exception leaves _UpdateDB and
                    // UpdateDB for the caller to handle.
                    connx.Open();

                    // The transaction belongs to connx. Every statement in this step, the version
                    // write included, runs through a command created with connx and this
                    // transaction, so Commit or Rollback settles the whole step at once rather
                    // than single statements.
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Besides PlaceMikro being present, this alter needs the table to have no
                        // Brutto column yet. A database where Brutto already exists fails here
                        // with SqlCeException, keeps "1" and sets blad, and it cannot pass this
                        // step while that column is there.
                        command = new SqlCeCommand("alter table PlaceMikro add Brutto nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        // The version write comes last in the try, so it runs only after every
                        // schema statement above has succeeded. If one of them fails, the stored
                        // version stays "1" and a later run starts from this same step. With no
                        // WHERE clause, the update rewrites every row of Wersja.
                        command.CommandText = "update Wersja set Wersja ='1.1';";
                        command.ExecuteNonQuery();
                        // Commit follows the version write, so the next CheckDBVersion sees "1.1"
                        // only together with the committed alter. Trace: stored "1" → this case →
                        // Brutto added → "1.1" written → commit → break → _UpdateDB returns 0 →
                        // UpdateDB's next pass reads "1.1" and runs the next case.
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        // Only SqlCeException is caught. Any other exception skips both Rollback
                        // and blad, passes through finally, and leaves UpdateDB.
                        transaction.Rollback();
                        // Setting blad makes UpdateDB stop after this pass and return 1. It also
                        // makes every later call in this process return 1.
                        blad = true;
                    }
                    finally
                    {
                        // finally closes connx on every path, including exceptions not caught
                        // above, so no connection stays open into the next pass.
                        connx.Close();
                    }
                    break;

                // Needs table Umowa, which no case creates. The 1.68, 1.72, 1.75 and 1.76 steps
                // add MiejsceWykonywania, Archiwalna, five more columns and Wymiar to it. Any new
                // Umowa column must use a name that none of those steps, nor this one, already
                // took.
                case "1.1": //1.2

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // DataZwolnienia is nvarchar(100), so whatever the application stores
                        // there is kept as text. This step writes no value, and every Umowa row
                        // present when it runs reads NULL in the new column.
                        command = new SqlCeCommand("alter table Umowa add DataZwolnienia nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.2';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        // Rollback runs here while connx is still open, and the close in finally
                        // comes only after it. After Rollback the stored version is still "1.1",
                        // so a later UpdateDB call lands on this same case and tries the
                        // DataZwolnienia alter again.
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // This is the second and last change to PlaceMikro in the chain, after Brutto in
                // the "1" step, and both columns are nvarchar(100). Because the two columns come
                // in separate steps, a database stored at "1.1" already has Brutto and gets only
                // Dodatki from here.
                case "1.2": //1.3

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table PlaceMikro add Dodatki nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.3';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.3": //1.4

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Pasek gets more columns in the 1.42, 1.44, 1.47, 1.49, 1.51 and 1.64
                        // steps. Each of those assumes the names added before it, so reusing a
                        // name later would fail that step.
                        command = new SqlCeCommand("alter table Pasek add KosztyUzyskania nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.4';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.4": //1.5

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Podsumowania gains columns in more than twenty later steps. Because a
                        // duplicate name fails its step, a new column here must use a name that
                        // none of them added.
                        command = new SqlCeCommand("alter table Podsumowania add ileDniZDanymi int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.5';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.5": //1.6

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This create already includes Chorobowe100HKasa, Chorobowe80HKasa and
                        // Chorobowe70HKasa, the same three columns the "0.0001" case adds by
                        // alter. The later alters of DetalePlatnosci in the 1.15, 1.16, 1.40,
                        // 1.45, 1.62, 1.69 and 1.89 steps all depend on this table. IDPlatnosci is
                        // a plain int with no foreign key.
                        command = new SqlCeCommand("create table DetalePlatnosci (ID int IDENTITY, IDPlatnosci int, PZasadnicza nvarchar(100), DFunkcyjny nvarchar(100), DStazowy nvarchar(100), Dodatki nvarchar(100), PZasadniczaH nvarchar(100), DFunkcyjnyH nvarchar(100), DStazowyH nvarchar(100), PracaNocnaH nvarchar(100), Nadgodziny100 nvarchar(100), Nadgodziny50 nvarchar(100), SrednioOkresowe nvarchar(100), Chorobowe100 nvarchar(100), Chorobowe80 nvarchar(100), Chorobowe70 nvarchar(100), Chorobowe100H nvarchar(100), Chorobowe80H nvarchar(100), Chorobowe70H nvarchar(100),UrlopWypoczynkowy nvarchar(100), UrlopOkolicznosciowy nvarchar(100), NieobecnoscUsprawiedliwiona nvarchar(100), PrzestojH nvarchar(100), TrudneWarunkiH nvarchar(100), Dyzur100H nvarchar(100), Dyzur50H nvarchar(100), PZasadniczaKasa nvarchar(100), DFunkcyjnyKasa nvarchar(100),DStazowyKasa nvarchar(100), PracaNocnaKasa nvarchar(100), PracaWTrudnychWarunkachKasa nvarchar(100), PracaNiedzielnoSwiatecznaKasa nvarchar(100), PrzestojKasa nvarchar(100), Nadgodziny50Kasa nvarchar(100), Nadgodziny100Kasa nvarchar(100), NadgodzinySrKasa nvarchar(100), Dyzur100Kasa nvarchar(100), Dyzur50Kasa nvarchar(100), Chorobowe100Kasa nvarchar(100), Chorobowe80Kasa nvarchar(100), Chorobowe70Kasa nvarchar(100), UrlopWypoczynkowyKasa nvarchar(100), UrlopOkolicznosciowyKasa nvarchar(100), NieobecnoscUsprawiedliwionaKasa nvarchar(100), Chorobowe100HKasa nvarchar(100), Chorobowe80HKasa nvarchar(100), Chorobowe70HKasa nvarchar(100)) ;", connx, transaction);
                        // A create fails when the table already exists, so a database that already
                        // has DetalePlatnosci cannot pass this step. It keeps "1.5" and sets blad.
                        // The "0.0001" case steps around this create by writing "1.33" directly,
                        // which places that database past this step.
                        command.ExecuteNonQuery();
                        command.Connection = connx;
                        command.CommandText = "update Wersja set Wersja ='1.6';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    // This case has no finally. The close runs after normal completion and after a
                    // caught SqlCeException, but not when another exception type leaves the try.
                    connx.Close();
                    break;
                case "1.6": //1.7
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Platnosci and Kierowcy both get TypUmowy here. The 1.10 step adds the
                        // same name to WarunkiUmowy, and the 1.67 step adds it to
                        // DodatkoweSwiadczeniaDlaPlatnosci.
                        command = new SqlCeCommand("alter table Platnosci add TypUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        // command now refers to a second SqlCeCommand on the same connx and
                        // transaction. Platnosci and Kierowcy are changed in one step, so "1.7" is
                        // written only after both TypUmowy columns were added without error. A
                        // missing Kierowcy table fails the step after the Platnosci alter has
                        // already run inside the open transaction.
                        command = new SqlCeCommand("alter table Kierowcy add TypUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                            
                        // command now holds the Kierowcy alter. Only its text is replaced, so the
                        // version write reuses that command object and its connection.
                        command.CommandText = "update Wersja set Wersja ='1.7';";
                        command.ExecuteNonQuery();
                        // Commit is the last call in the try. If it throws a SqlCeException,
                        // control still reaches the catch, which calls Rollback on this same
                        // transaction and sets blad.
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.7": //1.8

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Kierowcy gets more columns in the 1.26, 1.46, 1.74, 1.92, 1.93, 1.94 and
                        // 2.21 steps. All of them rely on this table existing in the starting
                        // database.
                        command = new SqlCeCommand("alter table Kierowcy add NrDowodu nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        // DowodWystawionyPrzez follows NrDowodu inside the same transaction. If it
                        // fails after NrDowodu succeeded, the catch rolls back, the version stays
                        // "1.7" and blad is set. The next attempt at this step starts again from
                        // the NrDowodu alter.
                        command = new SqlCeCommand("alter table Kierowcy add DowodWystawionyPrzez nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.8';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.8": //1.9
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The 1.9, 1.10, 1.11, 1.18, 1.41, 1.82, 1.96 and 2.31 steps all add
                        // columns to this table, so each of them depends on this create.
                        // IdKierowcy is a plain int with no foreign key.
                        command = new SqlCeCommand("create table UmowyZlecenia (ID int IDENTITY, IdKierowcy int, miejsceWykonania nvarchar(100), imie nvarchar(100), Nazwisko nvarchar(100), NrDowodu nvarchar(20), DWydanyPrzez nvarchar(100), Ulica nvarchar(100), NrDomu nvarchar(15), NrLokalu nvarchar(15), Kod nvarchar(15), Miasto nvarchar(100), NazwaFirmy nvarchar(100), NIP nvarchar(15), REGON nvarchar(50), RImie nvarchar(100), RNazwisko nvarchar(100), Usluga nvarchar(500), DataZawarcia nvarchar(50),DataRealizacji nvarchar(50)) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        // The create and this write share one transaction, so a committed "1.9"
                        // comes with a committed UmowyZlecenia. The next case alters that table
                        // three times straight away. Had the create failed, the version would
                        // still read "1.8" and that case would never be reached.
                        command.CommandText = "update Wersja set Wersja ='1.9';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // This step needs UmowyZlecenia from the 1.8 step. It writes '1.10', which the
                // switch keeps apart from "1.1".
                case "1.9": //1.10
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table UmowyZlecenia add Wynagrodzenie nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        // Czas and WynagrodzenieH come after Wynagrodzenie in the same unit. A
                        // failure on any of the three, such as a name the table already holds,
                        // keeps "1.9", sets blad and ends UpdateDB's loop after this pass.
                        command = new SqlCeCommand("alter table UmowyZlecenia add Czas nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add WynagrodzenieH nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.10';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // Matches only the text "1.10". The "1.1" case near the top of the switch is a
                // different and earlier step.
                case "1.10": //1.11
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {

                        // Stala is an int on UmowyZlecenia. The next step adds nine more int
                        // columns to the same table, and none of them may reuse this name.
                        command = new SqlCeCommand("alter table UmowyZlecenia add Stala int;", connx, transaction);
                        command.ExecuteNonQuery();
                        // WarunkiUmowy is altered only here in the whole switch and is never
                        // created by a case, so it must be present in the starting database. If it
                        // is missing, this alter fails after Stala already ran in the open
                        // transaction, and the version stays "1.10".
                        command = new SqlCeCommand("alter table WarunkiUmowy add TypUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.11';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // Nine int columns go into UmowyZlecenia here, one statement each. The version
                // write waits for all nine. A duplicate on the ninth, UZdrowotne, after eight
                // successes still leaves "1.11" stored and sets blad, and a later UpdateDB call
                // starts this step again from the first alter.
                case "1.11": //1.12
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table UmowyZlecenia add Zatrudniony int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add PowyzejMinimalnego int;", connx, transaction);
                        command.ExecuteNonQuery();
                        // The double space before add is ordinary whitespace to the SQL parser, so
                        // this statement behaves like the other eight in this step.
                        command = new SqlCeCommand("alter table UmowyZlecenia  add UczenStudent int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add EmeryturaRenta int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add UEmerytalne int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add UChorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add URentowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add UWypadkowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyZlecenia add UZdrowotne int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.12';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.12": //1.13
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IDENTITY without a seed starts at 1 and steps by 1. No primary key or
                        // other constraint is declared on ID, here or in the other tables these
                        // steps create.
                        command = new SqlCeCommand("create table Podstawy (ID int IDENTITY, Przestoj int, Dyzur50 int, Dyzur100 int, Nadgodziny50 int, Nadgodziny100 int, Sredniotygodniowe int, NS int, ChoroboweNadgodziny int) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.13';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.13": //1.14
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The 1.23 and 1.37 steps later add CzySkalowane and Skala to this table.
                        // IdPracownika and IdPlatnosci are plain ints with no foreign key.
                        command = new SqlCeCommand("create table Ryczalty (ID int IDENTITY, IdPracownika int, Nadgodziny nvarchar(100), Dyzury nvarchar(100), Nocne nvarchar(100), PracaWTrudnychWarunkach nvarchar(100), Sredniotygodniowe nvarchar(100), NiS nvarchar(100), CzyNadgodziny int, CzyDyzury int, CzyNocne int, CzyPracaWTrudnychWarunkach int, CzySredniotygodniowe int , CzyNiS int, IdPlatnosci int) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.14';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.14":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // DodatkoweSwiadczeniaDlaPlatnosci must already exist when this step runs,
                        // because no case creates it. Many later steps add columns to it, up to
                        // czyWyrownanieHOLANDIA in the 2.36 step.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWliczaneDoNadgodzin int;", connx, transaction);
                        command.ExecuteNonQuery();
                        // From this case on, the labels carry no trailing note of the target
                        // version. The target lives only in this update text, here "1.15". The
                        // next case label must equal it exactly for the chain to continue. A
                        // mismatch would end the chain at the default while UpdateDB still reports
                        // 0.
                        command.CommandText = "update Wersja set Wersja ='1.15';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.15":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // These two columns exist only in versions 1.16 and 1.17. The next step
                        // drops them, and its drop statements need them to be present.
                        command = new SqlCeCommand("alter table DetalePlatnosci add Dyzur50 nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DetalePlatnosci add Dyzur100 nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.16';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;


                case "1.16":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // NiSH is added first, before the two drops. If a drop then fails, the
                        // catch rolls back and the version stays "1.16", so the next attempt at
                        // this step runs the NiSH add again before it tries the drops.
                        command = new SqlCeCommand("alter table DetalePlatnosci add NiSH nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        // Both drops need the columns added by the 1.15 step. If either column is
                        // missing, the alter throws, the step takes the rollback branch, blad is
                        // set and the version stays "1.16".
                        command = new SqlCeCommand("alter table DetalePlatnosci drop column Dyzur50;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci drop column Dyzur100;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.17';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // Four more nvarchar(100) columns for Podsumowania, which no case creates. On the
                // ordinary chain the table already holds ileDniZDanymi from the 1.4 step. None of
                // the four names repeats it, and no later step may reuse any of them.
                case "1.17":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Podsumowania add pracaWNormie nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add d100zTeraz nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add n100zTeraz nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add n50zTeraz nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.18';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.18":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IdPlatnosci on UmowyZlecenia is a plain int with no constraint and no
                        // default, so rows created before this step read NULL there until the
                        // application fills them. Ryczalty, from the 1.13 step, has a column of
                        // the same name, also a plain int.
                        command = new SqlCeCommand("alter table UmowyZlecenia add IdPlatnosci int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.19';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.19":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Firmy gets more columns in the 1.66, 1.95 and 2.13 steps.
                        command = new SqlCeCommand("alter table Firmy add czy24Miesiace int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.20';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.20":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PlaceKierowcy gets more columns in later steps, including the Czy… flags
                        // with default 0 from the 2.02 step onward.
                        command = new SqlCeCommand("alter table PlaceKierowcy add SystemPracy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.21';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.21":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Three int flags on DodatkoweSwiadczeniaDlaPlatnosci, none with a
                        // default, so rows already present read NULL in each. Flags added to this
                        // table from the 2.00 step on, such as czyPonadMinimalne, are declared
                        // with a default of '0' instead.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyPomniejszaneOUrlop int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyPomniejszaneOChorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyPomniejszaneONieobecnosci int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.22';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.22":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // czyWliczaneDoUrlopu joins czyWliczaneDoNadgodzin from the 1.14 step. The
                        // 1.78 step adds czyWliczaneDoDyzurow, a third flag of the same form, so
                        // all three names are taken on this table once the chain passes "1.79".
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWliczaneDoUrlopu int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.23';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }


                    break;
                case "1.23":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // CzySkalowane needs Ryczalty from the 1.13 step. It is an int with no
                        // default, so Ryczalty rows created before this step read NULL in it.
                        command = new SqlCeCommand("alter table Ryczalty add CzySkalowane int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.24';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.24":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // UrlopPrzyslugujacy is a plain int on PlaceKierowcy. That table is never
                        // created by a case but is altered in many steps, from SystemPracy in the
                        // 1.20 step to CzyPracaHolandia in the 2.36 step, so every one of those
                        // names is taken on it.
                        command = new SqlCeCommand("alter table PlaceKierowcy add UrlopPrzyslugujacy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.25';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.25":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // WartoscOrginalna is nvarchar(100), so this value comes back as text,
                        // unlike the int flags that the 1.14, 1.21 and 1.22 steps put on the same
                        // table.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add WartoscOrginalna nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.26';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.26":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IDUrzadSkarbowy has no default, so Kierowcy rows present at this step
                        // read NULL in it. The Ustawienia column DefaultUrzadSkarbowy from the
                        // 2.03 step is a separate column, and no step copies its value into
                        // Kierowcy rows.
                        command = new SqlCeCommand("alter table Kierowcy add IDUrzadSkarbowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.27';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.27":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This is the first step that alters Ustawienia. The 1.99 step later adds
                        // thirty-four more columns there and resets the application settings.
                        command = new SqlCeCommand("alter table Ustawienia add PensjaMinimalna nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.28';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.28":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // ZaNocne and SklPrWypadkowa start as float here and become nvarchar(8) in
                        // the next step. Code that reads Ustawienia at 1.30 or later therefore
                        // sees these two columns as text.
                        command = new SqlCeCommand("alter table Ustawienia add ZaNocne float;", connx, transaction);
                        command.ExecuteNonQuery();
                        // The six int columns of this step have no default, so Ustawienia rows
                        // already present read NULL in each until the settings code writes them.
                        // All eight alters come before the version write, and a duplicate name on
                        // any one of them keeps "1.28".
                        command = new SqlCeCommand("alter table Ustawienia add OdbiorNiSWplywaST int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add NiDDoPodstChorobowego int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add PodnosDoMinimum int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add NiSWyliczaneWg int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add SklPrWypadkowa float;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add SklPrChorobowa int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add PrefSklZUS int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.29';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.29":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This changes the two float columns from the 1.28 step to nvarchar(8). It
                        // depends on that step having run, so the order 1.28 before 1.29 must
                        // stay.
                        command = new SqlCeCommand("alter table Ustawienia alter column ZaNocne nvarchar(8);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia alter column SklPrWypadkowa nvarchar(8);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.30';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.30":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PodnosDoUmowy is an int on PlaceKierowcy. No UPDATE fills it, so right
                        // after this step every PlaceKierowcy row reads NULL in this column.
                        // Declared defaults appear in this chain only from the 2.00 step on.
                        command = new SqlCeCommand("alter table PlaceKierowcy add PodnosDoUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.31';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.31":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // KodyPocztowe exists only in versions 1.32 and 1.33, because the next
                        // step drops it. That drop needs this create, so neither step can be
                        // removed on its own.
                        command = new SqlCeCommand("create table KodyPocztowe (ID int IDENTITY, Kod nvarchar(16), Lokacja nvarchar(60)) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.32';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.32":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This drop needs the table created by the 1.31 step. If the table is
                        // missing, the drop throws and the database stays at "1.32".
                        command = new SqlCeCommand("drop table KodyPocztowe;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.33';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.33":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // NrDowodu, DowodWystawionyPrzez and IDUrzadSkarbowy match column names
                        // that Kierowcy gets in the 1.7 and 1.26 steps. No constraint links the
                        // two tables. The 1.35 step refers to this table by value.
                        command = new SqlCeCommand("create table Pracodawcy (ID int IDENTITY, Imie nvarchar(60), Nazwisko nvarchar(60), Miasto nvarchar(60), Pesel nvarchar (20), NIP nvarchar(20), NumerKonta nvarchar(100), Ulica nvarchar(100), NrDomu nvarchar(10), NrLokalu nvarchar(10), NrUbezpieczenia nvarchar(100), Gmina nvarchar(100), Telefon nvarchar(30), NrDowodu nvarchar(20), DowodWystawionyPrzez nvarchar(100), IDUrzadSkarbowy int, Kod nvarchar(10) );", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.34';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // wyliczaneZGodzin is an int with no default on DodatkoweSwiadczeniaDlaPlatnosci.
                // This is also the second step a "0.0001" database runs after its jump to "1.33".
                // The alter needs only the table itself, not any column from the steps that path
                // skipped.
                case "1.34":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add wyliczaneZGodzin int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.35';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.35":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IDPracodawcy refers by value to Pracodawcy from the previous step, so
                        // this step must follow that one. No foreign key is declared.
                        command = new SqlCeCommand("create table PodstawyPracodawcy (ID int IDENTITY, IDPracodawcy int, PodstawaZUS nvarchar(20), PodstawaNFZ nvarchar(20), Wypadkowe nvarchar(10), Chorobowe int);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.36';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.36":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Three nvarchar(20) columns on Platnosci, which no case creates, so
                        // values in them are text. On the ordinary chain Platnosci already has
                        // TypUmowy from the 1.6 step, and later steps add many more columns, so
                        // these three names stay taken.
                        command = new SqlCeCommand("alter table Platnosci add ZaSameNadgodziny nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add ZaDyzury nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add ZaNiS nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();


                        command.CommandText = "update Wersja set Wersja ='1.37';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.37":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Platnosci add Wyrownanie nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        // Skala goes on Ryczalty as nvarchar(12), in the same unit as Wyrownanie
                        // on Platnosci. A "0.0001" database reaches this step without running the
                        // 1.13 step that creates Ryczalty. On that path Ryczalty must already
                        // exist, or the step fails and sets blad.
                        command = new SqlCeCommand("alter table Ryczalty add Skala nvarchar(12);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.38';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.38":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Two int counts with no default join Podsumowania. On the ordinary chain
                        // ileDniZDanymi from the 1.4 step is already there, and both new names
                        // differ from it, so neither alter collides with it.
                        command = new SqlCeCommand("alter table Podsumowania add ileDniRoboczych int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add ileDniRoboczychZDanymi int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.39';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.39":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // StartOkresu and StopOkresu are nvarchar(100), so whatever the
                        // application writes there is kept as text with no format check.
                        // Podsumowania rows present when this step runs read NULL in both.
                        command = new SqlCeCommand("alter table Podsumowania add StartOkresu nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add StopOkresu nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.40';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.40":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Podsumowania add stygTeraz nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();


                        // One step touches three tables: Podsumowania, Platnosci and
                        // DetalePlatnosci. The three alters and the version write share the
                        // transaction, so a missing table or a taken name in any of them keeps
                        // "1.40" for the whole step.
                        command = new SqlCeCommand("alter table Platnosci add Nocne nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DetalePlatnosci add SrTTeraz nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.41';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.41":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Identyfikator is nvarchar(100) here, while UmowyODzielo from the 1.52
                        // step declares its own Identyfikator as nvarchar(50). A "0.0001" database
                        // reaches this alter without the 1.8 create, so on that path UmowyZlecenia
                        // must already exist.
                        command = new SqlCeCommand("alter table UmowyZlecenia add Identyfikator nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.42';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.42":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This step runs thirteen statements. A failure in any of them sets blad,
                        // and the version write at the end runs only after all thirteen have
                        // succeeded.
                        command = new SqlCeCommand("alter table Platnosci add Macierzynski nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        // Podsumowania gets two int columns here. The 1.44 step adds
                        // urlopMacierzynskihrs and urlopWychowawczyhrs next to them. Those are
                        // different names, so the two steps do not collide.
                        command = new SqlCeCommand("alter table Podsumowania add urlopMacierzynski int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add urlopWychowawczy int;", connx, transaction);
                        command.ExecuteNonQuery();

                        // Pasek and SkladkiZaksiegowane get the same five columns with the same
                        // nvarchar(15) type in this step. The 1.64 step pairs them again for
                        // PitZUS.
                        command = new SqlCeCommand("alter table Pasek add UEmerytalneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add URentoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add UChoroboweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add UWypadkoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add UZdrowotneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        // SkladkiZaksiegowane is not created by any case, and this is its first
                        // alter in the chain, so it must already exist. The 1.56 and 1.64 steps
                        // add ProcFEP, UFEPPlatnik and PitZUS to it later.
                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add UEmerytalneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add URentoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add UChoroboweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add UWypadkoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add UZdrowotneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();


                        command.CommandText = "update Wersja set Wersja ='1.43';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.43":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // skladkiPokrywaZUS is an int flag with no default on
                        // DodatkoweSwiadczeniaDlaPlatnosci. The step holds one alter and the
                        // version write. It fails on a missing table, on a column of this name
                        // already present, or on an error in the write itself.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add skladkiPokrywaZUS int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.44';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.44":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Podsumowania add urlopMacierzynskihrs int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add urlopWychowawczyhrs int;", connx, transaction);
                        command.ExecuteNonQuery();

                        // The five P…ZUS columns pair with the U…ZUS columns the 1.42 step put on
                        // Pasek, again as nvarchar(15). Unlike that step, SkladkiZaksiegowane gets
                        // no matching P… columns here, and no later step adds them, so the two
                        // tables differ in this set.
                        command = new SqlCeCommand("alter table Pasek add PChoroboweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add PEmerytalneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table  Pasek add PRentoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add PZdrowotneZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Pasek add PWypadkoweZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.45';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.45":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Two nvarchar(20) columns on DetalePlatnosci, whose …Kasa columns from
                        // the 1.5 create are nvarchar(100). Text copied from those wider columns
                        // into these must fit twenty characters.
                        command = new SqlCeCommand("alter table DetalePlatnosci add Nadgodziny50ztKasa nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add Nadgodziny100ztKasa nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.46';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.46":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Wyksztalcenie and Zatrudnienie are int columns on Kierowcy with no
                        // default. The duplicate-column handling of the 1.47 step does not reach
                        // this case. A column of either name that is already present fails this
                        // step in the usual way, with Rollback and blad.
                        command = new SqlCeCommand("alter table Kierowcy add Wyksztalcenie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Kierowcy add Zatrudnienie int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.47';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.47":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // If any of these four columns already exists, it raises the
                        // duplicate-column message that the handler below treats as success.
                        command = new SqlCeCommand("alter table Pasek add ZasilkiZUS nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Pasek add ZasilekChorobowy nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Pasek add BruttoBezZasilkow nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add zasilek int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.48';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException e)
                    {
                        // The 1.47 step counts as already applied when SQL Server Compact reports
                        // a duplicate column. In that case the version moves to 1.48 and is
                        // committed instead of rolled back. The test looks for the exact message
                        // text inside e.ToString(), so any other wording or any other error goes
                        // to the rollback branch. It does not matter which of the four alters
                        // raised the message: each of them runs again here, and only a column
                        // that already exists is passed over.
                        if (e.ToString().Contains("A column ID occurred more than once in the specification."))
                        {
                            // The array repeats the four statements of the try above in the same
                            // order. A change to one list has to be made in the other as well.
                            // Otherwise the retry would add a different set of columns than the
                            // first attempt while still writing "1.48".
                            foreach (string alter in new string[] { "alter table Pasek add ZasilkiZUS nvarchar(15);", "alter table Pasek add ZasilekChorobowy nvarchar(15);", "alter table Pasek add BruttoBezZasilkow nvarchar(15);", "alter table DodatkoweSwiadczeniaDlaPlatnosci add zasilek int;" })
                            {
                                try
                                {
                                    // Each retry runs on the transaction the failed statement
                                    // used. Rollback has not been called on this branch, so that
                                    // transaction is still open. Statements that succeeded before
                                    // the duplicate run again here, and the inner catch passes
                                    // over them only if they raise that same message.
                                    new SqlCeCommand(alter, connx, transaction).ExecuteNonQuery();
                                }
                                catch (SqlCeException e2)
                                {
                                    // The same message test as in the outer catch decides here.
                                    // Any other SqlCeException is rethrown by the bare throw with
                                    // its stack intact. Exceptions of other types from
                                    // ExecuteNonQuery are not caught here at all.
                                    if (!e2.ToString().Contains("A column ID occurred more than once in the specification."))
                                        throw;
                                }
                            }
                            // Only the text of the failing command is replaced, so the version
                            // write runs on the same connx. If an alter above fails otherwise, or
                            // this write throws, the exception leaves the catch block unhandled.
                            // The finally still closes the connection, and the exception then
                            // propagates out of UpdateDB.
                            command.CommandText = "update Wersja set Wersja ='1.48';";
                            command.ExecuteNonQuery();
                            // Committing here keeps the move to 1.48, and blad stays false.
                            // UpdateDB's next pass therefore reads "1.48" and runs the KodyZUS
                            // step.
                            transaction.Commit();
                        }
                        else
                        {
                            // Any other SqlCeException, such as one for a missing Pasek or
                            // DodatkoweSwiadczeniaDlaPlatnosci, takes the usual path: Rollback,
                            // blad set, and the version left at "1.47".
                            transaction.Rollback();
                            blad = true;
                        }
                    }
                    finally
                    {
                        connx.Close();
                    }


                    break;

                case "1.48":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Opis starts as nvarchar(100). The 1.57 step adds TypNieobecnosci and the
                        // 1.73 step widens Opis, and both rely on this create.
                        command = new SqlCeCommand("create table KodyZUS (ID int IDENTITY, Kod nvarchar(10), Opis nvarchar(100), Raport nvarchar(15));", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.49';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.49":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Odliczenia, nvarchar(15), is added alone. The 1.51 step later adds
                        // OdliczeniaOdNetto, a separate name, so both end up on Pasek side by
                        // side.
                        command = new SqlCeCommand("alter table Pasek add Odliczenia nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.50';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.50":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // odNetto is an int with no default on DodatkoweSwiadczeniaDlaPlatnosci.
                        // This step sits between the Pasek steps 1.49 and 1.51. A database stored
                        // at "1.51" therefore has this flag and Odliczenia, but not yet
                        // OdliczeniaOdNetto.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add odNetto int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.51';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.51":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // OdliczeniaOdNetto is nvarchar(15) on Pasek, the same width as Odliczenia
                        // from the 1.49 step. The version written next, "1.52", leads to the
                        // UmowyODzielo create.
                        command = new SqlCeCommand("alter table Pasek add OdliczeniaOdNetto nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.52';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.52":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The 1.53, 1.54 and 1.82 steps add Dni, PESEL, NrKonta, NIPPracownika and
                        // DataUtworzenia to this table. IDPlatnosci and IDPracownika are plain
                        // ints with no constraint.
                        command = new SqlCeCommand("create table UmowyODzielo (ID int IDENTITY, IDPlatnosci int, IDPracownika int, Imie nvarchar(30), Nazwisko nvarchar(50), NumerDowodu nvarchar(20), DWydanyPrzez nvarchar(100), Ulica nvarchar(60), NrDomu nvarchar(10), NrLokalu nvarchar(10), Kod nvarchar(10), Miasto nvarchar(60), NazwaFirmy nvarchar(100), NIP nvarchar(20), REGON nvarchar(20), RImie nvarchar(30), RNazwisko nvarchar(50), Dzielo nvarchar(200), Identyfikator nvarchar(50),DataZawarcia nvarchar(30), DataRealizacji nvarchar(30), Wynagrodzenie nvarchar(20), KosztyUzyskania int, FUlica nvarchar(60), FNrDomu nvarchar(10), FNrLokalu nvarchar(10), FKod nvarchar(10), FMiasto nvarchar(60)) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.Connection = connx;
                        command.CommandText = "update Wersja set Wersja ='1.53';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    // As in the 1.5 step, there is no finally. The close runs after normal
                    // completion and after a caught SqlCeException only.
                    connx.Close();
                    break;
                case "1.53":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Dni here is an int column on UmowyODzielo from the 1.52 step. It shares
                        // its name with the table Dni that the 1.69 and later steps alter, but the
                        // two are separate objects and no statement links them.
                        command = new SqlCeCommand("alter table UmowyODzielo add Dni int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.54';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.54":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PESEL, NrKonta and NIPPracownika go in as text of widths 20, 60 and 20.
                        // UmowyODzielo already holds NIP from the 1.52 create. NIPPracownika is a
                        // different name and does not collide with it.
                        command = new SqlCeCommand("alter table UmowyODzielo add PESEL nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyODzielo add NrKonta nvarchar(60);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UmowyODzielo add NIPPracownika nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.55';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.55":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // CzyFEP is an int on PlaceKierowcy with no default, so existing rows read
                        // NULL in it. The next step adds ProcFEP and UFEPPlatnik to
                        // SkladkiZaksiegowane, and no statement here links those columns to this
                        // flag.
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyFEP int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.56';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.56":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This step touches four tables and runs six statements before the version
                        // write. They are two Platnosci columns, one Podsumowania column, two
                        // SkladkiZaksiegowane columns and the WyrownaniaPlacy create. A failure in
                        // any one of them keeps "1.56".
                        command = new SqlCeCommand("alter table Platnosci add UdzielonyCzasWolny nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add WNormie nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        // udzielonyCzasWolny on Podsumowania is an int, while UdzielonyCzasWolny
                        // on Platnosci, two statements earlier, is nvarchar(20). The two names
                        // differ in the case of the first letter, and they live in different
                        // tables.
                        command = new SqlCeCommand("alter table Podsumowania add udzielonyCzasWolny int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add ProcFEP nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add UFEPPlatnik nvarchar(15);", connx, transaction);
                        command.ExecuteNonQuery();

                        // The table is created by the same step as the Platnosci, Podsumowania and
                        // SkladkiZaksiegowane columns above. Because the version write comes after
                        // it, a stored version of 1.57 or later means this create ran.
                        command = new SqlCeCommand("create table WyrownaniaPlacy (ID int IDENTITY, IDPlatnosci int, PZasadnicza nvarchar(10), DFunkcyjny nvarchar(10), DStazowy nvarchar(10), Przestoj nvarchar(10), UrlopWyp nvarchar(10), UrlopOkol nvarchar(10), NieobecnoscUspr nvarchar(10)) ;", connx, transaction);
                        command.ExecuteNonQuery();




                        command.CommandText = "update Wersja set Wersja ='1.57';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.57":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // TypNieobecnosci needs KodyZUS from the 1.48 step. It is nvarchar(50)
                        // with no default, so codes already in KodyZUS read NULL there until the
                        // application sets them.
                        command = new SqlCeCommand("alter table KodyZUS add TypNieobecnosci nvarchar(50);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.58';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.58":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // SwiadczenieZUS is nvarchar(10) text, unlike the int flags that make up
                        // most columns added to DodatkoweSwiadczeniaDlaPlatnosci.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add SwiadczenieZUS nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.59';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.59":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Ustawienia gets two nvarchar(100) columns and two int flags whose names
                        // pair with them: Dodatek1 with Dodatek1Chorobowe, and Dodatek2 with
                        // Dodatek2Chorobowe. The fifth alter of this step goes to
                        // UstawieniaPlacoweZaksiegowane in the same unit.
                        command = new SqlCeCommand("alter table Ustawienia add Dodatek1 nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add Dodatek2 nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add Dodatek1Chorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Ustawienia add Dodatek2Chorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();
                        // UstawieniaPlacoweZaksiegowane must already exist, because no case
                        // creates it. The 2.29 step adds DodatekStazowyFR to it.
                        command = new SqlCeCommand("alter table UstawieniaPlacoweZaksiegowane add GodzinaChorobowegoDod1 nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.60';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.60":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Six nvarchar(20) columns on Platnosci, all ending in Original. The 1.98
                        // step adds Dyzury50Original and Dyzury100Original beside DyzuryOriginal
                        // from here, so all eight names are taken once the chain passes "1.99".
                        command = new SqlCeCommand("alter table Platnosci add DyzuryOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add NadgodzinyOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add NocneOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add NiSOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add STOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Platnosci add TrudneWarunkiOriginal nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.61';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.61":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Four int flags with no default on PlaceKierowcy, all starting with Czy.
                        // Nothing in this step writes a value, so rows present when it runs read
                        // NULL in each, not 0.
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyChoroboweRecznie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyChoroboweHrRecznie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPrzestojRecznie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyZSURecznie int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.62';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.62":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // WNormieKasa on DetalePlatnosci shares a stem with WNormie on Platnosci
                        // from the 1.56 step. Both are nvarchar(20), and nothing here copies
                        // values between them.
                        command = new SqlCeCommand("alter table DetalePlatnosci add WNormieKasa nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.63';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.63":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // NettoZUS on Platnosci is nvarchar(20). The next step adds PitZUS to
                        // Pasek and SkladkiZaksiegowane, so a database stopped at "1.64" has
                        // NettoZUS but neither PitZUS column.
                        command = new SqlCeCommand("alter table Platnosci add NettoZUS nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.64';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.64":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This keeps Pasek and SkladkiZaksiegowane in step, as in the 1.42 step.
                        command = new SqlCeCommand("alter table Pasek add PitZUS nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table SkladkiZaksiegowane add PitZUS nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();


                        command.CommandText = "update Wersja set Wersja ='1.65';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.65":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IDUmowy is a plain int with no foreign key and no default on
                        // DodatkoweSwiadczeniaDlaPlatnosci. The 1.67 step adds TypUmowy to the
                        // same table two steps later.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add IDUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.66';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.66":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // SporzadzaImie and SporzadzaNazwisko are nvarchar(100) on Firmy, a table
                        // that no case creates. On the ordinary chain Firmy already has
                        // czy24Miesiace from the 1.19 step, while a "0.0001" database reaches this
                        // step without it.
                        command = new SqlCeCommand("alter table Firmy add SporzadzaImie nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Firmy add SporzadzaNazwisko nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
         
                        command.CommandText = "update Wersja set Wersja ='1.67';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.67":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The 1.6 and 1.10 steps gave TypUmowy the same int type on Platnosci,
                        // Kierowcy and WarunkiUmowy. A "0.0001" database skipped both of those
                        // steps, but this alter needs only DodatkoweSwiadczeniaDlaPlatnosci
                        // itself.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add TypUmowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.68';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.68":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // MiejsceWykonywania is nvarchar(100) on Umowa. UmowyZlecenia has
                        // miejsceWykonania from its 1.8 create. The two names differ and sit in
                        // different tables, so neither alter affects the other.
                        command = new SqlCeCommand("alter table Umowa add MiejsceWykonywania nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.69';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.69":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Dni and DniZaksiegowane get the same column in the same step here. The
                        // same pairing happens in the 1.80, 2.04, 2.16, 2.24, 2.34, 2.35 and 2.36
                        // steps, so the two tables keep matching column sets for these names.
                        command = new SqlCeCommand("alter table Dni add Ponadwymiarowe nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DniZaksiegowane add Ponadwymiarowe nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        // All the alters of this step, on Dni, DniZaksiegowane, Platnosci,
                        // Podsumowania and DetalePlatnosci, carry Ponadwymiarowe in their names.
                        // That makes nine statements ahead of the version write, so "1.70" is
                        // stored only when all nine have run.
                        command = new SqlCeCommand("alter table Platnosci add ZaPonadwymiarowe nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Podsumowania add ponadwymiarowe int;", connx, transaction);
                        command.ExecuteNonQuery();


                        command = new SqlCeCommand("alter table DetalePlatnosci add Ponadwymiarowe nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add PonadwymiaroweH nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add PonadwymiaroweKasa nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add PonadwymiaroweDodatekKasa nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        // ZaDodatekPonadwymiarowych goes to Platnosci after the DetalePlatnosci
                        // columns rather than next to ZaPonadwymiarowe. Inside one step the order
                        // only decides which statement fails first, since the version write waits
                        // for all of them.
                        command = new SqlCeCommand("alter table Platnosci add ZaDodatekPonadwymiarowych nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.70';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.70":

                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // godzinyNiSWszystkie is an int on Podsumowania with no default, so rows
                        // saved before this step read NULL there.
                        command = new SqlCeCommand("alter table Podsumowania add godzinyNiSWszystkie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.71';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.71":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // CzyPierwszyRok is an int flag on PlaceKierowcy without a default, like
                        // the four Czy… flags of the 1.61 step, so existing rows read NULL in it.
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPierwszyRok int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.72';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.72":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Archiwalna is an int on Umowa with no default. Every Umowa row present
                        // when this step runs reads NULL in it rather than 0, so a query that
                        // filters on Archiwalna = 0 does not match those rows.
                        command = new SqlCeCommand("alter table Umowa add Archiwalna int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.73';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.73":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This widens Opis from the nvarchar(100) of the 1.48 create to
                        // nvarchar(255), so every value already stored still fits.
                        command = new SqlCeCommand("alter table KodyZUS ALTER COLUMN Opis nvarchar(255);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.74';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.74":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Nieaktywny on Kierowcy is an int with no default. The 1.92 step adds
                        // Usuniety, a second int on the same table. The two are separate columns,
                        // and no step sets one from the other.
                        command = new SqlCeCommand("alter table Kierowcy add Nieaktywny int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.75';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.75":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Five Umowa columns in one unit: two int and three nvarchar(10).
                        // DStazowy, DFunkcyjny and PZasadnicza are also column names in
                        // DetalePlatnosci from the 1.5 create, as nvarchar(100), and in
                        // WyrownaniaPlacy from the 1.56 step, as nvarchar(10).
                        command = new SqlCeCommand("alter table Umowa add Rozliczenie int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Umowa add ORozliczeniowy int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Umowa add DStazowy nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Umowa add DFunkcyjny nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table Umowa add PZasadnicza nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command.CommandText = "update Wersja set Wersja ='1.76';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.76":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Wymiar is an int on Umowa and the last Umowa change in the chain; no
                        // later case alters Umowa.
                        command = new SqlCeCommand("alter table Umowa add Wymiar int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.77';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.77":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // CzyPrzestojWProcentach is an int on PlaceKierowcy with no default. It
                        // joins CzyPrzestojRecznie from the 1.61 step, a different name on the
                        // same table.
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPrzestojWProcentach int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.78';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.78":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // czyWliczaneDoDyzurow is an int with no default, added alone. Writing
                        // "1.79" then leads to the Ustawienia step for WyplacanieZasilkow.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWliczaneDoDyzurow int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.79';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.79":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // WyplacanieZasilkow is an int on Ustawienia with no default, so existing
                        // settings rows read NULL in it until the application writes a value.
                        command = new SqlCeCommand("alter table Ustawienia add WyplacanieZasilkow int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.80';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.80":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Dni and DniZaksiegowane are not created by any case, and both must be
                        // present before the 1.69 step, their first alter. Here Podsumowania gets
                        // kilometry while the other two tables get Kilometry, all three as int
                        // with no default.
                        command = new SqlCeCommand("alter table Podsumowania add kilometry int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Dni add Kilometry int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add Kilometry int;", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command.CommandText = "update Wersja set Wersja ='1.81';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.81":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // TimeStamp on Platnosci is nvarchar(30) text, not a SQL timestamp or
                        // datetime type. The database does not fill it, and whatever the
                        // application stores comes back as a string.
                        command = new SqlCeCommand("alter table Platnosci add TimeStamp nvarchar(30);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.82';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.82":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // DataUtworzenia is nvarchar(50) on both UmowyZlecenia and UmowyODzielo,
                        // added in one unit. Either both tables gain it and "1.83" is stored, or
                        // the version stays "1.82".
                        command = new SqlCeCommand("alter table UmowyZlecenia add DataUtworzenia nvarchar(50);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table UmowyODzielo add DataUtworzenia nvarchar(50);", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command.CommandText = "update Wersja set Wersja ='1.83';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;
                case "1.83":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // nieobecnoscUsprBezpl is an int on Podsumowania without a default, so
                        // Podsumowania rows present at this step read NULL in it.
                        command = new SqlCeCommand("alter table Podsumowania add nieobecnoscUsprBezpl int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.84';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }

                    break;

                case "1.84":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Ustawienia gets one int in each of the 1.84, 1.85, 1.87 and 1.90 steps,
                        // and two in each of the 1.86 and 1.88 steps. None of these eight carries
                        // a default, so existing settings rows read NULL in all of them.
                        command = new SqlCeCommand("alter table Ustawienia add PodnoszenieDoMinimalnejFull int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.85';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.85":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add STWliczaneDoMin int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.86';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.86":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add DlugieOkresyStawkaMiesieczna int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add NadgodzinyDodatekMin int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.87';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.87":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add StawkaGodzinowaMin int;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.88';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.88":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add DefaultDataZatwierdzenia int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add DefaultUstawienieZakresu int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.89';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.89":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Three nvarchar(20) columns on DetalePlatnosci. The 1.90 step then adds
                        // NadgodzinyPodstawaMin to Ustawienia, an int in a different table whose
                        // name shares the same stem.
                        command = new SqlCeCommand("alter table DetalePlatnosci add NadgodzinyPodstawaH nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DetalePlatnosci add NadgodzinyPodstawaDFH nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DetalePlatnosci add NadgodzinyPodstawaDSH nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.90';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.90":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add NadgodzinyPodstawaMin int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.91';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "1.91":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // obnizkaZasilkowa is nvarchar(10) text on
                        // DodatkoweSwiadczeniaDlaPlatnosci, a table whose other added columns are
                        // mostly int flags.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add obnizkaZasilkowa nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='1.92';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.92":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Usuniety is an int with no default on Kierowcy, so rows present at this
                        // step read NULL in it, not 0.
                        command = new SqlCeCommand("alter table Kierowcy add Usuniety int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.93';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.93":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Powiat on Kierowcy is nvarchar(50), while the next step adds Wojewodztwo
                        // and Poczta as nvarchar(100), so these three text columns do not share
                        // one width.
                        command = new SqlCeCommand("alter table Kierowcy add Powiat nvarchar(50);", connx, transaction);
                        command.ExecuteNonQuery();

                        // Nazwa is added to UrzedySkarbowe. Kierowcy.IDUrzadSkarbowy,
                        // Pracodawcy.IDUrzadSkarbowy and Ustawienia.DefaultUrzadSkarbowy refer to
                        // this table by value only, with no foreign key.
                        command = new SqlCeCommand("alter table UrzedySkarbowe add Nazwa nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.94';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.94":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Kierowcy add Wojewodztwo nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Kierowcy add Poczta nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.95';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.95":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // OsobaFizyczna is an int on Firmy with no default. The 2.13 step later
                        // adds REGONosfizyczna and NAZWAosfizyczna to Firmy, which are text
                        // columns with different names.
                        command = new SqlCeCommand("alter table Firmy add OsobaFizyczna int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.96';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.96":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // UmowyZlecenia gets KosztyUzyskania as nvarchar(10). Pasek has a column
                        // of the same name as nvarchar(100) from the 1.3 step, and UmowyODzielo
                        // has it as int from its 1.52 create, so the three types differ.
                        command = new SqlCeCommand("alter table UmowyZlecenia add KosztyUzyskania nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyFP int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyFGSP int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.97';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.97":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // RozliczaneKwotowo is an int with no default on Platnosci, where most
                        // added columns are nvarchar(20) text.
                        command = new SqlCeCommand("alter table Platnosci add RozliczaneKwotowo int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.98';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "1.98":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Dyzury50Original and Dyzury100Original join the six …Original columns of
                        // the 1.60 step, all nvarchar(20).
                        command = new SqlCeCommand("alter table Platnosci add Dyzury50Original nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Platnosci add Dyzury100Original nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='1.99';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // This is the last 1.x step. It writes '2.00', not '1.100', so the chain moves
                // into the 2.xx cases.
                case "1.99":
                    // This step does the most work of any case: thirty-four alters, one version
                    // write, a commit and then the settings calls. All of it runs on this connx,
                    // which stays open until the finally at the end of the case.
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This step adds thirty-four Ustawienia columns. All are int except
                        // AutomatSciezka nvarchar(100) and PoczatekPracy nvarchar(5), and the
                        // version write runs only after all of them.
                        command = new SqlCeCommand("alter table Ustawienia add AutomatKierowcy int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add AutomatMiesiace int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add AutomatRaporty int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add AutomatSciezka nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add N100DoTrudnychWarunkow int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add NocneDoTrudnychWarunkow int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add DOZSUPelneRyczalty int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add FPZaliczaneOd int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add IleChorobowegoZFP int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add IleChorobowegoZFPHigh int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add KontynuowanyZasilek int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add KosztyUzyskaniaChorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add Miesieczny3NaSumach int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add NieobecnosciUsprJakPraca int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add NocneMiesieczne int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add OknoPoZapisaniuPensji int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add PakietoweDlugieOkresy int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add PelneMiesiaceDoPodstaw int;", connx, transaction);
                        command.ExecuteNonQuery();

                        // PoczatekPracy holds at most five characters, so any value the settings
                        // code stores there must fit that width.
                        command = new SqlCeCommand("alter table Ustawienia add PoczatekPracy nvarchar(5);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add PodnosDoMinimalnejWspolnej int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add RedukcjaZSUSRyczalt int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add RocznyLimitNadgodzin int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add RozliczeniePonadwymiarowych int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add SkladnikiUrlopoweActual int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add SkalowanieChorobowym int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add SkalowanieBrakuDanych int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add Test int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add Wyrownuj int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add ZmienneSkladnikiNadgodzinyDodatki int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add ZSUWliczajD100 int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add ZUSDopuszczajBzNIP int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add ZusPlaciPIT int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add BazaDoZmiennychSkladnikowUrlopowych int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add WyrownanieChorobowe int;", connx, transaction);
                        command.ExecuteNonQuery();

                        // This writes 2.00 with two decimals because the next case matches the
                        // text "2.00" exactly. A stored '2.0' would match no case and end the
                        // chain at the default.
                        command.CommandText = "update Wersja set Wersja ='2.00';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                        // This block runs after Commit, while connx is still open because finally
                        // has not run yet. Its own catch takes every exception type. Without it, a
                        // SqlCeException from these calls would reach the outer handler. That
                        // handler would call Rollback on a transaction that is already committed
                        // and set blad, although 2.00 is already stored.
                        try
                        {
                            // The Ustawienia columns and version 2.00 are committed before this
                            // point. A failure here or in the two calls below undoes neither of
                            // them.
                            Midas.Properties.Settings.Default.Reset();
                            // Both Comms calls get the same open connx. Any exception from them is
                            // swallowed, so the step still counts as done and blad stays false.
                            Comms.UsunUstawienia(connx);
                            Comms.ZapiszUstawienia(false, connx, true);
                        }
                        catch (Exception)
                        { }


                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.00":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // From this step on, several added columns carry a DEFAULT, which applies
                        // to rows inserted without a value for that column. Here the default is
                        // written as the text '0' for an int column, while the 2.05 and later
                        // steps also use a bare 0.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyPonadMinimalne int default '0';", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='2.01';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.01":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // SredniookrWPodstawieUrlopu is the first Ustawienia column in the chain
                        // to carry a default, again the text '0' on an int, so a settings row
                        // inserted without it gets 0.
                        command = new SqlCeCommand("alter table Ustawienia add SredniookrWPodstawieUrlopu int default '0';", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='2.02';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.02":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // StawkaUrlopOkolicznosciowy is nvarchar(20) with no default, while the
                        // flag CzyStawkaUrlopOkolicznosciowy gets default '0'. A new PlaceKierowcy
                        // row that supplies neither has the flag at 0 and the rate at NULL.
                        command = new SqlCeCommand("alter table PlaceKierowcy add StawkaUrlopOkolicznosciowy nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyStawkaUrlopOkolicznosciowy int default '0';", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='2.03';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.03":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // DefaultUrzadSkarbowy defaults to '0'. With no foreign key to
                        // UrzedySkarbowe, the database accepts any int here, whether or not that
                        // table has a row with such an ID.
                        command = new SqlCeCommand("alter table Ustawienia add DefaultUrzadSkarbowy int default '0';", connx, transaction);
                        command.ExecuteNonQuery();
                        command.CommandText = "update Wersja set Wersja ='2.04';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.04":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PracaNiemcy is nvarchar(10) on both Dni and DniZaksiegowane. Later
                        // Praca… columns on these tables use the same type, except PracaFrancja in
                        // the 2.24 step.
                        command = new SqlCeCommand("alter table Dni add PracaNiemcy nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaNiemcy nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.05';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.05":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // StawkaNiemiecka and StawkaEuro are nvarchar(10) text on Ustawienia.
                        // Later steps add the pairs StawkaNorweska/StawkaNOK,
                        // StawkaFrancuska/StawkaEuroFR, StawkaAustriacka/StawkaATEU,
                        // StawkaWloska/StawkaITEU and StawkaHolandia/StawkaNLEU with the same
                        // type.
                        command = new SqlCeCommand("alter table Ustawienia add StawkaNiemiecka nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaEuro nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        // CzyPracaNiemcy uses a bare 0 default. The same form appears for
                        // CzyPracaNorwegia, CzyPracaFrancja, CzyPracaAustria, CzyPracaWlochy and
                        // CzyPracaHolandia in the 2.16, 2.25, 2.34, 2.35 and 2.36 steps.
                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaNiemcy int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.06';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.06":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // SciezkaCert and HasloCert are nvarchar(100) columns on Ustawienia. This
                        // step only adds them and writes no value, so both read NULL until the
                        // application stores one.
                        command = new SqlCeCommand("alter table Ustawienia add SciezkaCert nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add HasloCert nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.07';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.07":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PobranoUPO defaults to 0, and the other columns have no default.
                        command = new SqlCeCommand("create table WyslanePIT (ID int IDENTITY, RefID nvarchar(100), PITID nvarchar(10), Status nvarchar(5), StatusOpis nvarchar(250), OsobaZainteresowana nvarchar(100), Rok nvarchar(10), DataWyslania nvarchar(20), DataSprStatusu nvarchar(20), PobranoUPO int default 0) ;", connx, transaction);
                        command.ExecuteNonQuery();
                        command.Connection = connx;
                        // This version write has no trailing semicolon. The statement means the
                        // same without it, and the stored text is still "2.08", which the next
                        // case label matches.
                        command.CommandText = "update Wersja set Wersja ='2.08'";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.08":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The four defaults are 1, 1, 2 and 0. The later UstawieniaUE groups for
                        // NO, FR, AT, IT and NL use the same value for each suffix: Podatek 1,
                        // Skladki 1, Urlopy 2, Diety 0, Nocleg 0.
                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEDEPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEDESkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEDEUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEDEDiety int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.09';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.09":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The DE group gets its Nocleg column in this step, one step after its
                        // other four columns.
                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEDENocleg int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.10';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.10":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // czyWyrownanieMilog uses the quoted '0' default. The later
                        // czyWyrownanieNORGE, czyWyrownanieFrancja, czyWyrownanieAUSTRIA,
                        // czyWyrownanieWLOCHY and czyWyrownanieHOLANDIA flags on this table are
                        // declared the same way.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieMilog int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.11';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.11":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // pracaWNiemczech is an int with a '0' default, while wyplaconeDiety and
                        // wyplaconeRyczaltyNocleg are nvarchar(20) with none. A new Podsumowania
                        // row that leaves out all three reads 0, NULL and NULL.
                        command = new SqlCeCommand("alter table Podsumowania add pracaWNiemczech int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add wyplaconeDiety nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add wyplaconeRyczaltyNocleg nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.12';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.12":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // UstawieniaSprawdzStawkeEuro defaults to 1, not 0, so a settings row
                        // inserted without this column gets 1.
                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaSprawdzStawkeEuro int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.13';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.13":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // REGONosfizyczna is nvarchar(20) and NAZWAosfizyczna is nvarchar(50),
                        // both on Firmy without defaults, so Firmy rows present at this step read
                        // NULL in both.
                        command = new SqlCeCommand("alter table Firmy add REGONosfizyczna nvarchar(20);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Firmy add NAZWAosfizyczna nvarchar(50);", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.14';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.14":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add OstrzezenieNrKonta int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.15';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.15":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PrzelewDzien here and PrzelewMiesiac in the 2.26 step are both plain int
                        // columns on Ustawienia with no default, added eleven steps apart. A
                        // database stored anywhere from "2.16" to "2.26" has the first but not the
                        // second.
                        command = new SqlCeCommand("alter table Ustawienia add PrzelewDzien int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.16';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.16":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This step adds the NO set in one unit: the Dni and DniZaksiegowane
                        // columns, two Ustawienia rates, the PlaceKierowcy flag, five
                        // UstawieniaUENO columns, the czyWyrownanieNORGE flag and pracaWNorwegii.
                        // That is twelve statements before the version write.
                        command = new SqlCeCommand("alter table Dni add PracaNorwegia nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaNorwegia nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command = new SqlCeCommand("alter table Ustawienia add StawkaNorweska nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaNOK nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaNorwegia int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENOPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENOSkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENOUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENODiety int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENONocleg int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieNORGE int default '0';", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command = new SqlCeCommand("alter table Podsumowania add pracaWNorwegii int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.17';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.17":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Four int counts with the quoted '0' default. dietyNO and noclegiNO
                        // follow the NO columns of the 2.16 step. The 2.33 and 2.34 steps add
                        // dietyFR, noclegiFR, dietyAT and noclegiAT in the same form.
                        command = new SqlCeCommand("alter table Podsumowania add dietyDE int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add noclegiDE int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add dietyNO int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add noclegiNO int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.18';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;

                case "2.18":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // CzyHasloPIN is a plain int on Ustawienia with no default, so existing
                        // settings rows read NULL in it after this step.
                        command = new SqlCeCommand("alter table Ustawienia add CzyHasloPIN int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.19';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.19":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // GrupyPracownicze must exist before the 2.20 step, because Harmonogram
                        // and the IDGRUPY columns added in the 2.21 and 2.23 steps refer to it by
                        // value.
                        string s1 = "CREATE TABLE GrupyPracownicze (ID INT IDENTITY, Nazwa NVARCHAR(100))";
                        // The keywords here are upper case while earlier steps use lower case. SQL
                        // keywords ignore case, so the statement works the same way.
                        command = new SqlCeCommand(s1, connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.20';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.20":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // IDGRUPY refers by value to GrupyPracownicze from the previous step, and
                        // no foreign key is declared. The 2.22 step adds GranicaNadgodzinPlan to
                        // this table.
                        string s2 = "CREATE TABLE Harmonogram (ID INT IDENTITY, IDGRUPY INT, CzyZmiana1 INT, CzyZmiana2 INT, CzyZmiana3 INT, Zmiana1Start INT, Zmiana2Start INT, Zmiana3Start INT, Zmiana1Czas INT, Zmiana2Czas INT, Zmiana3Czas INT)";
                        command = new SqlCeCommand(s2, connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.21';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.21":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The default 0 is below 1, the first value IDENTITY gives out in
                        // GrupyPracownicze, so the default never names an existing group. The same
                        // holds for the IDGRUPY column added in the 2.23 step.
                        command = new SqlCeCommand("alter table Kierowcy add IDGRUPY int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.22';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.22":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // This column defaults to 1, unlike the default 0 of the IDGRUPY columns.
                        command = new SqlCeCommand("alter table Harmonogram add GranicaNadgodzinPlan int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.23';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.23":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // After Harmonogram's create in the 2.20 step and Kierowcy in the 2.21
                        // step, this is the third table with an IDGRUPY column. Harmonogram's
                        // column has no default, while the two added ones default to 0.
                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add IDGRUPY int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.24';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.24":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Here Dni and DniZaksiegowane get PracaFrancja as int with default 0,
                        // while their other Praca… columns are nvarchar(10) with no default. Code
                        // reading these columns cannot treat them all as one type.
                        command = new SqlCeCommand("alter table Dni add PracaFrancja int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaFrancja int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        // Podsumowania also gets a column named PracaFrancja, so the name now
                        // exists on Dni, DniZaksiegowane and Podsumowania. PracaFrancjaN25 and
                        // PracaFrancjaN50 go to Podsumowania only.
                        command = new SqlCeCommand("alter table Podsumowania add PracaFrancja int default 0;", connx, transaction);
                        command.ExecuteNonQuery();
                        
                        command = new SqlCeCommand("alter table Podsumowania add PracaFrancjaN25 int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add PracaFrancjaN50 int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.25';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.25":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add StawkaFrancuska nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaEuroFR nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaFrancja int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEFRPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEFRSkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEFRUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieFrancja int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.26';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.26":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Ustawienia add PrzelewMiesiac int;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.27';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.27":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // DniNolegiDE and DniDietyDE are int with a bare 0 default. The AT
                        // counterparts, DniNoclegiAT and DniDietyAT, come in the 2.34 step
                        // together with the rest of the AT columns. NO and FR get no such pair.
                        command = new SqlCeCommand("alter table Podsumowania add DniNolegiDE int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add DniDietyDE int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.28';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.28":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // AmplitudaFrancja is an int with default 0 on Podsumowania. It is one of
                        // the FR columns spread over the 2.24, 2.28, 2.30 and 2.33 steps rather
                        // than added in a single step.
                        command = new SqlCeCommand("alter table Podsumowania add AmplitudaFrancja int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.29';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.29":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // PlaceKierowcy and UstawieniaPlacoweZaksiegowane get DodatekStazowyFR
                        // with the same default 0 in one step.
                        command = new SqlCeCommand("alter table PlaceKierowcy add DodatekStazowyFR int default 0;", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table UstawieniaPlacoweZaksiegowane add DodatekStazowyFR int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.30';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.30":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table Podsumowania add PracaFrancjaNocne int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add PracaFrancjaNiS int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.31';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.31":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // Zagraniczny on UmowyZlecenia defaults to 0. The double space after the
                        // table name is plain whitespace to the parser.
                        command = new SqlCeCommand("alter table UmowyZlecenia  add Zagraniczny int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.32';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.32":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The FR group gets Diety and Nocleg here, seven steps after Podatek,
                        // Skladki and Urlopy were added in the 2.25 step.
                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEFRDiety int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEFRNocleg int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.33';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.33":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // dietyFR and noclegiFR use the quoted '0' default, like dietyDE and
                        // noclegiDE from the 2.17 step. The "2.34" written next leads to the AT
                        // step.
                        command = new SqlCeCommand("alter table Podsumowania add dietyFR int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add noclegiFR int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.34';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.34":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The AT set is the largest of the country steps, with sixteen statements.
                        // They cover the Dni pair, two rates, the PlaceKierowcy flag, five
                        // UstawieniaUEAT columns, czyWyrownanieAUSTRIA and five Podsumowania
                        // columns. A failure in any one keeps "2.34".
                        command = new SqlCeCommand("alter table Dni add PracaAustria nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaAustria nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaAustriacka nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaATEU nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaAustria int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEATPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEATSkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEATUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEATDiety int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEATNocleg int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieAUSTRIA int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add pracaWAustrii int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add dietyAT int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add noclegiAT int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add DniNoclegiAT int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add DniDietyAT int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.35';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                case "2.35":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The IT set gets only Podatek, Skladki and Urlopy in its UstawieniaUE
                        // group. Podsumowania gets pracaWeWloszech but no diety, noclegi or
                        // day-count columns, so no UstawieniaUEITDiety or UstawieniaUEITNocleg
                        // column exists after this step.
                        command = new SqlCeCommand("alter table Dni add PracaWlochy nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaWlochy nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaWloska nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaITEU nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaWlochy int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEITPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEITSkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUEITUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieWLOCHY int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add pracaWeWloszech int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.36';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // This is the newest step. It writes '2.37', which has no case, so the next pass
                // returns 1 and the loop ends.
                case "2.36":
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        // The NL set has the same shape as the IT set of the 2.35 step: ten
                        // statements, and no UstawieniaUENLDiety or UstawieniaUENLNocleg column.
                        command = new SqlCeCommand("alter table Dni add PracaHolandia nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DniZaksiegowane add PracaHolandia nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaHolandia nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add StawkaNLEU nvarchar(10);", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table PlaceKierowcy add CzyPracaHolandia int default 0;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENLPodatek int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENLSkladki int default 1;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Ustawienia add UstawieniaUENLUrlopy int default 2;", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table DodatkoweSwiadczeniaDlaPlatnosci add czyWyrownanieHOLANDIA int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command = new SqlCeCommand("alter table Podsumowania add pracaWHolandii int default '0';", connx, transaction);
                        command.ExecuteNonQuery();

                        command.CommandText = "update Wersja set Wersja ='2.37';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;


                // A database that reports "0.0001" gets three columns that the 1.5 step already
                // includes when it creates DetalePlatnosci. The alters therefore succeed only on a
                // DetalePlatnosci that lacks all three. If any of them already exists, the alter
                // throws, blad is set and the version stays "0.0001".
                case "0.0001":

                    // The jump lands on "1.33", so this database next runs the 1.33 step and then
                    // every later one, including the 1.37 and 1.41 steps that alter Ryczalty and
                    // UmowyZlecenia. Those two tables are created only in the skipped 1.13 and 1.8
                    // steps, so on this path they must already be present.
                    connx.Open();
                    transaction = connx.BeginTransaction();
                    try
                    {
                        command = new SqlCeCommand("alter table DetalePlatnosci add Chorobowe100HKasa nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add Chorobowe80HKasa nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        command = new SqlCeCommand("alter table DetalePlatnosci add Chorobowe70HKasa nvarchar(100);", connx, transaction);
                        command.ExecuteNonQuery();
                        // The version jumps straight to 1.33, so the steps from "1" through "1.32"
                        // never run for this database. The next pass runs the "1.33" case, which
                        // creates Pracodawcy.
                        command.CommandText = "update Wersja set Wersja ='1.33';";
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (SqlCeException)
                    {
                        transaction.Rollback();
                        blad = true;
                    }
                    finally
                    {
                        connx.Close();
                    }
                    break;
                // These two versions match a case but run nothing. _UpdateDB returns 1 for them,
                // and the stored version stays as it is.
                case "0.5":
                    return 1;
                case "0.6":
                    return 1;
                // Any version without a case ends the chain with 1. This covers the newest stored
                // text "2.37", the "0" that CheckDBVersion returns for an empty Wersja table, and
                // any text that differs by one character, such as "2.370". blad is not touched
                // here, so UpdateDB reports 0 for all of these.
                default:
                    return 1;
            }
            // 0 means only that a case matched. A failed step also returns 0 here, and its failure
            // is carried by blad alone.
            return 0;

        }
        /// <summary>
        /// Pobiera wersje bazy danych, jeżeli występuje błąd, lub jest wykryta wersja przestarzała to aktualizuje bazę
        /// </summary>
        /// <param name="connectionString"> String do połączenia z bazą przez SqlCe API</param>
        /// <returns> 0 jeżeli się udało 1 jeżeli wystąpił błąd aktualizacji</returns>
        public static int UpdateDB(string connectionString)
        {
            // Worked example: a database at "2.30" takes seven passes, one each for the steps up
            // to "2.37". The eighth pass reads "2.37", hits default and returns 1, and UpdateDB
            // returns 0 if blad stayed false. A database at "1" needs 137 passes that change the
            // schema, then a 138th that reads "2.37" and stops.
            int upd;
            // A do-while always makes at least one pass. An up-to-date database therefore still
            // costs one version read and one trip through the switch, ending at the default.
            do
            {
                // The version is read again on every pass rather than tracked locally, so each
                // pass follows what the previous step actually stored. After a failed step the
                // stored version is unchanged. Each pass opens two connections, one here to read
                // and one inside the step.
                upd = _UpdateDB(CheckDBVersion(connectionString), connectionString);
            }
            while (upd != 1 && !blad);
           
            // 1 here means that a step failed with a SqlCeException at some point in this process,
            // not necessarily during this call, because blad is never cleared.
            if (blad == false)
            {
                // 0 also covers a stored version that matches no case, such as "0" from an empty
                // Wersja table. In that case nothing was upgraded and nothing failed.
                return 0;
            }
            else
            {
                return 1;
            }
        }

    }
} 
