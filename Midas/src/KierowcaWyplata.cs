/*
 * Holds one record as public mutable fields with no constructor, properties or methods: two
 * DateTime values, many double amounts, int identifiers and day counts, and two strings. Any code
 * that fills or reads it works on the fields directly, so nothing validates values or keeps
 * related fields consistent. A new instance has every number at zero, both dates at
 * DateTime.MinValue and both strings null.
 */
using System;

namespace Midas
{
    public class KierowcaWyplata
    {
        /// <summary>
        /// These three int fields are separate, and nothing links them to each other. Each starts
        /// at zero, so an unset one cannot be told apart from a real zero.
        /// </summary>
        public int indeks;
        public int ID;
        public int IDKierowcy;
        /// <summary>
        /// No check keeps start at or before stop, and each DateTime keeps whatever Kind the caller
        /// stored.
        /// </summary>
        public DateTime start;
        public DateTime stop;
        public double Brutto;
        public double SkladkiPlatnika;
        public double SkladkiPracownika;
        public double Podatek;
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
        /// <summary>
        /// Netto is stored, not derived, so changing Brutto or any deduction field leaves it as it
        /// was.
        /// </summary>
        public double Netto;
        public double NettoBezZUS;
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
        public double nettoZUS;
        public double pitZUS;
        public double swiadczeniaDodatkoweSuma;
        public double Nadgodziny;
        public double Dyzury;
        public double Nocne;
        public double NiS;
        public double Wyrownanie;
        public int DniNominalne;
        public int DniChoroboweFP;
        public int DniChoroboweZUS;
        public int DniUrlopWypoczynkowy;
        public int DniUrlopOkolicznosciowy;
        public int DnieNieobecnoscUsprawiedliwiona;
        public int DniNieobecnoscNieusprawiedliwiona;
        public int DniUrlopMacierzynski;
        public int norma;
        public int normaSkorygowana;
        public string swiadczeniaDodatkowe;
        public string odliczeniaOdNettoOpis;
    }
}
