/*
 * Loads stored payroll data for one payment (or flat-rate settings) from a SQL Server Compact
 * database into the program's in-memory model objects. Each reader method builds a parameterised
 * command on the caller's connection and reads the result. It copies columns into a fresh object
 * through the Pomocnicze conversion helpers, then closes the reader and disposes the command
 * before returning. The three single-record loaders read only the first matching row and return a
 * default-constructed object when none exists, while the flat-rate loader returns a list that is
 * never empty. Only the summary loader opens a closed connection itself; the others need an
 * already open connection, and none of them closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.ServiceModel;
using System.Data;
using System.Security.Cryptography;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Wczytuje szczegoly pensji razem z algorytmem, w oparciu o id platnosci i stworzone polaczenie 4.0
        /// </summary>
        /// <param name="idPlatnosci"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public static Platnosci WczytajSzczegolyPensji(int idPlatnosci, SqlCeConnection connection)
        {
            // The result is created before the query, so a payment with no DetalePlatnosci row
            // still yields an object holding whatever defaults the Platnosci constructor sets.
            Platnosci tmp = new Platnosci();
            // The id is bound as a parameter rather than concatenated into the SQL text; this
            // method never opens the connection, so it must already be open when ExecuteReader
            // runs.
            SqlCeCommand SQLcommand = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = @idPlatnosci;", connection);
            SQLcommand.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader SQLdataReader = SQLcommand.ExecuteReader();
            // Only the first row is read; if several detail rows share the same IDPlatnosci, the
            // rest are ignored.
            if (SQLdataReader.Read())
            {
                // The fields here come mostly from amount columns (names ending in Kasa), so the
                // Platnosci object carries money values; the hour columns of the same row are
                // loaded by WczytajDetalePlatnosci instead.
                tmp.c100 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100Kasa"]);
                tmp.c80 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80Kasa"]);
                tmp.c70 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70Kasa"]);
                tmp.c100h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100HKasa"]);
                tmp.c80h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80HKasa"]);
                tmp.c70h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70HKasa"]);
                tmp.d100 = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur100Kasa"]);
                tmp.d50 = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur50Kasa"]);
                tmp.n100 = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100Kasa"]);
                tmp.n50 = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50Kasa"]);
                tmp.nocne = Pomocnicze.ObjectToDouble(SQLdataReader["PracaNocnaKasa"]);
                tmp.trudneWarunki = Pomocnicze.ObjectToDouble(SQLdataReader["PracaWTrudnychWarunkachKasa"]);
                tmp.nis = Pomocnicze.ObjectToDouble(SQLdataReader["PracaNiedzielnoSwiatecznaKasa"]);
                tmp.sredniotygodniowe = Pomocnicze.ObjectToDouble(SQLdataReader["NadgodzinySrKasa"]);
                tmp.zaSrTTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["SrTTeraz"]);
                tmp.n100zTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100ztKasa"]);
                tmp.n50zTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50ztKasa"]);
                tmp.urlopWyp = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopWypoczynkowyKasa"]);
                tmp.urlopOkol = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopOkolicznosciowyKasa"]);
                tmp.nieobecnoscUsprawiedliwiona = Pomocnicze.ObjectToDouble(SQLdataReader["NieobecnoscUsprawiedliwionaKasa"]);
                tmp.przestoj = Pomocnicze.ObjectToDouble(SQLdataReader["PrzestojKasa"]);
                tmp.n100zTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100ztKasa"]);
                tmp.n50zTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50ztKasa"]);
                tmp.wNormie = Pomocnicze.ObjectToDouble(SQLdataReader["WNormieKasa"]);
                // Ponadwymiarowe is the one value converted to an integer in this method; every
                // other field goes through ObjectToDouble.
                tmp.ponadwymiarowe = Pomocnicze.ObjectToInt(SQLdataReader["Ponadwymiarowe"]);
                tmp.zaPonadwymiarowe = Pomocnicze.ObjectToDouble(SQLdataReader["PonadwymiaroweKasa"]);
                tmp.zaDodatekPonadwymiarowych = Pomocnicze.ObjectToDouble(SQLdataReader["PonadwymiaroweDodatekKasa"]);
            }
            // The reader and command are released only after all columns have been copied, so tmp
            // no longer depends on the reader when it is returned; the connection itself is left
            // as the caller passed it.
            SQLdataReader.Close();
            SQLcommand.Dispose();
            return tmp;
        }
        /// <summary>
        /// Wczytuje detale platnosci dla podanego id platnosci 4.0
        /// </summary>
        /// <param name="idPlatnosci"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public static DetalePlatnosci WczytajDetalePlatnosci(int idPlatnosci, SqlCeConnection connection)
        {
            // Same table and filter as WczytajSzczegolyPensji, but this loader copies the whole
            // row (identifiers, hour counts and amounts) into a DetalePlatnosci object; with no
            // matching row the defaults of a new DetalePlatnosci are returned.
            DetalePlatnosci tmp = new DetalePlatnosci();
            SqlCeCommand SQLcommand = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = @idPlatnosci;", connection);
            SQLcommand.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader SQLdataReader = SQLcommand.ExecuteReader();
            // As in WczytajSzczegolyPensji, only the first row for the payment is used.
            if (SQLdataReader.Read())
            {
                // ID is the row's own key; IDPlatnosci is read from the row and equals the
                // argument because of the WHERE filter.
                tmp.id = Pomocnicze.ObjectToInt(SQLdataReader["ID"]);
                tmp.idPlatnosci = Pomocnicze.ObjectToInt(SQLdataReader["IDPlatnosci"]);
                tmp.pZasadnicza = Pomocnicze.ObjectToDouble(SQLdataReader["PZasadnicza"]);
                tmp.dFunkcyjny = Pomocnicze.ObjectToDouble(SQLdataReader["DFunkcyjny"]);
                tmp.dStazowy = Pomocnicze.ObjectToDouble(SQLdataReader["DStazowy"]);
                tmp.dodatki = Pomocnicze.ObjectToDouble(SQLdataReader["Dodatki"]);
                // Fields with an H suffix come from the hour columns and those with Kasa from the
                // matching amount columns, so for example chorobowe100h and chorobowe100HKasa are
                // separate values from the same row.
                tmp.pZasadniczaH = Pomocnicze.ObjectToDouble(SQLdataReader["PZasadniczaH"]);
                tmp.dFunkcyjnyH = Pomocnicze.ObjectToDouble(SQLdataReader["DFunkcyjnyH"]);
                tmp.dStazowyH = Pomocnicze.ObjectToDouble(SQLdataReader["DStazowyH"]);
                tmp.pracaNocnaH = Pomocnicze.ObjectToDouble(SQLdataReader["PracaNocnaH"]);
                tmp.nadgodziny100 = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100"]);
                tmp.nadgodziny50 = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50"]);
                tmp.srednioOkresowe = Pomocnicze.ObjectToDouble(SQLdataReader["SrednioOkresowe"]);
                tmp.chorobowe100 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100"]);
                tmp.chorobowe80 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80"]);
                tmp.chorobowe70 = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70"]);
                tmp.chorobowe100h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100H"]);
                tmp.chorobowe80h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80H"]);
                tmp.chorobowe70h = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70H"]);
                tmp.urlopWypoczynkowy = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopWypoczynkowy"]);
                tmp.urlopOkolicznosciowy = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopOkolicznosciowy"]);
                tmp.nieobecnoscUsprawiedliwiona = Pomocnicze.ObjectToDouble(SQLdataReader["NieobecnoscUsprawiedliwiona"]);
                tmp.przestojH = Pomocnicze.ObjectToDouble(SQLdataReader["PrzestojH"]);
                tmp.trudneWarunkiH = Pomocnicze.ObjectToDouble(SQLdataReader["TrudneWarunkiH"]);
                tmp.dyzur100H = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur100H"]);
                tmp.dyzur50H = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur50H"]);
                tmp.pZasadniczaKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PZasadniczaKasa"]);
                tmp.dFunkcyjnyKasa = Pomocnicze.ObjectToDouble(SQLdataReader["DFunkcyjnyKasa"]);
                tmp.dStazowyKasa = Pomocnicze.ObjectToDouble(SQLdataReader["DStazowyKasa"]);
                tmp.pracaNocnaKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PracaNocnaKasa"]);
                tmp.pracaWTrudnychWarunkachKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PracaWTrudnychWarunkachKasa"]);
                tmp.pracaNiedzielnoSwiatecznaKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PracaNiedzielnoSwiatecznaKasa"]);
                tmp.przestojKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PrzestojKasa"]);
                tmp.nadgodziny50Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50Kasa"]);
                tmp.nadgodziny100Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100Kasa"]);
                tmp.nadgodzinySrKasa = Pomocnicze.ObjectToDouble(SQLdataReader["NadgodzinySrKasa"]);
                tmp.dyzur100Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur100Kasa"]);
                tmp.dyzur50Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzur50Kasa"]);
                tmp.chorobowe100Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100Kasa"]);
                tmp.chorobowe80Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80Kasa"]);
                tmp.chorobowe70Kasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70Kasa"]);
                tmp.urlopWypoczynkowyKasa = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopWypoczynkowyKasa"]);
                tmp.urlopOkolicznosciowyKasa = Pomocnicze.ObjectToDouble(SQLdataReader["UrlopOkolicznosciowyKasa"]);
                tmp.nieobecnoscUsprawiedliwionaKasa = Pomocnicze.ObjectToDouble(SQLdataReader["NieobecnoscUsprawiedliwionaKasa"]);
                tmp.chorobowe100HKasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe100HKasa"]);
                tmp.chorobowe80HKasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe80HKasa"]);
                tmp.chorobowe70HKasa = Pomocnicze.ObjectToDouble(SQLdataReader["Chorobowe70HKasa"]);
                tmp.NiSH = Pomocnicze.ObjectToDouble(SQLdataReader["NiSH"]);
                tmp.srTTeraz = Pomocnicze.ObjectToDouble(SQLdataReader["SrTTeraz"]);
                tmp.nadgodziny50ztKasa = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny50ztKasa"]);
                tmp.nadgodziny100ztKasa = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny100ztKasa"]);
                tmp.wNormieKasa = Pomocnicze.ObjectToDouble(SQLdataReader["WNormieKasa"]);
                // ponadwymiarowe is again converted to int, while ponadwymiaroweH and
                // ponadwymiaroweKasa are doubles.
                tmp.ponadwymiarowe = Pomocnicze.ObjectToInt(SQLdataReader["Ponadwymiarowe"]);
                tmp.ponadwymiaroweH = Pomocnicze.ObjectToDouble(SQLdataReader["PonadwymiaroweH"]);
                tmp.ponadwymiaroweKasa = Pomocnicze.ObjectToDouble(SQLdataReader["PonadwymiaroweKasa"]);
                // nadgodzinyPodstawaH is the only derived field: three stored hour columns are
                // added and the sum is passed to Pomocnicze.Zaokraglij, e.g. 10 + 2.5 + 1.25 gives
                // 13.75 before rounding; the three parts are not kept separately.
                tmp.nadgodzinyPodstawaH = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(SQLdataReader["NadgodzinyPodstawaH"])
                                        + Pomocnicze.ObjectToDouble(SQLdataReader["NadgodzinyPodstawaDFH"])
                                        + Pomocnicze.ObjectToDouble(SQLdataReader["NadgodzinyPodstawaDSH"]));
            }
            SQLdataReader.Close();
            SQLcommand.Dispose();
            return tmp;
        }

        /// <summary>
        /// Wczytuje szczegolowe podsumowanie platnosci 4.0
        /// </summary>
        /// <param name="idPlatnosci"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public static Podsumowanie WczytajPodsumowanie(int idPlatnosci, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            // The command is built with the empty constructor and then given its connection, text
            // and parameter, which has the same effect as the two-argument constructor used in the
            // other loaders.
            SqlCeCommand SQLcommand = new SqlCeCommand();
            SQLcommand.Connection = connection;
            Podsumowanie tmp = new Podsumowanie();
            SQLcommand.CommandText = "select * from Podsumowania where IdPlatnosci=@idPlatnosci;";
            SQLcommand.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);

            // Unlike the other loaders, this one opens a closed connection itself and does not
            // close it afterwards, so the connection remains open after the call and the caller
            // owns closing it; only the Closed state triggers Open, any other state is used as is.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            SqlCeDataReader SQLdataReader = SQLcommand.ExecuteReader();
            // The summary is taken from the first Podsumowania row for the payment; without one
            // the result is a new Podsumowanie with its default values and no dates assigned here.
            if (SQLdataReader.Read())
            {
                // Nearly all summary values, including the hour counts, go through ObjectToInt;
                // only the dates, the French overtime object and the allowance amounts near the
                // end use other conversions.
                tmp.akordowo = Pomocnicze.ObjectToInt(SQLdataReader["akordowa"]);
                // idPlatnosci comes from the argument, not from the row; it matches the row's
                // IdPlatnosci because of the WHERE filter.
                tmp.idPlatnosci = idPlatnosci;
                tmp.chorobowe100 = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe100"]);
                tmp.chorobowe100hrs = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe100hrs"]);
                tmp.chorobowe80 = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe80"]);
                tmp.chorobowe80hrs = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe80hrs"]);
                tmp.chorobowe70 = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe70"]);
                tmp.chorobowe70hrs = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe70hrs"]);
                tmp.chorobowe100ZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe100ZUS"]);
                tmp.chorobowe100hrsZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe100hrsZUS"]);
                tmp.chorobowe80ZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe80ZUS"]);
                tmp.chorobowe80hrsZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe80hrsZUS"]);
                tmp.chorobowe70ZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe70ZUS"]);
                tmp.chorobowe70hrsZUS = Pomocnicze.ObjectToInt(SQLdataReader["chorobowe70hrsZUS"]);
                tmp.dyzur100 = Pomocnicze.ObjectToInt(SQLdataReader["dyzur100"]);
                tmp.dyzur50 = Pomocnicze.ObjectToInt(SQLdataReader["dyzur50"]);
                tmp.godzinyNiS = Pomocnicze.ObjectToInt(SQLdataReader["godzinyNiS"]);
                tmp.godzinySrednioOkresowe = Pomocnicze.ObjectToInt(SQLdataReader["godzinySredniookresowe"]);
                tmp.ileDni = Pomocnicze.ObjectToInt(SQLdataReader["ileDni"]);
                tmp.ileDniZDanymi = Pomocnicze.ObjectToInt(SQLdataReader["ileDniZDanymi"]);
                tmp.nadgodziny100 = Pomocnicze.ObjectToInt(SQLdataReader["nadgodziny100"]);
                tmp.nadgodziny50 = Pomocnicze.ObjectToInt(SQLdataReader["nadgodziny50"]);
                tmp.nieobecnoscNieusprawiedliwiona = Pomocnicze.ObjectToInt(SQLdataReader["nieobecnoscNieusprawiedliwiona"]);
                tmp.nieobecnoscUsprawiedliwiona = Pomocnicze.ObjectToInt(SQLdataReader["nieobecnoscUsprawiedliwiona"]);
                // This zero does not survive: the field is assigned again further down from the
                // nieobecnoscUsprBezpl column, so its final value always comes from the row.
                tmp.nieobecnoscUsprawiedliwionaBezplatna = 0;
                tmp.nocne = Pomocnicze.ObjectToInt(SQLdataReader["nocne"]);
                tmp.norma = Pomocnicze.ObjectToInt(SQLdataReader["norma"]);
                tmp.normaSkorygowana = Pomocnicze.ObjectToInt(SQLdataReader["normaSkorygowana"]);
                tmp.pracaRealna = Pomocnicze.ObjectToInt(SQLdataReader["pracaRealna"]);
                tmp.pracaWTrudnychWarunkach = Pomocnicze.ObjectToInt(SQLdataReader["pracaWTrudnychWarunkach"]);
                tmp.prowizyjnie = Pomocnicze.ObjectToInt(SQLdataReader["prowizyjna"]);
                tmp.Przestoj = Pomocnicze.ObjectToInt(SQLdataReader["Przestoj"]);
                tmp.przestojPoczatkowy = Pomocnicze.ObjectToInt(SQLdataReader["przestojPoczatkowy"]);
                tmp.rekompensataDyzur50 = Pomocnicze.ObjectToInt(SQLdataReader["rekompensataDyzur50"]);
                tmp.rekompensataDyzur100 = Pomocnicze.ObjectToInt(SQLdataReader["rekompensataDyzur100"]);
                tmp.rekompensataNadgodziny100 = Pomocnicze.ObjectToInt(SQLdataReader["rekompensataNadgodziny100"]);
                tmp.rekompensataNadgodziny50 = Pomocnicze.ObjectToInt(SQLdataReader["rekompensataNadgodziny50"]);
                // Start and Stop are turned into text and parsed with the culture passed in, so
                // their string form must be readable under ci; otherwise DateTime.Parse throws
                // FormatException and the exception leaves this method. A DBNull value becomes an
                // empty string, which also fails to parse.
                tmp.start = DateTime.Parse(SQLdataReader["Start"].ToString(), ci);
                tmp.stop = DateTime.Parse(SQLdataReader["Stop"].ToString(), ci);
                // The period bounds use a different helper than Start and Stop, and a
                // DateTime.MinValue result is treated as missing.
                tmp.startOkresu = Pomocnicze.ImportedObjectToDateTime(SQLdataReader["StartOkresu"]);
                tmp.godzinyNiSWszystkie = Pomocnicze.ObjectToInt(SQLdataReader["godzinyNiSWszystkie"]);
                // This fallback relies on start having been parsed above; moving the Start parse
                // below this check would copy an unset value into startOkresu.
                if (tmp.startOkresu == DateTime.MinValue)
                {
                    tmp.startOkresu = tmp.start;
                }
                // Same fallback for the end of the period: when StopOkresu yields
                // DateTime.MinValue, stopOkresu takes the parsed Stop value.
                tmp.stopOkresu = Pomocnicze.ImportedObjectToDateTime(SQLdataReader["StopOkresu"]);
                if (tmp.stopOkresu == DateTime.MinValue)
                {
                    tmp.stopOkresu = tmp.stop;
                }
                tmp.pracaWNormie = Pomocnicze.ObjectToInt(SQLdataReader["pracaWNormie"]);
                tmp.n100zTeraz = Pomocnicze.ObjectToInt(SQLdataReader["n100zTeraz"]);
                tmp.d100zTeraz = Pomocnicze.ObjectToInt(SQLdataReader["d100zTeraz"]);
                tmp.n50zTeraz = Pomocnicze.ObjectToInt(SQLdataReader["n50zTeraz"]);
                tmp.stygTeraz = Pomocnicze.ObjectToInt(SQLdataReader["stygTeraz"]);
                tmp.ileDniRoboczychZDanymi = Pomocnicze.ObjectToInt(SQLdataReader["ileDniRoboczychZDanymi"]);
                tmp.ileDniRoboczych = Pomocnicze.ObjectToInt(SQLdataReader["ileDniRoboczych"]);
                tmp.urlopBezplatny = Pomocnicze.ObjectToInt(SQLdataReader["urlopBezplatny"]);
                tmp.urlopOkolicznosciowy = Pomocnicze.ObjectToInt(SQLdataReader["urlopOkolicznosciowy"]);
                tmp.urlopWypoczynkowy = Pomocnicze.ObjectToInt(SQLdataReader["urlopWypoczynkowy"]);
                tmp.urlopWychowawczy = Pomocnicze.ObjectToInt(SQLdataReader["urlopWychowawczy"]);
                tmp.urlopMacierzynski = Pomocnicze.ObjectToInt(SQLdataReader["urlopMacierzynski"]);
                tmp.urlopMacierzynskihrs = Pomocnicze.ObjectToInt(SQLdataReader["urlopMacierzynskihrs"]);
                tmp.urlopWychowawczyhrs = Pomocnicze.ObjectToInt(SQLdataReader["urlopWychowawczyhrs"]);
                tmp.udzielonyCzasWolny = Pomocnicze.ObjectToInt(SQLdataReader["udzielonyCzasWolny"]);
                tmp.ponadwymiarowe = Pomocnicze.ObjectToInt(SQLdataReader["ponadwymiarowe"]);
                tmp.kilometry = Pomocnicze.ObjectToInt(SQLdataReader["kilometry"]);
                // This is the real value of the field zeroed earlier; the column name is shorter
                // than the field name.
                tmp.nieobecnoscUsprawiedliwionaBezplatna = Pomocnicze.ObjectToInt(SQLdataReader["nieobecnoscUsprBezpl"]);
                tmp.pracaNiemcy = Pomocnicze.ObjectToInt(SQLdataReader["pracaWNiemczech"]);
                tmp.pracaNorwegia = Pomocnicze.ObjectToInt(SQLdataReader["pracaWNorwegii"]);
                tmp.pracaFrancja = Pomocnicze.ObjectToInt(SQLdataReader["PracaFrancja"]);
                tmp.pracaAustria = Pomocnicze.ObjectToInt(SQLdataReader["pracaWAustrii"]);
                tmp.pracaWlochy = Pomocnicze.ObjectToInt(SQLdataReader["pracaWeWloszech"]);
                tmp.pracaHolandia = Pomocnicze.ObjectToInt(SQLdataReader["pracaWHolandii"]);
                // The French overtime details are packed into one FrancjaNadgodziny object; its
                // first constructor argument is 0 in this call and the other five come from the
                // PracaFrancjaN25, PracaFrancjaN50, AmplitudaFrancja, PracaFrancjaNocne and
                // PracaFrancjaNiS columns in that order.
                tmp.dodatkiFrancja = new FrancjaNadgodziny(0,
                    Pomocnicze.ObjectToInt(SQLdataReader["PracaFrancjaN25"]),
                    Pomocnicze.ObjectToInt(SQLdataReader["PracaFrancjaN50"]),
                    Pomocnicze.ObjectToInt(SQLdataReader["AmplitudaFrancja"]),
                    Pomocnicze.ObjectToInt(SQLdataReader["PracaFrancjaNocne"]),
                    Pomocnicze.ObjectToInt(SQLdataReader["PracaFrancjaNiS"]));
                tmp.dniDietyDE = Pomocnicze.ObjectToInt(SQLdataReader["DniDietyDE"]);
                tmp.dniNoclegiDE = Pomocnicze.ObjectToInt(SQLdataReader["DniNolegiDE"]);
                tmp.dniDietyAT = Pomocnicze.ObjectToInt(SQLdataReader["DniDietyAT"]);
                tmp.dniNoclegiAT = Pomocnicze.ObjectToInt(SQLdataReader["DniNoclegiAT"]);
                // The DE allowance amounts have two sources, the paid columns wyplaconeDiety and
                // wyplaconeRyczaltyNocleg and the dietyDE and noclegiDE columns; both paid values
                // are read first so the choice below can be made.
                double dietyDE = Pomocnicze.ObjectToDouble(SQLdataReader["wyplaconeDiety"]);
                double noclegiDE = Pomocnicze.ObjectToDouble(SQLdataReader["wyplaconeRyczaltyNocleg"]);
                // The paid pair is taken as a whole if either value is positive. Example:
                // wyplaconeDiety 0 and wyplaconeRyczaltyNocleg 120 give kwotaDietyDE 0 and
                // kwotaNoclegiDE 120 even if dietyDE holds a non-zero amount; only when both paid
                // values are zero or negative are dietyDE and noclegiDE used.
                if (dietyDE > 0 || noclegiDE > 0)
                {
                    tmp.kwotaDietyDE = dietyDE;
                    tmp.kwotaNoclegiDE = noclegiDE;
                }
                else
                {
                    tmp.kwotaDietyDE = Pomocnicze.ObjectToDouble(SQLdataReader["dietyDE"]);
                    tmp.kwotaNoclegiDE = Pomocnicze.ObjectToDouble(SQLdataReader["noclegiDE"]);
                }
                // The other countries' amounts each have a single source and are copied without
                // any fallback; day counts are read only for DE and AT.
                tmp.kwotaNoclegiNO = Pomocnicze.ObjectToDouble(SQLdataReader["noclegiNO"]);
                tmp.kwotaDietyNO = Pomocnicze.ObjectToDouble(SQLdataReader["dietyNO"]);
                tmp.kwotaDietyFR = Pomocnicze.ObjectToDouble(SQLdataReader["dietyFR"]);
                tmp.kwotaNoclegiFR = Pomocnicze.ObjectToDouble(SQLdataReader["noclegiFR"]);
                tmp.kwotaDietyAT = Pomocnicze.ObjectToDouble(SQLdataReader["dietyAT"]);
                tmp.kwotaNoclegiAT = Pomocnicze.ObjectToDouble(SQLdataReader["noclegiAT"]);
            }
            SQLdataReader.Close();
            SQLcommand.Dispose();
            return tmp;
        }

        /// <summary>
        /// Wczytuje ryczalty: dla typu 0 po id pracownika, dla typu 1 po id platnosci, dla innego typu wszystkie 4.0
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static List<Ryczalty> WczytajRyczalty(int id, SqlCeConnection connection, int typ)
        {
            SqlCeCommand SQLcommand;
            // In the default branch no parameter is added and id is ignored, so for example typ 2
            // with any id returns every Ryczalty row.
            switch (typ)
            {
                case 0:
                    SQLcommand = new SqlCeCommand("select * from Ryczalty where IdPracownika=@id;", connection);
                    SQLcommand.Parameters.AddWithValue("@id", id);
                    break;
                case 1:
                    SQLcommand = new SqlCeCommand("select * from Ryczalty where IdPlatnosci=@id;", connection);
                    SQLcommand.Parameters.AddWithValue("@id", id);
                    break;
                default:
                    SQLcommand = new SqlCeCommand("select * from Ryczalty;", connection);
                    break;
            }
            // As in the first two loaders, the connection is not opened here and must already be
            // open.
            SqlCeDataReader SQLdataReader = SQLcommand.ExecuteReader();
            Ryczalty r = new Ryczalty();

            List<Ryczalty> lista = new List<Ryczalty>();


            // Each row becomes its own Ryczalty instance; without the new on the next line every
            // list entry would be the same object holding the last row's values.
            while (SQLdataReader.Read())
            {
                r = new Ryczalty();
                // Flag columns go through Object2Bool, amounts and the scale through
                // ObjectToDouble, and the three identifiers through ObjectToInt.
                r.czyDyzury = Pomocnicze.Object2Bool(SQLdataReader["CzyDyzury"]);
                r.czyNadgodziny = Pomocnicze.Object2Bool(SQLdataReader["CzyNadgodziny"]);
                r.czyNiS = Pomocnicze.Object2Bool(SQLdataReader["CzyNiS"]);
                r.czyNocne = Pomocnicze.Object2Bool(SQLdataReader["CzyNocne"]);
                r.czyPracaWTrudnychWarunkach = Pomocnicze.Object2Bool(SQLdataReader["CzyPracaWTrudnychWarunkach"]);
                r.czySredniotygodniowe = Pomocnicze.Object2Bool(SQLdataReader["CzySredniotygodniowe"]);
                r.czySkalowane = Pomocnicze.Object2Bool(SQLdataReader["CzySkalowane"]);
                r.dyzury = Pomocnicze.ObjectToDouble(SQLdataReader["Dyzury"]);
                r.nadgodziny = Pomocnicze.ObjectToDouble(SQLdataReader["Nadgodziny"]);
                r.nis = Pomocnicze.ObjectToDouble(SQLdataReader["NiS"]);
                r.nocne = Pomocnicze.ObjectToDouble(SQLdataReader["Nocne"]);
                r.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(SQLdataReader["PracaWTrudnychWarunkach"]);
                r.sredniotygodniowe = Pomocnicze.ObjectToDouble(SQLdataReader["Sredniotygodniowe"]);
                r.IdPracownika = Pomocnicze.ObjectToInt(SQLdataReader["IdPracownika"]);
                r.IdPlatnosci = Pomocnicze.ObjectToInt(SQLdataReader["IdPlatnosci"]);
                r.skala = Pomocnicze.ObjectToDouble(SQLdataReader["Skala"]);
                r.ID = Pomocnicze.ObjectToInt(SQLdataReader["ID"]);
                lista.Add(r);
            }
            // The caller never receives an empty list: with no matching rows it gets one default
            // Ryczalty, so a Count of 1 alone does not show whether a row was found, and code that
            // must tell these cases apart cannot rely on Count.
            if (lista.Count == 0)
            {
                lista.Add(new Ryczalty());
            }
            // Closing happens after the empty-list check and neither step touches the connection,
            // so it stays open for the caller.
            SQLdataReader.Close();
            SQLcommand.Dispose();
            return lista;
        }

        /// <summary>
        /// Shorter overload that forwards to the four-argument WczytajDodatkoweSwiadczenia, passing
        /// 0 as its third argument; id, zapytanie and the connection go through unchanged and that
        /// overload's result is returned as is.
        /// </summary>
        public static List<DodatkoweSwiadczenie> WczytajDodatkoweSwiadczenia(int id, int zapytanie, SqlCeConnection connection)
        {
            return WczytajDodatkoweSwiadczenia(id, zapytanie, 0, connection);
        }
    }
}
