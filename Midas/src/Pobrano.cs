/*
 * Holds a Kierowca, a kierowca string and start/stop DateTime values.
 */
using System;

namespace Midas
{
    public class Pobrano
    {
        public Kierowca k;
        public string kierowca;
        public DateTime start;
        public DateTime stop;

    }
}
