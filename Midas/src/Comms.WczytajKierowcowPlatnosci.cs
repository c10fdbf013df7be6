/*
 * Loads driver records and payroll payment records from a SQL Server Compact database into
 * Kierowca and Platnosci objects. Each loader builds its query text from the caller's ids and a
 * mode number, reads it row by row, and fills one object per row. Every payment row is then
 * completed by three more loader calls on the same connection: WczytajSzczegolyPensji,
 * WczytajPodsumowanie and WczytajDodatkoweSwiadczenia. The connection is passed in and never
 * opened here, so the caller must supply one that is already open. Errors are caught and shown
 * through PokazKomunikat instead of being thrown, and some loaders return one blank object rather
 * than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// typ 0 selects the single driver whose DriverID equals id, and any other typ selects
        /// every driver. Rows flagged Usuniety are read but never returned. The result is never
        /// empty: if no row is kept, one default Kierowca is returned. That covers no match, only
        /// deleted matches, or a failure before the first row. For example, typ 0 with the id of a
        /// deleted driver yields a list holding one blank Kierowca.
        /// </summary>
        public static List<Kierowca> WczytajKierowcow(int typ, int id, SqlCeConnection connection)
        {
                Kierowca kierowca = new Kierowca();
                SqlCeCommand command = new SqlCeCommand();
                SqlCeDataReader reader;
                List<Kierowca> kierowcy = new List<Kierowca>();
                try
                {
                    command.Connection = connection;
                    // id is written into the text as a quoted literal, so the query compares
                    // DriverID against text such as '12'.
                    if (typ == 0)
                        command.CommandText = "select * from Kierowcy where DriverID='" + id + "';";
                    else
                        command.CommandText = "select * from Kierowcy;";

                    // Any exception while reading ends the loop and is shown to the user; the rows
                    // read so far are kept.
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        kierowca = new Kierowca();
                        // The direct cast throws if DriverID is NULL or not an int. The catch
                        // below then stops reading at that row.
                        kierowca.ID = (int)reader["DriverID"];
                        // Columns read with ToString give an empty string for NULL, and the
                        // Pomocnicze helpers handle the rest.
                        kierowca.imie = reader["Imie"].ToString();
                        kierowca.nazwisko = reader["Nazwisko"].ToString();
                        kierowca.miasto = reader["Miasto"].ToString();
                        kierowca.kod = reader["Kod"].ToString();
                        kierowca.pesel = reader["PESEL"].ToString();
                        kierowca.nip = reader["NIP"].ToString();
                        kierowca.numer = reader["Numer"].ToString();
                        kierowca.nrKonta = reader["NumerKonta"].ToString();
                        kierowca.ulica = reader["Ulica"].ToString();
                        kierowca.nrDomu = reader["NrDomu"].ToString();
                        kierowca.nrLokalu = reader["NrLokalu"].ToString();
                        kierowca.nrUbezpieczenia = reader["NrUbezpieczenia"].ToString();
                        kierowca.telefon = reader["Telefon"].ToString();
                        kierowca.gmina = reader["Gmina"].ToString();
                        kierowca.nrDowodu = Pomocnicze.ObjectToString(reader["NrDowodu"]);
                        kierowca.dowodWystawionyPrzez = Pomocnicze.ObjectToString(reader["DowodWystawionyPrzez"]);
                        kierowca.wyksztalcenie = Pomocnicze.ObjectToInt(reader["Wyksztalcenie"]);
                        kierowca.zatrudnienie = Pomocnicze.ObjectToInt(reader["Zatrudnienie"]);
                        kierowca.powiat = Pomocnicze.ObjectToString(reader["Powiat"]);
                        kierowca.wojewodztwo = Pomocnicze.ObjectToString(reader["Wojewodztwo"]);
                        kierowca.poczta = Pomocnicze.ObjectToString(reader["Poczta"]);
                        // typ is forced to 0 for every driver loaded here, whatever the row holds.
                        kierowca.typ = 0;
                        kierowca.niepelnosprawnosc = Pomocnicze.ObjectToInt(reader["Niepelnosprawnosc"]);
                        kierowca.typUmowy = Pomocnicze.ObjectToInt(reader["TypUmowy"]);
                        kierowca.nieaktywny = Pomocnicze.Object2Bool(reader["Nieaktywny"]);
                        kierowca.usuniety = Pomocnicze.Object2Bool(reader["Usuniety"]);
                        kierowca.IDUS = Pomocnicze.ObjectToInt(reader["IDUrzadSkarbowy"]);
                        kierowca.IDGrupy = Pomocnicze.ObjectToInt(reader["IDGRUPY"]);

                        // Soft-deleted drivers are fully parsed first and only then dropped, so a
                        // bad value in a deleted row still aborts the load.
                        if (kierowca.usuniety == false)
                        {
                            kierowcy.Add(kierowca);
                        }
                    }
                }
                catch (Exception e)
                {                   
                    PokazKomunikat(e.Message);
                }
                // The placeholder lets callers take element [0] without checking the count.
                if (kierowcy.Count == 0)
                    kierowcy.Add(new Kierowca());
                return kierowcy;
        }

        /// <summary>
        /// Single-id convenience overload; note that the argument order is (id, typ), the reverse
        /// of WczytajKierowcow. It passes an empty idsPr list, and idsPr is read only by mode 3.
        /// </summary>
        public static List<Platnosci> WczytajPlatnosci(int id, int typ, SqlCeConnection connection, CultureInfo ci)
        {
            List<int> ids = new List<int>();
            ids.Add(id);
            return Comms.WczytajPlatnosci(ids, new List<int>(), typ, connection, ci);
        }

        /// <summary>
        /// Mode 0 matches payments whose DriverID is any of ids, and mode 1 matches payment IDs.
        /// Mode 3 joins Kierowcy and matches pairs where ids[i] is the payment ID and idsPr[i] is
        /// the driver ID. Any other typ loads all payments. Results are ordered by DataStop.
        /// Example: ids {5, 7} with typ 0 gives where DriverID='5' or DriverID='7' order by
        /// DataStop. No placeholder is added, so an empty result stays empty.
        /// </summary>
        public static List<Platnosci> WczytajPlatnosci(List<int> ids, List<int> idsPr, int typ, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            Platnosci platnosci = new Platnosci();
            List<Platnosci> listaPlatnosci = new List<Platnosci>();
            // This check comes before typ is examined, so even the load-all mode needs a non-empty
            // ids list. WczytajPlatnosciSpecialized passes a dummy id 0 with typ 2 for this
            // reason.
            if (ids.Count == 0)
                return listaPlatnosci;
            try
            {
                command.Connection = connection;
                if (typ == 0)
                {
                    command.CommandText = "select * from Platnosci where  Platnosci.DriverID= '" + ids[0] + "'";
                    for (int i = 1; i < ids.Count; i++)
                        command.CommandText += " or Platnosci.DriverID= '" + ids[i] + "'";
                    command.CommandText += " order by Platnosci.DataStop;";
                }
                else if (typ == 1)
                {
                    command.CommandText = "select * from Platnosci where Platnosci.ID= '" + ids[0] + "'";
                    for (int i = 1; i < ids.Count; i++)
                        command.CommandText += " or Platnosci.ID= '" + ids[i] + "'";
                    command.CommandText += " order by Platnosci.DataStop;";
                }
                else if (typ == 3)
                {
                    // idsPr must have at least as many entries as ids, because entry i of each
                    // list forms one pair. The outer parentheses keep the whole OR chain inside
                    // the join condition.
                    command.CommandText = "select * from Platnosci , Kierowcy where (Kierowcy.DriverID = Platnosci.DriverID) and ((Platnosci.ID= '" + ids[0] + "' and Kierowcy.DriverID = '" + idsPr[0] + "')";
                    for (int i = 1; i < ids.Count; i++)
                        command.CommandText += " or (Platnosci.ID= '" + ids[i] + "' and Kierowcy.DriverID = '" + idsPr[i] + "')";
                    command.CommandText += ") order by Platnosci.DataStop, Kierowcy.Nazwisko;";
                }
                else
                {
                    command.CommandText = "select * from Platnosci";
                    command.CommandText += " order by Platnosci.DataStop;";
                }
                // An exception from here or from any row ends reading. Payments added before the
                // failure are still returned.
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    platnosci = new Platnosci();
                    platnosci.idDriver = Pomocnicze.ObjectToInt(reader["DriverID"].ToString());//int
                    // Data is parsed with ci. A NULL Data becomes an empty string, and Parse
                    // throws, which stops the load at this row.
                    platnosci.data = DateTime.Parse(reader["Data"].ToString(), ci);//data
                    platnosci.timeStamp = Pomocnicze.ObjectToDateTime(reader["TimeStamp"]);
                    platnosci.id = Pomocnicze.ObjectToInt(reader["ID"].ToString());//int
                    platnosci.placaZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"]);//double
                    platnosci.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"]);//double
                    platnosci.dodatekStazowy += Pomocnicze.ObjectToDouble(reader["DodatekStazowy"]);//double
                    platnosci.norma = Pomocnicze.ObjectToInt(reader["Norma"]);//int
                    platnosci.zaNadgodziny += Pomocnicze.ObjectToDouble(reader["ZaNadgodziny"]);//double
                    platnosci.zaSameNadgodziny += Pomocnicze.ObjectToDouble(reader["ZaSameNadgodziny"]);//double
                    platnosci.zaDyzury += Pomocnicze.ObjectToDouble(reader["ZaDyzury"]);//double
                    platnosci.zaNiS += Pomocnicze.ObjectToDouble(reader["ZaNiS"]);//double
                    platnosci.zaChorobowe += Pomocnicze.ObjectToDouble(reader["ZaChorobowe"]);//double
                    platnosci.zaChoroboweZUS += Pomocnicze.ObjectToDouble(reader["ZaChoroboweZUS"]);//double
                    platnosci.macierzynski += Pomocnicze.ObjectToDouble(reader["Macierzynski"]);//double
                    platnosci.zaUrlopy += Pomocnicze.ObjectToDouble(reader["ZaUrlopy"]);//double
                    platnosci.premia += Pomocnicze.ObjectToDouble(reader["Premia"]);//double
                    platnosci.skladkiZUS += Pomocnicze.ObjectToDouble(reader["SkladkaZUS"]);//double
                    platnosci.drobiazgi += Pomocnicze.ObjectToDouble(reader["Dodatki"]);//double
                    platnosci.dniNominalne = Pomocnicze.ObjectToInt(reader["DniNominalne"]);//int
                    platnosci.choroboweFP = Pomocnicze.ObjectToInt(reader["DniChoroboweFP"]);//int
                    platnosci.choroboweZUS = Pomocnicze.ObjectToInt(reader["DniChoroboweZUS"]);//int
                    platnosci.nadgodziny = Pomocnicze.ObjectToInt(reader["Nadgodziny"]);//int
                    platnosci.urlopWypoczynkowy = Pomocnicze.ObjectToInt(reader["UrlopWypoczynkowy"]);//int
                    platnosci.wyrownanie = Pomocnicze.ObjectToDouble(reader["Wyrownanie"]);//double
                    platnosci.udzielonyCzasWolny = Pomocnicze.ObjectToDouble(reader["UdzielonyCzasWolny"]);//double
                    platnosci.rozliczaneKwotowo = Pomocnicze.ObjectToInt(reader["RozliczaneKwotowo"]);//int
                    DateTime foo;
                    // The TryParse check uses the thread's current culture, and the value is then
                    // parsed with ci. If there is no usable DataStart, the period is taken as the
                    // month ending on Data. For example, a Data on the 15th gives a start on the
                    // 16th of the month before.
                    if (DateTime.TryParse(reader["DataStart"].ToString(), out foo))
                        platnosci.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    else
                        platnosci.start = platnosci.data.AddMonths(-1).AddDays(1);
                    // If there is no usable DataStop, the period ends on Data itself.
                    if (DateTime.TryParse(reader["DataStop"].ToString(), out foo))
                        platnosci.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    else
                        platnosci.stop = platnosci.data;
                    platnosci.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);//double
                    platnosci.netto = Pomocnicze.ObjectToDouble(reader["Netto"]);//double
                    platnosci.typUmowy = Pomocnicze.ObjectToInt(reader["TypUmowy"]);//int
                    platnosci.trudneWarunkiOriginal = Pomocnicze.ObjectToDouble(reader["TrudneWarunkiOriginal"]);
                    platnosci.dyzuryOriginal = Pomocnicze.ObjectToDouble(reader["DyzuryOriginal"]);
                    platnosci.dyzury50Original = Pomocnicze.ObjectToDouble(reader["Dyzury50Original"]);
                    platnosci.dyzury100Original = Pomocnicze.ObjectToDouble(reader["Dyzury100Original"]);
                    platnosci.nadgodzinyOriginal = Pomocnicze.ObjectToDouble(reader["NadgodzinyOriginal"]);
                    platnosci.sredniotygodnioweOriginal = Pomocnicze.ObjectToDouble(reader["STOriginal"]);
                    platnosci.nocneOriginal = Pomocnicze.ObjectToDouble(reader["NocneOriginal"]);
                    platnosci.nisOriginal = Pomocnicze.ObjectToDouble(reader["NiSOriginal"]);
                    platnosci.nettoZUS = Pomocnicze.ObjectToDouble(reader["NettoZUS"]);
                    // szczegoly serves only as a carrier for detail fields, which are copied one
                    // by one below. Each payment row costs three further loader calls on the same
                    // connection.
                    Platnosci szczegoly = WczytajSzczegolyPensji(platnosci.id, connection);
                    platnosci.n100 = szczegoly.n100;
                    platnosci.n50 = szczegoly.n50;
                    platnosci.d50 = szczegoly.d50;
                    platnosci.d100 = szczegoly.d100;
                    platnosci.c100 = szczegoly.c100;
                    platnosci.c80 = szczegoly.c80;
                    platnosci.c70 = szczegoly.c70;
                    platnosci.c100h = szczegoly.c100h;
                    platnosci.c80h = szczegoly.c80h;
                    platnosci.c70h = szczegoly.c70h;
                    platnosci.trudneWarunki = szczegoly.trudneWarunki;
                    platnosci.zaSrTTeraz = szczegoly.zaSrTTeraz;
                    platnosci.nis = szczegoly.nis;
                    platnosci.nocne = szczegoly.nocne;
                    platnosci.sredniotygodniowe = szczegoly.sredniotygodniowe;
                    platnosci.urlopWyp = szczegoly.urlopWyp;
                    platnosci.urlopOkol = szczegoly.urlopOkol;
                    platnosci.nieobecnoscUsprawiedliwiona = szczegoly.nieobecnoscUsprawiedliwiona;
                    platnosci.przestoj = szczegoly.przestoj;
                    platnosci.n50zTeraz = szczegoly.n50zTeraz;
                    platnosci.n100zTeraz = szczegoly.n100zTeraz;
                    platnosci.wNormie = szczegoly.wNormie;
                    platnosci.ponadwymiarowe = szczegoly.ponadwymiarowe;
                    platnosci.zaPonadwymiarowe = szczegoly.zaPonadwymiarowe;
                    // podsumowanie comes from its own loader and not from szczegoly.
                    platnosci.podsumowanie = WczytajPodsumowanie(platnosci.id, connection, ci);
                    platnosci.zaDodatekPonadwymiarowych = szczegoly.zaDodatekPonadwymiarowych;
                    platnosci.listaDodatkowychSwiadczen = WczytajDodatkoweSwiadczenia(platnosci.id, 1, connection);

                    listaPlatnosci.Add(platnosci);
                }
                // The reader is disposed here only when every row was read without error.
                reader.Dispose();
            }
            catch (Exception e)
            {
                PokazKomunikat(e.Message);
            }
            // The command is disposed after the catch, so this runs on both the success and
            // failure paths.
            command.Dispose();
            return listaPlatnosci;
        }

        /// <summary>
        /// Returns the filtered payments from the base overload. When czyPracodawcy is non-zero, it
        /// adds copies of matching payments from the full payment list. An added payment must
        /// belong to a driver in ids, and its date must fall inclusively within start..stop. The
        /// date checked is Data when typDaty is 0 and start when typDaty is 1. typUmowy and
        /// cashLevel are not applied to these added payments. Afterward, if the list holds more
        /// than one entry, the first entry with id 0 is removed.
        /// </summary>
        public static List<Platnosci> WczytajPlatnosciSpecialized(List<int> ids, DateTime start, DateTime stop, int typUmowy, int typDaty, int cashLevel, int czyPracodawcy, SqlCeConnection connection, CultureInfo ci)
        {
            // The base overload always returns at least one element, which is a blank Platnosci
            // when nothing matched.
            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(ids, start, stop, typUmowy, typDaty, cashLevel, connection, ci);
            if (czyPracodawcy == 0)
                return platnosci;
            // Every payment of every driver is loaded and filtered in memory. The id 0 only gets
            // past the empty-ids check, since mode 2 ignores ids.
            List<Platnosci> platnosciPraco = Comms.WczytajPlatnosci(0, 2, connection, ci);
            for (int i = 0; i < platnosciPraco.Count; i++)
            {
                // With an empty ids nothing is added here, although the SQL loader treats an empty
                // ids as all drivers.
                if (ids.Contains(platnosciPraco[i].idDriver))
                {
                    // The bounds are compared exactly here, without the one-minute and 1439-minute
                    // widening used in the SQL query. A typDaty other than 0 or 1 adds nothing.
                    if ((platnosciPraco[i].start >= start && platnosciPraco[i].start <= stop && typDaty == 1) || (platnosciPraco[i].data >= start && platnosciPraco[i].data <= stop && typDaty == 0))
                        platnosci.Add(platnosciPraco[i].KopiujPlatnosci());
                }
            }
            // The guard keeps a lone blank entry, so callers still get one element. When real
            // payments exist, break stops after removing the first id 0 entry.
            if (platnosci.Count > 1)
            {
                for (int i = 0; i < platnosci.Count; i++)
                {
                    if (platnosci[i].id == 0)
                    {
                        platnosci.RemoveAt(i);
                        break;
                    }
                }
            }
            return platnosci;
        }

        /// <summary>
        /// Loads payments joined with their drivers. It filters by a date column, an optional
        /// driver list, an optional contract type and the cashLevel rule on brutto. Results are
        /// ordered by DataStop, then by driver surname. When nothing matches, or a failure happens
        /// before the first kept row, one blank Platnosci is returned.
        /// </summary>
        public static List<Platnosci> WczytajPlatnosciSpecialized(List<int> ids, DateTime start, DateTime stop, int typUmowy, int typDaty, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            Platnosci platnosci = new Platnosci();
            List<Platnosci> listaPlatnosci = new List<Platnosci>();
            String typDatyS;
            DateTime foo;
            // typDaty 0 filters on the payment's Data, and any other value filters on DataStart.
            if (typDaty == 0)
                typDatyS = "Platnosci.Data";
            else
                typDatyS = "Platnosci.DataStart";
            try
            {
                command.Connection = connection;
                String extra = "";
                // A typUmowy of -1 or less means no contract filter. 0 also matches rows where
                // TypUmowy is NULL.
                if (typUmowy > -1)
                {
                    if (typUmowy == 0)
                        extra += " and (Platnosci.TypUmowy = '0' or Platnosci.TypUmowy IS NULL) ";
                    else
                        extra += " and Platnosci.TypUmowy = '" + typUmowy + "' ";
                }                
                // The range is widened to start minus one minute and stop plus 1439 minutes, which
                // is 23h59m. A stop at midnight therefore takes in its whole day. The dates are
                // written with ToString() in the current culture. An empty ids list means all
                // drivers.
                if (ids.Count == 0)
                    command.CommandText = "select * from Platnosci, Kierowcy where (Kierowcy.DriverID = Platnosci.DriverID) and " +typDatyS+ " >='" + start.AddMinutes(-1).ToString() + "' and " + typDatyS + " <='" + stop.AddMinutes(1439).ToString() + "'";
                else
                {
                    command.CommandText = "select * from Platnosci, Kierowcy where (Kierowcy.DriverID = Platnosci.DriverID) and " + typDatyS + " >='" + start.AddMinutes(-1).ToString() + "' and " + typDatyS + " <='" + stop.AddMinutes(1439).ToString() + "' ";
                    // The OR chain of driver ids is wrapped in parentheses so it is combined with
                    // AND against the date conditions as one unit.
                    command.CommandText += " and (Platnosci.DriverID= '" + ids[0] + "'";
                    for (int i = 1; i < ids.Count; i++)
                        command.CommandText += " or Platnosci.DriverID= '" + ids[i] + "'";
                    command.CommandText += ")";
                }
                // extra begins with and, so it must follow a complete condition and come before
                // the order by clause.
                command.CommandText += extra;
                command.CommandText += " order by Platnosci.DataStop, Kierowcy.Nazwisko;";
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    platnosci = new Platnosci();
                    // brutto and ID are read first so that the cashLevel filter can skip a row
                    // before the rest of it is parsed.
                    platnosci.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);//double
                    platnosci.id = Pomocnicze.ObjectToInt(reader["ID"].ToString());//int
                    // cashLevel 0 keeps every row. 1 keeps brutto of 200 or less, 2 keeps brutto
                    // above 200, and 3 keeps brutto above 200 only where kosztyUzyskania is 0. Any
                    // other value keeps every row. Example: brutto 150 is kept at level 1, skipped
                    // at level 2 and skipped at level 3 without reaching the second test.
                    if (cashLevel != 0)
                    {
                        if (cashLevel == 1 && platnosci.brutto > 200 || (cashLevel == 2 && platnosci.brutto <= 200) )
                            continue;
                        else if(cashLevel == 3)
                        {
                            // Level 3 makes one more WczytajPasek call per row and reads the first
                            // Pasek returned for this payment id.
                            Pasek pasek = WczytajPasek(0, platnosci.id, connection)[0];
                            if (pasek.kosztyUzyskania != 0 || (platnosci.brutto <= 200))
                                continue;
                        }
                    }
                    platnosci.idDriver = Pomocnicze.ObjectToInt(reader["DriverID"].ToString());//int
                    platnosci.data = DateTime.Parse(reader["Data"].ToString(), ci);//data                    
                    platnosci.placaZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"]);//double
                    platnosci.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"]);//double
                    platnosci.dodatekStazowy += Pomocnicze.ObjectToDouble(reader["DodatekStazowy"]);//double
                    platnosci.norma = Pomocnicze.ObjectToInt(reader["Norma"]);//int
                    platnosci.zaNadgodziny += Pomocnicze.ObjectToDouble(reader["ZaNadgodziny"]);//double
                    platnosci.zaSameNadgodziny += Pomocnicze.ObjectToDouble(reader["ZaSameNadgodziny"]);//double
                    platnosci.zaDyzury += Pomocnicze.ObjectToDouble(reader["ZaDyzury"]);//double
                    platnosci.zaNiS += Pomocnicze.ObjectToDouble(reader["ZaNiS"]);//double
                    platnosci.zaChorobowe += Pomocnicze.ObjectToDouble(reader["ZaChorobowe"]);//double
                    platnosci.zaChoroboweZUS += Pomocnicze.ObjectToDouble(reader["ZaChoroboweZUS"]);//double
                    platnosci.macierzynski += Pomocnicze.ObjectToDouble(reader["Macierzynski"]);//double
                    platnosci.zaUrlopy += Pomocnicze.ObjectToDouble(reader["ZaUrlopy"]);//double
                    platnosci.premia += Pomocnicze.ObjectToDouble(reader["Premia"]);//double
                    platnosci.skladkiZUS += Pomocnicze.ObjectToDouble(reader["SkladkaZUS"]);//double
                    platnosci.drobiazgi += Pomocnicze.ObjectToDouble(reader["Dodatki"]);//double
                    platnosci.dniNominalne = Pomocnicze.ObjectToInt(reader["DniNominalne"]);//int
                    platnosci.choroboweFP = Pomocnicze.ObjectToInt(reader["DniChoroboweFP"]);//int
                    platnosci.choroboweZUS = Pomocnicze.ObjectToInt(reader["DniChoroboweZUS"]);//int
                    platnosci.nadgodziny = Pomocnicze.ObjectToInt(reader["Nadgodziny"]);//int
                    platnosci.urlopWypoczynkowy = Pomocnicze.ObjectToInt(reader["UrlopWypoczynkowy"]);//int
                    platnosci.wyrownanie = Pomocnicze.ObjectToDouble(reader["Wyrownanie"]);//double
                    platnosci.udzielonyCzasWolny = Pomocnicze.ObjectToDouble(reader["UdzielonyCzasWolny"]);//double
                    platnosci.rozliczaneKwotowo = Pomocnicze.ObjectToInt(reader["RozliczaneKwotowo"]);//int
                    // The same date fallbacks as in WczytajPlatnosci apply: the start defaults to
                    // the day after Data minus one month, and the stop defaults to Data.
                    if (DateTime.TryParse(reader["DataStart"].ToString(), out foo))
                        platnosci.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    else
                        platnosci.start = platnosci.data.AddMonths(-1).AddDays(1);
                    if (DateTime.TryParse(reader["DataStop"].ToString(), out foo))
                        platnosci.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    else
                        platnosci.stop = platnosci.data;
                    // brutto is not read again here because it was set before the cashLevel
                    // filter.
                    platnosci.netto = Pomocnicze.ObjectToDouble(reader["Netto"]);//double
                    platnosci.typUmowy = Pomocnicze.ObjectToInt(reader["TypUmowy"]);//int
                    platnosci.trudneWarunkiOriginal = Pomocnicze.ObjectToDouble(reader["TrudneWarunkiOriginal"]);
                    platnosci.dyzuryOriginal = Pomocnicze.ObjectToDouble(reader["DyzuryOriginal"]);
                    platnosci.dyzury50Original = Pomocnicze.ObjectToDouble(reader["Dyzury50Original"]);
                    platnosci.dyzury100Original = Pomocnicze.ObjectToDouble(reader["Dyzury100Original"]);
                    platnosci.nadgodzinyOriginal = Pomocnicze.ObjectToDouble(reader["NadgodzinyOriginal"]);
                    platnosci.sredniotygodnioweOriginal = Pomocnicze.ObjectToDouble(reader["STOriginal"]);
                    platnosci.nocneOriginal = Pomocnicze.ObjectToDouble(reader["NocneOriginal"]);
                    platnosci.nisOriginal = Pomocnicze.ObjectToDouble(reader["NiSOriginal"]);
                    platnosci.nettoZUS = Pomocnicze.ObjectToDouble(reader["NettoZUS"]);
                    Platnosci szczegoly = WczytajSzczegolyPensji(platnosci.id, connection);
                    platnosci.n100 = szczegoly.n100;
                    platnosci.n50 = szczegoly.n50;
                    platnosci.d50 = szczegoly.d50;
                    platnosci.d100 = szczegoly.d100;
                    platnosci.c100 = szczegoly.c100;
                    platnosci.c80 = szczegoly.c80;
                    platnosci.c70 = szczegoly.c70;
                    platnosci.c100h = szczegoly.c100h;
                    platnosci.c80h = szczegoly.c80h;
                    platnosci.c70h = szczegoly.c70h;
                    platnosci.trudneWarunki = szczegoly.trudneWarunki;
                    // Unlike WczytajPlatnosci, this loader does not copy zaSrTTeraz from
                    // szczegoly.
                    platnosci.nis = szczegoly.nis;
                    platnosci.nocne = szczegoly.nocne;
                    platnosci.sredniotygodniowe = szczegoly.sredniotygodniowe;
                    platnosci.urlopWyp = szczegoly.urlopWyp;
                    platnosci.urlopOkol = szczegoly.urlopOkol;
                    platnosci.nieobecnoscUsprawiedliwiona = szczegoly.nieobecnoscUsprawiedliwiona;
                    platnosci.przestoj = szczegoly.przestoj;
                    platnosci.n50zTeraz = szczegoly.n50zTeraz;
                    platnosci.n100zTeraz = szczegoly.n100zTeraz;
                    platnosci.wNormie = szczegoly.wNormie;
                    platnosci.ponadwymiarowe = szczegoly.ponadwymiarowe;
                    platnosci.zaPonadwymiarowe = szczegoly.zaPonadwymiarowe;

                    platnosci.podsumowanie = WczytajPodsumowanie(platnosci.id, connection, ci);
                    platnosci.zaDodatekPonadwymiarowych = szczegoly.zaDodatekPonadwymiarowych;
                    platnosci.listaDodatkowychSwiadczen = WczytajDodatkoweSwiadczenia(platnosci.id, 1, connection);

                    listaPlatnosci.Add(platnosci);
                }
                // As in WczytajPlatnosci, the reader is disposed only on the path where every row
                // was read without error.
                reader.Dispose();
            }
            catch (Exception e)
            {              
                PokazKomunikat(e.Message);
            }
            // The blank entry lets callers index [0]. The overload that adds employer payments
            // removes an entry with id 0 once it holds more than one.
            if (listaPlatnosci.Count == 0)
                listaPlatnosci.Add(new Platnosci());
            command.Dispose();
            return listaPlatnosci;
        }

        /// <summary>
        /// Shows the user a message box. Kept apart so that reading payments names no window type itself.
        /// </summary>
        private static void PokazKomunikat(string tekst)
        {
            // Blocks until the user closes the box, so a failed load pauses the calling code at
            // this point.
            MessageBox.Show(tekst);
        }
    }
}
