/*
 * Moves data between a SQL Server Compact database and the application. One method copies one row
 * of configuration columns into Properties.Settings.Default and saves them. Others turn rows into
 * GrupaPracownicza and Harmonogram objects, and two methods insert WyslanePIT and KodZUS records.
 * Every method takes a connection from the caller, which must already be open, and builds its own
 * command on it. Both insert methods share one retry path: when the first insert throws a
 * SqlCeException, they ask OstatniID for the largest existing ID and insert again with that value
 * plus one. DodajParametr is where insert parameters are bound, always as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Only the first row the query returns is used, and any further rows are ignored. When the
        /// table has no rows, no setting changes, yet Save still runs at the end, so the values
        /// already in memory are persisted as they are.
        /// </summary>
        public static void WczytajUstawienia(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand("Select * from Ustawienia;", connection);
            SqlCeDataReader reader = command.ExecuteReader();

            if (reader.Read())
            {
                Properties.Settings.Default.UlgaPodatkowa = Pomocnicze.ObjectToDouble(reader["Ulga"]);
                Properties.Settings.Default.PlacaMinimalna = Pomocnicze.ObjectToDouble(reader["PensjaMinimalna"]);
                // The two deduction amounts and the night value are overwritten only when the
                // stored number is nonzero. A zero column keeps the value the setting already
                // held: for example, KosztyUzyskaniaLow = 0 leaves KosztUzyskania untouched.
                if (Pomocnicze.ObjectToDouble(reader["KosztyUzyskaniaLow"]) != 0)
                {
                    Properties.Settings.Default.KosztUzyskania = Pomocnicze.ObjectToDouble(reader["KosztyUzyskaniaLow"]);
                }
                if (Pomocnicze.ObjectToDouble(reader["KosztyUzyskaniaHigh"]) != 0)
                {
                    Properties.Settings.Default.ZwiekszenieKosztuUzyskania = Pomocnicze.ObjectToDouble(reader["KosztyUzyskaniaHigh"]);
                }
                if (Pomocnicze.ObjectToDouble(reader["ZaNocne"]) != 0)
                {
                    Properties.Settings.Default.DNocny = Pomocnicze.ObjectToDouble(reader["ZaNocne"]);
                }
                // From here most columns go straight into a setting through ObjectToInt or
                // ObjectToDouble with no fallback, so whatever those converters return for a NULL
                // column becomes the setting value.
                Properties.Settings.Default.SrednieNS = Pomocnicze.ObjectToInt(reader["OdbiorNiSWplywaST"]);
                Properties.Settings.Default.PodstawaChorobowegoNadgodziny = Pomocnicze.ObjectToInt(reader["NiDDoPodstChorobowego"]);
                Properties.Settings.Default.PodwyzszajDoMin = Pomocnicze.ObjectToInt(reader["PodnosDoMinimum"]);
                Properties.Settings.Default.Dodatek200Procent = Pomocnicze.ObjectToInt(reader["NiSWyliczaneWg"]);
                Properties.Settings.Default.SkladkiPracodawcyWypadkowa = Pomocnicze.ObjectToDouble(reader["SklPrWypadkowa"]);
                Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa = Pomocnicze.Object2Bool(reader["SklPrChorobowa"]);
                Properties.Settings.Default.Dodatek1 = Pomocnicze.ObjectToString(reader["Dodatek1"]);
                // An empty label read from the database is replaced by a fixed default text, so
                // this name is never blank after loading. Dodatek2 gets the same treatment just
                // below.
                if (Properties.Settings.Default.Dodatek1 == "")
                {
                    Properties.Settings.Default.Dodatek1 = "D. funkcyjny";
                }
                Properties.Settings.Default.Dodatek2 = Pomocnicze.ObjectToString(reader["Dodatek2"]);
                if (Properties.Settings.Default.Dodatek2 == "")
                {
                    Properties.Settings.Default.Dodatek2 = "D. stażowy";
                }
                Properties.Settings.Default.Dodatek2Chorobowe = Pomocnicze.ObjectToInt(reader["Dodatek2Chorobowe"]);
                Properties.Settings.Default.Dodatek1Chorobowe = Pomocnicze.ObjectToInt(reader["Dodatek1Chorobowe"]);
                Properties.Settings.Default.WyplacanieZasilkow = Pomocnicze.ObjectToInt(reader["WyplacanieZasilkow"]);
                Properties.Settings.Default.PodnoszenieDoMinimalnejFULL = Pomocnicze.ObjectToInt(reader["PodnoszenieDoMinimalnejFull"]);
                Properties.Settings.Default.STWliczaneDoMin = Pomocnicze.ObjectToInt(reader["STWliczaneDoMin"]);
                Properties.Settings.Default.DlugieOkresyStawkiMiesieczne = Pomocnicze.ObjectToInt(reader["DlugieOkresyStawkaMiesieczna"]);
                Properties.Settings.Default.NadgodzinyDodatekMin = Pomocnicze.ObjectToInt(reader["NadgodzinyDodatekMin"]);
                Properties.Settings.Default.StawkaGodzinowaMin = Pomocnicze.ObjectToInt(reader["StawkaGodzinowaMin"]);
                Properties.Settings.Default.DefaultDataZatwierdzenia = Pomocnicze.ObjectToInt(reader["DefaultDataZatwierdzenia"]);
                Properties.Settings.Default.DefaultUstawienieZakresu = Pomocnicze.ObjectToInt(reader["DefaultUstawienieZakresu"]);
                Properties.Settings.Default.NadgodzinyPodstawaMin = Pomocnicze.ObjectToInt(reader["NadgodzinyPodstawaMin"]);
                Properties.Settings.Default.AutomatKierowcy = Pomocnicze.ObjectToInt(reader["AutomatKierowcy"]);
                Properties.Settings.Default.AutomatMiesiace = Pomocnicze.ObjectToInt(reader["AutomatMiesiace"]);
                Properties.Settings.Default.AutomatRaporty = Pomocnicze.ObjectToInt(reader["AutomatRaporty"]);
                Properties.Settings.Default.AutomatSciezka = Pomocnicze.ObjectToString(reader["AutomatSciezka"]);
                Properties.Settings.Default.CzyNaliczacN100DoTrudnychWarunkow = Pomocnicze.ObjectToInt(reader["N100DoTrudnychWarunkow"]);
                Properties.Settings.Default.CzyNaliczacNocneDoTrudnychWarunkow = Pomocnicze.ObjectToInt(reader["NocneDoTrudnychWarunkow"]);
                Properties.Settings.Default.DoZSUPelneRyczalty = Pomocnicze.ObjectToInt(reader["DOZSUPelneRyczalty"]);
                Properties.Settings.Default.FPZaliczaneOd = Pomocnicze.ObjectToInt(reader["FPZaliczaneOd"]);
                Properties.Settings.Default.IleChorobowegoZFP = Pomocnicze.ObjectToInt(reader["IleChorobowegoZFP"]);
                Properties.Settings.Default.IleChorobowegoZFPHigh = Pomocnicze.ObjectToInt(reader["IleChorobowegoZFPHigh"]);
                Properties.Settings.Default.KontynuowanyZasilek = Pomocnicze.ObjectToInt(reader["KontynuowanyZasilek"]);
                Properties.Settings.Default.KosztyUzyskaniaChorobowe = Pomocnicze.ObjectToInt(reader["KosztyUzyskaniaChorobowe"]);
                Properties.Settings.Default.Miesieczny3NaSumach = Pomocnicze.ObjectToInt(reader["Miesieczny3NaSumach"]);
                Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca = Pomocnicze.ObjectToInt(reader["NieobecnosciUsprJakPraca"]);
                Properties.Settings.Default.NocneMiesieczne = Pomocnicze.ObjectToInt(reader["NocneMiesieczne"]);
                Properties.Settings.Default.OknoPoZapisaniuPensji = Pomocnicze.ObjectToInt(reader["OknoPoZapisaniuPensji"]);
                Properties.Settings.Default.PakietoweDlugieOkresy = Pomocnicze.ObjectToInt(reader["PakietoweDlugieOkresy"]);
                Properties.Settings.Default.PelneMiesiaceDoPodstaw = Pomocnicze.ObjectToInt(reader["PelneMiesiaceDoPodstaw"]);
                Properties.Settings.Default.PoczatekPracy = Pomocnicze.ObjectToString(reader["PoczatekPracy"]);
                // A stored start time shorter than four characters is replaced with 08:00. For
                // example, "8:0" (3 characters) becomes 08:00, while "8:00" is kept as read.
                // Length is the only check, so a value of four or more characters is not validated
                // further.
                if (Properties.Settings.Default.PoczatekPracy.Length < 4)
                {
                    Properties.Settings.Default.PoczatekPracy = "08:00";
                }
                Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej = Pomocnicze.ObjectToInt(reader["PodnosDoMinimalnejWspolnej"]);
                Properties.Settings.Default.RedukcjaZSUSRyczalt = Pomocnicze.ObjectToInt(reader["RedukcjaZSUSRyczalt"]);
                Properties.Settings.Default.RocznyLimitNadgodzin = Pomocnicze.ObjectToInt(reader["RocznyLimitNadgodzin"]);
                Properties.Settings.Default.RozliczeniePonadwymiarowych = Pomocnicze.ObjectToInt(reader["RozliczeniePonadwymiarowych"]);
                Properties.Settings.Default.SkladnikiUrlopoweActual = Pomocnicze.ObjectToInt(reader["SkladnikiUrlopoweActual"]);
                Properties.Settings.Default.SkalowanieChorobowym = Pomocnicze.ObjectToInt(reader["SkalowanieChorobowym"]);
                Properties.Settings.Default.SkalowanieBrakuDanych = Pomocnicze.ObjectToInt(reader["SkalowanieBrakuDanych"]);
                Properties.Settings.Default.Test = Pomocnicze.ObjectToInt(reader["Test"]);
                Properties.Settings.Default.Wyrownuj = Pomocnicze.ObjectToInt(reader["Wyrownuj"]);
                Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki = Pomocnicze.ObjectToInt(reader["ZmienneSkladnikiNadgodzinyDodatki"]);
                Properties.Settings.Default.ZSUWliczajD100 = Pomocnicze.ObjectToInt(reader["ZSUWliczajD100"]);
                Properties.Settings.Default.ZUSDopuszczajBzNIP = Pomocnicze.ObjectToInt(reader["ZUSDopuszczajBzNIP"]);
                Properties.Settings.Default.ZusPlaciPIT = Pomocnicze.ObjectToInt(reader["ZusPlaciPIT"]);
                Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych = Pomocnicze.ObjectToInt(reader["BazaDoZmiennychSkladnikowUrlopowych"]);
                Properties.Settings.Default.WyrownanieChorobowe = Pomocnicze.ObjectToInt(reader["WyrownanieChorobowe"]);
                Properties.Settings.Default.SredniookrWPodstawieZSUW = Pomocnicze.ObjectToInt(reader["SredniookrWPodstawieUrlopu"]);
                Properties.Settings.Default.DefaultUrzadSkarbowy = Pomocnicze.ObjectToInt(reader["DefaultUrzadSkarbowy"]);
                // The rate and exchange-rate columns from here on are first read with ToString. A
                // database NULL (DBNull) gives an empty string, and the setting then keeps its
                // previous value instead of being overwritten. Only non-empty values are converted
                // with ObjectToDouble.
                string test = reader["StawkaNiemiecka"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaNiemiecka = Pomocnicze.ObjectToDouble(reader["StawkaNiemiecka"]);
                }
                test = reader["StawkaEuro"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursEuro = Pomocnicze.ObjectToDouble(reader["StawkaEuro"]);
                }
                // The per-country flag groups are copied unconditionally as integers, unlike the
                // rates around them. The groups differ in which columns exist: the IT and NL
                // groups read only the Podatek, Skladki and Urlopy columns.
                Properties.Settings.Default.UstUEDEdiety = Pomocnicze.ObjectToInt(reader["UstawieniaUEDEDiety"]);
                Properties.Settings.Default.UstUEDEpodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUEDEPodatek"]);
                Properties.Settings.Default.UstUEDEskladki = Pomocnicze.ObjectToInt(reader["UstawieniaUEDESkladki"]);
                Properties.Settings.Default.UstUEDEurlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUEDEUrlopy"]);
                Properties.Settings.Default.UstUEDEnoclegi = Pomocnicze.ObjectToInt(reader["UstawieniaUEDENocleg"]);
                Properties.Settings.Default.PytajOStawkeEuro = Pomocnicze.ObjectToInt(reader["UstawieniaSprawdzStawkeEuro"]);
                test = reader["StawkaNorweska"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaNorweska = Pomocnicze.ObjectToDouble(reader["StawkaNorweska"]);
                }
                test = reader["StawkaNOK"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursNOK = Pomocnicze.ObjectToDouble(reader["StawkaNOK"]);
                }
                Properties.Settings.Default.UstUENOdiety = Pomocnicze.ObjectToInt(reader["UstawieniaUENODiety"]);
                Properties.Settings.Default.UstUENOpodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUENOPodatek"]);
                Properties.Settings.Default.UstUENOskladki = Pomocnicze.ObjectToInt(reader["UstawieniaUENOSkladki"]);
                Properties.Settings.Default.UstUENOurlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUENOUrlopy"]);
                Properties.Settings.Default.UstUENOnoclegi = Pomocnicze.ObjectToInt(reader["UstawieniaUENONocleg"]);
                test = reader["StawkaFrancuska"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaFrancuska = Pomocnicze.ObjectToDouble(reader["StawkaFrancuska"]);
                }
                test = reader["StawkaEuroFR"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursEuroFR = Pomocnicze.ObjectToDouble(reader["StawkaEuroFR"]);
                }
                Properties.Settings.Default.UstUEFRpodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUEFRPodatek"]);
                Properties.Settings.Default.UstUEFRskladki = Pomocnicze.ObjectToInt(reader["UstawieniaUEFRSkladki"]);
                Properties.Settings.Default.UstUEFRurlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUEFRUrlopy"]);
                Properties.Settings.Default.UstUEFRdiety = Pomocnicze.ObjectToInt(reader["UstawieniaUEFRDiety"]);
                Properties.Settings.Default.UstUEFRnoclegi = Pomocnicze.ObjectToInt(reader["UstawieniaUEFRNocleg"]);
                test = reader["StawkaAustriacka"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaAustriacka = Pomocnicze.ObjectToDouble(reader["StawkaAustriacka"]);
                }
                test = reader["StawkaATEU"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursEuroAT = Pomocnicze.ObjectToDouble(reader["StawkaATEU"]);
                }
                Properties.Settings.Default.UstUEATDiety = Pomocnicze.ObjectToInt(reader["UstawieniaUEATDiety"]);
                Properties.Settings.Default.UstUEATPodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUEATPodatek"]);
                Properties.Settings.Default.UstUEATSkladki = Pomocnicze.ObjectToInt(reader["UstawieniaUEATSkladki"]);
                Properties.Settings.Default.UstUEATUrlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUEATUrlopy"]);
                Properties.Settings.Default.UstUEATNocleg = Pomocnicze.ObjectToInt(reader["UstawieniaUEATNocleg"]);
                test = reader["StawkaWloska"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaWloska = Pomocnicze.ObjectToDouble(reader["StawkaWloska"]);
                }
                test = reader["StawkaITEU"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursEuroIT = Pomocnicze.ObjectToDouble(reader["StawkaITEU"]);
                }
                Properties.Settings.Default.UstUEITPodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUEITPodatek"]);
                Properties.Settings.Default.UstUEITSkladki = Pomocnicze.ObjectToInt(reader["UstawieniaUEITSkladki"]);
                Properties.Settings.Default.UstUEITUrlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUEITUrlopy"]);
                test = reader["StawkaHolandia"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.StawkaHolandia = Pomocnicze.ObjectToDouble(reader["StawkaHolandia"]);
                }
                test = reader["StawkaNLEU"].ToString();
                if (test.Length != 0)
                {
                    Properties.Settings.Default.KursEuroNL = Pomocnicze.ObjectToDouble(reader["StawkaNLEU"]);
                }
                Properties.Settings.Default.UstUENLPodatek = Pomocnicze.ObjectToInt(reader["UstawieniaUENLPodatek"]);
                Properties.Settings.Default.UstUENLSkladki = Pomocnicze.ObjectToInt(reader["UstawieniaUENLSkladki"]);
                Properties.Settings.Default.UstUENLUrlopy = Pomocnicze.ObjectToInt(reader["UstawieniaUENLUrlopy"]);
                // These two columns go through plain ToString rather than the Pomocnicze
                // converters. A NULL therefore becomes an empty string, and that empty string
                // replaces the previous setting.
                Properties.Settings.Default.SciezkaCert = reader["SciezkaCert"].ToString();
                Properties.Settings.Default.HasloCert = reader["HasloCert"].ToString();
                Properties.Settings.Default.OstrzezenieNrKonta = Pomocnicze.ObjectToInt(reader["OstrzezenieNrKonta"]);
                Properties.Settings.Default.PrzelewDzien = Pomocnicze.ObjectToInt(reader["PrzelewDzien"]);
                Properties.Settings.Default.PrzelewMiesiac = Pomocnicze.ObjectToInt(reader["PrzelewMiesiac"]);
            }
            // Save sits outside the row check, so it runs on every call, including when no row was
            // read.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Builds one GrupaPracownicza per row of GrupyPracownicze, filling only ID and NazwaGrupy,
        /// in the order the query returns them. An empty table gives an empty list, never null.
        /// </summary>
        public static List<GrupaPracownicza> WczytajGrupyPracownicze(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            List<GrupaPracownicza> grupy = new List<GrupaPracownicza>();
            command.Connection = connection;

            command.CommandText = "select * from GrupyPracownicze;";
            reader = command.ExecuteReader();
            // Each pass reads one row into a fresh object, so the list holds one distinct object
            // per row.
            while (reader.Read())
            {
                GrupaPracownicza grupa = new GrupaPracownicza();
                grupa.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                grupa.NazwaGrupy = Pomocnicze.ObjectToString(reader["Nazwa"]);
                grupy.Add(grupa);
            }
            return grupy;
        }

        /// <summary>
        /// Looks up one group by ID through a bound parameter. Only the first matching row is used,
        /// and null is returned when no row matches, so callers must check the result.
        /// </summary>
        public static GrupaPracownicza WczytajGrupePracownicza(int idGrupy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;

            command.CommandText = "select * from GrupyPracownicze where ID = @ID;";
            command.Parameters.AddWithValue("@ID", idGrupy);
            SqlCeDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                GrupaPracownicza grupa = new GrupaPracownicza();
                grupa.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                grupa.NazwaGrupy = Pomocnicze.ObjectToString(reader["Nazwa"]);
                return grupa;
            }
            return null;
        }

        /// <summary>
        /// Returns the schedule stored for the given group, or null when there is no row with that
        /// IDGrupy. If several rows share the IDGrupy, only the first one read is used.
        /// </summary>
        public static Harmonogram WczytajHarmonogram(int idGrupy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            // The object is created before the query but is returned only if a row was read;
            // otherwise it is discarded.
            Harmonogram harmonogram = new Harmonogram();
            command.Connection = connection;

            command.CommandText = "select * from Harmonogram where IDGrupy = @IDGrupy;";
            command.Parameters.AddWithValue("@IDGrupy", idGrupy);
            reader = command.ExecuteReader();
            if (reader.Read())
            {
                harmonogram.czyZmiana1 = Pomocnicze.Object2Bool(reader["CzyZmiana1"]);
                harmonogram.czyZmiana2 = Pomocnicze.Object2Bool(reader["CzyZmiana2"]);
                harmonogram.czyZmiana3 = Pomocnicze.Object2Bool(reader["CzyZmiana3"]);
                // Duration and start are copied as stored integers, with no unit conversion here.
                // They are read for all three shifts whatever the CzyZmiana flags above say, so a
                // shift marked unused still gets its stored numbers.
                harmonogram.zmiana1.czasPracy = Pomocnicze.ObjectToInt(reader["Zmiana1Czas"]);
                harmonogram.zmiana2.czasPracy = Pomocnicze.ObjectToInt(reader["Zmiana2Czas"]);
                harmonogram.zmiana3.czasPracy = Pomocnicze.ObjectToInt(reader["Zmiana3Czas"]);
                harmonogram.zmiana1.startPracy = Pomocnicze.ObjectToInt(reader["Zmiana1Start"]);
                harmonogram.zmiana2.startPracy = Pomocnicze.ObjectToInt(reader["Zmiana2Start"]);
                harmonogram.zmiana3.startPracy = Pomocnicze.ObjectToInt(reader["Zmiana3Start"]);
                harmonogram.granicaNadgodzinRownaPlanowi = Pomocnicze.Object2Bool(reader["GranicaNadgodzinPlan"]);
                return harmonogram;
            }
            return null;
        }

        /// <summary>
        /// Inserts one WyslanePIT row. The first attempt leaves ID out of the column list. If that
        /// attempt throws a SqlCeException, the method retries with an explicit ID one greater than
        /// the current maximum.
        /// </summary>
        public static void ZapiszWyslanePIT(WyslanePIT pit, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            int id;

            command.CommandText = "insert into WyslanePIT (RefID, PITID, Status, StatusOpis, OsobaZainteresowana, Rok, DataWyslania, DataSprStatusu, PobranoUPO) VALUES "
                                    + "(@RefID, @PITID, @Status, @StatusOpis, @OsobaZainteresowana, @Rok, @DataWyslania, @DataSprStatusu, @PobranoUPO);";
            // Every value is bound as text through DodajParametr.
            DodajParametr(command, "@RefID", pit.RefID);
            DodajParametr(command, "@PITID", pit.pitID);
            DodajParametr(command, "@Status", pit.Status);
            DodajParametr(command, "@StatusOpis", pit.StatusOpis);
            DodajParametr(command, "@OsobaZainteresowana", pit.OsobaZainteresowana);
            DodajParametr(command, "@Rok", pit.Rok);
            DodajParametr(command, "@DataWyslania", pit.DataWyslania);
            DodajParametr(command, "@DataSprStatusu", pit.DataOstStatusu);
            // PobranoUPO goes through Bool2Int before binding, so the stored text is that method's
            // integer result rather than Convert.ToString's True or False.
            DodajParametr(command, "@PobranoUPO", Pomocnicze.Bool2Int(pit.PobranoUPO));
            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlCeException)
            {
                // Any SqlCeException from the first attempt leads here, whatever its cause. The
                // largest existing ID is fetched and the next value is used: for example, IDs 3
                // and 7 in the table give 8. If the retry also fails, that exception is not caught
                // and reaches the caller.
                id = OstatniID(connection, "WyslanePIT");
                // Only the SQL text changes. The nine parameters bound above stay on the command
                // and @ID is appended to them, so the retry reuses the same values.
                command.CommandText = "insert into WyslanePIT (ID, RefID, PITID, Status, StatusOpis, OsobaZainteresowana, Rok, DataWyslania, DataSprStatusu, PobranoUPO) VALUES "
                                    + "(@ID, @RefID, @PITID, @Status, @StatusOpis, @OsobaZainteresowana, @Rok, @DataWyslania, @DataSprStatusu, @PobranoUPO);";
                DodajParametr(command, "@ID", id + 1);
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Follows the same insert-then-retry pattern as ZapiszWyslanePIT, here for the KodyZUS
        /// table and its four data columns.
        /// </summary>
        public static void ZapiszKodZus(KodZUS kod, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            int id;

            command.CommandText = "insert into KodyZUS (Kod, Opis, Raport, TypNieobecnosci) VALUES (@Kod, @Opis, @Raport, @TypNieobecnosci);";
            DodajParametr(command, "@Kod", kod.kod);
            DodajParametr(command, "@Opis", kod.opis);
            DodajParametr(command, "@Raport", kod.raport);
            // typNieobecnosci is stored as the text its ToString produces, so code reading KodyZUS
            // back must parse that same text form.
            DodajParametr(command, "@TypNieobecnosci", kod.typNieobecnosci.ToString());
            try
            {
                command.ExecuteNonQuery();

            }
            catch (SqlCeException)
            {
                // With an empty KodyZUS table, OstatniID returns 1, so the retry uses ID 2; the
                // starting value in OstatniID explains this.
                id = OstatniID(connection, "KodyZUS");
                command.CommandText = "insert into KodyZUS (ID, Kod, Opis, Raport, TypNieobecnosci) VALUES (@ID, @Kod, @Opis, @Raport, @TypNieobecnosci);";
                // @ID is added after the four parameters already on the command. Parameters here
                // are matched by name, so their order does not affect the new column list.
                DodajParametr(command, "@ID", id + 1);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every parameter is added as a string. Convert.ToString turns a null value into an empty
        /// string and formats numbers and dates with the current culture, so the column receives
        /// that text and the database must convert it. Parameters are appended, so calling this
        /// twice with the same name adds a second parameter rather than replacing the first.
        /// </summary>
        private static void DodajParametr(SqlCeCommand command, string nazwa, object wartosc)
        {
            command.Parameters.AddWithValue(nazwa, Convert.ToString(wartosc));
        }

        /// <summary>
        /// Finds the largest ID by reading every row of the named table and keeping the maximum, so
        /// its cost grows with the table size. The table name is placed directly into the SQL text,
        /// so it must be an existing table with an ID column. The result starts at 1, so an empty
        /// table, or one whose IDs are all 1 or lower, returns 1: IDs 0 and -2, for example, also
        /// give 1.
        /// </summary>
        public static Int32 OstatniID(SqlCeConnection connection, string nazwaTabeli)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            Int32 id = 1;
            Int32 id2;

            command.CommandText = "select ID from " + nazwaTabeli + ";";
            SqlCeDataReader reader = command.ExecuteReader();
            // Rows come back in no guaranteed order, so the loop compares every ID instead of
            // relying on the last row being the largest.
            while (reader.Read())
            {
                id2 = Pomocnicze.ObjectToInt(reader["ID"]);
                if (id2 > id)
                    id = id2;
            }

            return id;
        }

    }

  

}
