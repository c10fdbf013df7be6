/*
 * Holds two ints; the constructor stores x in a and y in b.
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
