/*
 * Holds one set of per-driver pay settings as public fields, along with lists of payments, extra
 * benefits and a Ryczalty object. It also converts counts and unit sizes to and from zero-based
 * indexes. The constructor sets only a few payment and manual-leave defaults, so every other
 * number and flag starts at zero or false. The four helper methods share no state and come in
 * pairs: IndexIlosciJednostekRozliczenia undoes IloscJednostekRozliczenia, and
 * IndexJednostkiRozliczenia maps back what RozmiarJednostkiRozliczenia returns.
 */
using System.Collections.Generic;

namespace Midas
{
    public class DanePlacoweKierowcy
    {
        public int ID;
        public int IDKierowcy;
        public double pZasadnicza;
        public double dFunkcyjny;
        public double dStazowy;
        public double premia;
        public double naROR;
        public double Przekazem;
        public double Gotowka;
        public int wymiar;
        public int stawka;
        public int okresRozliczeniowyJednostka;
        public int okresRozliczeniowyIlosc;
        public int coIleWyplataJednostka;
        public int coIleWyplataIlosc;
        public int urlopPrzyslugujacy;
        public double stawkaMinimalna;
        public int ileMaDniChorobowych;
        public int ileMaDniUrlopu;
        public int ileMaNieobecnosci;
        public int domyslnyDzienWolny;
        public bool czyPrzyslugujeUlga;
        public bool czyPodwyzszoneKosztyUzyskania;
        public bool czyUzywamyDefaultow;
        public bool czyPrzestojJakPrace;
        public bool czyChoroboweRecznie;
        public bool czyChorobweHrRecznie;
        public bool czyPrzestojRecznie;
        public bool czyZSURecznie;
        public bool czyPrzestojWProcentach;
        public bool czyUORecznie;
        public int kosztaUzyskania;
        public int dodatekStazowyFR;
        public bool czyPodnosimyDoUmowy;
        public bool czyFEP;
        public bool czyPierwszyRok;
        public bool czyFP;
        public bool czyFGSP;
        public bool czyPracaNiemcy;
        public bool czyPracaNorwegia;
        public bool czyPracaFrancja;
        public bool czyPracaAustria;
        public bool czyPracaWlochy;
        public bool czyPracaHolandia;
        public double podstawaChorobowe;
        public double podstawaChoroboweHr;
        public double podstawaZmienneWskaznikiUrlopowe;
        public double podstawaPrzestoj;
        public double urlopOkolRecznie;
        public int trybPracy;
        public int systemPracy;

        /// <summary>
        /// The three lists and ryczalt are created with the object, so a new instance holds empty
        /// collections rather than null and callers can add items straight away.
        /// </summary>
        public List<Platnosci> listaPlatnosci = new List<Platnosci>();
        public List<PlatnosciMikro> listaPlatnosciMikro = new List<PlatnosciMikro>();
        public List<DodatkoweSwiadczenie> dodatkoweSwiadczenia = new List<DodatkoweSwiadczenie>();

        public Ryczalty ryczalt = new Ryczalty();

        public DanePlacoweKierowcy()
        {
            // Przekazy default start
            this.naROR = 1;
            this.Przekazem = 0;
            this.Gotowka = 0;

            // odluzenie recznie
            this.czyUORecznie = false;
            this.urlopOkolRecznie = 0.0;
            // default end
        }

        public int IndexIlosciJednostekRozliczenia(int ilosc)
        {
            // Turns a one-based count into a zero-based index with no range check, so 3 gives 2
            // and 0 gives -1.
            return (ilosc - 1);
        }

        public int IndexJednostkiRozliczenia(int ilosc)
        {

            // Only exactly 7 maps to index 0, and any other value maps to 1.
            if (ilosc == 7)
                return 0; // 7 dniowy
            return 1; // miesic
        }

        public int IloscJednostekRozliczenia(int index)
        {
            return (index + 1);
        }

        public int RozmiarJednostkiRozliczenia(int index)
        {
            // Index 0 gives 7 and any other index gives 30, so 7 and 30 round-trip through
            // IndexJednostkiRozliczenia, while 14 goes to index 1 and comes back as 30.
            if (index == 0)
                return 7; // 7 dni
            return 30; // miesic
        }
    }
}
