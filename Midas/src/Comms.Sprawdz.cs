/*
 * Static helpers on the partial class Comms that run SQL against a SQL Server Compact connection
 * supplied by the caller. They write pay settings and contract flags, check whether lookup tables
 * hold rows, count drivers, days and group members, and find sick-leave dates. Each method builds
 * its own SqlCeCommand, with the values concatenated straight into the SQL text. Only
 * ZmienChoroboweKierowcy and ZmienUmoweKierowcyArchiwizuj open a closed connection; the others
 * expect it to be open already. DataOstatnieChoroboweW3Mc takes a first sick-leave date, such as
 * the one DataPierwszeChoroboweWOkresie returns, and searches backwards from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows;
using System.Globalization;
using Microsoft.Xades;
using System.Security.Cryptography;


namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Overwrites every pay-setting column of PlaceKierowcy for the rows whose DriverID equals
        /// idKierowcy, using one UPDATE. All values, including numbers and flags, are written as
        /// quoted literals, so the database converts the text to each column's type. Flags pass
        /// through Bool2Int, amounts through ObjectToLDouble, and DodatekStazowyFR through
        /// ObjectToInt. The other fields are concatenated as they stand. The connection must
        /// already be open. If no row has that DriverID, nothing is inserted.
        /// </summary>
        public static void ZmienUstawieniaPlacowe(int idKierowcy, DanePlacoweKierowcy dpk, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // Each value becomes text through string concatenation, so its formatting follows that
            // value's ToString. For example, idKierowcy 7 ends the statement with "where DriverID
            // =7 ;".
            command.CommandText = "update PlaceKierowcy set PensjaZasadnicza ='" + Pomocnicze.ObjectToLDouble(dpk.pZasadnicza) +
                                                                            "', DodatekFunkcyjny='" + Pomocnicze.ObjectToLDouble(dpk.dFunkcyjny) +
                                                                            "',DodatekStazowy = '" + Pomocnicze.ObjectToLDouble(dpk.dStazowy) +
                                                                            "', Wymiar ='" + dpk.wymiar +
                                                                            "', CzasRozliczeniowyJednostka ='" + dpk.okresRozliczeniowyJednostka +
                                                                            "', CzasRozliczeniowyIlosc ='" + dpk.okresRozliczeniowyIlosc +
                                                                            "', PodwyzszoneKosztaUzyskania ='" + dpk.kosztaUzyskania +
                                                                            "', CzyPrzyslugujeUlga ='" + Pomocnicze.Bool2Int(dpk.czyPrzyslugujeUlga) +
                                                                            "', DniChorobowe ='" + dpk.ileMaDniChorobowych +
                                                                            "', WykorzystanyUrlop ='" + dpk.ileMaDniUrlopu +
                                                                            "', UzywacPodstawDefault='" + Pomocnicze.Bool2Int(dpk.czyUzywamyDefaultow) +
                                                                            "', PodstawaChorobowe='" + Pomocnicze.ObjectToLDouble(dpk.podstawaChorobowe) +
                                                                            "', PodstawaChoroboweHr='" + Pomocnicze.ObjectToLDouble(dpk.podstawaChoroboweHr) +
                                                                            "', StawkaNaliczana='" + dpk.stawka +
                                                                            "', SystemPracy='" + dpk.systemPracy +
                                                                            "', PodstawaZmienneSkladnikiUrlopowe ='" + Pomocnicze.ObjectToLDouble(dpk.podstawaZmienneWskaznikiUrlopowe) +
                                                                            "', PodstawaPrzestoj='" + Pomocnicze.ObjectToLDouble(dpk.podstawaPrzestoj) +
                                                                            "', PrzestojJakPraca='" + Pomocnicze.Bool2Int(dpk.czyPrzestojJakPrace) +
                                                                            "', CoIleWyplataJednostka = '" + dpk.coIleWyplataJednostka +
                                                                            "', CoIleWyplataIlosc ='" + dpk.coIleWyplataIlosc +
                                                                            "', UrlopPrzyslugujacy ='" + dpk.urlopPrzyslugujacy +
                                                                            "', PodnosDoUmowy ='" + Pomocnicze.Bool2Int(dpk.czyPodnosimyDoUmowy) +
                                                                            "', DomyslnyDzienWolny ='" + dpk.domyslnyDzienWolny +
                                                                            "', CzyChoroboweRecznie ='" + Pomocnicze.Bool2Int(dpk.czyChoroboweRecznie) +
                                                                            "', CzyChoroboweHrRecznie ='" + Pomocnicze.Bool2Int(dpk.czyChorobweHrRecznie) +
                                                                            "', CzyPrzestojRecznie ='" + Pomocnicze.Bool2Int(dpk.czyPrzestojRecznie) +
                                                                            "', CzyZSURecznie ='" + Pomocnicze.Bool2Int(dpk.czyZSURecznie) +
                                                                            "', CzyFEP ='" + Pomocnicze.Bool2Int(dpk.czyFEP) +
                                                                            "', CzyFGSP ='" + Pomocnicze.Bool2Int(dpk.czyFGSP) +
                                                                            "', CzyFP ='" + Pomocnicze.Bool2Int(dpk.czyFP) +
                                                                            "', CzyPierwszyRok ='" + Pomocnicze.Bool2Int(dpk.czyPierwszyRok) +
                                                                            "', CzyPrzestojWProcentach ='" + Pomocnicze.Bool2Int(dpk.czyPrzestojWProcentach) +
                                                                            "', CzyStawkaUrlopOkolicznosciowy ='" + Pomocnicze.Bool2Int(dpk.czyUORecznie) +
                                                                            "', StawkaUrlopOkolicznosciowy='" + Pomocnicze.ObjectToLDouble(dpk.urlopOkolRecznie) +
                                                                            "', CzyPracaNiemcy='" + Pomocnicze.Bool2Int(dpk.czyPracaNiemcy) +
                                                                            "', CzyPracaNorwegia='" + Pomocnicze.Bool2Int(dpk.czyPracaNorwegia) +
                                                                            "', CzyPracaFrancja='" + Pomocnicze.Bool2Int(dpk.czyPracaFrancja) +
                                                                            "', DodatekStazowyFR = '" + Pomocnicze.ObjectToInt(dpk.dodatekStazowyFR) +
                                                                            "', CzyPracaAustria='" + Pomocnicze.Bool2Int(dpk.czyPracaAustria) +
                                                                            "', CzyPracaWlochy='" + Pomocnicze.Bool2Int(dpk.czyPracaWlochy) +
                                                                            "', CzyPracaHolandia='" + Pomocnicze.Bool2Int(dpk.czyPracaHolandia) +
                                                                            "' where DriverID =" + idKierowcy + " ;";
            
            // The affected-row count is discarded, so an unknown driver id goes unnoticed by the
            // caller.
            command.ExecuteNonQuery();
        }
        public static void ZmienDni(List<Doba> lista, int id, SqlCeConnection connection)
        {
            for (int i = 0; i < lista.Count; i++)
            {

            }

        }

        /// <summary>
        /// Sets IdPlatnosci on one contract row in the table chosen by typUmowy. The connection
        /// must be open.
        /// </summary>
        public static void ZmienIdPlatnosciWUmowie(int idUmowy, int typUmowy, int idPlatnosci, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            string rodzajTabeli;
            // Only typUmowy 1 selects UmowyZlecenia. Any other value, such as 0, 2 or -1, selects
            // UmowyODzielo.
            if (typUmowy == 1) rodzajTabeli = "UmowyZlecenia"; else rodzajTabeli = "UmowyODzielo";

            // The table name is spliced into the statement, and both ID and IdPlatnosci are
            // compared or written as quoted literals.
            command.CommandText = "update " + rodzajTabeli + " set IdPlatnosci ='" + idPlatnosci +
                                                                            "' where ID ='" + idUmowy +"';";
            command.ExecuteNonQuery();
            
        }
        /// <summary>
        /// Writes a single DniChorobowe value for the driver and leaves the rest of the
        /// PlaceKierowcy row unchanged.
        /// </summary>
        public static void ZmienChoroboweKierowcy(int idKierowcy, int chorobowe, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            // The connection is opened only when its state is Closed, and it is left open
            // afterwards for the caller.
            if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
            command.Connection = connection;
            command.CommandText = "update PlaceKierowcy set DniChorobowe ='" + chorobowe +
                                                                            "' where DriverID =" + idKierowcy + " ;";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores archiwizuj into Umowa.Archiwalna exactly as given. The value is not limited to 0
        /// or 1 here.
        /// </summary>
        public static void ZmienUmoweKierowcyArchiwizuj(int idUmowy, int archiwizuj, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            // Opens the connection only when it is Closed, the same way ZmienChoroboweKierowcy
            // does.
            if (connection.State == System.Data.ConnectionState.Closed) connection.Open();
            command.Connection = connection;
            command.CommandText = "update Umowa set Archiwalna ='" + archiwizuj +
                                                                            "' where ID =" + idUmowy + " ;";
            command.ExecuteNonQuery();
        }
        

        /// <summary>
        /// Returns true when UrzedySkarbowe holds at least one row. Only the first Read matters;
        /// the columns themselves are never looked at. Errors from the query, such as a missing
        /// table, reach the caller.
        /// </summary>
        public static bool CheckUrzedySkarbowe(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select * from UrzedySkarbowe;", connection);
            SqlCeDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Works the same way as CheckUrzedySkarbowe, but against the table UrzedySkarbowe2.
        /// </summary>
        public static bool CheckUrzedySkarbowe2(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select * from UrzedySkarbowe2;", connection);
            SqlCeDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Counts the Kierowcy rows whose Usuniety is 0 or NULL. For example, rows with Usuniety 0,
        /// NULL and 1 give a count of 2.
        /// </summary>
        public static int CheckKierowcyIlosc(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select Count(*) from Kierowcy where (Usuniety = 0 OR Usuniety IS NULL)", connection);
            int liczba = 0;
            try
            {
                liczba = Pomocnicze.ObjectToInt(command.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Only an error whose message mentions Usuniety leads to the unfiltered count of
                // every Kierowcy row. Any other exception is swallowed, and the method returns 0.
                if (ex.Message.ToString().Contains("Usuniety"))
                {
                    command = new SqlCeCommand("select Count(*) from Kierowcy", connection);
                    // At this point liczba is still 0, so += works like a plain assignment.
                    liczba += Pomocnicze.ObjectToInt(command.ExecuteScalar());
                }
            }

            return liczba;
        }
        /// <summary>
        /// Returns the Wersja value from the first row of table Wersja, as a string. An empty table
        /// gives "".
        /// </summary>
        public static string CheckWersja(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("select Wersja from Wersja;", connection);
            SqlCeDataReader reader = command.ExecuteReader();
            string wersja = "";
            if (reader.Read())
            {
                wersja = reader["Wersja"].ToString();

            }

            return wersja;
        }

        /// <summary>
        /// Counts rows in Dni. When idPracownika is 0, the count covers every DriverID; otherwise
        /// it covers that one driver only.
        /// </summary>
        public static int CheckDniIlosc(int idPracownika, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (idPracownika != 0)
                command.CommandText = "Select Count(*) from Dni where DriverID = '" + (idPracownika) + "';";
            else
                command.CommandText = "Select Count(*) from Dni;";

            int value = Pomocnicze.ObjectToInt(command.ExecuteScalar());
            return value;
        }
        /// <summary>
        /// Returns true when Dni holds any row for this driver on that day. The date is written
        /// with the fixed pattern yyyy-MM-dd, whatever the culture, and any time of day in data is
        /// dropped.
        /// </summary>
        public static bool CheckIfDayExists(DateTime data, int idPracownika, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select * from Dni where Dzien='" + data.ToString("yyyy-MM-dd") + "' and DriverID='" + idPracownika + "';";
            SqlCeDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the latest Dzien stored for the driver, converted by ObjectToDateTime.
        /// </summary>
        public static DateTime CheckNajpozniejszyDzien(int idPracownika, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select Max(Dzien) from Dni where DriverID = '" + (idPracownika) + "';";
            DateTime value = Pomocnicze.ObjectToDateTime(command.ExecuteScalar());
            return value;
        }

        /// <summary>
        /// Counts DniZaksiegowane rows of the three chorobowe types strictly between the year start
        /// given by PoczatekRoku and start; both ends are excluded. The rows are limited to the
        /// IDPlatnosci values in the driver's listaPlatnosci. When that list is empty, no payment
        /// filter is added, so rows of every payment are counted.
        /// </summary>
        public static int CheckIleDniChorobowychDo(DateTime start, Kierowca k, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            DateTime dataStartu = Pomocnicze.PoczatekRoku(start, ci);
            // Both dates go in through DateTime.ToString, so the literal follows the current
            // culture, unlike the fixed yyyy-MM-dd used in CheckIfDayExists.
            command.CommandText = "select Count(*) from DniZaksiegowane where Dzien > '" + dataStartu + "' and Dzien < '" + start + "'";
            if (k.danePlacowe.listaPlatnosci.Count > 0)
            {
                // The OR chain is wrapped in parentheses so that the type filter that follows
                // applies to every payment id. For example, ids 4 and 9 produce " and(IDPlatnosci
                // ='4' or IDPlatnosci ='9')".
                command.CommandText += " and(IDPlatnosci ='" + k.danePlacowe.listaPlatnosci[0].id + "'";
                for (int i = 1; i < k.danePlacowe.listaPlatnosci.Count; i++)
                {
                    command.CommandText += " or IDPlatnosci ='" + k.danePlacowe.listaPlatnosci[i].id + "'";
                }
                command.CommandText += ")";
            }
            command.CommandText += " and (TypNieobecnosci = 'chorobowe100' or TypNieobecnosci = 'chorobowe80' or TypNieobecnosci = 'chorobowe70');";
            int value = Pomocnicze.ObjectToInt(command.ExecuteScalar());
            return value;
        }

        /// <summary>
        /// Finds the earliest chorobowe absence in Nieobecnosci for driver k whose Start lies
        /// strictly after dataStart and before one month later. It returns dataStart both when no
        /// such row exists and when the query throws. A caller therefore cannot tell "none found"
        /// apart from a match on dataStart itself.
        /// </summary>
        public static DateTime DataPierwszeChoroboweWOkresie(DateTime dataStart, Kierowca k, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            
            // AddMonths clamps to the month's last day, so a start on the 31st, followed by a
            // 30-day month, gives a stop on the 30th.
            DateTime dataStop = dataStart.AddMonths(1);
            command.CommandText = "Select * from Nieobecnosci where DriverID = '" + k.ID + "'";
            command.CommandText += " and (Start > '" + dataStart + "' and Start < '" + dataStop + "')";
            command.CommandText += " and (Typ = 'chorobowe100' or Typ = 'chorobowe80' or Typ = 'chorobowe70')";
            command.CommandText += " order by Start asc;";
            SqlCeDataReader reader;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception)
            {
                return dataStart;
            }
            DateTime value = dataStart;
            if (reader.Read())
            {
                // Start is read as text and parsed back by ObjectToDateTime, so the result depends
                // on that round trip.
                value = Pomocnicze.ObjectToDateTime(reader["Start"].ToString());
            }
            return value;
        }
        /// <summary>
        /// Finds the latest Stop of a chorobowe absence for driver k. The Stop must fall strictly
        /// between 90 days before dataPierwszegoChorobowego and dataStart. The method returns
        /// DateTime.MinValue if either input is MinValue, if the query throws, or if no row
        /// matches.
        /// </summary>
        public static DateTime DataOstatnieChoroboweW3Mc(DateTime dataStart, DateTime dataPierwszegoChorobowego, Kierowca k, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // The MinValue check runs before any SQL is built, so unset dates never reach the
            // database.
            if (dataStart == DateTime.MinValue || dataPierwszegoChorobowego == DateTime.MinValue)
            {
               
                return DateTime.MinValue;
            }
            // For example, a first sick day on day 100 of a year gives a window opening on day 10.
            // The window closes at dataStart, not at the first sick day.
            DateTime dataMinus90 = dataPierwszegoChorobowego.AddDays(-90);
            command.CommandText = "Select * from Nieobecnosci where DriverID = '" + k.ID + "'";
            command.CommandText += " and (Stop > '" + dataMinus90 + "' and Stop < '" + dataStart + "')";
            command.CommandText += " and (Typ = 'chorobowe100' or Typ = 'chorobowe80' or Typ = 'chorobowe70')";
            // Sorting by Stop descending makes the first row read the most recent end date.
            command.CommandText += " order by Stop desc;";
            SqlCeDataReader reader;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
            if (reader.Read())
            {
                DateTime value;
                value = Pomocnicze.ObjectToDateTime(reader["Stop"].ToString());

                return value;
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns how many Kierowcy rows carry this IDGRUPY, with 0 meaning the group is empty.
        /// Unlike CheckKierowcyIlosc, rows marked in Usuniety are counted as well.
        /// </summary>
        public static int CheckCzyWGrupieKierowcy(int idGrupy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select Count(*) from Kierowcy where IDGRUPY = '" + idGrupy + "';";
            int value = Pomocnicze.ObjectToInt(command.ExecuteScalar());
            return value;
        }
    }
}
