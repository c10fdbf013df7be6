/*
 * Holds one absence record (an employee id, start and stop times, and a type) and can produce a
 * separate instance with the same four values.
 */
using System;

namespace Midas
{
    public class Nieobecnosc
    {
        public int idPracownika;
        public DateTime start;
        public DateTime stop;
        public TypNieobecnosci typ;

        /// <summary>
        /// Later changes to the copy's fields do not reassign the original's fields.
        /// </summary>
        public Nieobecnosc Kopiuj()
        {
            Nieobecnosc nowa = new Nieobecnosc();
            nowa.idPracownika = this.idPracownika;
            nowa.start = this.start;
            nowa.stop = this.stop;
            nowa.typ = this.typ;
            return nowa;
        }
    }
}
