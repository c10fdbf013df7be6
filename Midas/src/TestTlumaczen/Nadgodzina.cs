/*
 * Records one overtime entry: its day, duration, TypNadgodzin type and NadgodzinyProporcja value.
 */
using System;
using Midas;

namespace TestTlumaczen
{
    public class Nadgodzina
    {
        public DateTime doba;
        public int czasTrwania;
        public TypNadgodzin typ;
        public NadgodzinyProporcja proporcja;

        public Nadgodzina() { }


    }
}
