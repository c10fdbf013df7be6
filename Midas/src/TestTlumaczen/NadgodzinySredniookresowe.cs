/*
 * Holds dated hour counters for one entry; dyzurWDniWolnePraca is the only field with an
 * initializer, and it starts true.
 */
using System;

namespace TestTlumaczen
{
    public class NadgodzinySredniookresowe
    {
        public DateTime data;
        public int godzinySwiateczneTotal;
        public int praca;
        public int nadgodziny50;
        public int nadgodziny100;
        public int przestoj;
        public int dyzur50;
        public int dyzur100;
        public Boolean dyzurWDniWolnePraca = true;


    }
}
