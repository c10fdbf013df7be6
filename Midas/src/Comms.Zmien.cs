/*
 * Writes edited objects and application settings back to database tables through a SqlCeConnection
 * supplied by the caller. Each method builds one SqlCeCommand on that connection and runs it with
 * ExecuteNonQuery, ignoring the row count. Some methods put values straight into the SQL text, and
 * others bind them with DodajParametr. ZmienUstawieniaSrdnieNS and ZmienGrupeKierowcy also call
 * other Comms routines, so that dependent data follows the changed value. None of these methods
 * opens, closes or disposes the connection, so the caller must pass one that is already open.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Windows;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Copies every listed setting from Properties.Settings.Default into the Ustawienia table.
        /// The UPDATE has no WHERE clause, so it overwrites every row in the table, and an empty
        /// table is left unchanged without an error. Only SkladkiPracodawcyCzyChorobowa goes
        /// through Pomocnicze.Bool2Int. Every other setting is joined into the text in its default
        /// string form and stored as a quoted literal.
        /// </summary>
        public static void ZmienUstawienia(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // Each fragment begins with "'," to close the previous value's quote, and the final
            // "';" closes the last one. A new column therefore needs a line of the form "', Column
            // = '" + value. Column names do not always match setting names: for example,
            // StawkaEuro takes KursEuro and SredniookrWPodstawieUrlopu takes
            // SredniookrWPodstawieZSUW.
            command.CommandText = "Update Ustawienia set PensjaMinimalna='"+ Properties.Settings.Default.PlacaMinimalna+
                "', Ulga = '"+Properties.Settings.Default.UlgaPodatkowa+
                "', KosztyUzyskaniaLow ='"+ Properties.Settings.Default.KosztUzyskania+
                "', KosztyUzyskaniaHigh = '"+ Properties.Settings.Default.ZwiekszenieKosztuUzyskania+
                "', ZaNocne ='"+Properties.Settings.Default.DNocny+
                "', OdbiorNiSWplywaST ='" +Properties.Settings.Default.SrednieNS+
                "', NiDDoPodstChorobowego ='"+ Properties.Settings.Default.PodstawaChorobowegoNadgodziny+
                "', PodnosDoMinimum ='"+Properties.Settings.Default.PodwyzszajDoMin+
                "', NiSWyliczaneWg ='"+Properties.Settings.Default.Dodatek200Procent+
                "', SklPrWypadkowa= '" + Properties.Settings.Default.SkladkiPracodawcyWypadkowa+ 
                "', SklPrChorobowa = '"+ Pomocnicze.Bool2Int(Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa) +
                "', Dodatek1 = '"+Properties.Settings.Default.Dodatek1+
                "', Dodatek2 = '"+Properties.Settings.Default.Dodatek2+
                "', Dodatek1Chorobowe = '"+Properties.Settings.Default.Dodatek1Chorobowe+
                "', Dodatek2Chorobowe = '"+Properties.Settings.Default.Dodatek2Chorobowe+
                "', PodnoszenieDoMinimalnejFull = '"+Properties.Settings.Default.PodnoszenieDoMinimalnejFULL+
                "', STWliczaneDoMin = '"+Properties.Settings.Default.STWliczaneDoMin+
                "', DlugieOkresyStawkaMiesieczna = '"+Properties.Settings.Default.DlugieOkresyStawkiMiesieczne+
                "', NadgodzinyDodatekMin = '"+Properties.Settings.Default.NadgodzinyDodatekMin+
                "', StawkaGodzinowaMin = '"+Properties.Settings.Default.StawkaGodzinowaMin+
                "', DefaultUstawienieZakresu = '"+Properties.Settings.Default.DefaultUstawienieZakresu+
                "', DefaultDataZatwierdzenia = '"+ Properties.Settings.Default.DefaultDataZatwierdzenia+
                "', NadgodzinyPodstawaMin = '"+Properties.Settings.Default.NadgodzinyPodstawaMin+
                "', AutomatKierowcy = '" + Properties.Settings.Default.AutomatKierowcy +
                "', AutomatMiesiace = '" + Properties.Settings.Default.AutomatMiesiace +
                "', AutomatRaporty = '" + Properties.Settings.Default.AutomatRaporty +
                "', AutomatSciezka = '" + Properties.Settings.Default.AutomatSciezka +
                "', N100DoTrudnychWarunkow = '" + Properties.Settings.Default.CzyNaliczacN100DoTrudnychWarunkow +
                "', NocneDoTrudnychWarunkow = '" + Properties.Settings.Default.CzyNaliczacNocneDoTrudnychWarunkow +
                "', DOZSUPelneRyczalty = '" + Properties.Settings.Default.DoZSUPelneRyczalty +
                "', FPZaliczaneOd = '" + Properties.Settings.Default.FPZaliczaneOd +
                "', IleChorobowegoZFP = '" + Properties.Settings.Default.IleChorobowegoZFP +
                "', IleChorobowegoZFPHigh = '" + Properties.Settings.Default.IleChorobowegoZFPHigh +
                "', KontynuowanyZasilek = '" + Properties.Settings.Default.KontynuowanyZasilek +
                "', KosztyUzyskaniaChorobowe = '" + Properties.Settings.Default.KosztyUzyskaniaChorobowe +
                "', Miesieczny3NaSumach = '" + Properties.Settings.Default.Miesieczny3NaSumach +
                "', NieobecnosciUsprJakPraca = '" + Properties.Settings.Default.NieobecnosciUsprawiedliwioneJakPraca +
                "', NocneMiesieczne = '" + Properties.Settings.Default.NocneMiesieczne +
                "', OknoPoZapisaniuPensji = '" + Properties.Settings.Default.OknoPoZapisaniuPensji +
                "', PakietoweDlugieOkresy = '" + Properties.Settings.Default.PakietoweDlugieOkresy +
                "', PelneMiesiaceDoPodstaw = '" + Properties.Settings.Default.PelneMiesiaceDoPodstaw +
                "', PoczatekPracy = '" + Properties.Settings.Default.PoczatekPracy +
                "', PodnosDoMinimalnejWspolnej = '" + Properties.Settings.Default.PodnosDoStawkiMinimalnejWspolnej +
                "', RedukcjaZSUSRyczalt = '" + Properties.Settings.Default.RedukcjaZSUSRyczalt +
                "', RocznyLimitNadgodzin = '" + Properties.Settings.Default.RocznyLimitNadgodzin +
                "', RozliczeniePonadwymiarowych = '" + Properties.Settings.Default.RozliczeniePonadwymiarowych +
                "', SkladnikiUrlopoweActual = '" + Properties.Settings.Default.SkladnikiUrlopoweActual +
                "', SkalowanieChorobowym = '" + Properties.Settings.Default.SkalowanieChorobowym +
                "', SkalowanieBrakuDanych = '" + Properties.Settings.Default.SkalowanieBrakuDanych +
                "', Test = '" + Properties.Settings.Default.Test +
                "', Wyrownuj = '" + Properties.Settings.Default.Wyrownuj +
                "', ZmienneSkladnikiNadgodzinyDodatki = '" + Properties.Settings.Default.ZmienneSkladnikiNadgodzinyDodatki +
                "', ZSUWliczajD100 = '" + Properties.Settings.Default.ZSUWliczajD100 +
                "', ZUSDopuszczajBzNIP = '" + Properties.Settings.Default.ZUSDopuszczajBzNIP +
                "', ZusPlaciPIT = '" + Properties.Settings.Default.ZusPlaciPIT +
                "', BazaDoZmiennychSkladnikowUrlopowych = '" + Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych +
                "', WyrownanieChorobowe = '" + Properties.Settings.Default.WyrownanieChorobowe +
                "', SredniookrWPodstawieUrlopu = '" + Properties.Settings.Default.SredniookrWPodstawieZSUW +
                "', DefaultUrzadSkarbowy = '" + Properties.Settings.Default.DefaultUrzadSkarbowy +
                "', StawkaNiemiecka = '" + Properties.Settings.Default.StawkaNiemiecka +
                "', StawkaEuro = '" + Properties.Settings.Default.KursEuro +
                "', SciezkaCert = '" + Properties.Settings.Default.SciezkaCert +
                "', HasloCert = '" + Properties.Settings.Default.HasloCert +
                "', UstawieniaUEDEPodatek = '" + Properties.Settings.Default.UstUEDEpodatek +
                "', UstawieniaUEDESkladki = '" + Properties.Settings.Default.UstUEDEskladki +
                "', UstawieniaUEDEUrlopy = '" + Properties.Settings.Default.UstUEDEurlopy +
                "', UstawieniaUEDEDiety = '" + Properties.Settings.Default.UstUEDEdiety +
                "', UstawieniaUEDENocleg ='" + Properties.Settings.Default.UstUEDEnoclegi +
                //Norweska
                "', UstawieniaSprawdzStawkeEuro ='" +
                "', StawkaNorweska = '" + Properties.Settings.Default.StawkaNorweska +
                "', StawkaNOK = '" + Properties.Settings.Default.KursNOK +
                "', UstawieniaUENOPodatek = '" + Properties.Settings.Default.UstUENOpodatek +
                "', UstawieniaUENOSkladki = '" + Properties.Settings.Default.UstUENOskladki +
                "', UstawieniaUENOUrlopy = '" + Properties.Settings.Default.UstUENOurlopy +
                "', UstawieniaUENODiety = '" + Properties.Settings.Default.UstUENOdiety +
                "', UstawieniaUENONocleg ='" + Properties.Settings.Default.UstUENOnoclegi +
                "', OstrzezenieNrKonta ='" + Properties.Settings.Default.OstrzezenieNrKonta +
                "', PrzelewDzien ='" + Properties.Settings.Default.PrzelewDzien +
                //Francuska
                "', StawkaFrancuska = '" + Properties.Settings.Default.StawkaFrancuska +
                "', StawkaEuroFR = '" + Properties.Settings.Default.KursEuroFR +
                "', UstawieniaUEFRPodatek ='" + Properties.Settings.Default.UstUEFRpodatek +
                "', UstawieniaUEFRSkladki = '" + Properties.Settings.Default.UstUEFRskladki +
                "', UstawieniaUEFRUrlopy = '" + Properties.Settings.Default.UstUEFRurlopy +
                "', PrzelewMiesiac ='" + Properties.Settings.Default.PrzelewMiesiac +
                "', UstawieniaUEFRNocleg ='" + Properties.Settings.Default.UstUEFRnoclegi +
                "', UstawieniaUEFRDiety ='" + Properties.Settings.Default.UstUEFRdiety +
                //Austriacka
                "', StawkaAustriacka ='" + Properties.Settings.Default.StawkaAustriacka +
                "', StawkaATEU = '" + Properties.Settings.Default.KursEuroAT +
                "', UstawieniaUEATPodatek = '" + Properties.Settings.Default.UstUEATPodatek +
                "', UstawieniaUEATSkladki = '" + Properties.Settings.Default.UstUEATSkladki +
                "', UstawieniaUEATUrlopy = '" + Properties.Settings.Default.UstUEATUrlopy +
                "', UstawieniaUEATDiety = '" + Properties.Settings.Default.UstUEATDiety +
                "', UstawieniaUEATNocleg = '" + Properties.Settings.Default.UstUEATNocleg +
                "', StawkaWloska ='" + Properties.Settings.Default.StawkaWloska +
                "', StawkaITEU = '" + Properties.Settings.Default.KursEuroIT +
                "', UstawieniaUEITPodatek = '" + Properties.Settings.Default.UstUEITPodatek +
                "', UstawieniaUEITSkladki = '" + Properties.Settings.Default.UstUEITSkladki +
                "', UstawieniaUEITUrlopy = '" + Properties.Settings.Default.UstUEITUrlopy +
                "', StawkaHolandia ='" + Properties.Settings.Default.StawkaHolandia +
                "', StawkaNLEU = '" + Properties.Settings.Default.KursEuroNL +
                "', UstawieniaUENLPodatek = '" + Properties.Settings.Default.UstUENLPodatek +
                "', UstawieniaUENLSkladki = '" + Properties.Settings.Default.UstUENLSkladki +
                "', UstawieniaUENLUrlopy = '" + Properties.Settings.Default.UstUENLUrlopy +

                "';";
            // When no row exists, zero rows are affected and the return value is not checked.
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes nothing unless buttonResponse is true. When it is, the new value is stored in
        /// the user settings and saved before the stored settings are deleted and written again.
        /// Unlike ZmienUstawienia, this path does not update rows in place.
        /// </summary>
        public static void ZmienUstawieniaSrdnieNS(SqlCeConnection connection, int odbiorNSSredniookresowe, bool buttonResponse)
        {
            if (buttonResponse == true)
            {
                // The value is assigned and saved first, so Properties.Settings.Default already
                // holds it by the time UsunUstawienia and ZapiszUstawienia run.
                Properties.Settings.Default.SrednieNS = odbiorNSSredniookresowe;
                Properties.Settings.Default.Save();
                UsunUstawienia(connection);
                ZapiszUstawienia(false, connection, false);
            }
        }
        /// <summary>
        /// Sets the three payout amounts for one driver in RozkladWyplaty. The row is matched on
        /// DriverID compared against the id as quoted text. If no row exists for that id, nothing
        /// is written and nothing reports it.
        /// </summary>
        public static void ZmienRozkladWyplaty(double naRoR, double Przekazem, double Gotowka, int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // Each amount goes through Pomocnicze.ObjectToLDouble before being quoted, so the
            // stored text is that helper's output rather than the raw double.
            command.CommandText = "Update RozkladWyplaty set NaROR = '" + Pomocnicze.ObjectToLDouble(naRoR) + "', Przekazem = '" +
                                                                                     Pomocnicze.ObjectToLDouble(Przekazem) + "', Gotowka = '" +
                                                                                         Pomocnicze.ObjectToLDouble(Gotowka) + "' where DriverID = '" +
                                                                                             id.ToString() + "';";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Updates the status fields of one sent PIT record, located by RefID, with every value
        /// bound as a parameter.
        /// </summary>
        public static void ZmienWyslanePIT(WyslanePIT pit, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "update WyslanePIT set Status = @Status, StatusOpis = @StatusOpis, DataSprStatusu = @DataSprStatusu, PobranoUPO = @PobranoUPO where RefID = @RefID;";
            DodajParametr(command, "@Status", pit.Status);
            DodajParametr(command, "@StatusOpis", pit.StatusOpis);
            // The DataOstStatusu property feeds the DataSprStatusu column, so renaming either side
            // must keep this pairing.
            DodajParametr(command, "@DataSprStatusu", pit.DataOstStatusu);
            // PobranoUPO is stored as the integer returned by Bool2Int, not as a boolean.
            DodajParametr(command, "@PobranoUPO", Pomocnicze.Bool2Int(pit.PobranoUPO));
            DodajParametr(command, "@RefID", pit.RefID);

            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites code, description, report and absence type of the KodyZUS row whose ID
        /// matches kod.ID.
        /// </summary>
        public static void ZmienKodZus(KodZUS kod, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "update KodyZUS set  Kod = @Kod, Opis = @Opis, Raport = @Raport, TypNieobecnosci = @TypNieobecnosci where ID = @ID;";
            DodajParametr(command, "@Kod", kod.kod);
            DodajParametr(command, "@Opis", kod.opis);
            DodajParametr(command, "@Raport", kod.raport);
            // typNieobecnosci is stored in its string form, so reading it back needs a matching
            // parse from that text.
            DodajParametr(command, "@TypNieobecnosci", kod.typNieobecnosci.ToString());
            DodajParametr(command, "@ID", kod.ID);

            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites one PlaceMikro row. The row is chosen by the id argument, not by anything
        /// inside pm, while pm.idPracownika replaces the owning employee column. This lets a
        /// payment be moved to another employee.
        /// </summary>
        public static void ZmienMikroPlatnosc(int id, PlatnosciMikro pm, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // Only wysokosc is rounded by Pomocnicze.Zaokraglij, and brutto and dodatki are
            // written as given. The date is written with ToShortDateString, so the stored text
            // follows the current culture's short date pattern.
            command.CommandText = "Update PlaceMikro set IdPracownika = '" + pm.idPracownika + "', Wysokosc = '" + Pomocnicze.Zaokraglij(pm.wysokosc) + "', Data = '" + pm.data.ToShortDateString() + "', Brutto = '" + pm.brutto + "', Dodatki = '" + pm.dodatki + "' where ID ='" + id + "'";

            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces the flat-rate settings for every Ryczalty row whose IdPracownika equals
        /// idPracownika. Each numeric amount goes through Pomocnicze.ObjectToLDouble and each Czy
        /// flag through Pomocnicze.Bool2Int, and all of them are embedded as quoted text.
        /// </summary>
        public static void ZmienRyczalt(int idPracownika, Ryczalty r, SqlCeConnection connection)
        {
            SqlCeCommand sqlCube = new SqlCeCommand();
            sqlCube.Connection = connection;
            // The WHERE clause compares IdPracownika with an unquoted integer, while every value
            // in the SET list is quoted.
            sqlCube.CommandText = "update Ryczalty set Nadgodziny ='" + Pomocnicze.ObjectToLDouble(r.nadgodziny) + "', Dyzury='" + Pomocnicze.ObjectToLDouble(r.dyzury) +
                "', Nocne = '" + Pomocnicze.ObjectToLDouble(r.nocne) + "', PracaWTrudnychWarunkach ='" + Pomocnicze.ObjectToLDouble(r.pracaWTrudnychWarunkach) +
                "', Sredniotygodniowe ='" + Pomocnicze.ObjectToLDouble(r.sredniotygodniowe) + "', NiS ='" + Pomocnicze.ObjectToLDouble(r.nis) + "', CzyNadgodziny ='" + Pomocnicze.Bool2Int(r.czyNadgodziny) +
                "', CzyDyzury ='" + Pomocnicze.Bool2Int(r.czyDyzury) +
                "', CzyNocne ='" + Pomocnicze.Bool2Int(r.czyNocne) + "', CzyPracaWTrudnychWarunkach ='" + Pomocnicze.Bool2Int(r.czyPracaWTrudnychWarunkach) +
                "', CzySredniotygodniowe='" + Pomocnicze.Bool2Int(r.czySredniotygodniowe) +
                "', CzyNiS='" + Pomocnicze.Bool2Int(r.czyNiS) + "', CzySkalowane='" + Pomocnicze.Bool2Int(r.czySkalowane) + "', Skala='" + Pomocnicze.ObjectToLDouble(r.skala) +
                "' where IdPracownika =" + idPracownika +" ;";

            // If the employee has no Ryczalty row, no row is created here.
            sqlCube.ExecuteNonQuery();

        }
        /// <summary>
        /// Writes the contribution and tax rates from p into the Ubezpieczenia row for the month of
        /// data. Each property is paired with its column, and some names differ between the two:
        /// PodatekZalPr goes to ZaliczkaPodatek and ZdrowotneDoOdlPr goes to ZdrowotneDoOdliczenia.
        /// </summary>
        public static void ZmienUbezpieczenia(DateTime data, Podatki p, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // The key is data formatted as yyyy-MM, so every day of the same month selects the
            // same row. A DateTime anywhere in March of a year yields that year followed by -03.
            // Every rate passes through ObjectToLDouble first.
            command.CommandText = "update Ubezpieczenia set ZaliczkaPodatek ='" + Pomocnicze.ObjectToLDouble(p.PodatekZalPr) + "', ZdrowotneDoOdliczenia='" + Pomocnicze.ObjectToLDouble(p.ZdrowotneDoOdlPr) +
            "',PlZdrowotne = '" + Pomocnicze.ObjectToLDouble(p.ZdrowotnePl) + "', PrZdrowotne ='" + Pomocnicze.ObjectToLDouble(p.ZdrowotnePr) + "', PlChorobowe ='" + Pomocnicze.ObjectToLDouble(p.ChorobowePl) +
            "',PrChorobowe = '" + Pomocnicze.ObjectToLDouble(p.ChorobowePr) + "',PlWypadkowe ='" + Pomocnicze.ObjectToLDouble(p.WypadkowePl) + "',PrWypadkowe ='" + Pomocnicze.ObjectToLDouble(p.WypadkowePr) +
            "', PlRentowe ='" + Pomocnicze.ObjectToLDouble(p.RentowePl) + "',PrRentowe = '" + Pomocnicze.ObjectToLDouble(p.RentowePr) + "',PlFP = '" + Pomocnicze.ObjectToLDouble(p.FPPl) + "',PrFP = '" + Pomocnicze.ObjectToLDouble(p.FPPr) +
            "',PlFGSP = '" + Pomocnicze.ObjectToLDouble(p.FGSPPl) + "',PrFGSP = '" + Pomocnicze.ObjectToLDouble(p.FGSPPr) + "',PlFEP = '" + Pomocnicze.ObjectToLDouble(p.FEPPl) + "',PrFEP = '" + Pomocnicze.ObjectToLDouble(p.FEPPr) +
            "',PlEmerytalne ='" + Pomocnicze.ObjectToLDouble(p.EmerytalnePl) + "',PrEmerytalne ='" + Pomocnicze.ObjectToLDouble(p.EmerytalnePr) + "' where Data ='" + data.ToString("yyyy-MM") + "' ;";

            // A month with no Ubezpieczenia row is left without one, because this only updates
            // existing rows.
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites all personal, address, tax and employment fields of one driver in Kierowcy.
        /// Every field value is bound as a parameter, while DriverID is appended to the SQL text as
        /// an integer.
        /// </summary>
        public static void ZmienKierowce(int idKierowcy, Kierowca k, SqlCeConnection connection)
        {
            SqlCeCommand sqlCube = new SqlCeCommand();
            sqlCube.Connection = connection;
            // The column list and the DodajParametr calls below must stay in step, because each
            // @name in the text needs a parameter of the same name.
            sqlCube.CommandText = "update Kierowcy set Imie = @Imie, Nazwisko = @Nazwisko, Ulica = @Ulica, Kod = @Kod" +
                ", Miasto = @Miasto, Wojewodztwo = @Wojewodztwo, Poczta = @Poczta, Pesel = @Pesel, Nip = @Nip" +
                ", Numer = @Numer, NumerKonta = @NumerKonta, Typ = @Typ, NrDomu = @NrDomu, NrLokalu = @NrLokalu" +
                ", Telefon = @Telefon, NrUbezpieczenia = @NrUbezpieczenia, Gmina = @Gmina, Niepelnosprawnosc = @Niepelnosprawnosc" +
                ", Powiat = @Powiat, NrDowodu = @NrDowodu, DowodWystawionyPrzez = @DowodWystawionyPrzez, IDUrzadSkarbowy = @IDUrzadSkarbowy" +
                ", TypUmowy = @TypUmowy, Wyksztalcenie = @Wyksztalcenie, Zatrudnienie = @Zatrudnienie" +
                ", Nieaktywny = @Nieaktywny" +
                ", IDGRUPY = @IDGRUPY" +
                " where DriverID =" + idKierowcy + " ;";
            DodajParametr(sqlCube, "@Imie", k.imie);
            DodajParametr(sqlCube, "@Nazwisko", k.nazwisko);
            DodajParametr(sqlCube, "@Ulica", k.ulica);
            DodajParametr(sqlCube, "@Kod", k.kod);
            DodajParametr(sqlCube, "@Miasto", k.miasto);
            DodajParametr(sqlCube, "@Wojewodztwo", k.wojewodztwo);
            DodajParametr(sqlCube, "@Poczta", k.poczta);
            DodajParametr(sqlCube, "@Pesel", k.pesel);
            DodajParametr(sqlCube, "@Nip", k.nip);
            DodajParametr(sqlCube, "@Numer", k.numer);
            DodajParametr(sqlCube, "@NumerKonta", k.nrKonta);
            // typ and IDGrupy are stored as strings, nieaktywny as the integer from Bool2Int, and
            // k.IDUS feeds the IDUrzadSkarbowy column.
            DodajParametr(sqlCube, "@Typ", k.typ.ToString());
            DodajParametr(sqlCube, "@NrDomu", k.nrDomu);
            DodajParametr(sqlCube, "@NrLokalu", k.nrLokalu);
            DodajParametr(sqlCube, "@Telefon", k.telefon);
            DodajParametr(sqlCube, "@NrUbezpieczenia", k.nrUbezpieczenia);
            DodajParametr(sqlCube, "@Gmina", k.gmina);
            DodajParametr(sqlCube, "@Niepelnosprawnosc", k.niepelnosprawnosc);
            DodajParametr(sqlCube, "@Powiat", k.powiat);
            DodajParametr(sqlCube, "@NrDowodu", k.nrDowodu);
            DodajParametr(sqlCube, "@DowodWystawionyPrzez", k.dowodWystawionyPrzez);
            DodajParametr(sqlCube, "@IDUrzadSkarbowy", k.IDUS);
            DodajParametr(sqlCube, "@TypUmowy", k.typUmowy);
            DodajParametr(sqlCube, "@Wyksztalcenie", k.wyksztalcenie);
            DodajParametr(sqlCube, "@Zatrudnienie", k.zatrudnienie);
            DodajParametr(sqlCube, "@Nieaktywny", Pomocnicze.Bool2Int(k.nieaktywny));
            // IDGRUPY is written here without the benefit changes that ZmienGrupeKierowcy makes
            // when a driver changes group.
            DodajParametr(sqlCube, "@IDGRUPY", k.IDGrupy.ToString());

            sqlCube.ExecuteNonQuery();
        }
        /// <summary>
        /// Moves a driver to another group and then brings the driver's additional benefits in line
        /// with that group. Zero for either group id means no group. Moving from group 3 to group 0
        /// removes the group-3 benefits and adds none. Moving from group 0 to group 4 removes
        /// nothing and copies group 4's list.
        /// </summary>
        public static void ZmienGrupeKierowcy(int idKierowcy, int idGrupy, int idGrupyPoprz, SqlCeConnection connection)
        {
            SqlCeCommand sqlCube = new SqlCeCommand();
            sqlCube.Connection = connection;
            sqlCube.CommandText = "update Kierowcy set IDGRUPY ='" + idGrupy.ToString() +
                "' where DriverID =" + idKierowcy + " ;";

            // The group column is updated before the benefit records change, so a failure during
            // the benefit steps leaves the new group already stored.
            sqlCube.ExecuteNonQuery();
            // Benefits tied to the previous group are removed only when there was a previous
            // group. Without this step they would remain alongside the new group's benefits.
            if (idGrupyPoprz != 0)
            {
                UsunSwiadczeniaDodatkoweGrupaKierowca(idKierowcy, idGrupyPoprz, connection);
            }
            // The new group's benefit list is loaded through WczytajDodatkoweSwiadczenia and saved
            // against this driver through ZapiszDodatkoweSwiadczenia, with the constant arguments
            // passed as they stand.
            if (idGrupy != 0)
            {
                List<DodatkoweSwiadczenie> listaDodatkowych = WczytajDodatkoweSwiadczenia(idGrupy, 5, connection);
                ZapiszDodatkoweSwiadczenia(-1, idKierowcy, idGrupy, listaDodatkowych, connection);
            }
        }
    }
}
