/*
 * Holds general pay indicators (base pay, allowances, bonus, minimum wage, night-hour multiplier,
 * divisor, working-time fields) plus a list of monthly payment records. The constructor fills the
 * scalar values with either sample figures or zeros, then always rebuilds the list with twelve
 * identical sample months.
 */
using System.Collections.Generic; 

namespace Midas {
    public class OldWskaznikiOgolne {
        public int ID;
        public double wynagrodzenieZasadnicze, dodatekFunkcyjny, dodatekStazowy, premia, pensjaMinimalna,
                         mnoznikGodzinNocnych;
        public int dzielnik;

        public int wymiar;
        /// <summary>
        /// The constructor never assigns these two fields, so they stay 0.
        /// </summary>
        public int okresRozliczeniowyJednostka;
        public int okresRozliczeniowyIlosc;
        public List<Platnosci> lista = new List<Platnosci>();


        /// <summary>
        /// Only the four pay components depend on testowe; minimum wage, night multiplier, dzielnik
        /// and wymiar match in both branches.
        /// </summary>
        public OldWskaznikiOgolne(bool testowe) {
            if (testowe) {
                wynagrodzenieZasadnicze = 1200;
                dodatekFunkcyjny = 200;
                dodatekStazowy = 180;
                premia = 100;
                pensjaMinimalna = 1276;
                mnoznikGodzinNocnych = 0.20;
                dzielnik = 30;
                wymiar = 8;
            }
            else {
                wynagrodzenieZasadnicze = 0;
                dodatekFunkcyjny = 0;
                dodatekStazowy = 0;
                premia = 0;
                pensjaMinimalna = 1276;
                mnoznikGodzinNocnych = 0.20;
                dzielnik = 30;
                wymiar = 8;
            }
            UstawDefaultOstatnieMiesiace();

        }


        /// <summary>
        /// Discards existing entries, builds twelve identical records, then resets wymiar and
        /// dzielnik to the constructor's values.
        /// </summary>
        public void UstawDefaultOstatnieMiesiace() {
            lista = new List<Platnosci>();
            Platnosci temp;

            for (int i = 0; i < 12; i++) {
               
                temp = new Platnosci();
                temp.placaZasadnicza = 1200;
                temp.dodatekFunkcyjny = 200;
                temp.dodatki = 340;
                temp.dodatekStazowy = 180;
                temp.premia = 100;
                temp.zaChorobowe = 20;
                temp.zaNadgodziny = 20;
                temp.zaUrlopy = 20;
                temp.norma = 176;
                temp.skladkiZUS = 18.71;
                // The date string ends in i + 1, so entries carry days 1 through 12.
                temp.data = Pomocnicze.ImportedObjectToDateTime("1910-10-" + (i + 1).ToString());


                lista.Add(temp);
            }
            wymiar = 8;
            dzielnik = 30;

        }
    }
}
