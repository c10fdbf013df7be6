/*
 * Compares two summaries and turns their differences into text, looks up drivers and absence types
 * by code, and builds, sorts, trims, copies and merges lists of day records (Doba, ListaDni).
 * RoznicaPodsumowania calls RoznicaPodsumowan for the new-minus-old counters, then
 * PorownanieWskaznika formats each non-zero one. OldFillSkeleton builds a run of days with a norm
 * on working days and then hands it to OldDopiszTypyDni. OldNaniesNieobecnosci resets a range,
 * marks absences on it and then merges the list with itself. Some methods change and return the
 * list they are given, while others return a new list built from Kopiuj results.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Linq;

using Midas;
using Midas.Properties;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Subtracts old from new for every counter, so a positive value means the new summary is
        /// larger. For example, stare.nocne 120 and nowe.nocne 90 give -30.
        /// </summary>
        public static Podsumowanie RoznicaPodsumowan(Podsumowanie stare, Podsumowanie nowe)
        {
            Podsumowanie roznica = new Podsumowanie();
            roznica.akordowo = nowe.akordowo - stare.akordowo;
            roznica.chorobowe100 = nowe.chorobowe100 - stare.chorobowe100;
            roznica.chorobowe100hrs = nowe.chorobowe100hrs - stare.chorobowe100hrs;
            roznica.chorobowe100hrsZUS = nowe.chorobowe100hrsZUS - stare.chorobowe100hrsZUS;
            roznica.chorobowe100ZUS = nowe.chorobowe100ZUS - stare.chorobowe100ZUS;
            roznica.chorobowe70 = nowe.chorobowe70 - stare.chorobowe70;
            roznica.chorobowe70hrs = nowe.chorobowe70hrs - stare.chorobowe70hrs;
            roznica.chorobowe70hrsZUS = nowe.chorobowe70hrsZUS - stare.chorobowe70hrsZUS;
            roznica.chorobowe70ZUS = nowe.chorobowe70ZUS - stare.chorobowe70ZUS;
            roznica.chorobowe80 = nowe.chorobowe80 - stare.chorobowe80;
            roznica.chorobowe80hrs = nowe.chorobowe80hrs - stare.chorobowe80hrs;
            roznica.chorobowe80hrsZUS = nowe.chorobowe80hrsZUS - stare.chorobowe80hrsZUS;
            roznica.chorobowe80ZUS = nowe.chorobowe80ZUS - stare.chorobowe80ZUS;
            roznica.d100zTeraz = nowe.d100zTeraz - stare.d100zTeraz;
            roznica.dodatekDyzurowy = nowe.dodatekDyzurowy - stare.dodatekDyzurowy;
            roznica.dyzur100 = nowe.dyzur100 - stare.dyzur100;
            roznica.dyzur50 = nowe.dyzur50 - stare.dyzur50;
            roznica.godzinyNiS = nowe.godzinyNiS - stare.godzinyNiS;
            roznica.godzinyNiSWszystkie = nowe.godzinyNiSWszystkie - stare.godzinyNiSWszystkie;
            roznica.godzinySrednioOkresowe = nowe.godzinySrednioOkresowe - stare.godzinySrednioOkresowe;
            roznica.ileDni = nowe.ileDni - stare.ileDni;
            roznica.ileDniRoboczych = nowe.ileDniRoboczych - stare.ileDniRoboczych;
            roznica.ileDniRoboczychZDanymi = nowe.ileDniRoboczychZDanymi - stare.ileDniRoboczychZDanymi;
            roznica.ileDniZDanymi = nowe.ileDniZDanymi - stare.ileDniZDanymi;
            roznica.n100zTeraz = nowe.n100zTeraz - stare.n100zTeraz;
            roznica.n50zTeraz = nowe.n50zTeraz - stare.n50zTeraz;
            roznica.nadgodziny100 = nowe.nadgodziny100 - stare.nadgodziny100;
            roznica.nadgodziny50 = nowe.nadgodziny50 - stare.nadgodziny50;
            roznica.nieobecnoscNieusprawiedliwiona = nowe.nieobecnoscNieusprawiedliwiona - stare.nieobecnoscNieusprawiedliwiona;
            roznica.nieobecnoscUsprawiedliwiona = nowe.nieobecnoscUsprawiedliwiona - stare.nieobecnoscUsprawiedliwiona;
            roznica.nieobecnoscUsprawiedliwionaBezplatna = nowe.nieobecnoscUsprawiedliwionaBezplatna - stare.nieobecnoscUsprawiedliwionaBezplatna;
            roznica.nocne = nowe.nocne - stare.nocne;
            roznica.norma = nowe.norma - stare.norma;
            roznica.normaSkorygowana = nowe.normaSkorygowana - stare.normaSkorygowana;
            roznica.ponadwymiarowe = nowe.ponadwymiarowe - stare.ponadwymiarowe;
            roznica.pracaRealna = nowe.pracaRealna - stare.pracaRealna;
            roznica.pracaWNormie = nowe.pracaWNormie - stare.pracaWNormie;
            roznica.pracaWTrudnychWarunkach = nowe.pracaWTrudnychWarunkach - stare.pracaWTrudnychWarunkach;
            roznica.prowizyjnie = nowe.prowizyjnie - stare.prowizyjnie;
            roznica.Przestoj = nowe.Przestoj - stare.Przestoj;
            roznica.przestojPoczatkowy = nowe.przestojPoczatkowy - stare.przestojPoczatkowy;
            roznica.rekompensataDyzur50 = nowe.rekompensataDyzur50 - stare.rekompensataDyzur50;
            roznica.rekompensataDyzur100 = nowe.rekompensataDyzur100 - stare.rekompensataDyzur100;
            roznica.rekompensataNadgodziny100 = nowe.rekompensataNadgodziny100 - stare.rekompensataNadgodziny100;
            roznica.rekompensataNadgodziny50 = nowe.rekompensataNadgodziny50 - stare.rekompensataNadgodziny50;
            // The start, stop and period bounds are taken from nowe rather than subtracted.
            roznica.start = nowe.start;
            roznica.startOkresu = nowe.startOkresu;
            roznica.stop = nowe.stop;
            roznica.stopOkresu = nowe.stopOkresu;
            roznica.stygTeraz = nowe.stygTeraz - stare.stygTeraz;
            // This flag is taken from stare and not from nowe, and uzupelniamy below is handled
            // the same way.
            roznica.tylkoNieodebrane = stare.tylkoNieodebrane;
            roznica.udzielonyCzasWolny = nowe.udzielonyCzasWolny - stare.udzielonyCzasWolny;
            roznica.urlopBezplatny = nowe.urlopBezplatny - stare.urlopBezplatny;
            roznica.urlopMacierzynski = nowe.urlopMacierzynski - stare.urlopMacierzynski;
            roznica.urlopMacierzynskihrs = nowe.urlopMacierzynskihrs - stare.urlopMacierzynskihrs;
            roznica.urlopOkolicznosciowy = nowe.urlopOkolicznosciowy - stare.urlopOkolicznosciowy;
            roznica.urlopWychowawczy = nowe.urlopWychowawczy - stare.urlopWychowawczy;
            roznica.urlopWychowawczyhrs = nowe.urlopWychowawczyhrs - stare.urlopWychowawczyhrs;
            roznica.urlopWypoczynkowy = nowe.urlopWypoczynkowy - stare.urlopWypoczynkowy;
            roznica.uzupelniamy = stare.uzupelniamy;

            return roznica;
        }
        /// <summary>
        /// Produces one text fragment per counter, in the fixed order below, under a Polish label.
        /// Counters whose difference is zero add nothing, so two equal summaries give an empty
        /// string. A non-empty result begins with " \n", because every fragment starts that way.
        /// </summary>
        public static string RoznicaPodsumowania(Podsumowanie stare, Podsumowanie nowe)
        {
            Podsumowanie roznica = RoznicaPodsumowan(stare, nowe);
            // The fragments are joined by plain string concatenation, in the same order as the
            // calls below.
            String srsp = "";
            int help;

            help = roznica.akordowo;
            srsp += PorownanieWskaznika(help, "Praca akrodowa");

            help = roznica.chorobowe100;
            srsp += PorownanieWskaznika(help, "Chorobowe 100");

            help = roznica.chorobowe100ZUS;
            srsp += PorownanieWskaznika(help, "Chorobowe 100 ZUS");

            help = roznica.chorobowe70;
            srsp += PorownanieWskaznika(help, "Chorobowe 70");

            help = roznica.chorobowe70ZUS;
            srsp += PorownanieWskaznika(help, "Chorobowe 70 ZUS");

            help = roznica.chorobowe80;
            srsp += PorownanieWskaznika(help, "Chorobowe 80");

            help = roznica.chorobowe80ZUS;
            srsp += PorownanieWskaznika(help, "Chorobowe 80 ZUS");

            help = roznica.d100zTeraz;
            srsp += PorownanieWskaznika(help, "Dyżur 100 w miesiącu");

            help = roznica.dodatekDyzurowy;
            srsp += PorownanieWskaznika(help, "Dopdatek dyżurowy");

            help = roznica.dyzur100;
            srsp += PorownanieWskaznika(help, "Dyżur 100 zbiorczy");

            help = roznica.dyzur50;
            srsp += PorownanieWskaznika(help, "Dyżur 50 zbiorczy");

            help = roznica.godzinyNiS;
            srsp += PorownanieWskaznika(help, "Praca NiS");

            help = roznica.godzinyNiSWszystkie;
            srsp += PorownanieWskaznika(help, "Praca NiS cała");

            help = roznica.godzinySrednioOkresowe;
            srsp += PorownanieWskaznika(help, "Godziny średniotygodniowe");

            help = roznica.ileDniRoboczych;
            srsp += PorownanieWskaznika(help, "Dni robocze");

            help = roznica.ileDniZDanymi;
            srsp += PorownanieWskaznika(help, "Dni z danymi");

            help = roznica.n100zTeraz;
            srsp += PorownanieWskaznika(help, "N100 z miesiąca");

            help = roznica.n50zTeraz;
            srsp += PorownanieWskaznika(help, "N50 z miesiąca");

            help = roznica.nadgodziny100;
            srsp += PorownanieWskaznika(help, "N100");

            help = roznica.nadgodziny50;
            srsp += PorownanieWskaznika(help, "N50");

            help = roznica.nieobecnoscNieusprawiedliwiona;
            srsp += PorownanieWskaznika(help, "NN");

            help = roznica.nieobecnoscUsprawiedliwiona;
            srsp += PorownanieWskaznika(help, "NU");

            help = roznica.nieobecnoscUsprawiedliwionaBezplatna;
            srsp += PorownanieWskaznika(help, "NU bezpłatna");

            help = roznica.nocne;
            srsp += PorownanieWskaznika(help, "Praca nocna");

            help = roznica.norma;
            srsp += PorownanieWskaznika(help, "Norma");

            help = roznica.normaSkorygowana;
            srsp += PorownanieWskaznika(help, "N. skorygowana");

            help = roznica.ponadwymiarowe;
            srsp += PorownanieWskaznika(help, "Praca ponadwymiarowa");

            help = roznica.pracaRealna;
            srsp += PorownanieWskaznika(help, "Praca realna");

            help = roznica.pracaWNormie;
            srsp += PorownanieWskaznika(help, "Praca w normie");

            help = roznica.pracaWTrudnychWarunkach;
            srsp += PorownanieWskaznika(help, "Praca w trudnych warunkach");

            help = roznica.prowizyjnie;
            srsp += PorownanieWskaznika(help, "Praca prowizyjna");

            help = roznica.Przestoj;
            srsp += PorownanieWskaznika(help, "Przestój");

            help = roznica.rekompensataDyzur50;
            srsp += PorownanieWskaznika(help, "Rekomapensata dyżur 50");

            help = roznica.rekompensataDyzur100;
            srsp += PorownanieWskaznika(help, "Rekomapensata dyżur 100");

            help = roznica.rekompensataNadgodziny100;
            srsp += PorownanieWskaznika(help, "Rekomapensata nadgodziny 100");

            help = roznica.rekompensataNadgodziny50;
            srsp += PorownanieWskaznika(help, "Rekomapensata nadgodziny 50");

            help = roznica.stygTeraz;
            srsp += PorownanieWskaznika(help, "P. srednotyg z miesiąca");

            help = roznica.urlopBezplatny;
            srsp += PorownanieWskaznika(help, "UB");

            help = roznica.urlopMacierzynski;
            srsp += PorownanieWskaznika(help, "UM");

            help = roznica.urlopMacierzynskihrs;
            srsp += PorownanieWskaznika(help, "UMhrs");

            help = roznica.urlopOkolicznosciowy;
            srsp += PorownanieWskaznika(help, "UO");

            help = roznica.urlopWychowawczy;
            srsp += PorownanieWskaznika(help, "UWY");

            help = roznica.urlopWychowawczyhrs;
            srsp += PorownanieWskaznika(help, "UWYhrs");

            help = roznica.urlopWypoczynkowy;
            srsp += PorownanieWskaznika(help, "UW");

            return srsp;
        }
        /// <summary>
        /// Returns an empty string for zero. Otherwise it returns " \n", the label, " :", a sign
        /// and Minuty2Time(help). For example, 90 and "N50" give " \nN50 :+" followed by
        /// Minuty2Time(90).
        /// </summary>
        public static string PorownanieWskaznika(int help, string typ)
        {
            string czasS = "";
            // This zero test is what lets RoznicaPodsumowania skip unchanged counters without
            // checking them itself.
            if (help != 0)
            {
                czasS += " \n";
                czasS += typ + " :";
                if (help > 0)
                {
                    czasS += "+" + Pomocnicze.Minuty2Time(help);
                }
                else
                {
                    // Both branches pass help on unchanged, so the value is still negative here,
                    // and only the prefix differs.
                    czasS += "-" + Pomocnicze.Minuty2Time(help);
                }
            }
            return czasS;
        }

        /// <summary>
        /// Scans the list in order and compares each numer with the code using string equality. It
        /// returns the ID of the first match, or -1 when nothing matches, including when the list
        /// is empty.
        /// </summary>
        public static int GetIdKierowcyPoKodzieTelroria(string kodKierowcy, List<Kierowca> listaKierowcow)
        {
            int i = 0;
            while (i < listaKierowcow.Count && listaKierowcow[i].numer != kodKierowcy)
                i++;
            // The loop stops either at a match or at Count, so i == Count means no entry matched.
            if (i == listaKierowcow.Count)
                return -1;
            else
                return listaKierowcow[i].ID;
        }
        /// <summary>
        /// Uses the same search as GetIdKierowcyPoKodzieTelroria, but returns the position in the
        /// list instead of the driver's ID. The result is -1 when nothing matches.
        /// </summary>
        public static int GetNumerKierowcyPoKodzieTelroria(string kodKierowcy, List<Kierowca> listaKierowcow)
        {
            int i = 0;
            while (i < listaKierowcow.Count && listaKierowcow[i].numer != kodKierowcy)
                i++;
            if (i == listaKierowcow.Count)
                return -1;
            else
                return i;
        }
        /// <summary>
        /// Both "060" and "062" map to chorobowe80. Any other code, including null, falls to the
        /// default and gives brak.
        /// </summary>
        public static TypNieobecnosci GetTypNieobecnosciPoKodzieTelroria(string kod)
        {
            switch (kod)
            {
                case "050": return TypNieobecnosci.urlopWypoczynkowy;
                case "055": return TypNieobecnosci.urlopOkolicznosciowy;
                case "060": return TypNieobecnosci.chorobowe80;
                case "062": return TypNieobecnosci.chorobowe80;
                case "067": return TypNieobecnosci.urlopMacierzynski;
                default: return TypNieobecnosci.brak;
            }
        }

        /// <summary>
        /// Returns the position of the first day whose data equals the given date, or a negative
        /// code. The code is -3 for an empty list, -1 for a date before the first entry or a date
        /// inside the range that has no entry, and -2 for a date after the last entry. The before
        /// and after tests read only the first and last entries, so they assume the list is in date
        /// order.
        /// </summary>
        public static int OldGetIndexDoby(DateTime data, List<Doba> lista)
        {
            if (lista.Count == 0)
            {
                return -3;//brak dni w bazie
            }
            // The time of day is dropped first, so a query for 14:30 matches an entry stored at
            // midnight. Entries are compared exactly, so they must hold dates at midnight.
            data = data.Date;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data == data)
                    return i;
            }

            if (data < lista[0].data)
                return -1; //znajduje sie przed zakresem obliczen, przez co mozliwe ze znajduje sie w bazie ale tylko w 0
            if (data > lista[lista.Count - 1].data)
                return -2;//znajduje sie po zakresie obliczen

            return -1; //nie znaleziono indeksu, ale przechodzi przez sam środek zakresu czyli bliżej bliżej mu do czasu przed oddaniem niż po oddaniu do spedycji
        }
        /// <summary>
        /// For each day within start..stop (both ends included, time of day counted), moves the
        /// absence minutes back into realna and clears the absence. For example, realna 0 with
        /// nieobecnosc 480 becomes realna 480 with nieobecnosc 0. The list passed in is changed and
        /// returned.
        /// </summary>
        public static List<Doba> OldResetujDni(DateTime start, DateTime stop, List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start && lista[i].data <= stop)
                {
                    lista[i].realna += lista[i].nieobecnosc;
                    lista[i].typNieobecnosci = TypNieobecnosci.brak;
                    lista[i].nieobecnosc = 0;
                }
            }
            return lista;
        }
        /// <summary>
        /// Pairs the two lists by position, not by date, and indexes lKierowcy[i] for every i in
        /// lDni. The second list must therefore be at least as long as the first.
        /// </summary>
        public static List<Doba> OldScalListyDobZNieobecnosciami(List<Doba> lDni, List<Doba> lKierowcy, Boolean precedensKierowcy)
        {
            List<Doba> scalony = new List<Doba>();
            for (int i = 0; i < lDni.Count; i++)
            {
                // Equal types take the lDni entry. If one side is brak, the other side's entry
                // wins. If the two sides have different real absences, precedensKierowcy picks the
                // lKierowcy entry when true and the lDni entry when false.
                if (lDni[i].typNieobecnosci == lKierowcy[i].typNieobecnosci)
                {
                    scalony.Add(lDni[i].Kopiuj());
                }
                else
                {
                    if (lDni[i].typNieobecnosci == TypNieobecnosci.brak || lKierowcy[i].typNieobecnosci == TypNieobecnosci.brak)
                    {
                        if (lDni[i].typNieobecnosci == TypNieobecnosci.brak)
                            scalony.Add(lKierowcy[i].Kopiuj());
                        else
                            scalony.Add(lDni[i].Kopiuj());
                    }
                    else
                    {
                        if (precedensKierowcy)
                        {
                            scalony.Add(lKierowcy[i].Kopiuj());
                        }
                        else
                        {
                            scalony.Add(lDni[i].Kopiuj());
                        }
                    }
                }
            }
            return scalony;
        }
        /// <summary>
        /// Clears absences in start..stop, then marks each listed absence on the days it covers
        /// within the found index range. The day list is changed in place and also returned.
        /// </summary>
        public static ListaDni OldNaniesNieobecnosci(List<Nieobecnosc> lista, DateTime start, DateTime stop, ListaDni listaDni)
        {
            if (listaDni.Count > 0)
            {
                listaDni.ResetujDni(start, stop);
                DateTime data, koniec;
                int iStart = listaDni.GetIndexDoby(start);
                int iStop = listaDni.GetIndexDoby(stop);
                // When start reports -1, marking begins at the first day. When start reports -2,
                // or stop reports -1, the method returns right away. In that case the range has
                // already been reset but nothing has been marked, and the merge at the end is
                // skipped.
                if (iStart == -1)
                    iStart = 0;
                if (iStart == -2)
                    return listaDni;
                if (iStop == -1)
                    return listaDni;
                // When stop reports -2, it is set to Count. The inner loop also checks j < Count,
                // so this cannot index past the end.
                if (iStop == -2)
                    iStop = listaDni.Count;
                for (int i = 0; i < lista.Count; i++)
                {
                    data = lista[i].start.Date;
                    koniec = lista[i].stop.Date;
                    // Every absence rescans from iStart. For example, an absence from the 3rd to
                    // the 5th marks days 3, 4 and 5, then the loop breaks on the 5th.
                    for (int j = iStart; j <= iStop && j < listaDni.Count; j++)
                    {
                        if (listaDni[j].data.Date >= data && listaDni[j].data.Date <= koniec)
                        {
                            listaDni[j].NaniesNieobecnosc(lista[i].typ);
                        }
                        // Breaking on the end date skips the rest of the range for this absence.
                        // This relies on the days being in date order.
                        if (listaDni[j].data.Date == koniec)
                            break;
                    }
                }
            }
            // This call also runs when listaDni is empty. The list is passed as its own second
            // argument, with false.
            listaDni.ScalListyDobZNieobecnosciami(listaDni, false);
            return listaDni;
        }
        /// <summary>
        /// Returns a new list ordered by date, built from Kopiuj results. An empty list gives an
        /// empty result, because the while condition 0 &lt; 0 fails at once. Every data value must
        /// fall on a whole number of days after the earliest one. The loop only ends once each
        /// entry has matched one of its one-day steps.
        /// </summary>
        public static List<Doba> OldSortujListeDob(List<Doba> lista)
        {
            List<Doba> lPosortowana = new List<Doba>();

            DateTime zapytanie = DateTime.MaxValue;
            int ileDni = lista.Count;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data < zapytanie)
                    zapytanie = lista[i].data;
            }
            // Stepping back a day is needed because each pass compares entries with
            // zapytanie.AddDays(1). For example, an earliest date of the 3rd sets zapytanie to the
            // 2nd, and the first pass collects the 3rd.
            zapytanie = zapytanie.AddDays(-1);

            // The loop ends once every entry is placed. Each pass takes the entries dated the next
            // day and moves on a day, so a missing day is stepped over and a repeated one kept.
            while (lPosortowana.Count < ileDni)
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    if (lista[i].data == zapytanie.AddDays(1))
                    {
                        lPosortowana.Add(lista[i].Kopiuj());
                    }
                }
                zapytanie = zapytanie.AddDays(1);
            }

            return lPosortowana;
        }
        /// <summary>
        /// Removes days outside start..stop from the given list in place. The entry check looks
        /// only at the first and last day, so it relies on date order. A sorted list whose ends are
        /// both inside the range is returned untouched.
        /// </summary>
        public static List<Doba> OldPrzytnijListeDob(List<Doba> lista, DateTime start, DateTime stop)
        {
            if (lista.Count > 0)
            {
                if (lista[0].data < start || lista[lista.Count - 1].data > stop)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        if (lista[i].data < start || lista[i].data > stop)
                        {
                            lista.RemoveAt(i);
                            // Stepping i back after RemoveAt re-checks the element that moved into
                            // slot i. Without it, that element would be skipped.
                            i--;
                        }
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// Builds a new list holding Kopiuj of each day, in the original order.
        /// </summary>
        public static List<Doba> OldKopiujListeDob(List<Doba> lista)
        {
            List<Doba> kopia = new List<Doba>();
            for (int i = 0; i < lista.Count; i++)
            {
                kopia.Add(lista[i].Kopiuj());
            }
            return kopia;
        }
        /// <summary>
        /// Keeps, as Kopiuj results, only the days whose data lies within start..stop, both ends
        /// included.
        /// </summary>
        public static List<Doba> OldKopiujListeDobWZakresie(List<Doba> lista, DateTime start, DateTime stop)
        {
            List<Doba> kopia = new List<Doba>();
            Doba dTemp = new Doba();
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start && lista[i].data <= stop)
                {
                    dTemp = lista[i].Kopiuj();
                    kopia.Add(dTemp);
                }
            }
            return kopia;
        }
        /// <summary>
        /// Walks orginal and replaces each in-range day with the next entry of lista, taken in
        /// order. Days outside the range keep orginal's Kopiuj. For example, days 1 to 5, range 2
        /// to 3 and lista [a, b] give [1, a, b, 4, 5]. The list lista must have at least as many
        /// entries as orginal has within the range.
        /// </summary>
        public static List<Doba> OldDopiszListeDobWZakresie(List<Doba> orginal, List<Doba> lista, DateTime start, DateTime stop)
        {
            List<Doba> doba = new List<Doba>();
            Doba dTemp = new Doba();
            int index = 0;
            for (int i = 0; i < orginal.Count; i++)
            {
                if (orginal[i].data >= start && orginal[i].data <= stop)
                {
                    dTemp = lista[index].Kopiuj();
                    doba.Add(dTemp);
                    index++;
                }
                else
                {
                    dTemp = orginal[i].Kopiuj();
                    doba.Add(dTemp);
                }
            }

            return doba;
        }
        /// <summary>
        /// Runs CzySwietoWDS on each day first. It then fills typDnia from PodajTypDnia only where
        /// the type is null or empty, so types that are already set are kept. The given list is
        /// changed and returned.
        /// </summary>
        public static List<Doba> OldDopiszTypyDni(List<Doba> lista, Kierowca k)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                CzySwietoWDS(lista[i], k);

                if (lista[i].typDnia == "" || lista[i].typDnia == null)
                {
                    lista[i].typDnia = lista[i].PodajTypDnia(k);
                }
            }
            return lista;
        }
        /// <summary>
        /// Starts a ListaDni from the earlier list and appends Kopiuj of every later day. It does
        /// not check dates, so any overlap or gap between the two lists stays in the result.
        /// </summary>
        public static ListaDni OldScalListyDob(ListaDni wczesniejsza, ListaDni pozniejsza)
        {
            ListaDni scalony = new ListaDni(wczesniejsza);
            Doba dTemp;
            for (int i = 0; i < pozniejsza.Count; i++)
            {
                dTemp = pozniejsza[i].Kopiuj();
                scalony.Add(dTemp);
            }
            return scalony;
        }
        /// <summary>
        /// Joins two day lists and fills any gap between them with placeholder days. The
        /// placeholders start at 8:00, have a norm and work time of zero, and have no absence.
        /// Later days dated on or before the last day already held are dropped.
        /// </summary>
        public static ListaDni OldScalListyDobWypelnijPrzerwy(ListaDni wczesniejsza, ListaDni pozniejsza)
        {
            ListaDni scalony = new ListaDni(wczesniejsza);
            Doba dTemp, dTemp2;
            DateTime ostatni = DateTime.MinValue;
            if (scalony.Count > 0 && pozniejsza.Count > 0)
            {
                // For example, if the earlier list ends on the 10th and the later one starts on
                // the 13th, days 11 and 12 are inserted.
                ostatni = scalony[scalony.Count - 1].data.AddDays(1);
                while (ostatni < pozniejsza[0].data)
                {
                    dTemp = new Doba();
                    dTemp.data = ostatni.Date;
                    dTemp.start = dTemp.data.AddHours(8);
                    dTemp.norma = 0;
                    dTemp.realna = 0;
                    dTemp.typNieobecnosci = TypNieobecnosci.brak;
                    scalony.Add(dTemp);
                    ostatni = ostatni.AddDays(1);
                }
            }
            if (pozniejsza.Count > 0)
            {
                for (int i = 0; i < pozniejsza.Count; i++)
                {
                    // The test reads the current last day, which moves forward as days are
                    // appended. If scalony is empty, every later day is added. If the later list
                    // starts on the 9th and the earlier list ends on the 10th, the 9th and 10th
                    // are skipped.
                    if (!(scalony.Count > 0 && pozniejsza[i].data <= scalony[scalony.Count - 1].data))
                    {
                        dTemp2 = pozniejsza[i].Kopiuj();
                        scalony.Add(dTemp2);
                    }
                }
            }
            return scalony;
        }

        /// <summary>
        /// Extends the list to cover start..stop. Missing days before and after are built with the
        /// ListaDni constructor from norma, praca and k, then attached at each end. For example, a
        /// list covering the 5th to the 20th, with start on the 1st and stop on the 25th, gains
        /// days 1 to 4 and 21 to 25.
        /// </summary>
        public static ListaDni OldDopelnijListeDob(ListaDni lista, DateTime start, DateTime stop, Kierowca k, int norma, int praca)
        {
            ListaDni przed = new ListaDni();
            ListaDni po = new ListaDni();
            // An empty list leaves both przed and po empty, so nothing is added.
            if (lista.Count != 0)
            {
                if (start.Date < lista[0].data.Date)
                {
                    przed = new ListaDni(start, lista[0].data.Date.AddDays(-1), norma, praca, k);
                }
                if (stop.Date > lista[lista.Count - 1].data.Date)
                {
                    po = new ListaDni(lista[lista.Count - 1].data.Date.AddDays(1), stop, norma, praca, k);
                }
            }
            lista.DopiszListeDniNaPoczatku(przed);
            lista.DopiszListeDniNaKoncu(po);
            return lista;
        }
        /// <summary>
        /// Creates one day per date from start to stop. The loop compares full DateTime values, so
        /// stop's time of day decides whether the last date is included. A working day gets wymiar
        /// * 60 * wskaznik for both norma and realna. For example, wymiar 8 and wskaznik 1 give
        /// 480. Day types are added at the end by OldDopiszTypyDni.
        /// </summary>
        public static List<Doba> OldFillSkeleton(DateTime start, DateTime stop, Kierowca k, int wskaznik) //implementacja z szablonem kierowcy
        {
            Doba d;
            DateTime date = start;
            List<Doba> skeleton = new List<Doba>();
            while (date <= stop)
            {
                d = new Doba();
                d.data = date.Date;
                d.start = d.data.AddHours(8);

                // A working day must not be the driver's default day off, not a Sunday and not a
                // holiday.
                if (date.DayOfWeek != Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny) && date.DayOfWeek != System.DayOfWeek.Sunday && !CzyDzienJestSwiateczny(date))
                {
                    d.norma = k.danePlacowe.wymiar * 60 * wskaznik;
                    d.realna = k.danePlacowe.wymiar * 60 * wskaznik;
                    d.czynnosc = 0;
                }
                else
                {
                    d.norma = 0;
                    d.realna = 0;
                    // Sunday or a holiday gives czynnosc 1 and the default day off gives 2. This
                    // test comes first, so a holiday that falls on the default day off gets 1.
                    if (date.DayOfWeek == System.DayOfWeek.Sunday || CzyDzienJestSwiateczny(date))
                    {
                        d.czynnosc = 1;
                    }
                    else
                    {
                        d.czynnosc = 2;
                    }
                }
                d.typNieobecnosci = TypNieobecnosci.brak;
                skeleton.Add(d);

                date = date.AddDays(1);
            }
            skeleton = OldDopiszTypyDni(skeleton, k);

            return skeleton;
        }
        /// <summary>
        /// Follows the same day-by-day rules as the other overload. Working days take the given
        /// norma and praca as they are, so norma and realna can differ. Non-working days get zero
        /// and czynnosc 1 or 2 in the same way.
        /// </summary>
        public static List<Doba> OldFillSkeleton(DateTime start, DateTime stop, int norma, int praca, Kierowca k)
        {
            Doba d;
            DateTime date = start;
            List<Doba> skeleton = new List<Doba>();
            while (date <= stop)
            {
                d = new Doba();
                d.data = date.Date;
                d.start = d.data.AddHours(8);

                if (date.DayOfWeek != Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny) && date.DayOfWeek != System.DayOfWeek.Sunday && !CzyDzienJestSwiateczny(date))
                {
                    d.norma = norma;//godziny standardowe
                    d.realna = praca;
                    d.czynnosc = 0;
                }
                else
                {
                    d.norma = 0;
                    d.realna = 0;
                    // Sunday or a holiday gives czynnosc 1. Any other non-working day is the
                    // default day off and gives 2.
                    if (date.DayOfWeek == System.DayOfWeek.Sunday || CzyDzienJestSwiateczny(date))
                    {
                        d.czynnosc = 1;
                    }
                    else
                    {
                        d.czynnosc = 2;
                    }
                }
                d.typNieobecnosci = TypNieobecnosci.brak;
                skeleton.Add(d);

                date = date.AddDays(1);
            }
            skeleton = OldDopiszTypyDni(skeleton, k);
            return skeleton;
        }
    }
}
