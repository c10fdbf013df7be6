/*
 * Reads payroll data from the SQL CE connection Baza and turns it into in-memory objects or report
 * rows. The loaders run parameterized queries and map each column through the Pomocnicze
 * converters. They return benefits for one payment, one contract by ID, a count of stored days,
 * and a driver's day list for a date range with missing days generated. The pay-register method
 * loads a driver's payments and their Pasek records for part of a year, sums them per month into
 * ewidencja's "KartotekaWynagrodzen" table, and returns the total gross. The methods share the
 * Baza connection, the culture ci, the ewidencja data set and modulPlacowy.listaDob.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Reporting.Processing;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;




using System.Drawing.Printing;
using System.ServiceModel.Channels;
using Forms = System.Windows.Forms;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;
using System.Diagnostics.Contracts;
using Microsoft.Windows.Controls.Ribbon;
using System.Data.Common;

/// <summary>
/// Główne okno aplikacji
/// </summary>
namespace Midas
{
    /// <summary>
    /// Główne okno aplikacji
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// wczytuje dodatkowe świadczęnia dla płatności o podanym ID
        /// </summary>
        /// <param name="idPlatnosci">id płatności</param>
        /// <returns>lista odczytanych płatności</returns>
        private List<DodatkoweSwiadczenie> OldWczytajSwiadczeniaDodatkowe(int idPlatnosci)
        {
            // Collects one DodatkoweSwiadczenie per matching row; a payment ID with no rows yields
            // an empty list.
            List<DodatkoweSwiadczenie> furtomek = new List<DodatkoweSwiadczenie>();
            // This first instance is never added; each row read below gets its own new object, so
            // list entries never share state.
            DodatkoweSwiadczenie sw = new DodatkoweSwiadczenie();
            SqlCeCommand cmd = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = @idPlatnosci;", Baza);
            // The payment ID is bound as a parameter rather than concatenated into the SQL text.
            cmd.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                sw = new DodatkoweSwiadczenie();
                sw.id = Pomocnicze.ObjectToInt(rdr["ID"]);
                sw.idPlatnosci = Pomocnicze.ObjectToInt(rdr["IDPlatnosci"]);
                sw.idPracownika = Pomocnicze.ObjectToInt(rdr["IDPracownika"]);
                sw.opis = Pomocnicze.ObjectToString(rdr["Opis"]);
                sw.podatek = Pomocnicze.Object2Bool(rdr["Podatek"]);
                sw.uChorobowePr = Pomocnicze.Object2Bool(rdr["SkladkiChorobowePr"]);
                sw.uEmerytalnePl = Pomocnicze.Object2Bool(rdr["SkladkiEmerytalnePl"]);
                sw.uEmerytalnePr = Pomocnicze.Object2Bool(rdr["SkladkiEmerytalnePr"]);
                sw.uRentowePl = Pomocnicze.Object2Bool(rdr["SkladkiRentowePl"]);
                sw.uRentowePr = Pomocnicze.Object2Bool(rdr["SkladkiRentowePr"]);
                sw.uWypadkowePl = Pomocnicze.Object2Bool(rdr["SkladkiWypadkowePl"]);
                sw.uZdrowotnePr = Pomocnicze.Object2Bool(rdr["SkladkiZdrowotnePr"]);
                sw.wysokosc = Pomocnicze.ObjectToDouble(rdr["Wartosc"]);
                sw.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(rdr["czyPomniejszaneONieobecnosci"]);
                sw.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(rdr["czyPomniejszaneOUrlop"]);
                sw.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(rdr["czyPomniejszaneOChorobowe"]);
                // The stored integer is cast straight to the enum without range checking, so a
                // number with no named member stays as that raw value.
                sw.wliczaneDoNadgodzin = (TypNadgodzinyWliczajDo)Pomocnicze.ObjectToInt(rdr["czyWliczaneDoNadgodzin"]);
                sw.wliczaneDoUrlopu = (TypUrlopWyliczaneWg)Pomocnicze.ObjectToInt(rdr["czyWliczaneDoUrlopu"]);
                sw.wysokoscOrginalna = Pomocnicze.ObjectToDouble(rdr["WartoscOrginalna"]);
                sw.wyliczaneZGodzin = Pomocnicze.Object2Bool(rdr["wyliczaneZGodzin"]);
                sw.skladkiPokrywaZUS = Pomocnicze.Object2Bool(rdr["skladkiPokrywaZUS"]);
                sw.zasilek = Pomocnicze.Object2Bool(rdr["zasilek"]);
                sw.odNetto = Pomocnicze.Object2Bool(rdr["odNetto"]);

                // A zero original amount is taken as not stored, so it falls back to the current
                // amount; e.g. Wartosc 250 with WartoscOrginalna 0 gives both fields 250.
                if (sw.wysokoscOrginalna == 0)
                {
                    sw.wysokoscOrginalna = sw.wysokosc;
                }

                furtomek.Add(sw);

            }
            return furtomek;
        }
        /// <summary>
        /// Swaps a value for "--" whenever its text contains the substring "nie jest liczb",
        /// otherwise returns it unchanged; s must not be null, since Contains is called on it
        /// directly.
        /// </summary>
        private string OldNieJestLiczba(string s)
        {
            if (s.Contains("nie jest liczb"))
            {
                return "--";
            }
            else
            {
                return s;

            }

        }
        /// <summary>
        /// druga wersja raportu kartoteki wynagrodzeń
        /// obejmuje wszystkie miesiące istniejące w danej tablicy poszczególnych plątności
        /// </summary>
        /// <param name="k">karta kierowcy</param>
        /// <param name="rok">rok wyliczany</param>
        /// <param name="mStart">miesiąc od którego trzeba wyliczać</param>
        /// <param name="mStop">miesiąc do którego trzeba wyliczać</param>
        /// <returns></returns>
        private double OldRaportKartotekaWynagrodzen2(Kierowca k, int rok, int mStart, int mStop)
        {
            // Clears earlier rows so the table holds only this driver's register after the call.
            ewidencja.Tables["KartotekaWynagrodzen"].Clear();
            DateTime start, stop;
            // The year start is parsed with the culture ci; start and stop are month offsets from
            // it, stop exclusive. With mStart 3 and mStop 5, start is the first day of March and
            // stop the first day of June, so the query covers March through May.
            DateTime temp = DateTime.Parse(rok + "-01-01", ci);
            start = temp.AddMonths(mStart - 1);
            stop = temp.AddMonths(mStop);
            double brutto = 0, zaChorobowe = 0, zaChoroboweZus = 0, kosztyUzyskania = 0,
                eme = 0, cho = 0, pra = 0, razemUs = 0,
                rentowe = 0, zdrowotne = 0, zdrowotneOdliczone = 0, podstawaDoZaliczki = 0, dochod = 0,
                zNaPodatek = 0, zDoUS = 0, macierzynski = 0;
            // Payments come back in date order; the month grouping below depends on this order.
            SqlCeCommand cmd = new SqlCeCommand("select * from Platnosci where Data >= @start and Data < @stop and DriverID = @driverId order by Data;", Baza);
            cmd.Parameters.AddWithValue("@start", start.Date);
            cmd.Parameters.AddWithValue("@stop", stop.Date);
            cmd.Parameters.AddWithValue("@driverId", k.ID);
            List<Platnosci> listaP = new List<Platnosci>();
            Platnosci pl;
            // Only the ID, driver, date and the three sickness and maternity amounts are kept; the
            // other sums come from each payment's Pasek.
            SqlCeDataReader rdr = cmd.ExecuteReader();
            //ładujemy niezbędne informacje
            //uwaga wczytuje najpierw do tablicy pojedyncze wypłaty, a potem tworzy paski
            while (rdr.Read())
            {
                pl = new Platnosci();
                pl.id = Pomocnicze.ObjectToInt(rdr["ID"]);
                pl.idDriver = Pomocnicze.ObjectToInt(rdr["DriverID"]);
                pl.data = Pomocnicze.ObjectToDateTime(rdr["Data"]);
                pl.zaChorobowe = Pomocnicze.ObjectToDouble(rdr["ZaChorobowe"]);
                pl.zaChoroboweZUS = Pomocnicze.ObjectToDouble(rdr["ZaChoroboweZUS"]);
                pl.macierzynski = Pomocnicze.ObjectToDouble(rdr["Macierzynski"]);
                listaP.Add(pl);

            }

            List<Pasek> pasy = new List<Pasek>();
            //tworzy liste pasków na podstawie płatności
            for (int i = 0; i < listaP.Count; i++)
            {
                // Takes the first Pasek returned for each payment, so every payment needs at least
                // one. pasy stays index-aligned with listaP, and the loops below read pasy[i] and
                // listaP[i] as one payment.
                Pasek p1 = Comms.WczytajPasek( 0, listaP[i].id, Baza)[0];
                pasy.Add(p1);
            }

            DataRow dR;
            // Month being accumulated; it starts at January whatever mStart is, so months before
            // the first payment still get rows.
            int miesiacBazy = 1;
            for (int i = 0; i < listaP.Count; i++)
            {
                // A payment in the month right after the current one closes the current month. Its
                // row is written, then the accumulators are seeded with this payment's values.
                if (listaP[i].data.Month == miesiacBazy + 1)
                {
                    // Writes the finished month's totals; DochodNarastajaco holds the running
                    // gross, not one month's gross.
                    dR = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                    dR["IdPracownika"] = k.ID;
                    dR["Miesiac"] = Pomocnicze.MiesiacNaNapis(miesiacBazy);
                    dR["Brutto"] = brutto; dR["ZaChoroboweFP"] = zaChorobowe; dR["SwiadczeniaZUS"] = zaChoroboweZus;
                    dR["KosztyUzyskania"] = kosztyUzyskania; dR["URentowe"] = rentowe; dR["UEmerytalne"] = eme;
                    dR["UChorobowe"] = cho; dR["RazemUS"] = razemUs; dR["UZdrowotne"] = zdrowotne;
                    dR["UZdrowotneOdliczone"] = zdrowotneOdliczone; dR["PodstawaDoZaliczkiNaPodatek"] = podstawaDoZaliczki;
                    dR["DochodNarastajaco"] = dochod; dR["ZaliczkaNaPodatek"] = zNaPodatek; dR["ZaliczkaDoUS"] = zDoUS;
                    ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dR);
                    //=====================================================================
                    brutto = pasy[i].brutto;
                    zaChorobowe = listaP[i].zaChorobowe;
                    zaChoroboweZus = listaP[i].zaChoroboweZUS;
                    kosztyUzyskania = pasy[i].kosztyUzyskania;
                    eme = pasy[i].emerytalnePr;
                    cho = pasy[i].chorobowePr;
                    rentowe = pasy[i].rentowePr;
                    // The social-insurance total is pension plus sickness plus disability
                    // contributions of this payment.
                    razemUs = pasy[i].emerytalnePr + pasy[i].chorobowePr + pasy[i].rentowePr;
                    zdrowotne = pasy[i].zdrowotneZredukowane;
                    zdrowotneOdliczone = pasy[i].zdrowotneDoOdliczeniaZredukowane;
                    podstawaDoZaliczki = pasy[i].podstawaPodatek;
                    // dochod is never reset, so it keeps a running gross across the whole range.
                    dochod = dochod + pasy[i].brutto;
                    zNaPodatek = pasy[i].zaliczkaNaPodatek;
                    zDoUS = pasy[i].zaliczkaDoUS;
                    miesiacBazy = miesiacBazy + 1;
                }
                else if (listaP[i].data.Month == miesiacBazy)
                {
                    // Same month as the current one: each figure is added to the month's running
                    // sums.
                    brutto = brutto + pasy[i].brutto;
                    zaChorobowe = zaChorobowe + listaP[i].zaChorobowe;
                    zaChoroboweZus = zaChoroboweZus + listaP[i].zaChoroboweZUS;
                    kosztyUzyskania = kosztyUzyskania + pasy[i].kosztyUzyskania;
                    eme = eme + pasy[i].emerytalnePr;
                    cho = cho + pasy[i].chorobowePr;
                    rentowe = rentowe + pasy[i].rentowePr;
                    razemUs = razemUs + pasy[i].emerytalnePr + pasy[i].chorobowePr + pasy[i].rentowePr;
                    zdrowotne = zdrowotne + pasy[i].zdrowotneZredukowane;
                    zdrowotneOdliczone = zdrowotneOdliczone + pasy[i].zdrowotneDoOdliczeniaZredukowane;
                    podstawaDoZaliczki = podstawaDoZaliczki + pasy[i].podstawaPodatek;
                    dochod = dochod + pasy[i].brutto;
                    zNaPodatek = zNaPodatek + pasy[i].zaliczkaNaPodatek;
                    zDoUS = zDoUS + pasy[i].zaliczkaDoUS;
                }
                else
                {
                    // The payment lies two or more months ahead, for instance the first payment
                    // falls in March while January is current. The current month is written, zero
                    // rows fill the gap, and the payment is handled again.
                    dR = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                    dR["IdPracownika"] = k.ID;
                    dR["Miesiac"] = Pomocnicze.MiesiacNaNapis(miesiacBazy);
                    dR["Brutto"] = brutto; dR["ZaChoroboweFP"] = zaChorobowe; dR["SwiadczeniaZUS"] = zaChoroboweZus;
                    dR["KosztyUzyskania"] = kosztyUzyskania; dR["URentowe"] = rentowe; dR["UEmerytalne"] = eme;
                    dR["UChorobowe"] = cho; dR["RazemUS"] = razemUs; dR["UZdrowotne"] = zdrowotne;
                    dR["UZdrowotneOdliczone"] = zdrowotneOdliczone; dR["PodstawaDoZaliczkiNaPodatek"] = podstawaDoZaliczki;
                    dR["DochodNarastajaco"] = dochod; dR["ZaliczkaNaPodatek"] = zNaPodatek; dR["ZaliczkaDoUS"] = zDoUS;
                    ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dR);
                    miesiacBazy = miesiacBazy + 1;
                    // Each skipped month gets a row of zeros except DochodNarastajaco, which
                    // repeats the running gross so the cumulative column has no dips.
                    for (; miesiacBazy < listaP[i].data.Month; miesiacBazy++)
                    {
                        dR = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                        dR["IdPracownika"] = k.ID;
                        dR["Miesiac"] = Pomocnicze.MiesiacNaNapis(miesiacBazy);
                        dR["Brutto"] = 0; dR["ZaChoroboweFP"] = 0; dR["SwiadczeniaZUS"] = 0;
                        dR["KosztyUzyskania"] = 0; dR["URentowe"] = 0; dR["UEmerytalne"] = 0;
                        dR["UChorobowe"] = 0; dR["RazemUS"] = 0; dR["UZdrowotne"] = 0;
                        dR["UZdrowotneOdliczone"] = 0; dR["PodstawaDoZaliczkiNaPodatek"] = 0;
                        dR["DochodNarastajaco"] = dochod; dR["ZaliczkaNaPodatek"] = 0; dR["ZaliczkaDoUS"] = 0;
                        ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dR);
                    }
                    // Jumps the current month to the payment's month. i-- makes the loop see the
                    // same payment again, and it then matches the same-month branch.
                    miesiacBazy = listaP[i].data.Month;
                    i--;
                }
            }
            // The loop never writes the last month it built, so it is written here. With no
            // payments at all this is a January row of zeros.
            dR = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
            dR["IdPracownika"] = k.ID;
            dR["Miesiac"] = Pomocnicze.MiesiacNaNapis(miesiacBazy);
            dR["Brutto"] = brutto; dR["ZaChoroboweFP"] = zaChorobowe; dR["SwiadczeniaZUS"] = zaChoroboweZus;
            dR["KosztyUzyskania"] = kosztyUzyskania; dR["URentowe"] = rentowe; dR["UEmerytalne"] = eme;
            dR["UChorobowe"] = cho; dR["RazemUS"] = razemUs; dR["UZdrowotne"] = zdrowotne;
            dR["UZdrowotneOdliczone"] = zdrowotneOdliczone; dR["PodstawaDoZaliczkiNaPodatek"] = podstawaDoZaliczki;
            dR["DochodNarastajaco"] = dochod; dR["ZaliczkaNaPodatek"] = zNaPodatek; dR["ZaliczkaDoUS"] = zDoUS;
            ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dR);
            miesiacBazy = miesiacBazy + 1;
            // Pads with zero rows up to December, so the table ends at month 12. With payments
            // only in January, January is written above and February to December here.
            for (; miesiacBazy < 13; miesiacBazy++)
            {
                dR = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                dR["IdPracownika"] = k.ID;
                dR["Miesiac"] = Pomocnicze.MiesiacNaNapis(miesiacBazy);
                dR["Brutto"] = 0; dR["ZaChoroboweFP"] = 0; dR["SwiadczeniaZUS"] = 0;
                dR["KosztyUzyskania"] = 0; dR["URentowe"] = 0; dR["UEmerytalne"] = 0;
                dR["UChorobowe"] = 0; dR["RazemUS"] = 0; dR["UZdrowotne"] = 0;
                dR["UZdrowotneOdliczone"] = 0; dR["PodstawaDoZaliczkiNaPodatek"] = 0;
                dR["DochodNarastajaco"] = dochod; dR["ZaliczkaNaPodatek"] = 0; dR["ZaliczkaDoUS"] = 0;
                ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dR);

            }

            // Returns the gross summed over every loaded payment: each one adds its brutto exactly
            // once, including those handled again after i--.
            return dochod;

        }


        /// <summary>
        /// wczytuje umowe zlecenie o podanym ID
        /// </summary>
        /// <param name="idUmowy">id umowy</param>
        /// <returns>zwraca umowę o podanym ID</returns>
        private UmowaZlecenie OldWczytajUmoweZlecenie(int idUmowy)
        {
            // Looks up one contract by primary key; at most one row is expected.
            SqlCeCommand cmd = new SqlCeCommand("Select * from UmowyZlecenia where ID = @idUmowy;", Baza);
            cmd.Parameters.AddWithValue("@idUmowy", idUmowy);
            SqlCeDataReader rdr = cmd.ExecuteReader();
            // The object is created before reading, so an ID with no row returns a default
            // UmowaZlecenie rather than null.
            UmowaZlecenie umowa = new UmowaZlecenie();
            // Only the first row is mapped, with one assignment per column.
            if (rdr.Read())
            {
                umowa.ID = Pomocnicze.ObjectToInt(rdr["ID"]);
                umowa.IDPracownika = Pomocnicze.ObjectToInt(rdr["IdKierowcy"]);
                umowa.dataRealizacji = Pomocnicze.ObjectToDateTime(rdr["DataRealizacji"]);
                umowa.dataZawarcia = Pomocnicze.ObjectToDateTime(rdr["DataZawarcia"]);
                umowa.dWydanyPrzez = Pomocnicze.ObjectToString(rdr["DWydanyPrzez"]);
                umowa.imie = Pomocnicze.ObjectToString(rdr["Imie"]);
                umowa.kod = Pomocnicze.ObjectToString(rdr["Kod"]);
                umowa.miasto = Pomocnicze.ObjectToString(rdr["Miasto"]);
                umowa.miejsceWykonania = Pomocnicze.ObjectToString(rdr["miejsceWykonania"]);
                umowa.nazwaFirmy = Pomocnicze.ObjectToString(rdr["NazwaFirmy"]);
                umowa.nazwisko = Pomocnicze.ObjectToString(rdr["Nazwisko"]);
                umowa.NIP = Pomocnicze.ObjectToString(rdr["NIP"]);
                umowa.nrDomu = Pomocnicze.ObjectToString(rdr["NrDomu"]);
                umowa.nrDowodu = Pomocnicze.ObjectToString(rdr["NrDowodu"]);
                umowa.nrLokalu = Pomocnicze.ObjectToString(rdr["NrLokalu"]);
                umowa.powyzejMinimum = Pomocnicze.Object2Bool(rdr["PowyzejMinimalnego"]);
                umowa.REGON = Pomocnicze.ObjectToString(rdr["REGON"]);
                umowa.reprezentantImie = Pomocnicze.ObjectToString(rdr["RImie"]);
                umowa.ReprezentantNazwisko = Pomocnicze.ObjectToString(rdr["RNazwisko"]);
                umowa.stala = Pomocnicze.Object2Bool(rdr["Stala"]);
                umowa.uChorobowe = Pomocnicze.Object2Bool(rdr["UChorobowe"]);
                umowa.uczenStudent = Pomocnicze.Object2Bool(rdr["UczenStudent"]);
                umowa.uEmerytalne = Pomocnicze.Object2Bool(rdr["UEmerytalne"]);
                umowa.ulica = Pomocnicze.ObjectToString(rdr["Ulica"]);
                umowa.uRentowe = Pomocnicze.Object2Bool(rdr["URentowe"]);
                umowa.usluga = Pomocnicze.ObjectToString(rdr["Usluga"]);
                umowa.uWypadkowe = Pomocnicze.Object2Bool(rdr["UWypadkowe"]);
                umowa.uZdrowotne = Pomocnicze.Object2Bool(rdr["UZdrowotne"]);
                umowa.zatrudniony = Pomocnicze.Object2Bool(rdr["zatrudniony"]);

                // The linked payment ID and the amount, hourly rate and time fields are read after
                // the party and insurance-flag columns.
                umowa.idPlatnosci = Pomocnicze.ObjectToInt(rdr["IdPlatnosci"]);
                umowa.wynagrodzenie = Pomocnicze.ObjectToDouble(rdr["Wynagrodzenie"]);
                umowa.wynagrodzenieH = Pomocnicze.ObjectToDouble(rdr["WynagrodzenieH"]);
                umowa.czas = Pomocnicze.ObjectToInt(rdr["Czas"]);
            }
            return umowa;

        }

       
        /// <summary>
        /// Counts stored days: for one driver when idDriver is non-zero, for all drivers when it is
        /// 0.
        /// </summary>
        private int OldiloscZapisanychDni(int idDriver)
        {
            SqlCeCommand cmd = new SqlCeCommand();

            cmd.Connection = Baza;
            // Zero works as an "all drivers" marker, so the driver filter and its parameter are
            // added only for a non-zero ID.
            if (idDriver != 0)
            {
                cmd.CommandText = "Select Count(*) from Dni where DriverID = @idDriver;";
                cmd.Parameters.AddWithValue("@idDriver", idDriver);
            }
            else
            {
                cmd.CommandText = "Select Count(*) from Dni;";
            }
            // The scalar COUNT result is unboxed with a direct cast to int.
            int ilosc = (int)cmd.ExecuteScalar();
            return ilosc;
        }
       


        /// <summary>
        /// tworzy listę dob pracownika z zapisanych w bazie danych
        /// </summary>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <param name="k">karta kierowcy</param>
        /// <returns>zwraca liste dob pracownika</returns>
        private List<Doba> KonstruujListePelnaZBDanych(DateTime start, DateTime stop, Kierowca k)
        {
            // Builds a driver's day list over start to stop from the Dni table, generating days
            // where no row exists.
            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeDataReader rdr;
            ListaDni dni = new ListaDni();
            // The shared modulPlacowy.listaDob is replaced with an empty list on every call; the
            // result is returned separately as dni.lista.
            modulPlacowy.listaDob = new List<Doba>();
            Doba dobra;
            string nieobecnoscDB;
            // The query filters only by driver; the date range is applied while reading, so every
            // stored day of the driver is fetched.
            string SelectCommand = "select * from Dni where DriverID = @driverId" +
                " order by Dzien";
            int licznik = 0;

            cmd.Connection = Baza;
            cmd.CommandText = SelectCommand;
            cmd.Parameters.AddWithValue("@driverId", k.ID);
            rdr = cmd.ExecuteReader();                                                      //tutaj wczytują się kolejne dni miesiąca
            while (rdr.Read())
            {
                // Keeps days from start up to the end of stop's day. With stop at midnight of a
                // day D, stop.AddDays(1) is midnight after D, so rows dated D are kept.
                if ((DateTime)rdr["Dzien"] >= start & (DateTime)rdr["Dzien"] < stop.AddDays(1))
                {

                    licznik++;
                    dobra = new Doba();
                    dobra.data = (DateTime)rdr["Dzien"];
                    // Start is parsed from its text with the culture ci; the numeric columns are
                    // parsed from text, so a null or non-numeric value throws FormatException.
                    dobra.start = DateTime.Parse(rdr["Start"].ToString(), ci);
                    dobra.norma = int.Parse(rdr["Norma"].ToString());
                    // An empty Praca leaves realna at the Doba default instead of failing the
                    // parse.
                    if (rdr["Praca"].ToString() != "")
                    {
                        dobra.realna = int.Parse(rdr["Praca"].ToString());
                    }
                    dobra.nocne = int.Parse(rdr["PracaNoca"].ToString());
                    dobra.dyzur100 = int.Parse(rdr["Dyzur100"].ToString());
                    dobra.dyzur50 = int.Parse(rdr["Dyzur50"].ToString());
                    dobra.nadgodziny100 = int.Parse(rdr["Nadgodziny100"].ToString());
                    dobra.nadgodziny50 = int.Parse(rdr["Nadgodziny50"].ToString());
                    dobra.niedzielnoSwiateczne = int.Parse(rdr["PracaNiS"].ToString());
                    dobra.nieobecnosc = int.Parse(rdr["Nieobecnosc"].ToString());
                    dobra.przestoj =int.Parse( rdr["Przestoj"].ToString());
                    dobra.przestojPoczatkowy = int.Parse(rdr["PrzestojPoczatkowy"].ToString());

                    // TypNieobecnosci is cast straight to string, so the column must hold text for
                    // every row read.
                    nieobecnoscDB = (string)rdr["TypNieobecnosci"];

                    // Maps the stored name to the enum; any name not listed falls to the default
                    // branch and becomes brak.
                    switch (nieobecnoscDB)
                    {

                        case "brak": dobra.typNieobecnosci = TypNieobecnosci.brak; break;
                        case "chorobowe100": dobra.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                        case "chorobowe70": dobra.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                        case "chorobowe80": dobra.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                        case "nieobecnoscNieusprawiedliwiona": dobra.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                        // For this absence and for the three leave types below, the day's norm is
                        // set to the absence hours, so the norm equals the hours taken off.
                        case "nieobecnoscUsprawiedliwiona": dobra.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                            dobra.norma = dobra.nieobecnosc; break;
                            
                        // Unpaid leave keeps its norm, but its absence hours are zeroed.
                        case "urlopBezplatny": dobra.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                            dobra.nieobecnosc = 0; break;
                        case "urlopNaZadanie": dobra.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                            dobra.norma = dobra.nieobecnosc; break;
                        case "urlopOkolicznosciowy": dobra.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                            dobra.norma = dobra.nieobecnosc; break;
                        case "urlopWypoczynkowy": dobra.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                            dobra.norma = dobra.nieobecnosc; break;
                        case "urlopWychowawczy": dobra.typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                        case "urlopMacierzynski": dobra.typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                        case "urlopOjcowski": dobra.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                        case "opiekaNadDzieckiem": dobra.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                        case "brakDanych": dobra.typNieobecnosci = TypNieobecnosci.brakDanych; break;
                        default: dobra.typNieobecnosci = TypNieobecnosci.brak; break;

                    }

                    // Rodzaj is kept as its raw string in typDnia; no enum mapping is applied.
                    nieobecnoscDB = (string)rdr["Rodzaj"];
                    dobra.typDnia = nieobecnoscDB;

                    // bool.Parse on the text form needs "True" or "False", whatever the case.
                    dobra.odebrany = bool.Parse(rdr["Odebrany"].ToString());
                    dobra.rnad100 = int.Parse(rdr["RekompensataNadgodziny100"].ToString());
                    dobra.rnad50 = int.Parse(rdr["RekompensataNadgodziny50"].ToString());
                    dobra.rdyz100 = int.Parse(rdr["RekompensataDyzur100"].ToString());
                    dobra.rdyz50 = int.Parse(rdr["RekompensataDyzur50"].ToString());
                    dni.Add(dobra);



                }
            }

                //dopisanie brakujących dni
            ListaDni startL = new ListaDni();
            ListaDni stopL = new ListaDni();
            // Gaps at the ends are filled only when something was loaded; an empty result is
            // handled in the else branch.
            if (dni.Count > 0)
            {
                // If the first stored day falls after start, days from start to the day before it
                // are built and handed to DopiszListeDniNaPoczatkuWypelnijPrzerwy.
                if (dni[0].data > start)
                {
                    startL = new ListaDni(start, dni[0].data.AddDays(-1), k, 0, false);
                    dni.DopiszListeDniNaPoczatkuWypelnijPrzerwy(startL);
                }

                // Likewise, when the last stored day comes before stop, days from the day after it
                // through stop are built and passed to DopiszListeDniNaKoncuWypelnijPrzerwy.
                if (dni[dni.Count - 1].data < stop)
                {
                    stopL = new ListaDni(dni[dni.Count - 1].data.AddDays(1), stop, k, 0, false);
                    dni.DopiszListeDniNaKoncuWypelnijPrzerwy(stopL);
                }
            }
            else
            {
                //jeśli wartość 0 => tworzy ca od zera
                dni = new ListaDni(start, stop, k, 0, false);
            }

            // Returns the list held by the ListaDni, not modulPlacowy.listaDob.
            return dni.lista;
        }
    }



}
