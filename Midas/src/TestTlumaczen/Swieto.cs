/*
 * Holds two indexes and two work counts; the constructor sets both indexes to -1, and the work
 * counts stay 0.
 */
namespace TestTlumaczen
{
    public class Swieto
    {
        public int indeks1;
        public int indeks2;
        public int praca1;
        public int praca2;
      

        public Swieto()
        {
            indeks1 = -1;
            indeks2 = -1;
        }

    }
   
}
