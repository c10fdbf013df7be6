/*
 * Monthly summary table: start and end dates and int totals for norm, work, standstill, night,
 * holiday and day-off work, overtime, duty, compensation, sick leave, several leave kinds and
 * absences. It has no logic; every total stays 0 until other code sets it.
 */
using System;

namespace TestTlumaczen
{
    public class TabelaMiesiaca
    {
        public DateTime poczatek;
        public DateTime koniec;
        public int norma;
        public int praca;
        public int pracaDoRaportu;
        public int postojowe;
        public int pracaWTrudnychWarunkach;
        public int nocne;
        public int swiatecznoNiedzielne;
        public int pracaWWolne;
        public int nadgodziny50;
        public int nadgodziny100;
        public int nadgodzinyDyzur50;
        public int nadgodzinyDyzur100;
        public int dyzur50;
        public int dyzur100;
        public int rekompensataNadgodziny50;
        public int rekompensataNadgodziny100;
        public int rekompensataDyzur50;
        public int rekompensataDyzur100;
        /// <summary>
        /// Each sick-leave rate (100, 80, 70) has both a plain counter and a separate ...Dni
        /// counter.
        /// </summary>
        public int chorobowe100;
        public int chorobowe100Dni;
        public int chorobowe80Dni;
        public int chorobowe80;
        public int chorobowe70;
        public int chorobowe70Dni;
        public int urlopWypoczynkowy;
        public int urlopBezplatny;
        public int urlopOkolicznosciowy;
        public int nadgodzinySredniookresoweNieodrobione;
        public int nadgodzinySredniookresoweOdrobione;
        public int nieobecnoscZPrawemDoWynagrodzenia;
        public int nieobecnoscNieusprawiedliwiona;
    }
}
