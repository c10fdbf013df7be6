/*
 * Static payroll helpers for drivers: settlement-period and payout date arithmetic, absence lists,
 * and flat-rate settlement reports. Period logic reads the okresRozliczeniowy and coIleWyplata
 * unit and count from a driver's danePlacowe, where 30 marks months and 7 marks weeks. The helpers
 * call one another: KtoryElementOkresu feeds ObliczPoczatekOkresuRozliczeniowego, and
 * ObliczKoniecOkresu serves several others. Absence edits keep a list sorted by start and change
 * it in place. ZbiorczyRaportDoplat2 selects a driver's payments, ZrobRozliczenie builds one
 * settlement from data read through Comms on the given connection, and
 * SortujListeRozliczenRyczaltu orders the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Windows;
using System.Windows.Forms;

namespace Midas
{
    static public partial class Pomocnicze
    {
        /// <summary>
        /// Zwraca date poczataku roku, ktory jest dla Daty 'start'
        /// </summary>
        public static DateTime PoczatekRoku(DateTime start, CultureInfo ci)
        {
            // The text has the same number in both the day and month places, so whatever day/month
            // order ci uses, the result is 1 January of start's year at midnight, and the time of
            // day in start is dropped. Parse throws if ci does not accept this dashed form.
            System.DateTime d = System.DateTime.Parse("01-01-"+start.Year.ToString(), ci);
            return d;
        }

        /// <summary>
        /// Znajduje Urzad Skarbowy w sprzyznaniu z KODEM Pit w bazie danych urzedow skarbowych.
        /// </summary>
        public static UrzadSkarbowy UrzadSkarbowyByKodPit(string kodPit, List<UrzadSkarbowy> listaUrzedowSkarbowych)
        {
            // An empty code returns null without scanning. A null kodPit would throw on Length
            // before that point.
            if (kodPit.Length == 0)
                return null;
            // This is a linear scan with ordinal string equality. The first match is returned, so
            // with duplicate codes the later entries are never reached. Null means no office has
            // this code.
            for (int p = 0; p < listaUrzedowSkarbowych.Count; p++)
            {
                if (listaUrzedowSkarbowych[p].kodPIT == kodPit)
                    return listaUrzedowSkarbowych[p];
            }
            return null;
        }

        /// <summary>
        /// Tworzy liste nieobecnosci na podstawie listy dob
        /// </summary>
        public static List<Nieobecnosc> NaniesNieobecnosciZListyDni(List<Doba> listaDob)
        {
            // Collapses runs of adjacent days with the same absence type into one Nieobecnosc
            // spanning the first to the last date of the run. Days of type brak only end runs.
            // Runs are found by position in listaDob, so gaps between dates are not checked and
            // the list is expected in date order. Example with two other types X and Y: brak, X,
            // X, Y, brak on days 1 to 5 give X from day 2 to 3 and Y from day 4 to 4.
            Nieobecnosc nn;
            List<Nieobecnosc> ones = new List<Nieobecnosc>();
            for (int i = 0; i < listaDob.Count; i++)
            {
                if (listaDob[i].typNieobecnosci != TypNieobecnosci.brak)
                {
                    nn = new Nieobecnosc();
                    nn.typ = listaDob[i].typNieobecnosci;
                    nn.start = listaDob[i].data;
                    nn.stop = nn.start;
                    // The last day has no successor, so it becomes a one-day absence directly in
                    // the else branch.
                    if (i < listaDob.Count - 1)
                    {
                        bool zakonczona = false;
                        for (int j = i + 1; j < listaDob.Count; j++)
                        {
                            // The same type extends the run. Any other type, brak included, closes
                            // it.
                            if (listaDob[j].typNieobecnosci == nn.typ)
                            {
                                nn.stop = listaDob[j].data;
                            }
                            else
                            {
                                ones.Add(nn);
                                // Set to j - 1 so that the for loop's increment resumes at j. That
                                // is the day that broke the run, and it may start the next
                                // absence.
                                i = j - 1;
                                zakonczona = true;
                                break;
                            }
                        }
                        if (!zakonczona)
                        {
                            ones.Add(nn);
                            // The run reached the end of the list, so the outer loop is ended here
                            // instead of rescanning those days.
                            i = listaDob.Count;
                        }
                    }
                    else
                    {
                        ones.Add(nn);
                    }
                }
            }
            return ones;
        }

        /// <summary>
        /// Naniesienie wpisu nieobecnosci do listy nieobecnosci, ktora znajduje sie w strukturze kierowcy.
        /// </summary>
        public static List<Nieobecnosc> NaniesNaListeNieobecnosci(Nieobecnosc n, Kierowca k)
        {
            // Expects k.listaNieobecnosci sorted by start, and edits it in place, returning the
            // same list object. An entry with an equal start is retyped, or removed when n.typ is
            // brak. Otherwise n itself, not a copy, goes before the first entry that starts later,
            // or after the last entry. Example: with starts 1, 5 and 9, an n.start of 7 is
            // inserted at index 2 and an n.start of 12 is appended. An n of type brak that matches
            // no start leaves the list unchanged.
            for (int j = 0; j < k.listaNieobecnosci.Count; j++)
            {
                if (k.listaNieobecnosci[j].start == n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                    {
                        k.listaNieobecnosci[j].typ = n.typ;
                        return k.listaNieobecnosci;
                    }
                    else
                    {
                        k.listaNieobecnosci.RemoveAt(j);
                        return k.listaNieobecnosci;
                    }
                }
                else  if (k.listaNieobecnosci[j].start > n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                    {
                        k.listaNieobecnosci.Insert(j, n);
                        return k.listaNieobecnosci;
                    }
                    else
                    {
                        return k.listaNieobecnosci;
                    }
                }
                else
                {
                    // Reached only when every entry so far starts earlier than n, so appending at
                    // the end keeps the order.
                    if (j == k.listaNieobecnosci.Count - 1 && n.typ != TypNieobecnosci.brak)
                    {
                        k.listaNieobecnosci.Add(n);
                        return k.listaNieobecnosci;
                    }
                }
            }

            // The loop does not run on an empty list, so the first entry is added here.
            if (k.listaNieobecnosci.Count == 0 && n.typ != TypNieobecnosci.brak)
                k.listaNieobecnosci.Add(n);

            return k.listaNieobecnosci;
        }

        /// <summary>
        /// Naniesienie wpisu nieobecnosci do podanej listy nieobecnosci.
        /// </summary>
        public static List<Nieobecnosc> NaniesNaListeNieobecnosci(Nieobecnosc n, List<Nieobecnosc> lista)
        {
            // Applies the same placement rules as the overload above, but to the given list
            // instead of the driver's. The list is changed in place and returned.
            for (int j = 0; j < lista.Count; j++)
            {
                if (lista[j].start == n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                    {
                        lista[j].typ = n.typ;
                        return lista;
                    }
                    else
                    {
                        lista.RemoveAt(j);
                        return lista;
                    }
                }
                else if (lista[j].start > n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                    {
                        lista.Insert(j, n);
                        return lista;
                    }
                    else
                    {
                        return lista;
                    }
                }
                else
                {
                    if (j == lista.Count - 1 && n.typ != TypNieobecnosci.brak)
                    {
                        lista.Add(n);
                        return lista;
                    }
                }
            }

            if (lista.Count == 0 && n.typ != TypNieobecnosci.brak)
                lista.Add(n);

            return lista;
        }
        
        /// <summary>
        /// Sortowanie listy rozliczen ryczaltu
        /// </summary>
        public static List<RozliczenieRyczaltu> SortujListeRozliczenRyczaltu(List<RozliczenieRyczaltu> lista, int klucz)
        {
            // Selection sort. Each pass finds the earliest remaining element, by okresOD when
            // klucz is 0 and by start for any other klucz, appends it to a new list and removes it
            // from lista. The input list is therefore emptied, and the caller gets the new list.
            // The strict < keeps the earlier of two equal keys first. An empty input is returned
            // as is.
            if (lista.Count == 0)
                return lista;
            int index = 0;
            RozliczenieRyczaltu p;
            List<RozliczenieRyczaltu> l = new List<RozliczenieRyczaltu>();
            // Captured before the loop because RemoveAt shrinks lista on every pass.
            int count = lista.Count;
            while (l.Count < count)
            {
                p = lista[0];
                index = 0;
                for (int m = 1; m < lista.Count; m++)
                {
                    if (klucz == 0)
                    {
                        if (lista[m].okresOD < p.okresOD)
                        {
                            index = m;
                            // A minimum found after index 0 is added as a copy made by the copy
                            // constructor. An element that stays minimal at index 0 is added as
                            // the same object.
                            p = new RozliczenieRyczaltu(lista[m]);
                        }
                    }
                    else
                    {
                        if (lista[m].start < p.start)
                        {
                            index = m;
                            p = new RozliczenieRyczaltu(lista[m]);
                        }
                    }
                }
                l.Add(p);
                lista.RemoveAt(index);
            }
            return l;
        }

        /// <summary>
        /// Tworzenie zbiorczego raportu doplat
        /// </summary>
        public static List<RozliczenieRyczaltu> ZbiorczyRaportDoplat2(Kierowca k, DateTime start, DateTime stop, 
            int r, int miesiecznie, SqlCeConnection connection, CultureInfo ci)
        {
            RozliczenieRyczaltu rr;
            List<RozliczenieRyczaltu> l = new List<RozliczenieRyczaltu>();

            // Builds one RozliczenieRyczaltu for each payment of the driver that the test for r
            // selects, then orders the results by okresOD.
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // When r is 0, payments are picked by their payment date. The upper bound of stop
                // plus 23 hours lets a payment dated on the stop day count up to 23:00 when stop
                // is at midnight; for example, stop 31 January 00:00 gives 31 January 23:00. The
                // in-memory payment is used directly, without reloading.
                if (r == 0)
                {
                    if (k.danePlacowe.listaPlatnosci[i].data >= start && k.danePlacowe.listaPlatnosci[i].data <= stop.AddHours(23))
                    {
                        rr = ZrobRozliczenie(k, k.danePlacowe.listaPlatnosci[i], miesiecznie, connection, ci);
                        l.Add(rr);
                    }
                }
                else
                {
                    // Otherwise a payment is picked when its start or its stop falls inside the
                    // range, or it starts before the range and ends after it. It is then reloaded
                    // by id, and the first row returned is used.
                    if (k.danePlacowe.listaPlatnosci[i].start >= start && k.danePlacowe.listaPlatnosci[i].start <= stop || 
                        k.danePlacowe.listaPlatnosci[i].stop >= start && k.danePlacowe.listaPlatnosci[i].stop <= stop ||
                        k.danePlacowe.listaPlatnosci[i].start < start && k.danePlacowe.listaPlatnosci[i].stop > stop)
                    {
                        Platnosci pp = Comms.WczytajPlatnosci(k.danePlacowe.listaPlatnosci[i].id, 1, connection, ci)[0];
                        rr = ZrobRozliczenie(k, pp, miesiecznie, connection, ci);
                        l.Add(rr);
                    }
                }
            }
            // Sorted on okresOD, the period start that ZrobRozliczenie copies from each payment.
            // The sort consumes the list built above.
            l = SortujListeRozliczenRyczaltu(l, 0);
            return l;
        }

        /// <summary>
        /// Zrobienie rozliczenia za wybrany okres
        /// </summary>
        public static RozliczenieRyczaltu ZrobRozliczenie(Kierowca k, Platnosci p, int miesiecznie,
            SqlCeConnection connection, CultureInfo ci)
        {
            // Rebuilds the payroll state of one payment in a fresh ModulPlacowy. The strip,
            // calculation data, booked contributions and summary are read by payment id through
            // Comms, and the payment's Ryczalty row supplies the flat rates. PrzygotujDSDoRaportu
            // must run before the Placenie table is read, because the hourly amounts come from its
            // first row. For each category, the hourly value is compared with the scaled flat rate
            // and split into a top-up (the d fields) and an overpayment (the n fields).
            ModulPlacowy modul = new ModulPlacowy();
            modul.ci = ci;
            modul.connection = connection;
            modul.listaKierowcow.Add(k);
            modul.kierowcaAktywny = k;

            int id = p.id;
            // The [0] index takes the first row of each list that Comms returns for this payment
            // id.
            modul.pasek = Comms.WczytajPasek(0, id, connection)[0];
            modul.daneDoPrzeliczen = Comms.WczytajDaneDoPrzeliczen(id, connection);
            modul.podatki = Comms.WczytajSkladkiZaksiegowane(id, false, connection);
            modul.aktywne = Comms.WczytajPodsumowanie(id, connection, ci);
            modul.pensjaSzczegoly = p;
            Ryczalty r = Comms.WczytajRyczalty(p.id, connection, 1)[0];
            // skala stays 1 unless the flat rates are scaled. In that case the factor comes from
            // WspolczynnikObnizeniaRyczaltu applied to the payment summary, and every flat rate
            // below is multiplied by it.
            double skala = 1;
            Podsumowanie podsumowanie = Comms.WczytajPodsumowanie(id, connection, ci);
            if (r.czySkalowane)
            {
                skala = r.WspolczynnikObnizeniaRyczaltu(modul.aktywne);
            }
            modul.PrzygotujDSDoRaportu(podsumowanie, modul.pensjaSzczegoly.brutto, modul.daneDoPrzeliczen);
            RozliczenieRyczaltu rr = new RozliczenieRyczaltu();
            // When the report has no Placenie rows, the empty RozliczenieRyczaltu created above is
            // returned with its default values.
            if (modul.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {

                rr = new RozliczenieRyczaltu();
                double sumaDoplatZaNadplatowe;
                rr.okresOD = modul.pensjaSzczegoly.start;
                Pomocnicze.KtoryElementOkresu(modul.pensjaSzczegoly.start, k);
                DataRow dr = modul.ewidencja.Tables["Placenie"].Rows[0];                
                double wartoscNadgodziny50, wartoscNIS, wartoscNocne, 
                    wartoscST, wartoscPTW, wartoscDyzur100;
                
                double stawka;
                double roznica = 0;
                double sumaroznica = 0;

                // Overtime value: the time net of compensated hours is passed through
                // ZaokraglijCzas with 60, multiplied by the rate from daneDoPrzeliczen, and the
                // product is rounded by Zaokraglij.
                stawka = modul.daneDoPrzeliczen.nadgodziny50;

                double cz = ZaokraglijCzas((modul.aktywne.nadgodziny50 - modul.aktywne.rekompensataNadgodziny50), 60);
                double wartoscN50 = Pomocnicze.Zaokraglij(cz * stawka);
                stawka = modul.daneDoPrzeliczen.nadgodziny100;
                cz = ZaokraglijCzas((modul.aktywne.nadgodziny100 - modul.aktywne.rekompensataNadgodziny100), 60);
                double wartoscN100 = Pomocnicze.Zaokraglij(cz * stawka);

                // The 50% and 100% overtime values and both JakoPraca columns are summed, then
                // settled against the single nadgodziny flat rate.
                wartoscNadgodziny50 = wartoscN50 + ObjectToDouble(dr["N50JakoPraca"])
                                        + wartoscN100 + ObjectToDouble(dr["N100JakoPraca"])
                                        - r.nadgodziny * skala;

                // Every category follows this pattern: a negative difference becomes the
                // overpayment and the top-up is 0. Example with skala 0.5: an hourly 300 against a
                // flat 400 gives 300 - 200 = 100, a top-up of 100; against a flat 800 it gives
                // -100, an overpayment of 100. When the category is not flat-rated, a positive
                // difference is zeroed and roznica goes negative, which the next check turns into
                // 0, so both fields end at 0.
                if (wartoscNadgodziny50 < 0 || !r.czyNadgodziny)
                {
                    roznica = - wartoscNadgodziny50;
                    wartoscNadgodziny50 = 0;
                }
                if (roznica < 0)
                    roznica = 0;
                rr.dNadgodziny = Pomocnicze.Zaokraglij(wartoscNadgodziny50);
                rr.nNadgodziny = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscNadgodziny50;
                sumaDoplatZaNadplatowe = roznica;
                // roznica is reset so the next category starts from zero. Without the reset, a
                // value would carry into a category whose difference is not negative.
                roznica = 0;

                // NiS hours are valued at the nadgodziny100 rate.
                stawka = modul.daneDoPrzeliczen.nadgodziny100;
                cz = ZaokraglijCzas((modul.aktywne.godzinyNiS), 60);
                double wartoscN100FullPlusNIS = Pomocnicze.Zaokraglij(stawka * cz);
                wartoscNIS = wartoscN100FullPlusNIS - r.nis * skala;
                if (wartoscNIS < 0 || !r.czyNiS)
                {
                    roznica = - wartoscNIS;
                    wartoscNIS = 0;
                }
                if (roznica < 0)
                    roznica = 0;
                rr.dNIS = Pomocnicze.Zaokraglij(wartoscNIS);
                rr.nNIS = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscNIS;
                sumaDoplatZaNadplatowe += roznica;
                roznica = 0;

                // wartoscST first holds the rate column from the report row and is then reused for
                // the category total. The time comes from the report's text column through
                // Time2Minuty and ZaokraglijCzas.
                wartoscST = ObjectToDouble(dr["NadgodzinySredniookresoweH"]);
                double gg = Time2Minuty(dr["NadgodzinySredniookresowe"].ToString());
                double gg1 = ZaokraglijCzas(gg, 60);
                double gggg = Zaokraglij(wartoscST * gg1);
                wartoscST = gggg + ObjectToDouble(dr["NSredniotygodnioweJakoPraca"])
                                - r.sredniotygodniowe * skala;
                
                if (wartoscST < 0 || !r.czySredniotygodniowe)
                {
                    roznica = - wartoscST;
                    wartoscST = 0;
                }
                if (roznica < 0)
                    roznica = 0;

                rr.dST = Pomocnicze.Zaokraglij(wartoscST);
                rr.nST = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscST;
                sumaDoplatZaNadplatowe += roznica;
                roznica = 0;

                // Here gg holds the rounded night rate and gg1 the rounded night time. Their
                // rounded product is the hourly night value.
                gg = Zaokraglij(modul.daneDoPrzeliczen.godzinyNocne);
                gg1 = ZaokraglijCzas(modul.aktywne.nocne, 60);
                double godzinowoNocne = Zaokraglij(gg * gg1);
                wartoscNocne = godzinowoNocne - r.nocne * skala;

                if (wartoscNocne < 0 || !r.czyNocne)
                {
                    roznica = - wartoscNocne;
                    wartoscNocne = 0;
                }
                if (roznica < 0)
                    roznica = 0;
                rr.dNocne = Pomocnicze.Zaokraglij(wartoscNocne);
                rr.nNocne = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscNocne;
                sumaDoplatZaNadplatowe += roznica;
                roznica = 0;

                // Duty at 50% and at 100%, each net of compensation, is valued separately, then
                // settled together against the dyzury flat rate.
                gg1 = ZaokraglijCzas(modul.aktywne.dyzur50 - modul.aktywne.rekompensataDyzur50, 60);
                gg = Zaokraglij(modul.daneDoPrzeliczen.dyzur50);
                double wartoscD50 = Zaokraglij(gg * gg1);
                gg1 = ZaokraglijCzas(modul.aktywne.dyzur100 - modul.aktywne.rekompensataDyzur100, 60);
                gg = Zaokraglij(modul.daneDoPrzeliczen.dyzur100);
                double wartoscD100 = Zaokraglij(gg * gg1);
                wartoscDyzur100 = wartoscD100 + wartoscD50 - r.dyzury * skala;

                if (wartoscDyzur100 < 0 || !r.czyDyzury)
                {
                    roznica = - wartoscDyzur100;
                    wartoscDyzur100 = 0;
                }
                if (roznica < 0)
                    roznica = 0;
                rr.dDyzur = Pomocnicze.Zaokraglij(wartoscDyzur100);
                rr.nDyzur = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscDyzur100;
                sumaDoplatZaNadplatowe += roznica;
                roznica = 0;

                // PTW takes the TotalPrWTrudnychWarunkach column directly, with no time-times-rate
                // step.
                wartoscPTW = ObjectToDouble(dr["TotalPrWTrudnychWarunkach"]) - r.pracaWTrudnychWarunkach * skala;

                if (wartoscPTW < 0 || !r.czyPracaWTrudnychWarunkach)
                {
                    roznica = -wartoscPTW;
                    wartoscPTW = 0;
                }
                if (roznica < 0)
                    roznica = 0;
                rr.dPTW = Pomocnicze.Zaokraglij(wartoscPTW);
                rr.nPTW = Pomocnicze.Zaokraglij(roznica);
                sumaroznica += wartoscPTW;
                sumaDoplatZaNadplatowe += roznica;

                rr.start = p.start;
                rr.stop = p.stop;

                // Rates are copied from the report row for display. Both overtime rates add the
                // NadgodzinyPodstawaH base to their supplement, and the ST rate adds PracaH.
                // stawkaPodstawaNadgodzin and the stawkaDodatek fields keep those parts separate.
                rr.stawkaDyzury100 = ObjectToDouble(dr["Dyzur100H"].ToString());
                rr.stawkaDyzury50 = ObjectToDouble(dr["Dyzur50H"].ToString());
                rr.stawkaNadgodziny100 = ObjectToDouble(dr["Nadgodziny100H"].ToString()) + ObjectToDouble(dr["NadgodzinyPodstawaH"]);
                rr.stawkaNadgodziny50 = ObjectToDouble(dr["Nadgodziny50H"].ToString()) + ObjectToDouble(dr["NadgodzinyPodstawaH"]);
                rr.stawkaPodstawaNadgodzin = ObjectToDouble(dr["NadgodzinyPodstawaH"]);
                rr.stawkaDodatekN100 = ObjectToDouble(dr["Nadgodziny100H"].ToString());
                rr.stawkaDodatekN50 = ObjectToDouble(dr["Nadgodziny50H"].ToString());
                rr.stawkaPraca = ObjectToDouble(dr["PracaH"]);
                rr.stawkaNiS = ObjectToDouble(dr["PracaNiSPerH"].ToString());
                rr.stawkaNocne = ObjectToDouble(dr["PracaNocnaH"].ToString());
                rr.stawkaPTW = ObjectToDouble(dr["PracaSzkodliwaH"].ToString());
                rr.stawkaST = ObjectToDouble(dr["NadgodzinySredniookresoweH"].ToString()) + ObjectToDouble(dr["PracaH"]);

                // Times are stored as the report's text, without conversion.
                rr.czasDyzury100 = dr["Dyzur100"].ToString();
                rr.czasDyzury50 = dr["Dyzur50"].ToString();
                rr.czasNadgodziny100 = dr["Nadgodziny100"].ToString();
                rr.czasN100Full = dr["N100Wszystkie"].ToString();
                rr.czasN50Full = dr["N50Wszystkie"].ToString();
                rr.czasNadgodziny50 = dr["Nadgodziny50"].ToString();
                rr.czasNiS = dr["PracaNiS"].ToString();
                rr.czasNocne = dr["PracaNocna"].ToString();
                rr.czasPTW = dr["PracaSzkodliwa"].ToString();
                rr.czasST = dr["NadgodzinySredniookresowe"].ToString();
                rr.czasSTFull = dr["NSredniotygodnioweWszystkie"].ToString();
                
                // The godzinowo fields hold the hourly values from which the scaled flat rates
                // were subtracted above. This lets the report show both sides of each comparison.
                rr.godzinowoDyzury100 = wartoscD100;
                rr.godzinowoDyzury50 = wartoscD50;
                rr.godzinowoNadgodziny100 = wartoscN100 +ObjectToDouble(dr["N100JakoPraca"]);
                rr.godzinowoNadgodziny50 = wartoscN50 + ObjectToDouble(dr["N50JakoPraca"]);
                rr.godzinowoNIS = wartoscN100FullPlusNIS;
                rr.godzinowoNocne = godzinowoNocne;
                rr.godzinowoPTW = ObjectToDouble(dr["TotalPrWTrudnychWarunkach"].ToString());
                rr.godzinowoST = ObjectToDouble(dr["NSredniotygodnioweJakoPraca"]) + gggg;

                // The flat rates shown are scaled by skala and rounded. A category that is not
                // flat-rated shows 0.
                if (r.czyPracaWTrudnychWarunkach)
                    rr.ryczaltPTW = Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * skala);
                else
                    rr.ryczaltPTW = 0;
                if(r.czyDyzury)
                    rr.ryczaltDyzur = Pomocnicze.Zaokraglij(r.dyzury * skala);
                else
                    rr.ryczaltDyzur = 0;
                if(r.czyNadgodziny)
                    rr.ryczaltNadgodziny = Pomocnicze.Zaokraglij(r.nadgodziny * skala);
                else
                    rr.ryczaltNadgodziny = 0;
                if(r.czyNiS)
                    rr.ryczaltNIS = Pomocnicze.Zaokraglij(r.nis * skala);
                else
                    rr.ryczaltNIS = 0;
                if(r.czyNocne)
                    rr.ryczaltNocne = Pomocnicze.Zaokraglij(r.nocne * skala);
                else
                    rr.ryczaltNocne = 0;
                if(r.czySredniotygodniowe)
                    rr.ryczaltST = Pomocnicze.Zaokraglij(r.sredniotygodniowe * skala);
                else
                    rr.ryczaltST = 0;

                // Totals of the rounded top-ups and overpayments across the six categories.
                rr.sumaDoplat = rr.dNadgodziny + rr.dNIS + rr.dNocne + rr.dPTW + rr.dST + rr.dDyzur;
                rr.sumaNadplat = rr.nNadgodziny + rr.nNIS + rr.nNocne + rr.nPTW + rr.nST + rr.nDyzur;
            }
            return rr;
        }
        
        /// <summary>
        /// Kopiowanie listy umow o prace
        /// </summary>
        public static List<KierowcaUmowa> KopiujListeUmowOPrace(List<KierowcaUmowa> lista)
        {
            // Each contract is copied through KopiujUmowe into a new list, in the same order.
            List<KierowcaUmowa> nowa = new List<KierowcaUmowa>();
            for (int k = 0; k < lista.Count; k++)
                nowa.Add(lista[k].KopiujUmowe());
            return nowa;
        }

        /// <summary>
        /// Funkcja zwracajaca liste nazwisk i imion pracownikow
        /// </summary>
        public static List<string> ListaNazwiskKierowcow(List<Kierowca> kierowcy)
        {
            // Each entry is the surname and first name joined by one space, in the order of
            // kierowcy, so index i matches kierowcy[i].
            List<string> n = new List<string>();
            for (int p = 0; p < kierowcy.Count; p++)
            {
                string k = kierowcy[p].nazwisko+" " + kierowcy[p].imie;
                n.Add(k);
            }
            return n;
        }

        /// <summary>
        /// Nazwa dla ryczaltu/godzinowo na wydruku listy plac
        /// </summary>
        public static string czyRyczalt(bool czy)
        {
            if (czy)
                return "ryczałtem";
            else
                return "godzinowo";
        }

        /// <summary>
        /// Znajdz nowy identyfikator czyli znajdz ID przedniej umowy. Zwround ID o 1 dodatni.
        /// </summary>
        public static string NowyIdentyfikator(List<UmowaODzielo> lista, DateTime dataZawarcia, int typ)
        {
            // The new number is one above the highest ID in lista, or 1 when lista is empty or no
            // ID is 1 or more; for example, IDs 3, 7 and 5 give 8. DlugiIdZlecenia then builds the
            // text identifier from that number, the date and the type.
            int id = 1;
            for (int k = 0; k < lista.Count; k++)
            {
                if (lista[k].ID >= id)
                    id = lista[k].ID + 1;
            }
            return DlugiIdZlecenia(id, dataZawarcia, typ);
        }

        
        /// <summary>
        /// Znajdz pracownika dla konkretnej umowy zlecenia, zlecenia o dzielo.
        /// </summary>
        public static int ZnajdzIndeksPracownikaDlaUmowy(Umowa u, List<Kierowca> lista)
        {
            // Returns the position in lista, not the ID. The result is -1 when no driver has
            // u.IDPracownika, so callers must check it before indexing.
            for (int i = 0; i < lista.Count; i ++ )
            {
                if (lista[i].ID == u.IDPracownika)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Funkcja zmienia wysokosc skladek na podsawie tego jakie zaznaczenia ma umowa zlecenie.
        /// Funkcja wykorzystywana do zmiany skladek pod konkretna umowe zlecenie.
        /// </summary>
        public static Podatki PodatkiPodUZ(Podatki p, UmowaZlecenie uz)
        {
            // p is changed in place and the same object is returned. Each unchecked contribution
            // flag zeroes both the Pl and the Pr field of that contribution. For health
            // contributions, it also zeroes the deductible parts.
            if (!uz.uZdrowotne)
            {
                p.ZdrowotnePr = 0;
                p.ZdrowotnePl = 0;
                p.ZdrowotneDoOdlPl = 0;
                p.ZdrowotneDoOdlPr = 0;
            }
            if (!uz.uWypadkowe)
            {
                p.WypadkowePl = 0;
                p.WypadkowePr = 0;
            }
            if (!uz.uRentowe)
            {
                p.RentowePr = 0;
                p.RentowePl = 0;
            }
            if (!uz.uEmerytalne)
            {
                p.EmerytalnePl = 0;
                p.EmerytalnePr = 0;
            }
            if (!uz.uChorobowe)
            {
                p.ChorobowePr = 0;
                p.ChorobowePl = 0;
            }
            // For a foreign contractor, the tax relief, the FEP, FGSP and FP fields, the advance
            // and the deductible health parts are zeroed, and PodatekZalPr is set to 20. The other
            // contribution fields stay as the flags above left them.
            if (uz.zagraniczny)
            {
                p.ulgaPodatkowa = 0;
                p.FEPPl = 0;
                p.FEPPlatnik = 0;
                p.FEPPr = 0;
                p.FGSPPl = 0;
                p.PodatekZalPr = 20;
                p.FGSPPlatnik= 0;
                p.FGSPPr = 0;
                p.FPPl = 0;
                p.FPPlatnik = 0;
                p.FPPr = 0;
                p.zaliczkaDoPodatku = 0;
                p.ZdrowotneDoOdlPl = 0;
                p.ZdrowotneDoOdlPr = 0;
            }
            return p;
        }

        /// <summary>
        /// Funkcja sprawdza czy konkretna umowa zlecenie znajduje cie w podanym okresie.
        /// </summary>
        public static int CzyUmowaZlecenieWOkresie(Kierowca k, DateTime poczatek, DateTime koniec)
        {
            // Overlap test: a contract counts when its dataRealizacji is on or after poczatek and
            // its dataZawarcia is on or before koniec. For example, a contract from 10 to 20 March
            // overlaps a range from 15 March to 30 April. Only the index of the first overlapping
            // contract is returned, or -1 if there is none.
            for (int p = 0; p < k.umowyZlecenia.Count(); p ++ )
            {
                if (k.umowyZlecenia[p].dataRealizacji >= poczatek && k.umowyZlecenia[p].dataZawarcia <= koniec)
                {
                    return p;
                }
            }
            return -1;
        }

        /// <summary>
        /// Zwraca id konkretnej umowy zlecenie z LBX UmoyZlecenia.
        /// </summary>
        public static int GetIdUmowyZlecZLbxUmowyZlecenia(string idUmowyS, int idKierowcy)
        {
            // Opens its own connection from the BazaCustomConnect setting instead of taking one as
            // a parameter. It looks up the row by identifier and driver, and returns the ID of the
            // first row read.
            SqlCeConnection con = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            con.Open();
            SqlCeCommand com = new SqlCeCommand("Select ID from UmowyZlecenia where Identyfikator = @identyfikator and IdKierowcy = @idKierowcy;", con);
            com.Parameters.AddWithValue("@identyfikator", (object)idUmowyS ?? string.Empty);
            com.Parameters.AddWithValue("@idKierowcy", idKierowcy);
            SqlCeDataReader r = com.ExecuteReader();
            if (r.Read())
            {
                int id = ObjectToInt(r["ID"]);
                con.Close();
                return id;
            }
            // When no row is found, the number is taken from the text itself: the part starting 8
            // characters after the first 'r', converted by ObjectToInt. If there is no 'r',
            // IndexOf gives -1 and the part starts at index 7.
            int indexId = idUmowyS.IndexOf("r")+2;
            int toC = ObjectToInt(idUmowyS.Substring(indexId + 6));
            return toC;
        }

        /// <summary>
        /// Funkcja generuje string ktory mozna wyswietlic dla elementu czytelnego dla czlowieka, wzgledem
        /// okresu rozliczeniowego dla kierowcy.
        /// </summary>
        public static string OkresRozliczeniowy(Kierowca k)
        {
            // ilosc is the last digit and ilosc2 is the count divided by 10; together they pick
            // the Polish plural form. A count of 1 gives the singular. Counts ending in 2, 3 or 4,
            // other than 12, 13 and 14, give the miesiące or tygodnie form, for example 3 or 22.
            // All others, for example 5, 12 or 13, give miesięcy or tygodni. A jednostka of 30
            // means months, and any other value is treated as weeks.
            int ilosc = k.danePlacowe.okresRozliczeniowyIlosc % 10;
            int ilosc2 = k.danePlacowe.okresRozliczeniowyIlosc / 10;
            string okres;
            if (k.danePlacowe.okresRozliczeniowyIlosc == 1)
            {
                if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                    okres = "miesiąc";
                else
                    okres = "tydzien";
            }
            else
            {
                if ((ilosc == 2 || ilosc == 3 || ilosc == 4) && ilosc2 != 1)
                {
                    if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                        okres = k.danePlacowe.okresRozliczeniowyIlosc + " miesiące";
                    else
                        okres = k.danePlacowe.okresRozliczeniowyIlosc + " tygodnie";
                }
                else
                {
                    if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
                        okres = k.danePlacowe.okresRozliczeniowyIlosc + " miesięcy";
                    else
                        okres = k.danePlacowe.okresRozliczeniowyIlosc + " tygodni";
                }
            }
            return okres;
        }

        
        /// <summary>
        /// Poczatek okresu rozliczeniowego dla ktorego zostanie zrobiona platnosc
        /// </summary>
        public static DateTime ObliczPoczatekOkresu(DateTime poczatekCzastki, int numerCzastki, Kierowca k)
        {
            DateTime dt = poczatekCzastki;
            // The first part already starts at the period start.
            if (numerCzastki == 1)
                return dt;
            if (k.danePlacowe.okresRozliczeniowyJednostka == 7)
            {
                // Example: the 3rd part of weekly payouts goes back 2 payouts, 14 days. For months
                // it goes back numerCzastki - 1 whole months.
                dt = dt.AddDays(-(numerCzastki - 1) * 7 * k.danePlacowe.coIleWyplataIlosc);
            }
            else
            {
                dt = dt.AddMonths(-(numerCzastki - 1));
            }
            return dt;
        }

        /// <summary>
        /// Okreslenie ktory element w okresie rozliczeniowym przypada na podany dzien
        /// </summary>
        public static int KtoryElementOkresu(DateTime teraz, Kierowca k)
        {
            // Returns the 1-based position of the payout that contains teraz within its settlement
            // period. It returns 0 when payouts and periods have the same length, and -1 when the
            // payout containing teraz is the last one of the period or runs past its end.
            int ile = 0;
            DateTime dt = k.umowa.pierwszyDzienWPracy;
            DateTime dt2;
            if (k.danePlacowe.coIleWyplataIlosc == k.danePlacowe.okresRozliczeniowyIlosc && k.danePlacowe.okresRozliczeniowyJednostka == k.danePlacowe.coIleWyplataJednostka)
                return 0;
            // Monthly periods that divide the year are aligned to calendar months, not to the
            // first working day. With 3-month periods, January gives 1, February gives 2 and March
            // gives -1 as the last month. okresRozliczeniowyIlosc must be nonzero for the modulo.
            if (12%k.danePlacowe.okresRozliczeniowyIlosc == 0 && k.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                if ((teraz.Month % k.danePlacowe.okresRozliczeniowyIlosc) == 0)
                    return -1;
                return teraz.Month % k.danePlacowe.okresRozliczeniowyIlosc;
            }
            else if (k.danePlacowe.okresRozliczeniowyJednostka == 7)
            {
                // Steps from the first working day until passing teraz, so a period starting on
                // teraz is its own. dt2 is the end boundary and dt is moved back to that period's
                // start.
                while (dt <= teraz)
                {
                    dt = dt.AddDays(7 * k.danePlacowe.okresRozliczeniowyIlosc);
                }
                dt2 = dt;
                dt = dt.AddDays(-7 * k.danePlacowe.okresRozliczeniowyIlosc);

            }
            else
            {
                while (dt <= teraz)
                {
                    dt = dt.AddMonths(k.danePlacowe.okresRozliczeniowyIlosc);
                }
                dt2 = dt;
                dt = dt.AddMonths(-k.danePlacowe.okresRozliczeniowyIlosc);
            }
            // Payouts are counted from the period start until one ends after teraz, and ile is
            // that payout's position. Example: 4-week periods, weekly payouts and a first working
            // day on the 1st. For teraz on the 10th, the period runs from the 1st to the 29th
            // (exclusive) and payouts end on the 8th and then the 15th, giving 2. For teraz on the
            // 25th, the payouts reach the 29th, which equals dt2, giving -1. The counts must be
            // positive for these loops to end.
            if (k.danePlacowe.coIleWyplataJednostka == 7)
            {
                while (dt <= teraz)
                {
                    dt = dt.AddDays(7 * k.danePlacowe.coIleWyplataIlosc);
                    ile ++;
                }
            }
            else
            {
                while (dt <= teraz)
                {
                    dt = dt.AddMonths(k.danePlacowe.coIleWyplataIlosc);
                    ile++;
                }
            }

            if (dt >= dt2)
                return -1;
            return ile;

        }

        /// <summary>
        /// Oblicz koniec okresu dla wybranej daty startu. Wykorzystywana dla grafu rozliczen.
        /// </summary>
        public static DateTime ObliczKoniecOkresu(DateTime start, Kierowca kierowca)
        {
            // A jednostka of 30 means months, and any other value means weeks. The end is the day
            // before the next period starts: 15 January with 1 month gives 14 February, and 2
            // weeks from a Monday give the Sunday 13 days later.
            if (kierowca.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                DateTime dt = start.AddMonths(kierowca.danePlacowe.okresRozliczeniowyIlosc);
                return dt.AddDays(-1);
            }
            else
            {
                return start.AddDays(7 * kierowca.danePlacowe.okresRozliczeniowyIlosc).AddDays(-1);
            }
        }

        /// <summary>
        /// Funkcja zwraca stop okresu rozliczeniowego wedlug podanych dat
        /// </summary>
        public static DateTime StopOkresuRozliczeniowego(DateTime start, DateTime stop, Kierowca k)
        {
            // Takes the period start that StartOkresuRozliczenowego finds for these dates and
            // returns that period's last day.
            DateTime s = StartOkresuRozliczenowego(start, stop, k);
            DateTime f = ObliczKoniecOkresu(s, k);
            return f;
        }

        /// <summary>
        /// Funkcja zwraca koniec okresu rozliczeniowego
        /// </summary>
        public static DateTime KoniecOkresuRozliczeniowego(DateTime start, int jednostka, int ilosc)
        {
            // Same arithmetic as ObliczKoniecOkresu, but with the unit and count passed in
            // directly instead of read from a driver.
            if (jednostka == 30)
            {
                DateTime dt = start.AddMonths(ilosc);
                return dt.AddDays(-1);
            }
            else
            {
                return start.AddDays(7 * ilosc).AddDays(-1);
            }
        }

        /// <summary>
        /// Funkcja zwraca pozczatek poprzedniego okresu rozliczeniowego
        /// </summary>
        public static DateTime PoczatekPoprzedniegoOkresuRozliczeniowego(DateTime start, int jednostka, int ilosc)
        {
            // Starts (jednostka + 2) * ilosc days back, which is 32 days per month or 9 days per
            // week. Then it moves forward one day at a time until a period starting there ends on
            // or after the day before start. A monthly start on a day the earlier month lacks, such
            // as the 31st after a 30-day month, has no period ending the day before; the day before
            // the one found is then the last start whose period ends before start.
            DateTime dt = start.AddDays(-(jednostka + 2) * ilosc);
            DateTime dt2;
            do
            {
                // Example, monthly with ilosc 1 and start 1 March in a non-leap year: dt begins at
                // 28 January. Periods starting on 29, 30 and 31 January all end on 27 February, so
                // the loop goes on. The period starting 1 February ends on 28 February, whose next
                // day is start, so 1 February is returned.
                dt = dt.AddDays(1);
                dt2 = KoniecOkresuRozliczeniowego(dt, jednostka, ilosc);
            } while (dt2.AddDays(1) < start);
            return dt2.AddDays(1) == start ? dt : dt.AddDays(-1);
        }

        /// <summary>
        /// Oblicza poczatek okresu rozliczeniowego dla podanej daty
        /// </summary>
        public static DateTime ObliczPoczatekOkresuRozliczeniowego(DateTime now, Kierowca k)
        {
            // Uses full = false, so any date that is not the last payout of its period is returned
            // unchanged.
            return ObliczPoczatekOkresuRozliczeniowego(now, k, false);
        }

        /// <summary>
        /// Sprawdzenie czy dzien podany wskazuje na rozpoczecie okresu w zadanym czasie 
        /// </summary>
        public static DateTime ObliczPoczatekOkresuRozliczeniowego(DateTime now, Kierowca k, bool full)
        {
            // The position from KtoryElementOkresu picks the case. -1 searches back for a period
            // start, while any other position returns now unless full is set.
            int ktoryElementOkresu = KtoryElementOkresu(now, k);
            DateTime dt = k.umowa.pierwszyDzienWPracy;
            if (ktoryElementOkresu == -1) // Jezeli wyplata sie nie miesci w podany okres, szukamy wyplaty i sprzed tego okresu
            {
                if (k.danePlacowe.coIleWyplataJednostka == 30 && 12 % k.danePlacowe.coIleWyplataIlosc == 0)
                {
                    // Monthly payouts that divide the year go back okresRozliczeniowyIlosc - 1
                    // months from now; for example, 3-month periods go back 2 months.
                    return now.AddMonths(-k.danePlacowe.okresRozliczeniowyIlosc + 1);
                }
                else if (k.danePlacowe.okresRozliczeniowyJednostka == 7)
                {
                    // Periods are stepped from the first working day while dt is before now, then
                    // stepped back once. When now falls exactly on a period start, the step back
                    // lands on the start of the period before it.
                    while (dt < now)
                    {
                        dt = dt.AddDays(7 * k.danePlacowe.okresRozliczeniowyIlosc);
                    }
                    dt = dt.AddDays(-7 * k.danePlacowe.okresRozliczeniowyIlosc);
                }
                else
                {
                    while (dt < now)
                    {
                        dt = dt.AddMonths(k.danePlacowe.okresRozliczeniowyIlosc);
                    }
                    dt = dt.AddMonths(-k.danePlacowe.okresRozliczeniowyIlosc);
                }
                return dt;
            }
            else if(full)
            {
                // Position 0 means payouts match periods, so now is the start. Otherwise each
                // earlier position counts as one month back; for example, position 3 gives now
                // minus 2 months.
                if (ktoryElementOkresu == 0)
                {
                    return now;
                }
                else
                {
                    return now.AddMonths(-ktoryElementOkresu+1);
                }
            }
            else
            {
                return now;
            }
        }

        /// <summary>
        /// Poczatek okresu z przed obecnego okresu
        /// </summary>
        public static DateTime ObliczPoczatekOkresuPrzed(DateTime teraz, Kierowca k, int jakiOkres)
        {
            // Walks periods from 1 January of teraz's year. tycz begins the day before. Each pass
            // moves to the next day as the new start, then jumps to that start's period end when
            // jakiOkres is 0, or to its payout end for any other value, until the end reaches
            // teraz. Example with 1-month periods and teraz on 15 March: the ends are 31 January,
            // the end of February, then 31 March, so 1 March is returned.
            DateTime tycz = Pomocnicze.ImportedObjectToDateTime("01-01-" + teraz.Year.ToString());
            tycz = tycz.AddDays(-1);
            DateTime start = tycz;
            // The ends are midnight dates, so a teraz with a time later on a period's last day
            // moves on to the next period's start.
            while (tycz < teraz)
            {
                tycz = tycz.AddDays(1);
                start = tycz;
                if (jakiOkres == 0)
                    tycz = ObliczKoniecOkresu(tycz, k);
                else
                    tycz = ObliczKoniecOkresuWyplaty(tycz, k);
            }
            return start;
        }        
    }
}
