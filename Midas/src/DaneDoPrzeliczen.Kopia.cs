/*
 * Computes, for one Kierowca and one Podsumowanie, the hourly and daily rates used to recalculate
 * normal earnings: hourly base pay and allowances, overtime, duty and night rates, downtime, leave
 * bases, sick-pay bases, and the 3-month and 12-month averages. The main constructor copies pay
 * data from the Kierowca and may scale the monthly amounts for days without data. It then trims
 * the payment history to entries before the period start, runs UstawWskazniki, and finally runs
 * WskaznikiUzytkownika for manual overrides. The steps share state through fields such as norma,
 * the hourly rates and swiadczeniaDodatkoweDoPodstaw, so each step depends on values set by
 * earlier ones. A settlement period of exactly one unit of 30 uses a norm built from working days;
 * any other period goes through the long-period methods built on Pomocnicze.KwotaZaCalyOkres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Midas.Properties;

namespace Midas
{
    /// <summary>
    /// Klasa przechowująca dane do przeliczenia na Normalne Zarobki. 
    /// Na adnotacje zasługuje opcja konstruktora danych domyślnych, używana zwyczajowo do testów.
    /// </summary>
    public class DaneDoPrzeliczen
    {
        /// <summary>
        /// Payment history. The main constructor first takes the Kierowca's list, then
        /// SkorygujListePlatnosci swaps in a new filtered list, so later changes here do not reach
        /// the Kierowca. UstawSredniaZOstatnich3Miesiecy reads this field, while the 12-month
        /// average and the leave components read k.danePlacowe.listaPlatnosci directly.
        /// </summary>
        public List<Platnosci> listaPlatnosci;

        /// <summary>
        /// The rate formulas treat wymiar as hours per day, dividing by wymiar × dzielnik; the main
        /// constructor falls back to 8 when the Kierowca has 0. dzielnik is set to 30 by the main
        /// and test constructors and by UstawDefaultOstatnieMiesiace; the Podstawy-only constructor
        /// leaves it at 0.
        /// </summary>
        public int wymiar, dzielnik;
        /// <summary>
        /// norma starts as the Podsumowanie norm, and UstawWynagrodzeniaNormalne replaces it with
        /// working days × wymiar × 60. Most rate methods divide it by 60 as an int, so 10080 gives
        /// 168 hours and any value under 60 gives 0 hours. okresRozliczeniowy is the period unit
        /// multiplied by the count.
        /// </summary>
        public int norma, praca, okresRozliczeniowy;
        /// <summary>
        /// Read from Settings DNocny; the night rate is this multiplier times the minimum wage per
        /// hour of the norm.
        /// </summary>
        public double mnoznikGodzinNocnych;
        /// <summary>
        /// ZUS is a percentage: amounts are multiplied by (100 - ZUS) / 100.
        /// swiadczeniaDodatkoweDoNadgodzin is a per-hour benefit share added into the overtime-type
        /// rates. swiadczeniaDodatkoweDoPodstaw is a per-hour share that every path builds into
        /// wynagrodzenieZasadniczePerH.
        /// </summary>
        public double premia, ZUS, wynagrodzenieMinimalne, pracaWTrudnychWarunkach, swiadczeniaDodatkoweDoNadgodzin, swiadczeniaDodatkoweDoPodstaw;

        /// <summary>
        /// Benefits passed to the main constructor. Both overtime-share methods and the
        /// short-period base share read this list, while SetPodstawyDlaDlugichOkresow reads the
        /// Kierowca's own list. It starts empty, so in the test constructor the overtime share sums
        /// to 0.
        /// </summary>
        public List<DodatkoweSwiadczenie> swiadczeniaDodatkowe = new List<DodatkoweSwiadczenie>();

        public Podstawy podstawy;
        public DateTime data;

        /// <summary>
        /// Monthly amounts and their hourly rates. When k.danePlacowe.stawka is nonzero, the three
        /// amounts arrive as hourly rates; UstawWynagrodzeniaNormalne copies them into the PerH
        /// fields and then multiplies the amounts by the hours of the norm.
        /// </summary>
        public double wynagrodzenieZasadnicze, dodatekFunkcyjny, dodatekStazowy, wynagrodzenieZasadniczePerH, dodatekFunkcyjnyPerH, dodatekStazowyPerH;

        /// <summary>
        /// Średnia z ostatnich 12 miesięcy, jako podstawa liczenia zasiłków
        /// </summary>
        public double srZOst12Miesiecy;
        /// <summary>
        /// The average divided by wymiar × dzielnik; for example, 3000 / (8 × 30) gives 12.5.
        /// </summary>
        public double srZOst12MiesiecyNaH;
        /// <summary>
        /// sredniaZOst3Miesiecy is money per month counted. sredniaZOst3MiesiecyNaH is total money
        /// over total hours, not the monthly average divided again.
        /// </summary>
        public double sredniaZOst3Miesiecy;
        public double sredniaZOst3MiesiecyNaH;

        /// <summary>
        /// A per-hour amount: the summed variable leave components divided by the hours of the
        /// payments' norms.
        /// </summary>
        public double zmienneSkladnikiUrlopowe;
        
        /// <summary>
        /// Per-hour deductions for sick time, set by UstawWskaznikiChorobowe. The two fields ending
        /// in SposobuDrugiego are set only when the matching Settings value equals 1; otherwise
        /// they keep their earlier value.
        /// </summary>
        public double dodatekFunkcyjnyDoOdliczaniaZaChorobe, wynagrodzenieZasadniczeDoOdliczaniaZaChorobe, dodatekStazowyZaHChorobyDoSposobuDrugiego, dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego;
        /// <summary>
        /// bazaWypoczynkowego and bazaOkolicznosciowego are hourly leave bases, equal to each other
        /// after SetBazyUrlopowe. nis is a weighted hourly rate from UstawNadgodziny.
        /// </summary>
        public double bazaWypoczynkowego, bazaOkolicznosciowego, nis;
        /// <summary>
        /// Rounded hourly rates: the overtime and duty rates come from UstawNadgodziny, and
        /// przestoj comes from UstawPrzestoj, which WskaznikiUzytkownika may then replace.
        /// </summary>
        public double nadgodziny50,  nadgodziny100, dyzur50, dyzur100, przestoj;
        /// <summary>
        /// The 12-month average divided by dzielnik, rounded.
        /// </summary>
        public double zaDzienChorobowego;
        public double godzinyNocne;
        /// <summary>
        /// Initialised here, so methods that read podsumowanie, such as SkorygujListePlatnosci,
        /// find an instance even when the main constructor is not used.
        /// </summary>
        public Podsumowanie podsumowanie = new Podsumowanie();
        public double skladnikiZaUrlopOkolicznociowy;
        public double nieobecnoscZPrawemDoWynagrodzenia, bazaDoNieobecnosciZPrawemDoWynagrodzenia;
        /// <summary>
        /// Average-period overtime rates. The unworked rate uses the sredniotygodniowe weights; the
        /// worked rate is wynagrodzenieZasadniczePerH with no weights.
        /// </summary>
        public double nadgodzinySrednioOkresoweNieodrobione, nadgodzinySrednioOkresoweOdrobione;

        /// <summary>
        /// Leaves every rate at zero and the payment list empty; the caller has to run the setters
        /// before any value here is meaningful.
        /// </summary>
        public DaneDoPrzeliczen(Podstawy p)
        {
            listaPlatnosci = new List<Platnosci>();
            podstawy = p;
        }

        /// <summary>
        /// The order matters. The amounts are copied and scaled before the averages use them,
        /// SkorygujListePlatnosci runs before UstawWskazniki because the 3-month average reads the
        /// trimmed list, and WskaznikiUzytkownika runs last so that manual values are not
        /// overwritten.
        /// </summary>
        public DaneDoPrzeliczen(Podsumowanie podsumowanie, Kierowca k, Podstawy p, List<DodatkoweSwiadczenie> lista, double minimum)
        {
            this.podstawy = p;
            // Writes the helper's result back onto the Kierowca, so the caller's pay data changes
            // too. SetPodstawyDlaDlugichOkresow later reads that normalised list.
            k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KontrolaListySwiadczen(k.danePlacowe.dodatkoweSwiadczenia);
            swiadczeniaDodatkowe = lista;
            this.data = podsumowanie.start;
            this.podsumowanie = podsumowanie;
            this.listaPlatnosci = k.danePlacowe.listaPlatnosci;
            this.wynagrodzenieMinimalne = minimum;
            this.wynagrodzenieZasadnicze = k.danePlacowe.pZasadnicza;
            this.dodatekFunkcyjny = k.danePlacowe.dFunkcyjny;
            this.dodatekStazowy = k.danePlacowe.dStazowy;
            double skala = 1;
            this.dzielnik = 30;
            // Scaling happens only when the setting is below 2, some days lack data and pay is
            // monthly (stawka 0). For example, 30 days with 20 of them covered and setting 1 gives
            // skala 0.6667, so a basic pay of 3000 becomes 2000.
            if (Settings.Default.SkalowanieBrakuDanych < 2 &&
                podsumowanie.ileDni != podsumowanie.ileDniZDanymi && k.danePlacowe.stawka == 0)
            {
                if (Settings.Default.SkalowanieBrakuDanych == 1)
                {
                    skala = (double)podsumowanie.ileDniZDanymi / (double)podsumowanie.ileDni;
                }
                else
				{
                    // Any setting value below 2 other than 1 scales by working days instead of
                    // calendar days.
                    skala = (double)podsumowanie.ileDniRoboczychZDanymi / (double)podsumowanie.ileDniRoboczych;
                }
                // The minimum wage is scaled too, which lowers the 12-month floor and the night
                // rate derived from it later.
                this.wynagrodzenieMinimalne *= skala;
                this.wynagrodzenieZasadnicze *= skala;
                this.dodatekFunkcyjny *= skala;
                this.dodatekStazowy *= skala;
            }
            if (k.danePlacowe.wymiar != 0)
            {
                this.wymiar = k.danePlacowe.wymiar;
            }
            else
            {
                this.wymiar = 8;
            }
            // Only ileosc 1 with unit 30 counts as a short period in UstawWskazniki;
            // okresRozliczeniowy itself is not read there.
            this.okresRozliczeniowy = k.danePlacowe.okresRozliczeniowyJednostka * k.danePlacowe.okresRozliczeniowyIlosc;
            this.premia = k.danePlacowe.premia;
            
            this.mnoznikGodzinNocnych = Properties.Settings.Default.DNocny;
            // This norm stays in effect for the averages and for SetSwiadczeniaDodatkoweDoPodstaw
            // until UstawWynagrodzeniaNormalne replaces it.
            this.norma = this.podsumowanie.norma;
            SkorygujListePlatnosci();
            UstawWskazniki(k, podsumowanie);
            WskaznikiUzytkownika(k);
        }

        /// <summary>
        /// The night rate for long periods is DNocny × (KwotaZaCalyOkres of the constant 1386 ÷
        /// ileGodzin). If the helper returned 5000 for 500 hours with DNocny 0.2, the rate would be
        /// 0.2 × 10 = 2.
        /// </summary>
        private void GodzinyNocneDlaDlugichOkresow(DateTime start, DateTime stop, int ileGodzin, Kierowca k)
        {
            double najni = Pomocnicze.KwotaZaCalyOkres(k, 1386);
            // ileGodzin can be zero here, which leaves no night-hours base.
            double waga = ileGodzin > 0 ? najni / ileGodzin : 0;
            this.godzinyNocne = Settings.Default.DNocny * waga;
        }

        /// <summary>
        /// Hours are working days × the Kierowca's wymiar as stored, without the fallback to 8. The
        /// night rate is set first, even for 0 hours. With 0 hours, the PerH fields and
        /// swiadczeniaDodatkoweDoPodstaw keep their earlier values.
        /// </summary>
        private void SetPodstawyDlaDlugichOkresow(DateTime start, DateTime stop, Kierowca k)
        {
            int ileDniRoboczych = Pomocnicze.DniRoboczeWRokuOdDo(start, stop, k);
            int ileGodzin = ileDniRoboczych * k.danePlacowe.wymiar;
            GodzinyNocneDlaDlugichOkresow(start, stop, ileGodzin, k);
            if (ileGodzin > 0)
            {
                // Period amounts come from the Kierowca's unscaled pay data, not from the fields
                // scaled in the constructor.
                double pz = Pomocnicze.KwotaZaCalyOkres(k, k.danePlacowe.pZasadnicza);
                double df = Pomocnicze.KwotaZaCalyOkres(k, k.danePlacowe.dFunkcyjny);
                double ds = Pomocnicze.KwotaZaCalyOkres(k, k.danePlacowe.dStazowy);
                double swiadczeniaDodatkowe = 0;
                for (int i = 0; i < k.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                {
                    // Only benefits derived from hours go into the base; the overtime share is
                    // computed separately.
                    if (k.danePlacowe.dodatkoweSwiadczenia[i].wyliczaneZGodzin)
                    {
                        swiadczeniaDodatkowe += Pomocnicze.KwotaZaCalyOkres(k, k.danePlacowe.dodatkoweSwiadczenia[i].wysokosc);
                    }
                }
                this.swiadczeniaDodatkoweDoPodstaw = swiadczeniaDodatkowe / ileGodzin;
                if (k.danePlacowe.stawka == 0)
                {
                    // With monthly pay, everything becomes a per-hour figure. For example, a basic
                    // pay total of 12600 and benefits of 504 over 504 hours give (504 + 12600) /
                    // 504 = 26, and a benefit share of 1.
                    this.wynagrodzenieZasadniczePerH = (swiadczeniaDodatkowe + pz) / ileGodzin;
                    this.dodatekFunkcyjnyPerH = df / ileGodzin;
                    this.dodatekStazowyPerH = ds / ileGodzin;
                }
                else
				{
                    // With an hourly rate, the KwotaZaCalyOkres results are used unchanged as
                    // hourly rates; only the benefits are divided by the hours.
                    this.wynagrodzenieZasadniczePerH = pz + swiadczeniaDodatkowe / ileGodzin;
                    this.dodatekFunkcyjnyPerH = df;
                    this.dodatekStazowyPerH = ds;
                }
                
            }
        }
        /// <summary>
        /// For example, flagged benefits of 336 with norma 10080 give 336 / 168 = 2 per hour. In
        /// the short path, norma has already been rebuilt by UstawWynagrodzeniaNormalne when this
        /// runs.
        /// </summary>
        private void SetSwiadczeniaDodatkoweDoNadgodzin()
        {
            double swiadczenia = 0;
            for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
            {
                if (swiadczeniaDodatkowe[i].czyWliczaneDoNadgodzin)
                {
                    swiadczenia += swiadczeniaDodatkowe[i].wysokosc;
                }
            }
            // The divisor is the int hour count norma / 60, not norma itself.
            if (this.norma > 0)
            {
                swiadczenia /= (this.norma / 60);
            }
			else
			{
                swiadczenia = 0;
			}

            this.swiadczeniaDodatkoweDoNadgodzin = swiadczenia;
        }

        /// <summary>
        /// Each flagged benefit is first converted by KwotaZaCalyOkres, then divided by ileGodzin,
        /// which is already in hours.
        /// </summary>
        private void SetSwiadczeniaDodatkoweDoNadgodzinDlaDlugichOkresow(int ileGodzin, Kierowca k)
        {
            double swiadczenia = 0;
            for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
            {
                if (swiadczeniaDodatkowe[i].czyWliczaneDoNadgodzin)
				{
                    swiadczenia += Pomocnicze.KwotaZaCalyOkres(k, swiadczeniaDodatkowe[i].wysokosc);
                }
            }
            if (ileGodzin > 0)
            {
                // The guard checks the divisor ileGodzin itself.
                swiadczenia /= (ileGodzin);
            }
            else
            {
                swiadczenia = 0;
            }

            this.swiadczeniaDodatkoweDoNadgodzin = swiadczenia;
        }

        /// <summary>
        /// Works on a copy, so the caller's benefit keeps its amount. Three factors, each 1 by
        /// default, are multiplied together and the result is rounded. For example, a benefit of
        /// 300 with 3 sick days out of 30 days with data, and 960 leave units out of a norm of
        /// 9600, gives 0.9 × 0.9 × 300 = 243.
        /// </summary>
        private DodatkoweSwiadczenie DostosujSwiadczenieDodatkowe(DodatkoweSwiadczenie ds, Podsumowanie p)
        {
            DodatkoweSwiadczenie skorygowane = Pomocnicze.KopiujSwiadczenieDodatkowe(ds);
            int ile = 0;
            double s1 = 1, s2 = 1, s3 = 1;
            if (ds.czyPomniejszaneOChorobowe)
            {
                // Six sick-leave counters measured against days with data; if no day has data, the
                // benefit is zeroed.
                ile = p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS;
                if (p.ileDniZDanymi != 0)
                {
                    s1 = 1 - (double)ile / (double)p.ileDniZDanymi;
                }
                else
				{
                    s1 = 0;
				}
            }
            if (ds.czyPomniejszaneONieobecnosci)
            {
                // Absence is measured against norma, and then scaled further by the share of days
                // with data; Math.Max keeps that divisor at 1 or more.
                ile = p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona;
                if (p.norma > 0)
                {
                    s3 = 1 - (double)ile / (double)p.norma;
                }
                else
                {
                    s3 = 0;
                }
                s3 *= (double)p.ileDniZDanymi / Math.Max(p.ileDni, 1);
            }
            if (ds.czyPomniejszaneOUrlop)
            {
                // Leave is measured against norma with no scaling by days with data, and a zero
                // norm zeroes the benefit.
                ile = p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy;
                if (p.norma > 0)
                {
                    s2 = 1 - (double)ile / (double)p.norma;
                }
                else
                {
                    s2 = 0;
                }
            }
            double skala = s1 * s3 * s2;
            skorygowane.wysokosc = ds.wysokosc * skala;
            skorygowane.wysokosc = Pomocnicze.Zaokraglij(skorygowane.wysokosc);
            return skorygowane;
        }

        /// <summary>
        /// Sums the adjusted hour-derived benefits, converts them to an amount per hour of norma
        /// and multiplies by skala. It is called from UstawWynagrodzeniaNormalne before that method
        /// rewrites norma, so the divisor is still the Podsumowanie norm.
        /// </summary>
        private void SetSwiadczeniaDodatkoweDoPodstaw(double skala)
        {
            DodatkoweSwiadczenie ds;
            double skl = 0;
            for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
            {
                if (swiadczeniaDodatkowe[i].wyliczaneZGodzin)
                {
                    ds = DostosujSwiadczenieDodatkowe(swiadczeniaDodatkowe[i], this.podsumowanie);
                    skl += ds.wysokosc;
                }
            }

            if (this.norma > 0)
            {
                skl /= (this.norma / 60);
            }
            else
            {
                skl = 0;
            }
            this.swiadczeniaDodatkoweDoPodstaw = skl * skala;
        }

        /// <summary>
        /// Both leave bases start from the sum of the three hourly rates that
        /// SetPodstawyDlaDlugichOkresow set.
        /// </summary>
        private void SetBazyUrlopoweDlaDlugichOkresow(int ileGodzin, Kierowca k)
        {
            this.bazaOkolicznosciowego = this.wynagrodzenieZasadniczePerH + this.dodatekFunkcyjnyPerH + this.dodatekStazowyPerH;
            this.bazaWypoczynkowego = this.bazaOkolicznosciowego;
            double swiadczenia = 0;
            double skalowane = 0;
            if (ileGodzin > 0)
            {
                swiadczenia /= (ileGodzin);
            }
            else
            {
                swiadczenia = 0;
            }
            skalowane = swiadczenia;
            skalowane *= this.podsumowanie.ileDniZDanymi / Math.Max((double)this.podsumowanie.ileDni, 1);
            this.bazaOkolicznosciowego += skalowane;
            this.bazaWypoczynkowego += skalowane;
        }

        /// <summary>
        /// In a short period both bases are the sum of the three hourly rates, so 25 + 5 + 2 gives
        /// 32. ileGodzin and k are only passed on to the long-period variant.
        /// </summary>
        private void SetBazyUrlopowe(bool dlugiOkres, Kierowca k, int ileGodzin)
        {
            if (!dlugiOkres)
            {
                this.bazaOkolicznosciowego = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH;
                this.bazaWypoczynkowego = this.bazaOkolicznosciowego;
            }
			else
			{
                SetBazyUrlopoweDlaDlugichOkresow(ileGodzin, k);
			}
        }

        /// <summary>
        /// Metoda ustawiająca wskaźniki domyslne, używane w trakcie testów
        /// </summary>
        public void TestoweWskazniki()
        {
            // Also replaces the payment history through UstawDefaultOstatnieMiesiace; norma and
            // the hourly rates are not recomputed here.
            this.wynagrodzenieMinimalne = 1276;
            this.wynagrodzenieZasadnicze = 1200;
            this.dodatekFunkcyjny = 200;
            this.dodatekStazowy = 180;
            this.ZUS = 13.71;
            this.okresRozliczeniowy = 30;
            this.mnoznikGodzinNocnych = 0.2;
            this.pracaWTrudnychWarunkach = 0.1;
            UstawDefaultOstatnieMiesiace();
        }

        /// <summary>
        /// Discards any existing history and fills it with 12 identical payments, then resets
        /// wymiar and dzielnik to the values the rate formulas divide by.
        /// </summary>
        public void UstawDefaultOstatnieMiesiace()
        {
            this.listaPlatnosci = new List<Platnosci>();
            for (int i = 0; i < 12; i++)
            {
                Platnosci p = new Platnosci();
                p.placaZasadnicza = 1200;
                p.dodatekFunkcyjny = 200;
                p.dodatki = 180;
                p.norma = 176;
                p.skladkiZUS = 18.71;
                this.listaPlatnosci.Add(p);
            }
            this.wymiar = 8;
            this.dzielnik = 30;
        }

        /// <summary>
        /// Sets both averages to the same value. The hourly form divides by wymiar × dzielnik, for
        /// example 2400 / (8 × 30) = 10, so wymiar and dzielnik must be set first.
        /// zmienneSkladnikiUrlopowe divides by norma as stored, not by norma / 60.
        /// </summary>
        public void UstawSrednieZPrzeszlosci(double wartosc)
        {
            this.srZOst12Miesiecy = wartosc;
            this.srZOst12MiesiecyNaH = wartosc / (this.wymiar * this.dzielnik);
            this.zmienneSkladnikiUrlopowe = (srZOst12Miesiecy * 1.23 - this.wynagrodzenieZasadnicze - this.dodatekFunkcyjny - this.dodatekStazowy) / this.norma;

            this.sredniaZOst3Miesiecy = wartosc;
            this.sredniaZOst3MiesiecyNaH = wartosc / (this.wymiar * this.dzielnik);
        }

        
        /// <summary>
        /// Konstruktor ustawiający wskaźniki domyslne, używane w trakcie testów
        /// </summary>
        public DaneDoPrzeliczen(bool t)
        {
            this.podstawy = new Podstawy(true);

            this.wymiar = 176;
            this.norma = 176;
            this.dzielnik = 30;
            this.srZOst12Miesiecy = 1322.98;
            this.srZOst12MiesiecyNaH = 5.51;
            this.wynagrodzenieMinimalne = 1276;
            this.wynagrodzenieZasadnicze = 1200;
            this.dodatekFunkcyjny = 200;
            this.dodatekStazowy = 180;
            this.ZUS = 13.71;
            this.zmienneSkladnikiUrlopowe = 2.28;
            this.mnoznikGodzinNocnych = 0.2;

            // The hourly rates must be set before UstawNadgodziny and UstawWskaznikiChorobowe,
            // which read them. The fresh Kierowca objects passed there are not read on those
            // paths.
            this.dodatekFunkcyjnyDoOdliczaniaZaChorobe = this.dodatekFunkcyjny / 30;
            this.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = this.wynagrodzenieZasadnicze / 30;
            this.wynagrodzenieZasadniczePerH = this.wynagrodzenieZasadnicze / norma;
            this.dodatekFunkcyjnyPerH = this.dodatekFunkcyjny / norma;
            this.dodatekStazowyPerH = this.dodatekStazowy / norma;
            this.pracaWTrudnychWarunkach = 0.1;
            UstawNadgodziny(false, new Kierowca(), this.norma);
            UstawWskaznikiChorobowe(new Kierowca());
            this.nieobecnoscZPrawemDoWynagrodzenia = 10.74;
            this.bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1;

            this.godzinyNocne = this.wynagrodzenieMinimalne / norma * this.mnoznikGodzinNocnych;
            this.premia = 0;
        }

        /// <summary>
        /// For example, 15 days gives 0.5, so 3000 becomes 1500. The minimum wage and any hourly
        /// rates derived earlier keep their values.
        /// </summary>
        public void ObnizWskazniki(int days)
        {
            double skala = days / 30.0;
            this.wynagrodzenieZasadnicze *= skala;
            this.dodatekFunkcyjny *= skala;
            this.dodatekStazowy *= skala;
        }

        /// <summary>
        /// W liście wypłat tylko te mogą się liczyć, które poprzedzają wypłatę z okresu, za który trzeba przeliczyć zarobek normalny
        /// </summary>
        public void SkorygujListePlatnosci()
        {
            // Keeps the original order. The strict less-than drops a payment dated exactly at the
            // period start. A new list is built, so the Kierowca's list is left as it was.
            List<Platnosci> lp = new List<Platnosci>();
            for (int i = 0; i < listaPlatnosci.Count; i++)
            {
                if (listaPlatnosci[i].data < podsumowanie.start)
                {
                    lp.Add(listaPlatnosci[i]);
                }
            }
            this.listaPlatnosci = lp;
        }

        /// <summary>
        /// When 60% of the 3-month average falls below the minimum wage, the minimum wage is
        /// divided by the hours implied by the average; otherwise 60% of the hourly average is
        /// used. For example, with an average of 4000, an hourly average of 25 and a minimum of
        /// 2000, 2400 is not below 2000, so przestoj is 15.
        /// </summary>
        public void UstawPrzestoj2()
        {
            if (sredniaZOst3Miesiecy * 0.6 < wynagrodzenieMinimalne)
            {
                if (sredniaZOst3MiesiecyNaH == 0)
                {
                    przestoj = wynagrodzenieMinimalne / 160;
                }
                else
                {
                    // Hours implied by the average: 3000 / 18.75 = 160, so a minimum of 2000 gives
                    // 12.5.
                    double otutaj = sredniaZOst3Miesiecy / sredniaZOst3MiesiecyNaH;
                    if (otutaj == 0)
                    {
                        otutaj = 1;
                    }
                    double tutaj = this.wynagrodzenieMinimalne / otutaj;
                    przestoj = Pomocnicze.Zaokraglij(tutaj);
                }
            }
            else
            {
                przestoj = sredniaZOst3MiesiecyNaH * .6;
            }
            // Whichever branch ran, a zero hourly average ends with the minimum wage divided by
            // 160.
            if (sredniaZOst3MiesiecyNaH == 0)
            {
                przestoj = this.wynagrodzenieMinimalne / 160;
            }
        }

        public void UstawPrzestoj(Kierowca k)
        {
            // Each hourly rate is weighted by podstawy.przestoj; with weights of 0.6 and rates 25,
            // 5 and 2 this gives 19.2. The flag below replaces the result with the unweighted sum,
            // 32.
            przestoj = wynagrodzenieZasadniczePerH * podstawy.przestoj[0] + dodatekFunkcyjnyPerH * podstawy.przestoj[1] + dodatekStazowyPerH * podstawy.przestoj[2];
            if (k.danePlacowe.czyPrzestojJakPrace)
            {
                przestoj = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH;
            }
        }

        /// <summary>
        /// Needs the hourly rates and swiadczeniaDodatkoweDoPodstaw already set. Each rate is the
        /// weighted sum of the three hourly rates from its podstawy array, plus the overtime
        /// benefit share, minus the base benefit share; the 50 variants halve everything.
        /// </summary>
        public void UstawNadgodziny(bool dlugiOkres, Kierowca k, int ileGodzin)
        {
            if (!dlugiOkres)
            {
                SetSwiadczeniaDodatkoweDoNadgodzin();
            }
            else
			{
                SetSwiadczeniaDodatkoweDoNadgodzinDlaDlugichOkresow(ileGodzin, k);
			}
            // Every path builds swiadczeniaDodatkoweDoPodstaw into wynagrodzenieZasadniczePerH, so
            // subtracting it swaps that share for the overtime share. For example, with weights of
            // 1, rates 10, 2 and 1, an overtime share of 0.5 and a base share of 0.4,
            // nadgodziny100 is 13.1 and nadgodziny50 is 13.5 / 2 - 0.2 = 6.55.
            double skala = this.swiadczeniaDodatkoweDoPodstaw;
            double skala2 = ((this.swiadczeniaDodatkoweDoPodstaw) / 2);
            this.nadgodziny100 = Pomocnicze.Zaokraglij(
                                (this.wynagrodzenieZasadniczePerH * podstawy.nadgodziny100[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.nadgodziny100[1]) +
                                (this.dodatekStazowyPerH * podstawy.nadgodziny100[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin -
                                skala);
            this.nadgodziny50 = Pomocnicze.Zaokraglij((
                                (this.wynagrodzenieZasadniczePerH * podstawy.nadgodziny50[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.nadgodziny50[1]) +
                                (this.dodatekStazowyPerH * podstawy.nadgodziny50[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin) /
                                2.0 -
                                skala2);
            this.dyzur100 = Pomocnicze.Zaokraglij(
                                (this.wynagrodzenieZasadniczePerH * podstawy.dyzur100[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.dyzur100[1]) +
                                (this.dodatekStazowyPerH * podstawy.dyzur100[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin -
                                skala);
            this.dyzur50 = Pomocnicze.Zaokraglij((
                                (this.wynagrodzenieZasadniczePerH * podstawy.dyzur50[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.dyzur50[1]) +
                                (this.dodatekStazowyPerH * podstawy.dyzur50[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin) /
                                2.0 -
                                skala2);
            this.nis = Pomocnicze.Zaokraglij(
                                (this.wynagrodzenieZasadniczePerH * podstawy.ns[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.ns[1]) +
                                (this.dodatekStazowyPerH * podstawy.ns[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin -
                                skala);
            this.nadgodzinySrednioOkresoweNieodrobione = Pomocnicze.Zaokraglij(
                                (this.wynagrodzenieZasadniczePerH * podstawy.sredniotygodniowe[0]) +
                                (this.dodatekFunkcyjnyPerH * podstawy.sredniotygodniowe[1]) +
                                (this.dodatekStazowyPerH * podstawy.sredniotygodniowe[2]) +
                                this.swiadczeniaDodatkoweDoNadgodzin -
                                skala);
            this.nadgodzinySrednioOkresoweOdrobione = this.wynagrodzenieZasadniczePerH;
        }

        /// <summary>
        /// The variable leave component per hour, taken from the payments that
        /// Pomocnicze.WyznaczListePlatnosciNiezerowych selects before this.data. Missing months, up
        /// to 3, are filled from the mikro list, and the result is scaled by days with data and
        /// rounded. For example, 756 over 3 norms of 168 hours gives 1.5, and with 20 of 30 days
        /// covered it gives 1.0.
        /// </summary>
        public void UstawZmienneWskaznikiUrlopowe2(Kierowca k)
        {
            List<Platnosci> lp = Pomocnicze.WyznaczListePlatnosciNiezerowych(k.danePlacowe.listaPlatnosci, this.data, 3);
            int ile = 3, ileDosc = 3;
            double kasa = 0, norma = 0;
            if (lp.Count > 0)
            {
                for (int i = 0; i < lp.Count; i++)
                {
                    kasa += lp[i].dodatekStazowy;
                    // Setting 0 sums the current overtime, night-shift and average-period fields;
                    // any other value sums the stored Original fields instead.
                    if (Settings.Default.SkladnikiUrlopoweActual == 0)
                    {
                    kasa += lp[i].n50;
                    kasa += lp[i].drobiazgi - lp[i].wyrownanie;
                    // Under the new long-period method, period-settlement entries are taken back
                    // out of the summed amounts.
                    if (Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(k, lp[i]) > 0)
                    {
                        for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
                        {
                            if (lp[i].listaDodatkowychSwiadczen[j].opis == "Rozliczenie okresowe")
                            {
                                kasa -= lp[i].listaDodatkowychSwiadczen[j].wysokosc;
                            }
                        }
                    }
                    kasa += lp[i].sredniotygodniowe;
                    kasa += lp[i].n100;
                    kasa += lp[i].nis;
                }
                else
				{
                    kasa += lp[i].sredniotygodnioweOriginal;
                    kasa += lp[i].nisOriginal;
                    kasa += lp[i].nadgodzinyOriginal;
                    kasa += lp[i].dyzuryOriginal;
                    kasa += lp[i].nocneOriginal;
                    kasa += lp[i].trudneWarunkiOriginal;
                }

                    // Under either setting, fixed benefits not derived from hours are subtracted.
                    for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
                        {
                            if (!lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin && Pomocnicze.SwiadczenieStale(lp[i].listaDodatkowychSwiadczen[j], k))
                            {
                                kasa -= lp[i].listaDodatkowychSwiadczen[j].wysokosc;
                            }
                        }
                    norma += lp[i].norma / 60;
                }
            }

            // A benefit that is fixed, counted for leave and not derived from hours is subtracted
            // above and added here, so it nets to zero.
            for (int i = 0; i < lp.Count; i++)
			{
				for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
				{
					if (lp[i].listaDodatkowychSwiadczen[j].czyWliczaneDoUrlopu && !lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
					{
						kasa += lp[i].listaDodatkowychSwiadczen[j].wysokosc;
					}
				}
			}

            ile = (ileDosc - lp.Count);
            // Each mikro month adds its dodatki and 168 hours.
            kasa += DopelnijZMikro(ile, k, 2);
            norma += 168 * Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);
            // With no hours at all, dividing by 1 keeps the sum itself as the result.
            if (norma == 0)
            {
                norma = 1;
            }
            double skala = 1;
            if (Settings.Default.SkalowanieBrakuDanych < 2)
            {
                skala = (double)podsumowanie.ileDniZDanymi / Math.Max((double)podsumowanie.ileDni, 1);
            }

            this.zmienneSkladnikiUrlopowe = ((kasa / norma) * skala);
            this.zmienneSkladnikiUrlopowe = Pomocnicze.Zaokraglij(this.zmienneSkladnikiUrlopowe);
        }

        /// <summary>
        /// An older variant of UstawZmienneWskaznikiUrlopowe2. It picks payments itself, adds the
        /// current dodatekStazowy once per month instead of the payment's own, adds
        /// PremiePodUrlopy, and neither scales nor rounds the result.
        /// </summary>
        public void UstawZmienneWskaznikiUrlopowe(Kierowca k)
        {
            int ile = 3, ileDosc = 3;
            double kasa = 0, norma = 0;
            if (k.danePlacowe.listaPlatnosci.Count < 3)
                ile = k.danePlacowe.listaPlatnosci.Count;

            List<Platnosci> lp = new List<Platnosci>();
            // Walks from the end of the list, taking payments that end in an earlier calendar
            // month than this.data and have real work time, until up to 3 are picked.
            for (int i = (k.danePlacowe.listaPlatnosci.Count - 1); i >= 0; i--)
            {
                if (k.danePlacowe.listaPlatnosci[i].stop.Year < this.data.Year || (k.danePlacowe.listaPlatnosci[i].stop.Month < this.data.Month && k.danePlacowe.listaPlatnosci[i].stop.Year == this.data.Year))
                {
                    if (k.danePlacowe.listaPlatnosci[i].podsumowanie.pracaRealna > 0)
                    {
                        lp.Add(k.danePlacowe.listaPlatnosci[i]);
                        ile--;
                    }
                }
                if (ile == 0)
                    break;
            }

            if (lp.Count > 0)
            {
                for (int i = 0; i < lp.Count; i++)
                {
                    kasa += this.dodatekStazowy;
                    kasa += this.PremiePodUrlopy(lp[i]);
                    if (Settings.Default.SkladnikiUrlopoweActual == 0)
                    {
                        kasa += lp[i].n50;
                        kasa += lp[i].nocne;
                        kasa += lp[i].sredniotygodniowe;
                        kasa += lp[i].n100;
                        kasa += lp[i].nis;
                    }
                    else
                    {
                        kasa += lp[i].zaSrTTeraz;
                        kasa += lp[i].zaNiS;
                        kasa += lp[i].zaSameNadgodziny;
                        kasa += lp[i].drobiazgi - lp[i].wyrownanie;
                    }
                    norma += lp[i].norma / 60;
                }
            }
            // Months not found are filled from the mikro list with their dodatki and 168 hours
            // each.
            ile = (ileDosc - lp.Count);
            kasa += DopelnijZMikro(ile, k, 2);
            norma += 168 * Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);
            if (norma == 0)
            {
                norma = 1;
            }

			for (int i = 0; i < lp.Count; i++)
			{
				for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
				{
					if (lp[i].listaDodatkowychSwiadczen[j].czyWliczaneDoUrlopu && !lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
					{
						kasa += lp[i].listaDodatkowychSwiadczen[j].wysokosc;
					}
				}
			}

			this.zmienneSkladnikiUrlopowe = (kasa / norma);
        }

        /// <summary>
        /// Counts only monthly bonuses that are not uznaniowa. Hour-linked bonuses are priced at
        /// the current basic and function rates, so 10 hours at 25 + 5 gives 300, which means the
        /// rates must be set first.
        /// </summary>
        public double PremiePodUrlopy(Platnosci platnosc)
        {
            double suma = 0;
            for (int i = 0; i < platnosc.listaPremii.Count; i++)
            {
                if (platnosc.listaPremii[i].okres == 1 && platnosc.listaPremii[i].rodzaj != TypPremii.uznaniowa)
                {
                    if (platnosc.listaPremii[i].stawkaGodzinowa == TypPremii.zwiazanaZeStawkaGodzinowa)
                    {
                        suma += platnosc.listaPremii[i].iloscH * (wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH);
                    }
                    else
                    {
                        suma += platnosc.listaPremii[i].kwota;
                    }
                }
            }
            return suma;
        }

        /// <summary>
        /// Only ever scales up. For example, 1500 for 80 of 160 hours gives 3000. An ileJest of 0
        /// skips the division, so the amount is simply multiplied by ileMaByc.
        /// </summary>
        public double Przeskaluj (double kwota, double ileJest, double ileMaByc)
        {
            double wynik = kwota;
            if (ileJest < ileMaByc)
			{
                if (ileJest != 0)
				{
                    wynik /= ileJest;
				}
                return wynik * ileMaByc;
			}
            return kwota;
        }

        /// <summary>
        /// Averages over the payments the bonuses that are not paid during benefit periods. Monthly
        /// bonuses may be scaled up for time worked, and payments with no bonus list add their
        /// premia. For example, with 3 payments, a quarterly bonus of 600 that is not time-scaled
        /// adds 200 / 3, while a time-scaled one adds 600 / 3 = 200.
        /// </summary>
        public double PremiePodChorobowe(List<Platnosci> lista)
        {
            double suma = 0;
            // Indexed by the bonus period length, so okres must be at most 12.
            double[] premieDluzsze = new double[13];
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].listaPremii.Count > 0)
                {
                    for (int j = 0; j < lista[i].listaPremii.Count; j++)
                    {
                        if (lista[i].listaPremii[j].zasilkowosc == TypPremii.niewyplacanaWOkresieZasilku)
                        {
                            if (lista[i].listaPremii[j].okres == 1)
                            {
								if (lista[i].listaPremii[j].skalowanie == TypPremii.skalowanaWgCzasu)
								{
                                    suma += Przeskaluj(lista[i].listaPremii[j].kwota, lista[i].podsumowanie.pracaRealna + lista[i].podsumowanie.Przestoj, lista[i].podsumowanie.norma - lista[i].podsumowanie.nieobecnoscNieusprawiedliwiona);
								}
								else
								{
                                    suma += lista[i].listaPremii[j].kwota;
								}
							}
							if (lista[i].listaPremii[j].okres > 1)
							{
								if (lista[i].listaPremii[j].skalowanie == TypPremii.skalowanaWgCzasu)
								{
                                    // Time-scaled longer bonuses are summed whole per period
                                    // length and divided only by the payment count at the end.
                                    premieDluzsze[lista[i].listaPremii[j].okres] += lista[i].listaPremii[j].kwota;
                                }
								else
								{
                                    suma += lista[i].listaPremii[j].kwota / lista[i].listaPremii[j].okres;
								}
							}
                        }
                    }
                }
                else
                {
                    suma += lista[i].premia;
                }
            }
            if (lista.Count == 0)
            {
                suma = 0;
            }
            else
            {
                suma /= lista.Count;
            }
            if (lista.Count > 0)
            {
                for (int i = 0; i < 13; i++)
                {
                    suma += premieDluzsze[i] / lista.Count;
                }
            }
            return suma;
        }

        /// <summary>
        /// True when the month has any piecework, commission, occasional leave or annual leave.
        /// </summary>
        public bool SaZmienne(Podsumowanie p)
        {
            if (p.akordowo != 0 || p.prowizyjnie != 0 || p.urlopOkolicznosciowy != 0 || p.urlopWypoczynkowy != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sums one field of the last min(ile, count) entries of the sorted mikro list: brutto for
        /// 0, wysokosc for 1, dodatki for 2, and nothing for any other value. An ile of 0 or below
        /// returns 0; for example, ile 2 on 5 entries reads indices 4 and 3.
        /// </summary>
        public double DopelnijZMikro(int ile, Kierowca k, int ktore)
        {
            int dosc = Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);

            double tmpKasa = 0;
            // The sorted list is written back onto the Kierowca.
            k.danePlacowe.listaPlatnosciMikro = Pomocnicze.SortujListePlatnosciMikro(k.danePlacowe.listaPlatnosciMikro);
            for (int i = 0; i < dosc; i++)
            {
                if (ktore == 0)
                {
                    tmpKasa += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].brutto;
                }
                if (ktore == 1)
                {
                    tmpKasa += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].wysokosc;
                }
                if (ktore == 2)
                {
                    tmpKasa += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].dodatki;
                }
            }
            return tmpKasa;
        }
         
        /// <summary>
        /// Kontrola, czy dana płatność nadaje się na podstawę najlepszych 12 miesięcy wg chorobowego,
        /// Można założyć, że każdy pełny miesiąc zostanie uznany za nadający się, a sprawa dotyczy tylko niepełnych
        /// Krótkie miesiące, z chorobowymi, odrzucone na podstawie nie przepracowania minimum połowy etatu
        /// </summary>
        private bool ZaliczMiesiac(Platnosci p, Kierowca k)
        {
            //Brak jakichkolwiek przychodów: brak uznania skutecznym
            if (p.typUmowy > 0)
            {
                // These checks apply only when typUmowy is above 0: type 2 is rejected, and so is
                // a month with no basic pay and no downtime pay.
                if (p.typUmowy == 2)
                {
                    return false;
				}
                if (p.placaZasadnicza + p.przestoj == 0)
                {
                    return false;
                }
            }

            int normalnyMiesiac = p.dniNominalne;
            int ileDniZDanymiPlatnosci = p.podsumowanie.ileDniZDanymi;
            int ileDniChorobowego = p.choroboweFP + p.choroboweZUS;
            // Leave and absence minutes are divided by daily minutes to get days, using integer
            // division; the fallback is an 8-hour day.
            int ileDniOtherPlatne = (p.podsumowanie.urlopBezplatny +
                                    p.podsumowanie.urlopOkolicznosciowy +
                                    p.podsumowanie.urlopWypoczynkowy +
                                    p.podsumowanie.nieobecnoscUsprawiedliwiona) /
                                    (60 * (k.danePlacowe.wymiar != 0 ? k.danePlacowe.wymiar : 8));
            // Accepted when more than half the month remains after sick and other paid days. For
            // example, 30 nominal days with 10 sick days gives 40 > 29 for a 1st-to-30th payment;
            // 16 sick days gives 28, which is rejected.
            if ((normalnyMiesiac - ileDniChorobowego - ileDniOtherPlatne) * 2 > (p.stop - p.start).Days)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The 12-month average after ZUS that sick pay is based on. Qualifying past payments are
        /// valued, floored at the minimum wage, reduced by their ZUS share and increased by their
        /// sick pay. Mikro months fill up to 12, and there is a fallback to the current pay when
        /// nothing is counted. The hourly form divides by wymiar × dzielnik.
        /// </summary>
        public void UstawSredniaZOstatnich12Miesiecy(Kierowca k)
        {
            int ile = 12;
            double suma = 0;
            double zmienne = 0;
            Platnosci pl = new Platnosci();
            if (k.danePlacowe.listaPlatnosci.Count < 12)
                ile = k.danePlacowe.listaPlatnosci.Count;

            // A first pass counts the qualifying payments, capped at 12. The second pass collects
            // that many from the end of the list.
            ile = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Only payments ending in an earlier calendar month than this.data are counted.
                if ((k.danePlacowe.listaPlatnosci[i].stop.Year < this.data.Year || (k.danePlacowe.listaPlatnosci[i].stop.Month < this.data.Month && k.danePlacowe.listaPlatnosci[i].stop.Year == this.data.Year)) && ZaliczMiesiac(k.danePlacowe.listaPlatnosci[i], k))
                {
                    ile++;
                }
            }
            if (ile > 12)
                ile = 12;
            int ileMikro = 12 - ile;

            List<Platnosci> lp = new List<Platnosci>();
            for (int i = (k.danePlacowe.listaPlatnosci.Count - 1); i >= 0; i--)
            {
                if ((k.danePlacowe.listaPlatnosci[i].stop.Year < this.data.Year || (k.danePlacowe.listaPlatnosci[i].stop.Month < this.data.Month && k.danePlacowe.listaPlatnosci[i].stop.Year == this.data.Year)) && ZaliczMiesiac(k.danePlacowe.listaPlatnosci[i], k))
                {
                    lp.Add(k.danePlacowe.listaPlatnosci[i]);
                    ile--;
                }
                if (ile == 0)
                    break;
            }
            ileMikro = 12 - lp.Count;

            int licznik = 0;
            for (int i = 0; i < lp.Count; i++)
            {
                pl = lp[i];
                zmienne = 0;
                if (SaZmienne(lp[i].podsumowanie))
                {
                    // Months with variable components are rebuilt from their parts, with the
                    // function and seniority allowances reduced by the settings weights, scaled up
                    // to the norm less unexcused absence, and then given the overtime share set in
                    // the settings.
                    zmienne = pl.placaZasadnicza + pl.dodatekFunkcyjny * (1 - Settings.Default.Dodatek1Chorobowe) +
                                   pl.dodatekStazowy * (1 - Settings.Default.Dodatek2Chorobowe) + pl.zaUrlopy +
                                   pl.prowizyjne + pl.akordowe + pl.drobiazgi + pl.dodatki;

                    zmienne = Przeskaluj(zmienne, pl.podsumowanie.pracaRealna + pl.podsumowanie.Przestoj, pl.podsumowanie.norma - pl.podsumowanie.nieobecnoscNieusprawiedliwiona);
                    zmienne += pl.zaNadgodziny * Settings.Default.PodstawaChorobowegoNadgodziny;
                }
                else
                {
                    // Other months start from brutto less the excluded overtime and allowance
                    // shares, and are scaled up to a full month by the share of days with data.
                    zmienne += pl.brutto - (pl.zaSameNadgodziny * (1 - Settings.Default.PodstawaChorobowegoNadgodziny) +
                                            pl.dodatekStazowy * Settings.Default.Dodatek2Chorobowe +
                                            pl.dodatekFunkcyjny * Settings.Default.Dodatek1Chorobowe);
                    // Double division does not throw; the check below replaces the result when
                    // ileDni is 0.
                    double normalnyMiesiac = (double)pl.podsumowanie.ileDniZDanymi / (double)pl.podsumowanie.ileDni;
                    if (pl.podsumowanie.ileDni == 0)
                    {
                        normalnyMiesiac = 1;
                    }
                    zmienne = Przeskaluj(zmienne, normalnyMiesiac, 1);
                }
                // The floor follows working time; for example, a wymiar of 4 halves the minimum
                // wage.
                if (zmienne < this.wynagrodzenieMinimalne * (k.danePlacowe.wymiar / 8.0))
                {
                    zmienne = this.wynagrodzenieMinimalne * (k.danePlacowe.wymiar / 8.0);
                }
                // skladkiZUS is a percentage, so 4000 with 13.71 gives 3451.6; sick pay is added
                // after the deduction.
                zmienne *= (100 - pl.skladkiZUS) / 100;
                zmienne += pl.zaChorobowe;
                suma += zmienne;
                licznik++;
            }
            // Mikro months add their wysokosc with no ZUS deduction.
            suma += DopelnijZMikro(ileMikro, k, 1);
            licznik += Math.Min(ileMikro, k.danePlacowe.listaPlatnosciMikro.Count);
            // The fallback uses the current amounts, turned into a monthly sum through the hours
            // of this.norma when pay is hourly, less the employee contribution percentages from
            // the settings, and counted as one month.
            if (licznik == 0 || suma == 0)
            {
                if (k.danePlacowe.stawka == 0)
				{
                    suma = wynagrodzenieZasadnicze + dodatekFunkcyjny * (1 - Settings.Default.Dodatek1Chorobowe) +
                                dodatekStazowy * (1 - Settings.Default.Dodatek2Chorobowe);
                }
                else
				{
                    suma = (wynagrodzenieZasadnicze + dodatekFunkcyjny * (1 - Settings.Default.Dodatek1Chorobowe) +
                                dodatekStazowy * (1 - Settings.Default.Dodatek2Chorobowe)) * (this.norma / 60);
                }
                suma *= (100 - (Settings.Default.UEmerytalnePracownik + Settings.Default.UChorobowePracownik + Settings.Default.URentowePracownik)) / 100;
                licznik = 1;
            }
            // For example, 36000 over 12 months gives 3000.
            this.srZOst12Miesiecy = suma / licznik;
            
            this.srZOst12Miesiecy = Pomocnicze.Zaokraglij(this.srZOst12Miesiecy);

            zmienne = PremiePodChorobowe(lp);
            zmienne *= (100 - pl.skladkiZUS) / 100;
            this.srZOst12MiesiecyNaH = Pomocnicze.Zaokraglij(this.srZOst12Miesiecy / (this.wymiar * this.dzielnik));
        }

        /// <summary>
        /// Uses the last up to 3 entries of the trimmed payment list, by list order, and fills the
        /// missing months from mikro brutto at 168 hours each. For example, 3 payments of 4200 with
        /// norms of 10080 give an average of 4200 and 12600 / 504 = 25 per hour.
        /// </summary>
        public void UstawSredniaZOstatnich3Miesiecy(Kierowca k)
        {
            int ilePrawidlowo = Math.Min(3, listaPlatnosci.Count);
            int ileMikro = 3 - ilePrawidlowo;
            double kasa = 0, miesiace = 0;
            for (int i = (listaPlatnosci.Count - ilePrawidlowo); i < listaPlatnosci.Count; i++)
            {
                kasa += listaPlatnosci[i].placaZasadnicza  + listaPlatnosci[i].dodatekFunkcyjny +
                        listaPlatnosci[i].dodatekStazowy + listaPlatnosci[i].premia + listaPlatnosci[i].zaUrlopy +
                        listaPlatnosci[i].zaNadgodziny + listaPlatnosci[i].zaChorobowe + listaPlatnosci[i].drobiazgi;
                // miesiace accumulates hours, using floating-point division here.
                miesiace += listaPlatnosci[i].norma / 60.0;
            }
            int dosc = Math.Min(ileMikro, k.danePlacowe.listaPlatnosciMikro.Count);

            double tmpKasa = DopelnijZMikro(ileMikro, k, 0);
            miesiace += 168 * Math.Min(ileMikro, k.danePlacowe.listaPlatnosciMikro.Count);
            if (miesiace == 0)
            {
                miesiace = 1;
            }
            kasa += tmpKasa;
            // Avoids dividing by zero when no payment and no mikro month was found.
            if (ilePrawidlowo + dosc == 0)
            {
                ilePrawidlowo = 1;
            }
            this.sredniaZOst3Miesiecy = kasa / (ilePrawidlowo + dosc);
            this.sredniaZOst3MiesiecyNaH = kasa / miesiace;
        }

        /// <summary>
        /// Needs srZOst12Miesiecy set first. The hourly deductions divide the monthly amount by
        /// dzielnik × wymiar, so 4200 / (30 × 8) gives 17.5, and a 12-month average of 3000 gives
        /// 100 per sick day.
        /// </summary>
        public void UstawWskaznikiChorobowe(Kierowca k)
        {
            this.dodatekFunkcyjnyDoOdliczaniaZaChorobe = Pomocnicze.Zaokraglij(this.dodatekFunkcyjny / (this.dzielnik * this.wymiar));
            this.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = Pomocnicze.Zaokraglij(this.wynagrodzenieZasadnicze / (this.dzielnik * this.wymiar));
            if (Settings.Default.Dodatek2Chorobowe == 1)
            {
                this.dodatekStazowyZaHChorobyDoSposobuDrugiego = Pomocnicze.Zaokraglij(this.dodatekStazowy / (this.dzielnik * this.wymiar));
            }
            if (Settings.Default.Dodatek1Chorobowe == 1)
            {
                this.dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego = Pomocnicze.Zaokraglij(this.dodatekFunkcyjny / (this.dzielnik * this.wymiar));
            }

            this.zaDzienChorobowego = Pomocnicze.Zaokraglij(this.srZOst12Miesiecy / this.dzielnik);
        }

        /// <summary>
        /// Rebuilds norma from the working days of the Podsumowanie range, in minutes, and derives
        /// the hourly rates from it. For example, 21 days at 8 hours gives 10080 and 168 hours, so
        /// 4200 monthly becomes 25 per hour plus the benefit share.
        /// </summary>
        public void UstawWynagrodzeniaNormalne(Kierowca k, Podsumowanie p)
        {
            double skala = 1;
            if (Settings.Default.SkalowanieBrakuDanych < 2)
            {
                skala = (double)this.podsumowanie.ileDniZDanymi / (double)Math.Max(this.podsumowanie.ileDni, 1);
            }
            // Must run before norma is rewritten below, because it divides by the old norm.
            this.SetSwiadczeniaDodatkoweDoPodstaw(skala);
            int ileDniRoboczych = Pomocnicze.DniRoboczeWRokuOdDo(p.start, p.stop, k);
            this.norma = ileDniRoboczych * this.wymiar * 60;
         
            // A norm under 60 minutes counts as zero hours and zeroes all four rates.
            if (norma / 60 != 0)
            {
                if (k.danePlacowe.stawka == 0)
				{
                    this.wynagrodzenieZasadniczePerH = Pomocnicze.Zaokraglij(this.wynagrodzenieZasadnicze / (norma / 60) + this.swiadczeniaDodatkoweDoPodstaw);
                    this.dodatekFunkcyjnyPerH = Pomocnicze.Zaokraglij(this.dodatekFunkcyjny / (norma / 60));
                    this.dodatekStazowyPerH = Pomocnicze.Zaokraglij(this.dodatekStazowy / (norma / 60));
                    this.godzinyNocne = Pomocnicze.Zaokraglij(this.mnoznikGodzinNocnych * (this.wynagrodzenieMinimalne / (norma / 60)));
                }
				else
				{
                    // With hourly pay, the stored amounts become the rates and are then turned
                    // into totals for the norm, so 25 over 168 hours gives 4200; the night rate
                    // here is not rounded.
                    this.wynagrodzenieZasadniczePerH = (this.wynagrodzenieZasadnicze + this.swiadczeniaDodatkoweDoPodstaw);
                    this.dodatekFunkcyjnyPerH = (this.dodatekFunkcyjny);
                    this.dodatekStazowyPerH = (this.dodatekStazowy);
                    this.wynagrodzenieZasadnicze *= norma / 60;
                    this.dodatekFunkcyjny *= norma / 60;
                    this.dodatekStazowy *= norma / 60;
                    this.godzinyNocne = (this.mnoznikGodzinNocnych * (this.wynagrodzenieMinimalne / (norma / 60)));
                }
            }
			else
			{
                this.wynagrodzenieZasadniczePerH = 0;
                this.dodatekFunkcyjnyPerH = 0;
                this.dodatekStazowyPerH = 0;
                this.godzinyNocne = 0;
            }
        }

        /// <summary>
        /// Monthly pay without bonuses, less the three base amounts and the ZUS percentage, per
        /// hour of the norm. For example, 5000 - 4200 = 800, then 690.32 after 13.71%, then 4.11
        /// over 168 hours.
        /// </summary>
        public void UstawUrlopOkolicznosciowyIUsprawiedliwone(double kasaZaMiesiacBezPremiiISreniookresowych)
        {
            this.skladnikiZaUrlopOkolicznociowy = kasaZaMiesiacBezPremiiISreniookresowych - this.wynagrodzenieZasadnicze - this.dodatekFunkcyjny - this.dodatekStazowy;
            this.skladnikiZaUrlopOkolicznociowy *= (100 - this.ZUS) / 100;
            if (norma / 60 != 0)
            {
                this.skladnikiZaUrlopOkolicznociowy /= (norma / 60);
            }
			else
			{
                this.skladnikiZaUrlopOkolicznociowy = 0;
			}
        }
        
        public void NieobecnoscZPrawemDoWynagrodzenia(double premiaISzkodliweINadgodziny)
        {
            this.bazaDoNieobecnosciZPrawemDoWynagrodzenia = premiaISzkodliweINadgodziny;
        }

        /// <summary>
        /// Each step reads fields set by the steps before it: the averages first, then norma and
        /// the hourly rates, then the overtime rates and leave bases from those rates, then the
        /// leave components, then the sick-pay figures from the 12-month average, and downtime
        /// last.
        /// </summary>
        public void UstawWskazniki(Kierowca k, Podsumowanie p)
        {
            UstawSredniaZOstatnich3Miesiecy(k);
            UstawSredniaZOstatnich12Miesiecy(k);
            bool dlugiOkres = false;
            // The hours span the whole settlement range using the Kierowca's stored wymiar; only
            // the long-period steps read them.
            int ileDniRoboczych = Pomocnicze.DniRoboczeWRokuOdDo(p.startOkresu, p.stopOkresu, k);
            int ileGodzin = ileDniRoboczych * k.danePlacowe.wymiar;
            if (k.danePlacowe.okresRozliczeniowyIlosc == 1 && k.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                UstawWynagrodzeniaNormalne(k, p);
            }
            else
            {
                SetPodstawyDlaDlugichOkresow(p.startOkresu, p.stopOkresu, k);
                dlugiOkres = true;
            }
            this.UstawNadgodziny(dlugiOkres, k, ileGodzin);
            SetBazyUrlopowe(dlugiOkres, k, ileGodzin);
            UstawZmienneWskaznikiUrlopowe2(k);
            UstawWskaznikiChorobowe(k);
            this.UstawPrzestoj(k);
        }

        /// <summary>
        /// Must run after UstawWskazniki, which would otherwise overwrite these values. Manual
        /// values apply only when defaults are switched off, and each flag works independently. The
        /// downtime-as-work flag is checked afterwards regardless of defaults, so it wins over a
        /// manual downtime rate.
        /// </summary>
        public void WskaznikiUzytkownika(Kierowca k)
        {
            if (!k.danePlacowe.czyUzywamyDefaultow)
            {
                if (k.danePlacowe.czyChoroboweRecznie)
                {
                    zaDzienChorobowego = k.danePlacowe.podstawaChorobowe;
                }
                if (k.danePlacowe.czyChorobweHrRecznie)
                {
                    dodatekStazowyZaHChorobyDoSposobuDrugiego = k.danePlacowe.podstawaChoroboweHr;
                }
                if (k.danePlacowe.czyPrzestojRecznie)
                {
                    przestoj = k.danePlacowe.podstawaPrzestoj;
                }
                if (k.danePlacowe.czyZSURecznie)
                {
                    zmienneSkladnikiUrlopowe = k.danePlacowe.podstawaZmienneWskaznikiUrlopowe;
                }
            }
            if (k.danePlacowe.czyPrzestojJakPrace)
            {
                przestoj = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH;
            }
        }
    }
}
