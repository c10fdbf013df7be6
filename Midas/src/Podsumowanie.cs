using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Midas
{
    /// <summary>
    /// Every hour and day count is an int, so fractional hours cannot be held.
    /// </summary>
    public class Podsumowanie
    {
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// startOkresu and stopOkresu are a separate pair from start and stop, and nothing here
        /// keeps them in step.
        /// </summary>
        public DateTime startOkresu;
        public DateTime stopOkresu;

        public int dodatekDyzurowy;
        // qodzinywykonane
        public int norma;
        public int normaSkorygowana;
        public int pracaRealna;
        public int Przestoj;
        public int nadgodziny50;
        public int nadgodziny100;
        public int dyzur50;
        public int dyzur100;
        // czas wolny
        public int rekompensataNadgodziny50;
        public int rekompensataNadgodziny100;
        public int rekompensataDyzur50;
        public int rekompensataDyzur100;
        // niewykorzystane
        public int godzinyNiS;
        public int godzinySrednioOkresowe;

        /// <summary>
        /// Sick counts are split at 100, 80 and 70. The hrs fields are kept apart from the plain
        /// ones.
        /// </summary>
        public int chorobowe100;
        public int chorobowe80;
        public int chorobowe70;
        public int chorobowe100hrs;
        public int chorobowe80hrs;
        public int chorobowe70hrs;

        /// <summary>
        /// This ZUS set is independent of the set above, and nothing here derives one from the
        /// other.
        /// </summary>
        public int chorobowe100ZUS;
        public int chorobowe80ZUS;
        public int chorobowe70ZUS;
        public int chorobowe100hrsZUS;
        public int chorobowe80hrsZUS;
        public int chorobowe70hrsZUS;

        public int urlopWypoczynkowy;
        public int urlopOkolicznosciowy;
        public int przestojPoczatkowy;
        public int urlopMacierzynski;
        public int urlopWychowawczy;

        /// <summary>
        /// These hrs fields are separate from the day-style counts above and are not computed from
        /// them.
        /// </summary>
        public int urlopMacierzynskihrs;
        public int urlopWychowawczyhrs;

        public int urlopBezplatny;
        public int nieobecnoscUsprawiedliwiona;
        public int nocne;
        public int pracaWTrudnychWarunkach;
        public int nieobecnoscNieusprawiedliwiona;
        public int ileDni;
        public int pracaWNormie;
        public int ileDniRoboczych;
        public int ileDniRoboczychZDanymi;

        public int akordowo;
        public int prowizyjnie;

        public int ileDniZDanymi;

        public int n100zTeraz;
        public int n50zTeraz;
        public int d100zTeraz;
        public int stygTeraz;

        public int udzielonyCzasWolny;
        public bool tylkoNieodebrane;

        /// <summary>
        /// Minutes of unpaid justified absence: nieobecnoscUsprBezpl days and the absences ZUS
        /// pays for instead of the employer (accident, child care, paternity leave).
        /// </summary>
        public int nieobecnoscUsprawiedliwionaBezplatna;
        public int ponadwymiarowe;
        /// <summary>
        /// All Sunday and holiday minutes, while godzinyNiS holds only the part paid as such.
        /// </summary>
        public int godzinyNiSWszystkie;
        public int kilometry;
        public int idPlatnosci;

        /// <summary>
        /// Postings abroad: minutes worked in each country (summed from the days, or entered in
        /// WindowGodzinyNiemcy), diets and lodging paid there in PLN, and the days they cover.
        /// </summary>
        public int pracaNiemcy;
        public int pracaNorwegia;
        public int pracaFrancja;
        public int pracaAustria;
        public int pracaWlochy;
        public int pracaHolandia;
        public double kwotaDietyDE;
        public double kwotaNoclegiDE;
        public double kwotaDietyNO;
        public double kwotaNoclegiNO;
        public double kwotaDietyFR;
        public double kwotaNoclegiFR;
        public double kwotaDietyAT;
        public double kwotaNoclegiAT;
        public int dniDietyDE;
        public int dniNoclegiDE;
        public int dniDietyAT;
        public int dniNoclegiAT;
        public FrancjaNadgodziny dodatkiFrancja = new FrancjaNadgodziny();

        /// <summary>
        /// Set for the closing part of a settlement period that is longer than the pay period.
        /// </summary>
        public bool uzupelniamy;

        /// <summary>
        /// The summary of mp's pay period (poczatek..koniec), as ModulPlacowy.GenerujPodsumowanie
        /// makes it from mp's days. It carries mp.uzupelniamy, and the amounts entered by hand for
        /// work abroad when this summary is of the same period.
        /// </summary>
        public Podsumowanie GenerujPodsumowanie(ModulPlacowy mp)
        {
            Podsumowanie p = mp.GenerujPodsumowanie(mp.poczatek, mp.koniec);
            p.uzupelniamy = mp.uzupelniamy;
            PrzepiszPraceZaGranica(p);
            return p;
        }

        /// <summary>
        /// Summary of the days of lista (listaPelna for the closing part of a longer settlement
        /// period) from start to stop for driver k. The work is done by a module set up with these
        /// lists; connection and ci go to it for the flat-rate factor it may need.
        /// </summary>
        public Podsumowanie GenerujPodsumowanie(DateTime start, DateTime stop, List<Doba> lista, List<Doba> listaPelna, Kierowca k, bool enforceKoncowe, SqlCeConnection connection, CultureInfo ci)
        {
            ModulPlacowy mp = new ModulPlacowy();
            mp.kierowcaAktywny = k;
            mp.listaKierowcow.Add(k);
            mp.listaDob = lista;
            mp.listaDobPelna = listaPelna;
            mp.enforceKoncowe = enforceKoncowe;
            mp.connection = connection;
            mp.ci = ci;
            mp.poczatek = start;
            mp.koniec = stop;
            Podsumowanie p = mp.GenerujPodsumowanie(start, stop);
            p.uzupelniamy = mp.uzupelniamy;
            PrzepiszPraceZaGranica(p);
            return p;
        }

        public Podsumowanie GenerujPodsumowanie(DateTime start, DateTime stop, ListaDni lista, ListaDni listaPelna, Kierowca k, bool enforceKoncowe, SqlCeConnection connection, CultureInfo ci)
        {
            return GenerujPodsumowanie(start, stop, lista.lista, listaPelna.lista, k, enforceKoncowe, connection, ci);
        }

        /// <summary>
        /// Summary of the whole period start..stop from dni. With a date and a connection, the
        /// sick days already used in the year are counted from the booked days up to that date,
        /// otherwise the driver's stored count is used. DateTime.MinValue means no date.
        /// </summary>
        public Podsumowanie GenerujPodsumowanieCalosciowe(DateTime start, DateTime stop, ListaDni dni, DateTime dataChorobowego, Kierowca k, SqlCeConnection connection, CultureInfo ci)
        {
            ModulPlacowy mp = new ModulPlacowy();
            mp.kierowcaAktywny = k;
            mp.listaKierowcow.Add(k);
            mp.listaDob = dni.lista;
            mp.listaDobPelna = dni.lista;
            mp.connection = connection;
            mp.ci = ci;
            mp.poczatek = start;
            mp.koniec = stop;
            int dniChorobowe = k.danePlacowe.ileMaDniChorobowych;
            if (dataChorobowego != DateTime.MinValue && connection != null)
            {
                k.danePlacowe.ileMaDniChorobowych = Pomocnicze.IleDniChorobowychDo(k, dataChorobowego, connection, ci);
            }
            Podsumowanie p;
            try
            {
                p = mp.GenerujPodsumowanieCalosciowe(start, stop);
            }
            finally
            {
                // The driver keeps the count it had; only this summary used the booked one.
                k.danePlacowe.ileMaDniChorobowych = dniChorobowe;
            }
            p.startOkresu = Pomocnicze.StartOkresuRozliczenowego(start, stop, k);
            p.stopOkresu = Pomocnicze.StopOkresuRozliczeniowego(start, stop, k);
            PrzepiszPraceZaGranica(p);
            return p;
        }

        /// <summary>
        /// Work abroad entered by hand stays with a summary rebuilt for the same period: the
        /// minutes where the days hold none, and the diets, lodging and French extras, which the
        /// days never hold.
        /// </summary>
        private void PrzepiszPraceZaGranica(Podsumowanie p)
        {
            if (p.start != start || p.stop != stop)
            {
                return;
            }
            if (p.pracaNiemcy == 0) p.pracaNiemcy = pracaNiemcy;
            if (p.pracaNorwegia == 0) p.pracaNorwegia = pracaNorwegia;
            if (p.pracaFrancja == 0) p.pracaFrancja = pracaFrancja;
            if (p.pracaAustria == 0) p.pracaAustria = pracaAustria;
            if (p.pracaWlochy == 0) p.pracaWlochy = pracaWlochy;
            if (p.pracaHolandia == 0) p.pracaHolandia = pracaHolandia;
            p.kwotaDietyDE = kwotaDietyDE;
            p.kwotaNoclegiDE = kwotaNoclegiDE;
            p.kwotaDietyNO = kwotaDietyNO;
            p.kwotaNoclegiNO = kwotaNoclegiNO;
            p.kwotaDietyFR = kwotaDietyFR;
            p.kwotaNoclegiFR = kwotaNoclegiFR;
            p.kwotaDietyAT = kwotaDietyAT;
            p.kwotaNoclegiAT = kwotaNoclegiAT;
            p.dniDietyDE = dniDietyDE;
            p.dniNoclegiDE = dniNoclegiDE;
            p.dniDietyAT = dniDietyAT;
            p.dniNoclegiAT = dniNoclegiAT;
            p.dodatkiFrancja = dodatkiFrancja;
        }

        /// <summary>
        /// Pomocnicze.KopiujPodsumowanie copies the time fields; the rest are copied here.
        /// </summary>
        public Podsumowanie KopiujPodsumowanie()
        {
            Podsumowanie p = Pomocnicze.KopiujPodsumowanie(this);
            p.nieobecnoscUsprawiedliwionaBezplatna = nieobecnoscUsprawiedliwionaBezplatna;
            p.ponadwymiarowe = ponadwymiarowe;
            p.godzinyNiSWszystkie = godzinyNiSWszystkie;
            p.kilometry = kilometry;
            p.idPlatnosci = idPlatnosci;
            p.pracaNiemcy = pracaNiemcy;
            p.pracaNorwegia = pracaNorwegia;
            p.pracaFrancja = pracaFrancja;
            p.pracaAustria = pracaAustria;
            p.pracaWlochy = pracaWlochy;
            p.pracaHolandia = pracaHolandia;
            p.kwotaDietyDE = kwotaDietyDE;
            p.kwotaNoclegiDE = kwotaNoclegiDE;
            p.kwotaDietyNO = kwotaDietyNO;
            p.kwotaNoclegiNO = kwotaNoclegiNO;
            p.kwotaDietyFR = kwotaDietyFR;
            p.kwotaNoclegiFR = kwotaNoclegiFR;
            p.kwotaDietyAT = kwotaDietyAT;
            p.kwotaNoclegiAT = kwotaNoclegiAT;
            p.dniDietyDE = dniDietyDE;
            p.dniNoclegiDE = dniNoclegiDE;
            p.dniDietyAT = dniDietyAT;
            p.dniNoclegiAT = dniNoclegiAT;
            p.dodatkiFrancja = dodatkiFrancja;
            p.uzupelniamy = uzupelniamy;
            return p;
        }

        /// <summary>
        /// Caps each compensation at the hours it compensates, as ModulPlacowy.Korekta does, on
        /// this summary itself.
        /// </summary>
        public void Korekta()
        {
            if (dyzur50 < rekompensataDyzur50)
            {
                rekompensataDyzur50 = dyzur50;
            }
            if (dyzur100 < rekompensataDyzur100)
            {
                rekompensataDyzur100 = dyzur100;
            }
            if (nadgodziny50 < rekompensataNadgodziny50)
            {
                rekompensataNadgodziny50 = nadgodziny50;
            }
            if (nadgodziny100 < rekompensataNadgodziny100)
            {
                rekompensataNadgodziny100 = nadgodziny100;
            }
        }

        /// <summary>
        /// A civil-law contract (typUmowy 1) has no sick pay from the employer: every sick day is
        /// moved to the ZUS-paid counts. Other contract types are left as they are.
        /// </summary>
        public void ZmienChorobowePodUZ(int typUmowy)
        {
            if (typUmowy != 1)
            {
                return;
            }
            chorobowe100ZUS += chorobowe100;
            chorobowe80ZUS += chorobowe80;
            chorobowe70ZUS += chorobowe70;
            chorobowe100hrsZUS += chorobowe100hrs;
            chorobowe80hrsZUS += chorobowe80hrs;
            chorobowe70hrsZUS += chorobowe70hrs;
            chorobowe100 = 0;
            chorobowe80 = 0;
            chorobowe70 = 0;
            chorobowe100hrs = 0;
            chorobowe80hrs = 0;
            chorobowe70hrs = 0;
        }
    }
}
