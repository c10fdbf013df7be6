using System;

namespace Midas
{
    public class RozliczenieRyczaltu
    {
        public double dNadgodziny;
        public double nNadgodziny;
        public double dDyzur;
        public double nDyzur;
        public double dNocne;
        public double nNocne;
        public double dPTW;
        public double nPTW;
        public double dNIS;
        public double nNIS;
        public double dST;
        public double nST;
        public string czasNadgodziny50;
        public string czasDyzury50;
        public string czasDyzury100;
        public string czasNadgodziny100;
        public string czasNocne;
        public string czasPTW;
        public string czasNiS;
        public string czasST;
        public double stawkaNadgodziny50;
        public double stawkaNadgodziny100;
        public double stawkaDyzury50;
        public double stawkaDyzury100;
        public double stawkaNocne;
        public double stawkaPTW;
        public double stawkaNiS;
        public double stawkaST;
        public double ryczaltNadgodziny;
        public double ryczaltDyzur;
        public double ryczaltNocne;
        public double ryczaltPTW;
        public double ryczaltNIS;
        public double ryczaltST;
        public double godzinowoNadgodziny100;
        public double godzinowoNadgodziny50;
        public double godzinowoDyzury100;
        public double godzinowoDyzury50;
        public double godzinowoNocne;
        public double godzinowoPTW;
        public double godzinowoNIS;
        public double godzinowoST;
        public DateTime okresOD;
        public DateTime start;
        public DateTime stop;
        public double sumaDoplat;
        public double sumaNadplat;
    }
}
