using System;

namespace Midas
{
    /// <summary>
    /// Every hour and day count is an int, so fractional hours cannot be held.
    /// </summary>
    public class Podsumowanie
    {
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// startOkresu and stopOkresu are a separate pair from start and stop, and nothing here
        /// keeps them in step.
        /// </summary>
        public DateTime startOkresu;
        public DateTime stopOkresu;

        public int dodatekDyzurowy;
        // qodzinywykonane
        public int norma;
        public int normaSkorygowana;
        public int pracaRealna;
        public int Przestoj;
        public int nadgodziny50;
        public int nadgodziny100;
        public int dyzur50;
        public int dyzur100;
        // czas wolny
        public int rekompensataNadgodziny50;
        public int rekompensataNadgodziny100;
        public int rekompanesataDyzur50;
        public int rekompensataDyzur100;
        // niewykorzystane
        public int godzinyNiS;
        public int godzinySrednioOkresowe;

        /// <summary>
        /// Sick counts are split at 100, 80 and 70. The hrs fields are kept apart from the plain
        /// ones.
        /// </summary>
        public int chorobowe100;
        public int chorobowe80;
        public int chorobowe70;
        public int chorobowe100hrs;
        public int chorobowe80hrs;
        public int chorobowe70hrs;

        /// <summary>
        /// This ZUS set is independent of the set above, and nothing here derives one from the
        /// other.
        /// </summary>
        public int chorobowe100ZUS;
        public int chorobowe80ZUS;
        public int chorobowe70ZUS;
        public int chorobowe100hrsZUS;
        public int chorobowe80hrsZUS;
        public int chorobowe70hrsZUS;

        public int urlopWypoczynkowy;
        public int urlopOkolicznosciowy;
        public int przestojPoczatkowy;
        public int urlopMacierzynski;
        public int urlopWychowawczy;

        /// <summary>
        /// These hrs fields are separate from the day-style counts above and are not computed from
        /// them.
        /// </summary>
        public int urlopMacierzynskihrs;
        public int urlopWychowawczyhrs;

        public int urlopBezplatny;
        public int nieobecnoscUsprawiedliwiona;
        public int nocne;
        public int pracaWTrudnychWarunkach;
        public int nieobecnoscNieusprawiedliwiona;
        public int ileDni;
        public int pracaWNormie;
        public int ileDniRoboczych;
        public int ileDniRoboczychZDanymi;

        public int akordowo;
        public int prowizyjnie;

        public int ileDniZDanymi;

        public int n100zTeraz;
        public int n50zTeraz;
        public int d100zTeraz;
        public int stygTeraz;

        public int udzielonyCzasWolny;
        public bool tylkoNieodebrane;
    }
}
