using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Reflection;

namespace Midas
{
    public partial class ModulPlacowy
    {
        /// <summary>
        /// Passed to Pasek.GenerujPasek: with PakietoweDlugieOkresy on it settles the slip as the
        /// closing part of its settlement period.
        /// </summary>
        public bool enforceKoncowe = false;
        /// <summary>
        /// Company database and culture for the code that reads from it on the module's behalf.
        /// </summary>
        public SqlCeConnection connection;
        public CultureInfo ci;
        public List<PensjaMinimalna> listaPensjiMinimalnych = new List<PensjaMinimalna>();
        /// <summary>
        /// Entries ObliczPlace added to listaDodatkowychPlatnosci (top-ups for work abroad, ZUS
        /// benefits, the top-up for time worked around sick leave). They are taken off again before
        /// the next calculation, so a repeated run does not add them twice.
        /// </summary>
        private List<DodatkoweSwiadczenie> swiadczeniaNaniesione = new List<DodatkoweSwiadczenie>();

        #region Płaca
        /// <summary>
        /// Computes the pay for the summary podsumowanie of kierowcaAktywny under an employment
        /// contract. Afterwards aktywne is that summary, daneDoPrzeliczen holds the rates,
        /// pensjaSzczegoly the pay components, pasek the slip (gross, contributions, health, tax
        /// advance, net) and the Pasek and Placenie tables of ewidencja their rows. Returns the
        /// gross pay.
        /// </summary>
        public double ObliczPlace(Podsumowanie podsumowanie)
        {
            Kierowca k = kierowcaAktywny;
            // A daily norm of 0 is read as 8 hours, as Pomocnicze.PoliczWynagrodzenie does.
            if (k.danePlacowe.wymiar == 0)
            {
                k.danePlacowe.wymiar = 8;
            }
            Podsumowanie p = Korekta(podsumowanie);
            if (p.startOkresu == DateTime.MinValue || p.stopOkresu == DateTime.MinValue)
            {
                p.startOkresu = Pomocnicze.StartOkresuRozliczenowego(p.start, p.stop, k);
                p.stopOkresu = Pomocnicze.StopOkresuRozliczeniowego(p.start, p.stop, k);
            }
            aktywne = p;

            for (int i = 0; i < swiadczeniaNaniesione.Count; i++)
            {
                listaDodatkowychPlatnosci.Remove(swiadczeniaNaniesione[i]);
            }
            swiadczeniaNaniesione.Clear();

            // The rates are built before the components, which are priced with them.
            PrzygotujDaneDoPrzeliczen(p);
            DaneDoPrzeliczen ddp = daneDoPrzeliczen;

            Platnosci pensja = new Platnosci(p, ddp.wymiar);
            pensja.idDriver = k.ID;
            pensja.imie = k.imie;
            pensja.nazwisko = k.nazwisko;
            pensja.typUmowy = 0;
            pensja.podsumowanie = p.KopiujPodsumowanie();
            pensja.NaniesKwotyPodstawZPodsumowania(p, ddp);
            pensja.NaniesKwotyChoroboweZPodsumowania(p, ddp);
            pensja.NaniesKwotyNadgodzinZPodsumowania(p, ddp);
            pensja.NaniesKwotyDyzurowZPodsumowania(p, ddp);
            pensja.NaniesKwotyNiSZPodsumowania(p, ddp);
            pensja.NaniesKwotyNocneTwPremiaZPodsumowania(p, ddp);
            pensja.NaniesKwotyNieobecnosciZPodsumowania(p, ddp);
            pensja.NaniesKwotyGodzinyPonadwymiarowe(p, ddp);

            // Work within the norm at the three hourly rates. The base components above also hold
            // the current overtime hours at those rates; that part is kept apart in n50zTeraz,
            // n100zTeraz and zaSrTTeraz, which Pasek adds back through zaSameNadgodziny.
            double stawkaH = ddp.wynagrodzenieZasadniczePerH + ddp.dodatekFunkcyjnyPerH + ddp.dodatekStazowyPerH;
            pensja.wNormie = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.wynagrodzenieZasadniczePerH)
                + Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.dodatekFunkcyjnyPerH)
                + Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.dodatekStazowyPerH);
            pensja.wNormie = Pomocnicze.Zaokraglij(pensja.wNormie);
            pensja.n50zTeraz = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.n50zTeraz, 60) * stawkaH);
            pensja.n100zTeraz = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.n100zTeraz, 60) * stawkaH);
            pensja.zaDyzury = Pomocnicze.Zaokraglij(pensja.d100 + pensja.d50);
            pensja.zaNadgodziny = Pomocnicze.Zaokraglij(pensja.n100 + pensja.n50 + pensja.d100 + pensja.d50 + pensja.nis + pensja.sredniotygodniowe);
            // WyliczZaSameNadgodziny and the lump sums read the module's pensjaSzczegoly and
            // aktywne.
            pensjaSzczegoly = pensja;
            pensja.zaSameNadgodziny = Pomocnicze.Zaokraglij(WyliczZaSameNadgodziny(pensja.n50zTeraz, pensja.n100zTeraz, pensja.zaSrTTeraz));

            List<DodatkoweSwiadczenie> nowe = new List<DodatkoweSwiadczenie>();
            // The top-up for time worked in a month with sick leave is made on pensja's own list.
            pensja.NaniesDaneChorobowego(p, ddp, k);
            nowe.AddRange(pensja.listaDodatkowychSwiadczen);
            pensja.listaDodatkowychSwiadczen = new List<DodatkoweSwiadczenie>();
            // Each top-up abroad is made only when the driver is flagged for that country and some
            // work there was recorded.
            if (k.danePlacowe.czyPracaNiemcy && p.pracaNiemcy > 0)
            {
                nowe.Add(WyrownanieNiemcy(p.pracaNiemcy, p.kwotaDietyDE, p.kwotaNoclegiDE, p.dniDietyDE, p.dniNoclegiDE, ddp));
            }
            if (k.danePlacowe.czyPracaNorwegia && p.pracaNorwegia > 0)
            {
                nowe.Add(WyrownanieNorwegia(p.pracaNorwegia, p.kwotaDietyNO, p.kwotaNoclegiNO, ddp));
            }
            if (k.danePlacowe.czyPracaFrancja && p.pracaFrancja > 0)
            {
                nowe.Add(WyrownanieFrancja(p.pracaFrancja, p.kwotaDietyFR, p.kwotaNoclegiFR, p.dodatkiFrancja, ddp));
            }
            if (k.danePlacowe.czyPracaAustria && p.pracaAustria > 0)
            {
                nowe.Add(WyrownanieAustria(p.pracaAustria, p.kwotaDietyAT, p.kwotaNoclegiAT, p.dniDietyAT, p.dniNoclegiAT, ddp));
            }
            if (k.danePlacowe.czyPracaWlochy && p.pracaWlochy > 0)
            {
                nowe.Add(WyrownanieWlochy(p.pracaWlochy, ddp));
            }
            if (k.danePlacowe.czyPracaHolandia && p.pracaHolandia > 0)
            {
                nowe.Add(WyrownanieHolandia(p.pracaHolandia, ddp));
            }
            DodatkoweSwiadczenie zasilki = ZasilkiDodatkowe(DobyWOkresie(p.start, p.stop, listaDob), ddp);
            if (zasilki.wysokosc > 0)
            {
                nowe.Add(zasilki);
            }
            for (int i = 0; i < nowe.Count; i++)
            {
                nowe[i].idPracownika = k.ID;
                listaDodatkowychPlatnosci.Add(nowe[i]);
                swiadczeniaNaniesione.Add(nowe[i]);
            }

            // The slip comes first: it sets the levelling entries that the report row reads.
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, p, k.danePlacowe.ryczalt, ddp, enforceKoncowe);
            PrzygotujDSDoRaportu(p, pasek.brutto, ddp);
            pensjaSzczegoly.brutto = double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = double.Parse(pasek.netto.ToString("0.00"));
            pensjaSzczegoly.listaDodatkowychSwiadczen = Pomocnicze.KopiujListeSwiadczenDodatkowych(pasek.swiadczeniaDodatkoweZmodyfikowane);
            return pensjaSzczegoly.brutto;
        }

        /// <summary>
        /// Builds the slip for pensja with the module's rates and period mode.
        /// </summary>
        public Platnosci PrzygotujDataSetaPodPasek(Podatki podatki, Platnosci pensja, Podsumowanie podsumowanie, Ryczalty r)
        {
            return PrzygotujDataSetaPodPasek(podatki, pensja, podsumowanie, r, daneDoPrzeliczen, enforceKoncowe);
        }

        public Platnosci PrzygotujDataSetaPodPasek(Podatki podatki, Platnosci pensja, Podsumowanie podsumowanie, Ryczalty r, bool enforceKoncowe)
        {
            return PrzygotujDataSetaPodPasek(podatki, pensja, podsumowanie, r, daneDoPrzeliczen, enforceKoncowe);
        }

        /// <summary>
        /// Makes the slip for pensja, the way RaportPasek does: PrzygotowaniePaska with the
        /// module's extra payments, GenerujPasek, then the slip's figures back on pensja. The slip
        /// becomes pasek and its row the Pasek table's row (added to the rows in trybZbiorczy).
        /// Returns pensja.
        /// </summary>
        public Platnosci PrzygotujDataSetaPodPasek(Podatki podatki, Platnosci pensja, Podsumowanie podsumowanie, Ryczalty r, DaneDoPrzeliczen ddp, bool enforceKoncowe)
        {
            Pasek nowy = new Pasek();
            double wspolczynnik = r.WspolczynnikObnizeniaRyczaltu(podsumowanie);
            skalaRyczaltu = r.czySkalowane ? wspolczynnik : 1;
            nowy.PrzygotowaniePaska(pensjaMinimalna, uzupelniamy, listaDodatkowychPlatnosci, podsumowanie, podatki, pensja, kierowcaAktywny, r, ddp, this);
            // GenerujPasek takes podatki, skalowanie and uzupelniamy from the slip, as
            // PrzygotowaniePaska left them.
            nowy.GenerujPasek(nowy.podatki, nowy.skalowanie, nowy.uzupelniamy, wspolczynnik, podsumowanie, ddp, enforceKoncowe);
            pensja.UzupelnijDanymiZPaska(nowy, kierowcaAktywny, this, ddp, podsumowanie);

            RaportPasek raport = new RaportPasek(podatki, pensja, nowy, podsumowanie.start);
            if (!trybZbiorczy)
            {
                ewidencja.Tables["Pasek"].Rows.Clear();
            }
            DataRow wiersz = raport.PrzygotujDataRow(ewidencja.Tables["Pasek"].NewRow());
            wiersz["Stop"] = podsumowanie.stop.ToShortDateString();
            ewidencja.Tables["Pasek"].Rows.Add(wiersz);

            PrzepiszPasek(nowy);
            return pensja;
        }

        /// <summary>
        /// Windows keep a reference to pasek (WindowPaymentDetails shares it), so a new slip is
        /// copied into that object field by field instead of replacing it.
        /// </summary>
        private void PrzepiszPasek(Pasek nowy)
        {
            if (pasek == null)
            {
                pasek = nowy;
                return;
            }
            foreach (FieldInfo pole in typeof(Pasek).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                pole.SetValue(pasek, pole.GetValue(nowy));
            }
        }

        /// <summary>
        /// Fills the Placenie table with the pay report row (RaportWynagrodzenia) for pensjaSzczegoly
        /// and the summary, with the module's rates.
        /// </summary>
        public void PrzygotujDSDoRaportu(Podsumowanie podsumowanie, double placa)
        {
            PrzygotujDSDoRaportu(podsumowanie, placa, daneDoPrzeliczen);
        }

        /// <summary>
        /// Fills the Placenie table with the pay report row (RaportWynagrodzenia) for pensjaSzczegoly,
        /// the summary and the rates ddp. The table is cleared first unless trybZbiorczy is set.
        /// </summary>
        public void PrzygotujDSDoRaportu(Podsumowanie podsumowanie, double placa, DaneDoPrzeliczen ddp)
        {
            // The report reads seven levelling entries. A payment that has none yet (a new contract
            // payment, an old stored one) is reported from a copy holding zeros.
            Platnosci pensja = pensjaSzczegoly;
            if (pensja.listaWyrownan.Count < 7)
            {
                pensja = pensja.KopiujPlatnosci();
                while (pensja.listaWyrownan.Count < 7)
                {
                    pensja.listaWyrownan.Add(0);
                }
            }
            RaportWynagrodzenia raport = new RaportWynagrodzenia();
            raport.PrzygotujDSDoRaportu(pensja, podsumowanie, placa, ddp);
            if (!trybZbiorczy)
            {
                ewidencja.Tables["Placenie"].Rows.Clear();
            }
            DataRow nr = raport.PrzygotujDataRow(ewidencja.Tables["Placenie"].NewRow());
            ewidencja.Tables["Placenie"].Rows.Add(nr);
        }

        /// <summary>
        /// Applies the flat rates r to a copy of pensja (Platnosci.NaniesRyczalty) and returns it.
        /// </summary>
        public Platnosci NaniesRyczalty(Platnosci pensja, Ryczalty r, Podsumowanie podsumowanie, DaneDoPrzeliczen ddp, bool zUdzielonymCzasemWolnym)
        {
            return pensja.NaniesRyczalty(r, this, podsumowanie, ddp, zUdzielonymCzasemWolnym);
        }

        /// <summary>
        /// Reduction factor of the active driver's flat rates for the summary p.
        /// </summary>
        public double WspolczynnikObnizeniaRyczaltu(Podsumowanie p)
        {
            return kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(p, this);
        }

        public int KtoryElementOkresu(DateTime teraz, Kierowca k)
        {
            return Pomocnicze.KtoryElementOkresu(teraz, k);
        }

        /// <summary>
        /// Sick pay for the summary at the rates of ddp, days paid by the employer and by ZUS
        /// together, as Platnosci.NaniesKwotyChoroboweZPodsumowania prices them.
        /// </summary>
        public double ObliczChorobowe(Podsumowanie podsumowanie, DaneDoPrzeliczen ddp)
        {
            Platnosci chorobowe = new Platnosci();
            chorobowe.NaniesKwotyChoroboweZPodsumowania(podsumowanie, ddp);
            return Pomocnicze.Zaokraglij(chorobowe.zaChorobowe + chorobowe.zaChoroboweZUS);
        }

        /// <summary>
        /// The monthly pay of ddp without the sick days: one thirtieth of base pay and allowances
        /// less for each sick day, never below zero. Example: 3000 with 6 sick days gives 2400.
        /// </summary>
        public double ObliczBezChorobowego(Podsumowanie podsumowanie, DaneDoPrzeliczen ddp)
        {
            int dni = podsumowanie.chorobowe100 + podsumowanie.chorobowe80 + podsumowanie.chorobowe70 + podsumowanie.chorobowe100ZUS + podsumowanie.chorobowe80ZUS + podsumowanie.chorobowe70ZUS;
            int dzielnik = ddp.dzielnik > 0 ? ddp.dzielnik : 30;
            double wynagrodzenie = ddp.wynagrodzenieZasadnicze + ddp.dodatekFunkcyjny + ddp.dodatekStazowy;
            double bezChorobowego = wynagrodzenie - Pomocnicze.Zaokraglij(wynagrodzenie / dzielnik * dni);
            if (bezChorobowego < 0)
            {
                bezChorobowego = 0;
            }
            return Pomocnicze.Zaokraglij(bezChorobowego);
        }
        #endregion

        #region Podsumowanie
        /// <summary>
        /// Summary of listaDob from start to stop when the pay period is the whole settlement
        /// period: every overtime hour is settled now.
        /// </summary>
        public Podsumowanie GenerujPodsumowanieCalosciowe(DateTime start, DateTime stop)
        {
            return GenerujPodsumowanieCalosciowe(start, stop, listaDob);
        }

        public Podsumowanie GenerujPodsumowanieCalosciowe(DateTime start, DateTime stop, List<Doba> lista)
        {
            Podsumowanie p = ZsumujDoby(start, stop, lista);
            p.godzinySrednioOkresowe = NadgodzinySrednioOkresowe(start, stop, lista);
            UzupelnijPodsumowanie(p, start, stop, lista);
            return p;
        }

        /// <summary>
        /// Summary of listaDob from start to stop for a pay period inside a longer settlement
        /// period. Average-period overtime is known only at the period's end, so it stays 0 here.
        /// </summary>
        public Podsumowanie GenerujPodsumowanieCzastkowe(DateTime start, DateTime stop)
        {
            Podsumowanie p = ZsumujDoby(start, stop, listaDob);
            p.godzinySrednioOkresowe = 0;
            UzupelnijPodsumowanie(p, start, stop, listaDob);
            return p;
        }

        /// <summary>
        /// Summary of the closing pay period start..stop of a settlement period that runs from
        /// startOkresu to stopOkresu, from listaDobPelna. The days are those of the pay period;
        /// the average-period overtime is that of the whole settlement period.
        /// </summary>
        public Podsumowanie GenerujPodsumowanieKoncowe(DateTime startOkresu, DateTime stopOkresu, DateTime start, DateTime stop)
        {
            Podsumowanie p = ZsumujDoby(start, stop, listaDobPelna);
            p.godzinySrednioOkresowe = NadgodzinySrednioOkresowe(startOkresu, stopOkresu, listaDobPelna);
            UzupelnijPodsumowanie(p, start, stop, listaDobPelna);
            return p;
        }

        /// <summary>
        /// Days of lista from start to stop (by date) that carry data; brakDanych days do not.
        /// </summary>
        private List<Doba> DobyWOkresie(DateTime start, DateTime stop, List<Doba> lista)
        {
            List<Doba> doby = new List<Doba>();
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data.Date >= start.Date && lista[i].data.Date <= stop.Date && lista[i].typNieobecnosci != TypNieobecnosci.brakDanych)
                {
                    doby.Add(lista[i]);
                }
            }
            return doby;
        }

        /// <summary>
        /// Adds up the days from start to stop. ileDni counts calendar days and ileDniRoboczych
        /// working days (by the day's own type where the day is listed, else by the calendar);
        /// the ZDanymi counts only listed days that are not brakDanych, and only those are summed.
        /// </summary>
        private Podsumowanie ZsumujDoby(DateTime start, DateTime stop, List<Doba> lista)
        {
            Podsumowanie p = new Podsumowanie();
            p.start = start;
            p.stop = stop;
            for (DateTime dzien = start.Date; dzien <= stop.Date; dzien = dzien.AddDays(1))
            {
                p.ileDni++;
                int index = GetIndexDoby(dzien, lista);
                string typDnia = index == -1 ? Pomocnicze.CzySwietoWDS(dzien, kierowcaAktywny) : Pomocnicze.CzySwietoWDS(lista[index], kierowcaAktywny);
                if (typDnia == "0")
                {
                    p.ileDniRoboczych++;
                }
                if (index == -1 || lista[index].typNieobecnosci == TypNieobecnosci.brakDanych)
                {
                    continue;
                }
                Doba d = lista[index];
                p.ileDniZDanymi++;
                if (typDnia == "0")
                {
                    p.ileDniRoboczychZDanymi++;
                }
                p.norma += d.norma;
                p.pracaRealna += d.realna;
                p.Przestoj += d.przestoj;
                p.przestojPoczatkowy += d.przestojPoczatkowy;
                p.nadgodziny50 += d.nadgodziny50;
                p.nadgodziny100 += d.nadgodziny100;
                p.dyzur50 += d.dyzur50;
                p.dyzur100 += d.dyzur100;
                p.rekompensataNadgodziny50 += d.rnad50;
                p.rekompensataNadgodziny100 += d.rnad100;
                p.rekompensataDyzur50 += d.rdyz50;
                p.rekompensataDyzur100 += d.rdyz100;
                p.udzielonyCzasWolny += d.rnad50 + d.rnad100 + d.rdyz50 + d.rdyz100;
                p.nocne += d.nocne;
                p.godzinyNiSWszystkie += d.niedzielnoSwiateczne;
                p.dodatekDyzurowy += d.dodatekDyzurowy;
                p.ponadwymiarowe += d.ponadwymiarowe;
                p.kilometry += d.kilometry;
                p.pracaNiemcy += d.pracaNiemcy;
                p.pracaNorwegia += d.pracaNorwegia;
                p.pracaFrancja += d.pracaFrancja;
                p.pracaAustria += d.pracaAustria;
                p.pracaWlochy += d.pracaWlochy;
                p.pracaHolandia += d.pracaHolandia;
                // Work within the norm is the real time without the day's overtime, but no more
                // than the norm left after downtime, absence and time off in lieu. Example: norma
                // 480, realna 600 with nadgodziny50 120 gives 480.
                int wNormie = Math.Min(d.realna - d.nadgodziny50 - d.nadgodziny100, d.norma - d.przestoj - d.nieobecnosc - d.rnad50 - d.rnad100);
                if (wNormie > 0)
                {
                    p.pracaWNormie += wNormie;
                }
                // Absence minutes go to their kind; sick days are counted by ObliczChorobowe.
                // Maternity and parental leave also count days.
                switch (d.typNieobecnosci)
                {
                    case TypNieobecnosci.urlopWypoczynkowy:
                    case TypNieobecnosci.urlopNaZadanie:
                        p.urlopWypoczynkowy += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.urlopOkolicznosciowy:
                        p.urlopOkolicznosciowy += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.urlopBezplatny:
                        p.urlopBezplatny += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                        p.nieobecnoscUsprawiedliwiona += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                        p.nieobecnoscNieusprawiedliwiona += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.nieobecnoscUsprBezpl:
                    case TypNieobecnosci.zasilekWypadkowy:
                    case TypNieobecnosci.opiekaNadDzieckiem:
                    case TypNieobecnosci.urlopOjcowski:
                        p.nieobecnoscUsprawiedliwionaBezplatna += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.urlopMacierzynski:
                        p.urlopMacierzynski++;
                        p.urlopMacierzynskihrs += d.nieobecnosc;
                        break;
                    case TypNieobecnosci.urlopWychowawczy:
                        p.urlopWychowawczy++;
                        p.urlopWychowawczyhrs += d.nieobecnosc;
                        break;
                }
            }
            return p;
        }

        /// <summary>
        /// Time above the norm that the days have not counted as 50% or 100% overtime, over the
        /// days from start to stop, as MainWindow.ZsumujNadgodziny works it out; never below 0.
        /// Example: norma 9600, realna 10000 with 300 overtime minutes gives 100.
        /// </summary>
        private int NadgodzinySrednioOkresowe(DateTime start, DateTime stop, List<Doba> lista)
        {
            List<Doba> doby = DobyWOkresie(start, stop, lista);
            int nadwyzka = 0;
            for (int i = 0; i < doby.Count; i++)
            {
                nadwyzka += doby[i].realna + doby[i].przestoj + doby[i].rnad50 + doby[i].rnad100 + doby[i].nieobecnosc - doby[i].nadgodziny50 - doby[i].nadgodziny100 - doby[i].norma;
            }
            return Math.Max(nadwyzka, 0);
        }

        /// <summary>
        /// The parts of a summary that follow from the sums: sick days split between employer and
        /// ZUS, the hours settled now, Sunday and holiday hours paid as such, work in difficult
        /// conditions (100% overtime and night hours where the settings count them) and the
        /// corrected norm.
        /// </summary>
        private void UzupelnijPodsumowanie(Podsumowanie p, DateTime start, DateTime stop, List<Doba> lista)
        {
            // ObliczChorobowe reads listaDob, so the list being summed stands there for the call.
            List<Doba> zapis = listaDob;
            listaDob = lista;
            try
            {
                ObliczChorobowe(start, stop, p);
            }
            finally
            {
                listaDob = zapis;
            }
            p.n50zTeraz = p.nadgodziny50;
            p.n100zTeraz = p.nadgodziny100;
            p.d100zTeraz = p.dyzur100;
            p.stygTeraz = p.godzinySrednioOkresowe;
            // PrzekrojNiSiSrednioOkrZadaniowy starts from all Sunday and holiday minutes.
            p.godzinyNiS = p.godzinyNiSWszystkie;
            p.godzinyNiS = PrzekrojNiSiSrednioOkr(DobyWOkresie(start, stop, lista), p);
            p.pracaWTrudnychWarunkach = 0;
            if (Properties.Settings.Default.CzyNaliczacN100DoTrudnychWarunkow == 1)
            {
                p.pracaWTrudnychWarunkach += p.nadgodziny100;
            }
            if (Properties.Settings.Default.CzyNaliczacNocneDoTrudnychWarunkow == 1)
            {
                p.pracaWTrudnychWarunkach += p.nocne;
            }
            p.normaSkorygowana = p.norma - p.urlopWypoczynkowy - p.nieobecnoscUsprawiedliwionaBezplatna - p.urlopOkolicznosciowy - p.urlopBezplatny
                - p.chorobowe100hrs - p.chorobowe70hrs - p.chorobowe80hrs - p.chorobowe100hrsZUS - p.chorobowe70hrsZUS - p.chorobowe80hrsZUS
                - p.urlopMacierzynskihrs - p.urlopWychowawczyhrs;
        }
        #endregion

        #region Świadczenia dodatkowe
        /// <summary>
        /// Benefits ZUS pays for days of the list: accident benefit and paternity leave at the full
        /// daily rate, child care at 80%. Like the benefit variant of Platnosci.WyrownanieChorobowego
        /// it is taxed and health-insured, with no social contributions.
        /// </summary>
        public DodatkoweSwiadczenie ZasilkiDodatkowe(List<Doba> lista, DaneDoPrzeliczen ddp)
        {
            int wypadkowe = 0, ojcowskie = 0, opieka = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                switch (lista[i].typNieobecnosci)
                {
                    case TypNieobecnosci.zasilekWypadkowy:
                        wypadkowe++;
                        break;
                    case TypNieobecnosci.urlopOjcowski:
                        ojcowskie++;
                        break;
                    case TypNieobecnosci.opiekaNadDzieckiem:
                        opieka++;
                        break;
                }
            }
            double kwota = Pomocnicze.Zaokraglij(wypadkowe * ddp.zaDzienChorobowego)
                + Pomocnicze.Zaokraglij(ojcowskie * ddp.zaDzienChorobowego)
                + Pomocnicze.Zaokraglij(opieka * ddp.zaDzienChorobowego * 0.8);
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie();
            ds.idPracownika = kierowcaAktywny.ID;
            ds.opis = "Zasiłki z ZUS (" + (wypadkowe + ojcowskie + opieka) + " dni)";
            ds.wysokosc = Pomocnicze.Zaokraglij(kwota);
            ds.wysokoscOrginalna = ds.wysokosc;
            ds.obnizkaZasilkowa = ds.wysokosc;
            ds.zasilek = true;
            ds.skladkiPokrywaZUS = true;
            ds.podatek = true;
            ds.uZdrowotnePr = true;
            ds.wliczaneDoUrlopu = TypUrlopWyliczaneWg.NieWliczaj;
            ds.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
            return ds;
        }

        /// <summary>
        /// Top-up to the German minimum wage (MiLoG) for minuty worked there.
        /// </summary>
        public DodatkoweSwiadczenie WyrownanieNiemcy(int minuty, double kwotaDiety, double kwotaNoclegi, int dniDiety, int dniNoclegi, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("DE");
            rozliczenie.RozliczPraceUE(minuty, null, kwotaDiety, kwotaNoclegi, dniDiety, dniNoclegi, ddp, SumaSwiadczenDoWyrownania("DE"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUEDEskladki, Properties.Settings.Default.UstUEDEpodatek, Properties.Settings.Default.UstUEDEurlopy);
        }

        public DodatkoweSwiadczenie WyrownanieNorwegia(int minuty, double kwotaDiety, double kwotaNoclegi, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("NO");
            rozliczenie.RozliczPraceUE(minuty, null, kwotaDiety, kwotaNoclegi, 0, 0, ddp, SumaSwiadczenDoWyrownania("NO"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUENOskladki, Properties.Settings.Default.UstUENOpodatek, Properties.Settings.Default.UstUENOurlopy);
        }

        public DodatkoweSwiadczenie WyrownanieFrancja(int minuty, double kwotaDiety, double kwotaNoclegi, FrancjaNadgodziny dodatki, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("FR");
            rozliczenie.RozliczPraceUE(minuty, dodatki, kwotaDiety, kwotaNoclegi, 0, 0, ddp, SumaSwiadczenDoWyrownania("FR"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUEFRskladki, Properties.Settings.Default.UstUEFRpodatek, Properties.Settings.Default.UstUEFRurlopy);
        }

        public DodatkoweSwiadczenie WyrownanieAustria(int minuty, double kwotaDiety, double kwotaNoclegi, int dniDiety, int dniNoclegi, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("AT");
            rozliczenie.RozliczPraceUE(minuty, null, kwotaDiety, kwotaNoclegi, dniDiety, dniNoclegi, ddp, SumaSwiadczenDoWyrownania("AT"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUEATSkladki, Properties.Settings.Default.UstUEATPodatek, Properties.Settings.Default.UstUEATUrlopy);
        }

        public DodatkoweSwiadczenie WyrownanieWlochy(int minuty, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("IT");
            rozliczenie.RozliczPraceUE(minuty, null, 0, 0, 0, 0, ddp, SumaSwiadczenDoWyrownania("IT"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUEITSkladki, Properties.Settings.Default.UstUEITPodatek, Properties.Settings.Default.UstUEITUrlopy);
        }

        public DodatkoweSwiadczenie WyrownanieHolandia(int minuty, DaneDoPrzeliczen ddp)
        {
            RozliczenieUE rozliczenie = new RozliczenieUE("NL");
            rozliczenie.RozliczPraceUE(minuty, null, 0, 0, 0, 0, ddp, SumaSwiadczenDoWyrownania("NL"));
            return SwiadczenieZRozliczeniaUE(rozliczenie, Properties.Settings.Default.UstUENLSkladki, Properties.Settings.Default.UstUENLPodatek, Properties.Settings.Default.UstUENLUrlopy);
        }

        /// <summary>
        /// Extra payments marked as counting towards the country's minimum (the czyWyrownanie
        /// flags), each rounded, as the reports on work abroad add them.
        /// </summary>
        private double SumaSwiadczenDoWyrownania(string kraj)
        {
            double suma = 0;
            for (int i = 0; i < listaDodatkowychPlatnosci.Count; i++)
            {
                DodatkoweSwiadczenie ds = listaDodatkowychPlatnosci[i];
                bool liczy;
                switch (kraj)
                {
                    case "NO": liczy = ds.czyWyrownanieNorwegia; break;
                    case "FR": liczy = ds.czyWyrownanieFrancja; break;
                    case "AT": liczy = ds.czyWyrownanieAustria; break;
                    case "IT": liczy = ds.czyWyrownanieWlochy; break;
                    case "NL": liczy = ds.czyWyrownanieHolandia; break;
                    default: liczy = ds.czyWyrownanieMilog; break;
                }
                if (liczy)
                {
                    suma += Pomocnicze.Zaokraglij(ds.wysokosc);
                }
            }
            return suma;
        }

        /// <summary>
        /// The top-up abroad as an extra payment, with the country's settings for contributions,
        /// tax and leave, as WindowDodatkoweSwiadczenia presets them for a top-up.
        /// </summary>
        private DodatkoweSwiadczenie SwiadczenieZRozliczeniaUE(RozliczenieUE rozliczenie, int skladki, int podatek, int urlopy)
        {
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie();
            bool oplacane = Pomocnicze.Object2Bool(skladki);
            ds.idPracownika = kierowcaAktywny.ID;
            ds.opis = rozliczenie.opis;
            ds.wysokosc = rozliczenie.kwotaWyrownanieOstatecznieZL;
            ds.wysokoscOrginalna = rozliczenie.kwotaWyrownanieOstatecznieZL;
            ds.uChorobowePr = oplacane;
            ds.uEmerytalnePl = oplacane;
            ds.uEmerytalnePr = oplacane;
            ds.uRentowePl = oplacane;
            ds.uRentowePr = oplacane;
            ds.uWypadkowePl = oplacane;
            ds.uZdrowotnePr = oplacane;
            ds.podatek = Pomocnicze.Object2Bool(podatek);
            ds.wliczaneDoUrlopu = (TypUrlopWyliczaneWg)urlopy;
            ds.czyWliczaneDoUrlopu = urlopy != 0;
            ds.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
            return ds;
        }
        #endregion

        #region Umowy cywilnoprawne
        /// <summary>
        /// Contract of mandate paid by the register: the days of listaDob from podsumowanie.start
        /// to podsumowanie.stop are summed, an hourly contract pays its rate for the hours worked,
        /// a fixed one its pay less a thirtieth per sick day, and sick pay, where the contract has
        /// sickness insurance, is a taxed entry, as in the three-argument ObliczPlaceUZ. lista
        /// holds the contract's extra payments. Returns the gross pay.
        /// </summary>
        public double ObliczPlaceUZ(Kierowca k, Podsumowanie podsumowanie, DaneDoPrzeliczen daneDoPrzeliczen, List<DodatkoweSwiadczenie> lista, UmowaZlecenie uz)
        {
            Podsumowanie p = GenerujPodsumowanieCalosciowe(podsumowanie.start, podsumowanie.stop);
            p.startOkresu = podsumowanie.start;
            p.stopOkresu = podsumowanie.stop;
            p.ZmienChorobowePodUZ(1);
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.typUmowy = 1;
            pensjaSzczegoly.idDriver = k.ID;
            pensjaSzczegoly.start = p.start;
            pensjaSzczegoly.stop = p.stop;
            pensjaSzczegoly.data = System.DateTime.Now;
            listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(lista);
            double chorobowe = ObliczChorobowe(p, daneDoPrzeliczen);
            if (chorobowe > 0 && uz.uChorobowe)
            {
                DodatkoweSwiadczenie temp = new DodatkoweSwiadczenie(false);
                temp.idPracownika = k.ID;
                temp.opis = "Chorobowe";
                temp.wysokosc = Pomocnicze.Zaokraglij(chorobowe);
                temp.podatek = true;
                listaDodatkowychPlatnosci.Add(temp);
            }
            double wynagrodzenie;
            if (uz.wynagrodzenieH > 0)
            {
                wynagrodzenie = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaRealna + p.Przestoj, 60) * uz.wynagrodzenieH);
            }
            else
            {
                int dni = p.chorobowe100ZUS + p.chorobowe80ZUS + p.chorobowe70ZUS;
                wynagrodzenie = uz.wynagrodzenie - Pomocnicze.Zaokraglij(uz.wynagrodzenie / 30 * dni);
                if (wynagrodzenie < 0)
                {
                    wynagrodzenie = 0;
                }
            }
            listaDodatkowychPlatnosci.Add(SwiadczenieZUmowyZlecenia(uz, k, wynagrodzenie));
            PrzygotujDSDoRaportu(p, 0);
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, p, k.danePlacowe.ryczalt);
            pensjaSzczegoly.brutto = double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = double.Parse(pasek.netto.ToString("0.00"));
            aktywne = p;
            return pensjaSzczegoly.brutto;
        }

        /// <summary>
        /// Contract of mandate for dataOd..dataDo; DateTime.MinValue takes the contract's own dates
        /// (conclusion and completion). With wgEwidencji 1, or for an hourly contract, the pay
        /// comes from the register as in the overload above; otherwise it is the contract's pay,
        /// as in ObliczPlaceUZStala, with the contract's extra payments lista. Returns the gross
        /// pay.
        /// </summary>
        public double ObliczPlaceUZ(UmowaZlecenie uz, Kierowca k, DateTime dataOd, DateTime dataDo, List<DodatkoweSwiadczenie> lista, int wgEwidencji)
        {
            if (dataOd == DateTime.MinValue)
            {
                dataOd = uz.dataZawarcia;
            }
            if (dataDo == DateTime.MinValue)
            {
                dataDo = uz.dataRealizacji;
            }
            Podsumowanie pidSum = new Podsumowanie();
            pidSum.start = dataOd;
            pidSum.stop = dataDo;
            if (wgEwidencji == 1 || uz.wynagrodzenieH > 0)
            {
                return ObliczPlaceUZ(k, pidSum, daneDoPrzeliczen, lista, uz);
            }
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.typUmowy = 1;
            pensjaSzczegoly.idDriver = k.ID;
            pensjaSzczegoly.start = dataOd;
            pensjaSzczegoly.stop = dataDo;
            pensjaSzczegoly.data = System.DateTime.Now;
            listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(lista);
            listaDodatkowychPlatnosci.Add(SwiadczenieZUmowyZlecenia(uz, k, uz.wynagrodzenie));
            PrzygotujDSDoRaportu(pidSum, 0);
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, pidSum, k.danePlacowe.ryczalt);
            pensjaSzczegoly.brutto = Double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = Double.Parse(pasek.netto.ToString("0.00"));
            aktywne = pidSum;
            return pensjaSzczegoly.brutto;
        }

        /// <summary>
        /// The contract's pay as an extra payment, with the contributions the contract is subject
        /// to, as ObliczPlaceUZStala prepares it.
        /// </summary>
        private DodatkoweSwiadczenie SwiadczenieZUmowyZlecenia(UmowaZlecenie uz, Kierowca k, double wynagrodzenie)
        {
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            ds.czyWliczaneDoNadgodzin = false;
            ds.idPracownika = k.ID;
            ds.idUmowy = uz.ID;
            ds.typUmowy = 1;
            ds.opis = "Z tytułu Umowy-Zlecenia";
            ds.wysokosc = wynagrodzenie;
            ds.wysokoscOrginalna = wynagrodzenie;
            ds.podatek = true;
            ds.uChorobowePr = uz.uChorobowe;
            ds.uEmerytalnePl = uz.uEmerytalne;
            ds.uEmerytalnePr = uz.uEmerytalne;
            ds.uRentowePl = uz.uRentowe;
            ds.uRentowePr = uz.uRentowe;
            ds.uWypadkowePl = uz.uWypadkowe;
            ds.uZdrowotnePr = uz.uZdrowotne;
            return ds;
        }

        /// <summary>
        /// Pay for a contract for specific work (typUmowy 2): the contract's fee as a taxed entry
        /// with no contributions, plus its extra payments lista, priced by the slip with the
        /// driver's cost setting, which the caller sets from the contract. The period is the
        /// contract's; data is the payment date. Returns the gross pay.
        /// </summary>
        public double ObliczPlaceUoD(UmowaODzielo umowa, Kierowca k, DateTime data, List<DodatkoweSwiadczenie> lista)
        {
            // A daily norm of 0 is read as 8 hours, as Pomocnicze.PoliczWynagrodzenie does; the
            // slip divides by it.
            if (k.danePlacowe.wymiar == 0)
            {
                k.danePlacowe.wymiar = 8;
            }
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.typUmowy = 2;
            pensjaSzczegoly.idDriver = k.ID;
            pensjaSzczegoly.start = umowa.dataZawarcia;
            pensjaSzczegoly.stop = umowa.dataRealizacji;
            pensjaSzczegoly.data = data;
            Podsumowanie p = new Podsumowanie();
            p.start = umowa.dataZawarcia;
            p.stop = umowa.dataRealizacji;
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(false);
            ds.idPracownika = k.ID;
            ds.idUmowy = umowa.ID;
            ds.typUmowy = 2;
            ds.opis = "Z tytułu Umowy o Dzieło";
            ds.wysokosc = umowa.wynagrodzenie;
            ds.wysokoscOrginalna = umowa.wynagrodzenie;
            ds.podatek = true;
            listaDodatkowychPlatnosci.Add(ds);
            for (int i = 0; i < lista.Count; i++)
            {
                listaDodatkowychPlatnosci.Add(lista[i].KopiujSwiadczenieDodatkowe());
            }
            PrzygotujDSDoRaportu(p, 0);
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, p, k.danePlacowe.ryczalt);
            pensjaSzczegoly.brutto = Double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = Double.Parse(pasek.netto.ToString("0.00"));
            aktywne = p;
            return pensjaSzczegoly.brutto;
        }

        /// <summary>
        /// Works out the bill of a contract for specific work without touching the driver: the
        /// driver's pay data and the module's extra payments are set from the contract for
        /// ObliczPlaceUoD and put back afterwards, as the settle button of WindowUmowyODzielo does.
        /// The bill is then in pasek and pensjaSzczegoly.
        /// </summary>
        public void RozliczUmoweODzielo(UmowaODzielo umowa, Kierowca k, DateTime data, List<DodatkoweSwiadczenie> lista)
        {
            double pZasadnicza = k.danePlacowe.pZasadnicza;
            double dFunkcyjny = k.danePlacowe.dFunkcyjny;
            double dStazowy = k.danePlacowe.dStazowy;
            int kosztaUzyskania = k.danePlacowe.kosztaUzyskania;
            List<DodatkoweSwiadczenie> zapis = listaDodatkowychPlatnosci;
            k.danePlacowe.dFunkcyjny = 0;
            k.danePlacowe.dStazowy = 0;
            k.danePlacowe.pZasadnicza = umowa.wynagrodzenie;
            k.danePlacowe.kosztaUzyskania = umowa.kosztyUzyskania;
            listaDodatkowychPlatnosci = new List<DodatkoweSwiadczenie>();
            try
            {
                ObliczPlaceUoD(umowa, k, data, lista);
            }
            finally
            {
                k.danePlacowe.pZasadnicza = pZasadnicza;
                k.danePlacowe.dFunkcyjny = dFunkcyjny;
                k.danePlacowe.dStazowy = dStazowy;
                k.danePlacowe.kosztaUzyskania = kosztaUzyskania;
                listaDodatkowychPlatnosci = zapis;
            }
        }
        #endregion

        #region Pozostałe
        /// <summary>
        /// Holiday-pay equivalent coefficient for the year of data: the year's working days (no
        /// Sundays, holidays or the driver's default day off) over 12, reduced for part time.
        /// Example: 252 days at 8 hours give 21.
        /// </summary>
        public double ObliczWskaznikDoEkwiwalentu(DateTime data, Kierowca k)
        {
            int dni = Pomocnicze.DniRoboczeWRokuOdDo(new DateTime(data.Year, 1, 1), new DateTime(data.Year, 12, 31), k);
            double wymiar = k.danePlacowe.wymiar != 0 ? k.danePlacowe.wymiar : 8;
            return Pomocnicze.Zaokraglij(dni / 12d * wymiar / 8d);
        }

        /// <summary>
        /// Holiday-pay equivalent for a day of leave with the coefficient wskaznik that the
        /// equivalent window shows (ObliczWskaznikDoEkwiwalentu, "Oblicz wskaźnik"): the pay suma
        /// from the start of the year of data, or from the month of the first working day when the
        /// driver was hired that year (the period of the three-argument overload), averaged over
        /// its months up to data, over the coefficient. Example: 12100 for January to March with a
        /// coefficient of 21 gives 4033,33 / 21 = 192,06.
        /// </summary>
        public double ObliczEkwiwalentZaDzien(double suma, DateTime data, Kierowca k, double wskaznik)
        {
            int pierwszyMiesiac = 1;
            if (k.umowa.pierwszyDzienWPracy.Year == data.Year)
            {
                pierwszyMiesiac = k.umowa.pierwszyDzienWPracy.Month;
            }
            return suma / (data.Month - pierwszyMiesiac + 1) / wskaznik;
        }

        /// <summary>
        /// Marks the calculation as the completing one (uzupelniamy), which the slip settles
        /// against the earlier parts of the settlement period.
        /// </summary>
        public void Uzupelniamy()
        {
            uzupelniamy = true;
        }

        /// <summary>
        /// Index of driver id in listaKierowcow, -1 when absent (the same as GetIndexKierowcyByID).
        /// </summary>
        public int GetKierowcaById(int id)
        {
            return GetIndexKierowcyByID(id);
        }

        /// <summary>
        /// Index of the contract of mandate idZlecenia among the contracts of the driver at
        /// indexKierowcy in listaKierowcow, -1 when absent.
        /// </summary>
        public int GetIndexZleceniaWgIdZlecenia(int indexKierowcy, int idZlecenia)
        {
            if (indexKierowcy < 0 || indexKierowcy >= listaKierowcow.Count)
            {
                return -1;
            }
            List<UmowaZlecenie> umowy = listaKierowcow[indexKierowcy].umowyZlecenia;
            for (int i = 0; i < umowy.Count; i++)
            {
                if (umowy[i].ID == idZlecenia)
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion
    }
}
