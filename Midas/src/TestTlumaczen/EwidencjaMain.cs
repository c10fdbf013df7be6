/*
 * Computes a worker's time record over a run of days and builds a text report and a pay report
 * from it. Each Ewidencja* method makes the same four preparation calls, analyses every day in Dni
 * with a mode-specific routine, then runs OdbiorGeneralny, PoliczPrzestoje, NapiszRaport and
 * NapiszRaportPlacowy in that order. The equivalent-time and mixed modes compare the summed daily
 * norms with ObliczNormeWCzasie for the whole period, and PoprawGodziny moves whole hours into or
 * out of single days to close the gap. NapiszRaport must run before NapiszRaportPlacowy, because
 * the pay report reads the first monthly table that NapiszRaport stores in tabelaMiesiaca.
 */
using System;
using System.Collections.Generic;

namespace TestTlumaczen
{
    public partial class Ewidencja
    {
        /// <summary>
        /// Moves the period's norm toward the target one hour per pass. A negative
        /// minutyDoZrobienia shortens one day's norm by 60 minutes and adds 60; a positive one
        /// lengthens a day's norm and subtracts 60. The loop runs until the value crosses zero, so
        /// -90 becomes -30 and then +30 and stops there. It returns 1 in every case, also when no
        /// day is eligible and the loop ends early.
        /// </summary>
        public int PoprawGodziny(int minutyDoZrobienia, bool mieszany)
        {
            int debug;
            int porownywajaca;
            int numerDnia = -1;
            if (minutyDoZrobienia < 0)
            {

                while (minutyDoZrobienia < 0)
                {
                    // Reset on every pass, so each hour goes to the best day as it stands after
                    // the previous change; a day is picked only if PoliczPrace gives it less than
                    // 2880.
                    porownywajaca = 2880;
                    numerDnia = -1;

                    // Eligible days have a norm above normaMinimalna and are neither Swiateczny
                    // nor Wolny. Among them the day with the least work in the last hour of its
                    // norm is chosen, and strict < keeps the earliest day on a tie.
                    for (int i = 0; i < Dni.Count; i++)
                    {
                        if (Dni[i].norma > normaMinimalna && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            debug = PoliczPrace(Dni[i].koniecNormy.AddHours(-1), Dni[i].koniecNormy, Dni[i].Aktywnosci);
                            if (debug < porownywajaca)
                            {
                                porownywajaca = debug;
                                numerDnia = i;
                            }
                        }
                    }
                    // No eligible day is left, so the remaining minutes stay unbalanced.
                    if (numerDnia < 0)
                        return 1;

                    DzienEwidencyjny dzien = Dni[numerDnia];
                    // Status and type are saved because PrzygotujDzien builds a new day from its
                    // start time; both are copied back onto that new day.
                    TypDnia debugDzienSwiateczny = dzien.statusSwiatecznosci;
                    TypDnia debugTypDnia = dzien.typDnia;
                    // Drops this day's ListaNadgodzin entries before the rebuild, so recomputing
                    // overtime does not leave the old figures for the same day in the list.
                    PoprawNadgodzinyPrzyRownowaznym(dzien);
                    // The new norm is read from the old day before dzien is replaced; here debug
                    // holds minutes, not a work count.
                    debug = dzien.norma - 60;
                    dzien = PrzygotujDzien(Dni[numerDnia].poczatekDoby);
                    dzien.statusSwiatecznosci = debugDzienSwiateczny;
                    dzien.typDnia = debugTypDnia;
                    ObliczPraceWlasciwa(dzien);
                    // The new norm is set after ObliczPraceWlasciwa, and koniecNormy is moved to
                    // match: a start of 07:00 with the norm lowered from 480 to 420 gives an end
                    // of 14:00.
                    dzien.norma = debug;
                    dzien.koniecNormy = dzien.poczatekNormy.AddMinutes(dzien.norma);
                    PrzekazNadgodziny(dzien);
                    KontrolaKoncaNormy(dzien);
                    // A day with a status first goes through RozliczDzienWolnySwiateczny. If that
                    // leaves it Swiateczny or Wolny, the norm becomes 0 and no breaks or overtime
                    // are computed. Only this branch calls NaniesDyzurZPrzewWJezdzie.
                    if (dzien.statusSwiatecznosci != TypDnia.NieDotyczy)
                    {
                        RozliczDzienWolnySwiateczny(dzien);
                        if (dzien.statusSwiatecznosci == TypDnia.Swiateczny || dzien.statusSwiatecznosci == TypDnia.Wolny)
                        {
                            dzien.norma = 0;
                        }
                        else
                        {
                            ZnajdzPrzerwe(dzien);
                            ZnajdzOdpoczynek(dzien);
                            // Mixed mode also searches for breaks with ZnajdzPrzerweTrybZPrzerwa.
                            if (mieszany)
                                ZnajdzPrzerweTrybZPrzerwa(dzien);
                            NaniesDyzurZPrzewWJezdzie(dzien);
                            RozetnijNaKoncuNormy(dzien);
                            PracaWNocy(dzien);
                            ObliczDyzury(dzien);
                            ObliczNadgodziny(dzien);
                        }
                    }
                    else
                    {
                        ZnajdzPrzerwe(dzien);
                        ZnajdzOdpoczynek(dzien);
                        if (mieszany)
                            ZnajdzPrzerweTrybZPrzerwa(dzien);
                        RozetnijNaKoncuNormy(dzien);
                        PracaWNocy(dzien);
                        ObliczDyzury(dzien);
                        ObliczNadgodziny(dzien);
                    }
                    // The rebuilt object replaces the list entry, then overtime passed on from
                    // this day to later days is corrected through its index.
                    Dni[numerDnia] = dzien;
                    NaniesPoprawkiWPrzekazywaniuNadgodzin(numerDnia);
                    minutyDoZrobienia+=60;
                }
            }
            else
            {
                while (minutyDoZrobienia > 0)
                {
                    // Starting at -1 lets any day with a result of 0 or more win; strict > keeps
                    // the earliest day on a tie.
                    porownywajaca = -1;
                    numerDnia = -1;

                    for (int i = 0; i < Dni.Count; i++)
                    {
                        // Here an eligible day must be below normaMaksymalna. The day with the
                        // highest PoliczPrace result for the hour just after koniecNormy gets the
                        // extra hour, and the same day can win again on a later pass.
                        if (Dni[i].norma < normaMaksymalna && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            debug = PoliczPrace(Dni[i].koniecNormy, Dni[i].koniecNormy.AddHours(1), Dni[i].Aktywnosci);
                            if (debug > porownywajaca)
                            {
                                porownywajaca = debug;
                                numerDnia = i;
                            }
                        }
                    }
                    if (numerDnia < 0)
                        return 1;

                    DzienEwidencyjny dzien = Dni[numerDnia];
                    TypDnia debugDzienSwiateczny = dzien.statusSwiatecznosci;
                    TypDnia debugTypDnia = dzien.typDnia;
                    PoprawNadgodzinyPrzyRownowaznym(dzien);
                    // Same rebuild as the shortening branch, with the norm raised by 60 minutes.
                    debug = dzien.norma + 60;
                    dzien = PrzygotujDzien(Dni[numerDnia].poczatekDoby);
                    dzien.statusSwiatecznosci = debugDzienSwiateczny;
                    dzien.typDnia = debugTypDnia;
                    ObliczPraceWlasciwa(dzien);
                    dzien.norma = debug;
                    dzien.koniecNormy = dzien.poczatekNormy.AddMinutes(dzien.norma);
                    PrzekazNadgodziny(dzien);
                    KontrolaKoncaNormy(dzien);
                    if (dzien.statusSwiatecznosci != TypDnia.NieDotyczy)
                    {
                        RozliczDzienWolnySwiateczny(dzien);
                        if (dzien.statusSwiatecznosci == TypDnia.Swiateczny || dzien.statusSwiatecznosci == TypDnia.Wolny)
                        {
                            dzien.norma = 0;
                        }
                        else
                        {
                            ZnajdzPrzerwe(dzien);
                            ZnajdzOdpoczynek(dzien);
                            if (mieszany)
                                ZnajdzPrzerweTrybZPrzerwa(dzien);
                            NaniesDyzurZPrzewWJezdzie(dzien);
                            RozetnijNaKoncuNormy(dzien);
                            PracaWNocy(dzien);
                            ObliczDyzury(dzien);
                            ObliczNadgodziny(dzien);
                        }
                    }
                    else
                    {
                        ZnajdzPrzerwe(dzien);
                        ZnajdzOdpoczynek(dzien);
                        if (mieszany)
                            ZnajdzPrzerweTrybZPrzerwa(dzien);
                        RozetnijNaKoncuNormy(dzien);
                        PracaWNocy(dzien);
                        ObliczDyzury(dzien);
                        ObliczNadgodziny(dzien);
                    }
                    Dni[numerDnia] = dzien;
                    NaniesPoprawkiWPrzekazywaniuNadgodzin(numerDnia);
                    minutyDoZrobienia-=60;
                }

            }
            return 1;
        }
        /// <summary>
        /// Removes every ListaNadgodzin entry whose doba equals the day's poczatekDoby. The i--
        /// after RemoveAt re-checks the element that shifted into index i, so adjacent matches are
        /// not skipped.
        /// </summary>
        public void PoprawNadgodzinyPrzyRownowaznym(DzienEwidencyjny dzien)
        {
            for (int i = 0; i < ListaNadgodzin.Count; i++)
            {
                if (ListaNadgodzin[i].doba == dzien.poczatekDoby)
                {
                    ListaNadgodzin.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// For each day, przestoj is the minutes from koniecPracy to koniecNormy, positive when
        /// work ended first: a norm end of 15:00 and a work end of 14:20 gives 40. A day that
        /// received overtime from other days (OdebranoZ not empty) also adds the length of the
        /// first Postoj activity directly followed by an Odbior activity. Negative results are
        /// clamped to 0.
        /// </summary>
        public void PoliczPrzestoje()
        {
            int licznik = 0;

            for (int j = 0; j < Dni.Count; j++)
            {
                Dni[j].koniecPracy = KoniecPracy(Dni[j]);
                Dni[j].przestoj = (int)(Dni[j].koniecNormy - Dni[j].koniecPracy).TotalMinutes;
                if (Dni[j].OdebranoZ.Count > 0)
                {
                    // Reset per day, so a match found on an earlier day is not added again.
                    licznik = 0;
                    // Starting at 1 keeps Aktywnosci[i-1] in range; the break means only the first
                    // Postoj-then-Odbior pair is counted.
                    for (int i = 1; i < Dni[j].Aktywnosci.Ilosc; i++)
                    {
                        if (Dni[j].Aktywnosci[i].Tryb == TLista.TrybAnalizy.Odbior && Dni[j].Aktywnosci[i-1].Tryb == TLista.TrybAnalizy.Postoj)
                        {
                            licznik = Dni[j].Aktywnosci[i-1].TrwalMinuty;
                            break;
                        }
                    }
                    Dni[j].przestoj = Dni[j].przestoj + licznik;
                }
                if(Dni[j].przestoj < 0)
                {
                    Dni[j].przestoj = 0;
                }
            
            }
        }

        /// <summary>
        /// Standard mode analyses each day on its own with no balancing of norms, and it is the
        /// only mode here that appends the pay report to raport after a newline.
        /// </summary>
        public void EwidencjaStandard()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();
            for (int i = 0; i < Dni.Count; i++)
            {

                ZbadajDzienStandard(Dni[i]);
            }
            // OdbiorGeneralny runs after all days are analysed and before PoliczPrzestoje, which
            // reads each day's OdebranoZ list.
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
            raport += "\n";
            raport += raportPlacowy;
        }

        /// <summary>
        /// Equivalent-time mode: zapotrzebowanie starts as ObliczNormeWCzasie from the first day's
        /// start to one day after the last. Each analysed day's norm is then subtracted, and the
        /// remainder, positive when the days fall short, is handed to PoprawGodziny. Dni needs at
        /// least one day, since Dni[0] is read.
        /// </summary>
        public void EwidencjaRownowazna()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni(); 

            int norma = 0;
            int zapotrzebowanie = ObliczNormeWCzasie(Dni[0].poczatekDoby, Dni[Dni.Count-1].poczatekDoby.AddDays(1));

            for (int i = 0; i < Dni.Count; i++)
            {
                // ZbadajDzienRownowazny returns the day; it is written back into Dni before its
                // norm is subtracted.
                Dni[i] = ZbadajDzienRownowazny(Dni[i]);
                zapotrzebowanie -= Dni[i].norma;
                norma += Dni[i].norma / 60;
            }
            // A period norm of 9600 against days summing to 9480 leaves 120, so PoprawGodziny adds
            // two hours, one per pass.
            PoprawGodziny(zapotrzebowanie, false);
            norma = 0;
            for (int i = 0; i < Dni.Count; i++)
            {
                norma += Dni[i].norma / 60;
            }
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
            
        }

        /// <summary>
        /// Task mode has no norm balancing; each day goes through ZbadajDzienZadaniowy, then the
        /// shared closing steps run.
        /// </summary>
        public void EwidencjaZadaniowa()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();
            for (int i = 0; i < Dni.Count; i++)
            {

                ZbadajDzienZadaniowy(Dni[i]);
            }
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
        }

        public void EwidencjaPrzerywana()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();

            for (int i = 0; i < Dni.Count; i++)
            {

                ZbadajDzienPrzerywany(Dni[i]);
            }
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
            
        }

        /// <summary>
        /// Mixed mode balances norms like EwidencjaRownowazna, but it reads the period norm before
        /// NaniesTypyDni. It passes true, so PoprawGodziny also runs ZnajdzPrzerweTrybZPrzerwa on
        /// each rebuilt day.
        /// </summary>
        public void EwidencjaMieszana()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();

            int zapotrzebowanie = ObliczNormeWCzasie(Dni[0].poczatekDoby, Dni[Dni.Count - 1].poczatekDoby.AddDays(1.0));
            NaniesTypyDni();
            for (int i = 0; i < Dni.Count; i++)
            {
                Dni[i] = ZbadajDzienMieszany(Dni[i]);
                zapotrzebowanie -= Dni[i].norma;
            }
            PoprawGodziny(zapotrzebowanie, true);
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
        }

        /// <summary>
        /// Rebuilds raport from scratch, then appends one summary per 30-day window. Each window's
        /// table is added to the tabelaMiesiaca list, which is not cleared here;
        /// NapiszRaportPlacowy reads its first entry.
        /// </summary>
        public void NapiszRaport()
        {
            raport = "";
            for (int i = 0; i < Dni.Count; i++)
            {
                raport += "Od: " + Dni[i].poczatekDoby.ToString() + "\n";
                raport += "Do: " + Dni[i].poczatekDoby.AddDays(1).ToString() + "\n";
                raport += "Poczatek normy :" + Dni[i].poczatekNormy.ToShortTimeString() + "\n";
                raport += "Praca w nocy: " + Dni[i].pracaNocnaWNormie.ToString() + "\n";
                // Overtime carried from earlier days and today's own overtime each add the plain
                // and duty variants at both rates.
                raport += "Nadgodzny z poprzednich: " + (Dni[i].nadgodziny100ZPoprzednich + Dni[i].nadgodziny50ZPoprzednich + Dni[i].nadgodzinyDyzur100ZPoprzednich + Dni[i].nadgodzinyDyzur50ZPoprzednich).ToString() + "\n";
                raport += "Nadgodziny z dziś: " + (Dni[i].nadgodziny100 + Dni[i].nadgodziny50 + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50).ToString() + "\n";
                if (Dni[i].typDnia != TypDnia.NieDotyczy)
                {
                    raport += Dni[i].typDnia.ToString() + "\n";
                }
                // When the day produced overtime, lists the days it was received in (OdebranoW)
                // with their durations.
                if (Dni[i].nadgodziny100 + Dni[i].nadgodziny50 + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50 > 0)
                {
                    for (int j = 0; j < Dni[i].OdebranoW.Count; j++)
                    {
                        raport += "    Odebrane w : " + Dni[i].OdebranoW[j].doba.ToShortDateString() + " \n";
                        raport += "                 " + Dni[i].OdebranoW[j].czasTrwania.ToString() + " \n";
                    }
                }
                raport += "Odebrano Nadg: " + (Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50 + Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50).ToString() + "\n";
                // When the day received overtime, lists the days it came from (OdebranoZ) with
                // their durations.
                if (Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50 + Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50 > 0)
                {
                    for (int j = 0; j < Dni[i].OdebranoZ.Count; j++)
                    {
                        raport += "\t\t   Z dnia : " + Dni[i].OdebranoZ[j].doba.ToShortDateString() + " \n";
                        raport += "                 " + Dni[i].OdebranoZ[j].czasTrwania.ToString() + " \n";
                    }
                }
            }

            DateTime startTab = Dni[0].poczatekDoby;
            raport += "\n \n \n";
            // Windows are 30 days with an exclusive end, and each new window starts at the
            // previous koniec. A first day of Jan 1 gives Jan 1–30, then a window from Jan 31, and
            // so on until the day after the last day is reached.
            while (startTab < Dni[Dni.Count - 1].poczatekDoby.AddDays(1))
            {
                TabelaMiesiaca tabelaMiesiaca = WypelnijTabeleMiesiaca(startTab, startTab.AddDays(30));
                raport = raport + " \n Miesiąc od: " + tabelaMiesiaca.poczatek.ToShortDateString() + " do: " + tabelaMiesiaca.koniec.ToShortDateString() + "\n";
                raport = raport + " Norma: " + Minuty2Czas(tabelaMiesiaca.norma) + "\n";
                raport = raport + " Praca do raportu: " + Minuty2Czas(tabelaMiesiaca.pracaDoRaportu) + "\n";
                raport = raport + " Nadgodziny: " + Minuty2Czas(tabelaMiesiaca.nadgodziny100 + tabelaMiesiaca.nadgodziny50) + "\n";
                raport = raport + " Godziny postojowe: " + Minuty2Czas(tabelaMiesiaca.postojowe) + "\n";
                raport = raport + " Godziny nocne: " + Minuty2Czas(tabelaMiesiaca.nocne) + "\n";
                startTab = tabelaMiesiaca.koniec;
                this.tabelaMiesiaca.Add(tabelaMiesiaca);
            }
            // odbiory covers the range from the first day's start to the last day's start.
            odbiory = GenerujDataSetOdbiory(Dni[0].poczatekDoby, Dni[Dni.Count-1].poczatekDoby);
        }

        /// <summary>
        /// Splits the period into calendar months and appends one pay line per month to
        /// raportPlacowy, which is extended here, never reset. Each month gets a fresh
        /// DaneDoPrzeliczen.
        /// </summary>
        public void NapiszRaportPlacowy()
        {
            DateTime koniec = Dni[Dni.Count - 1].poczatekDoby.Date;
            daneDoPrzeliczen = new DaneDoPrzeliczen(true);
            if (Dni.Count > 0)
            {
                DateTime stop;
                DateTime startowy = Dni[0].poczatekDoby.Date;
                int ilosc;
                double placa;
                // Last day of the starting month: Mar 10 plus (31 - 10) days is Mar 31. The end is
                // capped at the last recorded day.
                stop = startowy.AddDays(System.DateTime.DaysInMonth(startowy.Year, startowy.Month) - startowy.Day);

                if (stop >= koniec)
                    stop = koniec;
                TimeSpan caly;
                caly = stop - startowy;
                // Whole days between start and stop, for example 21 for Mar 10–31. The first month
                // always passes this count to ObnizWskazniki; later months do so only when cut
                // short by koniec.
                ilosc = (int)(caly.TotalDays);
                daneDoPrzeliczen.ObnizWskazniki(ilosc);
                // The first month uses the table NapiszRaport stored first, a 30-day window from
                // the first day, not a table cut to this calendar month.
                placa = ObliczPlace(startowy, stop, false, tabelaMiesiaca[0]);
                raportPlacowy += startowy.Month + ", płaca: " + placa.ToString("0.00") + "\n \n \n \n";
                startowy = stop.AddDays(1);

                while (startowy <= koniec)
                {
                    daneDoPrzeliczen = new DaneDoPrzeliczen(true);
                    stop = startowy.AddDays(System.DateTime.DaysInMonth(startowy.Year, startowy.Month) - startowy.Day);

                    if (stop >= koniec)
                    {
                        stop = koniec;
                        TimeSpan calyCzas;
                        calyCzas = stop - startowy;
                        ilosc = (int)(calyCzas.TotalDays);
                        daneDoPrzeliczen.ObnizWskazniki(ilosc);
                    }

                    // stop.AddDays(1) puts the stop day inside WypelnijTabeleMiesiaca's exclusive
                    // end.
                    placa = ObliczPlace(startowy, stop, false, WypelnijTabeleMiesiaca(startowy, stop.AddDays(1)));
                    raportPlacowy += startowy.Month + ", płaca: " + placa.ToString("0.00") + "\n \n \n \n";
                    startowy = stop.AddDays(1);
                }
            }
        }
        /// <summary>
        /// Sums the days from the one dated start up to, but not including, the one dated stop. If
        /// no day matches start and the list begins after it, summing starts at the first day. Sick
        /// and leave types add the day's norm to their own totals, and the sick types also count
        /// days.
        /// </summary>
        public TabelaMiesiaca WypelnijTabeleMiesiaca(DateTime start, DateTime stop)
        {
            TabelaMiesiaca tabelaMiesiaca = new TabelaMiesiaca();
            tabelaMiesiaca.poczatek = start;
            tabelaMiesiaca.koniec = stop;
            int startowyDzien = -1;
            int koncowyDzien = -1;

            for (int i = 0; i < Dni.Count; i++)
            {
                if (Dni[i].poczatekDoby.Date == start.Date)
                    startowyDzien = i;
                if (Dni[i].poczatekDoby.Date == stop.Date)
                    koncowyDzien = i;
            }
            if (startowyDzien == -1 && Dni.Count > 0 && Dni[0].poczatekDoby > start)
                startowyDzien = 0;
            // When stop falls after the list, koncowyDzien is set one past the last index, so the
            // loop's < test still takes in that last day.
            if (koncowyDzien == -1 && Dni.Count > 0 && Dni[Dni.Count - 1].poczatekDoby < stop)
                koncowyDzien = Dni.Count;


            for (int i = startowyDzien; i < koncowyDzien; i++)
            {
                if (Dni[i].typDnia == TypDnia.Chorobowe100)
                {
                    tabelaMiesiaca.chorobowe100 += Dni[i].norma;
                    tabelaMiesiaca.chorobowe100Dni++;
                }
                if (Dni[i].typDnia == TypDnia.Chorobowe70)
                {
                    tabelaMiesiaca.chorobowe70 += Dni[i].norma;
                    tabelaMiesiaca.chorobowe70Dni++;
                }
                if (Dni[i].typDnia == TypDnia.Chorobowe80)
                {
                    tabelaMiesiaca.chorobowe80 += Dni[i].norma;
                    tabelaMiesiaca.chorobowe80Dni++;
                }
                if (Dni[i].typDnia == TypDnia.UrlopWypoczynkowy)
                    tabelaMiesiaca.urlopWypoczynkowy += Dni[i].norma;
                if (Dni[i].typDnia == TypDnia.UrlopOkolicznosciowy)
                    tabelaMiesiaca.urlopOkolicznosciowy += Dni[i].norma;
                if (Dni[i].typDnia == TypDnia.UrlopBezplatny)
                    tabelaMiesiaca.urlopBezplatny += Dni[i].norma;

                tabelaMiesiaca.dyzur100 += Dni[i].dyzur100;
                tabelaMiesiaca.dyzur50 += Dni[i].dyzur50;
                tabelaMiesiaca.nadgodziny100 += Dni[i].nadgodziny100;
                tabelaMiesiaca.nadgodziny50 += Dni[i].nadgodziny50;
                tabelaMiesiaca.nadgodzinyDyzur100 += Dni[i].nadgodzinyDyzur100;
                tabelaMiesiaca.nadgodzinyDyzur50 += Dni[i].nadgodzinyDyzur50;

                tabelaMiesiaca.nocne += Dni[i].pracaNocnaWNormie;
                tabelaMiesiaca.norma += Dni[i].norma;
                tabelaMiesiaca.praca += Dni[i].pracaWlasciwa;
                // Reported work is the norm plus all four overtime kinds, whatever work was
                // actually done.
                tabelaMiesiaca.pracaDoRaportu += Dni[i].norma + Dni[i].nadgodziny100 + Dni[i].nadgodziny50 + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50;
                // ObliczRekompensate is called once per kind: Dyzur and Dyzur50 feed the duty
                // fields, Nocne feeds the 100 rate field and Dzienne feeds the 50 rate field.
                tabelaMiesiaca.rekompensataDyzur100 += ObliczRekompensate(Dni[i], TypNadgodzin.Dyzur);
                tabelaMiesiaca.rekompensataDyzur50 += ObliczRekompensate(Dni[i], TypNadgodzin.Dyzur50);
                tabelaMiesiaca.rekompensataNadgodziny100 += ObliczRekompensate(Dni[i], TypNadgodzin.Nocne);
                tabelaMiesiaca.rekompensataNadgodziny50 += ObliczRekompensate(Dni[i], TypNadgodzin.Dzienne);
                tabelaMiesiaca.swiatecznoNiedzielne += Dni[i].pracaNiedzielnoSwiateczna;
                tabelaMiesiaca.pracaWWolne += Dni[i].pracaWDzienWolny;
                tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione += (Dni[i].pracaNiedzielnoSwiateczna + Dni[i].nadgodzinySrednioOkresowe);
                // przestoj comes from PoliczPrzestoje, so that method must run before a table is
                // filled.
                tabelaMiesiaca.postojowe += Dni[i].przestoj;
            }
            return tabelaMiesiaca;
        }

        /// <summary>
        /// Fills a table with fixed figures for ObliczPlaceTest; koniec is left unset.
        /// </summary>
        public void WypelnijTabeleMiesiacaTest(TabelaMiesiaca tabelaMiesiaca)
        {
            tabelaMiesiaca.poczatek = DateTime.MinValue;
            tabelaMiesiaca.norma = 10560;
            tabelaMiesiaca.pracaDoRaportu = 8340;
            tabelaMiesiaca.pracaWTrudnychWarunkach = 1500;
            tabelaMiesiaca.chorobowe100 = 2400;
            tabelaMiesiaca.chorobowe100Dni = 6;
            tabelaMiesiaca.dyzur100 = 0;
            tabelaMiesiaca.dyzur50 = 0;
            tabelaMiesiaca.nadgodziny100 = 0;
            tabelaMiesiaca.nadgodziny50 = 1500;
            tabelaMiesiaca.rekompensataNadgodziny50 = 1440;
            tabelaMiesiaca.urlopWypoczynkowy = 2400;
        }

        /// <summary>
        /// Runs ObliczPlace on the fixed table with a fresh DaneDoPrzeliczen, passing true where
        /// the reports pass false.
        /// </summary>
        public void ObliczPlaceTest()
        {
            daneDoPrzeliczen = new DaneDoPrzeliczen(true);
            TabelaMiesiaca tabela = new TabelaMiesiaca();
            WypelnijTabeleMiesiacaTest(tabela);
            double placa = ObliczPlace(tabela.poczatek, tabela.koniec, true, tabela);
            daneDoPrzeliczen.bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1;
        }

        /// <summary>
        /// Counts 480 minutes of norm for each day dated from start to stop inclusive that is
        /// neither Wolny nor Swiateczny, so 20 such days give 9600. It then fills twelve identical
        /// Platnosci entries with fixed pay figures and sets wymiar and dzielnik.
        /// </summary>
        public void PrzygotujDaneDoPrzeliczen(DateTime start, DateTime stop)
        {
            
            daneDoPrzeliczen.norma = 0;
            for (int i = 0; i < Dni.Count; i++)
            {
                if (Dni[i].poczatekDoby >= start.Date && Dni[i].poczatekDoby.Date <= stop.Date && Dni[i].statusSwiatecznosci != TypDnia.Wolny && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny)
                {
                    daneDoPrzeliczen.norma += 480;
                }
            }
            daneDoPrzeliczen.listaPlatnosci = new List<Platnosci>();
            Platnosci platnosci;
            for (int j = 0; j < 12; j++)
            {
                platnosci = new Platnosci();
                platnosci.placaZasadnicza = 1200;
                platnosci.dodatekFunkcyjny = 200;
                platnosci.dodatki = 180;
                platnosci.norma = 176;
                platnosci.skladkiZUS = 18.71;
                daneDoPrzeliczen.listaPlatnosci.Add(platnosci);
            }
            daneDoPrzeliczen.wymiar = 8;
            daneDoPrzeliczen.dzielnik = 30;

        }
    }
}
