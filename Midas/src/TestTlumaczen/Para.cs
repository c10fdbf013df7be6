/*
 * Holds a pair of integers, a and b, set by the constructor.
 */
namespace TestTlumaczen
{
    public class Para
    {
        public int a;
        public int b;
        public Para(int x, int y)
        {
            a = x;
            b = y;
        }




    }
}
