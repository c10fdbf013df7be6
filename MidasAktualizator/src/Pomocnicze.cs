/*
 * Static helpers that turn any object into a DateTime through its string form and compare two
 * version strings laid out in fixed positions, field by field.
 */
using System;


namespace MidasAktualizator
{
    class Pomocnicze
    {
        /// <summary>
        /// A null value and text that DateTime.TryParse rejects both give DateTime.MinValue, so
        /// callers cannot tell the two apart.
        /// </summary>
        public static DateTime ObjectToDateTime(object o)
        {
            if (o == null)
                return DateTime.MinValue;

            DateTime casted;
            string stringed = o.ToString();
            if (DateTime.TryParse(stringed, out casted))
                return casted;
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// Returns 1 if wersja1 is newer, 2 if wersja2 is newer and 0 if they are equal; strings
        /// shorter than nine characters, or with non-digits in the compared positions, throw.
        /// </summary>
        public static int ZwrocNowszyNrWersji(string wersja1, string wersja2)
        {
            if (wersja1 == wersja2) //są takie same
                return 0;

            //1. ustawiamy wersje
            int nowszaWer = int.Parse(wersja1.Substring(0, 1));
            int starszaWer = int.Parse(wersja2.Substring(0, 1));

            //1.1. mamy wersję 
            if (nowszaWer > starszaWer)
                return 1;

            if (starszaWer > nowszaWer)
                return 2;

            //2. ustawiamy revision

            nowszaWer = int.Parse(wersja1.Substring(2, 2));
            starszaWer = int.Parse(wersja2.Substring(2, 2));

            //1.2. mamy rewizję
            if (nowszaWer > starszaWer)
                return 1;

            if (starszaWer > nowszaWer)
                return 2;


            //2. ustawiamy build

            nowszaWer = int.Parse(wersja1.Substring(5, 4));
            starszaWer = int.Parse(wersja2.Substring(5, 4));

            //1.3. mamy build
            if (nowszaWer > starszaWer)
                return 1;

            if (starszaWer > nowszaWer)
                return 2;

            return 0;
        }

    }
}
