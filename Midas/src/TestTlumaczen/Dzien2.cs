/*
 * Holds one day's activity list, its time bounds and integer counters for work, night work,
 * overtime, holiday hours and duty, plus lists of overtime taken off from or on other days. Reset
 * rewrites activity modes that fall outside a range to Postoj and then calls Aktywnosci.Polacz; it
 * leaves every counter alone.
 */
using System;
using System.Collections.Generic;
using Midas;
namespace TestTlumaczen
{
    public class Dzien2
    {
        public TLista.TLista Aktywnosci;
        public DateTime poczatekDoby;
        public DateTime poczatekNormy;
        public DateTime koniecNormy;
        public DateTime koniecPracy;
        public List<Nadgodzina> OdebranoZDni;
        public List<Nadgodzina> OdebranoWDniach;
        public Boolean dzienCzerwony;
        public Boolean urlop;
        public Boolean czyJestPrzerwa;
        public TypDnia dzienSpecjalny;
        public int pracaCalkowita;
        public int pracaDoRaportu;
        public int pracaWNocy;
        public int norma;
        public int nadgodzinyDzienne;
        public int nadgodzinyNocne;
        public int godzinySwiateczne;
        public int dyzur100PozaEtatem;
        public int dyzur100;
        public int dyzur50;
        public double naleznosc;
        public int doOdbioruZPoprzednich;
        public int doOdbioruNocZPoprzednich;
        public int doOdbioruDyzurZPoprzednich;
        public int doOdbioru;
        public int doOdbioruNoc;
        public int doOdbioruDyzur;
        public int Odebrano;
        public int odebranoDyzur;
        public int NadgodzinyTotal;
        public int GodzinySwiateczneTotal;
        public DateTime Komentarz;

        public Dzien2()
        {
            dzienCzerwony = false;
            czyJestPrzerwa = false;
            norma = 0;
            pracaCalkowita = 0;                        
            nadgodzinyDzienne = 0;
            nadgodzinyNocne = 0;
            naleznosc = 0.0;
            dyzur100 = 0;
            dyzur100PozaEtatem = 0;
            dyzur50 = 0;
            // Each instance gets its own activity list and overtime lists, so days share no
            // collections.
            Aktywnosci = new TLista.TLista();
            OdebranoWDniach = new List<Nadgodzina>();
            OdebranoZDni = new List<Nadgodzina>();
        }

        
        public void Reset()
        {
            for (int i = 0; i < Aktywnosci.Ilosc; i++)
            {
                // The check relies on the declared order of TLista.TrybAnalizy: any mode before
                // PoczatekDnia or after TuraNieweryfikowalna becomes Postoj.
                if (Aktywnosci[i].Tryb > TLista.TrybAnalizy.TuraNieweryfikowalna || Aktywnosci[i].Tryb < TLista.TrybAnalizy.PoczatekDnia)
                {
                    Aktywnosci[i].Tryb = TLista.TrybAnalizy.Postoj;
                }
            }
            // Polacz runs only after every out-of-range mode has been replaced.
            Aktywnosci.Polacz();
        }

        public void ResetWskaznikow()
        {
        }

    }


}
