using System;

namespace Midas
{
    /// <summary>
    /// The variable pay of one month that counts towards the leave base: the amounts of a past
    /// payment (or of a micro payment) and the month's norm hours.
    /// </summary>
    public class PodstawyUrlopowe
    {
        public DateTime data;
        public int norma;
        public double nadgodziny, nST, n50, n100, dyzury, d50, d100, nocne, nis, dodatki, inne, suma;

        public PodstawyUrlopowe(Platnosci p, Kierowca k)
        {
            data = p.start;
            norma = p.norma;
            nadgodziny = p.zaSameNadgodziny;
            nST = p.sredniotygodniowe;
            n50 = p.n50;
            n100 = p.n100;
            dyzury = p.zaDyzury;
            d50 = p.d50;
            d100 = p.d100;
            nocne = p.nocne;
            nis = p.zaNiS;
            dodatki = p.dodatki;
            // Additional benefits of the payment that the employee's settings count into leave pay.
            foreach (DodatkoweSwiadczenie s in p.listaDodatkowychSwiadczen)
            {
                if (s.wliczaneDoUrlopu != TypUrlopWyliczaneWg.NieWliczaj)
                    inne = inne + s.wysokosc;
            }
            suma = nadgodziny + nST + dyzury + nocne + nis + dodatki + inne;
        }

        public PodstawyUrlopowe(PlatnosciMikro p)
        {
            data = p.data;
            dodatki = p.dodatki;
            inne = p.wysokosc;
            suma = dodatki + inne;
        }
    }
}
