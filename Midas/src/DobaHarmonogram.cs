/*
 * Holds one day's work plan; a new day has zero working minutes, activity 0, day type "R" and the
 * configured start time.
 */
using System;

namespace Midas {

    /// <summary>
    /// Harmonogram pracy na dany dzień
    /// </summary>
    public class DobaHarmonogram {
        public DateTime data;
        public int czasPracy;
        public int startPracy;
        public int czynnosc;
        public string typDnia;

        public DobaHarmonogram(DateTime d) {
            data = d;
            czasPracy = 0;
            // Start is in minutes: the hours of the saved PoczatekPracy setting × 60 plus its
            // minutes, so hours 7 and minutes 30 give 450.
            startPracy = Pomocnicze.GodzinyZZapisu(Properties.Settings.Default.PoczatekPracy) * 60 + Pomocnicze.MinutyZZapisu(Properties.Settings.Default.PoczatekPracy);
            typDnia = "R";
            czynnosc = 0;
        }
    }
}
