/*
 * Holds a group's work plan with up to three shifts. The flags mark which shifts are in use, and
 * each shift keeps its own length and start. Both constructors build the same defaults: only shift
 * 1 is enabled, and each shift gets 480 minutes starting at 360 × its number. They differ only in
 * the group id, which is -1 when none is given.
 */
namespace Midas {
    /// <summary>
    /// Klasa obsługująca harmonogramy pracy
    /// </summary>
    public class Harmonogram {
        public bool czyZmiana1;
        public bool czyZmiana2;
        public bool czyZmiana3;

        public HarmonogramZmiana zmiana1;
        public HarmonogramZmiana zmiana2;
        public HarmonogramZmiana zmiana3;

        public bool granicaNadgodzinRownaPlanowi;
        public int idGrupy;

        public Harmonogram() {
            idGrupy = -1;
            czyZmiana1 = true;
            czyZmiana2 = false;
            czyZmiana3 = false;
            granicaNadgodzinRownaPlanowi = true;
            zmiana1 = new HarmonogramZmiana(1);
            zmiana2 = new HarmonogramZmiana(2);
            zmiana3 = new HarmonogramZmiana(3);
        }

        public Harmonogram(int idG) {
            idGrupy = idG;
            czyZmiana1 = true;
            czyZmiana2 = false;
            czyZmiana3 = false;
            granicaNadgodzinRownaPlanowi = true;
            zmiana1 = new HarmonogramZmiana(1);
            zmiana2 = new HarmonogramZmiana(2);
            zmiana3 = new HarmonogramZmiana(3);
        }
    }
}
