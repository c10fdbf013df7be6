/*
 * Keeps a person's calendar as a list of Doba entries, one per date, and builds, merges, trims and
 * extends it. The generating constructors walk from start to stop a day at a time and classify
 * each date as a working day, a Sunday or holiday, or the default day off. They then fill day
 * types with DopiszTypyDni and can stamp absences with NaniesNieobecnosci. GetIndexDoby, Przytnij
 * and Dopelnij treat the first and last entries as the earliest and latest dates, so the list
 * should stay in ascending order, which Sortuj restores. Appends and merges store Kopiuj results
 * rather than the source entries.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    public class ListaDni
    {
        /// <summary>
        /// Backing list; Sortuj replaces it with a new list object.
        /// </summary>
        public List<Doba> lista = new List<Doba>();

        public Doba this[int key]
        {
            get { return lista[key]; }
            set { lista[key] = value; }
        }

        public int Count
        {
            get { return lista.Count; }
        }

        public void Add(Doba key)
        {
            lista.Add(key);
        }

        public void RemoveAt(int key)
        {
            lista.RemoveAt(key);
        }

        public void Insert(int key, Doba item)
        {
            lista.Insert(key, item);
        }

        public ListaDni() { }

        /// <summary>
        /// Keeps the given list itself, not a copy, so changes made through either reference show
        /// in both.
        /// </summary>
        public ListaDni(List<Doba> lista)
        {
            this.lista = lista;
        }

        public ListaDni(ListaDni lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                Add(lista[i].Kopiuj());
            }
        }

        /// <summary>
        /// Generates one day per date from start to stop inclusive; the loop compares full DateTime
        /// values, so a start with a later time of day than stop drops the last date. Example with
        /// no holidays: Monday to Sunday with Saturday as the default day off gives five working
        /// days (czynnosc 0, norma and praca used as given), Saturday with czynnosc 2 and Sunday
        /// with czynnosc 1, both of them with zero time.
        /// </summary>
        public ListaDni(DateTime start, DateTime stop, int norma, int praca, Kierowca k)
        {
            Doba d;
            DateTime data = start;
            // Each day starts at midnight plus the hours and minutes of the PoczatekPracy setting.
            int minuty = Pomocnicze.MinutyZZapisu(Properties.Settings.Default.PoczatekPracy);
            int godziny = Pomocnicze.GodzinyZZapisu(Properties.Settings.Default.PoczatekPracy);
            while (data <= stop)
            {
                d = new Doba();
                d.data = data.Date;
                d.start = d.data.AddHours(godziny);
                d.start = d.start.AddMinutes(minuty);
                if (data.DayOfWeek != Pomocnicze.Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny) && data.DayOfWeek != DayOfWeek.Sunday && Pomocnicze.CzyDzienJestSwiateczny(data) == false)
                {
                    d.norma = norma;
                    d.realna = praca;
                    d.czynnosc = 0;
                }
                else
                {
                    d.norma = 0;
                    d.realna = 0;
                    // A holiday that falls on the default day off also lands here and gets 1, not
                    // 2.
                    if (data.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(data))
                    {
                        d.czynnosc = 1;
                    }
                    else
                    {
                        d.czynnosc = 2;
                    }                    
                }
                d.typNieobecnosci = TypNieobecnosci.brak;
                Add(d);
                data = data.AddDays(1);
            }
            DopiszTypyDni(k);
        }

        /// <summary>
        /// Same generation as above, but a working day's norma and realna are the wymiar in minutes
        /// times wskaznik: wymiar 8 and wskaznik 1 give 480. Absences are stamped after the day
        /// types, and only for start..stop.
        /// </summary>
        public ListaDni(DateTime start, DateTime stop, Kierowca k, int wskaznik, bool naniesNieobecnosci)
        {
            Doba d;
            DateTime data = start;
            int minuty = Pomocnicze.MinutyZZapisu(Properties.Settings.Default.PoczatekPracy);
            int godziny = Pomocnicze.GodzinyZZapisu(Properties.Settings.Default.PoczatekPracy);
            while (data <= stop)
            {
                d = new Doba();
                d.data = data.Date;
                d.start = d.data.AddHours(godziny);
                d.start = d.start.AddMinutes(minuty);
                if (data.DayOfWeek != Pomocnicze.Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny) && data.DayOfWeek != DayOfWeek.Sunday && Pomocnicze.CzyDzienJestSwiateczny(data) == false)
                {
                    d.norma = k.danePlacowe.wymiar * 60 * wskaznik;
                    d.realna = k.danePlacowe.wymiar * 60 * wskaznik;
                    d.czynnosc = 0;
                }
                else
                {
                    d.norma = 0;
                    d.realna = 0;
                    if (data.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(data))
                    {
                        d.czynnosc = 1;
                    }
                    else
                    {
                        d.czynnosc = 2;
                    }
                }
                d.typNieobecnosci = TypNieobecnosci.brak;
                Add(d);
                data = data.AddDays(1);
            }
            DopiszTypyDni(k);
            if (naniesNieobecnosci)
            {
                NaniesNieobecnosci(k.listaNieobecnosci, start, stop);
            }
        }

        /// <summary>
        /// Takes one day per schedule entry, with start at the entry's date plus startPracy minutes
        /// and czasPracy as both norma and realna. It keeps the schedule's czynnosc and typDnia and
        /// skips DopiszTypyDni.
        /// </summary>
        public ListaDni(DateTime start, DateTime stop, Kierowca k, bool naniesNieobecnosci, List<DobaHarmonogram> dobyWHarmonogramie)
        {
            for (int i=0; i < dobyWHarmonogramie.Count; i++)
            {
                Doba d = new Doba();
                d.data = dobyWHarmonogramie[i].data;
                d.start = d.data.AddMinutes(dobyWHarmonogramie[i].startPracy);
                d.czynnosc = dobyWHarmonogramie[i].czynnosc;
                d.typDnia = dobyWHarmonogramie[i].typDnia;
                d.norma = dobyWHarmonogramie[i].czasPracy;
                d.realna = dobyWHarmonogramie[i].czasPracy;
                Add(d);
            }
            if (naniesNieobecnosci)
            {
                NaniesNieobecnosci(k.listaNieobecnosci, start, stop);
            }
        }

        /// <summary>
        /// Returns the first index with the same calendar date. Otherwise it returns -3 for an
        /// empty list, -2 for a date after the last entry, and -1 both for a date before the first
        /// entry and for a missing date inside the range.
        /// </summary>
        public int GetIndexDoby(DateTime data)
        {
            if (Count == 0)
            {
                return -3;
            }
            data = data.Date;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].data == data)
                {
                    return i;
                }
            }
            if (data < this[0].data)
            {
                return -1;
            }
            if (data > this[Count - 1].data)
            {
                return -2;
            }
            return -1;
        }

        /// <summary>
        /// For days in start..stop, adds each recorded absence back into realna and clears its type
        /// and minutes; NaniesNieobecnosci runs this on its whole range before stamping.
        /// </summary>
        public void ResetujDni(DateTime start, DateTime stop)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].data >= start && this[i].data <= stop)
                {
                    this[i].realna += this[i].nieobecnosc;
                    this[i].typNieobecnosci = TypNieobecnosci.brak;
                    this[i].nieobecnosc = 0;
                }
            }
        }

        /// <summary>
        /// Pairs days by index, not by date, so lKierowcy needs at least Count aligned entries.
        /// Where absence types differ, a day without an absence takes the driver's copy, and a day
        /// with an absence is kept when the driver's day has none. When both days carry different
        /// absences, the driver's copy wins only if precedensKierowcy is true.
        /// </summary>
        public void ScalListyDobZNieobecnosciami(ListaDni lKierowcy, bool precedensKierowcy)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].typNieobecnosci != lKierowcy[i].typNieobecnosci)
                {
                    if (this[i].typNieobecnosci == TypNieobecnosci.brak || lKierowcy[i].typNieobecnosci == TypNieobecnosci.brak)
                    {
                        if (this[i].typNieobecnosci == TypNieobecnosci.brak)
                        {
                            this[i] = lKierowcy[i].Kopiuj();
                        }
                    }
                    else if (precedensKierowcy == true)
                    {
                        this[i] = lKierowcy[i].Kopiuj();
                    }
                }
            }
        }

        public void NaniesNieobecnosci(List<Nieobecnosc> lista, DateTime start, DateTime stop)
        {
            if (Count > 0)
            {
                ResetujDni(start, stop);
                DateTime startN, stopN;
                int indStart = GetIndexDoby(start);
                int indStop = GetIndexDoby(stop);
                // A start before the list or at a missing date clamps to the first day, and a stop
                // after the list clamps to the last day. A start after the list, or a stop before
                // it or at a missing date, ends the call after the reset with no absence stamped.
                if (indStart == -1)
                {
                    indStart = 0;
                }
                if (indStart == -2)
                {
                    return;
                }
                if (indStop == -1)
                {
                    return;
                }
                if (indStop == -2)
                {
                    indStop = Count - 1;
                }
                for (int i = 0; i < lista.Count; i++)
                {
                    startN = lista[i].start.Date;
                    stopN = lista[i].stop.Date;
                    // Breaking at the absence's end date relies on ascending order; overlapping
                    // absences are applied in list order.
                    for (int j = indStart; j <= indStop; j++)
                    {
                        if (this[j].data.Date >= startN && this[j].data.Date <= stopN)
                        {
                            this[j].NaniesNieobecnosc(lista[i].typ);
                        }
                        if (this[j].data.Date == stopN)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the earliest date, then repeatedly scans for the day after the last one placed,
        /// starting one day early so that the first pass finds the earliest date itself. It
        /// completes only when the dates form an unbroken daily run without repeats; an empty list
        /// stays empty. The rebuilt list holds Kopiuj results, not the original objects.
        /// </summary>
        public void Sortuj()
        {
            List<Doba> nowe = new List<Doba>();
            DateTime data = DateTime.MaxValue;
            int iloscWyraz = this.Count;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].data < data)
                {
                    data = this[i].data;
                }
            }
            data = data.AddDays(-1);
            while (nowe.Count < iloscWyraz)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].data == data.AddDays(1))
                    {
                        nowe.Add(this[i].Kopiuj());
                        data = data.AddDays(1);
                        break;
                    }
                }
            }
            lista = nowe;
        }

        /// <summary>
        /// The outer check reads only the first and last entries, so it assumes ascending order;
        /// i-- keeps the entry that slides into the removed slot from being skipped.
        /// </summary>
        public void Przytnij(DateTime start, DateTime stop)
        {
            if (Count > 0)
            {
                if (this[0].data < start || this[Count - 1].data > stop)
                {
                    for (int i = 0; i < Count; i++)
                    {
                        if (this[i].data < start || this[i].data > stop)
                        {
                            RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }

        public ListaDni Kopiuj()
        {
            ListaDni nowa = new ListaDni();
            for (int i = 0; i < Count; i++)
            {
                nowa.Add(this[i].Kopiuj());
            }
            return nowa;
        }

        public ListaDni KopiujWZakresie(DateTime start, DateTime stop)
        {
            ListaDni nowa = Kopiuj();
            nowa.Przytnij(start, stop);
            return nowa;
        }

        /// <summary>
        /// Overwrites this list's days in start..stop, in order, with copies of lista[0], lista[1]
        /// and so on, matching by position rather than by date; lista needs at least as many
        /// entries as the range has days.
        /// </summary>
        public void DopiszListeDobWZakresie(ListaDni lista, DateTime start, DateTime stop)
        {
            int licznikDodanych = 0;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].data >= start && this[i].data <= stop)
                {
                    this[i] = lista[licznikDodanych].Kopiuj();
                    licznikDodanych++;
                }
            }
        }

        /// <summary>
        /// CzySwietoWDS runs on every day first; PodajTypDnia then fills only a null or empty
        /// typDnia, so a type already present by that point is kept.
        /// </summary>
        public void DopiszTypyDni(Kierowca k)
        {
            for (int i = 0; i < Count; i++)
            {
                Pomocnicze.CzySwietoWDS(this[i], k);
                if (this[i].typDnia == "" || this[i].typDnia == null)
                {
                    this[i].typDnia = this[i].PodajTypDnia(k);
                }
            }
        }

        public void DopiszListeDniNaKoncu(ListaDni pozniejsza)
        {
            for (int i = 0; i < pozniejsza.Count; i++)
            {
                Add(pozniejsza[i].Kopiuj());
            }
        }

        /// <summary>
        /// Inserting at index 0 from the last entry backwards keeps the block's order: [A,B] placed
        /// before [C] gives [B,C], then [A,B,C].
        /// </summary>
        public void DopiszListeDniNaPoczatku(ListaDni wczesniejsza)
        {
            for (int i = wczesniejsza.Count - 1; i > -1; i--)
            {
                Insert(0, wczesniejsza[i].Kopiuj());
            }
        }

        /// <summary>
        /// Fills each missing date between this list's last day and pozniejsza's first day with an
        /// empty day starting at 08:00. It then appends copies of only the days dated after the
        /// current last one, which skips overlapping dates. An empty list takes all of pozniejsza
        /// with no fillers.
        /// </summary>
        public void DopiszListeDniNaKoncuWypelnijPrzerwy(ListaDni pozniejsza)
        {
            Doba d;
            DateTime data = DateTime.MinValue;
            if (Count > 0 && pozniejsza.Count > 0)
            {
                data = this[Count - 1].data.AddDays(1);
                while (data < pozniejsza[0].data)
                {
                    d = new Doba();
                    d.data = data.Date;
                    d.start = d.data.AddHours(8);
                    d.norma = 0;
                    d.realna = 0;
                    d.typNieobecnosci = TypNieobecnosci.brak;
                    Add(d);
                    data = data.AddDays(1);
                }
            }
            if (pozniejsza.Count > 0)
            {
                for (int i = 0; i < pozniejsza.Count; i++)
                {
                    if (Count <= 0 || pozniejsza[i].data > this[Count - 1].data)
                    {
                        Add(pozniejsza[i].Kopiuj());
                    }
                }
            }
        }

        /// <summary>
        /// The filler days go onto the end of wczesniejsza itself, so the caller's list grows;
        /// unlike the end variant, overlapping dates are not dropped.
        /// </summary>
        public void DopiszListeDniNaPoczatkuWypelnijPrzerwy(ListaDni wczesniejsza)
        {
            Doba d;
            DateTime data = DateTime.MinValue;
            if (Count > 0 && wczesniejsza.Count > 0)
            {
                data = wczesniejsza[wczesniejsza.Count - 1].data.AddDays(1);
                while (data < this[0].data)
                {
                    d = new Doba();
                    d.data = data.Date;
                    d.start = d.data.AddHours(8);
                    d.norma = 0;
                    d.realna = 0;
                    d.typNieobecnosci = TypNieobecnosci.brak;
                    wczesniejsza.Add(d);
                    data = data.AddDays(1);
                }
            }
            DopiszListeDniNaPoczatku(wczesniejsza);
        }

        /// <summary>
        /// Generates the missing days before the first entry and after the last entry with the
        /// norma/praca constructor so that the list covers start..stop; an empty list stays empty.
        /// </summary>
        public void Dopelnij(DateTime start, DateTime stop, Kierowca k, int norma, int praca)
        {
            ListaDni lewa = new ListaDni();
            ListaDni prawa = new ListaDni();
            if (Count != 0)
            {
                if (start.Date < this[0].data.Date)
                {
                    lewa = new ListaDni(start, this[0].data.Date.AddDays(-1), norma, praca, k);
                }
                if (stop.Date > lista[lista.Count - 1].data.Date)
                {
                    prawa = new ListaDni(this[Count - 1].data.Date.AddDays(1), stop, norma, praca, k);
                }
            }
            DopiszListeDniNaPoczatku(lewa);
            DopiszListeDniNaKoncu(prawa);
        }
    }
}
