/*
 * Holds one day's time counters and absence type for the Kierowca passed to its methods. A day is
 * built in one of two ways: from a database row, where duration columns go through
 * Pomocnicze.Time2Minuty and the absence text maps to TypNieobecnosci, or empty for Kopiuj to
 * fill. KorektaUrlopowa and NaniesNieobecnosc rewrite norma, realna, nieobecnosc and
 * ponadwymiarowe in place, so what they produce depends on what norma holds when they run.
 * PodajTypDnia turns the absence type, or else the day's calendar kind, into a short code.
 */
using System;

namespace Midas
{
    public class Doba
    {
        public DateTime start;
        public DateTime data;
        public int dodatekDyzurowy;
        /// <summary>
        /// norma, realna and the duration counters below are read through Pomocnicze.Time2Minuty,
        /// and KorektaUrlopowa writes norma as wymiar * 60, so they are kept in minutes.
        /// </summary>
        public int norma;
        public int realna;
        public int przestoj;
        public int nocne;
        public int niedzielnoSwiateczne;
        public int wolne;
        public int nieobecnosc;
        public int nadgodziny50;
        public int nadgodziny100;
        public int dyzur50;
        public int dyzur100;
        public int rnad100;
        public int rnad50;
        public int rdyz50;
        public int rdyz100;
        public int czynnosc;
        public int przestojPoczatkowy;
        public int ponadwymiarowe;
        public int kilometry;
        /// <summary>
        /// These flags are never read from a row; they start false and Kopiuj carries them over.
        /// </summary>
        public bool odebrany;
        public bool rozliczonoN100;
        public bool rozliczonoN50;
        public bool rozliczonoD100;
        public bool rozliczonoD50;
        /// <summary>
        /// The praca* counters are not loaded by the row constructor; they start at 0 and Kopiuj
        /// carries them over.
        /// </summary>
        public int pracaNiemcy;
        public int pracaNorwegia;
        public int pracaFrancja;
        public int pracaAustria;
        public int pracaWlochy;
        public int pracaHolandia;

        /// <summary>
        /// Set from the row's TypNieobecnosci text or by NaniesNieobecnosc; it selects the code
        /// PodajTypDnia returns.
        /// </summary>
        public TypNieobecnosci typNieobecnosci;
        /// <summary>
        /// Raw TypDnia text from the row, stored as is and copied by Kopiuj; PodajTypDnia does not
        /// read it.
        /// </summary>
        public string typDnia;

        /// <summary>
        /// Leaves every field at its default; Kopiuj uses it and then assigns each field.
        /// </summary>
        public Doba()
        {

        }

        /// <summary>
        /// Each named column must exist in the row's table, or the DataRow indexer throws. Fields
        /// not read here keep their defaults of 0 or false: dodatekDyzurowy, wolne,
        /// przestojPoczatkowy, ponadwymiarowe, kilometry, the bool flags and the praca* counters.
        /// </summary>
        public Doba(System.Data.DataRow dr)
        {
            int czy;
            // TryParse leaves czy at 0 when the text is empty or not an integer, so a bad Czynnosc
            // value becomes 0 instead of throwing.
            int.TryParse(dr["Czynnosc"].ToString(), out czy);
            czynnosc = czy;

            // Data and Start pass the raw object to ObjectToDateTime, while every duration column
            // goes through ToString and Time2Minuty.
            data = Pomocnicze.ObjectToDateTime(dr["Data"]);
            dyzur100 = Pomocnicze.Time2Minuty(dr["Dyzur100"].ToString());
            dyzur50 = Pomocnicze.Time2Minuty(dr["Dyzur50"].ToString());
            nadgodziny100 = Pomocnicze.Time2Minuty(dr["Nadgodziny100"].ToString());
            nadgodziny50 = Pomocnicze.Time2Minuty(dr["Nadgodziny50"].ToString());
            niedzielnoSwiateczne = Pomocnicze.Time2Minuty(dr["PracaNiS"].ToString());
            nieobecnosc = Pomocnicze.Time2Minuty(dr["Nieobecnosc"].ToString());
            nocne = Pomocnicze.Time2Minuty(dr["Nocne"].ToString());
            norma = Pomocnicze.Time2Minuty(dr["Norma"].ToString());
            przestoj = Pomocnicze.Time2Minuty(dr["Przestoj"].ToString());
            rdyz100 = Pomocnicze.Time2Minuty(dr["RekompensataDyz100"].ToString());
            rdyz50 = Pomocnicze.Time2Minuty(dr["RekompensataDyz50"].ToString());
            realna = Pomocnicze.Time2Minuty(dr["Realny"].ToString());
            rnad100 = Pomocnicze.Time2Minuty(dr["RekompensataNad100"].ToString());
            rnad50 = Pomocnicze.Time2Minuty(dr["RekompensataNad50"].ToString());
            start = Pomocnicze.ObjectToDateTime(dr["Start"]);
            typDnia = dr["TypDnia"].ToString();
            // This is an exact, case-sensitive match on the stored text, Polish letters included;
            // any text not listed falls to brak. Niezatrudniony is the only text that maps to
            // brakDanych.
            switch (dr["TypNieobecnosci"].ToString())
            {
                case "Chorobowe 100": typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                case "Chorobowe 80": typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                case "Chorobowe 70": typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                case "Urlop wypoczynkowy": typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                case "Urlop okolicznościowy": typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                case "Urlop bezpłatny": typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                case "Nieobecność usprawiedliwiona": typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                case "Nieobecność nieusprawiedliwiona": typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                case "Nieobecność uspr. niepłatna": typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl; break;
                case "Niezatrudniony": typNieobecnosci = TypNieobecnosci.brakDanych; break;
                case "Urlop macierzyński": typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                case "Urlop wychowawczy": typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                case "Urlop na żądanie": typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                case "Urlop ojcowski": typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                case "Opieka nad dzieckiem": typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                case "Zasiłek wypadkowy": typNieobecnosci = TypNieobecnosci.zasilekWypadkowy; break;
                default: typNieobecnosci = TypNieobecnosci.brak; break;
            }
        }

        /// <summary>
        /// Fills in a urlopWypoczynkowy or urlopOkolicznosciowy day that arrived with no norma and
        /// no realna. It acts only on a regular working day: not a holiday per
        /// Pomocnicze.CzyDzienJestSwiateczny, not a Sunday and not the Kierowca's
        /// domyslnyDzienWolny. For wymiar 8, norma and nieobecnosc both become 480. Any other day
        /// or absence type is left unchanged.
        /// </summary>
        public void KorektaUrlopowa(Kierowca k)
        {
            // The inner if has no braces and is the whole body of this one, so both conditions
            // must hold.
            if (typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || typNieobecnosci == TypNieobecnosci.urlopOkolicznosciowy)
                if (norma == 0 && realna == 0 && !Pomocnicze.CzyDzienJestSwiateczny(data) && data.DayOfWeek != DayOfWeek.Sunday && data.DayOfWeek != Pomocnicze.Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny))
                {
                    norma = k.danePlacowe.wymiar * 60;
                    // nieobecnosc equals norma, the same result NaniesNieobecnosc writes for these
                    // types.
                    nieobecnosc = norma;
                }
        }

        /// <summary>
        /// Returns an absence code when typNieobecnosci is an absence. Otherwise it returns a
        /// calendar code derived from Pomocnicze.CzySwietoWDS.
        /// </summary>
        public string PodajTypDnia(Kierowca k)
        {
            string tdz = "";
            // CzySwietoWDS answers with text: "2" gives W, "1" gives N/Ś and "0" gives R. Any
            // other answer leaves tdz empty, so the method can return an empty string.
            string sw = Pomocnicze.CzySwietoWDS(this, k);
            if (sw == "2") tdz = "W";
            if (sw == "1") tdz = "N/Ś";
            if (sw == "0") tdz = "R";
            // brak, brakDanych and any unlisted value fall back to the calendar code, and the
            // three chorobowe variants share CH.
            switch (typNieobecnosci)
            {
                case TypNieobecnosci.brak: return tdz;
                case TypNieobecnosci.brakDanych: return tdz;
                case TypNieobecnosci.chorobowe100: return "CH";
                case TypNieobecnosci.chorobowe70: return "CH";
                case TypNieobecnosci.chorobowe80: return "CH";
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona: return "NN";
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona: return "NU";
                case TypNieobecnosci.urlopBezplatny: return "UB";
                case TypNieobecnosci.urlopOkolicznosciowy: return "UO";
                case TypNieobecnosci.urlopNaZadanie: return "UZ";
                case TypNieobecnosci.urlopWypoczynkowy: return "UW";
                case TypNieobecnosci.urlopOjcowski: return "UOJ";
                case TypNieobecnosci.opiekaNadDzieckiem: return "OND";
                case TypNieobecnosci.urlopMacierzynski: return "UM";
                case TypNieobecnosci.urlopWychowawczy: return "UWC";
                case TypNieobecnosci.zasilekWypadkowy: return "ZW";
                default: return tdz;
            }
        }

        /// <summary>
        /// Applies an absence by rewriting realna, ponadwymiarowe, nieobecnosc and typNieobecnosci;
        /// counters such as nadgodziny, nocne or dyzur stay as they were. Most types zero realna
        /// and ponadwymiarowe and copy norma into nieobecnosc, so norma 480 with chorobowe80 gives
        /// realna 0 and nieobecnosc 480.
        /// </summary>
        public void NaniesNieobecnosc(TypNieobecnosci typ)
        {
            Boolean c=false;
            // c records whether the day has any norma. Five types below are applied only when it
            // does: the three nieobecnosc kinds, urlopOkolicznosciowy and urlopWypoczynkowy. With
            // norma 0 they change nothing, not even typNieobecnosci, so the previous type stays.
            if (this.norma > 0) c = true;
            switch (typ)
            {
                case TypNieobecnosci.chorobowe100: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                case TypNieobecnosci.chorobowe70: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                case TypNieobecnosci.chorobowe80: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                case TypNieobecnosci.zasilekWypadkowy: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.zasilekWypadkowy; break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona: if (c) { this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; } break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona: if (c) { this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; } break;
                case TypNieobecnosci.nieobecnoscUsprBezpl: if (c) { this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl; } break;
                case TypNieobecnosci.urlopBezplatny: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                case TypNieobecnosci.urlopOkolicznosciowy: if (c) { this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; } break;
                case TypNieobecnosci.urlopWypoczynkowy: if (c) { this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; } break;
                case TypNieobecnosci.brakDanych: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.brakDanych; break;
                // brak reverses an absence: norma becomes realna again and nieobecnosc drops to 0,
                // so norma 480 gives realna 480. Any ponadwymiarowe recorded earlier stays at 0.
                case TypNieobecnosci.brak: this.realna = this.norma; this.ponadwymiarowe = 0; this.nieobecnosc = 0; this.typNieobecnosci = TypNieobecnosci.brak; break;
                case TypNieobecnosci.urlopOjcowski: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                case TypNieobecnosci.urlopWychowawczy: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                case TypNieobecnosci.urlopMacierzynski: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                case TypNieobecnosci.urlopNaZadanie: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                case TypNieobecnosci.opiekaNadDzieckiem: this.realna = 0; this.ponadwymiarowe = 0; this.nieobecnosc = this.norma; this.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
            }
        }

        /// <summary>
        /// Builds an independent copy field by field. Every field is a value type or a string, so
        /// later changes to either object do not reach the other. A field added to Doba must also
        /// be assigned here, or the copy gets its default.
        /// </summary>
        public Doba Kopiuj()
        {
            Doba doba = new Doba();
            doba.start = this.start;
            doba.czynnosc = this.czynnosc;
            doba.data = this.data;
            doba.dodatekDyzurowy = this.dodatekDyzurowy;
            doba.dyzur100 = this.dyzur100;
            doba.dyzur50 = this.dyzur50;
            doba.nadgodziny100 = this.nadgodziny100;
            doba.nadgodziny50 = this.nadgodziny50;
            doba.niedzielnoSwiateczne = this.niedzielnoSwiateczne;
            doba.nieobecnosc = this.nieobecnosc;
            doba.nocne = this.nocne;
            doba.norma = this.norma;
            doba.odebrany = this.odebrany;
            doba.przestoj = this.przestoj;
            doba.przestojPoczatkowy = this.przestojPoczatkowy;
            doba.rdyz100 = this.rdyz100;
            doba.rdyz50 = this.rdyz50;
            doba.realna = this.realna;
            doba.rnad100 = this.rnad100;
            doba.rnad50 = this.rnad50;
            doba.rozliczonoD100 = this.rozliczonoD100;
            doba.rozliczonoD50 = this.rozliczonoD50;
            doba.rozliczonoN100 = this.rozliczonoN100;
            doba.rozliczonoN50 = this.rozliczonoN50;
            doba.typDnia = this.typDnia;
            doba.typNieobecnosci = this.typNieobecnosci;
            doba.wolne = this.wolne;
            doba.ponadwymiarowe = this.ponadwymiarowe;
            doba.kilometry = this.kilometry;
            doba.pracaNiemcy = this.pracaNiemcy;
            doba.pracaNorwegia = this.pracaNorwegia;
            doba.pracaFrancja = this.pracaFrancja;
            doba.pracaAustria = this.pracaAustria;
            doba.pracaWlochy = this.pracaWlochy;
            doba.pracaHolandia = this.pracaHolandia;
            return doba;
        }
    }
}
