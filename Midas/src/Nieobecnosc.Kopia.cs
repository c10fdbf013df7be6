/*
 * Holds one absence: its start and stop dates and its type.
 */
using System;

namespace Midas
{
    public class Nieobecnosc
    {
        public DateTime start;
        public DateTime stop;
        public TypNieobecnosci typ;
    }
}
