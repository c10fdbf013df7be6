/*
 * A week's date bounds, both nominal and Realny, the indexes of its first and last day, and its
 * work, norm and overtime totals.
 */
using System;

namespace TestTlumaczen
{
    public class Tydzien
    {

        public DateTime poczatek;
        public DateTime koniec;
        public DateTime poczatekRealny;
        public DateTime koniecRealny;
        public int nadgodzinyDzienne;
        public int nadgodzinyNocne;
        public int nadgodzinyDyzurowe;
        public int indeksPierwszegoDnia;
        public int indeksOstatniegoDnia;
        public int pracaCalkowita;
        public int iloscGodzinWgNorm;

    }
}
