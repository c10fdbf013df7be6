namespace Midas
{
    public class PensjaMinimalna
    {
        public int rok;
        public double pensja;
    }
}
