/*
 * Loads records from a SQL Server Compact database into in-memory objects: civil contracts, daily
 * work records, micro payments, minimum wages, postal codes, countries, tax offices, pay
 * adjustments and per-hour rates. Each loader builds a SqlCeCommand on the caller's connection,
 * reads rows with a data reader, passes each column through the Pomocnicze conversion helpers and
 * collects the results. The connection is used as given: none of these methods open or close it.
 * WczytajKierowceFull chains several loaders to assemble one complete record for a single id.
 * Error handling differs by method: one swallows exceptions, one shows them in a message box, and
 * the rest let them reach the caller.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Security;

using System.Data.SqlServerCe;

using System.Data.Sql;
using System.Data.SqlClient;

using System.Globalization;

using WinInterop = System.Windows.Interop;
using System.Windows.Forms;

using System.Windows.Ink;


using System.Timers;
using System.ServiceModel;
using System.ServiceModel.Channels;

using System.IO.Compression;
using Telerik.Reporting.Processing;

namespace Midas
{
partial class Comms
 {
   /// <summary>
   /// Returns the civil contracts whose IdKierowcy equals id. The list always has at least one
   /// element, because a default object is added when nothing was read. Callers can therefore index
   /// [0] without checking the count.
   /// </summary>
   public static List<UmowaZlecenie> WczytajUmowyZlecenia(int id, SqlCeConnection connection)
   {
    SqlCeCommand com = new SqlCeCommand();
    SqlCeDataReader reader;

    // Created before the try so it can serve as the placeholder added when the list is empty.
    UmowaZlecenie tUmowaZlecenie = new UmowaZlecenie();
    List<UmowaZlecenie> listaZlecen = new List<UmowaZlecenie>();
    try
    {
      com.Connection = connection;
      com.CommandText= "select * from UmowyZlecenia where IdKierowcy = @id;";
      com.Parameters.AddWithValue("@id", id);
      reader = com.ExecuteReader();
      while (reader.Read())
      {
        // Each row needs a fresh object. Reusing the previous one would make every list entry
        // point to the same instance.
        tUmowaZlecenie = new UmowaZlecenie();
        tUmowaZlecenie.ID = Pomocnicze.ObjectToInt(reader["ID"]);
        tUmowaZlecenie.IDPracownika = Pomocnicze.ObjectToInt(reader["IdKierowcy"]);
        tUmowaZlecenie.miejsceWykonania = Pomocnicze.ObjectToString(reader["miejsceWykonania"]);
        tUmowaZlecenie.imie = Pomocnicze.ObjectToString(reader["Imie"]);
        tUmowaZlecenie.nazwisko = Pomocnicze.ObjectToString(reader["Nazwisko"]);
        tUmowaZlecenie.nrDowodu = Pomocnicze.ObjectToString(reader["NrDowodu"]);
        tUmowaZlecenie.dWydanyPrzez = Pomocnicze.ObjectToString(reader["DWydanyPrzez"]);
        tUmowaZlecenie.ulica = Pomocnicze.ObjectToString(reader["Ulica"]);
        tUmowaZlecenie.nrDomu = Pomocnicze.ObjectToString(reader["NrDomu"]);
        tUmowaZlecenie.nrLokalu = Pomocnicze.ObjectToString(reader["NrLokalu"]);
        tUmowaZlecenie.kod = Pomocnicze.ObjectToString(reader["Kod"]);
        tUmowaZlecenie.miasto = Pomocnicze.ObjectToString(reader["Miasto"]);
        tUmowaZlecenie.nazwaFirmy = Pomocnicze.ObjectToString(reader["NazwaFirmy"]);
        tUmowaZlecenie.NIP = Pomocnicze.ObjectToString(reader["NIP"]);
        tUmowaZlecenie.REGON = Pomocnicze.ObjectToString(reader["REGON"]);
        tUmowaZlecenie.reprezentantImie = Pomocnicze.ObjectToString(reader["RImie"]);
        tUmowaZlecenie.ReprezentantNazwisko = Pomocnicze.ObjectToString(reader["RNazwisko"]);
        tUmowaZlecenie.usluga = Pomocnicze.ObjectToString(reader["Usluga"]);
        tUmowaZlecenie.dataZawarcia = Pomocnicze.ObjectToDateTime(reader["DataZawarcia"]);
        tUmowaZlecenie.dataRealizacji = Pomocnicze.ObjectToDateTime(reader["DataRealizacji"]);
        // The additional terms come from a second query on the same connection, run while this
        // reader is still open. It passes 1 as the last argument, the same value later passed to
        // DlugiIdZlecenia.
        tUmowaZlecenie.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(tUmowaZlecenie.ID, connection, 1);
        tUmowaZlecenie.stala = Pomocnicze.Object2Bool(reader["Stala"]);

        tUmowaZlecenie.uChorobowe = Pomocnicze.Object2Bool(reader["UChorobowe"]);
        tUmowaZlecenie.uczenStudent = Pomocnicze.Object2Bool(reader["UczenStudent"]);
        tUmowaZlecenie.uEmerytalne = Pomocnicze.Object2Bool(reader["UEmerytalne"]);
        tUmowaZlecenie.uRentowe = Pomocnicze.Object2Bool(reader["URentowe"]);
        tUmowaZlecenie.uWypadkowe = Pomocnicze.Object2Bool(reader["UWypadkowe"]);
        tUmowaZlecenie.uZdrowotne = Pomocnicze.Object2Bool(reader["UZdrowotne"]);

        tUmowaZlecenie.zatrudniony = Pomocnicze.Object2Bool(reader["Zatrudniony"]);
        tUmowaZlecenie.emeryturaRenta = Pomocnicze.Object2Bool(reader["EmeryturaRenta"]);
        tUmowaZlecenie.zagraniczny = Pomocnicze.Object2Bool(reader["Zagraniczny"]);

        tUmowaZlecenie.idPlatnosci = Pomocnicze.ObjectToInt(reader["IdPlatnosci"]);
        tUmowaZlecenie.wynagrodzenie = Pomocnicze.ObjectToDouble(reader["Wynagrodzenie"]);
        tUmowaZlecenie.czas = Pomocnicze.ObjectToInt(reader["Czas"]);
        tUmowaZlecenie.powyzejMinimum = Pomocnicze.Object2Bool(reader["PowyzejMinimalnego"]);

        tUmowaZlecenie.stala = Pomocnicze.Object2Bool(reader["Stala"]);
        tUmowaZlecenie.identyfikator = Pomocnicze.ObjectToString(reader["Identyfikator"]);
        tUmowaZlecenie.dataUtworzenia = Pomocnicze.ObjectToDateTime(reader["DataUtworzenia"]);
        tUmowaZlecenie.kosztyUzyskania = Pomocnicze.ObjectToDouble(reader["KosztyUzyskania"]);
        // A stored empty identifier is replaced by one built from the row's ID and dataZawarcia.
        // Rows with a stored identifier keep it unchanged.
        if(tUmowaZlecenie.identyfikator == "") {
          tUmowaZlecenie.identyfikator = Pomocnicze.DlugiIdZlecenia(tUmowaZlecenie.ID ,tUmowaZlecenie.dataZawarcia, 1);
        }

        listaZlecen.Add(tUmowaZlecenie);

      }
      reader.Dispose();

    }
    catch(Exception)
    {

    }
    // This covers both zero rows and an exception thrown before any row was added. If the first
    // row fails partway through, the partly filled object from that row is what gets added here
    // instead of a blank one.
    if(listaZlecen.Count == 0) {
      listaZlecen.Add(tUmowaZlecenie);

    }
    com.Dispose();
    return listaZlecen;
  }

  /// <summary>
  /// With typ 0, only the payments of employee id are read. With any other typ, every row of
  /// PlaceMikro is read and id is ignored. Exceptions are not caught here.
  /// </summary>
  public static List<PlatnosciMikro> WczytajPlatnosciMikro(int typ, int id, SqlCeConnection connection, CultureInfo ci)
  {
    SqlCeCommand com = new SqlCeCommand();
    com.Connection = connection;
    if(typ == 0)
    {
       com.CommandText = "Select * from PlaceMikro where IdPracownika = @id;";
       com.Parameters.AddWithValue("@id", id);
     } else {
      com.CommandText = "Select * from PlaceMikro;";
    }
    SqlCeDataReader reader = com.ExecuteReader();
    PlatnosciMikro temp;
    List<PlatnosciMikro> lista = new List<PlatnosciMikro>();
    while (reader.Read())
    {
      temp = new PlatnosciMikro();
      temp.id = Pomocnicze.ObjectToInt(reader["ID"]);
      temp.idPracownika = Pomocnicze.ObjectToInt(reader["IdPracownika"]);
      temp.wysokosc = Pomocnicze.ObjectToDouble(reader["Wysokosc"]);
      temp.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);
      temp.dodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"]);
      // The date is turned into text with the current culture's ToString and then parsed back with
      // ci. Parsing succeeds only when ci can read the text the current culture produced;
      // otherwise a FormatException reaches the caller.
      temp.data = DateTime.Parse(reader["Data"].ToString(), ci);
      lista.Add(temp);
    }
    return lista;
  }
  /// <summary>
  /// Returns the day records for one driver or one payment. With an id of 0 or less, no query runs
  /// and an empty list is returned; a message is shown unless firstLoad is set. Any exception
  /// during reading is shown in a message box, and the days read before it are still returned.
  /// </summary>
  public static ListaDni WczytajDni(DateTime start,DateTime stop, int ktoraTabela, int id, SqlCeConnection connection, Boolean firstLoad, CultureInfo ci)
  {
    ListaDni tListaDni= new ListaDni();
    if (id > 0)
    {

      SqlCeCommand com = new SqlCeCommand();
      com.Connection = connection;
      // ktoraTabela 0 reads the working days table by driver. Any other value reads the posted
      // days table by payment id. Both queries are ordered by day, so the result is chronological.
      if (ktoraTabela == 0)
      {
        com.CommandText = "select * from Dni where DriverID = @id order by Dzien";
      }
      else
      {
        com.CommandText = "select * from DniZaksiegowane where IDPlatnosci = @id order by Dzien";
      }
      com.Parameters.AddWithValue("@id", id);
      try
      {
        SqlCeDataReader reader = com.ExecuteReader();
        Doba dzien;
        String typDnia;
        int ile = 0;
        while (reader.Read())
        {
          String date = reader["Dzien"].ToString();
          // Only ktoraTabela 1 skips the date filter; every other value keeps days from start up
          // to, but not including, midnight after stop. Example: start 1 Mar 00:00 and stop 31 Mar
          // give the range [1 Mar, 1 Apr), so all of 31 Mar is included. The (DateTime) cast
          // throws on a NULL Dzien, which ends the loop through the catch below.
          if (ktoraTabela == 1 || ((DateTime)reader["Dzien"] >= start && (DateTime)reader["Dzien"] < stop.AddDays(1)))
            {
            ile++;
            dzien = new Doba();
            dzien.data = Pomocnicze.ObjectToDateTime(reader["Dzien"]);

            String time = reader["Start"].ToString();
            dzien.start = Pomocnicze.ObjectToDateTime(reader["Start"]);
            dzien.norma = Pomocnicze.ObjectToInt(reader["Norma"]);
            dzien.realna = Pomocnicze.ObjectToInt(reader["Praca"]);
            dzien.nocne = Pomocnicze.ObjectToInt(reader["PracaNoca"]);
            dzien.dyzur100 = Pomocnicze.ObjectToInt(reader["Dyzur100"]);
            dzien.dyzur50 = Pomocnicze.ObjectToInt(reader["Dyzur50"]);
            dzien.nadgodziny100 = Pomocnicze.ObjectToInt(reader["Nadgodziny100"]);
            dzien.nadgodziny50 = Pomocnicze.ObjectToInt(reader["Nadgodziny50"]);
            dzien.niedzielnoSwiateczne = Pomocnicze.ObjectToInt(reader["PracaNiS"]);
            dzien.nieobecnosc = Pomocnicze.ObjectToInt(reader["Nieobecnosc"]);
            // The two tables name this column differently. Only ktoraTabela 1 reads Postoj; any
            // other value reads Przestoj, including when the posted table is queried with a value
            // other than 1.
            if(ktoraTabela == 1) {
              dzien.przestoj = Pomocnicze.ObjectToInt(reader["Postoj"]);
            } else {
              dzien.przestoj = Pomocnicze.ObjectToInt(reader["Przestoj"]);
            }
            dzien.przestojPoczatkowy = Pomocnicze.ObjectToInt(reader["PrzestojPoczatkowy"]);
            dzien.pracaNiemcy = Pomocnicze.ObjectToInt(reader["PracaNiemcy"]);
            dzien.pracaNorwegia = Pomocnicze.ObjectToInt(reader["PracaNorwegia"]);
            dzien.pracaFrancja = Pomocnicze.ObjectToInt(reader["PracaFrancja"]);
            dzien.pracaAustria = Pomocnicze.ObjectToInt(reader["PracaAustria"]);
            dzien.pracaWlochy = Pomocnicze.ObjectToInt(reader["PracaWlochy"]);

            typDnia = Pomocnicze.ObjectToString(reader["TypNieobecnosci"]);

            // The stored text is mapped to the enum member of the same name. Text that matches no
            // case falls to the default branch and becomes brak, just as "brak" itself does.
            switch (typDnia)
            {
              case "brak":
                dzien.typNieobecnosci = TypNieobecnosci.brak;
                break;
              case "chorobowe100":
                dzien.typNieobecnosci = TypNieobecnosci.chorobowe100;
                break;
              case "chorobowe70":
                dzien.typNieobecnosci = TypNieobecnosci.chorobowe70;
                break;
              case "chorobowe80":
                dzien.typNieobecnosci = TypNieobecnosci.chorobowe80;
                break;
              case "nieobecnoscNieusprawiedliwiona":
                dzien.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                break;
              case "nieobecnoscUsprawiedliwiona":
                dzien.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                break;
              case "nieobecnoscUsprBezpl":
                dzien.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl;
                break;
              case "urlopBezplatny":
                dzien.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                break;
              case "urlopNaZadanie":
                dzien.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                break;
              case "urlopOkolicznosciowy":
                dzien.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                break;
              case "urlopWypoczynkowy":
                dzien.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                break;
              case "urlopWychowawczy":
                dzien.typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                break;
              case "urlopMacierzynski":
                dzien.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                break;
              case "urlopOjcowski":
               dzien.typNieobecnosci = TypNieobecnosci.urlopOjcowski;
               break;
              case "opiekaNadDzieckiem":
                dzien.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                break;

              case "brakDanych":
                dzien.typNieobecnosci = TypNieobecnosci.brakDanych;
                break;
              case "zasilekWypadkowy":
                dzien.typNieobecnosci = TypNieobecnosci.zasilekWypadkowy;
                break;
              default:
                dzien.typNieobecnosci = TypNieobecnosci.brak;
                break;
            }
            // The typDnia variable is reused here to hold the Rodzaj column. The field stores that
            // raw text without mapping it.
            typDnia = Pomocnicze.ObjectToString(reader["Rodzaj"]);
              dzien.typDnia = typDnia;
            dzien.odebrany = Pomocnicze.Object2Bool(reader["Odebrany"]);
            dzien.rnad100 = Pomocnicze.ObjectToInt(reader["RekompensataNadgodziny100"]);
            dzien.rnad50 = Pomocnicze.ObjectToInt(reader["RekompensataNadgodziny50"]);
            dzien.rdyz100 = Pomocnicze.ObjectToInt(reader["RekompensataDyzur100"]);
            dzien.rdyz50 = Pomocnicze.ObjectToInt(reader["RekompensataDyzur50"]);
            dzien.ponadwymiarowe = Pomocnicze.ObjectToInt(reader["Ponadwymiarowe"]);
            dzien.kilometry = Pomocnicze.ObjectToInt(reader["Kilometry"]);
            tListaDni.Add(dzien);
          }
        }
      }
      catch (Exception e)
      {
        System.Windows.Forms.MessageBox.Show(e.ToString());
      }
    } else if (!firstLoad) {
        System.Windows.Forms.MessageBox.Show("Nie wybrano żadnego kierowcy");
    }
    return tListaDni;
  }

  /// <summary>
  /// Returns the table rows followed by five fixed year and amount pairs. These are appended
  /// whatever the table holds, so a year present in the table can appear twice. Table entries come
  /// first in the list.
  /// </summary>
  public static List<PensjaMinimalna> WczytajPensjeMinimalne(SqlCeConnection connection)
  {
    SqlCeCommand cmd = new SqlCeCommand("select * from PensjeMinimalne;", connection);
    SqlCeDataReader reader = cmd.ExecuteReader();
    PensjaMinimalna tempPensja;
    List<PensjaMinimalna> lista = new List<PensjaMinimalna>();
    while (reader.Read())
    {
      tempPensja = new PensjaMinimalna();
      tempPensja.rok = Pomocnicze.ObjectToInt(reader["Rok"]);
      tempPensja.pensja = Pomocnicze.ObjectToDouble(reader["PensjaMinimalna"]);
      lista.Add(tempPensja);
    }
    tempPensja = new PensjaMinimalna();
    tempPensja.rok = 2013;
    tempPensja.pensja = 1600.0;
    lista.Add(tempPensja);
    tempPensja = new PensjaMinimalna();
    tempPensja.rok = 2014;
    tempPensja.pensja = 1680.0;
    lista.Add(tempPensja);
    tempPensja = new PensjaMinimalna();
    tempPensja.rok = 2015;
    tempPensja.pensja = 1750.0;
    lista.Add(tempPensja);
    tempPensja = new PensjaMinimalna();
    tempPensja.rok = 2016;
    tempPensja.pensja = 1850.0;
    lista.Add(tempPensja);
    tempPensja = new PensjaMinimalna();
    tempPensja.rok = 2017;
    tempPensja.pensja = 2000.0;
    lista.Add(tempPensja);
    return lista;
  }

  /// <summary>
  /// Reads every postal code with its location, in the order the table returns them; no sorting is
  /// applied. Exceptions reach the caller.
  /// </summary>
  public static List<KodPocztowy> WczytajKodyPocztowe(SqlCeConnection connection)
  {
    SqlCeCommand cmd = new SqlCeCommand("select * from KodyPocztowe", connection);
    SqlCeDataReader reader = cmd.ExecuteReader();
    KodPocztowy tempKod;
    List<KodPocztowy> lista = new List<KodPocztowy>();
    while (reader.Read())
    {
      tempKod = new KodPocztowy();
      tempKod.kod = Pomocnicze.ObjectToString(reader["Kod"]);
      tempKod.lokacja = Pomocnicze.ObjectToString(reader["Lokacja"]);
      lista.Add(tempKod);
    }
    return lista;
  }
  /// <summary>
  /// Reads the full country list used for PIT codes, pairing each code with its full name.
  /// Exceptions reach the caller.
  /// </summary>
  public static List<Kraj> WczytajListeKrajowPIT(SqlCeConnection connection)
  {
    SqlCeCommand cmd = new SqlCeCommand("select * from KrajePIT", connection);
    SqlCeDataReader reader = cmd.ExecuteReader();
    Kraj tempKraj;
    List<Kraj> lista = new List<Kraj>();
    while (reader.Read())
    {
      tempKraj = new Kraj();
      tempKraj.kod = Pomocnicze.ObjectToString(reader["Kod"]);
      tempKraj.pelnaNazwa = Pomocnicze.ObjectToString(reader["Nazwa"]);
      lista.Add(tempKraj);
    }
    return lista;
  }


  /// <summary>
  /// Maps a country name to its PIT code, returning "0" when the name is empty or not found. kraj
  /// must not be null, because its Length is read first.
  /// </summary>
  public static String KodPITKraju(String kraj, SqlCeConnection connection)
  {
    if(kraj.Length == 0) { return "0";}
    // "Polska" is answered without a query. Any other spelling, such as "POLSKA", goes through the
    // table lookup.
    if(kraj == "Polska") {return "PL";}
    SqlCeCommand cmd = new SqlCeCommand("Select * from KrajePIT where Nazwa = @nazwa;", connection);
    cmd.Parameters.AddWithValue("@nazwa", kraj);
    SqlCeDataReader reader = cmd.ExecuteReader();
    String kod;
    if(reader.Read())
    {
     kod = Pomocnicze.ObjectToString(reader["Kod"]);
     return kod;
    } else {
      // The second attempt repeats the same query with the name upper-cased. Example: "Niemcy"
      // that fails an exact match is retried as "NIEMCY".
      kraj = kraj.ToUpper();
      cmd = new SqlCeCommand("Select * from KrajePIT where Nazwa = @nazwa;", connection);
      cmd.Parameters.AddWithValue("@nazwa", kraj);
      reader = cmd.ExecuteReader();
      if(reader.Read())
      {
        kod = Pomocnicze.ObjectToString(reader["Kod"]);
        return kod;
      }
    }

    return "0";
  }

  /// <summary>
  /// Returns the ID of the first tax office whose MIASTO equals the given city, or -1 when none
  /// matches.
  /// </summary>
  public static int WczytajIDUSWgMiasta(String Miasto, SqlCeConnection connection)
  {
    int temp = -1;
    SqlCeCommand cmd = new SqlCeCommand("select * from UrzedySkarbowe2 where MIASTO = @miasto;", connection);
    // A null city is sent as DBNull. Under SQL comparison rules "= NULL" matches no row, so the
    // result is then -1.
    cmd.Parameters.AddWithValue("@miasto", (object)Miasto ?? DBNull.Value);
    SqlCeDataReader reader = cmd.ExecuteReader();

    if(reader.Read())
    {
      temp = Pomocnicze.ObjectToInt(reader["ID"]);
    }
    return temp;
  }

  /// <summary>
  /// Reads every tax office sorted by city. The ADRES column fills ulica and the IDPIT column fills
  /// kodPIT.
  /// </summary>
  public static List<UrzadSkarbowy> WczytajUrzedySkarbowe2(SqlCeConnection connection)
  {
    List<UrzadSkarbowy> list = new List<UrzadSkarbowy>();
    SqlCeCommand cmd = new SqlCeCommand("select * from UrzedySkarbowe2 order by MIASTO;", connection);
    SqlCeDataReader reader = cmd.ExecuteReader();
    while (reader.Read())
    {
      UrzadSkarbowy temp = new UrzadSkarbowy();
      temp.ID = Pomocnicze.ObjectToInt(reader["ID"]);
      temp.fax = Pomocnicze.ObjectToString(reader["FAX"]);
      temp.kod = Pomocnicze.ObjectToString(reader["KODPOCZTOWY"]);
      temp.miasto = Pomocnicze.ObjectToString(reader["MIASTO"]);
      temp.telefon = Pomocnicze.ObjectToString(reader["TELEFON"]);
      temp.ulica = Pomocnicze.ObjectToString(reader["ADRES"]);
      temp.mail =  Pomocnicze.ObjectToString(reader["MAIL"]);
      temp.nazwa = Pomocnicze.ObjectToString(reader["NAZWA"]);
      temp.kodPIT = Pomocnicze.ObjectToString(reader["IDPIT"]);
      list.Add(temp);
    }
    return list;
  }

  /// <summary>
  /// Each inner list holds seven amounts in this order: PZasadnicza, DFunkcyjny, DStazowy,
  /// Przestoj, UrlopWyp, UrlopOkol, NieobecnoscUspr. typ 0 reads the rows for one payment; any
  /// other typ reads every row.
  /// </summary>
  public static List<List<double>> WczytajWyrownaniaPlacy(int IDPlatnosci, SqlCeConnection connection, int typ) {
    SqlCeCommand cmd = new SqlCeCommand();
    cmd.Connection = connection;
    List<List<double>> tList = new List<List<double>>();
    if(typ == 0) {
        cmd.CommandText = "select * from WyrownaniaPlacy where IDPlatnosci= @id;";
        cmd.Parameters.AddWithValue("@id", IDPlatnosci);
    } else {
        cmd.CommandText = "select * from WyrownaniaPlacy;";
    }
    List<double> tempList;
    SqlCeDataReader reader = cmd.ExecuteReader();
    while (reader.Read()) {
        tempList = new List<double>();
        tempList.Add(Pomocnicze.ObjectToDouble(reader["PZasadnicza"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["DFunkcyjny"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["DStazowy"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["Przestoj"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["UrlopWyp"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["UrlopOkol"]));
        tempList.Add(Pomocnicze.ObjectToDouble(reader["NieobecnoscUspr"]));
        // Only typ 1 appends the payment id as an eighth element at index 7. A typ other than 0 or
        // 1 reads every row but still yields seven elements.
        if(typ == 1) {
          tempList.Add(Pomocnicze.ObjectToDouble(reader["IDPlatnosci"]));
        }
        tList.Add(tempList);
    }
    // With no rows, the result is one list of seven zeros, whatever typ was requested. For typ 1
    // this placeholder therefore has no index 7.
    if(tList.Count == 0) {
      tempList = new List<double>();
      for(int i = 0; i < 7; i++) {
        tempList.Add(0);
      }
      tList.Add(tempList);
    }
    return tList;
  }
  /// <summary>
  /// Builds one driver with pay data, contracts, flat-rate allowances, absences, micro payments and
  /// the payout split. Every indexed call assumes its loader returned at least one element.
  /// WczytajUmowyZlecenia guarantees this through its placeholder.
  /// </summary>
  public static Kierowca WczytajKierowceFull(int id, SqlCeConnection connection, CultureInfo ci)
  {
    Kierowca kierowca = Comms.WczytajKierowcow(0, id, connection)[0];
    // danePlacowe must be assigned before the lines below that fill its members. Otherwise those
    // values would be written into an object that is then replaced.
    kierowca.danePlacowe = Comms.WczytajDanePlacowe(0, id, connection)[0];
    kierowca.danePlacowe.listaPlatnosci = Comms.WczytajPlatnosci(id, 0, connection, ci);
    kierowca.danePlacowe.dodatkoweSwiadczenia = Comms.WczytajDodatkoweSwiadczenia(id, 0, connection);
    kierowca.umowa = Comms.WczytajUmowe(0, id, connection,0)[0];
    kierowca.umowyZlecenia = Comms.WczytajUmowyZlecenia(id, connection);
    kierowca.danePlacowe.ryczalt = Comms.WczytajRyczalty(id, connection, 0)[0];
    kierowca.listaNieobecnosci = Comms.WczytajNieobecnosci(id, connection, ci);
    kierowca.danePlacowe.listaPlatnosciMikro = Comms.WczytajPlatnosciMikro(0, id, connection, ci);
    // The first three elements are read as the amounts for the bank account, for transfer and for
    // cash, in that order. The list must therefore hold at least three values.
    List<double> tROR = Comms.WczytajRozkladWyplaty(id, connection);
    kierowca.danePlacowe.naROR = tROR[0];
    kierowca.danePlacowe.Przekazem = tROR[1];
    kierowca.danePlacowe.Gotowka = tROR[2];
    return kierowca;
  }

  /// <summary>
  /// Reads the per-hour calculation data for one payment from its first matching row. With no row,
  /// the object is returned as built by the false constructor.
  /// </summary>
  public static DaneDoPrzeliczen WczytajDaneDoPrzeliczen(int id, SqlCeConnection connection)
  {
    SqlCeCommand cmd = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = @id;", connection);
    cmd.Parameters.AddWithValue("@id", id);
    SqlCeDataReader reader = cmd.ExecuteReader();

    DaneDoPrzeliczen dane = new DaneDoPrzeliczen(false);
    if (reader.Read())
    {
      dane.wynagrodzenieZasadnicze = Pomocnicze.ObjectToDouble(reader["PZasadnicza"]);
      dane.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DFunkcyjny"]);
      dane.dodatekStazowy = Pomocnicze.ObjectToDouble(reader["DStazowy"]);
      dane.wynagrodzenieZasadniczePerH = Pomocnicze.ObjectToDouble(reader["PZasadniczaH"]);
      dane.dodatekFunkcyjnyPerH = Pomocnicze.ObjectToDouble(reader["DFunkcyjnyH"]);
      dane.dodatekStazowyPerH = Pomocnicze.ObjectToDouble(reader["DStazowyH"]);
      dane.godzinyNocne = Pomocnicze.ObjectToDouble(reader["PracaNocnaH"]);
      dane.nadgodziny50 = Pomocnicze.ObjectToDouble(reader["Nadgodziny50"]);
      dane.nadgodziny100 = Pomocnicze.ObjectToDouble(reader["Nadgodziny100"]);
      // The stored holiday rate minus the three per-hour components gives the variable part.
      // Example: UrlopWypoczynkowy 30.00, PZasadniczaH 20.00, DStazowyH 2.00 and DFunkcyjnyH 3.00
      // give 5.00. The occasional-leave value on the next line follows the same rule.
      dane.zmienneSkladnikiUrlopowe = Pomocnicze.ObjectToDouble(reader["UrlopWypoczynkowy"]) - dane.wynagrodzenieZasadniczePerH - dane.dodatekStazowyPerH - dane.dodatekFunkcyjnyPerH;
      dane.skladnikiZaUrlopOkolicznociowy = Pomocnicze.ObjectToDouble(reader["UrlopOkolicznosciowy"]) - dane.wynagrodzenieZasadniczePerH - dane.dodatekStazowyPerH - dane.dodatekFunkcyjnyPerH;
      dane.nadgodzinySrednioOkresoweNieodrobione = Pomocnicze.ObjectToDouble(reader["SrednioOkresowe"]);
      dane.zaDzienChorobowego = Pomocnicze.ObjectToDouble(reader["Chorobowe100"]);
      dane.dodatekStazowyZaHChorobyDoSposobuDrugiego = Pomocnicze.ObjectToDouble(reader["Chorobowe100H"]);
      dane.przestoj = Pomocnicze.ObjectToDouble(reader["PrzestojH"]);
      dane.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(reader["TrudneWarunkiH"]);
      dane.nis = Pomocnicze.ObjectToDouble(reader["NiSH"]);
      dane.dyzur100 = Pomocnicze.ObjectToDouble(reader["Dyzur100H"]);
      dane.dyzur50 = Pomocnicze.ObjectToDouble(reader["Dyzur50H"]);
      dane.ponadwymiarowePerH = Pomocnicze.ObjectToDouble(reader["PonadwymiaroweH"]);
      dane.nieobecnoscZPrawemDoWynagrodzenia = Pomocnicze.ObjectToDouble(reader["NieobecnoscUsprawiedliwiona"]);
      dane.podstawaNadgodzinH = Pomocnicze.ObjectToDouble(reader["NadgodzinyPodstawaH"]);
      // Whenever a row is found, both of these bases are set to 0 instead of being read from a
      // column.
      dane.podstawaNadgodzinDFH = 0;
      dane.podstawaNadgodzinDSH = 0;
    }
    cmd.Dispose();
    return dane;
  }
 }
}
