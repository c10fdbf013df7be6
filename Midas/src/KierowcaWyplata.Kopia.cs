/*
 * Holds one driver payout as public fields and nothing else: database ids, the start and stop of
 * the period, money amounts as double and day counts as int. The class computes nothing and checks
 * nothing, so whatever code fills an instance must also keep its values consistent with each
 * other.
 */
using System;
using System.Net.Cache;
using System.Windows.Threading;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Midas
{
    public class KierowcaWyplata
    {
        /// <summary>
        /// Defaults to 0; nothing in this class assigns it afterwards.
        /// </summary>
        public int indeks = 0;
        // id wypaty z bazy
        public int ID;
        // id kierowcy z bazy
        public int IDKierowcy;
        // od
        public DateTime start;
        // do
        public DateTime stop;
        // podstawowe
        public double Brutto;
        public double SkladkiPlatnika;
        // podatkowe
        public double SkladkiPracownika;
        public double Podatek;

        /// <summary>
        /// None of the amounts below is derived from another here: Netto, the bases and the
        /// contributions are only as consistent as the code that sets them.
        /// </summary>
        public double UWypadkoweStawka;
        public double UEmerytalnePracownik;
        public double UEmerytalnePlatnik;
        public double UChorobowePracownik;
        public double UChorobowePlatnik;
        public double URentowePracownik;
        public double URentowePlatnik;
        public double UWypadkowePracownik;
        public double UWypadkowePlatnik;
        public double PodstawaDoZdrowotnego;
        public double ZdrowotneFull;
        public double ZdrowotneDoOdliczenia;
        public double UlgaPodatkowa;
        public double KosztyUzyskania;
        public double ChoroboweFPKwota;
        public double ChoroboweZUSKwota;
        public double FPPlatnik;
        public double FGSPPlatnik;
        public double PlacaZasadnicza;
        public double DodatekStazowy;
        public double DodatekFunkcyjny;
        public double InneDodatki;
        public double Netto;
        public double UChoroboweZUS;
        public double UEmerytalneZUS;
        public double UWypadkoweZUS;
        public double URentoweZUS;
        public double UZdrowotneZUS;
        public double zasilkiZUS;
        public double bruttoBezZasilkow;
        public double podstawaEmerytalne;
        public double podstawaChorobowe;
        public double podstawaRentowe;
        public double podstawaPodatek;
        public double podstawaWypadkowe;
        public double podstawaZdrowotne;
        public double podstawaUS;
        public double odliczenia;
        public double odliczeniaOdNetto;
        public double FEPPlatnik;

        // dni
        public int DniNominalne;
        /// <summary>
        /// Whole days only, as int, so part of a day cannot be recorded in these counts.
        /// </summary>
        public int DniChoroboweFP;
        public int DniChoroboweZUS;
    }
}
