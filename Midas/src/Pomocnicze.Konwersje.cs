/*
 * Static helpers that convert and format values for the rest of the program. Payroll period bounds
 * come from a driver's pay settings, where a unit code of 30 means months and any other code means
 * weeks. "HH:MM" strings and minute counts are parsed and built, and loose object-to-number and
 * object-to-date conversions return 0 or DateTime.MinValue instead of throwing. Amounts are
 * spelled out in Polish words by chaining the hundreds, thousands and tens pieces in Liczba2Napis,
 * with grosze handled separately; other helpers give Polish day and month names, comparers, and
 * sex and age read from a PESEL. The only outside state read is the PoczatekPracy setting used by
 * ZapisCzasu.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;

namespace Midas
{
    public static partial class Pomocnicze
    {
       
                    
        /// <summary>
        /// Returns the last day of a pay period that begins on start. It adds coIleWyplataIlosc
        /// months or weeks and then steps back one day, so the period is inclusive: two weeks gives
        /// start plus 13 days, and one month from the 1st gives the last day of that month.
        /// </summary>
        public static DateTime ObliczKoniecOkresuWyplaty(DateTime start, Kierowca kierowca)
        {
            DateTime stop;
            // A unit code of exactly 30 selects whole calendar months, which AddMonths handles,
            // clamping to shorter months; every other code is treated as weeks of 7 days.
            if (kierowca.danePlacowe.coIleWyplataJednostka == 30)
            {
                DateTime nowaData = start.AddMonths(kierowca.danePlacowe.coIleWyplataIlosc);
                stop = nowaData.AddDays(-1);

            }
            else
                stop = start.AddDays(7 * kierowca.danePlacowe.coIleWyplataIlosc).AddDays(-1);
            return stop;
        }

        /// <summary>
        /// Inverse of ObliczKoniecOkresuWyplaty: it goes back n months or n weeks from stop and
        /// then forward one day to get the first day of the period.
        /// </summary>
        public static DateTime ObliczPoczatekOkresuWyplaty(DateTime stop, Kierowca kierowca)
        {
            DateTime start;
            if (kierowca.danePlacowe.coIleWyplataJednostka == 30)
            {
                DateTime nowaData = stop.AddMonths(-kierowca.danePlacowe.coIleWyplataIlosc);
                start = nowaData.AddDays(+1);
                DateTime innaData = stop.AddDays(+1);
                // When stop is the last day of its month, the period is snapped to start on the
                // 1st of the following month. Example: stop is the 30th and last day of a 30-day
                // month, n is 1, and the previous month has 31 days. Going back a month gives the
                // 30th, plus one gives the 31st, and then 31 - 31 + 1 = 1 day more reaches the 1st
                // of stop's month.
                if ((innaData.Month != stop.Month) && (start.Day != 1))
                {
                    start = start.AddDays(DateTime.DaysInMonth(start.Year, start.Month) - start.Day + 1);
                }


            }
            else
                start = stop.AddDays(7 * (-kierowca.danePlacowe.coIleWyplataIlosc)).AddDays(+1);
            return start;
        }
                

        /// <summary>
        /// Removes only the first "(" and the first ")" before the numeric conversion, so "(12,5)"
        /// is read as "12,5"; no sign is attached to bracketed values.
        /// </summary>
        public static double BracketsToDouble(string number)
        {
            int i = number.IndexOf("(");
            if (i != -1)
                number = number.Remove(i, 1);
            i = number.IndexOf(")");
            if (i != -1)
                number = number.Remove(i, 1);
            return ObjectToDouble(number);
        }
        /// <summary>
        /// Normalises a typed time to "HH:MM", or returns the PoczatekPracy setting whenever the
        /// text is not accepted.
        /// </summary>
        public static string ZapisCzasu(string zapis)
        {
            string bezpieczny = Midas.Properties.Settings.Default.PoczatekPracy;
            // Only two shapes pass: "H:MM" (length 4, colon at index 1) and "HH:MM" (length 5,
            // colon at index 2); any other length or colon position falls back.
            if (zapis.Length > 5 || zapis.Length < 4)
                return bezpieczny;
            int ktory = zapis.IndexOf(':');
            if (ktory < 1 || ktory > 2)
                return bezpieczny;
            // A one-digit hour is zero-padded, so "7:30" becomes "07:30" and then the fixed
            // positions 0–1 and 3–4 can be read.
            if (ktory == 1)
            {
                if (zapis.Length == 5)
                    return bezpieczny;
                else
                    zapis = '0' + zapis;
            }
            else if (zapis.Length == 4)
                return bezpieczny;
            int godz = ObjectToInt(zapis.Substring(0, 2));
            int min = ObjectToInt(zapis.Substring(3, 2));
            // Hour 00 and hours above 23 are rejected, and so are minutes above 59; "24:00"
            // therefore returns the setting.
            if (godz == 0 || godz > 23 || min > 59)
                return bezpieczny;
            return zapis;
        }
        /// <summary>
        /// This and GodzinyZZapisu read fixed positions of an "HH:MM" string such as ZapisCzasu
        /// returns; Substring throws ArgumentOutOfRangeException for input shorter than the
        /// positions read.
        /// </summary>
        public static int MinutyZZapisu(string zapis)
        {
            int minuty = ObjectToInt(zapis.Substring(3, 2));
            return minuty;
        }
        public static int GodzinyZZapisu(string zapis)
        {
            int godziny = ObjectToInt(zapis.Substring(0, 2));
            return godziny;
        }
        /// <summary>
        /// Turns a zero-based index into a count as text: 0 gives "1", 2 gives "3", and -1 is also
        /// mapped to "1".
        /// </summary>
        public static string Int2CzasRozliczeniowyIlosc(int liczba)
        {
            if (liczba != -1)
                return (liczba + 1).ToString();
            return "1";
        }
        /// <summary>
        /// Index 0 yields "7" (weeks); every other value, including -1, yields "30", the month code
        /// tested by the payroll-period methods.
        /// </summary>
        public static string Int2CzasRozliczeniowyJednostka(int liczba)
        {
            if (liczba == 0)
                return "7";
            else
                return "30";
        }
        
        /// <summary>
        /// Zwraca czas w formie: 
        /// dla tygodni: 3 tygodnie
        /// dla miesięcy: 4 miesiące 
        /// </summary>
        /// <param name="jednostka"></param>
        /// <param name="ilosc"></param>
        /// <returns></returns>
        public static string OkresRozliczeniowyJednostkaNapis(int jednostka, int ilosc)
        {
            // Chooses the Polish noun form: 1 singular, values below 5 (2–4, and also 0 or
            // negatives) the few-form, and 5 or more the many-form. Unit 30 is months and any
            // other unit is weeks; 22 gets the many-form because only the full value is compared.
            if (jednostka == 30)
            {
                if (ilosc == 1)
                    return "1 miesiąc";
                if (ilosc < 5)
                    return ilosc + " miesiące";
                return ilosc + " miesięcy";
            }
            else
            {
                if (ilosc == 1)
                    return "1 tydzień";
                if (ilosc < 5)
                    return ilosc + " tygodnie";
                return ilosc + " tygodni";
            }
        }

        //zamienia numer miesiąca na napis
        public static string MiesiacNaNapis(int miesiac)
        {
            switch (miesiac)
            {
                case 1: return "styczeń";
                case 2: return "luty";
                case 3: return "marzec";
                case 4: return "kwiecień";
                case 5: return "maj";
                case 6: return "czerwiec";
                case 7: return "lipiec";
                case 8: return "sierpień";
                case 9: return "wrzesień";
                case 10: return "październik";
                case 11: return "listopad";
                case 12: return "grudzień";
                default: return "brak danych";
            }
        }
        /// <summary>
        /// Gives the Roman numeral for months 1–12 and an empty string for any other number.
        /// </summary>
        public static string Miesiac(int m)
        {
            switch (m)
            {
                case 1: return "I";
                case 2: return "II";
                case 3: return "III";
                case 4: return "IV";
                case 5: return "V";
                case 6: return "VI";
                case 7: return "VII";
                case 8: return "VIII";
                case 9: return "IX";
                case 10: return "X";
                case 11: return "XI";
                case 12: return "XII";
                default: return "";
            }
        }
        /// <summary>
        /// Spells a number meant to be 0–99 in Polish, always with a trailing space. Tens 2–9 add a
        /// tens word followed by the unit word, so 47 gives "czterdzieści siedem " and 0 gives "".
        /// A tens digit of 1 uses the single teen word, so 13 gives "trzynaście " and 10 gives
        /// "dziesięć ".
        /// </summary>
        public static string LiczbaDo1002Napis(int liczba)
        {
            string wynik = "";
            // Tens digit 0, or a quotient of 10 or more, hits the default in the first switch and
            // adds nothing, so only the unit word is written.
            if (liczba / 10 != 1)
            {
                switch (liczba / 10)
                {
                    case 2: wynik += "dwadzieścia "; break;
                    case 3: wynik += "trzydzieści "; break;
                    case 4: wynik += "czterdzieści "; break;
                    case 5: wynik += "pięćdziesiąt "; break;
                    case 6: wynik += "sześćdziesiąt "; break;
                    case 7: wynik += "siedemdziesiąt "; break;
                    case 8: wynik += "osiemdziesiąt "; break;
                    case 9: wynik += "dziewięćdziesiąt "; break;
                    default: wynik = wynik ?? ""; break; //pisze cokolwiek żeby kompilator nie mial pretensji
                }
                switch (liczba % 10)
                {
                    case 1: wynik += "jeden "; break;
                    case 2: wynik += "dwa "; break;
                    case 3: wynik += "trzy "; break;
                    case 4: wynik += "cztery "; break;
                    case 5: wynik += "pięć "; break;
                    case 6: wynik += "sześć "; break;
                    case 7: wynik += "siedem "; break;
                    case 8: wynik += "osiem "; break;
                    case 9: wynik += "dziewięć "; break;
                    default: wynik = wynik ?? ""; break; //pisze cokolwiek żeby kompilator nie mial pretensji
                }
            }
            else
                switch (liczba % 10)
                {
                    case 1: wynik = "jedenaście "; break;
                    case 2: wynik = "dwanaście "; break;
                    case 3: wynik = "trzynaście "; break;
                    case 4: wynik = "czternaście "; break;
                    case 5: wynik = "piętnaście "; break;
                    case 6: wynik = "szesnaście "; break;
                    case 7: wynik = "siedemnaście "; break;
                    case 8: wynik = "osiemnaście "; break;
                    case 9: wynik = "dziewiętnaście "; break;
                    default: wynik = "dziesięć "; break; ;
                }

            return wynik;
        }

        /// <summary>
        /// Reduces to 0–999 first and then names only the hundreds digit; below 100 the result is
        /// an empty string.
        /// </summary>
        public static string LiczbaSetki2Napis(int liczba)
        {
            liczba = liczba % 1000;
            switch (liczba / 100)
            {
                case 1: return "sto ";
                case 2: return "dwieście ";
                case 3: return "trzysta ";
                case 4: return "czterysta ";
                case 5: return "pięćset ";
                case 6: return "sześćset ";
                case 7: return "siedemset ";
                case 8: return "osiemset ";
                case 9: return "dziewięćset ";
                default: return "";
            }
        }
        /// <summary>
        /// Gives the Polish word for "thousand" matching the count liczba / 1000. A count of 0
        /// gives nothing, 1 gives "tysiąc ", endings 2–4 give "tysiące " and the rest give "tysięcy
        /// ".
        /// </summary>
        public static string LiczbaTysiace2Napis(int liczba)
        {
            liczba = liczba / 1000;
            if (liczba != 0 && liczba != 1)
            {
                // Last digits 0, 1 and 5–9, and counts from 10 to 19, take the genitive plural.
                // Example: 12 thousand has 12 / 10 == 1 and gives "tysięcy ", while 2 thousand
                // gives "tysiące ".
                if (liczba % 10 == 0 || liczba % 10 == 1 || liczba % 10 == 5 ||
                       liczba % 10 == 6 || liczba % 10 == 7 || liczba % 10 == 8 ||
                       liczba % 10 == 9 || liczba / 10 == 1)
                    return "tysięcy ";
                else
                    return "tysiące ";
            }
            else
            {
                if (liczba == 0)
                    return "";
                else return "tysiąc ";
            }
        }
        /// <summary>
        /// Builds the words by concatenating the thousands count, the thousands noun, the hundreds
        /// and the last two digits. Example: 2345 gives "dwa " + "tysiące " + "trzysta " +
        /// "czterdzieści pięć ". Exactly 1000 gives "jeden tysiąc ", and 0 gives "".
        /// </summary>
        public static string Liczba2Napis(int liczba)
        {
            string wynik = "";
            if (liczba >= 1000)
            {
                wynik += LiczbaDo1002Napis(liczba / 1000);
                wynik += LiczbaTysiace2Napis(liczba);

            }
            wynik += LiczbaSetki2Napis(liczba);
            wynik += LiczbaDo1002Napis(liczba % 100);
            return wynik;
        }
        /// <summary>
        /// Produces the fraction-of-złoty part of an amount as "NN/100". The value is rounded to
        /// two places and reformatted with "0.00", and then the two digits after the comma are
        /// taken; 7.5 becomes "50/100".
        /// </summary>
        public static string Liczba2Grosze(string liczba)
        {
            liczba = Zaokraglij(ObjectToDouble(liczba)).ToString();
            liczba = LDouble(liczba);
            // Only a comma is searched for, so the digits are found when the current culture uses
            // a comma as the decimal separator; otherwise "0/100" is returned.
            int i = liczba.IndexOf(',');
            if (i < 0)
                return "0/100";
            string wynik = liczba.Substring(i + 1, 2);
            wynik += "/100";
            return wynik;
        }

        /// <summary>
        /// Takes 8 characters from index 2, which turns a "yyyy-MM-dd" string into "yy-MM-dd";
        /// input shorter than 10 characters throws.
        /// </summary>
        public static string StringZDataNaKrotsza(string data)
        {
            string nowa = data.Substring(2, 8);
            return nowa;
        }

        /// <summary>
        /// Parses with the current culture and returns 0 on failure, so "0" and unparseable text
        /// give the same result.
        /// </summary>
        public static double MakeDouble(string s)
        {
            double liczba;
            bool check = Double.TryParse(s, out liczba);
            if (check)
                return liczba;
            else return 0;
        }

        /// <summary>
        /// Maps a three-state CheckBox to 1 for checked, 0 for unchecked and -1 for the
        /// indeterminate (null) state.
        /// </summary>
        public static int CheckBoxToInt(CheckBox chbx)
        {
            if (chbx.IsChecked != null)
            {
                if (chbx.IsChecked.Value == true)
                    return 1;
                else return 0;
            }
            else return -1; //w przypadku _
        }
        public static int Bool2Int(this bool a)
        {
            return a ? 1 : 0;
        }

        /// <summary>
        /// Rounds half up for positive numbers: 2.5 gives 3 and 2.4 gives 2. For negatives the
        /// fraction is negative and always below 0.5, so the value is truncated toward zero: -2.7
        /// gives -2.
        /// </summary>
        public static int RoundToInt(double l)
        {
            if ((l - (int)l) < 0.5)
                return (int)l;
            else return (int)l + 1;
        }




        /// <summary>
        /// Formats a minute count as zero-padded "HH:MM": 75 gives "01:15". Hours are not capped,
        /// so 6000 gives "100:00".
        /// </summary>
        public static string Minuty2Time(int minuty)
        {

            string wynik = "";
            if ((minuty / 60) < 10)
                wynik += "0";
            wynik += (minuty / 60).ToString() + ":";
            if ((minuty % 60) < 10)
                wynik += "0";
            wynik += (minuty % 60).ToString();

            return wynik;
        }

        public static string ObjectToPLN(Object o)
        {
            if (o == null)
                return Pomocnicze.PLN(0);
            return Pomocnicze.PLN(Pomocnicze.ObjectToDouble(o));
        }

        /// <summary>
        /// Converts "HH:MM" or "HH:MM(HH:MM)" text to minutes, where ktore selects the part before
        /// the bracket (0) or the part inside it (any other value). The all-zero and "--:--" forms,
        /// and the empty string, return 0.
        /// </summary>
        public static int Nis2Minuty(string time, int ktore)
        {

            int wynik = 0;
            int przecinek = -1;
            int mnoznik = 1;
            if (time == "00:00(00:00)" || time == "00:00")
                return 0;
            if (time == "--:--(--:--)")
                return 0;

            if (time != "")
            {
                // Example: "01:30(02:15)" with ktore 1 keeps "02:15", which is 2 * 60 + 15 = 135
                // minutes.
                if (time.IndexOf('(') != -1 && time.IndexOf(')') != -1)
                {
                    if (ktore == 0)
                        time = time.Substring(0, time.IndexOf('('));
                    else
                        time = time.Substring(time.IndexOf('(') + 1, time.IndexOf(')') - time.IndexOf('(') - 1);
                }
                // Underscores left by partly filled input are counted as zeros, so "1_:30" is read
                // as "10:30".
                if (time.Contains("_"))
                {
                    time = time.Replace('_', '0');
                }
                // The colon position splits hours from minutes. Without a colon przecinek stays
                // -1, the hours loop does not run, and the whole string is read as minutes: "90"
                // gives 90.
                for (int i = 0; i < time.Length; i++)
                {
                    if (time[i] == ':')
                    {
                        przecinek = i;
                        break;
                    }
                }
                //godziny
                for (int i = przecinek - 1; i >= 0; i--)
                {
                    // Hour digits are read from right to left with growing powers of ten and
                    // multiplied by 60; ObjectToInt turns a non-digit into 0 here.
                    wynik += 60 * Pomocnicze.ObjectToInt(time[i].ToString()) * mnoznik;
                    mnoznik *= 10;
                }
                //minuty
                mnoznik = 1;
                for (int i = time.Length - 1; i > przecinek; i--)
                {
                    // Minute digits use Int32.Parse instead, so any non-digit after the colon
                    // throws FormatException.
                    wynik += Int32.Parse(time[i].ToString()) * mnoznik;
                    mnoznik *= 10;
                }

            }

            return wynik;
        }




        /// <summary>
        /// Gives a short Polish day name. The fallback returns the enum's English name, and it is
        /// reached only for values outside the seven defined days.
        /// </summary>
        public static string Dzien(DateTime data)
        {
            switch (data.DayOfWeek)
            {
                case System.DayOfWeek.Monday: return "Pon.";
                case System.DayOfWeek.Tuesday: return "Wt.";
                case System.DayOfWeek.Wednesday: return "Śr.";
                case System.DayOfWeek.Thursday: return "Czw.";
                case System.DayOfWeek.Friday: return "Pt.";
                case System.DayOfWeek.Saturday: return "Sob.";
                case System.DayOfWeek.Sunday: return "Nd.";
            }
            return data.DayOfWeek.ToString();
        }

        public static string DzienFull(DateTime data)
        {
            switch (data.DayOfWeek)
            {
                case System.DayOfWeek.Monday: return "Poniedziałek";
                case System.DayOfWeek.Tuesday: return "Wtorek";
                case System.DayOfWeek.Wednesday: return "Środa";
                case System.DayOfWeek.Thursday: return "Czwartek";
                case System.DayOfWeek.Friday: return "Piątek";
                case System.DayOfWeek.Saturday: return "Sobota";
                case System.DayOfWeek.Sunday: return "Niedziela";
            }
            return data.DayOfWeek.ToString();
        }
        /// <summary>
        /// Numbers days Monday = 1 to Sunday = 7, unlike the DayOfWeek enum where Sunday is 0; any
        /// other number becomes Saturday.
        /// </summary>
        public static DayOfWeek Int2DayOfWeek(int day)
        {
            switch (day)
            {
                case 1: return DayOfWeek.Monday;
                case 2: return DayOfWeek.Tuesday;
                case 3: return DayOfWeek.Wednesday;
                case 4: return DayOfWeek.Thursday;
                case 5: return DayOfWeek.Friday;
                case 6: return DayOfWeek.Saturday;
                case 7: return DayOfWeek.Sunday;
                default: return DayOfWeek.Saturday;
            }
        }
        /// <summary>
        /// Inverse of Int2DayOfWeek; an undefined enum value maps to 6 (Saturday), the same default
        /// as the other direction.
        /// </summary>
        public static int DayOfWeek2Int(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday: return 1;
                case DayOfWeek.Tuesday: return 2;
                case DayOfWeek.Wednesday: return 3;
                case DayOfWeek.Thursday: return 4;
                case DayOfWeek.Friday: return 5;
                case DayOfWeek.Saturday: return 6;
                case DayOfWeek.Sunday: return 7;
                default: return 6;
            }
        }
        /// <summary>
        /// Returns 0 for null or for text that does not parse.
        /// </summary>
        public static decimal ObjectToDecimal(Object o)
        {
            if (o == null) return new decimal(0);
            decimal liczba;
            string s = o.ToString();
            // Dots are turned into commas before parsing with the current culture, so under a
            // comma-decimal culture both "2.5" and "2,5" read as 2.5.
            s = s.Replace('.', ',');
            if (Decimal.TryParse(s, out liczba))
                return liczba;
            else return new decimal(0);
        }
        public static DateTime ObjectToDateTime(Object o)
        {
            if (o == null) return DateTime.MinValue;

            DateTime czas;
            string s = o.ToString();
            if (DateTime.TryParse(s, out czas))
                return czas;
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// Parses as double and then casts, which truncates toward zero: "3,9" gives 3 and "-3,9"
        /// gives -3. Null or unparseable input gives 0.
        /// </summary>
        public static int ObjectToInt(Object o)
        {
            if (o == null) return 0;

            double liczba;
            string s = o.ToString();
            s = s.Replace('.', ',');
            if (Double.TryParse(s, out liczba))
                return (int)liczba;
            else return 0;
        }

        public static string ObjectToString(Object o)
        {
            if (o == null) return "";

            return o.ToString();
        }

        /// <summary>
        /// Rounds to two places by formatting the value through ObjectToLDouble and parsing the
        /// text back; any exception in that round trip yields 0.
        /// </summary>
        public static double Zaokraglij(double liczba)
        {

            try
            {
                return Double.Parse(ObjectToLDouble(liczba));
            }
            catch (Exception)
            {

                return 0;
            }
        }


        /// <summary>
        /// Zaokrągla do 2 miejsc 
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string ObjectToLDouble(Object o)
        {
            return LDouble(ObjectToDouble(o));
        }

        /// <summary>
        /// Double.Parse throws on unparseable text before any check runs. The result uses the
        /// "0.00" format in the current culture.
        /// </summary>
        public static string LDouble(string s1)
        {
            double d = Double.Parse(s1);
            string stringDouble = d.ToString("0.00");
            // Text containing either fragment is how a non-finite value's localized symbol is
            // caught here, and then the dot-separated literal "0.00" is returned regardless of
            // culture.
            if (stringDouble.Contains("nie jest liczb") || stringDouble == "" || stringDouble == null || stringDouble.Contains("niesko"))
                return "0.00";
            return stringDouble;
        }
        public static string Data(DateTime d)
        {
            return d.ToShortDateString();
        }

        /// <summary>
        /// Splits an amount formatted with "0.00" at its '.' or ',': 12.5 gives "50" when grosze is
        /// true and "12" when it is false.
        /// </summary>
        public static string PodajZlotowkiLubGrosze(double liczba, bool grosze)
        {
            string stringDouble = liczba.ToString("0.00");
            int n = stringDouble.IndexOf(".");
            if (n == -1)
                n = stringDouble.IndexOf(",");

            if (n >= 0)
            {
                if (grosze)
                    return (stringDouble.Substring(n + 1, 2));
                else
                    return (stringDouble.Substring(0, n));
            }
            else
                return "0";
        }


        /// <summary>
        /// Orders drivers by surname and then by first name, using the string's default
        /// culture-aware comparison.
        /// </summary>
        private static int CompareDrivers(Kierowca x, Kierowca y)
        {
            int i = x.nazwisko.CompareTo(y.nazwisko);
            if (i == 0)
                i = x.imie.CompareTo(y.imie);
            return i;
        }
        private static int CompareNieobecnosci(Nieobecnosc x, Nieobecnosc y)
        {
            // Dates are compared as year-first text, so the order is chronological in any culture.
            return x.start.ToString("yyyy-MM-dd").CompareTo(y.start.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Compares surname, first name and ISO date joined into one string without separators, so
        /// the name decides first and, within equal names, the year-first date orders
        /// chronologically. ComparePlatnosciOd does the same with start instead of data.
        /// </summary>
        private static int ComparePlatnosciData(Platnosci x, Platnosci y)
        {
            return (x.nazwisko + x.imie + x.data.ToString("yyyy-MM-dd")).CompareTo(y.nazwisko + y.imie + y.data.ToString("yyyy-MM-dd"));

        }
        private static int ComparePlatnosciOd(Platnosci x, Platnosci y)
        {
            return (x.nazwisko + x.imie + x.start.ToString("yyyy-MM-dd")).CompareTo(y.nazwisko + y.imie + y.start.ToString("yyyy-MM-dd"));

        }


        private static int ComparePlatnosciMikro(PlatnosciMikro x, PlatnosciMikro y)
        {
            return x.data.ToString("yyyy-MM-dd").CompareTo(y.data.ToString("yyyy-MM-dd"));

        }


        public static string Pracownik(string nazwisko, string imie)
        {
            return nazwisko + " " + imie;
        }

        /// <summary>
        /// Adds the notice period named by its exact text to data and returns "yyyy-MM-dd". The
        /// texts match the wording OkresRozliczeniowyJednostkaNapis gives for one and two weeks and
        /// for one and three months. Any other text returns data unchanged.
        /// </summary>
        public static string dataKoncaWypowiedzenia(string okres, DateTime data)
        {
            // "3 dni robocze" adds three calendar days.
            if (okres == "3 dni robocze")
            {
                DateTime d1 = data.AddDays(3);
                return d1.ToString("yyyy-MM-dd");
            }
            else if (okres == "1 tydzień")
            {
                DateTime d2 = data.AddDays(7);
                return d2.ToString("yyyy-MM-dd");
            }
            else if (okres == "2 tygodnie")
            {
                DateTime d3 = data.AddDays(14);
                return d3.ToString("yyyy-MM-dd");
            }
            else if (okres == "1 miesiąc")
            {

                DateTime d4 = data.AddMonths(1);
                return d4.ToString("yyyy-MM-dd");

            }
            else if (okres == "3 miesiące")
                return data.AddMonths(3).ToString("yyyy-MM-dd");
            return data.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Returns "K" when the digit at index 9 is even and "M" when it is odd, or when the string
        /// is empty. A non-empty string shorter than 10 characters, or a non-digit at that index,
        /// throws.
        /// </summary>
        public static string zPESELnaplec(string pesel)
        {
            if (pesel == "")
                return "M";
            string predostatnia = pesel.Substring(9, 1);
            int liczba = Int32.Parse(predostatnia);
            if (liczba % 2 == 0)
                return "K";
            else
                return "M";
        }
        /// <summary>
        /// Zwraca true gdy kierowca w podanym dniu 
        /// ma co najmniej 60 lat (facet)
        /// lub co najmniej 55 lat (kobieta)
        /// </summary>
        /// <param name="k"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ZwolnionyZFPFGSP2(Kierowca k, DateTime data)
        {
            double wiek = WiekByPesel(k.pesel, data);
            if (wiek < 0)
                return false;
            // Sex is taken from the first name: a final 'a' counts as a woman (threshold 55), and
            // anything else counts as a man (threshold 60). A negative age from WiekByPesel always
            // gives false.
            if (k.imie[k.imie.Length - 1] == 'a') //kobieta
            {
                if (wiek >= 55)
                    return true;
            }
            else //facet
            {
                if (wiek >= 60)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns age in completed years at data, or -1 for a null PESEL or one of 5 characters or
        /// fewer.
        /// </summary>
        public static double WiekByPesel(string PESEL, DateTime data)
        {
            double roznica = 0;
            if (PESEL == null)
                return -1;
            if (PESEL.Length > 5)
            {
                var cInfo = new CultureInfo("en-GB", true);
                cInfo.DateTimeFormat.FullDateTimePattern =
                                        "yyyy-MM-dd hh:mm:ss";

                DateTime dataUr;
                // The first six digits are read as year, month and day, and the century is always
                // taken as 1900. A month outside 1–12 or a day outside 1–31 replaces the birth
                // date with a fixed default instead of parsing.
                if (Pomocnicze.ObjectToInt(PESEL[2] + "" + PESEL[3]) < 13)
                    if (Pomocnicze.ObjectToInt(PESEL[4] + "" + PESEL[5]) <= 31)
                        if (Pomocnicze.ObjectToInt(PESEL[2] + "" + PESEL[3]) > 0)
                            if (Pomocnicze.ObjectToInt(PESEL[4] + "" + PESEL[5]) > 0)
                                dataUr = DateTime.Parse("19" + PESEL[0] + PESEL[1] + "-" + PESEL[2]
                                        + PESEL[3] + "-" + PESEL[4] + PESEL[5], cInfo);
                            else
                                dataUr = DateTime.Parse("1990-01-01", cInfo);
                        else
                            dataUr = DateTime.Parse("1990-01-01", cInfo);
                    else
                        dataUr = DateTime.Parse("1990-01-01", cInfo);
                else
                    dataUr = DateTime.Parse("1990-01-01", cInfo);

                // Year difference minus one if the birthday has not yet come in data's year: born
                // on the 15th of month 6 and measured on the 14th of month 6 subtracts one.
                roznica = data.Year - dataUr.Year;
                if (data.Month < dataUr.Month || (data.Month == dataUr.Month && data.Day < dataUr.Day))
                    roznica--;
                return roznica;
            }
            return -1;
        }
    }
}
