/*
 * Holds general pay settings and twelve past-month payment records. The constructor sets sample or
 * zeroed pay amounts by its flag, then always fills the list with twelve fixed entries through
 * UstawDefaultOstatnieMiesiace.
 */
using System.Collections.Generic;

namespace Midas
{
    public class WskaznikiOgolne
    {
        public int ID = 0;
        public double wynagrodzenieZasadnicze;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;
        public double premia;
        public double pensjaMinimalna;
        public double mnoznikGodzinNocnych;

        public int dzielnik;
        public int wymiar;
        public int okresRozliczeniowyJednostka;
        public int okresRozliczeniowyIlosc;

        public List<Platnosci> lista = new List<Platnosci>();

        public WskaznikiOgolne(bool testowe)
        {
            // True gives sample pay amounts and false gives 0; the remaining settings are the same
            // in both branches.
            if (testowe)
            {
                wynagrodzenieZasadnicze = 1200;
                dodatekFunkcyjny = 200;
                dodatekStazowy = 180;
                premia = 100;
                pensjaMinimalna = 1276;
                mnoznikGodzinNocnych = 0.20;
                dzielnik = 30;
                wymiar = 8;
            }
            else
            {
                wynagrodzenieZasadnicze = 0;
                dodatekFunkcyjny = 0;
                dodatekStazowy = 0;
                premia = 0;
                pensjaMinimalna = 1276;
                mnoznikGodzinNocnych = 0.20;
                dzielnik = 30;
                wymiar = 8;
            }

            // Runs either way, so a new instance never has an empty list.
            UstawDefaultOstatnieMiesiace();
        }

        public void UstawDefaultOstatnieMiesiace()
        {
            // A new list replaces the old one, so any earlier reference to the field keeps the old
            // entries.
            lista = new List<Platnosci>();

            for (int i = 0; i < 12; i++)
            {
                Platnosci n = new Platnosci();
                n.placaZasadnicza = 1200;
                n.dodatekFunkcyjny = 200;
                n.dodatki = 340;
                n.dodatekStazowy = 180;
                n.premia = 100;
                n.zaChorobowe = 20;
                n.zaNadgodziny = 20;
                n.zaUrlopy = 20;
                n.norma = 176;
                n.skladkiZUS = 18.71;
                // Day i+1 is appended without padding, giving days 1 to 12.
                n.data = Pomocnicze.ImportedObjectToDateTime("1910-10-" + (i + 1));
                lista.Add(n);
            }

            // Resets these to the constructor's values, so calling this method alone also restores
            // them.
            wymiar = 8;
            dzielnik = 30;
        }
    }
}
