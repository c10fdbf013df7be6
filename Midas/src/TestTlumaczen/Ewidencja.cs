/*
 * Builds working-time records for a list of days and turns them into a text report and a pay
 * report. Each Ewidencja variant runs the same preparation chain and then analyses every day by
 * its own rule. The Rownowazna and Mieszana variants then shift whole hours of norm between days
 * through PoprawGodziny, so that the period's total norm meets the nominal one. Every variant then
 * settles time off, computes idle time and writes the reports. The methods share Dni,
 * ListaNadgodzin, raport, raportPlacowy, tabelaMiesiaca and daneDoPrzeliczen. NapiszRaport must
 * run before NapiszRaportPlacowy, because the pay report reads tabelaMiesiaca[0].
 */
using System;
using System.Collections.Generic;
using Midas;

namespace TestTlumaczen
{
    public partial class Ewidencja
    {
        /// <summary>
        /// Moves the period's norm up or down in steps of 60 minutes, one chosen day per step,
        /// until the signed minute balance passes zero or no day qualifies. Each step rebuilds the
        /// chosen day from scratch with its new norm. A remainder is rounded up to a whole hour:
        /// -150 runs three steps (-90, -30, +30), and so does +150. A zero balance takes the
        /// positive branch and changes nothing. The return value is always 1.
        /// </summary>
        public int PoprawGodziny(int minutyDoZrobienia, bool mieszany)
        {
            int j;
            int norma;
            int najmniejszaNorma;
            int kandydat;
            TypDnia bylSwiateczny;
            TypDnia bylOczekuje;
            DzienEwidencyjny temp;

            // A negative balance means the days hold more norm than the nominal, so hours are
            // taken off.
            if (minutyDoZrobienia < 0)
            {
                while (minutyDoZrobienia < 0)
                {
                    minutyDoZrobienia += 60;

                    // A day's last-hour work must be below this starting value for the day to be
                    // picked. The strict less-than keeps the earliest day on a tie.
                    najmniejszaNorma = 2880;
                    kandydat = -1;
                    for (j = 0; j < Dni.Count; j++)
                    {
                        // Only days that can still lose an hour and keep their norm above
                        // normaMinimalna are candidates. Holiday and free days are skipped.
                        if (Dni[j].norma > normaMinimalna
                            && Dni[j].statusSwiatecznosci != TypDnia.Swiateczny
                            && Dni[j].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            // Measures the work in the last hour of the current norm. The day with
                            // the least such work loses its last hour of norm.
                            norma = PoliczPrace(Dni[j].koniecNormy.AddHours(-1), Dni[j].koniecNormy, Dni[j].Aktywnosci);
                            if (norma < najmniejszaNorma)
                            {
                                najmniejszaNorma = norma;
                                kandydat = j;
                            }
                        }
                    }
                    // With no candidate left the loop ends early, even if part of the balance is
                    // still unspent.
                    if (kandydat >= 0)
                    {
                        temp = Dni[kandydat];
                        // Both statuses are saved here because PrzygotujDzien returns a fresh day,
                        // which is given them back below.
                        bylSwiateczny = temp.statusSwiatecznosci;
                        bylOczekuje = temp.typDnia;
                        // Drops this day's entries from ListaNadgodzin before the day is rebuilt.
                        PoprawNadgodzinyPrzyRownowaznym(temp);
                        // The new norm is read from the old day object, before temp is replaced by
                        // the fresh day.
                        norma = temp.norma - 60;
                        temp = PrzygotujDzien(Dni[kandydat].poczatekDoby);
                        temp.statusSwiatecznosci = bylSwiateczny;
                        temp.typDnia = bylOczekuje;
                        ObliczPraceWlasciwa(temp);
                        // The norm is set after ObliczPraceWlasciwa, and the end of the norm is
                        // moved to match it. For example, a start of 7:00 and a norm of 420 give
                        // an end of 14:00.
                        temp.norma = norma;
                        temp.koniecNormy = temp.poczatekNormy.AddMinutes(temp.norma);
                        PrzekazNadgodziny(temp);
                        KontrolaKoncaNormy(temp);
                        // A day whose status is not Normalny first goes through
                        // RozliczDzienWolnySwiateczny. If that leaves it Swiateczny or Wolny, its
                        // norm is zeroed and the remaining steps are skipped.
                        if (temp.statusSwiatecznosci != TypDnia.Normalny)
                        {
                            RozliczDzienWolnySwiateczny(temp);
                            if (temp.statusSwiatecznosci == TypDnia.Swiateczny || temp.statusSwiatecznosci == TypDnia.Wolny)
                            {
                                temp.norma = 0;
                            }
                            else
                            {
                                // Unlike the Normalny branch, this branch also runs
                                // NaniesDyzurZPrzewWJezdzie before cutting at the end of the norm.
                                ZnajdzPrzerwe(temp);
                                ZnajdzOdpoczynek(temp);
                                if (mieszany) ZnajdzPrzerweTrybZPrzerwa(temp);
                                NaniesDyzurZPrzewWJezdzie(temp);
                                RozetnijNaKoncuNormy(temp);
                                PracaWNocy(temp);
                                ObliczDyzury(temp);
                                ObliczNadgodziny(temp);
                            }
                        }
                        else
                        {
                            ZnajdzPrzerwe(temp);
                            ZnajdzOdpoczynek(temp);
                            if (mieszany) ZnajdzPrzerweTrybZPrzerwa(temp);
                            RozetnijNaKoncuNormy(temp);
                            PracaWNocy(temp);
                            ObliczDyzury(temp);
                            ObliczNadgodziny(temp);
                        }
                        // The rebuilt day replaces the old one at the same index. The overtime
                        // hand-over from this day is then updated.
                        Dni[kandydat] = temp;
                        NaniesPoprawkiWPrzekazywaniuNadgodzin(kandydat);
                    }
                    else break;
                }
            }
            else
            {
                // A positive balance means the days are short of the nominal norm, so hours are
                // added.
                while (minutyDoZrobienia > 0)
                {
                    minutyDoZrobienia -= 60;

                    // The starting value of -1 lets any day with zero or more work in the
                    // following hour qualify. The strict greater-than keeps the earliest day on a
                    // tie.
                    najmniejszaNorma = -1;
                    kandydat = -1;
                    for (j = 0; j < Dni.Count; j++)
                    {
                        // A day can gain an hour only while its norm is below normaMaksymalna, and
                        // never if it is a holiday or a free day.
                        if (Dni[j].norma < normaMaksymalna
                            && Dni[j].statusSwiatecznosci != TypDnia.Swiateczny
                            && Dni[j].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            // Measures the work in the hour just after the current norm ends. The
                            // day with the most such work gets that hour added to its norm.
                            norma = PoliczPrace(Dni[j].koniecNormy, Dni[j].koniecNormy.AddHours(1), Dni[j].Aktywnosci);
                            if (norma > najmniejszaNorma)
                            {
                                najmniejszaNorma = norma;
                                kandydat = j;
                            }
                        }
                    }
                    if (kandydat >= 0)
                    {
                        temp = Dni[kandydat];
                        bylSwiateczny = temp.statusSwiatecznosci;
                        bylOczekuje = temp.typDnia;
                        PoprawNadgodzinyPrzyRownowaznym(temp);
                        // Same rebuild as in the negative branch, with the norm raised by 60
                        // minutes instead of lowered.
                        norma = temp.norma + 60;
                        temp = PrzygotujDzien(Dni[kandydat].poczatekDoby);
                        temp.statusSwiatecznosci = bylSwiateczny;
                        temp.typDnia = bylOczekuje;
                        ObliczPraceWlasciwa(temp);
                        temp.norma = norma;
                        temp.koniecNormy = temp.poczatekNormy.AddMinutes(temp.norma);
                        PrzekazNadgodziny(temp);
                        KontrolaKoncaNormy(temp);
                        if (temp.statusSwiatecznosci != TypDnia.Normalny)
                        {
                            RozliczDzienWolnySwiateczny(temp);
                            if (temp.statusSwiatecznosci == TypDnia.Swiateczny || temp.statusSwiatecznosci == TypDnia.Wolny)
                            {
                                temp.norma = 0;
                            }
                            else
                            {
                                ZnajdzPrzerwe(temp);
                                ZnajdzOdpoczynek(temp);
                                if (mieszany) ZnajdzPrzerweTrybZPrzerwa(temp);
                                NaniesDyzurZPrzewWJezdzie(temp);
                                RozetnijNaKoncuNormy(temp);
                                PracaWNocy(temp);
                                ObliczDyzury(temp);
                                ObliczNadgodziny(temp);
                            }
                        }
                        else
                        {
                            ZnajdzPrzerwe(temp);
                            ZnajdzOdpoczynek(temp);
                            if (mieszany) ZnajdzPrzerweTrybZPrzerwa(temp);
                            RozetnijNaKoncuNormy(temp);
                            PracaWNocy(temp);
                            ObliczDyzury(temp);
                            ObliczNadgodziny(temp);
                        }
                        Dni[kandydat] = temp;
                        NaniesPoprawkiWPrzekazywaniuNadgodzin(kandydat);
                    }
                    else break;
                }
            }
            return 1;
        }

        /// <summary>
        /// Removes every ListaNadgodzin entry whose doba equals the day's start. After RemoveAt the
        /// index is stepped back, so the element that slides into slot i is checked too.
        /// </summary>
        public void PoprawNadgodzinyPrzyRownowaznym(DzienEwidencyjny dzien)
        {
            //Usuniecie nadgodzin zrodlowych danej doby.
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
        /// Sets each day's idle minutes to the time between the end of work and the end of the
        /// norm. On days that received time off, the length of the first stop followed by a pickup
        /// is added. Example: the norm ends at 16:00 and work at 15:20, giving 40; a 15-minute stop
        /// before the pickup makes it 55.
        /// </summary>
        public void PoliczPrzestoje()
        {
            int i, j;
            int dostawa;
            for (i = 0; i < Dni.Count; i++)
            {
                Dni[i].koniecPracy = KoniecPracy(Dni[i]);
                Dni[i].przestoj = (int)(Dni[i].koniecNormy - Dni[i].koniecPracy).TotalMinutes;
                if (Dni[i].OdebranoZ.Count > 0)
                {
                    dostawa = 0;
                    // The search starts at 1 because each activity is compared with the one before
                    // it. Only the first matching pair counts.
                    for (j = 1; j < Dni[i].Aktywnosci.Ilosc; j++)
                    {
                        if (Dni[i].Aktywnosci[j].Tryb == TLista.TrybAnalizy.Odbior && Dni[i].Aktywnosci[j - 1].Tryb == TLista.TrybAnalizy.Postoj)
                        {
                            dostawa = Dni[i].Aktywnosci[j - 1].TrwalMinuty;
                            break;
                        }
                    }
                    Dni[i].przestoj += dostawa;
                }
                // Work that ran past the end of the norm gives a negative result, which is clamped
                // to zero after the stop time is added.
                if (Dni[i].przestoj < 0) Dni[i].przestoj = 0;
            }
        }

        /// <summary>
        /// Standard variant: each day is analysed on its own, and no hours are moved between days.
        /// </summary>
        public void EwidencjaStandard()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();
            for(int i=0;i<Dni.Count;i++)
                ZbadajDzienStandard(Dni[i]);
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
            // Only this variant appends the pay report to raport, after a blank line.
            raport += "\n";
            raport += raportPlacowy;
        }

        /// <summary>
        /// Equivalent variant: after the daily analysis, the gap between the nominal norm and the
        /// sum of the daily norms goes to PoprawGodziny.
        /// </summary>
        public void EwidencjaRownowazna()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();
            int i;
            // Indexes Dni[0] and the last day, so the list must not be empty. The range runs from
            // the first day's start to the end of the last day.
            int normaNominalna = ObliczNormeWCzasie(Dni[0].poczatekDoby, Dni[Dni.Count - 1].poczatekDoby.AddDays(1));
            for (i = 0; i < Dni.Count; i++)
            {
                Dni[i] = ZbadajDzienRownowazny(Dni[i]);
                normaNominalna -= Dni[i].norma;
            }

            // For example, a nominal norm of 10080 minutes against 9900 in the days leaves 180,
            // which adds three hours. mieszany is false, so ZnajdzPrzerweTrybZPrzerwa is not used.
            PoprawGodziny(normaNominalna, false);
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
            return;
        }

        /// <summary>
        /// Task-based variant: the same chain as the standard one, with ZbadajDzienZadaniowy for
        /// each day. Nothing is stored back into Dni from the call.
        /// </summary>
        public void EwidencjaZadaniowa()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            NaniesTypyDni();
            for (int i = 0; i < Dni.Count; i++)
                ZbadajDzienZadaniowy(Dni[i]);
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
        }

        /// <summary>
        /// Interrupted variant: the same chain, with ZbadajDzienPrzerywany for each day.
        /// </summary>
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
        /// Mixed variant: it balances hours like the equivalent one but passes mieszany = true.
        /// Here the nominal norm is computed before NaniesTypyDni runs.
        /// </summary>
        public void EwidencjaMieszana()
        {
            ZamienNieznaneNaPostoje();
            PrzygotujListeDni();
            PreComputingDniWolnych();
            int normaNominalna = ObliczNormeWCzasie(Dni[0].poczatekDoby, Dni[Dni.Count - 1].poczatekDoby.AddDays(1));
            NaniesTypyDni();
            for (int i = 0; i < Dni.Count; i++)
            {
                Dni[i] = ZbadajDzienMieszany(Dni[i]);
                normaNominalna -= Dni[i].norma;
            }
            PoprawGodziny(normaNominalna, true);
            OdbiorGeneralny();
            PoliczPrzestoje();
            NapiszRaport();
            NapiszRaportPlacowy();
        }

        /// <summary>
        /// Rebuilds raport from empty with one block per day, then appends summaries over
        /// consecutive 30-day windows and adds each window to tabelaMiesiaca. It needs at least one
        /// day in Dni.
        /// </summary>
        public void NapiszRaport()
        {
            raport = "";
            int i, j;
            for (i = 0; i < Dni.Count; i++)
            {
                raport += "Od: " + Dni[i].poczatekDoby.ToString() + "\n";
                raport += "Do: " + Dni[i].poczatekDoby.AddDays(1).ToString() + "\n";
                raport += "Poczatek normy :" + Dni[i].poczatekNormy.ToShortTimeString() + "\n";
                raport += "Praca w nocy: " + Dni[i].pracaNocnaWNormie.ToString() + "\n";
                raport += "Nadgodzny z poprzednich: " + (Dni[i].nadgodziny100ZPoprzednich + Dni[i].nadgodziny50ZPoprzednich
                    + Dni[i].nadgodzinyDyzur100ZPoprzednich + Dni[i].nadgodzinyDyzur50ZPoprzednich).ToString() + "\n";
                raport += "Nadgodziny z dziś: " + (Dni[i].nadgodziny100 + Dni[i].nadgodziny50
                    + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50).ToString() + "\n";
                if (Dni[i].typDnia != TypDnia.Brak)
                    raport += Dni[i].typDnia.ToString() + "\n";
                // The days where this day's overtime was taken off are listed only when the day
                // has any overtime. The days whose overtime was taken off here are listed only
                // when some was taken.
                if (Dni[i].nadgodziny100 + Dni[i].nadgodziny50 + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50 > 0)
                {
                    for (j = 0; j < Dni[i].OdebranoW.Count; j++)
                    {
                        raport += "    Odebrane w : " + Dni[i].OdebranoW[j].doba.ToShortDateString() + " \n";
                        raport += "                 " + Dni[i].OdebranoW[j].czasTrwania.ToString() + " \n";
                    }
                }
                raport += "Odebrano Nadg: " + (Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50 + Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50).ToString() + "\n";
                if (Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50 + Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50 > 0)
                {
                    for (j = 0; j < Dni[i].OdebranoZ.Count; j++)
                    {
                        raport += "\t\t   Z dnia : " + Dni[i].OdebranoZ[j].doba.ToShortDateString() + " \n";
                        raport += "                 " + Dni[i].OdebranoZ[j].czasTrwania.ToString() + " \n";
                    }
                }
            }
            DateTime dataStart = Dni[0].poczatekDoby;
            raport += "\n \n \n";
            TabelaMiesiaca temp;
            // Windows run 30 days each, starting at the first day. Each window's end becomes the
            // next one's start, until a start reaches the end of the last day.
            while (dataStart < Dni[Dni.Count - 1].poczatekDoby.AddDays(1))
            {
                temp = WypelnijTabeleMiesiaca(dataStart, dataStart.AddDays(30));
                raport += " \n Miesiąc od: " + temp.poczatek.ToShortDateString() + " do: " + temp.koniec.ToShortDateString() + "\n";
                raport += " Norma: " + Minuty2Czas(temp.norma) + "\n";
                raport += " Praca do raportu: " + Minuty2Czas(temp.pracaDoRaportu) + "\n";
                raport += " Nadgodziny: " + Minuty2Czas(temp.nadgodziny100 + temp.nadgodziny50) + "\n";
                raport += " Godziny postojowe: " + Minuty2Czas(temp.postojowe) + "\n";
                raport += " Godziny nocne: " + Minuty2Czas(temp.nocne) + "\n";
                dataStart = temp.koniec;
                tabelaMiesiaca.Add(temp);
            }
            // The final argument is the last day's start, not the day after it.
            odbiory = GenerujDataSetOdbiory(Dni[0].poczatekDoby, Dni[Dni.Count - 1].poczatekDoby);
        }

        /// <summary>
        /// Computes pay one calendar month at a time, from the first day to the last. Each line is
        /// appended to raportPlacowy, which is not cleared here. The first month uses
        /// tabelaMiesiaca[0], written by NapiszRaport.
        /// </summary>
        public void NapiszRaportPlacowy()
        {
            DateTime stop;
            DateTime start;
            daneDoPrzeliczen = new DaneDoPrzeliczen(true);
            if (Dni.Count > 0)
            {
                start = Dni[0].poczatekDoby.Date;
                // Moves to the last day of the start's month. For example, 12 March plus (31 - 12)
                // days gives 31 March.
                stop = start.AddDays(DateTime.DaysInMonth(start.Year, start.Month) - start.Day);
                if (stop >= Dni[Dni.Count - 1].poczatekDoby.Date)
                    stop = Dni[Dni.Count - 1].poczatekDoby.Date;
                int dniBrakujace;
                // The day difference between the ends of the month part, such as 19 for 12–31
                // March. For the first month it is always passed to ObnizWskazniki.
                dniBrakujace = (int)(stop - start).TotalDays;

                daneDoPrzeliczen.ObnizWskazniki(dniBrakujace);
                double placa = ObliczPlace(start, stop, false, tabelaMiesiaca[0]);
                raportPlacowy += start.Month.ToString() + ", płaca: " + placa.ToString("0.00") + "\n \n \n \n";
                start = stop.AddDays(1);
                while (start <= Dni[Dni.Count - 1].poczatekDoby.Date)
                {
                    daneDoPrzeliczen = new DaneDoPrzeliczen(true);
                    // Later months start on the 1st, so stop is the month's last day unless the
                    // data ends sooner. Only in that case are the rates lowered.
                    stop = start.AddDays(DateTime.DaysInMonth(start.Year, start.Month) - start.Day);
                    if (stop >= Dni[Dni.Count - 1].poczatekDoby.Date)
                    {
                        stop = Dni[Dni.Count - 1].poczatekDoby.Date;

                        dniBrakujace = (int)(stop - start).TotalDays;

                        daneDoPrzeliczen.ObnizWskazniki(dniBrakujace);
                    }
                    // The end is passed as stop + 1 day because WypelnijTabeleMiesiaca leaves out
                    // the day matching its end.
                    placa = ObliczPlace(start, stop, false, WypelnijTabeleMiesiaca(start, stop.AddDays(1)));
                    raportPlacowy += start.Month.ToString() + ", płaca: " + placa.ToString("0.00") + "\n \n \n \n";
                    start = stop.AddDays(1);

                }
            }
        }

        /// <summary>
        /// Sums the day fields over the days from start up to, but not including, the day dated
        /// stop. All values are in minutes, except the day counts for sick leave.
        /// </summary>
        public TabelaMiesiaca WypelnijTabeleMiesiaca(DateTime start, DateTime stop)
        {
            int i;
            int startIndex = -1;
            int stopIndex = -1;
            TabelaMiesiaca temp = new TabelaMiesiaca();
            temp.poczatek = start;
            temp.koniec = stop;
            for (i = 0; i < Dni.Count; i++)
            {
                // Days are matched by calendar date, so times of day are ignored when finding the
                // ends.
                if (Dni[i].poczatekDoby.Date == start.Date)
                    startIndex = i;
                if (Dni[i].poczatekDoby.Date == stop.Date)
                    stopIndex = i;
            }
            // A start before the first recorded day begins at index 0, and a stop after the last
            // one includes the last index.
            if (startIndex == -1 && Dni.Count > 0 && Dni[0].poczatekDoby > start)
                startIndex = 0;
            if (stopIndex == -1 && Dni.Count > 0 && Dni[Dni.Count - 1].poczatekDoby < stop)
                stopIndex = Dni.Count;
            for (i = startIndex; i < stopIndex; i++)
            {
                if (Dni[i].typDnia == TypDnia.Chorobowe100)
                {
                    temp.chorobowe100 += Dni[i].norma;
                    temp.chorobowe100Dni++;
                }
                if (Dni[i].typDnia == TypDnia.Chorobowe70)
                {
                    temp.chorobowe70 += Dni[i].norma;
                    temp.chorobowe70Dni++;
                }
                if (Dni[i].typDnia == TypDnia.Chorobowe80)
                {
                    temp.chorobowe80 += Dni[i].norma;
                    temp.chorobowe80Dni++;
                }
                if (Dni[i].typDnia == TypDnia.UrlopWypoczynkowy)
                    temp.urlopWypoczynkowy += Dni[i].norma;
                if (Dni[i].typDnia == TypDnia.UrlopOkolicznosciowy)
                    temp.urlopOkolicznosciowy += Dni[i].norma;
                if (Dni[i].typDnia == TypDnia.UrlopBezplatny)
                    temp.urlopBezplatny += Dni[i].norma;

                temp.dyzur100 += Dni[i].dyzur100;
                temp.dyzur50 += Dni[i].dyzur50;
                temp.nadgodziny100 += Dni[i].nadgodziny100;
                temp.nadgodziny50 += Dni[i].nadgodziny50;
                temp.nadgodzinyDyzur100 += Dni[i].nadgodzinyDyzur100;
                temp.nadgodzinyDyzur50 += Dni[i].nadgodzinyDyzur50;
                temp.nocne += Dni[i].pracaNocnaWNormie;
                temp.norma += Dni[i].norma;
                temp.praca += Dni[i].pracaWlasciwa;
                // The hours reported are the norm plus all four kinds of overtime.
                temp.pracaDoRaportu += Dni[i].norma + Dni[i].nadgodziny100 + Dni[i].nadgodziny50 + Dni[i].nadgodzinyDyzur100 + Dni[i].nadgodzinyDyzur50;
                // Each compensation field is filled from its own TypNadgodzin: Dyzur for dyzur100,
                // Dyzur50 for dyzur50, Nocne for nadgodziny100 and Dzienne for nadgodziny50.
                temp.rekompensataDyzur100 += ObliczRekompensate(Dni[i], TypNadgodzin.Dyzur);
                temp.rekompensataDyzur50 += ObliczRekompensate(Dni[i], TypNadgodzin.Dyzur50);
                temp.rekompensataNadgodziny100 += ObliczRekompensate(Dni[i], TypNadgodzin.Nocne);
                temp.rekompensataNadgodziny50 += ObliczRekompensate(Dni[i], TypNadgodzin.Dzienne);
                temp.swiatecznoNiedzielne += Dni[i].pracaNiedzielnoSwiateczna;
                temp.pracaWWolne += Dni[i].pracaWDzienWolny;
                // Sunday and holiday work is counted here as well as in swiatecznoNiedzielne.
                temp.nadgodzinySredniookresoweNieodrobione += Dni[i].pracaNiedzielnoSwiateczna + Dni[i].nadgodzinySrednioOkresowe;
                temp.postojowe += Dni[i].przestoj;
            }
            return temp;
        }

        /// <summary>
        /// Fills a table with fixed values in minutes for ObliczPlaceTest. koniec is left unset.
        /// </summary>
        public void WypelnijTabeleMiesiacaTest(TabelaMiesiaca tabelaMiesiaca)
        {
            tabelaMiesiaca.poczatek = DateTime.MinValue;
            // 44 * 60 * 4 = 10560 minutes. pracaDoRaportu below is 8160 + 180 = 8340.
            tabelaMiesiaca.norma = 44 * 60 * 4;
            tabelaMiesiaca.pracaDoRaportu = 34 * 60 * 4 + 45 * 4;
            tabelaMiesiaca.pracaWTrudnychWarunkach = 25 * 60;
            tabelaMiesiaca.chorobowe100 = 40 * 60;
            tabelaMiesiaca.chorobowe100Dni = 6;
            tabelaMiesiaca.dyzur100 = 0;
            tabelaMiesiaca.dyzur50 = 0;
            tabelaMiesiaca.nadgodziny100 = 0;
            tabelaMiesiaca.nadgodziny50 = 25 * 60;
            tabelaMiesiaca.rekompensataNadgodziny50 = 24 * 60;
            tabelaMiesiaca.urlopWypoczynkowy = 40 * 60;

        }

        /// <summary>
        /// Runs ObliczPlace once on the fixed table with a fresh DaneDoPrzeliczen. The result is
        /// not used.
        /// </summary>
        public void ObliczPlaceTest()
        {
            daneDoPrzeliczen = new DaneDoPrzeliczen(true);
            TabelaMiesiaca temp = new TabelaMiesiaca();
            WypelnijTabeleMiesiacaTest(temp);
            ObliczPlace(temp.poczatek, temp.koniec, true, temp);
            // Set after ObliczPlace returns, so only later uses of daneDoPrzeliczen see this
            // value.
            daneDoPrzeliczen.bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1;
        }

        /// <summary>
        /// Fills daneDoPrzeliczen with a norm taken from Dni and with fixed pay data. For example,
        /// 20 working days give 9600 minutes.
        /// </summary>
        public void PrzygotujDaneDoPrzeliczen(DateTime start, DateTime stop)
        {
            daneDoPrzeliczen.norma = 0;
            for (int i = 0; i < Dni.Count; i++)
            {
                // Each working day in the range adds 8 hours (480 minutes), with both ends
                // inclusive by date.
                if (Dni[i].poczatekDoby >= start.Date && Dni[i].poczatekDoby.Date <= stop.Date && Dni[i].statusSwiatecznosci != TypDnia.Wolny && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny)
                {
                    daneDoPrzeliczen.norma += 8 * 60;
                }
            }
            // A new list of 12 identical Platnosci entries replaces any earlier one.
            daneDoPrzeliczen.listaPlatnosci = new List<Platnosci>();
            Platnosci tempPlaca;
            for (int i = 0; i < 12; i++)
            {
                tempPlaca = new Platnosci();
                tempPlaca.placaZasadnicza = 1200;
                tempPlaca.dodatekFunkcyjny = 200;
                tempPlaca.dodatki = 180;
                tempPlaca.norma = 176;
                tempPlaca.skladkiZUS = 18.71;
                daneDoPrzeliczen.listaPlatnosci.Add(tempPlaca);
            }
            daneDoPrzeliczen.wymiar = 8;
            daneDoPrzeliczen.dzielnik = 30;
        }
    }
}
