/*
 * Date and payroll helpers for drivers. They cover a contribution exemption derived from the birth
 * date in the PESEL, postal-code lookup, yearly overtime and leave limits, leave entitlement,
 * headcount and FTE ratios, and whether a driver is employed over a window. They also count sick
 * and leave days from the database or from payments, count working days around fixed and
 * Easter-based public holidays, and predict a month by averaging past monthly summaries. Most
 * methods read the driver's payment list (danePlacowe.listaPlatnosci) and its podsumowanie
 * objects. CzyPracujeWOkresie feeds the headcount methods, and CzyDzienJestSwiateczny, built on
 * ObliczWielkanoc, feeds the working-day counters. Methods that take a SqlCeConnection use it as
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows;
using System.Drawing.Printing;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using System.Data.Common;
using System.Globalization;
using System.ServiceModel.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Checks if driver is exempted from FP/FGSP contributions at given date
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ZwolnionyZFPFGSP(Kierowca k, DateTime data)
        {
            // Stays 0 and the method returns false when pesel is null or has five or fewer
            // characters, since digits 0-5 are needed for the date.
            Double wiek = 0;
            string pesel = k.pesel;

            if (pesel != null && pesel.Length > 5)
            {
                // The date text is always built as year-month-day with a dash separator, so this
                // culture is only what DateTime.Parse reads that text with.
                CultureInfo ci = new CultureInfo("en-GB", true);
                ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

                // PESEL digits 0-1 give the year, always taken as 19xx, 2-3 the month and 4-5 the
                // day. Only months 1-12 and days 1-31 pass the check; anything else falls back to
                // 1990-01-01.
                DateTime dataUrodzenia;

                //Obliczenie daty urodzenia
                if (ObjectToInt(pesel[2] + "" + pesel[3]) < 13 && ObjectToInt(pesel[4] + "" + pesel[5]) < 32 &&
                    ObjectToInt(pesel[2] + "" + pesel[3]) > 0 && ObjectToInt(pesel[4] + "" + pesel[5]) > 0)
                    dataUrodzenia = DateTime.Parse("19" + pesel[0] + pesel[1] + "-" + pesel[2] + pesel[3] + "-" + pesel[4] + pesel[5], ci);
                else dataUrodzenia = DateTime.Parse("1990-01-01", ci);

                // Difference of calendar years, lowered by one below if the birthday has not yet
                // come in data's year. Example: born 1960-05-20, on 2020-05-19 this gives 60 and
                // then 59.
                wiek = data.Year - dataUrodzenia.Year;


                if (data.Month < dataUrodzenia.Month || (data.Month == dataUrodzenia.Month && data.Day < dataUrodzenia.Day))
                    wiek--;



                // The limit is 60, lowered to 55 when the first name ends in a lowercase 'a'. imie
                // must be non-empty, because its last character is indexed.
                int wymaganyWiek = 60;

                if (k.imie[k.imie.Length - 1] == 'a')
                    wymaganyWiek = 55;

                // At exactly the required age, the exemption starts only after the birth month has
                // ended, and holds on into the next calendar year. Above it, the driver is always
                // exempt. Example: for someone born 1960-05-20 with the limit at 60, the result is
                // false on 2020-05-25 and true on 2020-06-01 and on 2021-02-28.
                if ((wiek == wymaganyWiek && (data.Month > dataUrodzenia.Month || data.Year > dataUrodzenia.Year + wymaganyWiek)) || wiek > wymaganyWiek)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Przypisanie miasta na podstawie kodu pocztowego
        /// </summary>
        /// <param name="code"></param>
        /// <param name="listaKodowPocztowych"></param>
        /// <returns>Miasto</returns>
        public static string MiastoByCode(string code, List<KodPocztowy> listaKodowPocztowych)
        {
            // Returned unchanged when no entry matches, so callers get an empty string, not null,
            // for an unknown code.
            string result = "";

            // Linear scan with exact, case-sensitive string equality. With duplicate codes the
            // first entry in list order wins.
            for (int i = 0; i < listaKodowPocztowych.Count; i++)
                if (listaKodowPocztowych[i].kod == code)
                {
                    return listaKodowPocztowych[i].lokacja;
                }

            return result;
        }

        /// <summary>
        /// Zwraca czy przy imporcie danych z SPOT/EPOT jest przekroczona ilosc pracy 
        /// i urlopu w roku dla kierowcy
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string KontrolaImportu(Kierowca k, DateTime data)
        {
            // An empty result means neither limit was exceeded. Otherwise one line per exceeded
            // limit is appended, each ending in a newline.
            string result = "";

            // The total is in minutes, as summed by ObliczNadgodziny.
            int nadgodzinyW_h = ObliczNadgodziny(data, k);

            // Type 1 in ObliczDniZRoku is annual leave days for payments starting in data's year.
            int dniUrlopu = ObliczDniZRoku(data.Year, k, 1);


            // Integer division truncates to whole hours, so 9059 minutes counts as 150 hours. The
            // limit must be strictly exceeded to report.
            if (nadgodzinyW_h / 60 > Properties.Settings.Default.RocznyLimitNadgodzin)
                result += " - Przekroczono roczny limit nadgodzin \n";

            if (dniUrlopu > k.danePlacowe.urlopPrzyslugujacy)
                result += " - Przekroczono roczny limit urlopów \n";
            return result;
        }

        /// <summary>
        /// Ilosc godzin nadliczbowych w roku
        /// </summary>
        /// <param name="data"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static int ObliczNadgodziny(DateTime data, Kierowca k)
        {
            // Sum in minutes across the selected payments.
            int sumaMinut = 0;
            // liczenie nadgodzin
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Takes payments that start in data's year and not after data. It adds their 100%
                // and 50% overtime and period-average hours from the payment summary.
                if (k.danePlacowe.listaPlatnosci[i].start <= data &&
                    k.danePlacowe.listaPlatnosci[i].start.Year == data.Year)
                    sumaMinut +=
                        k.danePlacowe.listaPlatnosci[i].podsumowanie.nadgodziny100 +
                        k.danePlacowe.listaPlatnosci[i].podsumowanie.nadgodziny50 +
                        k.danePlacowe.listaPlatnosci[i].podsumowanie.godzinySrednioOkresowe;
            }
            return sumaMinut;
        }

        /// <summary>
        /// Oblicza wymiar urlopu dla kierowcy w dniach i zwraca w dniach
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <param name="perMonth"></param>
        /// <returns>Wymiar urlopu w dniach</returns>
        public static double ObliczWymiarUrlopu(Kierowca k, DateTime data, bool perMonth)
        {
            // Years credited for education level code: 1 gives 3, 2 and 3 give 5, 4 gives 4, 5
            // gives 6, 6 gives 8. Any other code gives 0.
            int wymiar = 0;
            switch (k.wyksztalcenie)
            {
                case 1:
                    wymiar = 3;
                    break;
                case 2:
                    wymiar = 5;
                    break;
                case 3:
                    wymiar = 5;
                    break;
                case 4:
                    wymiar = 4;
                    break;
                case 5:
                    wymiar = 6;
                    break;
                case 6:
                    wymiar = 8;
                    break;
                default:
                    break;
            }

            // Converted to months so it can be added to k.zatrudnienie, which the 10 * 12
            // threshold below treats as months.
            wymiar *= 12;
            int stażWStarymMiejscu = k.zatrudnienie;
            // In any year other than the hiring year, the full annual 20 or 26 days is returned.
            // It is not prorated, and perMonth is ignored.
            if (data.Year != k.umowa.pierwszyDzienWPracy.Year)
            {
                int miesiece = 0;
                DateTime poczatek = data;
                // Months at this employer are counted only when data is after the first day and
                // that day is after 1960. Otherwise they stay 0.
                if (data > k.umowa.pierwszyDzienWPracy && k.umowa.pierwszyDzienWPracy.Year > 1960)
                {
                    // Steps back a year at a time until at or before the first day, undoes one
                    // step, then steps back a month at a time and undoes one step. Example: first
                    // day 2015-03-10 and data 2020-06-01 give 72, then 60, then 63, and finally 62
                    // full months.
                    while (poczatek > k.umowa.pierwszyDzienWPracy)
                    {
                        miesiece += 12;
                        poczatek = poczatek.AddMonths(-12);
                    }

                    miesiece -= 12;
                    poczatek = poczatek.AddMonths(12);
                    while (poczatek > k.umowa.pierwszyDzienWPracy)
                    {
                        miesiece++;
                        poczatek = poczatek.AddMonths(-1);
                    }
                    miesiece--;
                    poczatek = poczatek.AddMonths(1);
                }

                // Prior employment, months here and education months reaching 120 months (10
                // years) give 26 days. Otherwise 20.
                if (stażWStarymMiejscu + miesiece + wymiar >= 10 * 12)
                {
                    return 26.0d;
                }
                else return 20.0d;
            }

            // In the hiring year, months at this employer are not added. Only education and prior
            // employment decide between 26 and 20.
            double wymiarTymczasowy = 0;
            if (wymiar + stażWStarymMiejscu >= 10 * 12)
            {
                wymiarTymczasowy = 26.0d;
            }
            else wymiarTymczasowy = 20.0d;

            // Monthly accrual, e.g. 26 / 12 ≈ 2.1667 days.
            wymiarTymczasowy /= 12.0d;
            if (perMonth)
                return wymiarTymczasowy;

            // Months from the hiring month through December inclusive. A June start gives 7.
            int pozostalychMiesiecy = 13 - k.umowa.pierwszyDzienWPracy.Month;
            wymiarTymczasowy *= pozostalychMiesiecy;

            // Rounds any fraction up. Example: 26 / 12 * 7 ≈ 15.17 becomes 16.
            if ((int)wymiarTymczasowy < wymiarTymczasowy)
                return (int)wymiarTymczasowy + 1;
            else return (int)wymiarTymczasowy;
        }

        /// <summary>
        /// Percentage or total of employees 
        /// </summary>
        /// <param name="k"></param>
        /// <param name="CzyWOsobach"></param>
        /// <param name="poczatek"></param>
        /// <param name="koniec"></param>
        /// <returns></returns>
        public static double ObliczZatrudnienie(Kierowca k, bool CzyWOsobach, DateTime poczatek, DateTime koniec)
        {
            // koniec must be poczatek plus a whole number of days, and not earlier. The loops stop
            // only when a exactly equals koniec.
            DateTime a = poczatek;
            // Divisor for both ratios. When poczatek equals koniec it is 0, and the double
            // division yields NaN.
            int days = (int)(koniec - a).TotalDays;
            int ileDni = 0;
            double result = 0;
            // Headcount mode gives the share of days the driver is active in one-day windows.
            // Example: active 15 of 30 days gives 0.5.
            if (CzyWOsobach)
            {
                while (a != koniec)
                {
                    if (CzyPracujeWOkresie(k, a, a.AddDays(1)))
                    {
                        result++;
                    }
                    a = a.AddDays(1);
                    ileDni++;
                }
                return result / days;
            }
            else
            {
                result = 0;
                while (a != koniec)
                {
                    if (CzyPracujeWOkresie(k, a, a.AddDays(1)))
                    {
                        // FTE mode adds daily hours over 8 for each active day. A 4-hour wymiar
                        // active every day averages to 0.5.
                        result += k.danePlacowe.wymiar / 8.0d;
                    }
                    a = a.AddDays(1);
                }
                return result / days;
            }
        }

        /// <summary>
        /// Returns poczatek ostatniego miesiaca
        /// </summary>
        /// <returns>Date</returns>
        public static DateTime PoczatekOstatniegoMiesiaca()
        {
            DateTime tmp = System.DateTime.Now;
            // Goes back to the 1st of this month, then one month. On 15 March this gives 1 February,
            // with the current time of day kept.
            return tmp.AddDays(-(tmp.Day - 1)).AddMonths(-1);
        }

        /// <summary>
        /// How many driver are working in period
        /// </summary>
        /// <param name="listaKierowcow"></param>
        /// <param name="poczatek"></param>
        /// <param name="koniec"></param>
        /// <returns></returns>
        public static int IlePracujeWOkresie(List<Kierowca> listaKierowcow, DateTime poczatek, DateTime koniec)
        {
            // Counts the drivers that CzyPracujeWOkresie accepts for the whole window. An empty
            // list gives 0.
            int sum = 0;
            for (int i = 0; i < listaKierowcow.Count(); i++)
            {
                Kierowca k = listaKierowcow[i];
                if (CzyPracujeWOkresie(k, poczatek, koniec))
                    sum++;
            }
            return sum;
        }

        /// <summary>
        /// Convert int to DayOfWeek
        /// </summary>
        /// <param name="dzienWolny"></param>
        /// <returns></returns>
        public static DayOfWeek DomyslnyWolnyNaDayOfWeek(int dzienWolny)   // 1 to pon ,7 niedziela
        {
            // Any value outside 1-7 falls back to Saturday.
            switch (dzienWolny)
            {
                case 1:
                    return DayOfWeek.Monday;
                case 2:
                    return DayOfWeek.Tuesday;
                case 3:
                    return DayOfWeek.Wednesday;
                case 4:
                    return DayOfWeek.Thursday;
                case 5:
                    return DayOfWeek.Friday;
                case 6:
                    return DayOfWeek.Saturday;
                case 7:
                    return DayOfWeek.Sunday;
                default:
                    return DayOfWeek.Saturday;
            }
        }

        /// <summary>
        /// Checks is param is Sunday
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool CzyNiedziela(DateTime data)
        {
            if (data.DayOfWeek == DayOfWeek.Sunday)
                return true;
            return false;
        }

        /// <summary>
        /// Checks if driver is an active one at given period
        /// </summary>
        /// <param name="k"></param>
        /// <param name="poczatek"></param>
        /// <param name="koniec"></param>
        /// <returns></returns>
        public static bool CzyPracujeWOkresie(Kierowca k, DateTime poczatek, DateTime koniec)
        {
            // poza spotem
            if (k.typUmowy == 1)
                return false;

            // juz zwolniony
            if (k.umowa.dataZwolnienia < poczatek && k.umowa.dataZwolnienia > k.umowa.pierwszyDzienWPracy)
                return false;
            // The comparison is strict, so a one-day window (dzien, dzien.AddDays(1)), as
            // ObliczZatrudnienie and the headcount reports ask it, counts the first day of work.
            if (k.umowa.pierwszyDzienWPracy < koniec)
            {
                // A contract without a fixed term counts as active once it has started before
                // koniec.
                if (!k.umowa.czasOkreslony)
                    return true;
                else // na czas okreslony
                {
                    // A fixed-term contract ends czasUmowy months after the first day. Example:
                    // start 2020-01-15 with 6 months ends 2020-07-15, so a window starting on that
                    // date returns false.
                    if (k.umowa.pierwszyDzienWPracy.AddMonths(k.umowa.czasUmowy) > poczatek)
                        return true;
                    else
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Recounts a driver's sick days from the start of the year up to mp.poczatek using booked
        /// days. It stores the count both in the PlaceKierowcy table and in the in-memory driver,
        /// so the two agree.
        /// </summary>
        public static void PrzeliczChoroboweKierowcy(int ID, int rok, ModulPlacowy mp, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand commandSpot = new SqlCeCommand();
            commandSpot.Connection = connection;
            // An ID unknown to mp leaves both the table and memory untouched.
            if (mp.GetIndexKierowcyByID(ID) != -1)
            {
                Kierowca k = mp.listaKierowcow[mp.GetIndexKierowcyByID(ID)];
                int a = IleDniChorobowychDo(k, mp.poczatek, connection, ci);
                // Updates every PlaceKierowcy row carrying this DriverID.
                commandSpot.CommandText = "update PlaceKierowcy set DniChorobowe = @dniChorobowe where DriverID = @driverID ;";
                commandSpot.Parameters.AddWithValue("@dniChorobowe", a);
                commandSpot.Parameters.AddWithValue("@driverID", ID);
                commandSpot.ExecuteNonQuery();

                // Keeps the loaded driver in step with the value just written to the database.
                mp.listaKierowcow[mp.GetIndexKierowcyByID(ID)].danePlacowe.ileMaDniChorobowych = a;
            }
        }

        /// <summary>
        /// Counts sick days from the start of the year up to the given date
        /// </summary>
        /// <param name="k"></param>
        /// <param name="start"></param>
        /// <param name="connection"></param>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static int IleDniChorobowychDo(Kierowca k, DateTime start, SqlCeConnection connection, CultureInfo ci)
        {
            SqlCeCommand commandSpot = new SqlCeCommand();
            // Lower bound of the query: the beginning of start's year, per PoczatekRoku.
            DateTime poczatekRoku = PoczatekRoku(start, ci);
            commandSpot.Connection = connection;
            // The year start is counted and start itself is not.
            commandSpot.CommandText = "select * from DniZaksiegowane where Dzien >= @poczatekRoku and Dzien < @start";
            commandSpot.Parameters.AddWithValue("@poczatekRoku", poczatekRoku);
            commandSpot.Parameters.AddWithValue("@start", start);

            // With an empty payment list no IDPlatnosci filter is added, so the date range alone
            // selects rows.
            if (k.danePlacowe.listaPlatnosci.Count > 0)
            {
                // Builds "and(IDPlatnosci = @id0 or IDPlatnosci = @id1 ...)" with one parameter
                // per payment, in list order.
                commandSpot.CommandText += " and(IDPlatnosci = @id0";
                commandSpot.Parameters.AddWithValue("@id0", k.danePlacowe.listaPlatnosci[0].id);

                for (int i = 1; i < k.danePlacowe.listaPlatnosci.Count; i++)
                {
                    commandSpot.CommandText += " or IDPlatnosci = @id" + i;
                    commandSpot.Parameters.AddWithValue("@id" + i, k.danePlacowe.listaPlatnosci[i].id);
                }
                commandSpot.CommandText += ")";
            }

            commandSpot.CommandText += ";";

            SqlCeDataReader reader = commandSpot.ExecuteReader();
            int ilosc = 0;

            while (reader.Read())
            {
                // Each returned row counts as one day when its type text is one of the three
                // sick-pay types. Other types are read and skipped.
                string typ = ObjectToString(reader["TypNieobecnosci"]);

                if (typ == "chorobowe100" || typ == "chorobowe80" || typ == "chorobowe70")
                    ilosc += 1;
            }
            return ilosc;
        }

        /// <summary>
        /// In-memory variant. It sums choroboweFP of payments that end before start within start's
        /// year, so ZUS-paid sick days are not included.
        /// </summary>
        public static int IleDniChorobowychDo(Kierowca k, DateTime start)
        {

            int ilosc = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].stop < start && k.danePlacowe.listaPlatnosci[i].stop.Year == start.Year)
                {
                    ilosc += k.danePlacowe.listaPlatnosci[i].choroboweFP;
                }
            }
            return ilosc;
        }

        /// <summary>
        /// Ile ma miec zgodnie z przyslugujacym urlopem orazz umowa o zatrudnienie, 
        /// nie uwzgledniajac juz wziego urlopu
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int IleMaMiecUrlopu(Kierowca k, DateTime data)
        {
            // Leave accrued by whole months, before subtracting any leave already taken.
            int urlopRoczny = 0;

            urlopRoczny = k.danePlacowe.urlopPrzyslugujacy;
            // Months run from January, or from the hiring month when hired in data's year, up to
            // the month before data's month.
            int pierwszy = 1;
            if (k.umowa.pierwszyDzienWPracy.Year == data.Year)
                pierwszy = k.umowa.pierwszyDzienWPracy.Month;

            double urlopDoZarobienia = 0;
            for (int i = pierwszy; i < data.Month; i++)
            {
                urlopDoZarobienia += urlopRoczny / 12.0d;
            }
            // Any fraction rounds up. Example: 26 days a year and data in May counts months 1-4,
            // giving 8.67 and then 9. In January no months are counted and the result is 0.
            if (urlopDoZarobienia - (int)urlopDoZarobienia > 0)
                return (int)urlopDoZarobienia + 1;
            return (int)urlopDoZarobienia;
        }

        /// <summary>
        /// Suma dni danego typu w roku z platnosci kierowcy
        /// 0 - chorobowe, 1 - urlop wypoczynkowy, 2 - chorobowe FP, 3 - chorobowe ZUS
        /// </summary>
        /// <param name="rok"></param>
        /// <param name="k"></param>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static int ObliczDniZRoku(int rok, Kierowca k, int typ)
        {
            int suma = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Payments are selected by the year their start date falls in.
                if (k.danePlacowe.listaPlatnosci[i].start.Year == rok)
                {
                    if (typ == 0)
                    {
                        suma += k.danePlacowe.listaPlatnosci[i].choroboweFP;
                        suma += k.danePlacowe.listaPlatnosci[i].choroboweZUS;
                    }
                    else if (typ == 1)
                    {
                        suma += k.danePlacowe.listaPlatnosci[i].urlopWypoczynkowy;
                        // When the day count is zero but urlopWyp is positive, the leave minutes
                        // in the summary are turned into days by daily wymiar * 60 with integer
                        // division. Example: 1440 minutes at 8 hours gives 3. wymiar must be
                        // non-zero there.
                        if (k.danePlacowe.listaPlatnosci[i].urlopWypoczynkowy == 0 && k.danePlacowe.listaPlatnosci[i].urlopWyp > 0)
                            suma += k.danePlacowe.listaPlatnosci[i].podsumowanie.urlopWypoczynkowy / (k.danePlacowe.wymiar * 60);
                    }
                    else if (typ == 2)
                    {
                        suma += k.danePlacowe.listaPlatnosci[i].choroboweFP;
                    }
                    else if (typ == 3)
                    {
                        suma += k.danePlacowe.listaPlatnosci[i].choroboweZUS;
                    }
                }
            }
            return suma;
        }

        /// <summary>
        /// Suma nieobecnosci w roku na podstawie zapisanych dob
        /// 0 - dni chorobowe, 1 - norma urlopu, 2 - norma urlopu bezplatnego, 3 - norma nieobecnosci nieusprawiedliwionej,
        /// 4 - dni urlopu, 5 - dni urlopu bezplatnego, 6 - dni nieobecnosci nieusprawiedliwionej
        /// </summary>
        /// <param name="rok"></param>
        /// <param name="k"></param>
        /// <param name="typ"></param>
        /// <param name="connection"></param>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static int ObliczDniZRokuPoDobach(int rok, Kierowca k, int typ, SqlCeConnection connection, CultureInfo ci)
        {
            int suma = 0;
            // Loads the stored day records for this driver for the whole calendar year through
            // Comms.WczytajDni.
            ListaDni listaDni = Comms.WczytajDni(DateTime.Parse(rok + "-01-01", ci), DateTime.Parse(rok + " -12-31", ci), 0, k.ID, connection, false, ci);

            for (int i = 0; i < listaDni.Count; i++)
            {
                TypNieobecnosci typNieobecnosci = listaDni[i].typNieobecnosci;

                // Types 1-3 add each matching day's norma value, while types 0 and 4-6 count
                // matching days. Any other typ gives 0.
                if (typ == 0)
                {
                    if (typNieobecnosci == TypNieobecnosci.chorobowe100 || typNieobecnosci == TypNieobecnosci.chorobowe70 || typNieobecnosci == TypNieobecnosci.chorobowe80)
                        suma++;
                }
                else if (typ == 1)
                {
                    // Leave on request (urlopNaZadanie) is counted together with annual leave,
                    // here and in type 4.
                    if (typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || typNieobecnosci == TypNieobecnosci.urlopNaZadanie)
                        suma += listaDni[i].norma;
                }
                else if (typ == 2)
                {
                    if (typNieobecnosci == TypNieobecnosci.urlopBezplatny)
                        suma += listaDni[i].norma;
                }
                else if (typ == 3)
                {
                    if (typNieobecnosci == TypNieobecnosci.nieobecnoscNieusprawiedliwiona)
                        suma += listaDni[i].norma;
                }
                else if (typ == 4)
                {
                    if (typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || typNieobecnosci == TypNieobecnosci.urlopNaZadanie)
                        suma++;
                }
                else if (typ == 5)
                {
                    if (typNieobecnosci == TypNieobecnosci.urlopBezplatny)
                        suma++;
                }
                else if (typ == 6)
                {
                    if (typNieobecnosci == TypNieobecnosci.nieobecnoscNieusprawiedliwiona)
                        suma++;
                }
            }
            return suma;
        }

        /// <summary>
        /// Counts days from start to kiedy inclusive that are not a public holiday, not the
        /// driver's default day off and not a Sunday.
        /// </summary>
        public static int DniRoboczeWRokuOdDoOld(DateTime start, DateTime kiedy, Kierowca k)
        {
            // One day past kiedy, so kiedy itself is included.
            DateTime koniec = kiedy.AddDays(1);
            DateTime dzien = start;
            int ilosc = 0;
            while (dzien < koniec)
            {
                if (!CzyDzienJestSwiateczny(dzien) && DayOfWeek2Int(dzien.DayOfWeek) != k.danePlacowe.domyslnyDzienWolny && dzien.DayOfWeek != DayOfWeek.Sunday)
                    ilosc++;
                dzien = dzien.AddDays(1);
            }
            return ilosc;
        }

        /// <summary>
        /// Ilosc dni roboczych od start do kiedy wlacznie
        /// </summary>
        /// <param name="start"></param>
        /// <param name="kiedy"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static int DniRoboczeWRokuOdDo(DateTime start, DateTime kiedy, Kierowca k)
        {
            // Counts all days from start to kiedy inclusive, then subtracts the days off.
            DateTime koniec = kiedy.AddDays(1);
            DateTime dzien = start;
            int wszystkie = 0;
            int wolne = 0;
            while (dzien < koniec)
            {
                wszystkie++;
                bool swieto;
                // A holiday adds one to wolne here, and adds again below if it falls on the
                // default day off. A Sunday holiday adds only once, through the swieto flag.
                if (CzyDzienJestSwiateczny(dzien))
                {
                    wolne++;
                    swieto = true;
                }
                else swieto = false;

                if (DayOfWeek2Int(dzien.DayOfWeek) == k.danePlacowe.domyslnyDzienWolny)
                    wolne++;

                if (dzien.DayOfWeek == DayOfWeek.Sunday && !swieto)
                    wolne++;

                dzien = dzien.AddDays(1);
            }
            return wszystkie - wolne;
        }

        /// <summary>
        /// Ilosc dni z nieobecnoscia w podanym okresie
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <returns></returns>
        public static int NieobecnosciOdDo(ListaDni lista, DateTime start, DateTime stop)
        {
            // Counts entries dated within start and stop inclusive, full DateTime compared, whose
            // typNieobecnosci is not the enum's default value.
            int ilosc = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start && lista[i].data <= stop && lista[i].typNieobecnosci != default(TypNieobecnosci))
                    ilosc++;
            }
            return ilosc;
        }

        /// <summary>
        /// Ilosc dni roboczych od poczatku roku do podanej daty wlacznie
        /// </summary>
        /// <param name="kiedy"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static int DniRoboczeWRokuDo(DateTime kiedy, Kierowca k)
        {
            // Parsed with the current culture, unlike the methods that take a CultureInfo.
            DateTime poczatek = DateTime.Parse(kiedy.Year.ToString() + "-01-01");
            DateTime koniec = kiedy.AddDays(1);
            DateTime dzien = poczatek;
            int ilosc = 0;
            while (dzien < koniec)
            {
                // A plain working day adds one.
                if (!CzyDzienJestSwiateczny(dzien) && DayOfWeek2Int(dzien.DayOfWeek) != k.danePlacowe.domyslnyDzienWolny && dzien.DayOfWeek != DayOfWeek.Sunday)
                    ilosc++;
                else if (CzyDzienJestSwiateczny(dzien))
                {
                    // A holiday falling on the default day off or on a Sunday subtracts one, so
                    // such holidays lower the count below the number of working days.
                    if (DayOfWeek2Int(dzien.DayOfWeek) == k.danePlacowe.domyslnyDzienWolny || dzien.DayOfWeek == DayOfWeek.Sunday)
                        ilosc--;
                }
                dzien = dzien.AddDays(1);
            }
            return ilosc;
        }

        /// <summary>
        /// Zwraca date poniedzialku wielkanocnego w danym roku
        /// </summary>
        /// <param name="rok"></param>
        /// <returns></returns>
        public static DateTime ObliczWielkanoc(int rok)
        {
            // Gregorian computus giving Easter Sunday's month and day from the year's position in
            // the 19-year cycle, century corrections and the weekday offset. Example: 2024 gives
            // epakta 4, przesuniecie 5 and 123, so 31 March.
            int resztaZ19 = rok % 19;
            int stulecie = rok / 100;
            int rokWStuleciu = rok % 100;
            int stulecieDziel4 = stulecie / 4;
            int stulecieReszta4 = stulecie % 4;
            int poprawkaF = (stulecie + 8) / 25;
            int poprawkaG = (stulecie - poprawkaF + 1) / 3;
            int epakta = (19 * resztaZ19 + stulecie - stulecieDziel4 - poprawkaG + 15) % 30;
            int rokDziel4 = rokWStuleciu / 4;
            int rokReszta4 = rokWStuleciu % 4;
            int przesuniecie = (32 + 2 * stulecieReszta4 + 2 * rokDziel4 - epakta - rokReszta4) % 7;
            int poprawkaM = (resztaZ19 + 11 * epakta + 22 * przesuniecie) / 451;
            int dzien = (epakta + przesuniecie - 7 * poprawkaM + 114) % 31 + 1;
            int miesiac = (epakta + przesuniecie - 7 * poprawkaM + 114) / 31;

            DateTime wielkanoc = new DateTime(rok, miesiac, dzien);
            // Returns the Monday after Easter, e.g. 1 April 2024. Callers compare against this
            // Monday.
            return wielkanoc.AddDays(1);
        }

        /// <summary>
        /// Sprawdza czy dzien jest swietem ustawowo wolnym
        /// </summary>
        /// <param name="dzien"></param>
        /// <returns></returns>
        public static bool CzyDzienJestSwiateczny(DateTime dzien)
        {
            // The Easter Monday is recomputed on every call, and its time is midnight.
            DateTime poniedzialekWielkanocny = ObliczWielkanoc(dzien.Year);
            // Time of day is dropped so any time on a holiday matches.
            DateTime data = dzien.Date;

            if (data == poniedzialekWielkanocny)
                return true;
            // Boze Cialo
            if (data == poniedzialekWielkanocny.Date.AddDays(59))
                return true;
            if (data.Day == 1 && data.Month == 1)
                return true;
            // 6 January counts only from 2011 onward. The other fixed dates below count in every
            // year.
            if (data.Day == 6 && data.Month == 1 && data.Year > 2010)
                return true;
            if (data.Day == 1 && data.Month == 5)
                return true;
            if (data.Day == 3 && data.Month == 5)
                return true;
            if (data.Day == 15 && data.Month == 8)
                return true;
            if (data.Day == 1 && data.Month == 11)
                return true;
            if (data.Day == 11 && data.Month == 11)
                return true;
            if (data.Day == 25 && data.Month == 12)
                return true;
            if (data.Day == 26 && data.Month == 12)
                return true;
            return false;
        }

        /// <summary>
        /// Ilosc pelnych tygodni w okresie
        /// </summary>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <returns></returns>
        public static int IloscPelnychTygodni(DateTime start, DateTime stop)
        {
            // stop is inclusive. The result is the smaller of the Monday and Sunday counts.
            // Example: Wednesday 1st to Tuesday 14th has Mondays 6 and 13 and Sundays 5 and 12,
            // giving 2.
            DateTime dzien = start;
            int poniedzialki = 0;
            int niedziele = 0;
            while (dzien <= stop)
            {
                if (dzien.DayOfWeek == DayOfWeek.Sunday)
                    niedziele++;
                if (dzien.DayOfWeek == DayOfWeek.Monday)
                    poniedzialki++;
                dzien = dzien.AddDays(1);
            }
            return Math.Min(poniedzialki, niedziele);
        }

        /// <summary>
        /// Ilosc dni od poniedzialku do piatku poza pelnymi tygodniami
        /// </summary>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <returns></returns>
        public static int IloscDniRoboczychPozaTygodniami(DateTime start, DateTime stop)
        {
            int[] dniTygodnia = new int[7];
            // Unlike IloscPelnychTygodni, stop is excluded here. Index 0 is Monday through index 6
            // for Sunday.
            for (DateTime dzien = start; dzien < stop; dzien = dzien.AddDays(1))
            {
                switch (dzien.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        dniTygodnia[0]++;
                        break;
                    case DayOfWeek.Tuesday:
                        dniTygodnia[1]++;
                        break;
                    case DayOfWeek.Wednesday:
                        dniTygodnia[2]++;
                        break;
                    case DayOfWeek.Thursday:
                        dniTygodnia[3]++;
                        break;
                    case DayOfWeek.Friday:
                        dniTygodnia[4]++;
                        break;
                    case DayOfWeek.Saturday:
                        dniTygodnia[5]++;
                        break;
                    case DayOfWeek.Sunday:
                        dniTygodnia[6]++;
                        break;
                }
            }

            int pelneTygodnie = IloscPelnychTygodni(start, stop);
            int ilosc = 0;
            // For Monday through Friday, subtracts the full-week count from each weekday's count.
            // Example: Monday 1st to Monday 15th counts each weekday twice, and full weeks are 2
            // (Mondays 1, 8 and 15, Sundays 7 and 14), giving 0.
            for (int i = 0; i < 5; i++)
                ilosc += dniTygodnia[i] - pelneTygodnie;
            return ilosc;
        }

        /// <summary>
        /// Lista podsumowan kierowcy branych pod uwage przez predyktor
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <param name="predyktor"></param>
        /// <returns></returns>
        public static List<Podsumowanie> ListaPredyktora(Kierowca k, DateTime data, int predyktor)
        {
            // Holds the KopiujPodsumowanie result of each accepted payment summary, in
            // payment-list order.
            List<Podsumowanie> lista = new List<Podsumowanie>();
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (ZaliczDoPredyktora(k.danePlacowe.listaPlatnosci[i].podsumowanie, predyktor, data))
                    lista.Add(k.danePlacowe.listaPlatnosci[i].podsumowanie.KopiujPodsumowanie());
            }
            return lista;
        }

        /// <summary>
        /// Sprawdza czy podsumowanie jest brane pod uwage przez predyktor
        /// 0 - ostatni rok, 1 - ostatnie trzy miesiace, inne - ten sam miesiac
        /// </summary>
        /// <param name="p"></param>
        /// <param name="predyktor"></param>
        /// <param name="now"></param>
        /// <returns></returns>
        public static bool ZaliczDoPredyktora(Podsumowanie p, int predyktor, DateTime now)
        {
            // Summaries with fewer days of data than days, or starting at or after now, are never
            // used.
            if (p.ileDniZDanymi < p.ileDni || p.start >= now)
                return false;

            DateTime start = p.start;
            if (predyktor == 0)
            {
                // Mode 0: started less than 367 days before now.
                if ((now - start).TotalDays < 367)
                    return true;
                return false;
            }
            if (predyktor == 1)
            {
                // Mode 1: started less than 94 days before now.
                if ((now - start).TotalDays < 94)
                    return true;
                return false;
            }
            // Any other mode: same calendar month as now, in any earlier year.
            if (start.Month == now.Month)
                return true;
            return false;
        }

        /// <summary>
        /// Przewidywane podsumowanie miesiaca na podstawie srednich z poprzednich okresow
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <param name="predyktor"></param>
        /// <returns></returns>
        public static Podsumowanie Predyktor(Kierowca k, DateTime data, int predyktor)
        {
            Podsumowanie wynik = new Podsumowanie();
            List<Podsumowanie> lista = ListaPredyktora(k, data, predyktor);
            // Only summaries whose KtoryElementOkresu value matches the one for data are averaged.
            int elementOkresu = KtoryElementOkresu(data, k);
            List<Podsumowanie> listaZElementu = new List<Podsumowanie>();

            for (int i = 0; i < lista.Count; i++)
            {
                if (KtoryElementOkresu(lista[i].start, k) == elementOkresu)
                    listaZElementu.Add(lista[i]);
            }

            wynik.start = data;
            // The predicted month runs from data to the day before the same date next month, e.g.
            // 1 March to 31 March.
            wynik.stop = data.AddMonths(1).AddDays(-1);
            // A value of -1 is replaced by okresRozliczeniowyIlosc when computing the period
            // start.
            int element = elementOkresu == -1 ? k.danePlacowe.okresRozliczeniowyIlosc : elementOkresu;
            wynik.startOkresu = ObliczPoczatekOkresu(wynik.start, element, k);
            wynik.stopOkresu = ObliczKoniecOkresu(wynik.startOkresu, k);
            // Whole days between start and stop, 30 for 1 March to 31 March. ileDniZDanymi gets
            // the same value, so ZaliczDoPredyktora treats the prediction as complete.
            wynik.ileDni = (int)(wynik.stop - wynik.start).TotalDays;
            wynik.ileDniZDanymi = (int)(wynik.stop - wynik.start).TotalDays;

            // Taken from the last matching summary in list order. With no matches it keeps the
            // default of a new Podsumowanie.
            if (listaZElementu.Count > 0)
                wynik.uzupelniamy = listaZElementu[listaZElementu.Count - 1].uzupelniamy;

            // Each field is averaged over the matching summaries by SredniaSkladnika, using a
            // numeric selector. Selectors 11-14 and 36 are not used here.
            wynik.chorobowe100 = SredniaSkladnika(listaZElementu, 1);
            wynik.chorobowe70 = SredniaSkladnika(listaZElementu, 2);
            wynik.chorobowe80 = SredniaSkladnika(listaZElementu, 3);
            wynik.d100zTeraz = SredniaSkladnika(listaZElementu, 4);
            wynik.dodatekDyzurowy = SredniaSkladnika(listaZElementu, 5);
            wynik.dyzur100 = SredniaSkladnika(listaZElementu, 6);
            wynik.dyzur50 = SredniaSkladnika(listaZElementu, 7);
            wynik.godzinyNiS = SredniaSkladnika(listaZElementu, 8);
            wynik.godzinyNiSWszystkie = SredniaSkladnika(listaZElementu, 9);
            wynik.godzinySrednioOkresowe = SredniaSkladnika(listaZElementu, 10);
            wynik.n100zTeraz = SredniaSkladnika(listaZElementu, 15);
            wynik.n50zTeraz = SredniaSkladnika(listaZElementu, 16);
            wynik.nadgodziny100 = SredniaSkladnika(listaZElementu, 17);
            wynik.nadgodziny50 = SredniaSkladnika(listaZElementu, 18);
            wynik.nieobecnoscNieusprawiedliwiona = SredniaSkladnika(listaZElementu, 19);
            wynik.nieobecnoscUsprawiedliwiona = SredniaSkladnika(listaZElementu, 20);
            wynik.nieobecnoscUsprawiedliwionaBezplatna = SredniaSkladnika(listaZElementu, 21);
            wynik.nocne = SredniaSkladnika(listaZElementu, 22);
            wynik.norma = SredniaSkladnika(listaZElementu, 23);
            wynik.normaSkorygowana = SredniaSkladnika(listaZElementu, 24);
            wynik.ponadwymiarowe = SredniaSkladnika(listaZElementu, 25);
            wynik.pracaRealna = SredniaSkladnika(listaZElementu, 26);
            wynik.pracaWNormie = SredniaSkladnika(listaZElementu, 27);
            wynik.pracaWTrudnychWarunkach = SredniaSkladnika(listaZElementu, 28);
            wynik.Przestoj = SredniaSkladnika(listaZElementu, 29);
            wynik.przestojPoczatkowy = SredniaSkladnika(listaZElementu, 30);
            wynik.rekompensataDyzur50 = SredniaSkladnika(listaZElementu, 31);
            wynik.rekompensataDyzur100 = SredniaSkladnika(listaZElementu, 32);
            wynik.rekompensataNadgodziny100 = SredniaSkladnika(listaZElementu, 33);
            wynik.rekompensataNadgodziny50 = SredniaSkladnika(listaZElementu, 34);
            wynik.stygTeraz = SredniaSkladnika(listaZElementu, 35);
            wynik.urlopBezplatny = SredniaSkladnika(listaZElementu, 37);
            wynik.urlopMacierzynski = SredniaSkladnika(listaZElementu, 38);
            wynik.urlopMacierzynskihrs = SredniaSkladnika(listaZElementu, 39);
            wynik.urlopOkolicznosciowy = SredniaSkladnika(listaZElementu, 40);
            wynik.urlopWychowawczy = SredniaSkladnika(listaZElementu, 41);
            wynik.urlopWychowawczyhrs = SredniaSkladnika(listaZElementu, 42);
            wynik.urlopWypoczynkowy = SredniaSkladnika(listaZElementu, 43);

            // The averaged summary is passed through ObrobkaPredykcji before being returned.
            wynik = ObrobkaPredykcji(wynik, listaZElementu, k);
            return wynik;
        }

        /// <summary>
        /// Norma czasu pracy w minutach w podanym okresie
        /// </summary>
        /// <param name="dataStart"></param>
        /// <param name="dataStop"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static int PoliczNorme(DateTime dataStart, DateTime dataStop, Kierowca k)
        {
            // The day advances before it is checked, so dataStart itself is skipped and dataStop
            // is included. Example: 1 March to 3 March checks 2 and 3 March.
            DateTime dzien = dataStart;
            int norma = 0;
            while (dzien < dataStop)
            {
                dzien = dzien.AddDays(1);
                // A day adds wymiar * 60 minutes only when CzySwietoWDS returns "0", e.g. 480 for
                // an 8-hour day.
                if (CzySwietoWDS(dzien, k) == "0")
                    norma += k.danePlacowe.wymiar * 60;
            }
            return norma;
        }
    }
}
