using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Returns the summary stored for one payment id, filled from the first matching row only;
        /// when no row matches, the freshly constructed Podsumowanie is returned with none of its
        /// fields set from the database.
        /// </summary>
        public static Podsumowanie WczytajPodsumowanie(int idPlatnosci, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            Podsumowanie tempList = new Podsumowanie();

            // The filter is on IdPlatnosci, so at most one summary per payment is expected and any
            // further rows are never read.
            command.CommandText = "select * from Podsumowania where IdPlatnosci=@id;";
            command.Parameters.AddWithValue("@id", idPlatnosci);
            SqlCeDataReader dr2 = command.ExecuteReader();
            // A single Read rather than a loop: the first row wins.
            if (dr2.Read())
            {
                // The field akordowo comes from the column "akordowa", and prowizyjnie below comes
                // from "prowizyjna"; field and column names are not always identical, so match on
                // the strings here when adding columns.
                tempList.akordowo = ObjectToInt(dr2["akordowa"]);
                tempList.chorobowe100 = ObjectToInt(dr2["chorobowe100"]);
                tempList.chorobowe100hrs = ObjectToInt(dr2["chorobowe100hrs"]);
                tempList.chorobowe80 = ObjectToInt(dr2["chorobowe80"]);
                tempList.chorobowe80hrs = ObjectToInt(dr2["chorobowe80hrs"]);
                tempList.chorobowe70 = ObjectToInt(dr2["chorobowe70"]);
                tempList.chorobowe70hrs = ObjectToInt(dr2["chorobowe70hrs"]);
                tempList.chorobowe100ZUS = ObjectToInt(dr2["chorobowe100ZUS"]);
                tempList.chorobowe100hrsZUS = ObjectToInt(dr2["chorobowe100hrsZUS"]);
                tempList.chorobowe80ZUS = ObjectToInt(dr2["chorobowe80ZUS"]);
                tempList.chorobowe80hrsZUS = ObjectToInt(dr2["chorobowe80hrsZUS"]);
                tempList.chorobowe70ZUS = ObjectToInt(dr2["chorobowe70ZUS"]);
                tempList.chorobowe70hrsZUS = ObjectToInt(dr2["chorobowe70hrsZUS"]);
                tempList.dyzur100 = ObjectToInt(dr2["dyzur100"]);
                tempList.dyzur50 = ObjectToInt(dr2["dyzur50"]);
                tempList.godzinyNiS = ObjectToInt(dr2["godzinyNiS"]);
                tempList.godzinySrednioOkresowe = ObjectToInt(dr2["godzinySredniookresowe"]);
                tempList.ileDni = ObjectToInt(dr2["ileDni"]);
                tempList.ileDniZDanymi = ObjectToInt(dr2["ileDniZDanymi"]);
                tempList.nadgodziny100 = ObjectToInt(dr2["nadgodziny100"]);
                tempList.nadgodziny50 = ObjectToInt(dr2["nadgodziny50"]);
                tempList.nieobecnoscNieusprawiedliwiona = ObjectToInt(dr2["nieobecnoscNieusprawiedliwiona"]);
                tempList.nieobecnoscUsprawiedliwiona = ObjectToInt(dr2["nieobecnoscUsprawiedliwiona"]);
                tempList.nocne = ObjectToInt(dr2["nocne"]);
                tempList.norma = ObjectToInt(dr2["norma"]);
                tempList.normaSkorygowana = ObjectToInt(dr2["normaSkorygowana"]);
                tempList.pracaRealna = ObjectToInt(dr2["pracaRealna"]);
                tempList.pracaWTrudnychWarunkach = ObjectToInt(dr2["pracaWTrudnychWarunkach"]);
                tempList.prowizyjnie = ObjectToInt(dr2["prowizyjna"]);
                tempList.Przestoj = ObjectToInt(dr2["Przestoj"]);
                tempList.przestojPoczatkowy = ObjectToInt(dr2["przestojPoczatkowy"]);
                tempList.rekompensataDyzur50 = ObjectToInt(dr2["rekompensataDyzur50"]);
                tempList.rekompensataDyzur100 = ObjectToInt(dr2["rekompensataDyzur100"]);
                tempList.rekompensataNadgodziny100 = ObjectToInt(dr2["rekompensataNadgodziny100"]);
                tempList.rekompensataNadgodziny50 = ObjectToInt(dr2["rekompensataNadgodziny50"]);
                // Start and Stop are turned into text and parsed back with the caller's culture
                // ci. DateTime.Parse throws FormatException when the text does not fit that
                // culture, and the exception leaves the method.
                tempList.start = DateTime.Parse(dr2["Start"].ToString(), ci);
                tempList.stop = DateTime.Parse(dr2["Stop"].ToString(), ci);
                // StartOkresu and StopOkresu go through ImportedObjectToDateTime instead of
                // DateTime.Parse. When that conversion yields DateTime.MinValue, the period bound
                // falls back to the row's own Start or Stop. For example, a missing StartOkresu
                // makes startOkresu equal start.
                tempList.startOkresu = ImportedObjectToDateTime(dr2["StartOkresu"]);
                if (tempList.startOkresu == DateTime.MinValue)
                {
                    tempList.startOkresu = tempList.start;
                }
                // Same fallback for the period end: DateTime.MinValue is replaced by the already
                // parsed stop, so stop must be set before this line.
                tempList.stopOkresu = ImportedObjectToDateTime(dr2["StopOkresu"]);
                if (tempList.stopOkresu == DateTime.MinValue)
                {
                    tempList.stopOkresu = tempList.stop;
                }
                tempList.pracaWNormie = ObjectToInt(dr2["pracaWNormie"]);
                tempList.n100zTeraz = ObjectToInt(dr2["n100zTeraz"]);
                tempList.d100zTeraz = ObjectToInt(dr2["d100zTeraz"]);
                tempList.n50zTeraz = ObjectToInt(dr2["n50zTeraz"]);
                tempList.stygTeraz = ObjectToInt(dr2["stygTeraz"]);
                tempList.ileDniRoboczychZDanymi = ObjectToInt(dr2["ileDniRoboczychZDanymi"]);
                tempList.ileDniRoboczych = ObjectToInt(dr2["ileDniRoboczych"]);
                tempList.urlopBezplatny = ObjectToInt(dr2["urlopBezplatny"]);
                tempList.urlopOkolicznosciowy = ObjectToInt(dr2["urlopOkolicznosciowy"]);
                tempList.urlopWypoczynkowy = ObjectToInt(dr2["urlopWypoczynkowy"]);
                tempList.urlopWychowawczy = ObjectToInt(dr2["urlopWychowawczy"]);
                tempList.urlopMacierzynski = ObjectToInt(dr2["urlopMacierzynski"]);
                tempList.urlopMacierzynskihrs = ObjectToInt(dr2["urlopMacierzynskihrs"]);
                tempList.urlopWychowawczyhrs = ObjectToInt(dr2["urlopWychowawczyhrs"]);
                tempList.udzielonyCzasWolny = ObjectToInt(dr2["udzielonyCzasWolny"]);
            }
            return tempList;
        }

        /// <summary>
        /// Funkcja zwracajaca dane z kartoteki ryczaltow kierowcy o podanym id
        /// </summary>
        /// <param name="connection">
        /// Polaczenie do bazy danych gdzie znajduja sie kartoteki ryczaltow
        /// </param>
        /// <returns>Lista ryczaltow apsowanych na kierowce o wskazanym id</returns>
        public static List<Ryczalty> WczytajRyczalty(int id, SqlCeConnection connection, int typ)
        {
            //wczytujemy dane z tabeli ryczaltow
            SqlCeCommand command;
            // typ picks the filter. 0 selects the rows of one employee (IdPracownika), 1 selects
            // the rows of one payment (IdPlatnosci), and any other value ignores id and returns
            // every row.
            if (typ == 0)
            {
                command = new SqlCeCommand("select * from Ryczalty where IdPracownika=@id;", connection);
                command.Parameters.AddWithValue("@id", id);
            }
            else if (typ == 1)
            {
                command = new SqlCeCommand("select * from Ryczalty where IdPlatnosci=@id;", connection);
                command.Parameters.AddWithValue("@id", id);
            }
            else
            {
                command = new SqlCeCommand("select * from Ryczalty;", connection);
            }
            
            SqlCeDataReader dr = command.ExecuteReader();

            // This first instance is never added; each row replaces it with a new object, so list
            // entries do not share a reference.
            Ryczalty ryczalt = new Ryczalty();
            List<Ryczalty> retList = new List<Ryczalty>();

            while (dr.Read())
            {
                ryczalt = new Ryczalty();
                // Flags go through Object2Bool and amounts through ObjectToDouble, so a column's
                // type in the table decides which helper applies.
                ryczalt.czyDyzury = Object2Bool(dr["CzyDyzury"]);

                ryczalt.czyNadgodziny = Object2Bool(dr["CzyNadgodziny"]);
                ryczalt.czyNiS = Object2Bool(dr["CzyNiS"]);
                ryczalt.czyNocne = Object2Bool(dr["CzyNocne"]);
                ryczalt.czyPracaWTrudnychWarunkach = Object2Bool(dr["CzyPracaWTrudnychWarunkach"]);
                ryczalt.czySredniotygodniowe = Object2Bool(dr["CzySredniotygodniowe"]);
                ryczalt.czySkalowane = Object2Bool(dr["CzySkalowane"]);

                ryczalt.dyzury = ObjectToDouble(dr["Dyzury"]);
                ryczalt.nadgodziny = ObjectToDouble(dr["Nadgodziny"]);
                ryczalt.nis = ObjectToDouble(dr["NiS"]);
                ryczalt.nocne = ObjectToDouble(dr["Nocne"]);
                ryczalt.pracaWTrudnychWarunkach = ObjectToDouble(dr["PracaWTrudnychWarunkach"]);
                ryczalt.sredniotygodniowe = ObjectToDouble(dr["Sredniotygodniowe"]);

                // Both owner ids are copied whatever filter was used, so a caller can tell
                // employee-level rows from payment-level rows in a typ 2 result.
                ryczalt.IdPracownika = ObjectToInt(dr["IdPracownika"]);
                ryczalt.IdPlatnosci = ObjectToInt(dr["IdPlatnosci"]);
                ryczalt.ID = ObjectToInt(dr["ID"]);

                retList.Add(ryczalt);
            }
            // With no matching rows the list gets one default Ryczalty, so the result never has
            // zero elements and index 0 can always be read.
            if (retList.Count == 0)
            {
                retList.Add(new Ryczalty());
            }
            return retList;
        }

        /// <summary>
        /// zapytanie picks the filter and the post-processing. 0 selects by employee and then drops
        /// rows tied to a positive payment id. 3 selects by employee and keeps only rows with a
        /// negative payment id. 1 selects by payment, and any other value returns all rows
        /// unfiltered.
        /// </summary>
        public static List<DodatkoweSwiadczenie> WczytajDodatkoweSwiadczenia(int id, int zapytanie, SqlCeConnection connection)
        {
            // Only a Closed connection is opened here; a connection in any other state is used as
            // it is.
            if (connection.State == System.Data.ConnectionState.Closed)
            {
                connection.Open();
            }

            List<DodatkoweSwiadczenie> retList = new List<DodatkoweSwiadczenie>();

            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // The WHERE clause is appended to this base text, so the three branches below must
            // each finish the statement with their own terminator.
            command.CommandText = "Select * from DodatkoweSwiadczeniaDlaPlatnosci";
            if (zapytanie == 0 || zapytanie == 3)
            {
                command.CommandText += " where IDPracownika =@id;";
                command.Parameters.AddWithValue("@id", id);
            }
            else if (zapytanie == 1)
            {
                command.CommandText += " where IDPlatnosci =@id;";
                command.Parameters.AddWithValue("@id", id);
            }
            else
            {
                command.CommandText += ";";
            }

            SqlCeDataReader dr = command.ExecuteReader();
            DodatkoweSwiadczenie dodSw;
            double tmpX;
            while (dr.Read())
            {
                dodSw = new DodatkoweSwiadczenie();
                // The three ids use int.Parse on the column text rather than ObjectToInt, so a
                // non-numeric value throws FormatException and stops the whole load.
                dodSw.id = int.Parse(dr["ID"].ToString());
                dodSw.idPracownika = int.Parse(dr["IDPracownika"].ToString());
                dodSw.idPlatnosci = int.Parse(dr["IDPlatnosci"].ToString());
                // A row is built only when its payment id is negative or the mode is not 3. Under
                // zapytanie 3 a row with IDPlatnosci 0 or 12 is skipped entirely, while one with
                // -1 is kept.
                if (dodSw.idPlatnosci < 0 || zapytanie != 3)
                {
                    dodSw.opis = dr["Opis"].ToString();
                    dodSw.wysokosc = ObjectToDouble(dr["Wartosc"]);
                    
                    dodSw.uEmerytalnePr = Object2Bool(dr["SkladkiEmerytalnePr"]);
                    dodSw.uEmerytalnePl = Object2Bool(dr["SkladkiEmerytalnePl"]);
                    dodSw.wyliczaneZGodzin = Object2Bool(dr["wyliczaneZGodzin"]);
                    // This flag is decided by comparing the column text with the literal "1"
                    // instead of Object2Bool. For example, 1 gives true and any other text, 0
                    // included, gives false.
                    if (dr["SkladkiRentowePr"].ToString() == "1")
                    {
                        dodSw.uRentowePr = true;
                    }
                    else
                    {
                        dodSw.uRentowePr = false;
                    }
                    dodSw.uRentowePl = Object2Bool(dr["SkladkiRentowePl"]);
                    dodSw.uZdrowotnePr = Object2Bool(dr["SkladkiZdrowotnePr"]);
                    dodSw.uChorobowePr = Object2Bool(dr["SkladkiChorobowePr"]);
                    dodSw.podatek = Object2Bool(dr["Podatek"]);
                    dodSw.uWypadkowePl = Object2Bool(dr["SkladkiWypadkowePl"]);
                    dodSw.czyWliczaneDoNadgodzin = Object2Bool(dr["czyWliczaneDoNadgodzin"]);


                    dodSw.czyPomniejszaneOChorobowe = Object2Bool(dr["czyPomniejszaneOChorobowe"]);
                    dodSw.czyPomniejszaneOUrlop = Object2Bool(dr["czyPomniejszaneOUrlop"]);
                    dodSw.czyPomniejszaneONieobecnosci = Object2Bool(dr["czyPomniejszaneONieobecnosci"]);
                    dodSw.czyWliczaneDoUrlopu = Object2Bool(dr["czyWliczaneDoUrlopu"]);
                    dodSw.skladkiPokrywaZUS = Object2Bool(dr["skladkiPokrywaZUS"]);
                    dodSw.zasilek = Object2Bool(dr["zasilek"]);
                    dodSw.odNetto = Object2Bool(dr["odNetto"]);
                    // An original value of 0 means none was stored, and the current value is
                    // copied. For example, Wartosc 250 with WartoscOrginalna 0 gives
                    // wysokoscOrginalna 250, while WartoscOrginalna 300 is kept as 300.
                    tmpX = ObjectToDouble(dr["WartoscOrginalna"]);
                    if (tmpX == 0)
                    {
                        dodSw.wysokoscOrginalna = dodSw.wysokosc;
                    }
                    else
                    {
                        dodSw.wysokoscOrginalna = tmpX;
                    }
                    dodSw.idKodSwiadczenia = ObjectToInt(dr["SwiadczenieZUS"]);
                    retList.Add(dodSw);
                }
            }
            // Mode 0 keeps only entries whose payment id is 0 or negative. Unlike WczytajRyczalty,
            // this list can come back empty, since no default element is added.
            if (zapytanie == 0)
            {
                for (int i = 0; i < retList.Count; i++)
                {
                    if (retList[i].idPlatnosci > 0)
                    {
                        // After RemoveAt the following items shift down by one, and i-- makes the
                        // loop test the same index again. For ids [5, 7, 0] both 5 and 7 are
                        // removed and only 0 stays.
                        retList.RemoveAt(i);
                        i--;
                    }
                }
            }
            
            return retList;
        }

        /// <summary>
        /// typ 0 loads one driver's pay settings by DriverID, and any other value loads all
        /// drivers. Any exception is passed on to the caller. An empty result gets one default
        /// element.
        /// </summary>
        public static List<DanePlacoweKierowcy> WczytajDanePlacowe(int typ, int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader dr;
            // The instance created here is replaced on each row and never added itself.
            DanePlacoweKierowcy tempDane = new DanePlacoweKierowcy();
            List<DanePlacoweKierowcy> retList = new List<DanePlacoweKierowcy>();

            try
            {
                command.Connection = connection;
                if (typ == 0)
                {
                    command.CommandText = "select * from PlaceKierowcy where DriverID=@id;";
                    command.Parameters.AddWithValue("@id", id);
                }
                else
                {
                    command.CommandText = "select * from PlaceKierowcy;";
                }

                dr = command.ExecuteReader();
                while (dr.Read())
                {
                    tempDane = new DanePlacoweKierowcy();
                    tempDane.IDKierowcy = ObjectToInt(dr["DriverID"]);
                    tempDane.pZasadnicza = ObjectToDouble(dr["PensjaZasadnicza"]);
                    tempDane.dFunkcyjny = ObjectToDouble(dr["DodatekFunkcyjny"]);
                    tempDane.dStazowy = ObjectToDouble(dr["DodatekStazowy"]);

                    int tempWymiar = ObjectToInt(dr["Wymiar"]);
                    // A Wymiar of zero or less becomes 8, so later code can rely on a positive
                    // value.
                    tempDane.wymiar = (tempWymiar > 0) ? tempWymiar : 8;

                    // Premia is turned into text before ObjectToDouble, unlike the other amounts,
                    // which pass the raw column object.
                    tempDane.premia = ObjectToDouble(dr["Premia"].ToString());

                    // Math.Max raises both counts to at least 1. For example, a stored 0 or -2
                    // becomes 1, while 3 stays 3.
                    tempDane.okresRozliczeniowyIlosc = Math.Max(ObjectToInt(dr["CzasRozliczeniowyIlosc"]), 1);

                    int CzasRozliczeniowyJednostka = ObjectToInt(dr["CzasRozliczeniowyJednostka"]);
                    // A unit of zero or less becomes 30; the same substitution is applied to the
                    // payout unit below.
                    tempDane.okresRozliczeniowyJednostka = (CzasRozliczeniowyJednostka > 0) ? CzasRozliczeniowyJednostka : 30;

                    int CoIleWyplataJednostka = ObjectToInt(dr["CoIleWyplataJednostka"]);
                    tempDane.coIleWyplataJednostka = (CoIleWyplataJednostka > 0) ? CoIleWyplataJednostka : 30;
                    tempDane.coIleWyplataIlosc = Math.Max(ObjectToInt(dr["CoIleWyplataIlosc"]), 1);

                    // The same column PodwyzszoneKosztaUzyskania fills both a bool and an int
                    // field, through Object2Bool and ObjectToInt respectively.
                    tempDane.czyPodwyzszoneKosztyUzyskania = Object2Bool(dr["PodwyzszoneKosztaUzyskania"]);
                    tempDane.kosztaUzyskania = ObjectToInt(dr["PodwyzszoneKosztaUzyskania"]);
                    tempDane.czyPrzestojJakPrace = Object2Bool(dr["PrzestojJakPraca"]);
                    tempDane.czyPrzyslugujeUlga = Object2Bool(dr["CzyPrzyslugujeUlga"]);

                    int tempDomWol = ObjectToInt(dr["DomyslnyDzienWolny"]);
                    // Only exactly 0 is replaced by 6; a negative stored value passes through
                    // unchanged.
                    tempDane.domyslnyDzienWolny = (tempDomWol == 0) ? 6 : tempDomWol;

                    tempDane.systemPracy = ObjectToInt(dr["SystemPracy"]);
                    tempDane.stawka = ObjectToInt(dr["StawkaNaliczana"]);


                    // ileMaDniUrlopu is filled from the column WykorzystanyUrlop, not from a
                    // column of its own name.
                    tempDane.ileMaDniUrlopu = ObjectToInt(dr["WykorzystanyUrlop"]);
                    tempDane.ileMaDniChorobowych = ObjectToInt(dr["DniChorobowe"]);
                    tempDane.urlopPrzyslugujacy = ObjectToInt(dr["UrlopPrzyslugujacy"]);
        
                    // This flag and the four Podstawa* amounts are read together; the czy…Recznie
                    // flags below are separate columns read alongside them.
                    tempDane.czyUzywamyDefaultow = Object2Bool(dr["UzywacPodstawDefault"]);

                    tempDane.podstawaChorobowe = ObjectToDouble(dr["PodstawaChorobowe"]);
                    tempDane.podstawaChoroboweHr = ObjectToDouble(dr["PodstawaChoroboweHr"]);

                    tempDane.podstawaPrzestoj = ObjectToDouble(dr["PodstawaPrzestoj"]);
                    tempDane.podstawaZmienneWskaznikiUrlopowe = ObjectToDouble(dr["PodstawaZmienneSkladnikiUrlopowe"]);

                    tempDane.czyPodnosimyDoUmowy = Object2Bool(dr["PodnosDoUmowy"]);
                    tempDane.czyFEP = Object2Bool(dr["CzyFEP"]);

                    tempDane.czyChoroboweRecznie = Object2Bool(dr["czyChoroboweRecznie"]);
                    // The field is spelled czyChorobweHrRecznie while the column is
                    // czyChoroboweHrRecznie; both spellings must stay as they are.
                    tempDane.czyChorobweHrRecznie = Object2Bool(dr["czyChoroboweHrRecznie"]);
                    tempDane.czyPrzestojRecznie = Object2Bool(dr["czyPrzestojRecznie"]);
                    tempDane.czyZSURecznie = Object2Bool(dr["czyZSURecznie"]);

                    retList.Add(tempDane);
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when the read completes, so an empty result gives one driver with
            // default pay settings.
            if (retList.Count == 0)
            {
                retList.Add(new DanePlacoweKierowcy()); 
            }
            return retList;
        }

        /// <summary>
        /// Loads every absence of one driver. An exception is passed on to the caller.
        /// </summary>
        public static List<Nieobecnosc> WczytajNieobecnosci(int id, SqlCeConnection connection,CultureInfo ci)
        {

            // Unlike WczytajDanePlacowe, this loader adds no default element, so a driver with no
            // absences yields an empty list.
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader dr;
            String typNieobecnosci;
            Nieobecnosc tempNieobecnosc;
            List<Nieobecnosc> retList = new List<Nieobecnosc>();

            try
            {
                command.Connection = connection;
                command.CommandText = "select * from Nieobecnosci where DriverID=@id;";
                command.Parameters.AddWithValue("@id", id);

                dr = command.ExecuteReader();
                while (dr.Read())
                {
                    tempNieobecnosc = new Nieobecnosc();
                    // Start and Stop use ObjectToDateTime with no culture argument; the ci
                    // parameter is not used anywhere in this method.
                    tempNieobecnosc.start = ObjectToDateTime(dr["Start"]);
                    tempNieobecnosc.stop = ObjectToDateTime(dr["Stop"]);
                    typNieobecnosci = ObjectToString(dr["Typ"]);

                    // The string switch is an exact, case-sensitive match on the stored text. For
                    // example, "Chorobowe100" matches no case and lands in default.
                    switch (typNieobecnosci)
                    {
                        case "brak":
                            tempNieobecnosc.typ = TypNieobecnosci.brak;
                            break;
                        case "chorobowe100":
                            tempNieobecnosc.typ = TypNieobecnosci.chorobowe100;
                            break;
                        case "chorobowe70":
                            tempNieobecnosc.typ = TypNieobecnosci.chorobowe70;
                            break;
                        case "chorobowe80":
                            tempNieobecnosc.typ = TypNieobecnosci.chorobowe80;
                            break;
                        case "nieobecnoscNieusprawiedliwiona":
                            tempNieobecnosc.typ = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                            break;
                        case "nieobecnoscUsprawiedliwiona":
                            tempNieobecnosc.typ = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                            break;
                        case "urlopBezplatny":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopBezplatny;
                            break;
                        case "urlopNaZadanie":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopNaZadanie;
                            break;
                        case "urlopOkolicznosciowy":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopOkolicznosciowy;
                            break;
                        case "urlopWypoczynkowy":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopWypoczynkowy;
                            break;
                        case "urlopMacierzynski":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopMacierzynski;
                            break;
                        case "urlopWychowawczy":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopWychowawczy;
                            break;

                        case "urlopOjcowski":
                            tempNieobecnosc.typ = TypNieobecnosci.urlopOjcowski;
                            break;
                        case "opiekaNadDzieckiem":
                            tempNieobecnosc.typ = TypNieobecnosci.opiekaNadDzieckiem;
                            break;
                        case "brakDanych":
                            tempNieobecnosc.typ = TypNieobecnosci.brakDanych;
                            break;
                        // Any unrecognised text is mapped to brak, so it cannot be told apart from
                        // a row stored as "brak".
                        default:
                            tempNieobecnosc.typ = TypNieobecnosci.brak;
                            break;
                    }
                    retList.Add(tempNieobecnosc);
                }
            }
            catch (Exception) 
            { throw; }
            
            return retList;
        }

        public static List<KierowcaUmowa> WczytajUmowe(int rodzaj, int id, SqlCeConnection connection, int typ)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader dr;
            KierowcaUmowa tempUmowa = new KierowcaUmowa();
            List<KierowcaUmowa> retList = new List<KierowcaUmowa>();

            command.Connection = connection;
            // rodzaj 0 selects the contracts of one employee, and any other value returns every
            // contract. typ is not used for this filter; it is only forwarded to
            // WczytajWarunkiUmowy.
            if (rodzaj == 0)
            {
                command.CommandText = "select * from Umowa where IDPracownika = @id;";
                command.Parameters.AddWithValue("@id", id);
            }
            else
            {
                command.CommandText = "select * from Umowa;";
            }

            dr = command.ExecuteReader();
            while (dr.Read())
            {
                tempUmowa = new KierowcaUmowa();

                // IDPracownika goes through ObjectToInt after ToString, while ID below uses
                // int.Parse, which throws on non-numeric text.
                tempUmowa.IDPracownika = ObjectToInt(dr["IDPracownika"].ToString());
                // Only the exact text "określony" sets czasOkreslony and reads IloscMiesiecy. Any
                // other value, including a different case or spelling, leaves czasUmowy at its
                // default.
                if (dr["CzasUmowy"].ToString() == "określony")
                {
                    tempUmowa.czasOkreslony = true;
                    tempUmowa.czasUmowy = ObjectToInt(dr["IloscMiesiecy"]);
                                        
                }
                else
                    tempUmowa.czasOkreslony = false;

                tempUmowa.ID = int.Parse(dr["ID"].ToString());
                tempUmowa.dataZawarcia = ObjectToDateTime(dr["DataZawarcia"]);
                tempUmowa.stanowisko = dr["Stanowisko"].ToString();
                tempUmowa.pierwszyDzienWPracy = ObjectToDateTime(dr["DataRozpoczeciaPracy"]);
                tempUmowa.dataZwolnienia = ObjectToDateTime(dr["DataZwolnienia"]);
                // A separate query runs per contract row on the same connection while this reader
                // is still open, so N contracts cost N + 1 queries.
                tempUmowa.warunkiDodatkowe = WczytajWarunkiUmowy(tempUmowa.ID, connection, typ);
                retList.Add(tempUmowa);
            }

            // With no contracts the list gets one default KierowcaUmowa, so a caller always finds
            // at least one element.
            if (retList.Count == 0)
            {
                retList.Add(new KierowcaUmowa());
            }

            return retList;
        }


        /// <summary>
        /// Pobiera dodatkowe warunki umowy z bazy danych
        /// </summary>
        /// <param name="idUmowy">Id umowy</param>
        /// <param name="connection">polaczenie do bazy danych</param>
        public static List<WarunkiUmowy> WczytajWarunkiUmowy(int idUmowy, SqlCeConnection connection, int typUmowy)
        {
            SqlCeCommand command;
            // typUmowy 0 matches rows whose TypUmowy is '0' or NULL, so rows stored without a type
            // count as type 0. Any other value must match TypUmowy exactly.
            if (typUmowy == 0)
            {
                command = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idUmowy and (TypUmowy='0' or TypUmowy IS NULL);", connection);
                command.Parameters.AddWithValue("@idUmowy", idUmowy);
            }
            else
            {
                command = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idUmowy and TypUmowy=@typUmowy;", connection);
                command.Parameters.AddWithValue("@idUmowy", idUmowy);
                command.Parameters.AddWithValue("@typUmowy", typUmowy);
            }

            SqlCeDataReader dr = command.ExecuteReader();
            WarunkiUmowy w;
            List<WarunkiUmowy> ret = new List<WarunkiUmowy>();
            while (dr.Read())
            {
                w = new WarunkiUmowy();

                // Both ids use int.Parse on the column text, so a non-numeric value throws and
                // ends the load.
                w.iDUmowy = int.Parse(dr["IDUmowy"].ToString());
                w.iD = int.Parse(dr["ID"].ToString());
                w.opis = dr["Naglowek"].ToString();
                w.tresc = dr["Tresc"].ToString();
                // typUmowy is taken from the argument, not from the row. A NULL TypUmowy read
                // under type 0 therefore comes back as 0.
                w.typUmowy = typUmowy;
                
                ret.Add(w);
            }
            // No default element is added here, so a contract without conditions gets an empty
            // list in warunkiDodatkowe.
            return ret;
        }
    }
}
