/*
 * Holds salary components as public double fields, all starting at 0 because the constructor sets
 * none.
 */
namespace Midas
{
    public class PensjaSzczegoly
    {
        public double PensjaZasadnicza;
        public double DodatekFunkcyjny;
        public double DodatekStazowy;
        public double zaNadgodziny;
        public double zaUrlopy;
        public double zaChorobowe;
        public double Premia;
        public double ID;
        public PensjaSzczegoly()
        {
        }
    }
}
