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
    /// <summary>
    /// Spells 0-99 with a trailing space so the parts can be concatenated, e.g. 47 gives
    /// "czterdzieści siedem ". 0 gives "".
    /// </summary>
    public static string LiczbaDo1002Napis(int liczba)
    {
      string str = "";
      // Numbers 10-19 are single words, so they skip the tens-plus-units path.
      if (liczba / 10 != 1)
      {
        switch (liczba / 10)
        {
          case 2:
            str += "dwadzieścia ";
            break;
          case 3:
            str += "trzydzieści ";
            break;
          case 4:
            str += "czterdzieści ";
            break;
          case 5:
            str += "pięćdziesiąt ";
            break;
          case 6:
            str += "sześćdziesiąt ";
            break;
          case 7:
            str += "siedemdziesiąt ";
            break;
          case 8:
            str += "osiemdziesiąt ";
            break;
          case 9:
            str += "dziewięćdziesiąt ";
            break;
        }
        switch (liczba % 10)
        {
          case 1:
            str += "jeden ";
            break;
          case 2:
            str += "dwa ";
            break;
          case 3:
            str += "trzy ";
            break;
          case 4:
            str += "cztery ";
            break;
          case 5:
            str += "pięć ";
            break;
          case 6:
            str += "sześć ";
            break;
          case 7:
            str += "siedem ";
            break;
          case 8:
            str += "osiem ";
            break;
          case 9:
            str += "dziewięć ";
            break;
        }
      }
      else
      {
        switch (liczba % 10)
        {
          case 0:
            str = "dziesięć ";
            break;
          case 1:
            str = "jedenaście ";
            break;
          case 2:
            str = "dwanaście ";
            break;
          case 3:
            str = "trzynaście ";
            break;
          case 4:
            str = "czternaście ";
            break;
          case 5:
            str = "piętnaście ";
            break;
          case 6:
            str = "szesnaście ";
            break;
          case 7:
            str = "siedemnaście ";
            break;
          case 8:
            str = "osiemnaście ";
            break;
          case 9:
            str = "dziewiętnaście ";
            break;
        }
      }
      return str;
    }

    public static string LiczbaSetki2Napis(int liczba)
    {
      // Only the hundreds digit is used: 1250 gives "dwieście ".
      switch (liczba % 1000 / 100)
      {
        case 1:
          return "sto ";
        case 2:
          return "dwieście ";
        case 3:
          return "trzysta ";
        case 4:
          return "czterysta ";
        case 5:
          return "pięćset ";
        case 6:
          return "sześćset ";
        case 7:
          return "siedemset ";
        case 8:
          return "osiemset ";
        case 9:
          return "dziewięćset ";
        default:
          return "";
      }
    }

    public static string LiczbaTysiace2Napis(int liczba)
    {
      int num = liczba / 1000;
      // 0 gives "", 1 gives "tysiąc", and a last digit of 2-4 gives "tysiące" (22000). Other last
      // digits and counts 10-19 give "tysięcy" (12000).
      return num == 0 || num == 1 ? (num != 0 ? "tysiąc " : "") : (num % 10 == 0 || num % 10 == 1 || (num % 10 == 5 || num % 10 == 6) || (num % 10 == 7 || num % 10 == 8 || num % 10 == 9) || num / 10 == 1 ? "tysięcy " : "tysiące ");
    }

    /// <summary>
    /// Spelled in the order: thousands count, thousands word, hundreds, then the last two digits.
    /// 1250 gives "jeden tysiąc dwieście pięćdziesiąt ", and 0 gives "".
    /// </summary>
    public static string Liczba2Napis(int liczba)
    {
      string str = "";
      if (liczba >= 1000)
      {
        str += Pomocnicze.LiczbaDo1002Napis(liczba / 1000);
        str += Pomocnicze.LiczbaTysiace2Napis(liczba);
      }
      string napis = str + Pomocnicze.LiczbaSetki2Napis(liczba);
      return napis + Pomocnicze.LiczbaDo1002Napis(liczba % 100);
    }

    /// <summary>
    /// Takes the fractional part rounded to two places and keeps the digits after the leading "0"
    /// and separator. 12.5 gives "0,5", then "5", then "50/100". A whole number gives "0/100".
    /// </summary>
    public static string Liczba2Grosze(double liczba)
    {
      double d = Pomocnicze.Zaokraglij(liczba - (double) (int) liczba);
      string str = d.ToString();
      string napis = str.Length > 2 ? str.Remove(0, 2).PadRight(2, '0') : "";
      if (napis == "")
        return "0/100";
      return napis + "/100";
    }

        public static string Liczba2Grosze(string liczba)
        {
            // Accepts a dot or a comma, but looks for a comma after formatting. "12.5" gives
            // "50/100", and output without a comma gives "0/100".
            liczba = Zaokraglij(ObjectToDouble(liczba)).ToString();
            int szukam = liczba.IndexOf(',');
            if(szukam < 0)
                return "0/100";
            string napis = (liczba.Substring(szukam + 1) + "0").Substring(0, 2);
            napis += "/100";
            return napis;
        }

    /// <summary>
    /// Needs at least 10 characters: "2015-03-07" gives "15-03-07".
    /// </summary>
    public static string StringZDataNaKrotsza(string data)
    {
      return data.Substring(2, 8);
    }

    /// <summary>
    /// Throws on bad input, while MakeDouble returns 0.
    /// </summary>
    public static double ToDouble(string s)
    {
      return double.Parse(s);
    }

    public static double MakeDouble(string s)
    {
      double result;
      return !double.TryParse(s, out result) ? 0.0 : result;
    }

    /// <summary>
    /// -1 stands for the indeterminate state of a three-state checkbox.
    /// </summary>
    public static int CheckBoxToInt(CheckBox chbx)
    {
        bool? isch = chbx.IsChecked;
        if (isch.HasValue)
        {
            return chbx.IsChecked.Value ? 1 : 0;
        }
        else
        {
            return -1;
        }
    }

    public static int Bool2Int(bool a)
    {
      return !a ? 0 : 1;
    }

    /// <summary>
    /// Rounds half up for positives (2.5 gives 3). Negatives truncate toward zero: -2.7 gives -2.
    /// </summary>
    public static int RoundToInt(double l)
    {
      return l - (double) (int) l < 0.5 ? (int) l : (int) l + 1;
    }

    /// <summary>
    /// Bits are listed least significant first and padded with zeros to rozmiar, never truncated. 6
    /// with size 4 gives [0,1,1,0].
    /// </summary>
    public static List<int> Dwojkowo(int liczba, int rozmiar)
    {
      List<int> intList = new List<int>();
      for (; liczba > 0; liczba /= 2)
        intList.Add(liczba % 2);
      while (intList.Count < rozmiar)
        intList.Add(0);
      return intList;
    }

    /// <summary>
    /// Inverse of Dwojkowo: an element's index is its power of two.
    /// </summary>
    public static int Zadwojkoj(List<int> lista)
    {
      int num = 0;
      for (int index = 0; index < lista.Count; ++index)
        num += lista[index] * (int) System.Math.Pow(2.0, (double) index);
      return num;
    }

    /// <summary>
    /// Hours are not wrapped at 24: 1505 gives "25:05".
    /// </summary>
    public static string Minuty2Time(int minuty)
    {
      string str = "";
      if (minuty / 60 < 10)
        str += "0";
      string napis = str + (minuty / 60).ToString() + ":";
      if (minuty % 60 < 10)
        napis += "0";
      return napis + (minuty % 60).ToString();
    }

    public static string Minuty2Time(object s)
    {
      string a;
      if (s == null)
        a = "";
      else
        a = s.ToString();

      // Null, "" and "00:00" give "00:00". Any other text must be a whole minute count, or
      // int.Parse throws.
      if (a == "" || a == null || a == "00:00")
        a = "0";
      return Minuty2Time(int.Parse(a));
    }

    public static string ObjectToPLN(object o)
    {
      if (o == null)
        return Pomocnicze.PLN(0.0);
      return Pomocnicze.PLN(Pomocnicze.ObjectToDouble(o));
    }

    /// <summary>
    /// Converts "HH:MM" to minutes, e.g. "12:3_" becomes "12:30", which is 720 + 30 = 750.
    /// Underscores count as 0. Without a colon, every digit is read as minutes, so "90" gives 90.
    /// </summary>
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
        for (int index = num2 - 1; index >= 0; --index)
        {
          // Hour digits use ObjectToInt, so a non-digit counts as 0. Minute digits use int.Parse
          // and throw instead.
          num1 += 60 * Pomocnicze.ObjectToInt(time[index].ToString()) * num3;
          num3 *= 10;
        }
        int num4 = 1;
        for (int index = time.Length - 1; index > num2; --index)
        {
          num1 += int.Parse(time[index].ToString()) * num4;
          num4 *= 10;
        }
      }
      return num1;
    }

    public static string Dzien(DateTime data)
    {
      switch (data.DayOfWeek)
      {
        case DayOfWeek.Sunday:
          return "Nd.";
        case DayOfWeek.Monday:
          return "Pon.";
        case DayOfWeek.Tuesday:
          return "Wt.";
        case DayOfWeek.Wednesday:
          return "Śr.";
        case DayOfWeek.Thursday:
          return "Czw.";
        case DayOfWeek.Friday:
          return "Pt.";
        case DayOfWeek.Saturday:
          return "Sob.";
        default:
          return data.DayOfWeek.ToString();
      }
    }

    public static string DzienFull(DateTime data)
    {
      switch (data.DayOfWeek)
      {
        case DayOfWeek.Sunday:
          return "Niedziela";
        case DayOfWeek.Monday:
          return "Poniedziałek";
        case DayOfWeek.Tuesday:
          return "Wtorek";
        case DayOfWeek.Wednesday:
          return "Środa";
        case DayOfWeek.Thursday:
          return "Czwartek";
        case DayOfWeek.Friday:
          return "Piątek";
        case DayOfWeek.Saturday:
          return "Sobota";
        default:
          return data.DayOfWeek.ToString();
      }
    }

    /// <summary>
    /// 1 is Monday through 7 is Sunday, unlike DayOfWeek where Sunday is 0. Other values give
    /// Saturday.
    /// </summary>
    public static DayOfWeek Int2DayOfWeek(int day)
    {
      switch (day)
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

    public static int DayOfWeek2Int(DayOfWeek day)
    {
      switch (day)
      {
        case DayOfWeek.Sunday:
          return 7;
        case DayOfWeek.Monday:
          return 1;
        case DayOfWeek.Tuesday:
          return 2;
        case DayOfWeek.Wednesday:
          return 3;
        case DayOfWeek.Thursday:
          return 4;
        case DayOfWeek.Friday:
          return 5;
        case DayOfWeek.Saturday:
          return 6;
        default:
          return 6;
      }
    }



        /// <summary>
        /// The "0.00" format uses the current culture's separator and no grouping: 1234.5 gives
        /// "1234,50 zł" under a Polish culture.
        /// </summary>
        public static string PLN(double liczba)
        {
        
            string napis = liczba.ToString("0.00");
            return napis + " zł";
        }

        public static string LDouble(double liczba)
        {
            string napis = liczba.ToString("0.00");
            // These strings match the Polish-culture text for NaN and infinity, which are replaced
            // with "0.00".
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
      // Dots become commas so "1.5" and "1,5" both parse under a comma-decimal culture. Unparsable
      // input gives 0.
      s = s.Replace('.', ',');
      return double.TryParse(s, out result) ? result : 0.0;
    }

    public static decimal ObjectToDecimal(object o)
    {
      if (o == null)
        return new decimal(0);
      string s = o.ToString();
      decimal result;
      s = s.Replace('.', ',');
      return decimal.TryParse(s, out result) ? result : new decimal(0);
    }

    public static DateTime ImportedObjectToDateTime(object o)
    {
      if (o == null || o.ToString() == "")
        return DateTime.MinValue;

      // en-GB reads numeric dates day first, so "07/03/2015" is 7 March.
      CultureInfo provider = new CultureInfo("en-GB", true);
      provider.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";
      return DateTime.Parse(o.ToString(), (IFormatProvider) provider);
    }

    /// <summary>
    /// Accepts "dd-MM-yyyy" or "yyyy-MM-dd" after one optional leading space. Both are rebuilt as
    /// yyyy-MM-dd, so "07-03-2015" is read as 7 March 2015.
    /// </summary>
    public static DateTime ImportedObjectToDateTime2(object o)
        {
            // This check must come before zwrotka[0], which throws on an empty string.
            if (o == null || o.ToString() == "")
                return DateTime.MinValue;
            CultureInfo provider = new CultureInfo("en-GB", true);
            provider.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";
            string rok = "";
            string miesiac = "";
            string dzien = "";
            string data;
            string zwrotka = o.ToString();
            if (zwrotka[0] == ' ')
                zwrotka = zwrotka.Substring(1);
            int index1 = zwrotka.IndexOf('-');
            int index2 = zwrotka.IndexOf('-', index1 + 1);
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
            // Other formats are used only if the current culture can parse them. They are then
            // parsed again with en-GB.
            if (Pomocnicze.ObjectToDateTime(o) != DateTime.MinValue)
            {
                return DateTime.Parse(o.ToString(), (IFormatProvider)provider);
            }
            return DateTime.MinValue;
        }

    public static DateTime ObjectToDateTime(object o)
    {
      if (o == null)
        return DateTime.MinValue;
      string s = o.ToString();
      DateTime result;
      if (DateTime.TryParse(s, out result))
        return result;
      return DateTime.MinValue;
    }

    public static int ObjectToInt(object o)
    {
      if (o == null)
        return 0;
      string s = o.ToString();
      double result;
      s = s.Replace('.', ',');
      // Truncates toward zero: "7,9" gives 7.
      return double.TryParse(s, out result) ? (int) result : 0;
    }

    public static string ObjectToString(object o)
    {
      return o == null ? "" : o.ToString();
    }

    /// <summary>
    /// Rounds to two decimals by formatting and reparsing, so both steps follow the current
    /// culture.
    /// </summary>
    public static double Zaokraglij(double liczba)
    {
      return double.Parse(Pomocnicze.LDouble(liczba));
    }

    public static string ObjectToLDouble(object o)
    {
      return Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(o));
    }

    public static string LDouble(string s1)
    {
      double num = double.Parse(s1);
      string s2 = num.ToString("0.00");
      return s2.Contains("nie jest liczb") || s2 == "" || s2 == null || s2.Contains("niesko") ? "0.00" : s2;
    }

    public static string Data(DateTime d)
    {
      return d.ToShortDateString();
    }

    /// <summary>
    /// Sorts in place and returns the same list, by surname then first name.
    /// </summary>
    public static List<Kierowca> SortujListeKierowcow(List<Kierowca> lista)
    {
      lista.Sort(new Comparison<Kierowca>(Pomocnicze.CompareDrivers));
      return lista;
    }

    public static List<Platnosci> SortujListePlatnosci(List<Platnosci> lista, bool poZaksiegowaniu)
    {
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

    private static int CompareDrivers(Kierowca x, Kierowca y)
    {
      int num = x.nazwisko.CompareTo(y.nazwisko);
      if (num == 0)
        num = x.imie.CompareTo(y.imie);
      return num;
    }

    /// <summary>
    /// Dates are compared as text in the current short date format, not as DateTime values.
    /// </summary>
    private static int CompareNieobecnosci(Nieobecnosc x, Nieobecnosc y)
    {
      return x.start.ToShortDateString().CompareTo(y.start.ToShortDateString());
    }

    private static int ComparePlatnosciData(Platnosci x, Platnosci y)
    {
      // The key is surname, then first name, then the posting date as text.
      return (x.nazwisko + x.imie + (object) x.data.ToShortDateString()).CompareTo(y.nazwisko + y.imie + (object) y.data.ToShortDateString());
    }

    private static int ComparePlatnosciOd(Platnosci x, Platnosci y)
    {
      return (x.nazwisko + x.imie + (object) x.start.ToShortDateString()).CompareTo(y.nazwisko + y.imie + (object) y.start.ToShortDateString());
    }

    private static int ComparePlatnosciMikro(PlatnosciMikro x, PlatnosciMikro y)
    {
      return x.data.ToShortDateString().CompareTo(y.data.ToShortDateString());
    }

    public static List<Nieobecnosc> SortujNieobecnosci(List<Nieobecnosc> lista)
    {
      lista.Sort(new Comparison<Nieobecnosc>(Pomocnicze.CompareNieobecnosci));
      return lista;
    }

    public static string Pracownik(string nazwisko, string imie)
    {
      return nazwisko + " " + imie;
    }

    public static string dataKoncaWypowiedzenia(string okres, DateTime data)
    {
      if (okres == "3 dni robocze")
        return data.AddDays(3.0).ToString("yyyy-MM-dd");
      if (okres == "1 tydzień")
        return data.AddDays(7.0).ToString("yyyy-MM-dd");
      if (okres == "2 tygodnie")
        return data.AddDays(14.0).ToString("yyyy-MM-dd");
      // AddMonths clamps to the month's last day, e.g. 31 January plus one month is 28 or 29
      // February. An unknown label returns the date itself.
      if (okres == "1 miesiąc")
        return data.AddMonths(1).ToString("yyyy-MM-dd");
      return okres == "3 miesiące" ? data.AddMonths(3).ToString("yyyy-MM-dd") : data.ToString("yyyy-MM-dd");
    }

    /// <summary>
    /// Birth date from the first six PESEL digits. The month field carries the century: 1-12 means
    /// 19xx and 21-32 means 20xx after subtracting 20. "850312" gives "1985-03-12".
    /// </summary>
    public static string zPESELnaUR(string pesel)
    {
      if (pesel == null || pesel.Length < 6)
        return "";
      string s1 = pesel.Substring(0, 2);
      string s2 = pesel.Substring(2, 2);
      string s3 = pesel.Substring(4, 2);
      int num1 = ObjectToInt((object) s1);
      int num2 = ObjectToInt((object) s2);
      int num3 = ObjectToInt((object) s3);
      // A day above 31 or a PESEL shorter than 6 characters returns "".
      if (num3 > 31)
        return "";
      if (num2 <= 12)
      {
        int num4 = num1 + 1900;
        return num4.ToString() + "-" + s2 + "-" + s3;
      }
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
        // In the 20xx and later branches the month is not zero-padded: "052315" gives "2005-3-15".
        string str3 = num4.ToString();
        strArray[index3] = str3;
        int index4 = 3;
        string str4 = "-";
        strArray[index4] = str4;
        int index5 = 4;
        string str5 = s3;
        strArray[index5] = str5;
        return string.Concat(strArray);
      }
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
        string str3 = num4.ToString();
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
        string str3 = num4.ToString();
        strArray[index3] = str3;
        int index4 = 3;
        string str4 = "-";
        strArray[index4] = str4;
        int index5 = 4;
        string str5 = s3;
        strArray[index5] = str5;
        return string.Concat(strArray);
      }
      // Any other month value falls through to the 1800s branch.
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

    public static string zPESELnaplec(string pesel)
    {
      if (pesel == "")
        return "M";
      // Reads the tenth PESEL digit: even gives "K", odd gives "M". The string must have at least
      // 10 characters; only "" is handled before that.
      int num = int.Parse(pesel.Substring(9, 1));
      return num % 2 == 0 ? "K" : "M";
    }

    /// <summary>
    /// Uses 55 when the first name ends in 'a' (character 97) and 60 otherwise. A negative age from
    /// a short PESEL gives false.
    /// </summary>
    public static bool ZwolnionyZFPFGSP(Kierowca k, DateTime data)
    {
      double num = Pomocnicze.WiekByPesel(k.pesel, data);
      if (num < 0.0)
        return false;
      if ((int) k.imie[k.imie.Length - 1] == 97)
      {
        if (num >= 55.0)
          return true;
      }
      else if (num >= 60.0)
        return true;
      return false;
    }

    /// <summary>
    /// Age in completed years, reading the birth year as 19xx. It returns -1 when PESEL has 5 or
    /// fewer characters.
    /// </summary>
    public static double WiekByPesel(string PESEL, DateTime data)
    {
      double num = 0.0;
      if (PESEL.Length > 5)
      {
        CultureInfo provider = new CultureInfo("en-GB", true);
        provider.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";
        int miesiac = Pomocnicze.ObjectToInt((object) (PESEL[2].ToString() + PESEL[3].ToString()));
        int dzien = Pomocnicze.ObjectToInt((object) (PESEL[4].ToString() + PESEL[5].ToString()));
        DateTime dateTime;
        // A month or day outside the accepted range falls back to 1990-01-01.
        if (miesiac < 13 && dzien < 31 && miesiac > 0 && dzien > 0)
          dateTime = DateTime.Parse("19" + PESEL[0] + PESEL[1] + "-" + PESEL[2] + PESEL[3] + "-" + PESEL[4] + PESEL[5], (IFormatProvider) provider);
        else
          dateTime = DateTime.Parse("1990-01-01", (IFormatProvider) provider);
        num = (double) (data.Year - dateTime.Year);
        // Subtracts one until the birthday is reached: born 1985-03-12, on 2015-03-11 the age is
        // 29.
        if (data.Month < dateTime.Month || data.Month == dateTime.Month && data.Day < dateTime.Day)
          --num;
        return num;
      }
      return -1.0;
    }

    /// <summary>
    /// Expects exactly "NN-NNN". The rules are checked in order and the first match wins, so the
    /// specific prefix and number pairs must stay above the broad prefix ranges. Non-digits make
    /// int.Parse throw.
    /// </summary>
    public static string ZKoduPocztowegoNaWojewodztwo(string kod)
    {
      if (kod == "")
        return "";
      if (kod.Length != 6)
        return "";
      int num1 = int.Parse(kod.Substring(0, 2));
      int num2 = int.Parse(kod.Substring(3, 3));
      if (num1 == 8 && num2 <= 550 && num2 >= 500)
        return "lubelskie";
      if (num1 == 26 && num2 >= 300 && num2 <= 341)
        return "łódzkie";
      if (num1 == 38 && num2 <= 350 && (num2 >= 300 && num2 >= 245) && num2 <= 247)
        return "małopolskie";
      if (num1 == 80 && num2 == 297)
        return "pomorskie";
      if (num1 == 89 && num2 <= 652 && num2 >= 600)
        return "pomorskie";
      if (num1 == 34 && num2 <= 382 && num2 >= 300)
        return "śląskie";
      if (num1 == 47 && num2 <= 480 && (num2 >= 420 && num2 == 285))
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
      return num1 >= 95 && num1 <= 99 ? "łódzkie" : "";
    }

        /// <summary>
        /// Leave entitlement in days. The education code adds credited months, and k.zatrudnienie
        /// is added to them as months as well. Reaching 120 months (ten years) gives 26 days;
        /// otherwise it is 20.
        /// </summary>
        public static double ObliczWymiarUrlopu(Kierowca k, DateTime data, bool perMonth)
        {
            int wyksztalcenie = 0;
      switch (k.wyksztalcenie)
      {
        case 1:
          wyksztalcenie = 3 * 12;
          break;
        case 2:
          wyksztalcenie = 5 * 12;
          break;
        case 3:
          wyksztalcenie = 5 * 12;
          break;
        case 4:
          wyksztalcenie = 4 * 12;
          break;
        case 5:
          wyksztalcenie = 6 * 12;
          break;
        case 6:
          wyksztalcenie = 8 * 12;
          break;
      }

      int num1 = k.zatrudnienie;
      // In any year other than the hiring year, the months worked since the first day also count
      // toward the ten years.
      if (data.Year != k.umowa.pierwszyDzienWPracy.Year)
      {
        int num2 = 0;
        DateTime dateTime = data;
        // A first day in or before 1960 is treated as unknown and adds no months.
        if (data > k.umowa.pierwszyDzienWPracy && k.umowa.pierwszyDzienWPracy.Year > 1960)
        {
          // Steps back a year at a time, then a month at a time, to count whole months of service.
          // For example, a start of 2010-05-10 and data of 2013-08-01 give 38.
          for (; dateTime > k.umowa.pierwszyDzienWPracy; dateTime = dateTime.AddMonths(-12))
            num2 += 12;
          num2 -= 12;
          dateTime = dateTime.AddMonths(12);
          while (dateTime > k.umowa.pierwszyDzienWPracy)
          {
            ++num2;
            dateTime = dateTime.AddMonths(-1);
          }
          --num2;
          dateTime = dateTime.AddMonths(1);
        }
                if (num1 + num2 + wyksztalcenie >= 120)
                    return 26.0;
                else
                    return 20.0;
      }
      double num3;
      if (num1 + wyksztalcenie >= 120)
        num3 = 26.0;
      else
        num3 = 20.0;
      // In the hiring year the annual figure is prorated from the start month to December and
      // rounded up. A May start gives 20 / 12 * 8 = 13.33, which becomes 14. perMonth returns one
      // twelfth, e.g. 1.67.
      num3 /= 12.0;
      if (perMonth)
        return num3;
      int num4 = 13 - k.umowa.pierwszyDzienWPracy.Month;
      double num5 = num3 * (double) num4;
      num3 = (double) (int) num5 < num5 ? (double) (int) num5 + 1.0 : (double) (int) num5;
      return num3;
        }

        /// <summary>
        /// Share of the period [poczatek, koniec) worked, divided by koniec.DayOfYear - 1. poczatek
        /// must not be after koniec and both need the same time of day, or the loop never reaches
        /// koniec. A koniec on 1 January gives a divisor of 0.
        /// </summary>
        public static double ObliczZatrudnienie(Kierowca k, bool CzyWOsobach, DateTime poczatek, DateTime koniec)
        {
            DateTime data = poczatek;
            int days = koniec.DayOfYear - 1;
            double num = 0.0;
            if (CzyWOsobach)
            {
                while (data != koniec)
                {
                    if (Pomocnicze.CzyPracujeWOkresie(k, data, data))
                        ++num;
                    data = data.AddDays(1.0);
                }
                return num / (double) days;
            }
            double num1 = 0.0;
            while (data != koniec)
            {
                // Part-time weighting: a wymiar of 4 adds 0.5 per working day.
                if (CzyPracujeWOkresie(k, data, data))
                    num1 += (double) k.danePlacowe.wymiar / 8.0;
                data = data.AddDays(1.0);
            }
            return num1 / (double) days;

        }

    public static DateTime PoczatekOstatniegoMiesiaca()
    {
      DateTime now = DateTime.Now;
      return now.AddDays((double) (-(DateTime.Now.Day + 1)));
    }

    public static int IlePracujeWOkresie(List<Kierowca> listaKierowcow, DateTime poczatek, DateTime koniec)
    {
      int num = 0;
      for (int index = 0; index < listaKierowcow.Count<Kierowca>(); ++index)
      {
        Kierowca k = listaKierowcow[index];
        if (Pomocnicze.CzyPracujeWOkresie(k, poczatek, koniec))
          ++num;
      }
      return num;
    }

    public static DayOfWeek DomyslnyWolnyNaDayOfWeek(int dzienWolny)
    {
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

        public static bool CzyNiedziela(DateTime data)
    {
      return data.DayOfWeek == DayOfWeek.Sunday;
    }

    /// <summary>
    /// A contract type of 1 never counts as working. A release date only applies when it is later
    /// than the first day, so an earlier default date is ignored.
    /// </summary>
    public static bool CzyPracujeWOkresie(Kierowca k, DateTime poczatek, DateTime koniec)
        {
            if (k.typUmowy == 1)
                return false;

            // jeżeli jest po zwolneniu to nie pracuje
            if (k.umowa.dataZwolnienia < poczatek && k.umowa.dataZwolnienia > k.umowa.pierwszyDzienWPracy)
              return false;

            // jeżeli się nie zatrudnił to nie pracuje
            if (k.umowa.pierwszyDzienWPracy < koniec)
            {
              if (!k.umowa.czasOkreslony)
                return true;
              // A fixed-term contract ends czasUmowy months after the first day. Contracts that
              // are not fixed-term have no end.
              if (k.umowa.pierwszyDzienWPracy.AddMonths(k.umowa.czasUmowy) > poczatek)
                return true;
              return false;
            }
            return false;
        }

      /// <summary>
      /// An unknown ID does nothing. The database row is written before the in-memory value, so a
      /// failed update leaves both unchanged.
      /// </summary>
      public static void PrzeliczChoroboweKierowcy(int ID, int rok, ModulPlacowy mp, SqlCeConnection connection, CultureInfo ci)
    {
      SqlCeCommand cmd = new SqlCeCommand();
      cmd.Connection = connection;
      if (mp.GetIndexKierowcyByID(ID) != -1)
      {
        Kierowca kierowca = mp.listaKierowcow[mp.GetIndexKierowcyByID(ID)];
        int num = IleDniChorobowychDo(kierowca, mp.poczatek,connection,ci);
        cmd.CommandText = "update PlaceKierowcy set DniChorobowe = @dni where DriverID = @id ;";
        cmd.Parameters.AddWithValue("@dni", num.ToString());
        cmd.Parameters.AddWithValue("@id", ID);
        cmd.ExecuteNonQuery();
        kierowca.danePlacowe.ileMaDniChorobowych = num;
      }
    }

    /// <summary>
    /// Counts sick-leave rows strictly between 1 January of start's year and start. Day and month
    /// are both 01, so the culture's field order does not change the parsed date.
    /// </summary>
    public static int IleDniChorobowychDo(Kierowca k, DateTime start, SqlCeConnection connection,CultureInfo ci)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            DateTime date = DateTime.Parse("01-01-" + start.Year.ToString(), (IFormatProvider)ci);
            cmd.Connection = connection;
            cmd.CommandText = "select * from DniZaksiegowane where Dzien > @poczatek and Dzien < @koniec";
            cmd.Parameters.AddWithValue("@poczatek", date);
            cmd.Parameters.AddWithValue("@koniec", start);
            // Rows are limited to this driver's payment IDs through numbered parameters @p0..@pN.
            // With no payments there is no ID filter at all.
            if (k.danePlacowe.listaPlatnosci.Count > 0)
            {
                cmd.CommandText += " and(IDPlatnosci = @p0";
                cmd.Parameters.AddWithValue("@p0", Pomocnicze.ObjectToString(k.danePlacowe.listaPlatnosci[0].id));
                for (int t1 = 1; t1 < k.danePlacowe.listaPlatnosci.Count; ++t1)
                {
                    cmd.CommandText += " or IDPlatnosci = @p" + t1.ToString();
                    cmd.Parameters.AddWithValue("@p" + t1.ToString(), Pomocnicze.ObjectToString(k.danePlacowe.listaPlatnosci[t1].id));
                }
                cmd.CommandText += ")";
            }
            cmd.CommandText += ";";
            SqlCeDataReader sqlCeDataReader = cmd.ExecuteReader();
            int num = 0;
            while (sqlCeDataReader.Read())
            {
                string typNieobecnosci = Pomocnicze.ObjectToString(sqlCeDataReader["TypNieobecnosci"]);
                // Only the three sick-leave types count, one day per row.
                if (typNieobecnosci == "chorobowe100" || typNieobecnosci == "chorobowe80" || typNieobecnosci == "chorobowe70")
                    ++num;
            }
            return num;
        }

    /// <summary>
    /// Accrues one twelfth of the yearly leave for each month before data's month, starting at the
    /// hiring month when hired this year, and rounds up. With 26 days, a May date and an earlier
    /// hire this gives 8.67, which becomes 9.
    /// </summary>
    public static int IleMaMiecUrlopu(Kierowca k, DateTime data)
    {
      int num1 = k.danePlacowe.urlopPrzyslugujacy;
      int num2 = 1;
      if (k.umowa.pierwszyDzienWPracy.Year == data.Year)
        num2 = k.umowa.pierwszyDzienWPracy.Month;
      double num3 = 0.0;
      for (int index = num2; index < data.Month; ++index)
        num3 += (double) num1 / 12.0;
      if (num3 - (double) (int) num3 > 0.0)
        return 1 + (int) num3;
      return (int) num3;
    }
  }
}
