/*
 * Plain data carriers with no behaviour: a leave record, employment figures per day and per month,
 * and a day's overtime, duty, break and norm counters.
 */
using System;
using Midas;

namespace TestTlumaczen
{
    // Do przekazywania urlopów
    public class Urlop
    {
        public bool platny;
        public TypNieobecnosci typ;
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// ileDni is a separate field; nothing here derives it from start and stop.
        /// </summary>
        public int ileDni;
        public string imie;
        public string nazwisko;
    }
    /// <summary>
    /// Per-day employment figures are doubles, so person and etat counts can hold fractions.
    /// </summary>
    public class DniStanZatrudnienia
    {
        public DateTime dzien;
        public double zatrudnionoOsoby;
        public double zwolnionoOsoby;
        public double zatrudnionoEtaty;
        public double zwolnionoEtaty;
        public double przecietneZatrudnienieOsoby;
        public double przecietneZatrudnienieOsobyNiepelnosprawne;
        public double przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
        public double przecietneZatrudnienieEtaty;
        public double przecietneZatrudnienieEtatyNiepelnosprawne;
        public double przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
    }
    /// <summary>
    /// The same counters as DniStanZatrudnienia, keyed by a month string instead of a DateTime.
    /// </summary>
    public class MiesiaceStanZatrudnienia
    {
        public string miesiac;
        public double zatrudnionoOsoby;
        public double zwolnionoOsoby;
        public double zatrudnionoEtaty;
        public double zwolnionoEtaty;
        public double przecietneZatrudnienieOsoby;
        public double przecietneZatrudnienieOsobyNiepelnosprawne;
        public double przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
        public double przecietneZatrudnienieEtaty;
        public double przecietneZatrudnienieEtatyNiepelnosprawne;
        public double przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
    }
    /// <summary>
    /// A class separate from Dzien2 and DzienEwidencyjny, with lowercase counters and only the
    /// implicit constructor.
    /// </summary>
    public class Dzien 
    {
        public int odbiordzienny;
        public int odbiornocny;
        public int odbiormiesiecznyd;
        public int odbiormiesiecznyn;
        public int nadgodzinydzienne;
        public int nadgodzinynocne;
        public int dyzur50;
        public int dyzur100;
        public int dyzurspecjalny;
        public int pracazprzerwy;
        public int pracazprzerwynoc;
        public int przerwa;
        public int przerwa45;
        public int normamax;
        public int norma;
        public int normarealna;
        public DateTime Poczatek;
        public int CzasPracy;
        public int Odebrano;
        public double naleznosc;
    }
}
