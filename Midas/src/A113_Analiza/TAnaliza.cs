/*
 * Keeps one driver's activity timeline in Przedzialy, a time-sorted ArrayList of TOkres intervals,
 * and derives from it daily driving periods, rest and driving checks, and money amounts. Wstaw and
 * WstawBezPriorytetu add intervals, filling gaps with mode-4 pieces and splitting or overwriting
 * what they overlap. Wytnij copies a clipped, optionally merged window of the timeline, and most
 * queries scan that copy. WyznaczOkresyProwadzenia (which also runs SkontrolujTygodnie), then
 * Skontroluj, then PoliczKary each read what the previous step fills. Rest already used is marked
 * by negating its mode, and PrzywrocTryby turns the signs back. GMTtoCET, CETtoGMT and Dwukropek
 * are standalone helpers for time zones and display.
 */
using System;
using System.Collections;

namespace A113_Analiza
{
    public class TAnaliza
    {
        /// <summary>
        /// Sentinel meaning "not found" in the searches below. Callers compare results to it, and
        /// SkontrolujTygodnie also stores it as the rest bounds of weeks before they are filled.
        /// </summary>
        public static DateTime ZerowaData = DateTime.MinValue;
        /// <summary>
        /// Second sentinel, returned by CzasWiekszyRownyLaczone when the window lies wholly outside
        /// Przedzialy; WyznaczOkresyProwadzenia treats it like ZerowaData.
        /// </summary>
        public static DateTime UjemnaData = DateTime.MaxValue;

        /// <summary>
        /// Analysis switches set in the constructor. It is assigned member by member without a new,
        /// so TAnalizaOpcje has to be a value type for the constructor to run.
        /// </summary>
        public TAnalizaOpcje Opcje;
        /// <summary>
        /// Start of week 1 for NumerTygodnia and for the per-week arrays. WyznaczOkresyProwadzenia
        /// sets it, and SkontrolujTygodnie, Skontroluj and PoliczKary read it, so it must be set
        /// before they run.
        /// </summary>
        public DateTime Start1Tydzien;
        /// <summary>
        /// End of the checked window, stored by WyznaczOkresyProwadzenia from its stop argument.
        /// </summary>
        public DateTime KoniecKontroli;
        /// <summary>
        /// Totals filled by PoliczKary. K10124suma, K10136suma and K10145suma sum the older
        /// weekly-rest amounts in Kara1 columns 0, 1 and 2. K102suma holds the daily-rest amounts,
        /// K103suma the continuous-driving ones, K104suma the daily-driving ones and K105suma the
        /// two-week driving ones.
        /// </summary>
        public decimal K10124suma;
        public decimal K10136suma;
        public decimal K10145suma;
        public decimal K102suma;
        public decimal K103suma;
        public decimal K104suma;
        public decimal K105suma;
        /// <summary>
        /// Set at the end of PoliczKary to K10124suma plus the daily-rest, continuous-driving,
        /// daily-driving and two-week sums; K10136suma, K10145suma and K1Nsuma are not part of it.
        /// </summary>
        public decimal Ksuma;
        /// <summary>
        /// Total of the newer weekly-rest amounts in Kara1Nowa, reset and summed by PoliczKary.
        /// </summary>
        public decimal K1Nsuma;

        /// <summary>
        /// Whole minutes between two times, rounded with banker's rounding, so 90.5 minutes gives
        /// 90 and 91.5 gives 92. A stop before start gives 0 rather than a negative count, so
        /// callers can pass clipped bounds that have crossed.
        /// </summary>
        public int PoliczMinuty(DateTime start, DateTime stop)
        {
            if (stop < start) return 0;
            return (int)Math.Round((stop - start).TotalMinutes, 0, MidpointRounding.ToEven);
        }

        /// <summary>
        /// 1-based week number counted in 7-day steps from Start1Tydzien and truncated toward zero.
        /// 10 days after gives 10/7+1 = 2.43, so week 2. 3 days before gives 0.57 and 10 days
        /// before gives -0.43, and both truncate to 0. PoliczKary subtracts 1 before indexing its
        /// arrays, while the other callers index with it directly.
        /// </summary>
        public int NumerTygodnia(DateTime data)
        {
            int w;
            w = (int)(((data - Start1Tydzien).TotalDays) / 7 + 1);
            return w;
        }

        /// <summary>
        /// Counts the minutes of start..stop that fall inside a daily window okresstart..okresstop,
        /// which wraps past midnight when okresstart is not before okresstop. Each pass builds the
        /// window occurrence that covers or follows start, clips it to start..stop, adds its
        /// minutes and jumps to the next day's window start. Example: window 22:00-06:00, start
        /// 01:00, stop 03:00. Start is before 06:00, so the occurrence is 22:00 yesterday to 06:00
        /// today, clipped to 120 minutes. Start then moves to 22:00 today, past stop, and 120 is
        /// returned.
        /// </summary>
        public int TnijNoc(DateTime start, DateTime stop, TimeSpan okresstart, TimeSpan okresstop)
        {
            int minktore;
            DateTime start2, stop2;
            DateTime istart, istop;
            minktore = 0;
            // An empty or reversed range counts nothing and keeps the loop from running at all.
            if (start >= stop) return 0;
            while (start < stop)
            {
                if ((okresstart) < (okresstop))
                {
                    // normalny okres w ciagu doby jak np 9 - 23
                    start2 = start.Date + okresstart;
                    stop2 = start.Date + okresstop;
                }
                else
                {
                    // Wrapping window: before okresstop the time still belongs to the occurrence
                    // that began the previous evening, otherwise to the one that starts this
                    // evening.
                    if (start.TimeOfDay < okresstop)
                    {
                        // do godziny okresstop jest to samo co wczoraj
                        start2 = (start.Date.AddDays(-1)) + okresstart;
                        stop2 = start.Date + okresstop;
                    }
                    else
                    {
                        start2 = start.Date + okresstart;
                        stop2 = (start.Date.AddDays(1)) + okresstop;
                    }
                }
                istart = start2;
                istop = stop2;
                // Clipping can leave istart later than istop when start lies after today's window,
                // e.g. 23:30 with a 9-23 window. PoliczMinuty then returns 0 and the next day's
                // window is tried.
                if (istart < start) istart = start;
                if (istop > stop) istop = stop;
                minktore += PoliczMinuty(istart, istop);
                // Jumps to the next window start rather than to istop, skipping the time between
                // windows. For a 9-23 window, start 08:00 and stop 10:00 the next day, the passes
                // add 840 and then 60 minutes, 900 in all.
                start = start2.AddDays(1);
            }
            return minktore;
        }

        /// <summary>
        /// The timeline: TOkres objects in time order, each Do equal to the next Od as long as
        /// changes go through Wstaw or WstawBezPriorytetu. The index searches below depend on this
        /// to find the interval that contains a time.
        /// </summary>
        public ArrayList Przedzialy = new ArrayList();
        /// <summary>
        /// TDziennyOkresProwadzenia objects added in time order by WyznaczOkresyProwadzenia, then
        /// read by Skontroluj and PoliczKary.
        /// </summary>
        public ArrayList DzienneOkresyProwadzenia = new ArrayList();
        /// <summary>
        /// Per-week count of nine-hour choices used so far, compared with DopuszczalnaIlosc9. It is
        /// indexed with NumerTygodnia directly.
        /// </summary>
        public int[] Licznik9 = new int[52];
        /// <summary>
        /// Per-week limit for Licznik9. WyznaczOkresyProwadzenia sets it to 3, and
        /// SkontrolujTygodnie lowers it to 0 for the week after a weekly rest that could not be
        /// made up.
        /// </summary>
        public int[] DopuszczalnaIlosc9 = new int[52];
        /// <summary>
        /// Per-week count of daily periods given the ten-hour driving norm in Skontroluj; the norm
        /// is granted while the count is below 2.
        /// </summary>
        public int[] Licznik10 = new int[52];
        /// <summary>
        /// Per-week count of daily periods; a period that starts and ends in different weeks is
        /// counted in both.
        /// </summary>
        public int[] IloscOkresowJazdy = new int[52];
        /// <summary>
        /// Mode-1 minutes in each 7-day block, filled by SkontrolujTygodnie.
        /// </summary>
        public int[] IloscMinutJazdy = new int[52];
        /// <summary>
        /// Older weekly-rest amounts per week, with columns 0, 1 and 2 measured against 24, 36 and
        /// 45 hours.
        /// </summary>
        public decimal[,] Kara1 = new decimal[52, 3];
        /// <summary>
        /// Sum of a week's and the previous week's IloscMinutJazdy; slot 0 holds week 0 alone.
        /// PoliczKary compares it with 5400 minutes.
        /// </summary>
        public int[] IloscMinutJazdy2 = new int[52];
        /// <summary>
        /// Two-week driving amount per week, computed from IloscMinutJazdy2.
        /// </summary>
        public decimal[] Kara5 = new decimal[52];
        /// <summary>
        /// Longest merged mode-4 stretch of each week with its bounds. Weeks without data keep
        /// 7*24*60 minutes.
        /// </summary>
        public TTydzienOdpoczynek[] TydzienOdpoczynek = new TTydzienOdpoczynek[52];
        /// <summary>
        /// Per-week state for the newer weekly-rest rules: the rest length, minutes borrowed from a
        /// later week, minutes lent to earlier weeks, and the rest still available to lend.
        /// </summary>
        public kara1nowa[] Kara1Nowa = new kara1nowa[52];
        /// <summary>
        /// Per-week counts, totals and period lists for the 102 (daily rest), 103 (continuous
        /// driving) and 104 (daily driving) amounts built by PoliczKary.
        /// </summary>
        public TTydzienKary[] TydzienKary = new TTydzienKary[52];

        /// <summary>
        /// Starts with empty lists and default options: both option flags off and the Taryfikator
        /// code "POL" that PoliczKary tests.
        /// </summary>
        public TAnaliza()
        {
            Przedzialy.Clear();
            DzienneOkresyProwadzenia.Clear();
            Opcje.TylkoAETR = false;
            Opcje.GotowoscWPostoju = false;
            Opcje.Taryfikator = "POL";
        }

        /// <summary>
        /// The time part of dzien is dropped, so any moment of a day gives the same calendar-day
        /// window.
        /// </summary>
        public void WytnijDzien(DateTime dzien, ref ArrayList lista, bool polacz, bool nieznanynatryb)
        {
            // jeden dzien od i o 0.00 do 24.00
            Wytnij24(dzien.Date, ref lista, polacz, nieznanynatryb);
        }

        /// <summary>
        /// Unlike WytnijDzien, start keeps its time of day, so the 24 hours may span two calendar
        /// days.
        /// </summary>
        public void Wytnij24(DateTime start, ref ArrayList lista, bool polacz, bool nieznanynatryb)
        {
            // 24 godziny od startu
            Wytnij(start, start.AddDays(1), ref lista, polacz, nieznanynatryb);
        }

        public void Wytnij30(DateTime start, ref ArrayList lista, bool polacz, bool nieznanynatryb)
        {
            // 30 godzin od startu
            Wytnij(start, start.AddHours(30), ref lista, polacz, nieznanynatryb);
        }

        /// <summary>
        /// Copies the part of Przedzialy between start and stop into lista as new TOkres objects.
        /// Later edits to lista, such as Polacz merges or mode swaps, therefore leave the timeline
        /// unchanged. Intervals cut by the window edges are shortened and their Kilometry prorated
        /// by minutes. Time outside the recorded data becomes mode-4 pieces flagged Nieznany. With
        /// nieznanynatryb set, Nieznany pieces end up as mode 5; with polacz set, neighbours of
        /// equal mode are merged.
        /// </summary>
        public void Wytnij(DateTime start, DateTime stop, ref ArrayList lista, bool polacz, bool nieznanynatryb)
        {
            // The caller's list is emptied first, so one list can be reused across calls.
            lista.Clear();

            float km;

            TOkres wytniety, wytniety2;

            // No recorded data in the window: a single piece covers all of it, mode 5 when
            // nieznanynatryb is set, else mode 4, with no km.
            if (Przedzialy.Count == 0 || stop <= ((TOkres)Przedzialy[0]).Od || start >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                if (nieznanynatryb)
                    wytniety2 = new TOkres(start, stop, 5, 0, 0, 0, false, false, false, 0, true);
                else
                    wytniety2 = new TOkres(start, stop, 4, 0, 0, 0, false, false, false, 0, true);
                lista.Add(wytniety2);
                return;
            }

            // Leading gap before the first interval. It is created as mode 4 even with
            // nieznanynatryb, and the loop near the end turns it into 5 through its Nieznany flag.
            if (start < ((TOkres)Przedzialy[0]).Od)
            {
                wytniety2 = new TOkres(start, ((TOkres)Przedzialy[0]).Od, 4, 0, 0, 0, false, false, false, 0, true);
                lista.Add(wytniety2);
                start = ((TOkres)Przedzialy[0]).Od;
            }

            DateTime stopMemo;

            // stop is clipped to the data end for the index search, but the requested end is kept
            // so a trailing gap piece can be added afterwards.
            stopMemo = stop;
            if (stop > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                stop = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
            }

            int i = 0;
            // startint is the interval with Od <= start < Do and stopint the one with Od < stop <=
            // Do. The different edges mean a stop on a boundary ends inside the earlier interval
            // instead of yielding an empty piece of the later one.
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) break;

            int startint = i;

            i = 0;
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop) break;

            int stopint = i;

            TOkres przedzial = (TOkres)Przedzialy[startint];
            // Edge km start as the full interval km and are replaced by a prorated share when the
            // interval has a nonzero duration.
            km = przedzial.Kilometry;

            // Window inside one interval: the piece gets the share of km for its minutes, e.g. 15
            // of 60 minutes of a 40 km interval gives 10 km. With TrwalMinuty 0 the full km is
            // kept, which also avoids dividing by zero.
            if (startint == stopint)
            {
                if (przedzial.TrwalMinuty > 0)
                {
                    km = (float)PoliczMinuty(start, stop) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                }
                wytniety = new TOkres(start, stop, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                            przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                lista.Add(wytniety);
            }
            else
            {
                // First piece runs from start to the end of its interval, with km for that part
                // only.
                if (przedzial.TrwalMinuty > 0)
                {
                    km = (float)PoliczMinuty(start, przedzial.Do) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                }
                wytniety = new TOkres(start, przedzial.Do, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                            przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                lista.Add(wytniety);
                // Intervals wholly inside the window are copied with their full km.
                for (i = (startint + 1); i <= (stopint - 1); i++)
                {
                    przedzial = (TOkres)Przedzialy[i];
                    wytniety = new TOkres(przedzial.Od, przedzial.Do, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                                przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, przedzial.Kilometry, przedzial.Nieznany);
                    lista.Add(wytniety);
                }
                // Last piece runs from the start of its interval to the clipped stop.
                przedzial = (TOkres)Przedzialy[stopint];
                km = przedzial.Kilometry;
                if (przedzial.TrwalMinuty > 0)
                {
                    km = (float)PoliczMinuty(przedzial.Od, stop) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                }
                wytniety = new TOkres(przedzial.Od, stop, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                            przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                lista.Add(wytniety);
            }

            // Trailing gap from the data end to the requested stop, mode 4 and flagged Nieznany
            // like the leading one.
            if (stopMemo > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                wytniety2 = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, stopMemo, 4, 0, 0, 0, false, false, false, 0, true);
                lista.Add(wytniety2);
            }

            // Runs after all pieces exist, so copied Nieznany intervals and the synthetic gap
            // pieces both become mode 5.
            if (nieznanynatryb)
            {
                for (int z = 0; z < lista.Count; z++)
                {
                    if (((TOkres)lista[z]).Nieznany)
                    {
                        ((TOkres)lista[z]).Tryb = 5;
                    }
                }
            }

            // Merging comes last, after the mode-5 swap, so a gap piece merges only with
            // neighbours that also became mode 5.
            if (polacz)
            {
                Polacz(ref lista);
            }

        }

        /// <summary>
        /// Tells whether the merged mode-4 pieces in start..stop hold more than ile spare minutes.
        /// A piece longer than 660 minutes adds its length minus 660, or minus 1440 when it exceeds
        /// 1440. A piece of exactly 1440 matches neither test and adds nothing. Example: pieces of
        /// 720 and 1500 minutes give 60 + 60 = 120, so ile 100 returns true and ile 120 returns
        /// false.
        /// </summary>
        public bool ZnajdzNadminuty(DateTime start, DateTime stop, int ile)
        {
            ArrayList ONadminuty = new ArrayList();
            TOkres nadminut;
            int nadm;

            nadm = 0;
            // Merging makes adjacent mode-4 intervals count as one stretch. Marked rest has mode
            // -4, so it is neither merged with nor counted as rest here.
            Wytnij(start, stop, ref ONadminuty, true, false);
            for (int i = 0; i < ONadminuty.Count; i++)
            {
                nadminut = (TOkres)ONadminuty[i];
                if (nadminut.Tryb == 4 && nadminut.TrwalMinuty > 660)
                {
                    if (nadminut.TrwalMinuty > 1440)
                    {
                        nadm += (nadminut.TrwalMinuty - 1440);
                    }
                    if ((nadminut.TrwalMinuty < 1440) && (nadminut.TrwalMinuty > 660))
                    {
                        nadm += (nadminut.TrwalMinuty - 660);
                    }
                }
            }
            ONadminuty.Clear();
            if (nadm > ile)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Merges neighbouring TOkres of equal mode by extending the earlier one and removing the
        /// later, adding up Trwal, TrwalMinuty and Kilometry. Walking from the end keeps RemoveAt
        /// from shifting entries not yet visited, and a run of equal modes collapses step by step
        /// into its first element, e.g. modes 1,1,4 become 1,4. The objects are changed in place,
        /// so a list holding timeline objects instead of Wytnij copies would alter Przedzialy.
        /// </summary>
        public void Polacz(ref ArrayList lista)
        {
            int numer;
            TOkres poprzedni, teraz;

            if (lista.Count > 1)
            {
                for (numer = lista.Count - 1; numer >= 1; numer--)
                {
                    poprzedni = (TOkres)lista[numer - 1];
                    teraz = (TOkres)lista[numer];
                    if (poprzedni.Tryb == teraz.Tryb)
                    {
                        poprzedni.Do = teraz.Do;
                        poprzedni.Trwal = poprzedni.Trwal + teraz.Trwal;
                        poprzedni.TrwalMinuty = poprzedni.TrwalMinuty + teraz.TrwalMinuty;
                        poprzedni.Kilometry = poprzedni.Kilometry + teraz.Kilometry;
                        lista.RemoveAt(numer);
                    }
                }
            }
        }

        /// <summary>
        /// Takes up to ile spare minutes from the long mode-4 pieces that ZnajdzNadminuty counts,
        /// and marks them as used in the timeline. For each piece in turn, ilez is the smaller of
        /// its surplus and what is still needed. Its last ilez minutes are inserted with the
        /// negated mode through Wstaw, and a plain mode-4 copy of that span goes into skad.
        /// Example: a 700-minute rest with ile 50 has a surplus of 40, so its last 40 minutes are
        /// marked and 10 are still sought in later pieces.
        /// </summary>
        public void OdznaczNadminuty(DateTime start, DateTime stop, int ile, ref ArrayList skad)
        {
            ArrayList ONadminuty = new ArrayList();
            TOkres nadminut, odpoczynek, odpoczynek2;
            int nadm;
            // The window is cut before any marking, so the loop scans copies and the Wstaw calls
            // below do not disturb it.
            Wytnij(start, stop, ref ONadminuty, true, false);
            int ilez;
            ilez = 0;
            // skad is emptied first, so it lists only the spans marked by this call.
            skad.Clear();
            for (int i = 0; i < ONadminuty.Count; i++)
            {
                nadminut = (TOkres)ONadminuty[i];
                // ile is spent across the pieces; once it reaches 0 no further rest is marked.
                if (ile > 0 && nadminut.Tryb == 4 && nadminut.TrwalMinuty > 660)
                {
                    if (nadminut.TrwalMinuty > 1440)
                    {
                        nadm = (nadminut.TrwalMinuty - 1440);
                        if (nadm < ile)
                        {
                            ilez = nadm;
                        }
                        else
                        {
                            ilez = ile;
                        }
                        // ilez cannot exceed the surplus, so at least 1440 minutes, or 660 in the
                        // shorter case, of each rest stay unmarked.
                        ile = ile - ilez;
                        odpoczynek = new TOkres(nadminut.Do.AddMinutes(-ilez), nadminut.Do, -nadminut.Tryb, nadminut.IDPojazdu, nadminut.IDKierowcy, nadminut.IDKierowcy2,
                            nadminut.Wlozona, nadminut.Prowadzi, nadminut.Cyfrowe, 0, nadminut.Nieznany);
                        // A negated mode is lower than any positive mode, so Wstaw lets this piece
                        // override the mode-4 interval; PrzywrocTryby later restores the sign.
                        Wstaw(ref odpoczynek);
                        odpoczynek2 = new TOkres(nadminut.Do.AddMinutes(-ilez), nadminut.Do, 4, 0, 0, 0, false, false, false, 0, true);
                        skad.Add(odpoczynek2);
                    }
                    if ((nadminut.TrwalMinuty < 1440) && (nadminut.TrwalMinuty > 660))
                    {
                        nadm = (nadminut.TrwalMinuty - 660);
                        if (nadm < ile)
                        {
                            ilez = nadm;
                        }
                        else
                        {
                            ilez = ile;
                        }
                        ile = ile - ilez;
                        odpoczynek = new TOkres(nadminut.Do.AddMinutes(-ilez), nadminut.Do, -nadminut.Tryb, nadminut.IDPojazdu, nadminut.IDKierowcy, nadminut.IDKierowcy2,
                            nadminut.Wlozona, nadminut.Prowadzi, nadminut.Cyfrowe, 0, nadminut.Nieznany);
                        Wstaw(ref odpoczynek);
                        odpoczynek2 = new TOkres(nadminut.Do.AddMinutes(-ilez), nadminut.Do, 4, 0, 0, 0, false, false, false, 0, true);
                        skad.Add(odpoczynek2);
                    }
                }
            }
            ONadminuty.Clear();
        }

        /// <summary>
        /// Puts dowstawienia into Przedzialy so that it replaces whatever it covers, regardless of
        /// mode. Outside the data it is added at either end, with a mode-4 Nieznany filler closing
        /// any gap. A part sticking out beyond either end is split off with its share of km, the
        /// rest is trimmed, and the method calls itself. Otherwise it is written over the intervals
        /// it overlaps. In several branches the passed object itself becomes a timeline entry, so
        /// later changes to that object change the timeline.
        /// </summary>
        public void WstawBezPriorytetu(ref TOkres dowstawienia)
        {
            float km, km2;
            TOkres nowyprzedzial, nowyprzedzial2;
            int wsk1, wsk2;

            // A zero-length interval is ignored.
            if (dowstawienia.Od == dowstawienia.Do)
            {
                return;
            }
            // An empty timeline takes the object as its first element.
            if (Przedzialy.Count == 0)
            {
                Przedzialy.Add(dowstawienia);
                return;
            }

            // wstawienie przed wszystkimi

            if (((TOkres)Przedzialy[0]).Od >= dowstawienia.Do)
            {
                // Ending exactly where the data starts, the interval is simply prepended.
                // Otherwise a mode-4 Nieznany filler for the gap is inserted first, so the
                // timeline stays contiguous.
                if (((TOkres)Przedzialy[0]).Od == dowstawienia.Do)
                {
                    Przedzialy.Insert(0, dowstawienia);
                }
                else
                {
                    nowyprzedzial = new TOkres(dowstawienia.Do, ((TOkres)Przedzialy[0]).Od, 4, 0, 0, 0, false, false, false, 0, true);
                    Przedzialy.Insert(0, nowyprzedzial);
                    Przedzialy.Insert(0, dowstawienia);
                }
                return;
            }

            // wstawienie po wszystkim

            if (((TOkres)Przedzialy[Przedzialy.Count - 1]).Do <= dowstawienia.Od)
            {
                // Mirror of the case above, at the data end.
                if (((TOkres)Przedzialy[Przedzialy.Count - 1]).Do == dowstawienia.Od)
                {
                    Przedzialy.Add(dowstawienia);
                }
                else
                {
                    nowyprzedzial = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Od, 4, 0, 0, 0, false, false, false, 0, true);
                    Przedzialy.Add(nowyprzedzial);
                    Przedzialy.Add(dowstawienia);
                }
                return;
            }

            // wystaja z lewej

            if (dowstawienia.Od < ((TOkres)Przedzialy[0]).Od)
            {

                // Left overhang: the part before the data gets km in proportion to its minutes.
                // For example, 30 of 90 minutes of 60 km gives 20 km, and the other 40 km stay
                // with the trimmed object. PrzeliczTrwal must run before the recursive call
                // because the case tests and km shares read TrwalMinuty.
                km = dowstawienia.Kilometry;
                km2 = 0;
                if (dowstawienia.TrwalMinuty != 0)
                {
                    km = (float)PoliczMinuty(dowstawienia.Od, ((TOkres)Przedzialy[0]).Od) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                    km2 = dowstawienia.Kilometry - km;
                }
                nowyprzedzial = new TOkres(dowstawienia.Od, ((TOkres)Przedzialy[0]).Od, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                    dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
                dowstawienia.Od = ((TOkres)Przedzialy[0]).Od;
                dowstawienia.Kilometry = km2;
                PrzeliczTrwal(ref dowstawienia);
                Przedzialy.Insert(0, nowyprzedzial);
                // The trimmed remainder now starts at the first interval, so the call lands in the
                // right-overhang case or in the overlap cases.
                WstawBezPriorytetu(ref dowstawienia);
                return;
            }

            // wystaja z prawej

            if (dowstawienia.Do > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                // Right overhang, handled the same way with the part after the data.
                km = dowstawienia.Kilometry;
                km2 = 0;
                if (dowstawienia.TrwalMinuty != 0)
                {
                    km = (float)PoliczMinuty(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                    km2 = dowstawienia.Kilometry - km;
                }
                nowyprzedzial = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                    dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
                dowstawienia.Do = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
                dowstawienia.Kilometry = km2;
                PrzeliczTrwal(ref dowstawienia);
                Przedzialy.Add(nowyprzedzial);
                WstawBezPriorytetu(ref dowstawienia);
                return;
            }

            int i;
            // szukam
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= dowstawienia.Od && ((TOkres)Przedzialy[i]).Do > dowstawienia.Od) break;
            // wsk1 holds the interval containing dowstawienia.Od and wsk2 the one containing
            // dowstawienia.Do. The half-open rules are the same as in Wytnij, so an end on a
            // boundary belongs to the earlier interval.
            wsk1 = i;

            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < dowstawienia.Do && ((TOkres)Przedzialy[i]).Do >= dowstawienia.Do) break;
            wsk2 = i;

            // te sytuacje obejme w WstawWewnetrzny
            //    *************	
            //    ###########    to samo
            //
            //    *************
            //    ####		     ( tak samo od) 
            //
            //    ******		        	
            //       ###        (to samo do)

            if (wsk1 == wsk2)
            {
                WstawWewnetrznyBezPriorytetu(wsk1, ref dowstawienia);
                return;
            }

            // Spans several intervals: each interval strictly between wsk1 and wsk2 takes over the
            // new attributes and a km share by its own minutes. km2 keeps what is left for the two
            // edge pieces.
            km2 = dowstawienia.Kilometry;
            for (i = (wsk1 + 1); i <= (wsk2 - 1); i++)
            {
                ((TOkres)Przedzialy[i]).Tryb = dowstawienia.Tryb;
                ((TOkres)Przedzialy[i]).IDPojazdu = dowstawienia.IDPojazdu;
                ((TOkres)Przedzialy[i]).IDKierowcy = dowstawienia.IDKierowcy;
                ((TOkres)Przedzialy[i]).IDKierowcy2 = dowstawienia.IDKierowcy2;
                ((TOkres)Przedzialy[i]).Wlozona = dowstawienia.Wlozona;
                ((TOkres)Przedzialy[i]).Prowadzi = dowstawienia.Prowadzi;
                ((TOkres)Przedzialy[i]).Cyfrowe = dowstawienia.Cyfrowe;
                ((TOkres)Przedzialy[i]).Nieznany = dowstawienia.Nieznany;
                // Each middle share is the interval's minutes over the new interval's minutes,
                // times its km; without km or duration the share is 0.
                km = 0;
                if (dowstawienia.TrwalMinuty > 0 && dowstawienia.Kilometry > 0)
                {
                    km = (float)PoliczMinuty(((TOkres)Przedzialy[i]).Od, ((TOkres)Przedzialy[i]).Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                    km2 = km2 - km;
                }
                ((TOkres)Przedzialy[i]).Kilometry = km;
            }
            // The remainder is split between the edges by the left edge's minutes. Example: 100
            // minutes and 50 km spread 20/60/20 give the middle 30 km and leave 20. The left edge
            // gets 20/100*50 = 10 and the right edge the other 10. Without km or duration, the
            // left edge takes the whole km and the right edge 0.
            km = km2; 
            km2 = 0; 
            if (dowstawienia.TrwalMinuty > 0 && dowstawienia.Kilometry > 0)
            {
                km2 = km;
                km = (float)PoliczMinuty(dowstawienia.Od, ((TOkres)Przedzialy[wsk1]).Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                km2 = km2 - km;
            }
            nowyprzedzial = new TOkres(dowstawienia.Od, ((TOkres)Przedzialy[wsk1]).Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
            nowyprzedzial2 = new TOkres(((TOkres)Przedzialy[wsk2]).Od, dowstawienia.Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km2, dowstawienia.Nieznany);
            // The right edge goes in first: inserting at wsk2 shifts only entries after wsk1, so
            // wsk1 still points at the right interval for the second call.
            WstawWewnetrznyBezPriorytetu(wsk2, ref nowyprzedzial2);
            WstawWewnetrznyBezPriorytetu(wsk1, ref nowyprzedzial);
        }

        /// <summary>
        /// Places dowstawienia inside Przedzialy[indeks], which must contain it, overriding that
        /// interval's data. An exact match copies the attributes into the existing object and keeps
        /// its times. A piece sharing one edge is inserted beside the old interval, which is
        /// shortened. A piece strictly inside splits the old interval into a left part, the new
        /// piece and a new right part.
        /// </summary>
        public void WstawWewnetrznyBezPriorytetu(int indeks, ref TOkres dowstawienia)
        {
            float km, km2;
            TOkres nowyprzedzial;
            TOkres przedzial;
            przedzial = (TOkres)Przedzialy[indeks];
            // gdy ta sama pozycja a ze wstawiany mniejszy 
            if (przedzial.Od == dowstawienia.Od && przedzial.Do == dowstawienia.Do)
            {
                przedzial.Tryb = dowstawienia.Tryb;
                przedzial.IDPojazdu = dowstawienia.IDPojazdu;
                przedzial.IDKierowcy = dowstawienia.IDKierowcy;
                przedzial.IDKierowcy2 = dowstawienia.IDKierowcy2;
                przedzial.Kilometry = dowstawienia.Kilometry;
                przedzial.Wlozona = dowstawienia.Wlozona;
                przedzial.Prowadzi = dowstawienia.Prowadzi;
                przedzial.Cyfrowe = dowstawienia.Cyfrowe;
                przedzial.Nieznany = dowstawienia.Nieznany;
                return;
            }

            // gdy ta sama pozycja z lewej strony a ze wstawiany mniejszy
            if (przedzial.Od == dowstawienia.Od && przedzial.Do > dowstawienia.Do)
            {
                // Same start: the new piece goes in front and the old interval now starts where
                // the new one ends, keeping its full Kilometry.
                Przedzialy.Insert(indeks, dowstawienia);
                ((TOkres)Przedzialy[indeks + 1]).Od = ((TOkres)Przedzialy[indeks]).Do;
                PrzeliczTrwalPrzedzialy(indeks + 1);
                return;
            }
            // gdy ta sama pozycja z prawej strony a ze wstawiany mniejszy
            if (przedzial.Do == dowstawienia.Do && przedzial.Od < dowstawienia.Od)
            {

                // Same end: the new piece goes after the old interval, which is cut to end where
                // the new piece starts.
                if (indeks == (Przedzialy.Count - 1))
                {
                    Przedzialy.Add(dowstawienia);
                }
                else
                {
                    Przedzialy.Insert(indeks + 1, dowstawienia);
                }
                ((TOkres)Przedzialy[indeks]).Do = ((TOkres)Przedzialy[indeks + 1]).Od;
                PrzeliczTrwalPrzedzialy(indeks);
                return;
            }

            // wstawienie wewnetrz
            km = przedzial.Kilometry;
            km2 = 0;
            // Strictly inside: the right part gets its minutes' share of the old km and the left
            // part keeps the rest. Example: a 120-minute, 60 km interval with a piece at minutes
            // 40-80 gives the right part 40/120*60 = 20 km and the left part 40 km.
            if (dowstawienia.TrwalMinuty > 0 && przedzial.Kilometry > 0)
            {
                km = (float)PoliczMinuty(dowstawienia.Do, przedzial.Do) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                km2 = przedzial.Kilometry - km;
            }
            nowyprzedzial = new TOkres(dowstawienia.Do, przedzial.Do, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);

            ((TOkres)Przedzialy[indeks]).Do = dowstawienia.Od;
            ((TOkres)Przedzialy[indeks]).Kilometry = km2;

            // The shortened left part's durations are recomputed before the new entries are
            // inserted after it.
            PrzeliczTrwalPrzedzialy(indeks);

            if (indeks == (Przedzialy.Count - 1))
            {
                Przedzialy.Add(dowstawienia);
                Przedzialy.Add(nowyprzedzial);
            }
            else
            {
                Przedzialy.Insert(indeks + 1, dowstawienia);
                Przedzialy.Insert(indeks + 2, nowyprzedzial);
            }
        }

        /// <summary>
        /// Works like WstawBezPriorytetu, but over existing intervals a lower mode number wins.
        /// Where the timeline holds a lower mode, that part stays as it is and the new data is
        /// dropped there. Equal modes take over the new attributes and km, and higher modes are
        /// replaced. Negated marking modes are lower than any positive mode, which lets Odznacz and
        /// OdznaczNadminuty overwrite rest.
        /// </summary>
        public void Wstaw(ref TOkres dowstawienia)
        {
            // ta rutyna stara sie nie wstawiac takich samych sytuacji do siebie (tryb odpoczynku i praca ) tryb odp ma wiekszy priorytet np. w tygodniu odpocz nie sa polaczone
            float km, km2;
            TOkres nowyprzedzial, nowyprzedzial2;
            int wsk1, wsk2;

            if (dowstawienia.Od == dowstawienia.Do) return; // puste
            if (Przedzialy.Count == 0)
            {
                Przedzialy.Add(dowstawienia);
                return;
            }
            // wstawienie przed wszystkimi
            if (((TOkres)Przedzialy[0]).Od >= dowstawienia.Do)
            {
                if (((TOkres)Przedzialy[0]).Od == dowstawienia.Do)
                {
                    Przedzialy.Insert(0, dowstawienia);
                }
                else
                {

                    // Filler closing the gap before the data, mode 4 and flagged Nieznany like the
                    // gaps Wytnij produces.
                    nowyprzedzial = new TOkres(dowstawienia.Do, ((TOkres)Przedzialy[0]).Od, 4, 0, 0, 0, false, false, false, 0, true);
                    Przedzialy.Insert(0, nowyprzedzial);
                    Przedzialy.Insert(0, dowstawienia);
                }
                return;
            }
            // wstawienie po wszystkim
            if (((TOkres)Przedzialy[Przedzialy.Count - 1]).Do <= dowstawienia.Od)
            {
                if (((TOkres)Przedzialy[Przedzialy.Count - 1]).Do == dowstawienia.Od)
                {
                    Przedzialy.Add(dowstawienia);
                }
                else
                {

                    nowyprzedzial = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Od, 4, 0, 0, 0, false, false, false, 0, true);
                    Przedzialy.Add(nowyprzedzial);
                    Przedzialy.Add(dowstawienia);
                }
                return;
            }
            // wystaja z lewej
            if (dowstawienia.Od < ((TOkres)Przedzialy[0]).Od)
            {

                // Overhangs are stored without priority checks, since no interval exists there.
                // Only the trimmed remainder goes through the priority rules in the recursive
                // call.
                km = dowstawienia.Kilometry;
                km2 = 0;
                if (dowstawienia.TrwalMinuty != 0)
                {
                    km = (float)PoliczMinuty(dowstawienia.Od, ((TOkres)Przedzialy[0]).Od) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                    km2 = dowstawienia.Kilometry - km;
                }
                nowyprzedzial = new TOkres(dowstawienia.Od, ((TOkres)Przedzialy[0]).Od, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                    dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
                dowstawienia.Od = ((TOkres)Przedzialy[0]).Od;
                dowstawienia.Kilometry = km2;
                PrzeliczTrwal(ref dowstawienia);
                Przedzialy.Insert(0, nowyprzedzial);
                Wstaw(ref dowstawienia);
                return;
            }

            // wystaja z prawej
            if (dowstawienia.Do > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                km = dowstawienia.Kilometry;
                km2 = 0;
                if (dowstawienia.TrwalMinuty != 0)
                {
                    km = (float)PoliczMinuty(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                    km2 = dowstawienia.Kilometry - km;
                }
                nowyprzedzial = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, dowstawienia.Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                    dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
                dowstawienia.Do = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
                dowstawienia.Kilometry = km2;
                PrzeliczTrwal(ref dowstawienia);
                Przedzialy.Add(nowyprzedzial);
                Wstaw(ref dowstawienia);
                return;
            }

            // szukam
            int i;
            // Same half-open searches as in WstawBezPriorytetu.
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= dowstawienia.Od && ((TOkres)Przedzialy[i]).Do > dowstawienia.Od) break;
            wsk1 = i;

            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < dowstawienia.Do && ((TOkres)Przedzialy[i]).Do >= dowstawienia.Do) break;
            wsk2 = i;

            // te sytuacje obejme w WstawWewnetrzny
            //    *************	
            //    ###########    to samo
            // 
            //    *************
            //    ####		     ( tak samo od) 
            //
            //    ******		        	
            //       ###        (to samo do)
            if (wsk1 == wsk2)
            {
                WstawWewnetrzny(wsk1, ref dowstawienia);
                return;
            }
            // wstawiany nachodzi na wiele przedzialow:
            // przedzialy srodkowe o tym samym lub slabszym trybie przejmuja dane wstawianego,
            // a brzegi obsluguje WstawWewnetrzny
            km2 = dowstawienia.Kilometry;
            for (i = (wsk1 + 1); i <= (wsk2 - 1); i++)
            {
                if (((TOkres)Przedzialy[i]).Tryb == dowstawienia.Tryb)
                {
                    ((TOkres)Przedzialy[i]).IDPojazdu = dowstawienia.IDPojazdu;
                    ((TOkres)Przedzialy[i]).IDKierowcy = dowstawienia.IDKierowcy;
                    ((TOkres)Przedzialy[i]).IDKierowcy2 = dowstawienia.IDKierowcy2;
                    ((TOkres)Przedzialy[i]).Wlozona = dowstawienia.Wlozona;
                    ((TOkres)Przedzialy[i]).Prowadzi = dowstawienia.Prowadzi;
                    ((TOkres)Przedzialy[i]).Cyfrowe = dowstawienia.Cyfrowe;
                    ((TOkres)Przedzialy[i]).Nieznany = dowstawienia.Nieznany;
                    // Km shares are given only to intervals that take the new data. A lower-mode
                    // interval keeps its own km, and its share stays in km2 for the edge pieces.
                    km = 0;
                    if (dowstawienia.TrwalMinuty > 0 && dowstawienia.Kilometry > 0)
                    {
                        km = (float)PoliczMinuty(((TOkres)Przedzialy[i]).Od, ((TOkres)Przedzialy[i]).Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                        km2 = km2 - km;
                    }
                    ((TOkres)Przedzialy[i]).Kilometry = km;
                }
                // Intervals with a higher mode number are replaced outright, including their mode.
                if (((TOkres)Przedzialy[i]).Tryb > dowstawienia.Tryb)
                {
                    ((TOkres)Przedzialy[i]).Tryb = dowstawienia.Tryb;
                    ((TOkres)Przedzialy[i]).IDPojazdu = dowstawienia.IDPojazdu;
                    ((TOkres)Przedzialy[i]).IDKierowcy = dowstawienia.IDKierowcy;
                    ((TOkres)Przedzialy[i]).IDKierowcy2 = dowstawienia.IDKierowcy2;
                    ((TOkres)Przedzialy[i]).Wlozona = dowstawienia.Wlozona;
                    ((TOkres)Przedzialy[i]).Prowadzi = dowstawienia.Prowadzi;
                    ((TOkres)Przedzialy[i]).Cyfrowe = dowstawienia.Cyfrowe;
                    ((TOkres)Przedzialy[i]).Nieznany = dowstawienia.Nieznany;
                    km = 0;
                    if (dowstawienia.TrwalMinuty > 0 && dowstawienia.Kilometry > 0)
                    {
                        km = (float)PoliczMinuty(((TOkres)Przedzialy[i]).Od, ((TOkres)Przedzialy[i]).Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                        km2 = km2 - km;
                    }
                    ((TOkres)Przedzialy[i]).Kilometry = km;
                }
            }
            // Same edge split as in WstawBezPriorytetu. The edge pieces can still be refused by
            // WstawWewnetrzny when the interval they land in holds a lower mode.
            km = km2;
            km2 = 0;
            if (dowstawienia.TrwalMinuty > 0 && dowstawienia.Kilometry > 0)
            {
                km2 = km;
                km = (float)PoliczMinuty(dowstawienia.Od, ((TOkres)Przedzialy[wsk1]).Do) / (float)(dowstawienia.TrwalMinuty) * (float)dowstawienia.Kilometry;
                km2 = km2 - km;
            }
            // tworze poczatkowe przedzialy
            nowyprzedzial = new TOkres(dowstawienia.Od, ((TOkres)Przedzialy[wsk1]).Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km, dowstawienia.Nieznany);
            nowyprzedzial2 = new TOkres(((TOkres)Przedzialy[wsk2]).Od, dowstawienia.Do, dowstawienia.Tryb, dowstawienia.IDPojazdu, dowstawienia.IDKierowcy, dowstawienia.IDKierowcy2,
                dowstawienia.Wlozona, dowstawienia.Prowadzi, dowstawienia.Cyfrowe, km2, dowstawienia.Nieznany);
            // Right edge first, so the index wsk1 stays valid for the second call.
            WstawWewnetrzny(wsk2, ref nowyprzedzial2);
            WstawWewnetrzny(wsk1, ref nowyprzedzial);
        }

        /// <summary>
        /// Priority form of WstawWewnetrznyBezPriorytetu: the piece is placed inside
        /// Przedzialy[indeks] only when that interval's mode is not lower than the new one,
        /// otherwise nothing changes. Example: a mode-4 piece inside a mode-1 interval is dropped,
        /// while a mode -4 piece inside a mode-4 interval splits it.
        /// </summary>
        public void WstawWewnetrzny(int indeks, ref TOkres dowstawienia)
        {
            float km, km2;
            TOkres nowyprzedzial;
            TOkres przedzial;

            przedzial = (TOkres)Przedzialy[indeks];
            // warunek znana wiekszosc 
            if (przedzial.Tryb >= dowstawienia.Tryb)
            {
                // gdy ta sama pozycja a ze wstawiany mniejszy 
                if (przedzial.Od == dowstawienia.Od && przedzial.Do == dowstawienia.Do)
                {
                    // Exact match: the existing object stays in the list and takes the new mode
                    // and attributes; its times and duration are unchanged.
                    przedzial.Tryb = dowstawienia.Tryb;
                    przedzial.IDPojazdu = dowstawienia.IDPojazdu;
                    przedzial.IDKierowcy = dowstawienia.IDKierowcy;
                    przedzial.IDKierowcy2 = dowstawienia.IDKierowcy2;
                    przedzial.Kilometry = dowstawienia.Kilometry;
                    przedzial.Wlozona = dowstawienia.Wlozona;
                    przedzial.Prowadzi = dowstawienia.Prowadzi;
                    przedzial.Cyfrowe = dowstawienia.Cyfrowe;
                    przedzial.Nieznany = dowstawienia.Nieznany;
                    return;
                }
                // gdy ta sama pozycja z lewej strony a ze wstawiany mniejszy
                if (przedzial.Od == dowstawienia.Od && przedzial.Do > dowstawienia.Do)
                {
                    Przedzialy.Insert(indeks, dowstawienia);
                    ((TOkres)Przedzialy[indeks + 1]).Od = ((TOkres)Przedzialy[indeks]).Do;
                    PrzeliczTrwalPrzedzialy(indeks + 1);
                    return;
                }
                // gdy ta sama pozycja z prawej strony a ze wstawiany mniejszy
                if (przedzial.Do == dowstawienia.Do && przedzial.Od < dowstawienia.Od)
                {

                    if (indeks == (Przedzialy.Count - 1))
                    {
                        Przedzialy.Add(dowstawienia);
                    }
                    else
                    {
                        Przedzialy.Insert(indeks + 1, dowstawienia);
                    }
                    ((TOkres)Przedzialy[indeks]).Do = ((TOkres)Przedzialy[indeks + 1]).Od;
                    PrzeliczTrwalPrzedzialy(indeks);
                    return;
                }

                // wstawienie wewnetrz
                // obecny przedzial dzielony na dwa, a miedzy nie wstawiany; km dzielone wg czasu

                km = przedzial.Kilometry;
                // km starts as the whole old km and km2 as 0, so without duration or km the right
                // part takes all the km and the left part none.
                km2 = 0;
                if (dowstawienia.TrwalMinuty > 0 && przedzial.Kilometry > 0)
                {
                    km = (float)PoliczMinuty(dowstawienia.Do, przedzial.Do) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                    km2 = przedzial.Kilometry - km;
                }
                nowyprzedzial = new TOkres(dowstawienia.Do, przedzial.Do, przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                    przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);

                ((TOkres)Przedzialy[indeks]).Do = dowstawienia.Od;
                ((TOkres)Przedzialy[indeks]).Kilometry = km2;

                PrzeliczTrwalPrzedzialy(indeks);

                if (indeks == (Przedzialy.Count - 1))
                {
                    Przedzialy.Add(dowstawienia);
                    Przedzialy.Add(nowyprzedzial);
                }
                else
                {
                    Przedzialy.Insert(indeks + 1, dowstawienia);
                    Przedzialy.Insert(indeks + 2, nowyprzedzial);
                }
            }
        }

        /// <summary>
        /// Drops seconds and fractions from both ends, so 10:15:40 becomes 10:15:00, then
        /// recomputes TrwalMinuty and Trwal from the truncated times. Callers run it after changing
        /// Od or Do because the km shares and case tests read TrwalMinuty.
        /// </summary>
        public void PrzeliczTrwal(ref TOkres doprzeliczenia)
        {
            doprzeliczenia.Od = doprzeliczenia.Od.Date.AddHours(doprzeliczenia.Od.Hour).AddMinutes(doprzeliczenia.Od.Minute);
            doprzeliczenia.Do = doprzeliczenia.Do.Date.AddHours(doprzeliczenia.Do.Hour).AddMinutes(doprzeliczenia.Do.Minute);
            doprzeliczenia.TrwalMinuty = PoliczMinuty(doprzeliczenia.Od, doprzeliczenia.Do);
            doprzeliczenia.Trwal = doprzeliczenia.Do - doprzeliczenia.Od;
        }

        /// <summary>
        /// Same as PrzeliczTrwal, applied in place to the timeline entry at numer.
        /// </summary>
        public void PrzeliczTrwalPrzedzialy(int numer)
        {
            TOkres doprzeliczenia = (TOkres)Przedzialy[numer];
            doprzeliczenia.Od = doprzeliczenia.Od.Date.AddHours(doprzeliczenia.Od.Hour).AddMinutes(doprzeliczenia.Od.Minute);
            doprzeliczenia.Do = doprzeliczenia.Do.Date.AddHours(doprzeliczenia.Do.Hour).AddMinutes(doprzeliczenia.Do.Minute);
            doprzeliczenia.TrwalMinuty = PoliczMinuty(doprzeliczenia.Od, doprzeliczenia.Do);
            doprzeliczenia.Trwal = doprzeliczenia.Do - doprzeliczenia.Od;
        }

        /// <summary>
        /// Empties the timeline and the daily periods. The week arrays, counters and totals keep
        /// their values until WyznaczOkresyProwadzenia, Skontroluj or PoliczKary resets them.
        /// </summary>
        public void Czysc()
        {
            DzienneOkresyProwadzenia.Clear();
            Przedzialy.Clear();
        }

        /// <summary>
        /// Minutes of exactly mode tryb inside start..stop after clipping the window to the data.
        /// Time outside the data counts 0, and a negated mode does not match its positive value.
        /// Edge intervals are counted from the clipped bounds and inner ones by TrwalMinuty.
        /// Example: mode-1 intervals 07:00-09:00 and 11:00-13:00 around a rest at 09:00-11:00,
        /// asked for 08:00-12:00, give 60 + 0 + 60 = 120.
        /// </summary>
        public int MinutyTryb(DateTime start, DateTime stop, int tryb)
        {
            // Empty timeline or a window outside it gives 0.
            if (Przedzialy.Count == 0) return 0;
            if (stop <= ((TOkres)Przedzialy[0]).Od || start >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return 0;
            if (start < ((TOkres)Przedzialy[0]).Od)
            {
                start = ((TOkres)Przedzialy[0]).Od;
            }
            if (stop > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                stop = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
            }

            int i = 0;

            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) break;
            int startint = i;
            i = 0;
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop) break;
            int stopint = i;

            int wsk = 0;

            // Window within one interval: either all of its minutes count or none.
            if (startint == stopint)
            {
                if (((TOkres)Przedzialy[startint]).Tryb == tryb)
                {
                    return PoliczMinuty(start, stop);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                for (i = (startint + 1); i <= (stopint - 1); i++)
                {
                    if (((TOkres)Przedzialy[i]).Tryb == tryb)
                    {
                        wsk = (wsk + ((TOkres)Przedzialy[i]).TrwalMinuty);
                    }
                }
                if (((TOkres)Przedzialy[startint]).Tryb == tryb)
                {
                    wsk = (wsk + PoliczMinuty(start, ((TOkres)Przedzialy[startint]).Do));
                }
                if (((TOkres)Przedzialy[stopint]).Tryb == tryb)
                {
                    wsk = (wsk + PoliczMinuty(((TOkres)Przedzialy[stopint]).Od, stop));
                }
                return wsk;
            }
        }

        /// <summary>
        /// Calendar-day form: the time part of dzien is dropped.
        /// </summary>
        public int MinutyTryb(DateTime dzien, int tryb)
        {
            return MinutyTryb(dzien.Date, dzien.Date.AddDays(1), tryb);
        }

        /// <summary>
        /// The 24 hours from start, keeping its time of day.
        /// </summary>
        public int MinutyTryb24(DateTime start, int tryb)
        {
            return MinutyTryb(start, start.AddDays(1), tryb);
        }

        /// <summary>
        /// Turns negated modes back to positive after the marking done by Odznacz and
        /// OdznaczNadminuty. The splits made while marking remain, so an interval marked in part
        /// stays as separate pieces of the same mode.
        /// </summary>
        public void PrzywrocTryby()
        {
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Tryb < 0)
                {
                    ((TOkres)Przedzialy[i]).Tryb = -((TOkres)Przedzialy[i]).Tryb;
                }
            }
        }

        /// <summary>
        /// Start of the first piece in the calendar day whose mode, ignoring sign, is not 4; rest
        /// and gaps, marked or not, are skipped. Returns ZerowaData when the day has no such piece.
        /// </summary>
        public DateTime PracaStartPodajCyfra(DateTime data)
        {
            ArrayList listadnia = new ArrayList();

            // Cut with merging and without mode 5, so gaps stay mode 4 and are skipped like rest.
            Wytnij(data.Date, data.Date.AddDays(1), ref listadnia, true, false);
            TOkres przedzial;
            // szuka poczatek
            int shadowi;
            for (shadowi = 0; shadowi < listadnia.Count; shadowi++)
            {
                przedzial = (TOkres)listadnia[shadowi];
                if (Math.Abs(przedzial.Tryb) != 4)
                {
                    return przedzial.Od;
                }
            }
            return ZerowaData;
        }

        /// <summary>
        /// Mirror of PracaStartPodajCyfra: scans the day backwards and returns the end of the last
        /// piece that is not mode 4.
        /// </summary>
        public DateTime PracaStopPodajCyfra(DateTime data)
        {
            ArrayList listadnia = new ArrayList();

            Wytnij(data.Date, data.Date.AddDays(1), ref listadnia, true, false);
            TOkres przedzial;
            // szuka koniec
            int shadowi;
            for (shadowi = (listadnia.Count - 1); shadowi >= 0; shadowi--)
            {
                przedzial = (TOkres)listadnia[shadowi];
                if (Math.Abs(przedzial.Tryb) != 4)
                {
                    return przedzial.Do;
                }
            }
            return ZerowaData;
        }

        /// <summary>
        /// Index of the interval with Od &lt;= czas &lt; Do, or -1 outside the data. At a boundary
        /// it gives the later interval, while PrzedzialNaCzasDo, with Od &lt; czas &lt;= Do, gives
        /// the earlier one. For intervals 08:00-10:00 and 10:00-12:00 and czas 10:00, they return
        /// the second and the first.
        /// </summary>
        public int PrzedzialNaCzas(DateTime czas)
        {
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czas && ((TOkres)Przedzialy[i]).Do > czas) return i;
            }
            return -1;
        }

        public int PrzedzialNaCzasDo(DateTime czas)
        {
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od < czas && ((TOkres)Przedzialy[i]).Do >= czas) return i;
            }
            return -1;
        }

        /// <summary>
        /// Vehicle of the interval where the day's first non-rest activity starts, or 0 when no
        /// interval contains that time.
        /// </summary>
        public int AutoNaDzien(DateTime data)
        {
            DateTime czaspoczatku = PracaStartPodajCyfra(data.Date);
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czaspoczatku && ((TOkres)Przedzialy[i]).Do > czaspoczatku)
                {
                    return ((TOkres)Przedzialy[i]).IDPojazdu;
                }
            }
            return 0;
        }

        /// <summary>
        /// czas is cut to midnight first, so this returns the vehicle of the interval covering
        /// 00:00 of that day, not of the given moment; 0 when that midnight is outside the data.
        /// </summary>
        public int AutoNaCzas(DateTime czas)
        {
            czas=czas.Date;
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czas && ((TOkres)Przedzialy[i]).Do > czas)
                {
                    return ((TOkres)Przedzialy[i]).IDPojazdu;
                }
            }
            return 0;
        }

        /// <summary>
        /// Like AutoNaCzas: reads the interval covering midnight of czas's day and returns its
        /// IDKierowcy, or 0.
        /// </summary>
        public int KierowcaNaCzas(DateTime czas)
        {
            czas = czas.Date;
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czas && ((TOkres)Przedzialy[i]).Do > czas)
                {
                    return ((TOkres)Przedzialy[i]).IDKierowcy;
                }
            }
            return 0;
        }

        /// <summary>
        /// Like KierowcaNaCzas, but returns IDKierowcy2 of the interval covering midnight.
        /// </summary>
        public int Kierowca2NaCzas(DateTime czas)
        {
            czas = czas.Date;
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czas && ((TOkres)Przedzialy[i]).Do > czas)
                {
                    return ((TOkres)Przedzialy[i]).IDKierowcy2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Mode of the interval covering midnight of czas's day, or 0 outside the data. The sign is
        /// kept, so a marked interval gives a negative value.
        /// </summary>
        public int TrybNaCzas(DateTime czas)
        {
            czas = czas.Date;
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if (((TOkres)Przedzialy[i]).Od <= czas && ((TOkres)Przedzialy[i]).Do > czas)
                {
                    return ((TOkres)Przedzialy[i]).Tryb;
                }
            }
            return 0;
        }

        /// <summary>
        /// Start of the first merged piece of mode tryb lasting at least minuty inside start..stop.
        /// Returns ZerowaData when the window is shorter than minuty, the timeline is empty or no
        /// piece qualifies, and UjemnaData when the window lies wholly outside the data. Pieces are
        /// clipped to the window, so a rest reaching past stop counts only its part inside. Marked
        /// rest has a negated mode and does not match, which is how WyznaczOkresyProwadzenia keeps
        /// from reusing rest.
        /// </summary>
        private DateTime CzasWiekszyRownyLaczone(DateTime start, DateTime stop, int tryb, int minuty)
        {
            if (PoliczMinuty(start, stop) < minuty) return ZerowaData;
            if (Przedzialy.Count == 0) return ZerowaData;
            if (stop <= ((TOkres)Przedzialy[0]).Od || start >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return UjemnaData;
            ArrayList lista = new ArrayList();
            Wytnij(start, stop, ref lista, true, false);
            for (int i = 0; i < lista.Count; i++)
            {
                if (((TOkres)lista[i]).Tryb == tryb && ((TOkres)lista[i]).TrwalMinuty >= minuty)
                {
                    return ((TOkres)lista[i]).Od;
                }
            }
            return ZerowaData;
        }

        /// <summary>
        /// End of the rest run around czas. If czas lies in an interval of mode ±4, it walks
        /// forward over consecutive ±4 intervals and returns the start of the next other interval,
        /// or the data end when rest runs to the end. Example: 08-10 driving, 10-18 and 18-20 rest,
        /// 20-22 driving; czas 12:00 gives 20:00.
        /// </summary>
        public DateTime KoniecOdpoczynku(DateTime czas)
        {
            if (Przedzialy.Count == 0) return czas;
            // A time before the data is treated as the data start, so a leading rest run is
            // skipped as well.
            if (czas < ((TOkres)Przedzialy[0]).Od) return KoniecOdpoczynku(((TOkres)Przedzialy[0]).Od);
            if (czas >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return czas;
            int pnczas = PrzedzialNaCzas(czas);
            // A time in a non-rest interval is returned unchanged.
            if (Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) != 4) return czas;
            // Stops at the last interval, so the index stays in range when rest runs to the end.
            while ((Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) == 4) && pnczas != Przedzialy.Count - 1)
            {
                pnczas++;
            }
            if (Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) == 4)
            {
                return ((TOkres)Przedzialy[pnczas]).Do;
            }
            else
            {
                return ((TOkres)Przedzialy[pnczas]).Od;
            }
        }

        /// <summary>
        /// Start of the rest run around czas: walks backward over intervals of mode ±4 and returns
        /// the end of the preceding other interval, or the data start. A time at or before the data
        /// start, or in a non-rest interval, is returned unchanged.
        /// </summary>
        public DateTime PoczatekOdpoczynku(DateTime czas)
        {

            if (Przedzialy.Count == 0) return czas;
            if (czas <= ((TOkres)Przedzialy[0]).Od) return czas;
            // A time at or after the data end is replaced by the last interval's start. A final
            // rest run therefore yields its beginning, and a final non-rest interval yields its
            // own start.
            if (czas >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return PoczatekOdpoczynku(((TOkres)Przedzialy[Przedzialy.Count - 1]).Od);
            int pnczas = PrzedzialNaCzas(czas);
            if (Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) != 4) return czas;
            while ((Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) == 4) && pnczas != 0)
            {
                pnczas--;
            }
            if (Math.Abs(((TOkres)Przedzialy[pnczas]).Tryb) == 4)
            {
                return ((TOkres)Przedzialy[pnczas]).Od;
            }
            else
            {
                return ((TOkres)Przedzialy[pnczas]).Do;
            }
        }

        /// <summary>
        /// Index of the longest piece of exactly mode tryb in lista. The strict comparison keeps
        /// the first one on ties, and -1 is returned when no piece matches or the matching ones all
        /// last 0 minutes.
        /// </summary>
        public int IndeksNajdluzszego(int tryb, ArrayList lista)
        {
            int wynik = 0;
            int windeksu = -1;
            if (lista.Count > 0)
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    if (((TOkres)lista[i]).Tryb == tryb && ((TOkres)lista[i]).TrwalMinuty > wynik)
                    {
                        wynik = ((TOkres)lista[i]).TrwalMinuty;
                        windeksu = i;
                    }
                }
            }
            return windeksu;
        }

        /// <summary>
        /// An interval counts when it contains start, lies within start..stop or contains stop. The
        /// first nonzero IDKierowcy2 in timeline order is returned, -1 included, unlike
        /// DrugiKierowca, which sets -1 aside.
        /// </summary>
        public int DrugiKierowcaInt(DateTime start, DateTime stop)
        {
            // wynik: identyfikator drugiego kierowcy lub 0 gdy nie znaleziony
            int drugikierowca;

            for (int i = 0; i < Przedzialy.Count; i++)
            {
                // An interval holding start also covers the case of one spanning the whole window.
                if ((((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) || (((TOkres)Przedzialy[i]).Od >= start && ((TOkres)Przedzialy[i]).Do <= stop) || (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop))
                {
                    drugikierowca = ((TOkres)Przedzialy[i]).IDKierowcy2;
                    if (drugikierowca != 0)
                    {
                        return drugikierowca;
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Replaces mode trybdozmiany with nacozmienic in the list's objects; Skontroluj uses it on
        /// Wytnij copies, so the timeline is not affected.
        /// </summary>
        public void ZamienTryb(ref ArrayList lista, int trybdozmiany, int nacozmienic)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (((TOkres)lista[i]).Tryb == trybdozmiany)
                {
                    ((TOkres)lista[i]).Tryb = nacozmienic;
                }
            }
        }

        /// <summary>
        /// Pieces are left unmerged. Edge intervals contribute the prorated share from Wytnij, and
        /// gap pieces contribute 0.
        /// </summary>
        public float Kilometry(DateTime start, DateTime stop)
        {
            // na podstawie wyciecia biere sume km 
            float chwilowekilometry;

            chwilowekilometry = 0;
            ArrayList listadnia = new ArrayList();

            Wytnij(start, stop, ref listadnia, false, false);
            TOkres przedzial;
            for (int i = 0; i < listadnia.Count; i++)
            {
                przedzial = (TOkres)listadnia[i];
                chwilowekilometry += przedzial.Kilometry;
            }
            listadnia.Clear();
            return chwilowekilometry;
        }

        /// <summary>
        /// Fills the per-week figures from Start1Tydzien: mode-1 minutes per 7-day block, the
        /// longest merged mode-4 stretch, two-week driving sums and the weekly-rest borrowing state
        /// in Kara1Nowa. A weekly rest of at least 24 but under 45 hours borrows the missing
        /// minutes from the first later week that still keeps 45 hours after lending. When none
        /// can, the next week's DopuszczalnaIlosc9 drops to 0. It relies on
        /// WyznaczOkresyProwadzenia having set Start1Tydzien and DopuszczalnaIlosc9 first.
        /// </summary>
        public void SkontrolujTygodnie()
        {
            ArrayList listadnia = new ArrayList();
            TOkres najdluzszy;
            DateTime start = Start1Tydzien;

            int i = 0;

            for (i = 0; i < 52; i++)
            {
                IloscMinutJazdy[i] = 0;
                IloscMinutJazdy2[i] = 0;
                // Weeks beyond the data keep a full week of rest, 7*24*60 minutes, so they do not
                // count as short and can lend minutes in the borrowing step.
                TydzienOdpoczynek[i].Najdluzszy = 7 * 24 * 60;
                TydzienOdpoczynek[i].Od = ZerowaData;
                TydzienOdpoczynek[i].Do = ZerowaData;
            }

            DateTime stop;
            int tydzien = 0;
            if (Przedzialy.Count > 0)
            {
                stop = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
                // Blocks run until the data end; Wytnij fills time outside the data with mode-4
                // pieces, which count as rest here.
                while (start < stop)
                {
                    listadnia.Clear();
                    // Week minutes come from MinutyTryb on Przedzialy, so only pieces with exactly
                    // mode 1 count.
                    IloscMinutJazdy[tydzien] = MinutyTryb(start, start.AddDays(7), 1);
                    Wytnij(start, start.AddDays(7), ref listadnia, true, false);
                    // Merged, so consecutive rest intervals of the week form one stretch, clipped
                    // to the 7-day block.
                    najdluzszy = (TOkres)listadnia[IndeksNajdluzszego(4, listadnia)];
                    TydzienOdpoczynek[tydzien].Najdluzszy = najdluzszy.TrwalMinuty;
                    TydzienOdpoczynek[tydzien].Od = najdluzszy.Od;
                    TydzienOdpoczynek[tydzien].Do = najdluzszy.Do;
                    start = start.AddDays(7);
                    tydzien++;
                }

                // Two-week sums: slot i adds week i-1 to week i. For example, 3000 and 2600
                // minutes give 5600, which PoliczKary finds 200 over its 5400-minute limit.
                IloscMinutJazdy2[0] = IloscMinutJazdy[0];
                for (i = 1; i < 52; i++)
                {
                    IloscMinutJazdy2[i] = IloscMinutJazdy[i - 1] + IloscMinutJazdy[i];
                }

            }

            // przerwa carries from one week to the next. After a week borrows, the following week
            // is only flagged and is not itself checked for a shortfall.
            bool przerwa;
            bool ok;
            przerwa = false; // zeby zabezpieczyc niepotrzebna druga czy trzecia
            ok=false;

            for (i = 0; i < 52; i++)
            {
                // Kara1Nowa is rebuilt from TydzienOdpoczynek on each call, with nothing borrowed
                // yet and the whole rest available to lend.
                Kara1Nowa[i].Kara = 0;
                Kara1Nowa[i].TydzienOdpoczynek = (int)TydzienOdpoczynek[i].Najdluzszy;
                Kara1Nowa[i].Odebrano = 0;
                Kara1Nowa[i].ZrobionoOdbior = 0;
                Kara1Nowa[i].Zostalo = TydzienOdpoczynek[i].Najdluzszy;
                Kara1Nowa[i].BylOdbiorWPoprzednim = false;
                Kara1Nowa[i].OdebranoZKtoregoTygodnia = 0;
            }

            for (i = 0; i < 52; i++)
            {
                // The borrowing rules apply only without TylkoAETR, and only to weeks starting on
                // or after the fixed cutoff date in the code.
                if (!Opcje.TylkoAETR && (Start1Tydzien.AddDays(7 * i) >= (new DateTime(2007, 4, 11))))
                {

                    // przerwa - w poprzednim tygodniu odebrano brakujace minuty
                    if (przerwa)
                    {
                        przerwa = false;
                        Kara1Nowa[i].BylOdbiorWPoprzednim = true;
                        // A flagged week whose own rest is under 45 hours cannot borrow, so it
                        // lowers the next week's allowance instead.
                        if (Kara1Nowa[i].TydzienOdpoczynek < 60 * (24 + 21) && i < 51)
                        {
                            DopuszczalnaIlosc9[i + 1] = 0;
                        }
                    }
                    else
                    {
                        // skrocony odpoczynek tygodniowy - szukam tygodnia, z ktorego mozna odebrac
                        if (Kara1Nowa[i].TydzienOdpoczynek >= (24 * 60) && Kara1Nowa[i].TydzienOdpoczynek < (60 * (24 + 21)))
                        {
                            int j;
                            // Example: a week with 2000 minutes of rest needs 2700 - 2000 = 700. A
                            // later week with 3500 remaining keeps 2800 after lending, at least
                            // 2700, so it lends the 700 and its Zostalo becomes 2800.
                            int potrzebnododania = (60 * (24 + 21)) - Kara1Nowa[i].TydzienOdpoczynek;

                            ok = false;
                            // The search stops at the first later week that can lend; ok ends the
                            // loop.
                            for (j = (i + 1); j < 52 && !ok; j++)
                            {
                                if ((Kara1Nowa[j].Zostalo - potrzebnododania) >= 60 * (24 + 21))
                                {
                                    // taki tydzien jest
                                    Kara1Nowa[i].Odebrano = potrzebnododania;
                                    Kara1Nowa[i].OdebranoZKtoregoTygodnia = j;
                                    Kara1Nowa[j].ZrobionoOdbior += potrzebnododania;
                                    Kara1Nowa[j].Zostalo -= potrzebnododania;
                                    ok = true;
                                    przerwa = true;
                                }
                            }
                            // No later week can lend, so the next week's DopuszczalnaIlosc9
                            // becomes 0 and its Licznik9 checks fail.
                            if (!ok && i < 51)
                            {
                                DopuszczalnaIlosc9[i + 1] = 0;
                            }
                        }
                    }
                }
            }
            listadnia.Clear();
        }

        /// <summary>
        /// Splits start..stop into daily driving periods, each ended by the rest chosen for it, and
        /// stores them in DzienneOkresyProwadzenia. Each pass searches from poczatek for the first
        /// unused rests of at least 9, 11, 8 and 3 hours and picks one by the rules for the date
        /// and options. It then records the period up to that rest, marks the rest as used and
        /// continues from its end. Marked rest stays negated during the loop and is restored by
        /// PrzywrocTryby at both exits.
        /// </summary>
        public void WyznaczOkresyProwadzenia(DateTime start, DateTime stop)
        {
            Start1Tydzien = start;
            KoniecKontroli = stop;
            int i;

            for (i = 0; i < 52; i++)
            {
                Licznik9[i] = 0;
                // Each week starts with three allowed uses of Licznik9; SkontrolujTygodnie, called
                // next, can lower a week's allowance to 0.
                DopuszczalnaIlosc9[i] = 3;
            }
            // do bloku kontrola tygodni
            SkontrolujTygodnie();
            if (Przedzialy.Count == 0) return;
            ArrayList listastart = new ArrayList();
            Wytnij(start, stop, ref listastart, true, false);
            // Nothing to split when the whole window is a single rest or gap piece.
            if (listastart.Count == 1 && ((TOkres)listastart[0]).Tryb == 4)
            {
                return;
            }
            TDziennyOkresProwadzenia nowyokres;
            ArrayList listaodznaczonych;
            // poczatek starts at the first activity at or after start; a start inside rest moves
            // to the end of that rest.
            DateTime poczatek = KoniecOdpoczynku(start);
            DateTime czas8, czas9, czas11, czas3;
            bool rowne9i11;
            DateTime decyzja, osemka, trojka, koniec;
            int tydzien = 0;
            int nadminuty, przerwa;
            TOkres odpoczynek;

            // dopisanie doby odpoczynku przed pierwszym i po ostatnim przedziale
            Wytnij(((TOkres)Przedzialy[0]).Od, ((TOkres)Przedzialy[0]).Od.AddDays(1), ref listastart, true, false);
            // Pads the data with a day of rest before the first activity, unless the first day is
            // already one rest piece; the padding is inserted with Wstaw and stays in Przedzialy.
            if (listastart.Count != 1 || ((TOkres)listastart[0]).Tryb != 4)
            {
                odpoczynek = new TOkres(((TOkres)Przedzialy[0]).Od.AddDays(-1), ((TOkres)Przedzialy[0]).Od, 4, 0, 0, 0, false, false, false, 0, true);
                Wstaw(ref odpoczynek);
            }
            // The same check on the last day of data; the padding then runs one day past the data
            // end.
            Wytnij(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do.AddDays(-1), ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, ref listastart, true, false);
            if (listastart.Count != 1 || ((TOkres)listastart[0]).Tryb != 4)
            {
                odpoczynek = new TOkres(((TOkres)Przedzialy[Przedzialy.Count - 1]).Do, ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do.AddDays(1), 4, 0, 0, 0, false, false, false, 0, true);
                Wstaw(ref odpoczynek);
            }
            listastart.Clear();

            do
            {
                // A fresh list per pass, passed by ref to the period's constructor along with the
                // spans OdznaczNadminuty marks in this pass.
                listaodznaczonych = new ArrayList();
                // Earliest starts of rests of at least 9, 11 and 8 hours from poczatek. Marked
                // rest does not match mode 4, so each search sees only unused rest.
                czas9 = CzasWiekszyRownyLaczone(poczatek, stop, 4, 540);
                czas11 = CzasWiekszyRownyLaczone(poczatek, stop, 4, 660);
                czas8 = CzasWiekszyRownyLaczone(poczatek, stop, 4, 480);
                if (czas8 != ZerowaData && czas8 != UjemnaData)
                {
                    // osemka is the time OsemkaSprawdz gives for that rest, or ZerowaData when the
                    // 24-hour check around it fails.
                    osemka = OsemkaSprawdz(PrzedzialNaCzas(czas8), start, stop);
                }
                else
                {
                    czas8 = stop;
                    osemka = ZerowaData;
                }
                // First 3-hour rest, checked by TrojkaSprawdz for a following 9-hour rest.
                czas3 = CzasWiekszyRownyLaczone(poczatek, stop, 4, 180);
                if (czas3 != ZerowaData && czas3 != UjemnaData)
                {
                    trojka = TrojkaSprawdz(PrzedzialNaCzas(czas3), start, stop);
                }
                else
                {
                    czas3 = stop;
                    trojka = ZerowaData;
                }
                // Taken before the times are moved to rest ends. It is true when one rest is the
                // first to reach both 9 and 11 hours, or when neither exists.
                rowne9i11 = (czas9 == czas11);

                // koniec odpoczynku 9 i 11 godzinnego
                if (czas9 == ZerowaData || czas9 == UjemnaData)
                {
                    czas9 = stop;
                }
                else
                {
                    // From here, czas9 and czas11 are the moments the rest reaches 9 or 11 hours,
                    // or stop when there is none. Example: a rest starting 22:00 gives czas9 07:00
                    // and, if it is also the first 11-hour rest, czas11 09:00.
                    czas9 = czas9.AddHours(9);
                }
                if (czas11 == ZerowaData || czas11 == UjemnaData)
                {
                    czas11 = stop;
                }
                else
                {
                    czas11 = czas11.AddHours(11);
                }

                // The newer rules apply when TylkoAETR is off and poczatek is on or after the
                // cutoff date in the code.
                if (!Opcje.TylkoAETR && poczatek >= (new DateTime(2007, 4, 11)))
                {
                    // With a second driver anywhere between poczatek and the 9-hour point, that
                    // point ends the period with code 29 and the other rules are skipped.
                    if (DrugiKierowcaInt(poczatek, czas9) != 0)
                    {
                        // decyzja may be stop when there is no 9-hour rest.
                        decyzja = czas9;
                        przerwa = 29;
                    }
                    else
                    {
                        // A rest that is the first for both 9 and 11 hours is treated as an
                        // 11-hour rest, since czas9 moves to stop.
                        if (rowne9i11) czas9 = stop;
                        // szukanie odpoczynku dzielonego 3 + 9
                        while (czas3 != stop && trojka == ZerowaData && czas3 < czas11)
                        {
                            // Looks for the next 3-hour rest, starting 3 hours after the last one.
                            // It stops when a valid 3+9 pair is found, when the search passes
                            // czas11, or when it reaches stop.
                            czas3 = CzasWiekszyRownyLaczone(czas3.AddHours(3), stop, 4, 180);
                            if (czas3 > stop || czas3 == ZerowaData || czas3 == UjemnaData)
                            {
                                czas3 = stop;
                            }
                            else
                            {
                                trojka = TrojkaSprawdz(PrzedzialNaCzas(czas3), start, stop);
                            }
                        }
                        // No usable rest before stop: the loop ends, and the remaining window
                        // becomes the final period.
                        if (czas3 >= stop && czas9 >= stop && czas11 >= stop) break;

                        // Without a valid 3+9 pair, a 9-hour end that comes first is used while
                        // the week's Licznik9 is under its allowance; otherwise the 11-hour end is
                        // used.
                        if (trojka == ZerowaData)
                        {
                            if (czas9 < czas11)
                            {
                                // The week is taken 9 hours after czas9, that is 18 hours after
                                // the rest began. The counter grows only when the 9-hour option is
                                // chosen.
                                tydzien = NumerTygodnia(czas9.AddHours(9));
                                if (Licznik9[tydzien] < DopuszczalnaIlosc9[tydzien])
                                {
                                    Licznik9[tydzien] += 1;
                                    decyzja = czas9;
                                    przerwa = 9;
                                }
                                else
                                {
                                    decyzja = czas11;
                                    przerwa = 11;
                                }
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                        else if (czas11 < czas9)
                        {
                            // The 11-hour end comes before the 9-hour one: the earlier of the
                            // pair's end and the 11-hour end is chosen.
                            if (trojka < czas11)
                            {
                                decyzja = trojka;
                                przerwa = 39;
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                        else if (trojka <= czas9)
                        {
                            // The pair ends no later than the 9-hour rest, so it is used without
                            // spending Licznik9.
                            decyzja = trojka;
                            przerwa = 39;
                        }
                        else
                        {
                            // The 9-hour end comes first: it is used if the week allows another
                            // one, otherwise the earlier of the pair's end and the 11-hour end.
                            tydzien = NumerTygodnia(czas9.AddHours(9));
                            if (Licznik9[tydzien] < DopuszczalnaIlosc9[tydzien])
                            {
                                Licznik9[tydzien] += 1;
                                decyzja = czas9;
                                przerwa = 9;
                            }
                            else if (trojka < czas11)
                            {
                                decyzja = trojka;
                                przerwa = 39;
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                    }
                }
                else
                {
                    // Older rules, used with TylkoAETR or before the cutoff date. A second driver
                    // between poczatek and 8 hours after the first 8-hour rest begins gives code
                    // 28.
                    if (DrugiKierowcaInt(poczatek, czas8.AddHours(8)) != 0)
                    {
                        decyzja = czas8.AddHours(8);
                        przerwa = 28;
                    }
                    else
                    {
                        // szukanie odpoczynku 8 godzinnego
                        while (czas8 != stop && osemka == ZerowaData && czas8 < czas11)
                        {
                            // Looks for a later 8-hour rest that passes OsemkaSprawdz, the same
                            // way as the 3-hour search in the newer branch.
                            czas8 = CzasWiekszyRownyLaczone(czas8.AddHours(8), stop, 4, 480);
                            if (czas8 > stop || czas8 == ZerowaData || czas8 == UjemnaData)
                            {
                                czas8 = stop;
                            }
                            else
                            {
                                osemka = OsemkaSprawdz(PrzedzialNaCzas(czas8), start, stop);
                            }
                        }
                        // A rest that is the first for both 9 and 11 hours is treated here as in
                        // the newer branch.
                        if (rowne9i11) czas9 = stop;
                        // No usable rest before stop ends the loop, as above.
                        if (czas8 >= stop && czas9 >= stop && czas11 >= stop) break;

                        if (osemka == ZerowaData)
                        {
                            if (czas9 < czas11)
                            {
                                tydzien = NumerTygodnia(czas9.AddHours(9));
                                // A 9-hour rest needs spare minutes: 660 minus the whole rest run
                                // around czas9, kept between 0 and 120. Example: a 570-minute rest
                                // needs 90. The 9-hour option is then taken only if
                                // ZnajdzNadminuty finds more than 90 spare minutes between the
                                // rest's end and 7*(tydzien+2) days after Start1Tydzien, and
                                // OdznaczNadminuty marks them.
                                nadminuty = 660 - PoliczMinuty(PoczatekOdpoczynku(czas9), KoniecOdpoczynku(czas9));
                                if (nadminuty < 0) nadminuty = 0;
                                if (nadminuty > 120) nadminuty = 120;
                                if (Licznik9[tydzien] < DopuszczalnaIlosc9[tydzien] && ZnajdzNadminuty(KoniecOdpoczynku(czas9), Start1Tydzien.AddDays(7 * (tydzien + 2)), nadminuty))
                                {
                                    Licznik9[tydzien] += 1;
                                    OdznaczNadminuty(KoniecOdpoczynku(czas9), Start1Tydzien.AddDays(7 * (tydzien + 2)), nadminuty, ref listaodznaczonych);
                                    decyzja = czas9;
                                    przerwa = 9;
                                }
                                else
                                {
                                    decyzja = czas11;
                                    przerwa = 11;
                                }
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                        else if (czas11 < czas9)
                        {
                            // Same ordering as in the newer branch, with the checked 8-hour end in
                            // place of the 3+9 pair.
                            if (osemka < czas11)
                            {
                                decyzja = osemka;
                                przerwa = 8;
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                        else if (osemka <= czas9)
                        {
                            // The checked 8-hour end comes no later than the 9-hour end, so it is
                            // used without spending Licznik9.
                            decyzja = osemka;
                            przerwa = 8;
                        }
                        else
                        {
                            tydzien = NumerTygodnia(czas9.AddHours(9));
                            nadminuty = 660 - PoliczMinuty(PoczatekOdpoczynku(czas9), KoniecOdpoczynku(czas9));
                            if (nadminuty < 0) nadminuty = 0;
                            if (nadminuty > 120) nadminuty = 120;
                            if (Licznik9[tydzien] < DopuszczalnaIlosc9[tydzien] && ZnajdzNadminuty(KoniecOdpoczynku(czas9), Start1Tydzien.AddDays(7 * (tydzien + 2)), nadminuty))
                            {
                                Licznik9[tydzien] += 1;
                                OdznaczNadminuty(KoniecOdpoczynku(czas9), Start1Tydzien.AddDays(7 * (tydzien + 2)), nadminuty, ref listaodznaczonych);
                                decyzja = czas9;
                                przerwa = 9;
                            }
                            else if (osemka < czas11)
                            {
                                decyzja = osemka;
                                przerwa = 8;
                            }
                            else
                            {
                                decyzja = czas11;
                                przerwa = 11;
                            }
                        }
                    }
                }

                // The period runs from poczatek to the start of the rest run that contains
                // decyzja, and its km are summed over that span.
                nowyokres = new TDziennyOkresProwadzenia(poczatek, PoczatekOdpoczynku(decyzja), przerwa, decyzja, ref listaodznaczonych, Kilometry(poczatek, PoczatekOdpoczynku(decyzja)));
                DzienneOkresyProwadzenia.Add(nowyokres);
                // Jumps to the end of the whole rest run, not just the chosen point, so the next
                // period starts at the first activity after it.
                decyzja = KoniecOdpoczynku(decyzja);
                // odpoczynki juz uzyte nie moga byc brane drugi raz
                Odznacz(poczatek, decyzja, 4);
                poczatek = decyzja;
                // Reaching stop exactly ends the split without a final open period.
                if (poczatek == stop)
                {
                    PrzywrocTryby();
                    KasujPusteDzienneOkresyProwadzenia();
                    return;
                }
            } while ((stop - poczatek).TotalHours >= 11);

            // ostatni okres do konca kontroli
            koniec = PoczatekOdpoczynku(stop);
            if (koniec < poczatek) koniec = poczatek;
            nowyokres = new TDziennyOkresProwadzenia(poczatek, koniec, 0, stop, Kilometry(poczatek, koniec));
            DzienneOkresyProwadzenia.Add(nowyokres);
            PrzywrocTryby();
            KasujPusteDzienneOkresyProwadzenia();
        }

        /// <summary>
        /// Removes periods of zero length and periods whose whole span is one merged piece of mode
        /// ±4, i.e. rest or gap only. Walks backwards so that RemoveAt does not skip entries.
        /// </summary>
        public void KasujPusteDzienneOkresyProwadzenia()
        {
            TDziennyOkresProwadzenia przedzial;
            ArrayList listadnia;
            if (DzienneOkresyProwadzenia.Count > 0)
            {
                for (int i = (DzienneOkresyProwadzenia.Count - 1); i >= 0; i--)
                {
                    przedzial = (TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[i];
                    if (przedzial.Start == przedzial.Stop)
                    {
                        DzienneOkresyProwadzenia.RemoveAt(i);
                    }
                    else
                    {
                        //jak caly jest tlem
                        listadnia = new ArrayList();
                        Wytnij(przedzial.Start, przedzial.Stop, ref listadnia, true, false);
                        if (listadnia.Count == 1 && Math.Abs(((TOkres)listadnia[0]).Tryb) == 4)
                        {
                            DzienneOkresyProwadzenia.RemoveAt(i);
                            listadnia.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks time of mode tryb within start..stop as used by negating its mode. Inner intervals
        /// are negated in place. Matching edge intervals get a negated copy of their clipped part
        /// inserted with Wstaw, which wins because the negated mode is lower, so only the part
        /// inside the window is marked. Intervals of other modes are left unchanged.
        /// </summary>
        public void Odznacz(DateTime start, DateTime stop, int tryb)
        {

            if (Przedzialy.Count == 0) return;
            // A window outside the data has nothing to mark.
            if (stop <= ((TOkres)Przedzialy[0]).Od || start >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return;
            if (start < ((TOkres)Przedzialy[0]).Od)
            {
                start = ((TOkres)Przedzialy[0]).Od;
            }
            if (stop > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                stop = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
            }

            int i = 0;

            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) break;
            int startint = i;
            i = 0;
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop) break;
            int stopint = i;

            TOkres przedzial, przedzial2;
            float km;

            if (startint == stopint)
            {
                if (((TOkres)Przedzialy[startint]).Tryb == tryb)
                {
                    przedzial = (TOkres)Przedzialy[startint];
                    km = przedzial.Kilometry;
                    if (przedzial.TrwalMinuty > 0)
                    {
                        km = (float)PoliczMinuty(start, stop) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                    }
                    przedzial2 = new TOkres(start, stop, -przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                                przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                    Wstaw(ref przedzial2);
                }
            }
            else
            {
                // Inner intervals lie wholly in the window, so negating them in place marks
                // exactly their time.
                for (i = (startint + 1); i <= (stopint - 1); i++)
                {
                    if (((TOkres)Przedzialy[i]).Tryb == tryb)
                    {
                        ((TOkres)Przedzialy[i]).Tryb = -((TOkres)Przedzialy[i]).Tryb;
                    }
                }
                if (((TOkres)Przedzialy[startint]).Tryb == tryb)
                {
                    przedzial = (TOkres)Przedzialy[startint];
                    km = przedzial.Kilometry;
                    if (przedzial.TrwalMinuty > 0)
                    {
                        km = (float)PoliczMinuty(start, przedzial.Do) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                    }
                    przedzial2 = new TOkres(start, przedzial.Do, -przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                                przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                    Wstaw(ref przedzial2);
                }
                if (((TOkres)Przedzialy[stopint]).Tryb == tryb)
                {
                    przedzial = (TOkres)Przedzialy[stopint];
                    km = przedzial.Kilometry;
                    if (przedzial.TrwalMinuty > 0)
                    {
                        km = (float)PoliczMinuty(przedzial.Od, stop) / (float)(przedzial.TrwalMinuty) * (float)przedzial.Kilometry;
                    }
                    przedzial2 = new TOkres(przedzial.Od, stop, -przedzial.Tryb, przedzial.IDPojazdu, przedzial.IDKierowcy, przedzial.IDKierowcy2,
                                przedzial.Wlozona, przedzial.Prowadzi, przedzial.Cyfrowe, km, przedzial.Nieznany);
                    Wstaw(ref przedzial2);
                }
            }
        }



        /// <summary>
        /// Checks whether the rest at numerprzedzialu completes a valid day of rest by
        /// SprawdzOdpoczynek. Returns the end of the first passing 24-hour window, or ZerowaData.
        /// Windows are clipped to startsprawdzania..stopsprawdzania. The first window starts 16
        /// hours before the rest; later ones start at each following interval start, up to the rest
        /// itself.
        /// </summary>
        private DateTime OsemkaSprawdz(int numerprzedzialu, DateTime startsprawdzania, DateTime stopsprawdzania)
        {
            TOkres przedzial = (TOkres)Przedzialy[numerprzedzialu];
            ArrayList lista = new ArrayList();

            // A check range of a day or less is tested as a whole, whatever the rest's position.
            if ((stopsprawdzania - startsprawdzania).TotalDays <= 1)
            {
                Wytnij(startsprawdzania, stopsprawdzania, ref lista, true, false);
                if (SprawdzOdpoczynek(lista))
                {
                    return stopsprawdzania;
                }
                else
                {
                    return ZerowaData;
                }
            }

            DateTime stop2, start2, granica, ostatni, wczesniej;
            // doba zaczynajaca sie 16 godzin przed odpoczynkiem
            start2 = przedzial.Od.AddHours(-16);
            // granica keeps the 16-hour point as the earliest start the step-back loop below may
            // reach. Example: a rest starting 20:00 gives a first window from 04:00 to 04:00 the
            // next day.
            granica = start2;
            stop2 = start2.AddDays(1);
            // skracanie okresu do stopu i startu
            if (start2 < startsprawdzania)
            {
                start2 = startsprawdzania;
            }
            if (stop2 > stopsprawdzania)
            {
                stop2 = stopsprawdzania;
            }
            lista.Clear();
            Wytnij(start2, stop2, ref lista, true, false);
            if (SprawdzOdpoczynek(lista))
            {
                return stop2;
            }

            // kolejne doby zaczynajace sie od poczatkow nastepnych przedzialow
            int pierwszy = PrzedzialNaCzas(przedzial.Od.AddHours(-16)) + 1;
            for (int i = pierwszy; i <= numerprzedzialu; i++)
            {
                // Each later interval start opens another candidate 24-hour window.
                start2 = ((TOkres)Przedzialy[i]).Od;
                stop2 = start2.AddDays(1);
                if (start2 < startsprawdzania)
                {
                    start2 = startsprawdzania;
                }
                if (stop2 > stopsprawdzania)
                {
                    stop2 = stopsprawdzania;
                }
                lista.Clear();
                Wytnij(start2, stop2, ref lista, true, false);
                if (SprawdzOdpoczynek(lista))
                {
                    // A window already clipped at startsprawdzania cannot move earlier, so its end
                    // is returned.
                    if (start2 == startsprawdzania)
                    {
                        return stop2;
                    }
                    // cofanie minuta po minucie dopoki doba nadal zawiera odpoczynek
                    ostatni = start2;
                    // Steps back a minute at a time while the earlier window still passes and
                    // stays after both granica and startsprawdzania. The last passing start plus
                    // one day is returned.
                    while (true)
                    {
                        wczesniej = ostatni.AddMinutes(-1);
                        stop2 = wczesniej.AddDays(1);
                        if (wczesniej < startsprawdzania)
                        {
                            wczesniej = startsprawdzania;
                        }
                        if (stop2 > stopsprawdzania)
                        {
                            stop2 = stopsprawdzania;
                        }
                        lista.Clear();
                        Wytnij(wczesniej, stop2, ref lista, true, false);
                        if (!(SprawdzOdpoczynek(lista) && wczesniej > granica && wczesniej > startsprawdzania)) break;
                        ostatni = wczesniej;
                    }
                    return ostatni.AddDays(1);
                }
            }
            return ZerowaData;
        }


        /// <summary>
        /// Decides whether lista holds enough rest for a day. Mode-4 pieces under 60 minutes and
        /// pieces of other modes are dropped, and the rest are sorted with PorownajPrzedzialyCzas.
        /// It passes with one piece of 720 or more, or with two or three leading pieces where the
        /// first is at least 480 and the total is 720 or more. With four or more pieces, only the
        /// first three are added. The list is changed in place, so callers lose the removed pieces.
        /// </summary>
        public bool SprawdzOdpoczynek(ArrayList lista)
        {
            // Walks backwards so that RemoveAt does not skip entries.
            for (int i = lista.Count - 1; i >= 0; i--)
            {
                if (((TOkres)lista[i]).Tryb != 4 || ((TOkres)lista[i]).TrwalMinuty < 60) lista.RemoveAt(i);
            }
            IComparer Porownaj1 = new PorownajPrzedzialyCzas();
            lista.Sort(Porownaj1);

            if (lista.Count == 0) return false;
            // Example: pieces of 500 and 240 minutes, with the 500 first after sorting, add up to
            // 740 and pass. 470 and 300 fail because the first is under 480.
            if (lista.Count == 1 && ((TOkres)lista[0]).TrwalMinuty >= 720) return true;
            if (lista.Count == 2 && ((TOkres)lista[0]).TrwalMinuty >= 480 && ((TOkres)lista[1]).TrwalMinuty >= 60
                && (((TOkres)lista[0]).TrwalMinuty + ((TOkres)lista[1]).TrwalMinuty >= 720)) return true;
            if (lista.Count >= 3 && ((TOkres)lista[0]).TrwalMinuty >= 480 && ((TOkres)lista[1]).TrwalMinuty >= 60
                && ((TOkres)lista[2]).TrwalMinuty >= 60 && (((TOkres)lista[0]).TrwalMinuty + ((TOkres)lista[1]).TrwalMinuty + ((TOkres)lista[2]).TrwalMinuty >= 720))
            {
                return true;
            }
            return false;

        }
        //jazda ciągła - start
        public DateTime PierwszaAktywnoscBezGotowosci(DateTime start, DateTime stop)
        {
            // Returns the first moment in start..stop, clipped to the data, that lies in an
            // interval of mode 1 or 2. That is start itself when its interval qualifies, otherwise
            // the start of the first later such interval. Returns ZerowaData for an empty window,
            // no data or no such interval; mode 3 and negated modes do not count.
            if (Przedzialy.Count == 0 || start == stop) return ZerowaData;
            if (stop <= ((TOkres)Przedzialy[0]).Od || start >= ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do) return ZerowaData;
            if (start < ((TOkres)Przedzialy[0]).Od)
            {
                start = ((TOkres)Przedzialy[0]).Od;
            }
            if (stop > ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do)
            {
                stop = ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
            }

            int i = 0;

            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) break;
            int startint = i;
            i = 0;
            for (i = 0; i < Przedzialy.Count; i++)
                if (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop) break;
            int stopint = i;

            // Window within one interval: start is returned when that interval is mode 1 or 2.
            if (startint == stopint)
            {
                if (((TOkres)Przedzialy[startint]).Tryb == 1 || ((TOkres)Przedzialy[startint]).Tryb == 2)
                {
                    return start;
                }
                else
                {
                    return ZerowaData;
                }
            }
            else
            {
                if (((TOkres)Przedzialy[startint]).Tryb == 1 || ((TOkres)Przedzialy[startint]).Tryb == 2)
                {
                    return start;
                }

                // Otherwise the first inner interval, then the last one, of mode 1 or 2 gives its
                // Od.
                for (i = (startint + 1); i <= (stopint - 1); i++)
                {
                    if (((TOkres)Przedzialy[i]).Tryb == 1 || ((TOkres)Przedzialy[i]).Tryb == 2)
                    {
                        return ((TOkres)Przedzialy[i]).Od;
                    }
                }

                if (((TOkres)Przedzialy[stopint]).Tryb == 1 || ((TOkres)Przedzialy[stopint]).Tryb == 2)
                {
                    return ((TOkres)Przedzialy[stopint]).Od;
                }

                return ZerowaData;
            }
        }
        

        // sprawdzenie odpoczynku dzielonego (3 + 9) w dobie od poczatku przedzialu
        private DateTime TrojkaSprawdz(int numerprzedzialu, DateTime startsprawdzania, DateTime stopsprawdzania)
        {
            // Takes the 24 hours from the start of the rest at numerprzedzialu, clipped to the
            // check range. From the third merged piece on, it looks for a mode-4 piece of at least
            // 540 minutes and returns its start plus 9 hours, or ZerowaData. Example: rest
            // 13:00-16:00, driving 16:00-22:00, rest from 22:00 gives 07:00 the next day.
            TOkres przedzial = (TOkres)Przedzialy[numerprzedzialu];
            ArrayList lista = new ArrayList();
            DateTime stop2, start2;

            // i od poczatka okresu dzien do przodu
            start2 = przedzial.Od;
            stop2 = start2.AddDays(1);
            // skracanie okresu do stopu i startu
            if (start2 < startsprawdzania)
            {
                start2 = startsprawdzania;
            }
            if (stop2 > stopsprawdzania)
            {
                stop2 = stopsprawdzania;
            }
            lista.Clear();
            Wytnij(start2, stop2, ref lista, true, false);

            // Under three pieces there is no room for a rest, another piece and a 9-hour rest, so
            // ZerowaData is returned.
            if (lista.Count >= 3)
            {
                for (int i = 2; i < lista.Count; i++)
                {
                    if (((TOkres)lista[i]).Tryb == 4 && ((TOkres)lista[i]).TrwalMinuty >= 540)
                    {
                        return (((TOkres)lista[i]).Od.AddHours(9));
                    }
                }
                return ZerowaData;
            }
            return ZerowaData;

        }

        /// <summary>
        /// True when some mode-4 piece lasts 660 minutes or more, or when a piece of 540 or more
        /// comes after the first mode-4 piece of at least 180 minutes. Example: driving, rest 200,
        /// driving, rest 560 gives true; a rest of 560 followed only by driving gives false.
        /// </summary>
        private bool SprawdzDobe39(ArrayList lista)
        {
            TOkres odpoczynek;
            int i;
            bool boja = false;
            // The !boja condition stops the loop right after the first mode-4 piece of 180 minutes
            // or more, leaving i one past it, so the second search starts after that piece.
            for (i = 0; i < lista.Count && !boja; i++)
            {
                odpoczynek = (TOkres)lista[i];
                if (odpoczynek.Tryb == 4 && odpoczynek.TrwalMinuty >= 660)
                {
                    return true;
                }
                if (odpoczynek.Tryb == 4 && odpoczynek.TrwalMinuty >= 180)
                {
                    boja = true;
                }
            }
            if (boja)
            {
                for (int ii = i; ii < lista.Count; ii++)
                {
                    odpoczynek = (TOkres)lista[ii];
                    if (odpoczynek.Tryb == 4 && odpoczynek.TrwalMinuty >= 540)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks each daily period from WyznaczOkresyProwadzenia. It cuts the period into 24-hour
        /// blocks, 30-hour ones with a second driver, and adds to Doby a TBrakuje with each block's
        /// missing rest minutes and a code. It then collects continuous-driving stretches into
        /// CzasyJazdy and sets the driving norm and excess. Licznik10 and IloscOkresowJazdy are
        /// reset here, but Licznik9 is not, so counts from WyznaczOkresyProwadzenia carry over.
        /// Marked spare minutes are restored after all periods.
        /// </summary>
        public void Skontroluj()
        {
            TDziennyOkresProwadzenia listajazd;
            DateTime dzieninalewa, dotad, dobakoniec, kontrolabloku;
            DateTime odpoczynekOd, odpoczynekDo;
            DateTime dzieninadol, dzienPrzed;
            ArrayList listadnia = new ArrayList();
            ArrayList pomocnicza, jazdyciagle, listaodznaczonych;
            int wsk, wsk2, nadminuty, najdluzszy, brakuje, dozabrania, dlugoscdoby;
            int mj, jm;
            int nn, nnn, lll;
            TBrakuje braki;
            TOkres przedzial;
            TCzasJazdy czas2;
            bool SprawdzLicznik, dwukierowcy, pierwszaprzerwa;

            for (int i = 0; i < 52; i++)
            {
                Licznik10[i] = 0;
                IloscOkresowJazdy[i] = 0;
            }
            if (DzienneOkresyProwadzenia.Count > 0)
            {
                for (int j = 0; j < DzienneOkresyProwadzenia.Count; j++)
                {
                    listajazd = (TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[j];
                    // Mode-1 minutes of the period, used further down for the daily driving norm.
                    listajazd.KontrolaJazdaMinuty = MinutyTryb(listajazd.Start, listajazd.Stop, 1);
                    pomocnicza = ((TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[j]).Doby;
                    // odpoczynek zawsze w czasie GMT czyli na karcie
                    for (dzieninalewa = listajazd.Start; dzieninalewa < listajazd.KoniecOdpoczynku; dzieninalewa = dotad)
                    {
                        // Blocks follow one another from the period start until its rest end, each
                        // new block starting where the previous one ended.
                        listaodznaczonych = new ArrayList();
                        dobakoniec = dzieninalewa.AddDays(1);
                        if (dobakoniec > listajazd.Stop)
                        {
                            dobakoniec = listajazd.Stop;
                        }
                        // A second driver within the block's first day makes it a 30-hour block
                        // checked by the two-driver rules.
                        if (DrugiKierowcaInt(dzieninalewa, dobakoniec) != 0)
                        {
                            // dotad is both the block end and the next block's start.
                            dotad = dzieninalewa.AddHours(30);
                            dlugoscdoby = 30;
                            dwukierowcy = true;
                        }
                        else
                        {
                            dotad = dzieninalewa.AddHours(24);
                            dlugoscdoby = 24;
                            dwukierowcy = false;
                        }
                        kontrolabloku = dotad;
                        if (kontrolabloku > listajazd.Stop)
                        {
                            kontrolabloku = listajazd.Stop;
                        }
                        // A block starting at or after the period's Stop lies in its closing rest.
                        // SprawdzLicznik is false there, so Licznik9 is not increased, and the
                        // flag is passed on to TBrakuje.
                        if (dzieninalewa >= listajazd.Stop)
                        {
                            SprawdzLicznik = false;
                        }
                        else
                        {
                            SprawdzLicznik = true;
                        }
                        // 1-based week of the block start, used directly as the Licznik9 index.
                        wsk = NumerTygodnia(dzieninalewa);
                        listadnia.Clear();
                        Wytnij(dzieninalewa, dotad, ref listadnia, true, false);
                        // nadminuty holds the index of the longest merged mode-4 piece in the
                        // block, or -1.
                        nadminuty = IndeksNajdluzszego(4, listadnia);

                        // Newer rules. A block has nothing missing with 11 hours of rest, with a
                        // 3+9 split (code 39), or with 9 hours as the last block of a 9-hour
                        // period (code 90) or while the week allows. Otherwise the shortfall is
                        // counted against 660 minutes, or against 540 with two drivers.
                        if (!Opcje.TylkoAETR && (listajazd.Start >= (new DateTime(2007, 4, 11))))
                        {
                            if (nadminuty != -1)
                            {
                                najdluzszy = ((TOkres)listadnia[nadminuty]).TrwalMinuty;
                                odpoczynekOd = ((TOkres)listadnia[nadminuty]).Od;
                                odpoczynekDo = ((TOkres)listadnia[nadminuty]).Do;
                                if (dwukierowcy)
                                {
                                    if (najdluzszy >= 540)
                                    {
                                        braki = new TBrakuje(0, 29, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                    else
                                    {
                                        // Example: two drivers and a longest rest of 500 minutes
                                        // give 40 missing minutes under code 29.
                                        brakuje = 540 - najdluzszy;
                                        if (brakuje < 0) brakuje = 0;
                                        braki = new TBrakuje(brakuje, 29, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                }
                                else if (najdluzszy >= 660)
                                {
                                    braki = new TBrakuje(0, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else if (najdluzszy >= 540)
                                {
                                    // 9 to 11 hours: a 3+9 split within the block passes with code
                                    // 39.
                                    if (SprawdzDobe39(listadnia))
                                    {
                                        braki = new TBrakuje(0, 39, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                    else if (dzieninalewa.AddDays(1) >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                                    {
                                        // The block that reaches the period's rest end, when that
                                        // rest was chosen as a 9-hour one, gets code 90.
                                        braki = new TBrakuje(0, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                    else if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk])
                                    {
                                        // Licznik9 is shared with WyznaczOkresyProwadzenia and
                                        // counted against the week of the block start.
                                        if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                        braki = new TBrakuje(0, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                    else
                                    {
                                        // Example: a 600-minute rest with the week's allowance
                                        // used up is 60 minutes short of 660 under code 11.
                                        brakuje = 660 - najdluzszy;
                                        if (brakuje < 0) brakuje = 0;
                                        braki = new TBrakuje(brakuje, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                }
                                else if (dotad >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                                {
                                    // Under 9 hours: the shortfall is measured against 540 when
                                    // this is the last block of a 9-hour period or while the week
                                    // allows a reduction, otherwise against 660.
                                    brakuje = 540 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk])
                                {
                                    if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                    brakuje = 540 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else
                                {
                                    brakuje = 660 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                            }
                            else
                            {
                                // No rest at all in the block: the full 540 or 660 minutes count
                                // as missing, and the rest bounds are DateTime.MinValue.
                                najdluzszy = 0;
                                if (dwukierowcy)
                                {
                                    braki = new TBrakuje(540, 29, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                                else if (dotad >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                                {
                                    braki = new TBrakuje(540, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                                else if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk])
                                {
                                    if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                    braki = new TBrakuje(540, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                                else
                                {
                                    braki = new TBrakuje(660, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                            }
                        }
                        else if (nadminuty != -1)
                        {
                            // Older rules. Two drivers need 8 hours (code 28), and 11 hours
                            // passes. 8 hours passes when SprawdzOdpoczynek accepts the block's
                            // rest pieces (code 12). A shorter rest counts as a 9-hour one only if
                            // the week allows it and enough spare rest is found and marked
                            // afterwards.
                            najdluzszy = ((TOkres)listadnia[nadminuty]).TrwalMinuty;
                            odpoczynekOd = ((TOkres)listadnia[nadminuty]).Od;
                            odpoczynekDo = ((TOkres)listadnia[nadminuty]).Do;
                            if (dwukierowcy)
                            {
                                if (najdluzszy >= 480)
                                {
                                    braki = new TBrakuje(0, 28, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else
                                {
                                    brakuje = 480 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 28, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                            }
                            else if (najdluzszy >= 660)
                            {
                                braki = new TBrakuje(0, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                            }
                            else if (najdluzszy >= 480)
                            {
                                // SprawdzOdpoczynek filters and sorts listadnia in place; the
                                // values needed later were read from it above.
                                if (SprawdzOdpoczynek(listadnia))
                                {
                                    // Code 12: the block's rest pieces pass SprawdzOdpoczynek, at
                                    // least 480 minutes in the leading piece and 720 in total.
                                    braki = new TBrakuje(0, 12, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else if (dzieninalewa.AddDays(1) >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                                {
                                    brakuje = 540 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else
                                {
                                    // Spare minutes needed are 660 minus the longest rest, clamped
                                    // to 0..120, sought from the block end to 7*(wsk+2) days after
                                    // Start1Tydzien. Example: 560 minutes of rest need 100 spare
                                    // minutes, and the block then counts 0 missing against 540.
                                    dozabrania = 660 - najdluzszy;
                                    if (dozabrania < 0) dozabrania = 0;
                                    if (dozabrania > 120) dozabrania = 120;
                                    if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk] && ZnajdzNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania))
                                    {
                                        if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                        OdznaczNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania, ref listaodznaczonych);
                                        brakuje = 540 - najdluzszy;
                                        if (brakuje < 0) brakuje = 0;
                                        braki = new TBrakuje(brakuje, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                    else
                                    {
                                        brakuje = 660 - najdluzszy;
                                        if (brakuje < 0) brakuje = 0;
                                        braki = new TBrakuje(brakuje, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                    }
                                }
                            }
                            else if (dotad >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                            {
                                brakuje = 540 - najdluzszy;
                                if (brakuje < 0) brakuje = 0;
                                braki = new TBrakuje(brakuje, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                            }
                            else
                            {
                                dozabrania = 660 - najdluzszy;
                                if (dozabrania < 0) dozabrania = 0;
                                if (dozabrania > 120) dozabrania = 120;
                                if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk] && ZnajdzNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania))
                                {
                                    if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                    OdznaczNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania, ref listaodznaczonych);
                                    brakuje = 540 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                                else
                                {
                                    brakuje = 660 - najdluzszy;
                                    if (brakuje < 0) brakuje = 0;
                                    braki = new TBrakuje(brakuje, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, odpoczynekOd, odpoczynekDo);
                                }
                            }
                        }
                        else
                        {
                            najdluzszy = 0;
                            if (dwukierowcy)
                            {
                                // Without any rest, the older two-driver rule counts 480 missing
                                // minutes.
                                braki = new TBrakuje(480, 28, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                            }
                            else if (dotad >= listajazd.KoniecOdpoczynku && listajazd.Przerwa == 9)
                            {
                                braki = new TBrakuje(540, 90, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                            }
                            else
                            {
                                dozabrania = 660 - najdluzszy;
                                if (dozabrania < 0) dozabrania = 0;
                                if (dozabrania > 120) dozabrania = 120;
                                if (Licznik9[wsk] < DopuszczalnaIlosc9[wsk] && ZnajdzNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania))
                                {
                                    if (SprawdzLicznik) { Licznik9[wsk] += 1; }
                                    OdznaczNadminuty(dotad, Start1Tydzien.AddDays(7 * (wsk + 2)), dozabrania, ref listaodznaczonych);
                                    braki = new TBrakuje(540, 9, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, ref listaodznaczonych, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                                else
                                {
                                    braki = new TBrakuje(660, 11, dzieninalewa, dotad, kontrolabloku, dlugoscdoby, najdluzszy, SprawdzLicznik, DateTime.MinValue, DateTime.MinValue);
                                }
                            }
                        }
                        pomocnicza.Add(braki);
                    }
                    if (!Opcje.TylkoAETR && (listajazd.Start >= (new DateTime(2007, 4, 11))))
                    {
                        // jazda ciagla do przerwy 45 minut (pierwsza czesc min. 15, druga min. 30)
                        jazdyciagle = ((TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[j]).CzasyJazdy;
                        // Each pass starts at the first mode 1 or 2 moment and cuts the rest of
                        // the period. One stretch is recorded per pass, and the next pass resumes
                        // after the last piece scanned.
                        dzieninadol = PierwszaAktywnoscBezGotowosci(listajazd.Start, listajazd.Stop);
                        while (dzieninadol != ZerowaData && dzieninadol != listajazd.Stop)
                        {
                            listadnia.Clear();
                            Wytnij(dzieninadol, listajazd.Stop, ref listadnia, true, false);

                            // Mode 3 counts as a break when a second driver is recorded, and every
                            // mode 3 does with GotowoscWPostoju. The swap works on copies, so
                            // Przedzialy keeps mode 3.
                            ZamienTrybJesli2(ref listadnia, 3, 4);
                            if (Opcje.GotowoscWPostoju)
                            {
                                ZamienTryb(ref listadnia, 3, 4);
                            }

                            // Merged after the swap so that neighbouring break pieces form one
                            // break before their length is tested.
                            Polacz(ref listadnia);
                            nnn = 0;
                            pierwszaprzerwa = false;
                            // nn ends one past the piece that brought the breaks to 45 minutes, or
                            // at the list end; shorter breaks stay part of the stretch. Example:
                            // driving 200, break 20, driving 100, break 35 stops after the
                            // 35-minute break with 55 minutes counted.
                            for (nn = 0; nn < listadnia.Count && nnn < 45; nn++)
                            {
                                przedzial = (TOkres)listadnia[nn];
                                if (!pierwszaprzerwa)
                                {
                                    if (przedzial.Tryb == 4 && przedzial.TrwalMinuty >= 15)
                                    {
                                        nnn = nnn + przedzial.TrwalMinuty;
                                        pierwszaprzerwa = true;
                                    }
                                }
                                else if (przedzial.Tryb == 4 && przedzial.TrwalMinuty >= 30)
                                {
                                    nnn = nnn + przedzial.TrwalMinuty;
                                }
                            }
                            // Driving minutes are read from Przedzialy for mode 1 only, up to the
                            // end of the last piece scanned. In the example above this gives 300
                            // minutes.
                            lll = MinutyTryb(dzieninadol, ((TOkres)listadnia[nn - 1]).Do, 1);
                            if (lll > 0)
                            {
                                // If the last piece scanned is mode 1, its end closes the stretch;
                                // otherwise its start does, such as the start of the break that
                                // completed 45 minutes.
                                if (((TOkres)listadnia[nn - 1]).Tryb == 1)
                                {
                                    dzienPrzed = ((TOkres)listadnia[nn - 1]).Do;
                                }
                                else
                                {
                                    dzienPrzed = ((TOkres)listadnia[nn - 1]).Od;
                                }
                                czas2 = new TCzasJazdy(lll, dzieninadol, dzienPrzed);
                                jazdyciagle.Add(czas2);
                            }
                            // The next stretch starts at the first driving moment after that
                            // piece. The loop ends when there is none or when it equals the period
                            // Stop.
                            dzieninadol = PierwszaAktywnoscBezGotowosci(((TOkres)listadnia[nn - 1]).Do, listajazd.Stop);
                        }
                    }
                    else
                    {
                        // jazda ciagla do przerw o lacznej dlugosci 45 minut (kazda min. 15)
                        jazdyciagle = ((TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[j]).CzasyJazdy;
                        dzieninadol = PierwszaAktywnoscBezGotowosci(listajazd.Start, listajazd.Stop);
                        while (dzieninadol != ZerowaData && dzieninadol != listajazd.Stop)
                        {
                            listadnia.Clear();
                            Wytnij(dzieninadol, listajazd.Stop, ref listadnia, true, false);
                            ZamienTrybJesli2(ref listadnia, 3, 4);
                            if (Opcje.GotowoscWPostoju)
                            {
                                ZamienTryb(ref listadnia, 3, 4);
                            }
                            Polacz(ref listadnia);
                            nnn = 0;
                            for (nn = 0; nn < listadnia.Count && nnn < 45; nn++)
                            {
                                przedzial = (TOkres)listadnia[nn];
                                // Older rules: each break of 15 minutes or more adds to the 45.
                                if (przedzial.Tryb == 4 && przedzial.TrwalMinuty >= 15)
                                {
                                    nnn = nnn + przedzial.TrwalMinuty;
                                }
                            }
                            lll = MinutyTryb(dzieninadol, ((TOkres)listadnia[nn - 1]).Do, 1);
                            if (lll > 0)
                            {
                                if (((TOkres)listadnia[nn - 1]).Tryb == 1)
                                {
                                    dzienPrzed = ((TOkres)listadnia[nn - 1]).Do;
                                }
                                else
                                {
                                    dzienPrzed = ((TOkres)listadnia[nn - 1]).Od;
                                }
                                czas2 = new TCzasJazdy(lll, dzieninadol, dzienPrzed);
                                jazdyciagle.Add(czas2);
                            }
                            dzieninadol = PierwszaAktywnoscBezGotowosci(((TOkres)listadnia[nn - 1]).Do, listajazd.Stop);
                            // An activity less than a minute before Stop is treated as Stop, which
                            // ends the loop.
                            if (Math.Abs((listajazd.Stop - dzieninadol).TotalMinutes) < 1)
                            {
                                dzieninadol = listajazd.Stop;
                            }
                        }
                    }
                    wsk = NumerTygodnia(listajazd.Start);
                    // Daily driving over 540 minutes uses the 10-hour norm for the first two such
                    // periods of the week, with the excess counted over 600; later ones are held
                    // to 540. Example: 620 minutes gives norm 10 and excess 20, or norm 9 and
                    // excess 80 once both are used.
                    if (listajazd.KontrolaJazdaMinuty > 540)
                    {
                        if (Licznik10[wsk] < 2)
                        {
                            Licznik10[wsk]++;
                            mj = 10;
                            jm = listajazd.KontrolaJazdaMinuty - 600;
                            if (jm < 0) jm = 0;
                        }
                        else
                        {
                            mj = 9;
                            jm = listajazd.KontrolaJazdaMinuty - 540;
                            if (jm < 0) jm = 0;
                        }
                    }
                    else
                    {
                        mj = 9;
                        jm = 0;
                    }
                    listajazd.NormaCzasuJazdy = mj;
                    listajazd.PrzekroczenieCzasuJazdy = jm;
                    wsk = NumerTygodnia(listajazd.Start);
                    wsk2 = NumerTygodnia(listajazd.Stop);
                    // A period crossing a week boundary is counted in both weeks.
                    if (wsk == wsk2)
                    {
                        IloscOkresowJazdy[wsk] = IloscOkresowJazdy[wsk] + 1;
                    }
                    else
                    {
                        IloscOkresowJazdy[wsk] = IloscOkresowJazdy[wsk] + 1;
                        IloscOkresowJazdy[wsk2] = IloscOkresowJazdy[wsk2] + 1;
                    }
                }
                PrzywrocTryby();
            }
            listadnia.Clear();
        }

        /// <summary>
        /// Turns the checks into amounts. Each daily period is priced for its driving excess
        /// (Kara4), each block for its missing rest (Kara2), and each continuous-driving stretch
        /// for time over 270 minutes (Kara3). Each week is then priced for weekly rest and two-week
        /// driving. Amounts are summed into the K...suma totals and TydzienKary. Each amount has a
        /// base for the first step plus a higher rate per further started hour or half hour. Reads
        /// what WyznaczOkresyProwadzenia and Skontroluj produced.
        /// </summary>
        public void PoliczKary()
        {
            // kary
            decimal K1;
            decimal K2;
            decimal K3;
            decimal K3a;
            decimal K10;
            decimal K20;
            decimal K3b;
            decimal K3ab;
            decimal K5;
            decimal K6;

            // Tariff amounts, chosen by the Taryfikator code in Opcje.
            if (Opcje.Taryfikator == "POL")
            {
                K1 = 50;
                K2 = 100;
                K3 = 100;
                K3a = 200;
                K10 = 150;
                K20 = 200;
                K3b = 150;
                K3ab = 200;
                K5 = 100;
                K6 = 100;
            }
            else
            {
                K1 = 50;
                K2 = 100;
                K3 = 100;
                K3a = 200;
                K10 = 150;
                K20 = 200;
                K3b = 150;
                K3ab = 200;
                K5 = 100;
                K6 = 100;
            }
            TDziennyOkresProwadzenia doprzeszukania;
            TBrakuje listabrakow;
            TCzasJazdy czasjazdytest;

            // Totals are reset before summing; Ksuma is assigned at the end.
            K10124suma = 0;
            K10136suma = 0;
            K10145suma = 0;
            K102suma = 0;
            K103suma = 0;
            K104suma = 0;
            K105suma = 0;
            K1Nsuma = 0;

            int tyg, i, j, k;
            // TydzienKary counts, sums and period lists start empty for all 52 weeks.
            for (i = 0; i < 52; i++)
            {
                TydzienKary[i].IloscKar102 = 0;
                TydzienKary[i].WKtorychOkresach102 = "";
                TydzienKary[i].TaryfikatorSuma102 = 0;
                TydzienKary[i].IloscKar103 = 0;
                TydzienKary[i].WKtorychOkresach103 = "";
                TydzienKary[i].TaryfikatorSuma103 = 0;
                TydzienKary[i].IloscKar104 = 0;
                TydzienKary[i].WKtorychOkresach104 = "";
                TydzienKary[i].TaryfikatorSuma104 = 0;
            }

            for (i = 0; i < DzienneOkresyProwadzenia.Count; i++)
            {
                doprzeszukania = (TDziennyOkresProwadzenia)DzienneOkresyProwadzenia[i];
                // kara za przekroczenie dziennego czasu jazdy
                if (doprzeszukania.PrzekroczenieCzasuJazdy > 15 && doprzeszukania.PrzekroczenieCzasuJazdy <= 60)
                {
                    doprzeszukania.Kara4 = K3b;
                }
                // Daily-driving amount: more than 15 minutes gives K3b, and beyond 60 each further
                // started hour adds K3ab through integer division. Example: 130 minutes gives
                // 129/60 = 2 steps, so 150 + 2*200 = 550.
                if (doprzeszukania.PrzekroczenieCzasuJazdy > 60)
                {
                    doprzeszukania.Kara4 = K3b + ((decimal)((doprzeszukania.PrzekroczenieCzasuJazdy - 1) / 60)) * K3ab;
                }
                K104suma += doprzeszukania.Kara4;
                if (doprzeszukania.Kara4 > 0)
                {
                    // NumerTygodnia is 1-based, so 1 is subtracted to index TydzienKary. The
                    // 1-based period number is appended to the week's list, separated by " ,".
                    tyg = NumerTygodnia(doprzeszukania.Start) - 1;
                    TydzienKary[tyg].IloscKar104 = TydzienKary[tyg].IloscKar104 + 1;
                    TydzienKary[tyg].TaryfikatorSuma104 = TydzienKary[tyg].TaryfikatorSuma104 + doprzeszukania.Kara4;
                    if (TydzienKary[tyg].WKtorychOkresach104 == "")
                    {
                        TydzienKary[tyg].WKtorychOkresach104 = TydzienKary[tyg].WKtorychOkresach104 + (i + 1).ToString();
                    }
                    else
                    {
                        TydzienKary[tyg].WKtorychOkresach104 = TydzienKary[tyg].WKtorychOkresach104 + " ," + (i + 1).ToString();
                    }
                }
                for (j = 0; j < doprzeszukania.Doby.Count; j++)
                {
                    listabrakow = (TBrakuje)doprzeszukania.Doby[j];
                    // Blocks marked not to be checked get 0. Otherwise up to 60 missing minutes
                    // give K3, and each further started hour adds K3a, so 61 minutes give 100 +
                    // 200 = 300.
                    if (listabrakow.CzyKontrolowac)
                    {
                        if (listabrakow.Minuty > 0 && listabrakow.Minuty <= 60)
                        {
                            listabrakow.Kara2 = K3;
                        }
                        if (listabrakow.Minuty > 60)
                        {
                            listabrakow.Kara2 = K3 + ((decimal)((listabrakow.Minuty - 1) / 60)) * K3a;
                        }
                    }
                    else
                    {
                        listabrakow.Kara2 = 0;
                    }
                    // Blocks that are not checked add 0 here because Kara2 was set to 0.
                    K102suma += listabrakow.Kara2;
                    if (listabrakow.Kara2 > 0)
                    {
                        tyg = NumerTygodnia(listabrakow.Start) - 1;
                        TydzienKary[tyg].IloscKar102 = TydzienKary[tyg].IloscKar102 + 1;
                        TydzienKary[tyg].TaryfikatorSuma102 = TydzienKary[tyg].TaryfikatorSuma102 + listabrakow.Kara2;

                        if (TydzienKary[tyg].WKtorychOkresach102 == "")
                        {
                            TydzienKary[tyg].WKtorychOkresach102 = TydzienKary[tyg].WKtorychOkresach102 + (i + 1).ToString();
                        }
                        else
                        {
                            TydzienKary[tyg].WKtorychOkresach102 = TydzienKary[tyg].WKtorychOkresach102 + " ," + (i + 1).ToString();
                        }
                    }
                }
                for (k = 0; k < doprzeszukania.CzasyJazdy.Count; k++)
                {
                    czasjazdytest = (TCzasJazdy)doprzeszukania.CzasyJazdy[k];
                    // Continuous driving over 270 minutes: an excess of 16 to 30 gives K10, and
                    // over 30 each further started half hour adds K20. tyg is reused here for the
                    // excess. Example: 320 minutes is 50 over, 49/30 = 1 step, so 150 + 200 = 350.
                    if (czasjazdytest.Minuty > 270)
                    {
                        tyg = czasjazdytest.Minuty - 270;
                        if (tyg > 15 && tyg <= 30)
                        {
                            czasjazdytest.Kara3 = K10;
                        }
                        if (tyg > 30)
                        {
                            czasjazdytest.Kara3 = K10 + ((decimal)((tyg - 1) / 30)) * K20;
                        }
                    }
                    K103suma += czasjazdytest.Kara3;
                    if (czasjazdytest.Kara3 > 0)
                    {
                        tyg = NumerTygodnia(czasjazdytest.Start) - 1;
                        TydzienKary[tyg].IloscKar103 = TydzienKary[tyg].IloscKar103 + 1;
                        TydzienKary[tyg].TaryfikatorSuma103 = TydzienKary[tyg].TaryfikatorSuma103 + czasjazdytest.Kara3;
                        if (TydzienKary[tyg].WKtorychOkresach103 == "")
                        {
                            TydzienKary[tyg].WKtorychOkresach103 = TydzienKary[tyg].WKtorychOkresach103 + (i + 1).ToString();
                        }
                        else
                        {
                            TydzienKary[tyg].WKtorychOkresach103 = TydzienKary[tyg].WKtorychOkresach103 + " ," + (i + 1).ToString();
                        }
                    }

                }
            }


            int brakuj;
            // kara za skrocony odpoczynek tygodniowy (nowe przepisy)
            for (i = 0; i < 52; i++)
            {
                // Newer weekly-rest amounts: a week is priced when its rest is under 24 hours, or
                // under 45 hours with nothing borrowed. brakuj is measured against 24 hours.
                // Example: a 1300-minute rest is 140 short, so 50 + (139/60)*100 = 250.
                Kara1Nowa[i].Kara =0;
                if (!Opcje.TylkoAETR && Start1Tydzien.AddDays(7 * i) >= (new DateTime(2007, 4, 11)))
                {
                    if (Kara1Nowa[i].TydzienOdpoczynek != -1)
                    {
                        if (Kara1Nowa[i].TydzienOdpoczynek < (60 * 24)
                            || ((Kara1Nowa[i].TydzienOdpoczynek < (60 * (21 + 24))) && Kara1Nowa[i].Odebrano == 0))
                        {
                            brakuj = (60 * 24) - TydzienOdpoczynek[i].Najdluzszy;
                            if (brakuj > 0 && brakuj <= 60)
                            {
                                Kara1Nowa[i].Kara = K1;
                            }
                            if (brakuj > 60)
                            {
                                Kara1Nowa[i].Kara = (K1) + (((brakuj - 1) / 60)) * K2;
                            }
                            K1Nsuma += Kara1Nowa[i].Kara;
                        }
                    }
                }
            }
            // stara wersja
            int licznik, licznik2;
            for (i=0;i<52;i++)
            {
                Kara1[i, 0] = 0;
                Kara1[i, 1] = 0;
                Kara1[i, 2] = 0;
                // Older weekly-rest amounts, for AETR-only analysis or weeks before the cutoff
                // date. Shortfalls against 24, 36 and 45 hours go in columns 0, 1 and 2, each
                // priced as K1 for up to an hour plus K2 per further started hour. Example: 1900
                // minutes is 0, 260 and 800 short, giving 0, 50+4*100 = 450 and 50+13*100 = 1350.
                if (Opcje.TylkoAETR || (Start1Tydzien.AddDays(7 * i) < new DateTime(2007, 4, 11)))
                {
                    if (TydzienOdpoczynek[i].Najdluzszy != -1)
                    {
                        brakuj = (60 * 24) - TydzienOdpoczynek[i].Najdluzszy;
                        licznik = (60 * 36) - TydzienOdpoczynek[i].Najdluzszy;
                        licznik2 = (60 * (24 + 21)) - TydzienOdpoczynek[i].Najdluzszy;
                        if (brakuj < 0)
                        {
                            brakuj = 0;
                        }
                        if (licznik < 0)
                        {
                            licznik = 0;
                        }
                        if (licznik2 < 0)
                        {
                            licznik2 = 0;
                        }
                        if (brakuj > 0 && brakuj <= 60)
                        {
                            Kara1[i, 0] = K1;
                        }
                        if (brakuj > 60)
                        {
                            Kara1[i, 0] = (K1) + (((brakuj - 1) / 60)) * K2;
                        }
                        if (licznik > 0 && licznik <= 60)
                        {
                            Kara1[i, 1] = K1;
                        }
                        if (licznik > 60)
                        {
                            Kara1[i, 1] = (K1) + (((licznik - 1) / 60)) * K2;
                        }
                        if (licznik2 > 0 && licznik2 <= 60)
                        {
                            Kara1[i, 2] = K1;
                        }
                        if (licznik2 > 60)
                        {
                            Kara1[i, 2] = (K1) + (((licznik2 - 1) / 60)) * K2;
                        }
                        // The three column amounts go into the three older totals.
                        K10124suma = K10124suma + Kara1[i, 0];
                        K10136suma = K10136suma + Kara1[i, 1];
                        K10145suma = K10145suma + Kara1[i, 2];
                    }
                }
            }

            // kara za czas jazdy w dwoch kolejnych tygodniach
            for (i = 0; i < 52; i++)
            {
                Kara5[i] = 0;
                if (IloscMinutJazdy2[i] > 0)
                {
                    // Two-week driving over 5400 minutes: up to 120 over gives K5, and more adds
                    // K6 per started hour beyond the first 60. Example: 200 over gives (200-61)/60
                    // = 2 steps, so 100 + 2*100 = 300.
                    brakuj = IloscMinutJazdy2[i] - 5400;
                    if (brakuj < 0)
                    {
                        brakuj = 0;
                    }
                    if (brakuj > 0 && brakuj <= 120)
                    {
                        Kara5[i] = K5;
                    }
                    if (brakuj > 120)
                    {
                        Kara5[i] = (K5) + (((brakuj - 61) / 60)) * K6;
                    }
                    K105suma = K105suma + Kara5[i];
                }
            }
            Ksuma = K10124suma + K102suma + K103suma + K104suma + K105suma;
        }



        /// <summary>
        /// Adds the Central European offset to a GMT time. It adds +1 hour from November to
        /// February and +2 from April to September. In March and October the switch falls on the
        /// last Sunday of the month at 01:00 GMT.
        /// </summary>
        public DateTime GMTtoCET(DateTime czas)
        {
            int rok, miesiac, dzien, godzina, minuta, sekunda, milli;
            int wyszlo, ndn;
            DateTime kalkulator;

            rok = czas.Year;
            miesiac = czas.Month;
            dzien = czas.Day;
            godzina = czas.Hour;
            minuta = czas.Minute;
            sekunda = czas.Second;
            milli = czas.Millisecond;

            if ((miesiac >= 1 && miesiac <= 2) || (miesiac >= 11 && miesiac <= 12)) // styczen, luty, listopad, grudzien
            {
                return czas.AddHours(1);
            }
            if (miesiac >= 4 && miesiac <= 9) // kwiecien - wrzesien
            {
                return czas.AddHours(2);
            }
            if (miesiac == 3) // march
            {
                // Last Sunday of the month: the weekday of the last day, with Sunday counted as 7,
                // is subtracted from the day count. A last day that is Wednesday (3) the 31st
                // gives the 28th, and a last day that is a Sunday is used as is.
                ndn = System.DateTime.DaysInMonth(czas.Year, czas.Month); //ostatni dzien w marcu
                kalkulator = new DateTime(rok, miesiac, ndn);
                wyszlo = (int)kalkulator.DayOfWeek;
                if (wyszlo == 0) wyszlo = 7;
                if (wyszlo == 7)
                {
                    wyszlo = ndn;
                }
                else
                {
                    wyszlo = ndn - wyszlo;
                }
                if (dzien < wyszlo)
                {
                    return czas.AddHours(1);
                }
                else
                {
                    if (dzien > wyszlo)
                    {
                        return czas.AddHours(2);
                    }
                    else
                    {
                        if (dzien == wyszlo)
                        {
                            // On the March switch day, times before 01:00 GMT still get winter
                            // time.
                            if (godzina < 1)
                            {
                                return czas.AddHours(1);
                            }
                            else
                            {
                                return czas.AddHours(2);
                            }
                        }
                    }
                }
            }
            if (miesiac == 10) // oct
            {
                ndn = System.DateTime.DaysInMonth(czas.Year, czas.Month); //ostatni dzien w pazdzierniku
                kalkulator = new DateTime(rok, miesiac, ndn);
                wyszlo = (int)kalkulator.DayOfWeek;
                if (wyszlo == 0) wyszlo = 7;
                if (wyszlo == 7)
                {
                    wyszlo = ndn;
                }
                else
                {
                    wyszlo = ndn - wyszlo;
                }
                if (dzien < wyszlo)
                {
                    return czas.AddHours(2);
                }
                else
                {
                    if (dzien > wyszlo)
                    {
                        return czas.AddHours(1);
                    }
                    else
                    {
                        if (dzien == wyszlo)
                        {
                            // On the October switch day, times before 01:00 GMT still get summer
                            // time.
                            if (godzina < 1)
                            {
                                return czas.AddHours(2);
                            }
                            else
                            {
                                return czas.AddHours(1);
                            }
                        }
                    }
                }
            }
            return czas.AddHours(1);
        }

        /// <summary>
        /// Reverse of GMTtoCET for local times: subtracts 1 or 2 hours by the same month rules. The
        /// switch day is split at 02:00 local in March and 03:00 local in October, both 01:00 GMT.
        /// </summary>
        public DateTime CETtoGMT(DateTime czas)
        {
            int rok, miesiac, dzien, godzina, minuta, sekunda, milli;
            int wyszlo, ndn;
            DateTime kalkulator;

            rok = czas.Year;
            miesiac = czas.Month;
            dzien = czas.Day;
            godzina = czas.Hour;
            minuta = czas.Minute;
            sekunda = czas.Second;
            milli = czas.Millisecond;

            if ((miesiac >= 1 && miesiac <= 2) || (miesiac >= 11 && miesiac <= 12)) // styczen, luty, listopad, grudzien
            {
                return czas.AddHours(-1);
            }
            if (miesiac >= 4 && miesiac <= 9) // kwiecien - wrzesien
            {
                return czas.AddHours(-2);
            }
            if (miesiac == 3) // march
            {
                ndn = System.DateTime.DaysInMonth(czas.Year, czas.Month); //ostatni dzien w marcu
                kalkulator = new DateTime(rok, miesiac, ndn);
                wyszlo = (int)kalkulator.DayOfWeek;
                if (wyszlo == 0) wyszlo = 7;
                if (wyszlo == 7)
                {
                    wyszlo = ndn;
                }
                else
                {
                    wyszlo = ndn - wyszlo;
                }
                if (dzien < wyszlo)
                {
                    return czas.AddHours(-1);
                }
                else
                {
                    if (dzien > wyszlo)
                    {
                        return czas.AddHours(-2);
                    }
                    else
                    {
                        if (dzien == wyszlo)
                        {
                            // On the March switch day, local times before 02:00 are winter time.
                            if (godzina < 2)
                            {
                                return czas.AddHours(-1);
                            }
                            else
                            {
                                return czas.AddHours(-2);
                            }
                        }
                    }
                }
            }
            if (miesiac == 10) // oct
            {
                ndn = System.DateTime.DaysInMonth(czas.Year, czas.Month); //ostatni dzien w pazdzierniku
                kalkulator = new DateTime(rok, miesiac, ndn);
                wyszlo = (int)kalkulator.DayOfWeek;
                if (wyszlo == 0) wyszlo = 7;
                if (wyszlo == 7)
                {
                    wyszlo = ndn;
                }
                else
                {
                    wyszlo = ndn - wyszlo;
                }
                if (dzien < wyszlo)
                {
                    return czas.AddHours(-2);
                }
                else
                {
                    if (dzien > wyszlo)
                    {
                        return czas.AddHours(-1);
                    }
                    else
                    {
                        if (dzien == wyszlo)
                        {
                            // On the October switch day, local times before 03:00 are still summer
                            // time.
                            if (godzina < 3)
                            {
                                return czas.AddHours(-2);
                            }
                            else
                            {
                                return czas.AddHours(-1);
                            }
                        }
                    }
                }
            }
            return czas.AddHours(-1);
        }




        /// <summary>
        /// Start of the data, or ZerowaData for an empty timeline.
        /// </summary>
        public DateTime PrzedzialyPoczatek
        {
            get
            {
                if (Przedzialy.Count > 0)
                {
                    return ((TOkres)Przedzialy[0]).Od;
                }
                else return ZerowaData;
            }
        }

        /// <summary>
        /// End of the data, or ZerowaData for an empty timeline.
        /// </summary>
        public DateTime PrzedzialyKoniec
        {
            get
            {
                if (Przedzialy.Count > 0)
                {
                    return ((TOkres)Przedzialy[Przedzialy.Count - 1]).Do;
                }
                else return ZerowaData;
            }
        }

        /// <summary>
        /// Minutes in start..stop spent in intervals with this vehicle id, with edge intervals
        /// counted only for their clipped part. Gap pieces carry id 0, so idpojazdu 0 also counts
        /// time without data.
        /// </summary>
        public int MinutyPojazdem(DateTime start, DateTime stop, int idpojazdu)
        {
            int ilosc;

            ilosc = 0;
            ArrayList listadnia = new ArrayList();

            // Unmerged pieces, so each keeps its own vehicle id.
            Wytnij(start, stop, ref listadnia, false, false);
            TOkres przedzial;
            for (int i = 0; i < listadnia.Count; i++)
            {
                przedzial = (TOkres)listadnia[i];
                if (przedzial.IDPojazdu == idpojazdu)
                {
                    ilosc += przedzial.TrwalMinuty;
                }
            }
            listadnia.Clear();
            return ilosc;
        }

        /// <summary>
        /// Fills listapojazdow with the distinct nonzero vehicle ids of intervals overlapping
        /// start..stop, as boxed ints in order of first appearance; the list is emptied first.
        /// </summary>
        public void NumeryPojazdow(DateTime start, DateTime stop, ref ArrayList listapojazdow)
        {
            int temp;
            bool jest;
            listapojazdow.Clear();
            for (int i = 0; i < Przedzialy.Count; i++)
            {
                // Same overlap test as DrugiKierowcaInt.
                if ((((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) || (((TOkres)Przedzialy[i]).Od >= start && ((TOkres)Przedzialy[i]).Do <= stop) || (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop))
                {
                    temp = ((TOkres)Przedzialy[i]).IDPojazdu;
                    if (temp != 0)
                    {
                        jest = false;
                        // Linear search for duplicates; the ids are stored boxed, so each is cast
                        // back to int for the comparison.
                        for (int j = 0; j < listapojazdow.Count; j++)
                        {
                            if ((int)listapojazdow[j] == temp)
                            {
                                jest = true;
                                break;
                            }
                        }
                        if (!jest)
                        {
                            listapojazdow.Add((int)temp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Second-driver lookup over the 24 hours from czas.
        /// </summary>
        public int DrugiKierowca24(DateTime czas)
        {
            return DrugiKierowca(czas, czas.AddDays(1));
        }

        /// <summary>
        /// Among overlapping intervals, returns the first id other than 0 and -1. If there is none,
        /// it returns -1 when some interval held -1, else 0.
        /// </summary>
        public int DrugiKierowca(DateTime start, DateTime stop)
        {
            // wynik,  znana (obowiazkowo) lub 0 niestety
            int drugi;

            bool zwrocznana = false;

            for (int i = 0; i < Przedzialy.Count; i++)
            {
                if ((((TOkres)Przedzialy[i]).Od <= start && ((TOkres)Przedzialy[i]).Do > start) || (((TOkres)Przedzialy[i]).Od >= start && ((TOkres)Przedzialy[i]).Do <= stop) || (((TOkres)Przedzialy[i]).Od < stop && ((TOkres)Przedzialy[i]).Do >= stop))
                {
                    drugi = ((TOkres)Przedzialy[i]).IDKierowcy2;
                    // -1 is remembered rather than returned at once, so a known id later in the
                    // window still wins.
                    if (drugi == -1)
                    {
                        zwrocznana = true;
                    }
                    if (drugi != 0 && drugi != -1)
                    {
                        return drugi;
                    }
                }
            }
            if (zwrocznana)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// True when some piece has exactly mode tryb; negated modes do not match.
        /// </summary>
        public bool ZawieraTryb(ArrayList lista, int tryb)
        {
            TOkres przedzial;
            for (int i = 0; i < lista.Count; i++)
            {
                przedzial = (TOkres)lista[i];
                if (przedzial.Tryb == tryb)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Like ZamienTryb, but only for pieces with a nonzero IDKierowcy2, -1 included.
        /// </summary>
        private void ZamienTrybJesli2(ref ArrayList lista, int trybdozmiany, int nacozmienic)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if ((((TOkres)lista[i]).Tryb == trybdozmiany) && ((((TOkres)lista[i]).IDKierowcy2) != 0))
                {
                    ((TOkres)lista[i]).Tryb = nacozmienic;
                }
            }
        }

        /// <summary>
        /// Formats minutes as hours and two-digit minutes, e.g. 125 gives "2:05" and 600 gives
        /// "10:00"; hours are not padded.
        /// </summary>
        public string Dwukropek(int x)
        {
            string wynik;
            int godziny;

            godziny = x / 60;
            wynik = godziny.ToString() + ":";
            // Minutes below 10 get a leading zero.
            if (x % 60 < 10)
            {
                wynik = wynik + "0" + (x % 60).ToString();
            }
            else
            {
                wynik += (x % 60).ToString();
            }
            return wynik;
        }
    }
}
