/*
 * Holds six integer counters, all zero by default or set together through the second constructor.
 */
namespace Midas
{
    public class FrancjaNadgodziny
    {
        public int francja_r25;
        public int francja_n25;
        public int francja_n50;
        public int francja_nocne;
        public int francja_nis;
        public int amplituda;        
        public FrancjaNadgodziny()
        {
            francja_n25=0;
            francja_r25=0;
            francja_n50 = 0;
            amplituda = 0;
            francja_nocne = 0;
            francja_nis = 0;
        }
        /// <summary>
        /// Arguments map by position: a goes to amplituda, n to francja_nocne and nis to
        /// francja_nis. Callers must follow this order, not the field order.
        /// </summary>
        public FrancjaNadgodziny(int r25,int n25,int n50,int a,int n,int nis)
        {
            francja_r25 = r25;
            francja_n25 = n25;
            francja_n50 = n50;
            amplituda = a;
            francja_nocne = n;
            francja_nis = nis;  
        }
    }
}
