/*
 * Static helpers on the Pomocnicze partial class that turn loosely typed values into numbers,
 * strings and dates. They format fractions of an amount as hundredths and amounts as zł text, turn
 * integers into bit lists and back, convert "HH:MM" text to minutes, parse imported dates, and
 * derive a birth date from a PESEL and a voivodeship name from a postal code. The Sortuj methods
 * sort the caller's list in place with the class's comparison methods and return that same
 * instance. Several converters map null or empty input to 0, DateTime.MinValue or "", while others
 * use Parse and throw on malformed text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Data.SqlServerCe;
namespace Midas
{
    public static partial class Pomocnicze
  {

    public static string Liczba2Grosze(double liczba)
    {
      // Keeps only the fractional part, rounded by Zaokraglij, so 12.5 gives 0.5.
      double d = Pomocnicze.Zaokraglij(liczba - (double) (int) liczba);
      string str = d.ToString();
      // Drops the leading "0" and decimal separator, then pads to two digits: 0.5 prints as "0,5"
      // or "0.5", becomes "5", then "50", so the result is "50/100". A whole number prints as "0",
      // which is too short and yields "0/100".
      string napis = str.Length > 2 ? str.Remove(0, 2).PadRight(2, '0') : "";
      if (napis == "")
        return "0/100";
      return napis + "/100";
    }

    public static double ToDouble(string s)
    {
      // Uses the current culture and throws on text it cannot parse.
      return double.Parse(s);
    }

    public static List<int> Dwojkowo(int liczba, int rozmiar)
    {
      List<int> intList = new List<int>();
      // Produces bits least significant first, so 6 becomes [0,1,1]. Zero or a negative number
      // adds no bits.
      for (; liczba > 0; liczba /= 2)
        intList.Add(liczba % 2);
      // Pads with zeros up to rozmiar but never truncates, so Dwojkowo(6, 4) gives [0,1,1,0].
      while (intList.Count < rozmiar)
        intList.Add(0);
      return intList;
    }

    public static int Zadwojkoj(List<int> lista)
    {
      int num = 0;
      for (int index = 0; index < lista.Count; ++index)
        num += lista[index] * (int) System.Math.Pow(2.0, (double) index);
      return num;
    }

    public static string Minuty2Time(object s)
    {
      string a;
      if (s == null)
        a = "";
      else
        a = s.ToString();

      // Null, empty and "00:00" all become zero minutes. Any other non-integer text makes
      // int.Parse throw before the int overload is reached.
      if (a == "" || a == null || a == "00:00")
        a = "0";
      return Minuty2Time(int.Parse(a));
    }

    public static int Time2Minuty(string time)
    {
      int num1 = 0;
      int num2 = -1;
      int num3 = 1;
      if (time == "00:00")
        return 0;
      if (time == "--:--")
          return 0;
          
      if (time != "")
      {
        // Underscores, such as unfilled mask positions, count as zeros, so "1_:30" is read as
        // "10:30".
        if (time.Contains("_"))
          time = time.Replace("_", "0");
        for (int index = 0; index < time.Length; ++index)
        {
          if (time[index] == ':')
          {
            num2 = index;
            break;
          }
        }
        // Digits before the colon are read right to left with growing place value and counted as
        // hours times 60. For "01:30", '1' gives 60 and '0' gives 0.
        for (int index = num2 - 1; index >= 0; --index)
        {
          num1 += 60 * Pomocnicze.ObjectToInt(time[index].ToString()) * num3;
          num3 *= 10;
        }
        int num4 = 1;
        // Digits after the colon add minutes the same way: "30" gives 0*1 + 3*10 = 30, so "01:30"
        // totals 90. With no colon, num2 stays -1, the hours loop is skipped and the whole string
        // is read as minutes.
        for (int index = time.Length - 1; index > num2; --index)
        {
          num1 += int.Parse(time[index].ToString()) * num4;
          num4 *= 10;
        }
      }
      return num1;
    }



        public static string PLN(double liczba)
        {
        
            // The decimal separator follows the current culture: 3.5 gives "3,50 zł" or "3.50 zł".
            string napis = liczba.ToString("0.00");
            return napis + " zł";
        }

        public static string LDouble(this double liczba)
        {
            string napis = liczba.ToString("0.00");
            // Falls back to "0.00" when the formatted text contains that phrase.
            if(napis.Contains("nie jest liczb") || napis == "" || napis == null)
                return "0.00";
            return napis;
        }

    public static double ObjectToDouble(object o)
    {
      if (o == null)
        return 0.0;
      string s = o.ToString();
      double result;
      // Any '.' becomes ',' before TryParse with the current culture, so "3.5" parses as 3.5 only
      // where comma is the decimal separator. Text that fails to parse gives 0.0.
      s = s.Replace('.', ',');
      return double.TryParse(s, out result) ? result : 0.0;
    }

    public static DateTime ImportedObjectToDateTime(object o)
    {
      if (o == null || o.ToString() == "")
        return DateTime.MinValue;

      // Parses with en-GB rules (day before month) instead of the machine culture. DateTime.Parse
      // throws on text it cannot read.
      CultureInfo provider = new CultureInfo("en-GB", true);
      provider.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";
      return DateTime.Parse(o.ToString(), (IFormatProvider) provider);
    }

    public static DateTime ImportedObjectToDateTime2(object o)
        {
            if (o == null || o.ToString() == "")
                return DateTime.MinValue;
            CultureInfo provider = new CultureInfo("en-GB", true);
            provider.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";
            string rok = "";
            string miesiac = "";
            string dzien = "";
            string data;
            string zwrotka = o.ToString();
            // Drops a single leading space so the hyphen positions below match.
            if (zwrotka[0] == ' ')
                zwrotka = zwrotka.Substring(1);
            int index1 = zwrotka.IndexOf('-');
            int index2 = zwrotka.IndexOf('-', index1 + 1);
            // Hyphens at 2 and 5 mean dd-MM-yyyy, and at 4 and 7 mean yyyy-MM-dd. Both are rebuilt
            // as year-month-day, so "05-03-2021" becomes "2021-03-05". The yyyy-MM-dd branch keeps
            // only the first ten characters, so any time part is dropped.
            if (index1 == 2 && index2 == 5 || index1 == 4 && index2 == 7)
            {
                if (index1 == 2)
                {
                    dzien = zwrotka.Substring(0, 2);
                    miesiac = zwrotka.Substring(3, 2);
                    rok = zwrotka.Substring(6);
                }
                else
                {
                    dzien = zwrotka.Substring(8, 2);
                    miesiac = zwrotka.Substring(5, 2);
                    rok = zwrotka.Substring(0, 4);
                }
                data = rok + "-" + miesiac + "-" + dzien;
                return DateTime.Parse(data, (IFormatProvider)provider);
            }
            // Other layouts are parsed only if ObjectToDateTime accepts the value. Otherwise
            // DateTime.MinValue is returned.
            if (Pomocnicze.ObjectToDateTime(o) != DateTime.MinValue)
            {
                return DateTime.Parse(o.ToString(), (IFormatProvider)provider);
            }
            return DateTime.MinValue;
        }

    public static List<Kierowca> SortujListeKierowcow(List<Kierowca> lista)
    {
      // List.Sort reorders the caller's list itself, so the returned reference is the argument.
      lista.Sort(new Comparison<Kierowca>(Pomocnicze.CompareDrivers));
      return lista;
    }

    public static List<Platnosci> SortujListePlatnosci(List<Platnosci> lista, bool poZaksiegowaniu)
    {
      // The flag picks the comparison method: ComparePlatnosciData when true, ComparePlatnosciOd
      // when false.
      if (poZaksiegowaniu)
        lista.Sort(new Comparison<Platnosci>(Pomocnicze.ComparePlatnosciData));
      else
        lista.Sort(new Comparison<Platnosci>(Pomocnicze.ComparePlatnosciOd));
      return lista;
    }

    public static List<PlatnosciMikro> SortujListePlatnosciMikro(List<PlatnosciMikro> lista)
    {
      lista.Sort(new Comparison<PlatnosciMikro>(Pomocnicze.ComparePlatnosciMikro));
      return lista;
    }

    public static List<Nieobecnosc> SortujNieobecnosci(List<Nieobecnosc> lista)
    {
      lista.Sort(new Comparison<Nieobecnosc>(Pomocnicze.CompareNieobecnosci));
      return lista;
    }

    public static string zPESELnaUR(string pesel)
    {
      // Reads only the first six characters as two-digit year, month and day fields. A day above
      // 31 gives "".
      if (pesel == null || pesel.Length < 6)
        return "";
      string s1 = pesel.Substring(0, 2);
      string s2 = pesel.Substring(2, 2);
      string s3 = pesel.Substring(4, 2);
      int num1 = ObjectToInt((object) s1);
      int num2 = ObjectToInt((object) s2);
      int num3 = ObjectToInt((object) s3);
      if (num3 > 31)
        return "";
      // The month field encodes the century. Months 1–12 mean the 1900s, so "850712" gives
      // "1985-07-12".
      if (num2 <= 12)
      {
        int num4 = num1 + 1900;
        return num4.ToString() + "-" + s2 + "-" + s3;
      }
      // Adding 20 marks the 2000s: "022305" gives month 23 - 20 = 3 and the result "2002-03-05".
      if (num2 > 20 && num2 <= 32)
      {
        int num4 = num2 - 20;
        int num5 = num1 + 2000;
        string[] strArray = new string[5];
        int index1 = 0;
        string str1 = num5.ToString();
        strArray[index1] = str1;
        int index2 = 1;
        string str2 = "-";
        strArray[index2] = str2;
        int index3 = 2;
        string str3 = num4.ToString("00");
        strArray[index3] = str3;
        int index4 = 3;
        string str4 = "-";
        strArray[index4] = str4;
        int index5 = 4;
        string str5 = s3;
        strArray[index5] = str5;
        return string.Concat(strArray);
      }
      // Only 41–42 and, below, 61–62 are mapped to the 2100s and 2200s, covering January and
      // February.
      if (num2 > 40 && num2 <= 42)
      {
        int num4 = num2 - 40;
        int num5 = num1 + 2100;
        string[] strArray = new string[5];
        int index1 = 0;
        string str1 = num5.ToString();
        strArray[index1] = str1;
        int index2 = 1;
        string str2 = "-";
        strArray[index2] = str2;
        int index3 = 2;
        string str3 = num4.ToString("00");
        strArray[index3] = str3;
        int index4 = 3;
        string str4 = "-";
        strArray[index4] = str4;
        int index5 = 4;
        string str5 = s3;
        strArray[index5] = str5;
        return string.Concat(strArray);
      }
      if (num2 > 60 && num2 <= 62)
      {
        int num4 = num2 - 60;
        int num5 = num1 + 2200;
        string[] strArray = new string[5];
        int index1 = 0;
        string str1 = num5.ToString();
        strArray[index1] = str1;
        int index2 = 1;
        string str2 = "-";
        strArray[index2] = str2;
        int index3 = 2;
        string str3 = num4.ToString("00");
        strArray[index3] = str3;
        int index4 = 3;
        string str4 = "-";
        strArray[index4] = str4;
        int index5 = 4;
        string str5 = s3;
        strArray[index5] = str5;
        return string.Concat(strArray);
      }
      // Every other month value is treated as the 1800s with 80 subtracted. This month is printed
      // without zero padding, so "858305" gives "1885-3-05".
      int num6 = num2 - 80;
      int num7 = num1 + 1800;
      string[] strArray1 = new string[5];
      int index6 = 0;
      string str6 = num7.ToString();
      strArray1[index6] = str6;
      int index7 = 1;
      string str7 = "-";
      strArray1[index7] = str7;
      int index8 = 2;
      string str8 = num6.ToString();
      strArray1[index8] = str8;
      int index9 = 3;
      string str9 = "-";
      strArray1[index9] = str9;
      int index10 = 4;
      string str10 = s3;
      strArray1[index10] = str10;
      return string.Concat(strArray1);
    }

    public static string ZKoduPocztowegoNaWojewodztwo(string kod)
    {
      if (kod == "")
        return "";
      // Expects the "NN-NNN" layout. int.Parse throws if either part is not numeric.
      if (kod.Length != 6)
        return "";
      int num1 = int.Parse(kod.Substring(0, 2));
      int num2 = int.Parse(kod.Substring(3, 3));
      // Specific prefix-and-range exceptions come first, and the first matching rule wins.
      // "08-520" returns lubelskie here, while "08-100" falls through to the 5–9 rule and returns
      // mazowieckie.
      if (num1 == 8 && num2 <= 550 && num2 >= 500)
        return "lubelskie";
      if (num1 == 26 && num2 >= 300 && num2 <= 341)
        return "łódzkie";
      if (num1 == 38 && (num2 <= 350 && num2 >= 300 || num2 >= 245 && num2 <= 247))
        return "małopolskie";
      if (num1 == 80 && num2 == 297)
        return "pomorskie";
      // Must stay ahead of the 86–89 range, so "89-620" returns pomorskie and not
      // kujawsko-pomorskie.
      if (num1 == 89 && num2 <= 652 && num2 >= 600)
        return "pomorskie";
      if (num1 == 34 && num2 <= 382 && num2 >= 300)
        return "śląskie";
      if (num1 == 47 && (num2 <= 480 && num2 >= 420 || num2 == 285))
        return "śląskie";
      if (num1 == 27 && num2 <= 230 && num2 >= 200)
        return "świętokrzyskie";
      if (num1 == 82 && num2 <= 340 && num2 >= 316)
        return "warmińsko-mazurskie";
      if (num1 == 77 && num2 <= 430 && num2 >= 400)
        return "wielkopolskie";
      if (num1 == 89 && num2 <= 350 && num2 >= 300)
        return "wielkopolskie";
      if (num1 >= 62 && num1 <= 64)
        return "wielkopolskie";
      if (num1 >= 72 && num1 <= 74)
        return "zachodniopomorskie";
      if (num1 == 76 || num1 == 78)
        return "zachodniopomorskie";
      if (num1 >= 55 && num1 <= 59 || num1 == 67)
        return "dolnośląskie";
      if (num1 >= 86 && num1 <= 89)
        return "kujawsko-pomorskie";
      if (num1 >= 21 && num1 <= 24)
        return "lubelskie";
      if (num1 >= 46 && num1 <= 49)
        return "opolskie";
      if (num1 >= 36 && num1 <= 39)
        return "podkarpackie";
      if (num1 >= 16 && num1 <= 19)
        return "podlaskie";
      if (num1 >= 76 && num1 <= 77)
        return "pomorskie";
      if (num1 >= 82 && num1 <= 84)
        return "pomorskie";
      if (num1 == 19)
        return "warmińsko-mazurskie";
      if (num1 >= 28 && num1 <= 29)
        return "świętokrzyskie";
      if (num1 >= 11 && num1 <= 14)
        return "warmińsko-mazurskie";
      if (num1 >= 5 && num1 <= 9)
        return "mazowieckie";
      if (num1 >= 26 && num1 <= 27)
        return "mazowieckie";
      if (num1 == 96)
        return "mazowieckie";
      if (num1 == 26)
        return "świętokrzyskie";
      if (num1 >= 41 && num1 <= 44)
        return "śląskie";
      if (num1 >= 32 && num1 <= 34)
        return "małopolskie";
      // A prefix that no rule matches returns "".
      return num1 >= 95 && num1 <= 99 ? "łódzkie" : "";
    }
  }
}
