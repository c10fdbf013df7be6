namespace Midas
{
    public class KodPocztowy
    {
        public string kod;
        public string lokacja;
    }
    public class UrzadSkarbowy
    {
        public int ID;
        public string miasto;
        public string ulica;
        public string kod;
        public string telefon;
        public string fax;
        public string bank;
        public string rachunekd;
        public string rachunekCIT;
        public string rachunekVAT;
        public string rachunekPIT;
        public string rachunekDjb;
        public string rachunekInd;
        public string rachunekJb;
        public string rachunekWyd;
        public string rachunekDoch;
    }
}
