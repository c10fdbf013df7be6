/*
 * One shift's length and start, both in minutes; both constructors set the length to 480.
 */
namespace Midas {
    /// <summary>
    /// Pojedyncza zmiana w planie pracy
    /// </summary>
    public class HarmonogramZmiana {
        public int czasPracy;
        public int startPracy;

        public HarmonogramZmiana() {
            czasPracy = 480;
            startPracy = Pomocnicze.GodzinyZZapisu(Properties.Settings.Default.PoczatekPracy) * 60 + Pomocnicze.MinutyZZapisu(Properties.Settings.Default.PoczatekPracy);
        }

        public HarmonogramZmiana(int zmiana) {
            czasPracy = 480;
            // Start is 360 × the shift number: shift 1 starts at 360, shift 2 at 720 and shift 3
            // at 1080 minutes.
            startPracy = 360 * zmiana;
        }
    }
}
