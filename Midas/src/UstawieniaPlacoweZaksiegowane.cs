/*
 * Holds one record of double amounts, int counters and two bool flags as public fields with no
 * logic, so values are read and written directly and default to zero or false.
 */
namespace Midas
{
    public class UstawieniaPlacoweZaksiegowane
    {
        public int id;
        public int idPlatnosci;
        public double pZasadnicza;
        public double dFunkcyjny;
        public double dStazowy;
        public double premia;
        public double dzienChorobowego;
        public double godzinaChorobowego;
        public double zmienneUrlopowe;
        public double nieobecnoscUsprawiedliwiona;
        public double wymiar;
        public double czasRozliczeniowyIlosc;
        public double czasRozliczeniowyJednostka;
        public double kosztaUzyskania;
        public double ulga;
        public double godzinaChorobowegoDod1;
        public double przestoj;
        /// <summary>
        /// Both flags stay false until assigned.
        /// </summary>
        public bool czyMaKomornika;
        public bool czyPrzestojJakPraca;
        public int wykorzystanyUrlop;
        public int dniChorobowe;
    }
}
