/*
 * Declares data holders, mostly classes of public fields with no logic, that callers fill and read
 * directly: leave records, per-day and per-week tallies, overtime entries, payments and pay-report
 * lines. Only Dzien2, DzienEwidencyjny and Swieto declare constructors. The two day classes build
 * their TLista and Nadgodzina lists up front so callers can add to them without null checks, and
 * each offers a Reset. Dzien2.Reset repairs activity modes before calling Polacz, while
 * DzienEwidencyjny.Reset zeroes per-day tallies but keeps carried-over and classification fields.
 */
using System;
using System.Collections.Generic;

namespace TestTlumaczen
{
    //PORTIERNIE

    public class Urlop
    {
        public bool platny;
        /// <summary>
        /// Refers to an enum in the Midas namespace, so this file depends on that assembly or
        /// project.
        /// </summary>
        public Midas.TypNieobecnosci typ;
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// Stored on its own rather than derived from start and stop, and nothing here keeps the
        /// three values consistent.
        /// </summary>
        public int ileDni;
        public string imie;
        public string nazwisko;
    }
    //KONIEC PORTIERNI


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
        /// <summary>
        /// Both declarations on this line are plain ints that start at zero, like the other
        /// counters in this class.
        /// </summary>
        public int przerwa, przerwa45;
        public int normamax, norma, normarealna;
        public DateTime Poczatek;
        public int CzasPracy;
        public int Odebrano;
        public double naleznosc;
    }

    //PORTIERNIA

    public class Dzien2
    {
        /// <summary>
        /// Created in the constructor and processed by Reset.
        /// </summary>
        public TLista.TLista Aktywnosci;
        public DateTime poczatekDoby, poczatekNormy, koniecNormy, koniecPracy;
        /// <summary>
        /// Both Nadgodzina lists start empty from the constructor, so they are never null unless a
        /// caller replaces them.
        /// </summary>
        public List<Nadgodzina> OdebranoZDni;
        public List<Nadgodzina> OdebranoWDniach;

        public bool dzienCzerwony;
        public bool urlop;
        public bool czyJestPrzerwa;
        public TypDnia dzienSpecjalny;

        public int pracaCalkowita;
        public int pracaDoRaportu;
        public int pracaWNocy;
        public int norma;
        public int nadgodzinyDzienne;
        public int nadgodzinyNocne;
        public int godzinySwiateczne;
        public int dyzur100PozaEtatem;
        public int dyzur100;
        public int dyzur50;
        public double naleznosc;

        public int doOdbioruZPoprzednich, doOdbioruNocZPoprzednich, doOdbioruDyzurZPoprzednich;
        public int doOdbioru, doOdbioruNoc, doOdbioruDyzur;
        public int Odebrano, odebranoDyzur, NadgodzinyTotal, GodzinySwiateczneTotal;

        /// <summary>
        /// Despite its name, this field holds a DateTime, not text, and defaults to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Komentarz;

        /// <summary>
        /// The explicit zero and false assignments match C# defaults. Fields not listed, such as
        /// pracaDoRaportu or the DateTime boundaries, still start at 0, false or DateTime.MinValue.
        /// </summary>
        public Dzien2()
        {
            dzienCzerwony = false;
            czyJestPrzerwa = false;
            norma = 0;
            pracaCalkowita = 0;
            nadgodzinyDzienne = 0;
            nadgodzinyNocne = 0;
            naleznosc = 0;
            dyzur100 = 0;
            dyzur100PozaEtatem = 0;
            dyzur50 = 0;

            Aktywnosci = new TLista.TLista();
            OdebranoWDniach = new List<Nadgodzina>();
            OdebranoZDni = new List<Nadgodzina>();
        }

        /// <summary>
        /// Works in place on Aktywnosci and leaves every numeric tally of the day untouched.
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < Aktywnosci.Ilosc; i++)
            {
                // Any mode whose underlying value falls outside 0..8 is replaced with Postoj. For
                // example, a Tryb cast from 9 or -1 becomes Postoj, while 5 is kept. This runs
                // first so that Polacz sees only modes within that range.
                if ((int)Aktywnosci[i].Tryb > 8 || (int)Aktywnosci[i].Tryb < 0)
                { Aktywnosci[i].Tryb = TLista.TrybAnalizy.Postoj; }
            }

            // Called after the loop, so it always operates on the already-normalized modes.
            Aktywnosci.Polacz();
        }

        public void ResetWskaznikow()
        {
        }
    }
    //KONIEC PORTIERNI


    //PORTIERNIA
    public class DzienEwidencyjny
    {
        /// <summary>
        /// Created by the constructor and not touched by Reset, so its activities survive a reset.
        /// </summary>
        public TLista.TLista Aktywnosci;
        public int nadgodzinyDyzur50ZPoprzednich, nadgodzinyDyzur100ZPoprzednich,
                    nadgodziny50ZPoprzednich, nadgodziny100ZPoprzednich;
        public int dniSwiateczneZPoprzednich, godzinyNiedzielnoSwiateczneZPoprzednich;
        /// <summary>
        /// OdebranoW and OdebranoZ are replaced with fresh lists on Reset rather than cleared.
        /// </summary>
        public List<Nadgodzina> OdebranoW;
        public List<Nadgodzina> OdebranoZ;
        public int odebranoDyzur50, odebranoDyzur100, odebranoNadgodziny50, odebranoNadgodziny100;
        public DateTime poczatekDoby;
        public DateTime poczatekNormy, koniecPracy, koniecNormy;
        public int indeksNaLiscie;

        public int norma;
        public int pracaWlasciwa;
        public int pracaRaportowa;
        public int pracaNocnaWNormie;
        public int pracaNocnaTotal;
        public int przestoj;
        public int dyzur50;
        public int dyzur100;
        public int czasPrzerwy;
        public bool czyPrzerwaWystarczajaca;

        public TypDnia typDnia;
        public TypDnia statusSwiatecznosci;
        public TypDnia statusOkoloswiatecznosci;

        public int nadgodziny100;
        public int nadgodziny50;
        public int nadgodzinyDyzur50;
        public int nadgodzinyDyzur100;
        public int nadgodzinySrednioOkresowe;
        public int pracaNiedzielnoSwiateczna;
        public int pracaWDzienWolny;
        public string komentarz;

        /// <summary>
        /// Starts all three TypDnia fields at Normalny. Reset does not change them, so a day's
        /// classification persists across resets.
        /// </summary>
        public DzienEwidencyjny()
        {
            OdebranoW = new List<Nadgodzina>();
            OdebranoZ = new List<Nadgodzina>();
            Aktywnosci = new TLista.TLista();
            czyPrzerwaWystarczajaca = false;
            typDnia = TypDnia.Normalny;
            statusOkoloswiatecznosci = TypDnia.Normalny;
            statusSwiatecznosci = TypDnia.Normalny;
        }

        /// <summary>
        /// Zeroes the overtime, on-call, norm and work tallies. The ZPoprzednich carry-overs, the
        /// odebrano counters, czasPrzerwy, pracaWDzienWolny, nadgodzinySrednioOkresowe and
        /// komentarz keep their values.
        /// </summary>
        public void Reset()
        {
            nadgodziny100 = 0;
            nadgodziny50 = 0;
            nadgodzinyDyzur100 = 0;
            nadgodzinyDyzur50 = 0;

            // New instances are created, so any code still holding the old list keeps its previous
            // contents.
            OdebranoW = new List<Nadgodzina>();
            OdebranoZ = new List<Nadgodzina>();

            // Both end times collapse onto poczatekNormy, giving a zero-length span. Set
            // poczatekNormy before calling Reset, or both ends become DateTime.MinValue.
            koniecNormy = poczatekNormy;
            koniecPracy = poczatekNormy;

            norma = 0;
            pracaWlasciwa = 0;
            pracaRaportowa = 0;
            pracaNocnaWNormie = 0;
            pracaNocnaTotal = 0;
            przestoj = 0;
            dyzur50 = 0;
            dyzur100 = 0;
            czyPrzerwaWystarczajaca = false;
            pracaNiedzielnoSwiateczna = 0;
        }
    }

    //KONIEC PORTIERNI

    public class DzienSpecjalny
    {
        public DateTime dzien;
        public TypDnia typDnia;
    }

    public class Tydzien
    {
        public DateTime poczatek, koniec;
        public DateTime poczatekRealny, koniecRealny;
        public int nadgodzinyDzienne, nadgodzinyNocne, nadgodzinyDyzurowe;
        public int indeksPierwszegoDnia, indeksOstatniegoDnia;

        public int pracaCalkowita;
        public int iloscGodzinWgNorm;
    }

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
        /// <summary>
        /// The only field in these data classes with a non-default initializer, so new instances
        /// start with this flag true.
        /// </summary>
        public bool dyzurWDniWolnePraca = true;
    }

    public class Swieto
    {
        public int indeks1, indeks2;
        public int praca1, praca2;

        /// <summary>
        /// Both indices start at -1 instead of the default 0, so an unassigned index can be told
        /// apart from index 0. The praca fields stay at zero.
        /// </summary>
        public Swieto()
        {
            indeks1 = -1;
            indeks2 = -1;
        }
    }

    public class Nadgodzina
    {
        public DateTime doba;
        public int czasTrwania;
        public TypNadgodzin typ;
        /// <summary>
        /// Pairs with typ and czasTrwania. These entries fill the OdebranoZ and OdebranoW lists of
        /// the day classes.
        /// </summary>
        public NadgodzinyProporcja proporcja;
    }

    public class Platnosci
    {
        public DateTime data;
        public double placaZasadnicza;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;
        public double zaNadgodziny;
        public double zaUrlopy;
        public double zaChorobowe;
        public double zaChoroboweZUS;
        public double premia;
        public double drobiazgi;
        public double dodatki;                      // dodatek wychowawczy
        public int norma;
        public int dniNominalne;
        public int choroboweFP;
        public int choroboweZUS;
        public int nadgodziny;
        /// <summary>
        /// Like the other amounts here, it is a double, while norma, dniNominalne and the sick-day
        /// and overtime counts are ints.
        /// </summary>
        public double skladkiZUS;
    }

    public class WyplataRaport
    {
        /// <summary>
        /// Fields follow a repeating pattern: an int count, a double wynagrodzenie or odliczenie
        /// total, and a double with the Jednostka suffix for the same item. Nothing in this class
        /// ties the three together.
        /// </summary>
        public int norma, normaSkorygowana;
        public double wynagrodzenieZasadniczeNormalne, dodatekFunkcyjnyNormalny, dodatekStazowyNormalny;
        public double wynagrodzenieZasadniczeNormalneJednostka, dodatekFunkcyjnyNormalnyJednostka, dodatekStazowyNormalnyJednostka;

        public int nadgodziny100nieodrobione, nadgodziny50nieodrobione;
        public double wynagrodzenieNadgodziny100, wynagrodzenieNadgodziny50;
        public double wynagrodzenieNadgodziny100Jednostka, wynagrodzenieNadgodziny50Jednostka;

        public int dyzur50nieodrobiony, dyzur100nieodrobiony;
        public double wynagrodzenieDyzur100, wynagrodzenieDyzur50;
        public double wynagrodzenieDyzur100Jednostka, wynagrodzenieDyzur50Jednostka;
        public int godzinySwiateczne, godzinySrednioOkresowe;
        public double wynagrodzenieGodzinySwiateczne, wynagrodzenieSrednioOkresowe;
        public double wynagrodzenieGodzinySwiateczneJednostka, wynagrodzenieSrednioOkresoweJednostka;
        public int dniChorobowe100, dniChorobowe80, dniChorobowe70;
        public double wynagrodzenieChorobowe100, wynagrodzenieChorobowe80, wynagrodzenieChorobowe70;
        /// <summary>
        /// The middle name is spelled odliczeniChorobowe80, unlike its neighbours, so references
        /// must use that exact spelling.
        /// </summary>
        public double odliczenieChorobowe100, odliczeniChorobowe80, odliczenieChorobowe70;
        public double wynagrodzenieChorobowe100Jednostka, wynagrodzenieChorobowe80Jednostka, wynagrodzenieChorobowe70Jednostka;
        /// <summary>
        /// A single Jednostka field serves all three odliczenie amounts, unlike the per-rate fields
        /// on the lines around it.
        /// </summary>
        public double odliczenieChoroboweJednostka;
        public int urlopWypoczynkowy, urlopOkolicznosciowy;
        public double wynagrodzenieUrlopWypoczynkowy, wynagrodzenieUrlopOkolicznosciowy;
        public double wynagrodzenieUrlopWypoczynkowyJednostka, wynagrodzenieUrlopOkolicznosciowyJednostka;
        public int nieobecnoscZWynagrodzieniem, nieobecnoscBezWynagrodzenia;
        public double wynagrodzenieNieobecnoscZWynagrodzeniem;
        public double wynagrodzenieNieobecnoscZWynagrodzeniemJednostka;
        public int godzinyNocne, godzinyWTrudnychWarunkach;
        public double wynagrodzenieGodzinyNocne, wynagrodzenieGodzinyWTrudnychWarunkach;
        public double wynagrodzenieGodzinyNocneJednostka, wynagrodzenieGodzinyWTrudnychWarunkachJednostka;
    }
}
