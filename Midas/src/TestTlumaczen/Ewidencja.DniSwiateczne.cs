/*
 * Loads a time-interval record and its classification settings from an XML file into Main and
 * konfiguracja, then marks the days in Dni as holidays, days off, or days before or after them. It
 * also measures night minutes, finds where the norm starts when standby counts, and turns a
 * monthly XML summary into a TabelaMiesiaca. The constructor reads the file as soon as the object
 * is built. Dni must be filled elsewhere before any marking runs. NaniesStatusySwiatecznosci
 * writes statusSwiatecznosci in one pass. PreComputingDniWolnych first builds the sorted
 * ListaSwiat and ListaWolnych, then writes statusOkoloswiatecznosci from them.
 */
using System;
using System.Windows;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Media.Effects;
using System.Data;
#pragma warning disable 618

namespace TestTlumaczen
{
    public partial class Ewidencja
    {
        /// <summary>
        /// Holds the intervals read in WczytajDaneZXML, each with a TrybAnalizy mode. The
        /// mode-rewriting helpers change it in place, and NaniesStatusySwiatecznosci reads the end
        /// of its last interval.
        /// </summary>
        public TLista.TLista Main;
        public List<TabelaMiesiaca> tabelaMiesiaca = new List<TabelaMiesiaca>();
        public List<DzienEwidencyjny> Dni;
        public List<DzienSpecjalny> DniSpecjalne;
        public List<Nadgodzina> ListaNadgodzin;
        /// <summary>
        /// Calendar dates of holidays and Sundays, filled by StworzListeSwiat and sorted ascending.
        /// CzyDzienJestSwiateczny stops early and depends on that order. A date can appear twice,
        /// for example a fixed holiday that falls on a Sunday.
        /// </summary>
        public List<DateTime> ListaSwiat;
        /// <summary>
        /// Dates chosen as days off by StworzListeWolnych, sorted at its end for the early exit in
        /// CzyDzienJestWolny.
        /// </summary>
        public List<DateTime> ListaWolnych;
        public DaneDoPrzeliczen daneDoPrzeliczen;
        public Konfiguracja konfiguracja;
        public WyplataRaport wyplataRaport = new WyplataRaport();
        /// <summary>
        /// When false, PoczatekNormyZDyzurami moves the start of the norm past leading Gotowosc
        /// intervals.
        /// </summary>
        public bool czyDyzurJestNadgodzinami = true;
        public bool czyDyzurWDniWolneJestPraca = true;

        public DateTime poczatekEwidencji;
        public DateTime koniecEwidencji;
        public int progPrzerwy1;
        public int progPrzerwy2;
        public int normaMaksymalna;
        public int normaMinimalna;
        /// <summary>
        /// An hour of the day. Noc and NocWJednymKawalku treat the night as the fixed 8 hours
        /// starting at this hour.
        /// </summary>
        public int poczatekNocy;
        public int tolerancja;
        public double dodatekNocny;
        /// <summary>
        /// An hour of the day. A day that starts before this hour, directly after a holiday or day
        /// off, is marked as the day after it. In NaniesStatusyPreIPost it also separates the
        /// after-statuses from the before-statuses.
        /// </summary>
        public int granicaSwieta;
        public int ilePrzerwyLiczySieDoCzasuPracy;
        public NadgodzinyProporcja proporcjaNadgodzin;
        public bool dynamicznyPoczatekDoby;
        public bool dynamiczneUrlopy;
        public bool zaokraglenia;

        public int WysObrazka;
        public int totalNadgodziny100;
        public int totalNadgodziny50;
        public int totalNadgodzinyD100;
        public int totalNadgodzinyD50;
        public int totalPracaWSwieta;
        public int pracaDopuszczalna;
        /// <summary>
        /// Must be loaded before XMLToTabelaMiesiaca is called, because that method reads every
        /// value from it.
        /// </summary>
        public XmlDocument ZEwidencji;
        public Stream obrazek;
        public DataSet dane;
        public Midas.DataSetOdbiory odbiory;
        public string raport;
        public string raportPlacowy;

        /// <summary>
        /// The order matters. Main and konfiguracja must exist before WczytajDaneZXML fills them,
        /// and Nieznany intervals can only be rewritten after loading. Any exception from loading
        /// or parsing the file leaves the constructor.
        /// </summary>
        public Ewidencja()
        {
            Dni = new List<DzienEwidencyjny>();

            Main = new TLista.TLista();
            DniSpecjalne = new List<DzienSpecjalny>();
            tabelaMiesiaca = new List<TabelaMiesiaca>();
            daneDoPrzeliczen = new DaneDoPrzeliczen();
            ListaNadgodzin = new List<Nadgodzina>();

            konfiguracja = new Konfiguracja();
            ListaSwiat = new List<DateTime>();
            ListaWolnych = new List<DateTime>();
            progPrzerwy1 = 360;
            progPrzerwy2 = 540;
            granicaSwieta = 6;
            dodatekNocny = 0.20;
            poczatekNocy = 22;
            normaMaksymalna = 660;
            normaMinimalna = 0;
            dynamicznyPoczatekDoby = false;
            zaokraglenia = false;
            ilePrzerwyLiczySieDoCzasuPracy = 15;
            raport = "";
            proporcjaNadgodzin = NadgodzinyProporcja.JedenDoJeden;
            // These three calls only set up daneDoPrzeliczen. Nothing here reads their results.
            daneDoPrzeliczen.TestoweWskazniki();
            daneDoPrzeliczen.UstawSredniaZOstatnich12Miesiecy();
            daneDoPrzeliczen.UstawZmienneWskaznikiUrlopowe();
            WczytajDaneZXML();
            ZamienNieznaneNaPostoje();
        }

        /// <summary>
        /// Reads a fixed file name relative to the working directory. Every tag looked up by
        /// GetElementsByTagName must be present, because each lookup takes index 0 without
        /// checking, and each value must parse as an integer or a date.
        /// </summary>
        private void WczytajDaneZXML()
        {
                XmlDocument ewidencja = new XmlDocument();
                ewidencja.XmlResolver = null;
                ewidencja.Load("01-07-2009 Nowak Adam.tsw");
                TLista.TPrzedzial przedzialTmp;
                // The mode carries over between loop passes. An Okres whose T attribute is not 1
                // to 5 gets the mode of the previous element, or Postoj if it comes first.
                TLista.TrybAnalizy tryb = TLista.TrybAnalizy.Postoj;
                XmlNodeList lista_przedzialow = ewidencja.GetElementsByTagName("Okres");
                for (int i = 0; i < lista_przedzialow.Count; i++)
                {
                    switch (lista_przedzialow[i].Attributes["T"].Value)
                    {
                        case "1": tryb = TLista.TrybAnalizy.Jazda; break;
                        case "2": tryb = TLista.TrybAnalizy.Praca; break;
                        case "3": tryb = TLista.TrybAnalizy.Gotowosc; break;
                        case "4": tryb = TLista.TrybAnalizy.Postoj; break;
                        case "5": tryb = TLista.TrybAnalizy.Nieznany; break;
                    }
                    // OD and DO go through DateTime.Parse, so they are read with the current
                    // culture's date format. Intervals are inserted in document order.
                    przedzialTmp = new TLista.TPrzedzial(DateTime.Parse(lista_przedzialow[i].Attributes["OD"].Value), DateTime.Parse(lista_przedzialow[i].Attributes["DO"].Value), tryb);
                    Main.WstawOkres(przedzialTmp, TLista.EPriorytet.apNadpisanie);
                }

                // Each of the five mode blocks maps its first four child nodes, by position and
                // not by element name, to do14m, od15mdo59m, od1hdo3h and pow3h. Each value is
                // cast straight to EZmiana without a range check.
                XmlNodeList lista = ewidencja.GetElementsByTagName("PrzedzialyCzasoweJazda");
                XmlNodeList item = lista.Item(0).ChildNodes;
                int pierwsza = int.Parse(item[0].InnerText);
                int druga = int.Parse(item[1].InnerText);
                int trzecia = int.Parse(item[2].InnerText);
                int czwarta = int.Parse(item[3].InnerText);

                konfiguracja.Jazda.do14m = (EZmiana)pierwsza;
                konfiguracja.Jazda.od15mdo59m = (EZmiana)druga;
                konfiguracja.Jazda.od1hdo3h = (EZmiana)trzecia;
                konfiguracja.Jazda.pow3h = (EZmiana)czwarta;

                lista = ewidencja.GetElementsByTagName("PrzedzialyCzasowePraca");
                item = lista.Item(0).ChildNodes;
                pierwsza = int.Parse(item[0].InnerText);
                druga = int.Parse(item[1].InnerText);
                trzecia = int.Parse(item[2].InnerText);
                czwarta = int.Parse(item[3].InnerText);

                konfiguracja.Praca.do14m = (EZmiana)pierwsza;
                konfiguracja.Praca.od15mdo59m = (EZmiana)druga;
                konfiguracja.Praca.od1hdo3h = (EZmiana)trzecia;
                konfiguracja.Praca.pow3h = (EZmiana)czwarta;

                lista = ewidencja.GetElementsByTagName("PrzedzialyCzasoweGotowosc");
                item = lista.Item(0).ChildNodes;
                pierwsza = int.Parse(item[0].InnerText);
                druga = int.Parse(item[1].InnerText);
                trzecia = int.Parse(item[2].InnerText);
                czwarta = int.Parse(item[3].InnerText);

                konfiguracja.Gotowosc.do14m = (EZmiana)pierwsza;
                konfiguracja.Gotowosc.od15mdo59m = (EZmiana)druga;
                konfiguracja.Gotowosc.od1hdo3h = (EZmiana)trzecia;
                konfiguracja.Gotowosc.pow3h = (EZmiana)czwarta;

                lista = ewidencja.GetElementsByTagName("PrzedzialyCzasoweGotowosc2Kierowcow");
                item = lista.Item(0).ChildNodes;
                pierwsza = int.Parse(item[0].InnerText);
                druga = int.Parse(item[1].InnerText);
                trzecia = int.Parse(item[2].InnerText);
                czwarta = int.Parse(item[3].InnerText);

                konfiguracja.Gotowosc2Kierowcow.do14m = (EZmiana)pierwsza;
                konfiguracja.Gotowosc2Kierowcow.od15mdo59m = (EZmiana)druga;
                konfiguracja.Gotowosc2Kierowcow.od1hdo3h = (EZmiana)trzecia;
                konfiguracja.Gotowosc2Kierowcow.pow3h = (EZmiana)czwarta;

                lista = ewidencja.GetElementsByTagName("PrzedzialyCzasowePostoj");
                item = lista.Item(0).ChildNodes;
                pierwsza = int.Parse(item[0].InnerText);
                druga = int.Parse(item[1].InnerText);
                trzecia = int.Parse(item[2].InnerText);
                czwarta = int.Parse(item[3].InnerText);

                konfiguracja.Postoj.do14m = (EZmiana)pierwsza;
                konfiguracja.Postoj.od15mdo59m = (EZmiana)druga;
                konfiguracja.Postoj.od1hdo3h = (EZmiana)trzecia;
                konfiguracja.Postoj.pow3h = (EZmiana)czwarta;

                // Three thresholds, again taken by child position, go to p14m, p59m and p3h as
                // plain integers.
                lista = ewidencja.GetElementsByTagName("GranicePrzedzialow");
                item = lista.Item(0).ChildNodes;

                pierwsza = int.Parse(item[0].InnerText);
                druga = int.Parse(item[1].InnerText);
                trzecia = int.Parse(item[2].InnerText);

                konfiguracja.GranicePrzedzialow.p14m = pierwsza;
                konfiguracja.GranicePrzedzialow.p59m = druga;
                konfiguracja.GranicePrzedzialow.p3h = trzecia;

                item = ewidencja.GetElementsByTagName("PrzerwaSniadaniowa");

                konfiguracja.PrzerwaSniadaniowa = (EZmiana)int.Parse(item[0].InnerText);

                item = ewidencja.GetElementsByTagName("PrzerwaSniadaniowaDyzur");

                konfiguracja.PrzerwaSniadaniowaDyzur = (EZmiana)int.Parse(item[0].InnerText);

                item = ewidencja.GetElementsByTagName("NiedzielaStart");

                // Only the first two characters are parsed as the integer, so text such as "22:00"
                // gives 22. Text shorter than two characters throws IndexOutOfRangeException.
                char TENCHAR = item[0].InnerText[0];
               pierwsza = int.Parse(TENCHAR.ToString() + item[0].InnerText[1].ToString());
                konfiguracja.niedzielaStart = pierwsza;
                item = ewidencja.GetElementsByTagName("NocStart");
                TENCHAR = item[0].InnerText[0];
                pierwsza = int.Parse(TENCHAR.ToString() + item[0].InnerText[1].ToString());
                konfiguracja.NocStart = pierwsza;
            
        }

        /// <summary>
        /// Builds one monthly table from ZEwidencji. The local variable hides the tabelaMiesiaca
        /// field list, and the result is returned without being added to that list.
        /// </summary>
        public TabelaMiesiaca XMLToTabelaMiesiaca()
        {
            XmlNodeList lista;
            lista = this.ZEwidencji.GetElementsByTagName("Praca");
            TabelaMiesiaca tabelaMiesiaca = new TabelaMiesiaca();
            tabelaMiesiaca.praca = int.Parse(lista[0].InnerText);

            tabelaMiesiaca.norma = int.Parse(this.ZEwidencji.GetElementsByTagName("NormaNaTenOkresEtat")[0].InnerText);

            tabelaMiesiaca.poczatek = DateTime.Parse(this.ZEwidencji.GetElementsByTagName("RaportStart")[0].InnerText);
            tabelaMiesiaca.koniec = DateTime.Parse(this.ZEwidencji.GetElementsByTagName("RaportStop")[0].InnerText);
            // The value is the sum of two tags, Sredniookresowe100 and PracaNiS. PracaNiS is also
            // stored alone in swiatecznoNiedzielne on the next line.
            tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione = int.Parse(this.ZEwidencji.GetElementsByTagName("Sredniookresowe100")[0].InnerText) + int.Parse(this.ZEwidencji.GetElementsByTagName("PracaNiS")[0].InnerText);

            tabelaMiesiaca.swiatecznoNiedzielne = int.Parse(this.ZEwidencji.GetElementsByTagName("PracaNiS")[0].InnerText);
            tabelaMiesiaca.dyzur100 = int.Parse(this.ZEwidencji.GetElementsByTagName("Dyzur100")[0].InnerText);
            tabelaMiesiaca.dyzur50 = int.Parse(this.ZEwidencji.GetElementsByTagName("Dyzur50")[0].InnerText);

            tabelaMiesiaca.nocne = int.Parse(this.ZEwidencji.GetElementsByTagName("PracaNoca")[0].InnerText);
            // This can go negative. For example, norma 10080 and praca 10500 give postojowe -420.
            tabelaMiesiaca.postojowe = tabelaMiesiaca.norma - tabelaMiesiaca.praca;
            // Copies the night value. Nothing here counts harder conditions separately.
            tabelaMiesiaca.pracaWTrudnychWarunkach = tabelaMiesiaca.nocne;
            tabelaMiesiaca.nadgodziny100 = int.Parse(this.ZEwidencji.GetElementsByTagName("Nadgodziny100")[0].InnerText);
            tabelaMiesiaca.nadgodziny50 = int.Parse(this.ZEwidencji.GetElementsByTagName("Nadgodziny50")[0].InnerText);
            tabelaMiesiaca.urlopWypoczynkowy = int.Parse(this.ZEwidencji.GetElementsByTagName("urlop_wypoczynkowy")[0].InnerText);
            tabelaMiesiaca.urlopOkolicznosciowy = int.Parse(this.ZEwidencji.GetElementsByTagName("urlop_okolicznosciowy")[0].InnerText);
            tabelaMiesiaca.chorobowe100Dni = int.Parse(this.ZEwidencji.GetElementsByTagName("chorobowe_100")[0].InnerText);
            tabelaMiesiaca.chorobowe80Dni = int.Parse(this.ZEwidencji.GetElementsByTagName("chorobowe_80")[0].InnerText);
            tabelaMiesiaca.chorobowe70Dni = int.Parse(this.ZEwidencji.GetElementsByTagName("chorobowe_70")[0].InnerText);
            // The filled table goes to ObliczPlace with the report start and end, and is returned
            // after that call.
            this.ObliczPlace(tabelaMiesiaca.poczatek, tabelaMiesiaca.koniec, true, tabelaMiesiaca);
            return tabelaMiesiaca;
        }

        /// <summary>
        /// Relabels every Nieznany interval as Postoj.
        /// </summary>
        private void ZamienNieznaneNaPostoje()
        {
            int i;
            for (i=0; i < Main.Ilosc;i++)
            {
                if (Main[i].Tryb == TLista.TrybAnalizy.Nieznany)
                {
                    Main[i].Tryb = TLista.TrybAnalizy.Postoj;
                }
            }
            // Runs once, after all modes are rewritten, so Polacz sees the final modes.
            Main.Polacz();
        }
        /// <summary>
        /// Changes trybStart to trybStop only for intervals strictly shorter than max minutes. With
        /// max 15, a 14-minute interval changes and a 15-minute one does not. Unlike
        /// ZamienNieznaneNaPostoje, it does not call Polacz afterwards.
        /// </summary>
        private void ZamienTrybNaTrybPonizejDlugosci(TLista.TrybAnalizy trybStart, TLista.TrybAnalizy trybStop, int max)
        {
            int i;
            for (i = 0; i < Main.Ilosc; i++)
            {
                if (Main[i].Tryb == trybStart && Main[i].TrwalMinuty < max)
                {
                    Main[i].Tryb = trybStop;
                }
            }
        }
        /// <summary>
        /// Both bounds are exclusive. With min 14 and max 60, intervals of 15 to 59 minutes change,
        /// and intervals of 14 or 60 minutes do not.
        /// </summary>
        private void ZamienTrybWPrzedziale(TLista.TrybAnalizy trybStart, TLista.TrybAnalizy trybStop, int min, int max)
        {
            int i;
            for (i = 0; i < Main.Ilosc; i++)
            {
                if (Main[i].Tryb == trybStart && Main[i].TrwalMinuty < max &&Main[i].TrwalMinuty > min)
                {
                    Main[i].Tryb = trybStop;
                }
            }
        }        

        /// <summary>
        /// Appends without checking for duplicates. For the same date, NaniesTypyDni lets the later
        /// entry win, while JakiDzien returns the first one.
        /// </summary>
        public void NaniesDzienSpecjalny(DateTime data, TypDnia typ)
        {
            DzienSpecjalny nowy = new DzienSpecjalny();
            nowy.dzien = data;
            nowy.typDnia=typ;
            this.DniSpecjalne.Add(nowy);
        }
        /// <summary>
        /// Adds one entry per day, from start to stop inclusive, keeping start's time of day. When
        /// start is after stop, nothing is added.
        /// </summary>
        public void NaniesDniSpecjalne(DateTime start, DateTime stop, TypDnia typ)
        {
            for (DateTime i = start; i <= stop; i = i.AddDays(1))
            {
                DzienSpecjalny nowy = new DzienSpecjalny();
                nowy.dzien = i;
                nowy.typDnia = typ;
                this.DniSpecjalne.Add(nowy);
            }
        }

        /// <summary>
        /// Computes Gregorian Easter Sunday with the anonymous integer computus and returns the day
        /// after it. For 2009 the steps give k=20, n=1, o=0, then month s=135/31=4 and day
        /// r=135%31+1=12. That is 12 April, so the method returns 13 April.
        /// </summary>
        public DateTime ObliczWielkanoc(int rok)
        {
            // Pozycja roku w 19-letnim cyklu księżycowym
            int a = rok % 19;

            int b = rok / 100;
            int c = rok % 100;

            int d = b / 4;
            int e = b % 4;

            int f = (b + 8) / 25;

            int i = (b - f + 1) / 3;
            int k = (19 * a + b - d - i + 15) % 30;

            int l = c / 4;

            int m = c % 4;

            int n = (32 + 2 * e + 2 * l - k - m) % 7;

            int o = (a + 11 * k + 22 * n) / 451;

            int p = ((k + n - 7 * o + 114) % 31);

            int r = p + 1;

            int s = ((k + n - 7 * o + 114) / 31);

            // At this point s is the month (3 or 4) and r is the day of Easter Sunday.
            DateTime out_date = new DateTime(rok, s, r);
            // Callers compare days against this value and against this value plus 59, which is 60
            // days after Easter Sunday.
            return out_date.AddDays(1);
        }
        /// <summary>
        /// Puts each day of Dni that falls on a fixed holiday date, an Easter-derived date or a
        /// Sunday into ListaSwiat. Easter is computed only for the year of the first day. The list
        /// is appended to here and never cleared, so a second call adds duplicates.
        /// </summary>
        private void StworzListeSwiat()
        {
            if (this.Dni.Count != 0)
            {
                // Obliczamy datę wielkanocy
                DateTime wielkanoc = this.ObliczWielkanoc(Dni[0].poczatekDoby.Year);

                // Never reassigned in this method. Its comparisons stay at DateTime.MinValue and
                // do not match normal record dates, so here only the first year's Easter dates
                // count.
                DateTime wielkanocPlusRok = DateTime.MinValue;
                // Szukamy świąt stałych i ruchomych i dodajemy je do listy świąt.
                for (int i = 0; i < this.Dni.Count; i++)
                {
                    // The fixed dates are checked in each day's own year. Day 3, month 5 is tested
                    // by its parts, but the effect is the same.
                    if (Dni[i].poczatekDoby.Date == wielkanoc.Date || Dni[i].poczatekDoby.Date == wielkanocPlusRok.Date || Dni[i].poczatekDoby.Date == wielkanoc.Date.AddDays(59) || Dni[i].poczatekDoby.Date == wielkanocPlusRok.Date.AddDays(59) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 1, 1) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 5, 1) || (Dni[i].poczatekDoby.Day == 3 && Dni[i].poczatekDoby.Month == 5) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 8, 15) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 11, 1) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 11, 11) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 12, 25) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 12, 26))
                    {
                        ListaSwiat.Add(Dni[i].poczatekDoby.Date);
                    }
                }


                // Szukamy niedziel
                for (int i = 0; i < this.Dni.Count; i++)
                {
                    if ((int)Dni[i].poczatekDoby.Date.DayOfWeek == (int)System.DayOfWeek.Sunday)
                    {
                        ListaSwiat.Add(Dni[i].poczatekDoby.Date);
                    }
                }
                //Posortowanie dat przyspiesza operacyjność przeszukiwania
                ListaSwiat.Sort();
            }
        }
        /// <summary>
        /// Linear scan of the sorted ListaSwiat. It returns false as soon as it reaches a later
        /// date, so an unsorted list would give false negatives.
        /// </summary>
        private Boolean CzyDzienJestSwiateczny(DateTime data)
        {
            for (int i = 0; i < ListaSwiat.Count; i++)
            {
                if (data.Date == ListaSwiat[i].Date)
                {
                    return true;
                }
                else if (data.Date < ListaSwiat[i].Date)
                {
                    // Ponieważ lista jest uporządkowana to nie zobaczymy już tego dnia 
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// The same early-exit scan over ListaWolnych. It depends on the Sort at the end of
        /// StworzListeWolnych.
        /// </summary>
        private Boolean CzyDzienJestWolny(DateTime data)
        {
            for (int i = 0; i < this.ListaWolnych.Count; i++)
            {
                if (data.Date == ListaWolnych[i].Date)
                {
                    return true;
                }
                else if (data.Date < ListaWolnych[i].Date)
                {
                    // Ponieważ lista jest uporządkowana to nie zobaczymy już tego dnia 
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Only sets Swiateczny. Days not in ListaSwiat keep whatever status they had.
        /// </summary>
        private void NaniesListeSwiatNaDni()
        {
            for (int i = 0; i < Dni.Count; i++)
            {
                if (this.CzyDzienJestSwiateczny(Dni[i].poczatekDoby))
                {
                    Dni[i].statusSwiatecznosci = TypDnia.Swiateczny;
                }
            }
        }
        /// <summary>
        /// Gives a day off for every Saturday that is not a holiday. A Saturday with no
        /// pracaWlasciwa is its own day off. Each worked Saturday owes one replacement day off.
        /// This works like the day-off part of NaniesStatusySwiatecznosci, and also records each
        /// chosen date in ListaWolnych.
        /// </summary>
        private void StworzListeWolnych()
        {
            int ilosc = 0;
            if (Dni.Count != 0)
            {
                for (int i = 0; i < Dni.Count; i++)
                {
                    // Any status other than Swiateczny passes this check, so a Saturday marked
                    // PostSwiateczny still counts.
                    if (Dni[i].poczatekDoby.Date.DayOfWeek == System.DayOfWeek.Saturday && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny)
                    {
                        if (Dni[i].pracaWlasciwa == 0)
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.Wolny;
                            ListaWolnych.Add(Dni[i].poczatekDoby.Date);
                        }
                        else
                        {
                            // The worked minutes on that Saturday do not change the count. Each
                            // worked Saturday adds exactly one owed day.
                            ilosc++;
                        }
                    }
                }

                List<Para> pary = new List<Para>();

                if (ilosc > 0)
                {
                    for (int i = 0; i < Dni.Count; i++)
                    {
                        if (this.CzyJestSpecjalny(Dni[i].poczatekDoby.Date) == false && Dni[i].pracaWlasciwa == 0 && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.Wolny;
                            ListaWolnych.Add(Dni[i].poczatekDoby.Date);
                            ilosc--;
                            if (ilosc == 0)
                            {
                                break;
                            }
                        }
                        else if (Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            // Days that cannot take a day off outright go into pary as (worked
                            // minutes, index in Dni). These are days with work or days in
                            // DniSpecjalne. The scan, and with it this list, stops at the break
                            // once no days are owed.
                            Para p = new Para(Dni[i].pracaWlasciwa, i);
                            pary.Add(p);
                        }
                    }
                }
                // Sorting by worked minutes makes the loop below hand out the remaining owed days
                // to the least-worked days first.
                pary = this.PosortujListeParPoPierwszymRosnaco(pary);
                // Each pass takes pary[0], so there must be at least as many candidates as days
                // still owed, or indexing throws.
                while (ilosc > 0)
                {
                    this.Dni[pary[0].b].statusSwiatecznosci = TypDnia.Wolny;
                    this.ListaWolnych.Add(Dni[pary[0].b].poczatekDoby.Date);
                    ilosc--;
                    pary.RemoveAt(0);
                }
                // Dates were added out of order by the two passes, so sorting restores the order
                // CzyDzienJestWolny relies on.
                ListaWolnych.Sort();

            }
        }

        /// <summary>
        /// Marks statusSwiatecznosci on Dni in stages: holidays and Sundays, the days just after
        /// holidays, Saturdays and replacement days off, the days just after days off, and finally
        /// the days before holidays or days off. Later stages can overwrite earlier ones, so a day
        /// that is both after and before a free day ends up with a before-status.
        /// </summary>
        public void NaniesStatusySwiatecznosci()
        {
            if (Dni.Count != 0)
            {
                // Obliczamy datę wielkanocy
                DateTime wielkanoc = this.ObliczWielkanoc(Dni[0].poczatekDoby.Year);

                // Jako że nie wiemy czy kalendarz dotyczy jednego roku obliczamy również datę wielkanocy dla kolejnego roku

                DateTime wielkanocPlusRok = DateTime.MinValue;
                // Next year's Easter is computed only when the first day's year differs from the
                // year in which the last interval of Main ends.
                if (this.Dni[0].poczatekDoby.Year != this.Main[Main.Ilosc - 1].Do.Year)
                {
                    wielkanocPlusRok = ObliczWielkanoc(Dni[0].poczatekDoby.Year + 1);
                }
                // Szukamy świąt stałych i ruchomych.
                for (int i = 0; i < this.Dni.Count; i++)
                {
                    if (Dni[i].poczatekDoby.Date == wielkanoc.Date || Dni[i].poczatekDoby.Date == wielkanocPlusRok.Date || Dni[i].poczatekDoby.Date == wielkanoc.Date.AddDays(59) || Dni[i].poczatekDoby.Date == wielkanocPlusRok.Date.AddDays(59) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 1, 1) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 5, 1) || (Dni[i].poczatekDoby.Day == 3 && Dni[i].poczatekDoby.Month == 5) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 8, 15) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 11, 1) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 11, 11) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 12, 25) || Dni[i].poczatekDoby.Date == new DateTime(Dni[i].poczatekDoby.Year, 12, 26))
                    {
                        Dni[i].statusSwiatecznosci = TypDnia.Swiateczny;
                    }
                }


                // Szukamy niedziel
                for (int i = 0; i < this.Dni.Count; i++)
                {
                    // Sundays are marked even if a fixed date already marked them, so the result
                    // is the same either way.
                    if ((int)Dni[i].poczatekDoby.DayOfWeek == (int)System.DayOfWeek.Sunday)
                    {
                        Dni[i].statusSwiatecznosci = TypDnia.Swiateczny;
                    }
                }
                //Szukamy dni poświątecznych
                for (int i = 1; i < this.Dni.Count; i++)
                {
                    // The status is overwritten whatever it was, including Swiateczny. With
                    // granicaSwieta 6, a day starting at 00:00 right after a holiday becomes
                    // PostSwiateczny, even if it is a holiday itself.
                    if (Dni[i - 1].statusSwiatecznosci == TypDnia.Swiateczny)
                    {
                        // Checks whether the day starts before granicaSwieta o'clock on its own
                        // date. For example, a start at 05:30 passes and a start at 06:00 does
                        // not.
                        if (Dni[i].poczatekDoby < Dni[i].poczatekDoby.Date.AddHours(granicaSwieta))
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.PostSwiateczny;
                        }
                    }
                }
                
                //Szukamy wolnych
                int ilosc = 0;
                for (int i = 0; i < Dni.Count; i++)
                {
                    // Same rule as in StworzListeWolnych. A non-holiday Saturday without work
                    // becomes Wolny, and each worked Saturday owes one replacement day.
                    if (Dni[i].poczatekDoby.DayOfWeek == System.DayOfWeek.Saturday && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny)
                    {
                        if (Dni[i].pracaWlasciwa == 0)
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.Wolny;
                        }
                        else
                        {
                            ilosc++;
                        }
                    }
                }

                List<Para> pary = new List<Para>();

                // Replacement days off go first, in calendar order, to days with no work that are
                // not in DniSpecjalne and are not already holidays or days off. Each such day
                // reduces ilosc, and the loop stops once the count reaches zero.
                if (ilosc > 0)
                {
                    for (int i = 0; i < Dni.Count; i++)
                    {
                        if (this.CzyJestSpecjalny(Dni[i].poczatekDoby.Date) == false && Dni[i].pracaWlasciwa == 0 && Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.Wolny;
                            ilosc--;
                            if (ilosc == 0)
                            {
                                break;
                            }
                        }
                        else if (Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            // Pairs hold (pracaWlasciwa, index in Dni). The sort that follows puts
                            // the least-worked candidates first.
                            Para p = new Para(Dni[i].pracaWlasciwa, i);
                            pary.Add(p);
                        }
                    }
                }
                pary = this.PosortujListeParPoPierwszymRosnaco(pary);
                // Uses the least-worked days first. If fewer candidates exist than days owed,
                // pary[0] throws ArgumentOutOfRangeException.
                while (ilosc > 0)
                {
                    this.Dni[pary[0].b].statusSwiatecznosci = TypDnia.Wolny;
                    ilosc--;
                    pary.RemoveAt(0);
                }
                // Szukamy PreIPostSwiąt dla wolnych
                for (int i = 1; i < this.Dni.Count; i++)
                {
                    // A day after a day off becomes PostWolny only if it is neither a holiday nor
                    // a day off, and it starts before granicaSwieta o'clock. Unlike the
                    // post-holiday loop, this one leaves holidays untouched.
                    if (Dni[i - 1].statusSwiatecznosci == TypDnia.Wolny && Dni[i].statusSwiatecznosci!=TypDnia.Swiateczny&&Dni[i].statusSwiatecznosci!=TypDnia.Wolny)
                    {
                        if (Dni[i].poczatekDoby < Dni[i].poczatekDoby.Date.AddHours(granicaSwieta))
                        {
                            this.Dni[i].statusSwiatecznosci = TypDnia.PostWolny;
                        }
                    }
                }
                // Looks one day ahead. When the next day is a holiday, the current day becomes
                // pre-holiday. When the next day is a day off, the current day becomes
                // pre-day-off.
                for (int i = 0; i < this.Dni.Count-1; i++)
                {
                    if (Dni[i+1].statusSwiatecznosci == TypDnia.Wolny || Dni[i+1].statusSwiatecznosci == TypDnia.Swiateczny)
                    {
                        // A day that is itself a holiday or a day off keeps its own status.
                        if (Dni[i].statusSwiatecznosci != TypDnia.Swiateczny && Dni[i].statusSwiatecznosci != TypDnia.Wolny)
                        {
                            // Always true for any day starting before 24 + granicaSwieta hours
                            // after its own midnight. In practice only the two days' statuses
                            // matter.
                            if (Dni[i].poczatekDoby.AddDays(1) > Dni[i].poczatekDoby.Date.AddHours(granicaSwieta))
                            {
                                if (Dni[i + 1].statusSwiatecznosci == TypDnia.Swiateczny)
                                {
                                    // This can overwrite a PostSwiateczny or PostWolny set
                                    // earlier, because only Swiateczny and Wolny are protected.
                                    this.Dni[i].statusSwiatecznosci = TypDnia.PreSwiateczny;
                                }
                                else
                                {
                                    this.Dni[i].statusSwiatecznosci = TypDnia.PreWolny;
                                }
                                
                            }
                            
                        }

                    }
                }
            }



        }

        /// <summary>
        /// Sets statusOkoloswiatecznosci from ListaSwiat and ListaWolnych, so
        /// PreComputingDniWolnych must build both sorted lists first. The checks run in priority
        /// order: after a holiday, after a day off, before a holiday, before a day off. Only the
        /// first one that matches is applied. A day matching none keeps its previous value.
        /// </summary>
        private void NaniesStatusyPreIPost()
        {
            for (int i = 0; i < Dni.Count; i++)
            {
                DateTime poczatek = Dni[i].poczatekDoby.Date;
                DateTime koniec = Dni[i].poczatekDoby.AddDays(1).Date;

                // After-statuses need a start hour below granicaSwieta, and before-statuses need
                // one above it. So a day starting at 06:xx, with the default 6, gets no status
                // from this method.
                if (this.CzyDzienJestSwiateczny(poczatek.AddDays(-1)) == true && Dni[i].poczatekDoby.Hour < granicaSwieta)
                {
                    Dni[i].statusOkoloswiatecznosci = TypDnia.PostSwiateczny;
                }
                else if (this.CzyDzienJestWolny(poczatek.AddDays(-1)) == true && Dni[i].poczatekDoby.Hour < granicaSwieta)
                {
                    Dni[i].statusOkoloswiatecznosci = TypDnia.PostWolny;
                }
                else if (this.CzyDzienJestSwiateczny(koniec) == true && Dni[i].poczatekDoby.Hour > granicaSwieta)
                {
                    // Here koniec is the calendar date after the day's start, so the day's own
                    // time of day does not shift which date is checked.
                    Dni[i].statusOkoloswiatecznosci = TypDnia.PreSwiateczny;
                }
                else if (this.CzyDzienJestWolny(koniec) == true && Dni[i].poczatekDoby.Hour > granicaSwieta)
                {
                    Dni[i].statusOkoloswiatecznosci = TypDnia.PreWolny;
                }

            }
        }

        /// <summary>
        /// For each special day, copies its typDnia onto the first day of Dni with the same
        /// calendar date. Entries with no matching day are skipped. If a date appears more than
        /// once in DniSpecjalne, the last one processed wins.
        /// </summary>
        public void NaniesTypyDni()
        {
            for (int i = 0; i < this.DniSpecjalne.Count; i++)
            {
                DzienSpecjalny dzien_specjalny = DniSpecjalne[i];
                for (int x = 0; x < Dni.Count; x++)
                {
                    if (Dni[x].poczatekDoby.Date == dzien_specjalny.dzien.Date)
                    {
                        Dni[x].typDnia = dzien_specjalny.typDnia;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// The order is required. The holiday list must exist before it is applied to Dni. The
        /// day-off pass reads the Swiateczny marks just set. The before and after pass needs both
        /// sorted lists. The lists are appended to and never cleared here.
        /// </summary>
        public void PreComputingDniWolnych()
        {
            this.StworzListeSwiat();
            this.NaniesListeSwiatNaDni();
            this.StworzListeWolnych();
            this.NaniesStatusyPreIPost();
        }

        /// <summary>
        /// When standby is not overtime, the norm starts at the first Jazda or Praca interval from
        /// the one that holds poczatekNormy onward, and returns that interval's Od. Without such an
        /// interval, it returns the end of the last Gotowosc seen. With neither, it returns
        /// poczatekNormy.
        /// </summary>
        private DateTime PoczatekNormyZDyzurami(DzienEwidencyjny dzien)
        {
            if (!this.czyDyzurJestNadgodzinami)
            {
                // When Indeks gives -1, poczatekNormy is returned unchanged.
                int indeks = dzien.Aktywnosci.Indeks(dzien.poczatekNormy);
                if (indeks == -1)
                {
                    return dzien.poczatekNormy;
                }
                DateTime najmniejszaPropozycja = dzien.poczatekNormy;
                for (int i = indeks; i < dzien.Aktywnosci.Ilosc; i++)
                {
                    if (dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Jazda || dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Praca)
                    {
                        return dzien.Aktywnosci[i].Od;
                    }
                    else if (dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Gotowosc)
                    {
                        // Later Gotowosc intervals overwrite this value, so it ends up as the end
                        // of the last one before the scan finishes.
                        najmniejszaPropozycja = dzien.Aktywnosci[i].Do;
                    }
                }
                return najmniejszaPropozycja;
            }
            else
            {
                return dzien.poczatekNormy;
            }
        }

        /// <summary>
        /// Selection sort of the list in place, ascending by a. The same list object is returned.
        /// Equal keys may swap order; for example, a values 30, 0, 10 become 0, 10, 30.
        /// </summary>
        private List<Para> PosortujListeParPoPierwszymRosnaco(List<Para> lista)
        {
            int i_min; //indeks wartosci minimalnej
            Para tmp;
            for (int j = 0; j < lista.Count; j++)
            {
                i_min = j; //przyjmij, ze mimnimum jest w danej komórce

                // petla szukajaca minimalnej wartosci w tablicy pomiedzy j+1 a n
                for (int i = j + 1; i < lista.Count; i++)
                {

                    //sprawdzamy czy znaleziona wartosc jest mniejsza od minimum
                    if (lista[i].a < lista[i_min].a)
                    {
                        i_min = i; //wartosc ta staje sie minimalna
                    }
                }
                tmp = lista[i_min];
                lista[i_min] = lista[j];
                lista[j] = tmp;
                // zwiekszenie j powoduje zmniejszanie przedzialu poszukiwan;
                // dzieki temu na poczatku tablicy w uporzadkowany sposob znajduja sie male wartosci
            }
            return lista;
        }
        /// <summary>
        /// Reports whether the 8-hour night window that starts at poczatekNocy on the day's date
        /// ends no later than 24 hours after the day starts. With poczatekNocy 22, a day starting
        /// at 06:00 gives true (30 h against 30 h). A day starting at 00:00 gives false (30 h
        /// against 24 h).
        /// </summary>
        private Boolean NocWJednymKawalku(DzienEwidencyjny dzien)
        {
            if (dzien.poczatekDoby.Date.AddHours(poczatekNocy + 8) > dzien.poczatekDoby.AddHours(24))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the night minutes between start and stop for the given day, and 0 when start is
        /// after stop. In the one-piece case the night is [poczatek, poczatek+8h]. Otherwise the
        /// night is split into a morning part that ends at poczatekNocyPrzeniesiony and an evening
        /// part from poczatek.
        /// </summary>
        private int Noc(DzienEwidencyjny dzien, DateTime start, DateTime stop)
        {
            DateTime poczatek = dzien.poczatekDoby.Date.AddHours(this.poczatekNocy);//22
            // Sixteen hours before the night start is where the morning night ends. With
            // poczatekNocy 22, that is 06:00 on the same date.
            DateTime poczatekNocyPrzeniesiony = poczatek.AddHours(-16);
            if (start > stop)
            {
                return 0;
            }
            // Needs at least one activity in the day. If the morning boundary falls before the
            // first activity starts, it moves to the next date.
            if (poczatekNocyPrzeniesiony < dzien.Aktywnosci[0].Od)
            {
                poczatekNocyPrzeniesiony = poczatekNocyPrzeniesiony.AddDays(1);
            }
            if (this.NocWJednymKawalku(dzien))
            {
                if (start < poczatek)
                {
                    if (stop < poczatek)
                    {
                        return 0;
                    }
                    else
                    {
                        // Capped at the 8-hour night length. For example, start 20:00 and stop
                        // 07:00 give min(540, 480) = 480.
                        return Math.Min((int)(stop - poczatek).TotalMinutes, 8 * 60);
                    }

                }
                else
                {
                    if (stop < poczatek.AddHours(8))
                    {
                        return (int)(stop - start).TotalMinutes;
                    }
                    else
                    {
                        // Counts from start to the end of the night. For example, start 23:00 with
                        // the window ending at 06:00 gives 420, while a start after the window end
                        // gives 0.
                        return (int)Math.Max((poczatek.AddHours(8) - start).TotalMinutes, 0);
                    }

                }
            }
            else
            {
                // Split case. A start before the morning boundary counts the morning part, and the
                // evening part too when stop passes poczatek.
                if (start < poczatekNocyPrzeniesiony)
                {
                    if (stop < poczatekNocyPrzeniesiony)
                    {
                        return (int)(stop - start).TotalMinutes;
                    }
                    else
                        if (stop > poczatek)
                        {
                            // For example, start 04:00 and stop 23:00 with the boundaries at 06:00
                            // and 22:00 give 120 + 60 = 180 minutes.
                            int nocRano = (int)(poczatekNocyPrzeniesiony - start).TotalMinutes;
                            int nocWieczorem = (int)(stop - poczatek).TotalMinutes;
                            return (int)nocRano + nocWieczorem;
                        }
                        else
                        {
                            int nocRano = (int)(poczatekNocyPrzeniesiony - start).TotalMinutes;
                            return (int)nocRano;
                        }
                }
                else
                {
                    if (stop > poczatek)
                    {
                        // Counts only from poczatek, or from start if start is later. For example,
                        // start 21:00 and stop 23:30 give 90 minutes.
                        return (int)Math.Min((stop - poczatek).TotalMinutes, (stop - start).TotalMinutes);
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true if the interval holding koniecNormy, or any interval after it, is Jazda,
        /// Praca or Gotowosc. Returns false when koniecNormy is in no interval.
        /// </summary>
        private Boolean CzyJestSensSzukacOdpoczynku(DzienEwidencyjny dzien)
        {
            int indeks = dzien.Aktywnosci.Indeks(dzien.koniecNormy);
            if (indeks == -1)
            {
                return false;
            }
            for (int i = indeks; i < dzien.Aktywnosci.Ilosc; i++)
            {
                if (dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Jazda || dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Praca || dzien.Aktywnosci[i].Tryb == TLista.TrybAnalizy.Gotowosc)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Matches DniSpecjalne by exact DateTime, including time of day, unlike NaniesTypyDni,
        /// which compares dates only. Returns the first match, or Normalny when nothing matches.
        /// </summary>
        private TypDnia JakiDzien(DateTime data)
        {
            for (int i = 0; i < DniSpecjalne.Count; i++)
            {
                if (DniSpecjalne[i].dzien == data)
                {
                    return DniSpecjalne[i].typDnia;
                }
            }
            return TypDnia.Normalny;
        }
       
    }
}
