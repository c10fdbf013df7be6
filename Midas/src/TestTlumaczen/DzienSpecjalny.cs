/*
 * Pairs a calendar date with a TypDnia value.
 */
using System;
using Midas;

namespace TestTlumaczen
{
    public class DzienSpecjalny
    {
        public DateTime dzien;
        public TypDnia typDnia;
    }
}
