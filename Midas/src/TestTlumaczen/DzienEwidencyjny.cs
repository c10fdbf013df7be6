/*
 * Holds one recorded day: its activities, time bounds, counts of work, night work, standstill,
 * duty and overtime, carry-over counts from earlier days, and lists of overtime taken off in it or
 * from it. Reset clears the per-day results so the day can be computed again, while carry-over
 * values and the day's classification remain.
 */
using System;
using System.Collections.Generic;
using Midas;
namespace TestTlumaczen
{
    public class DzienEwidencyjny
    {
        public TLista.TLista Aktywnosci;
        public int nadgodzinyDyzur50ZPoprzednich;
        public int nadgodzinyDyzur100ZPoprzednich;
        public int nadgodziny50ZPoprzednich;
        public int nadgodziny100ZPoprzednich;
        public int dniSwiateczneZPoprzednich;
        public int godzinyNiedzielnoSwiateczneZPoprzednich;
        public List<Nadgodzina> OdebranoW;
        public List<Nadgodzina> OdebranoZ;
        public int odebranoDyzur50;
        public int odebranoDyzur100;
        public int odebranoNadgodziny50;
        public int odebranoNadgodziny100;
        public DateTime poczatekDoby;
        public DateTime poczatekNormy;
        public DateTime koniecPracy;
        public DateTime koniecNormy;
        public int indeksNaLiscie;
        public int norma;
        public int pracaWlasciwa;
        public int pracaRaportowa;
        public int pracaNocnaWNormie;
        public int pracaNocnaTotal;
        public int przestoj;
        public int dyzur50;
        public int dyzur100;
        public int czasPrzerwy;
        public Boolean czyPrzerwaWystarczajaca;
        public TypDnia typDnia;
        public TypDnia statusSwiatecznosci;
        public TypDnia statusOkoloswiatecznosci;
        public int nadgodziny100;
        public int nadgodziny50;
        public int nadgodzinyDyzur50;
        public int nadgodzinyDyzur100;
        public int nadgodzinySrednioOkresowe;
        public int pracaNiedzielnoSwiateczna;
        public int pracaWDzienWolny;
        public string komentarz;

        public DzienEwidencyjny()
        {
            OdebranoW = new List<Nadgodzina>();
            OdebranoZ = new List<Nadgodzina>();
            Aktywnosci = new TLista.TLista();
            czyPrzerwaWystarczajaca = false;
            // All three day classifications start as TypDnia.Normalny.
            typDnia = TypDnia.Normalny;
            statusOkoloswiatecznosci = TypDnia.Normalny;
            statusSwiatecznosci = TypDnia.Normalny;
        }


        /// <summary>
        /// Reset leaves these unchanged: the ...ZPoprzednich carry-overs, the odebrano counters,
        /// typDnia and both statuses, czasPrzerwy, pracaWDzienWolny, nadgodzinySrednioOkresowe,
        /// Aktywnosci, indeksNaLiscie, poczatekDoby and komentarz.
        /// </summary>
        public void Reset()
        {
            nadgodziny100 = 0;
            nadgodziny50 = 0;
            nadgodzinyDyzur100 = 0;
            nadgodzinyDyzur50 = 0;
            // New lists are created instead of the old ones being cleared, so code still holding
            // the old lists keeps their entries.
            OdebranoW = new List<Nadgodzina>();
            OdebranoZ = new List<Nadgodzina>();
            // Both end times collapse onto poczatekNormy, giving zero-length norm and work spans
            // until they are recomputed.
            koniecNormy = poczatekNormy;
            koniecPracy = poczatekNormy;
            norma = 0;
            pracaWlasciwa = 0;
            pracaRaportowa = 0;
            pracaNocnaWNormie = 0;
            pracaNocnaTotal = 0;
            przestoj = 0;
            dyzur50 = 0;
            dyzur100 = 0;
            czyPrzerwaWystarczajaca = false;
            pracaNiedzielnoSwiateczna = 0;
        }

    }




}
