/*
 * Works out one payslip from a payment record, its extra benefits and tax rates, with each step
 * leaving public fields for the next. PrzygotowaniePaska copies the payment, scales each extra
 * benefit into swiadczeniaDodatkoweZmodyfikowane and derives the scaling factors. A GenerujPasek
 * overload then adds a periodic settlement entry, raises pay toward contract or minimum amounts,
 * builds contribution bases, computes social and health contributions and the tax advance, and
 * ends with netto. The code adds and removes entries at matching positions in both benefit lists,
 * and KorektaZeWzgleduNaUmowe reads them by one index. GenerujPasekDlaPracodawcy separately fills
 * employer contributions from bases passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// An instance carries one payslip's state. odliczenia, odliczeniaOdNetto and the ZUS bases are
    /// only ever added to, and PrzygotowaniePaska appends to swiadczeniaDodatkoweZmodyfikowane.
    /// Running the steps twice on one instance therefore counts those amounts twice, so each
    /// instance should go through PrzygotowaniePaska and GenerujPasek once.
    /// </summary>
    public class Pasek
    {
        /// <summary>
        /// Null until PrzygotowaniePaska stores a copy of the payment, and most steps dereference
        /// it. The raises to contract or minimum write their shortfall into its drobiazgi and,
        /// except in the parameterless minimum check, into its wyrownanie.
        /// </summary>
        public Platnosci pensjaSzczegoly = null;
        /// <summary>
        /// PrzygotowaniePaska stores the caller's list itself, not a copy. The settlement methods'
        /// RemoveAt and Add calls therefore change that caller's list until a base-building method
        /// replaces this field with whatever Pomocnicze.KontrolaListySwiadczen returns.
        /// </summary>
        public List<DodatkoweSwiadczenie> swiadczeniaDodatkowe = new List<DodatkoweSwiadczenie>();
        /// <summary>
        /// Factor from PoliczSkalowanieChorobowe, left at 1 when there are no sick days and no
        /// maternity leave. It scales the settlement amount in both RozliczenieOkresoweNowe
        /// overloads and the target in the parameterless minimum check.
        /// </summary>
        public double skalowanieChorobowe = 1.0d;
        /// <summary>
        /// One scaled copy per unscaled benefit, in the same order, with wysokosc set by
        /// DostosujSwiadczenieDodatkowe. Bases, deductions and ZUS amounts are built from this
        /// list, while the unscaled entries still feed the target in KorektaZeWzgleduNaUmowe.
        /// </summary>
        public List<DodatkoweSwiadczenie> swiadczeniaDodatkoweZmodyfikowane = new List<DodatkoweSwiadczenie> { };
        /// <summary>
        /// Sum of the six chorobowe day counters of the summary. The day-based branch of
        /// PoliczSkalowanieChorobowe reads it.
        /// </summary>
        public int ileDniChorobowych = 0;
        public int ileUWychowawczego = 0;
        public int ileUMacierzynskiego = 0;

        public Kierowca kierowca = null;
        public Podatki podatki;
        /// <summary>
        /// Set true when a raise to contract or minimum adds to drobiazgi. Each base-building
        /// method clears it before its checks run.
        /// </summary>
        public bool sztuczna = false;
        /// <summary>
        /// Read only by RozliczenieOkresowe, which adds its settlement entry only when this is
        /// true.
        /// </summary>
        public bool uzupelniamy = false;
        public bool wyrownanie = false;

        public int idPlatnosci = 0;

        /// <summary>
        /// Set by PrzygotowaniePaska from PoliczSkalowaniePodPasek, then overwritten by the skala
        /// argument of GenerujPasek. It multiplies the targets in the contract check and the
        /// minimum-wage checks, though not in PodniesDoMinimum; for example, a 4000 target at 0.9
        /// becomes 3600.
        /// </summary>
        public double skalowanie = 0;

        public double netto = 0, brutto = 0, dodatki = 0;

        public double pensjaMinimalna = 0;

        /// <summary>
        /// Filled by UwzglednijZasilki as the sum of entries marked zasilek plus
        /// pensjaSzczegoly.macierzynski.
        /// </summary>
        public double zasilkiZUS = 0;

        public double zasilekChorobowy = 0;

        public double bruttoBezZasilkow = 0;

        /// <summary>
        /// Positive total of the negative, non-zasilek entries that are taken from brutto rather
        /// than netto. Odliczenia adds to it without clearing it, and the contract and minimum
        /// checks subtract it from the paid sum.
        /// </summary>
        public double odliczenia = 0;

        public double odliczeniaOdNetto = 0;

        /// <summary>
        /// Tax on the ZUS-covered part. Only the ZusPlaciPIT setting of 1 recomputes it; otherwise
        /// it keeps its last value.
        /// </summary>
        public double pitZUS = 0;

        public double zaliczkaPodatkuFull = 0;

        //podstawy obliczeniowe
        public double podstawaPodatkuZUS = 0;
        public double podstawaZdrowotne = 0;
        public double podstawaEmerytalne = 0;
        public double podstawaChorobowe = 0;
        public double podstawaRentowe = 0;
        public double podstawaWypadkowe = 0;
        public double podstawaPodatek = 0;
        /// <summary>
        /// Bases for ZUS-paid contributions, built by UbezpieczeniaSpoleczneZUS from entries whose
        /// contributions ZUS covers. Shown code only adds to them.
        /// </summary>
        public double podstawaEmerytalneZUS = 0, podstawaChoroboweZUS = 0, podstawaRentoweZUS = 0, podstawaWypadkoweZUS = 0, podstawaZdrowotneZUS = 0;

        /// <summary>
        /// The social Pr amounts are taken from brutto when netto is computed, and the Pl amounts
        /// go into sumaSkladekPlatnika. GenerujPasekDlaPracodawcy stores combined employer plus
        /// employee rates in the Pl fields.
        /// </summary>
        public double zdrowotnePl = 0, zdrowotnePr = 0, chorobowePl = 0, chorobowePr = 0, emerytalnePr = 0, emerytalnePl = 0, rentowePr = 0, rentowePl = 0, wypadkowePr = 0, wypadkowePl = 0;

        /// <summary>
        /// Filled by DodatkiPlatnika, with FPPl also set by GenerujPasekDlaPracodawcy; all three
        /// are added to sumaSkladekPlatnika.
        /// </summary>
        public double FPPl = 0, FEPPl = 0, FGSPPl = 0;

        public double ZdrowotneZUS = 0, EmerytalneZUS = 0, ChoroboweZUS = 0, RentoweZUS = 0, WypadkoweZUS=0;

        /// <summary>
        /// Deductible health part, capped at zdrowotnePr by ObliczSkladkiZdrowotne.
        /// </summary>
        public double zdrowotneDoOdliczenia = 0;

        public double zaliczkaNaPodatek = 0;
        /// <summary>
        /// Result of taking the reduced deductible health part from zaliczkaNaPodatek, passed
        /// through Pomocnicze.RoundToInt. Netto subtracts this, not zaliczkaNaPodatek.
        /// </summary>
        public double zaliczkaDoUS = 0;
        public double kosztyUzyskania = 0;

        /// <summary>
        /// Health amounts capped at zaliczkaNaPodatek by RedukcjaZdrowotnych. Netto and
        /// sumaSkladekPracownika use the capped zdrowotneZredukowane.
        /// </summary>
        public double zdrowotneZredukowane = 0;
        public double zdrowotneDoOdliczeniaZredukowane = 0;

        public double sumaSkladekPracownika = 0;
        public double sumaSkladekPlatnika = 0;

        /// <summary>
        /// Employer-side variant that skips the payslip steps: every social base gets podstawaZUS
        /// and the tax base is zeroed. Each Pl field receives the employer plus employee rate, so
        /// with rates summing to 19.52 and a base of 4000, emerytalnePl is 780.80. Only FPPl is
        /// passed through Zaokraglij here.
        /// </summary>
        public void GenerujPasekDlaPracodawcy(bool chorobowe, double podstawaZUS, double podstawaZdrowotne, double wypadkowe, Podatki podatki, bool czy24Miesiace)
        {
            this.podatki = podatki;
            this.podstawaChorobowe = podstawaZUS;
            this.podstawaEmerytalne = podstawaZUS;
            this.podstawaRentowe = podstawaZUS;
            this.podstawaPodatek = 0d;
            this.podstawaWypadkowe = podstawaZUS;

            this.podstawaZdrowotne = podstawaZdrowotne;

            if (chorobowe)
            {
                this.chorobowePl = (podatki.ChorobowePl + podatki.ChorobowePr) * 0.01 * podstawaChorobowe;
            }
            else
            {
                // With chorobowe false, the stored sickness base is zeroed as well as the amount,
                // so both read as no sickness insurance.
                podstawaChorobowe = 0;
                this.chorobowePl = 0;
            }

            this.emerytalnePl = (podatki.EmerytalnePl + podatki.EmerytalnePr) * 0.01 * podstawaEmerytalne;

            // The accident rate comes from the wypadkowe argument as a percentage, not from
            // podatki; for example, 1.67 on 4000 gives 66.80.
            this.wypadkowePl = wypadkowe * 0.01 * podstawaWypadkowe;

            this.rentowePl = (podatki.RentowePl + podatki.RentowePr) * 0.01 * podstawaRentowe;

            // FPPl is set only when czy24Miesiace is true; otherwise it keeps its earlier value.
            if (czy24Miesiace)
            {
                this.FPPl = podstawaZUS * podatki.FPPl * 0.01;
                // Adds 0.01 whenever the raw amount is above its Zaokraglij result, so an amount
                // that Zaokraglij would lower is pushed up by one hundredth before the final
                // Zaokraglij.
                if (FPPl > Pomocnicze.Zaokraglij(FPPl))
                {
                    FPPl += 0.01;
                }
                this.FPPl = Pomocnicze.Zaokraglij(FPPl);
            }
            this.zdrowotnePr = podatki.ZdrowotnePr * 0.01 * podstawaZdrowotne;
            // No tax is computed on this path, so the health amount is stored unreduced as
            // zdrowotneZredukowane.
            this.zdrowotneZredukowane = this.zdrowotnePr;
        }

        /// <summary>
        /// Main payslip path, run after PrzygotowaniePaska; skala replaces skalowanie and u
        /// replaces uzupelniamy. The settlement entry must be in the lists before bases are built.
        /// Social contributions must exist before the health base is reduced by them, and health
        /// amounts before the advance is reduced by them. IlePlaciZUS caps pitZUS at zaliczkaDoUS,
        /// so it must follow the tax step.
        /// </summary>
        public void GenerujPasek(Podatki podatki, double skala, bool u, double skalaRyczaltu, Podsumowanie p, DaneDoPrzeliczen ddp,bool enforceKoncowe)
        {
            uzupelniamy = u;
            skalowanie = skala;
            #region nowiSprzedawcy

            // The result picks the settlement model. 0 uses RozliczenieOkresowe with
            // WyliczPodstawy. -1 adds a negative entry built from the period's earlier wyrownanie
            // amounts, then builds bases with WyliczPodstawy. Any other value adds a full-period
            // settlement from contract pay and builds flat-rate bases with WyliczPodstawyNowe.
            int czyNowiSprzedawcy = Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(kierowca, this.pensjaSzczegoly,enforceKoncowe);
            if (czyNowiSprzedawcy !=0)
            {
                if (czyNowiSprzedawcy == -1)
                {
                    RozliczenieOkresoweNowe(czyNowiSprzedawcy, p, ddp);
                    WyliczPodstawy();
                }
                else
                {
                    RozliczenieOkresoweNowe(czyNowiSprzedawcy,p,ddp);
                    WyliczPodstawyNowe(skalaRyczaltu,czyNowiSprzedawcy);
                }
                
            }
            #endregion
            else
            {
                RozliczenieOkresowe();
                WyliczPodstawy();
            }
            ObliczUbezpieczeniaSpoleczne(podatki);
            ObliczPodstawePodatkuZUS();
            
            SkorygujPodstaweZdrowotnaPoSpolecznych();
            ObliczSkladkiZdrowotne(podatki);
            UwzglednijZasilki();
            ObliczZaliczkeDoPodatku(Midas.Properties.Settings.Default.ZusPlaciPIT, false, false);

            // This overwrites any nettoZUS that ObliczZaliczkeDoPodatku stored just before.
            pensjaSzczegoly.nettoZUS = IlePlaciZUS();
            DodatkiPlatnika();
            WyliczSumy();

            // With WyplacanieZasilkow set to 1, the ZUS-paid part stays in netto; otherwise
            // nettoZUS is subtracted too. For example, brutto 5000, advance 300, health 250,
            // social 685.40 and nettoZUS 800 give 2964.60 instead of 3764.60.
            if (Properties.Settings.Default.WyplacanieZasilkow == 1)
            {
                this.netto = this.brutto - this.zaliczkaDoUS - this.zdrowotneZredukowane - this.chorobowePr - this.wypadkowePr - this.rentowePr - this.emerytalnePr;
            }
            else
            {
                this.netto = this.brutto - this.zaliczkaDoUS - this.zdrowotneZredukowane - this.chorobowePr - this.wypadkowePr - this.rentowePr - this.emerytalnePr - pensjaSzczegoly.nettoZUS;
            }

            this.netto = Pomocnicze.Zaokraglij(netto);
        }

        /// <summary>
        /// Returns a scaled copy and does not write ds. Up to three factors apply, each chosen by
        /// the benefit's flags: the share of days with data not sick, the share of the norm not
        /// absent (times days with data over all days), and the share of the norm not on leave. For
        /// example, 30 days with data and 6 sick give 0.8, and absences of 1008 against a norm of
        /// 10080 over 30 of 30 days give 0.9. An amount of 1000 then becomes 720.
        /// </summary>
        private DodatkoweSwiadczenie DostosujSwiadczenieDodatkowe(DodatkoweSwiadczenie ds, Podsumowanie p)
        {
            DodatkoweSwiadczenie ds2 = ds.KopiujSwiadczenieDodatkowe();
            int wykroczenia = 0;
            double skladowaChorobowe = 1;
            double skladowaNieobecnosci = 1;
            double skladowaUrlopy = 1;
            if (ds.czyPomniejszaneOChorobowe)
            {
                wykroczenia += (p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS);
                // No days with data makes the factor 0, so a benefit reduced for sickness drops to
                // zero.
                if (p.ileDniZDanymi!=0)
                {
                    skladowaChorobowe = 1 - ((double)wykroczenia / p.ileDniZDanymi);
                }
                else
                {
                    skladowaChorobowe = 0;
                }
            }

            if (ds.czyPomniejszaneONieobecnosci)
            {
                // wykroczenia is reassigned here, not added to, so each factor uses only its own
                // counts.
                wykroczenia = p.nieobecnoscNieusprawiedliwiona+p.nieobecnoscUsprawiedliwiona;
                // A norm of zero or less makes the factor 0 instead of dividing by it.
                if (p.norma > 0)
                {
                    skladowaNieobecnosci = 1 - ((double)wykroczenia / p.norma);
                }
                else
                {
                    skladowaNieobecnosci = 0;
                }
                skladowaNieobecnosci *= ((double)p.ileDniZDanymi / p.ileDni);
            }

            if (ds.czyPomniejszaneOUrlop)
            {
                wykroczenia = p.urlopBezplatny+p.urlopOkolicznosciowy+p.urlopWypoczynkowy;
                if (p.norma > 0)
                {
                    skladowaUrlopy = 1 - ((double)wykroczenia / p.norma);
                }
                else
                {
                    skladowaUrlopy = 0;
                }
            }
            double skalowanieSD = skladowaChorobowe * skladowaNieobecnosci * skladowaUrlopy;
            ds2.wysokosc = ds.wysokosc * skalowanieSD;

            ds2.wysokosc = Pomocnicze.Zaokraglij(ds2.wysokosc);

            return ds2;
        }

        /// <summary>
        /// Returns the share of the period left after sick time and maternity leave. It is 1 when
        /// the norm (ustawienie 1) or the days with data (otherwise) are not positive. With
        /// ustawienie 1 it works on the norm: norma 9600 with 960 sick gives a rate of
        /// pensjaMinimalna/160 times 144, divided by pensjaMinimalna, so 0.9. Otherwise it works in
        /// days: 30 days with 6 sick and none maternity give 0.8.
        /// </summary>
        public double PoliczSkalowanieChorobowe(Podsumowanie podsumowanie, int ustawienie)
        {
            double skalowanieChorobowe = 1;
            if (ustawienie == 1)
            {
                if (podsumowanie.norma > 0)
                {
                    int chorobowe = podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS + podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS + podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS;
                    int macierzynski = podsumowanie.urlopMacierzynskihrs;
                    double stawkaGodzinowaSkalowana = (double)pensjaMinimalna / (podsumowanie.norma / 60);
                    double pensjaSkalowana = stawkaGodzinowaSkalowana * (podsumowanie.norma - chorobowe - macierzynski) / 60d;
                    skalowanieChorobowe = pensjaSkalowana / pensjaMinimalna;
                }
            }
            else
            {
                if (podsumowanie.ileDniZDanymi > 0)
                {
                    // This branch reads this.ileDniChorobowych, which PrzygotowaniePaska sets
                    // before calling here.
                    skalowanieChorobowe = ((double)(podsumowanie.ileDniZDanymi - this.ileDniChorobowych - podsumowanie.urlopMacierzynski)) / (double)podsumowanie.ileDniZDanymi;
                }
            }
            return skalowanieChorobowe;
        }

        /// <summary>
        /// Factor applied to targets. It takes days with data less unexcused and unpaid excused
        /// absence, picks one of three ratios by SkalowanieBrakuDanych, and multiplies by
        /// PoliczSkaleMinimow when the norm is positive.
        /// </summary>
        private double PoliczSkalowaniePodPasek(Podsumowanie podsumowanie)
        {
            double skalowanie = 1;
            int dni = podsumowanie.ileDniZDanymi;
            #region nieobecnosci
            // The division by 60 × wymiar turns absence time into whole days and drops any
            // remainder; with wymiar 8, 1000 removes 2 days.
            dni -= podsumowanie.nieobecnoscNieusprawiedliwiona / (60 * kierowca.danePlacowe.wymiar);
            dni -= podsumowanie.nieobecnoscUsprawiedliwionaBezplatna / (60 * kierowca.danePlacowe.wymiar);
            if (dni < 0)
            {
                dni = 0;
            }
            #endregion
            // Below 2, scaling happens only when some days lack data. Setting 1 divides calendar
            // days with data by all days; other values divide working days, and the reduced dni is
            // not used. From 2 up, dni is divided by all days (at least 1), so 27 of 30 gives 0.9.
            if (Midas.Properties.Settings.Default.SkalowanieBrakuDanych < 2)
            {
                if (podsumowanie.ileDni != podsumowanie.ileDniZDanymi)
                {
                    if (Midas.Properties.Settings.Default.SkalowanieBrakuDanych == 1)
                    {
                        skalowanie = (double)podsumowanie.ileDniZDanymi / podsumowanie.ileDni;
                    }
                    else
                    {
                        skalowanie = (double)podsumowanie.ileDniRoboczychZDanymi / podsumowanie.ileDniRoboczych;
                    }
                }
            }
            else
            {
                skalowanie = (double)dni / (Math.Max(podsumowanie.ileDni, 1));
            }
            if (podsumowanie.norma > 0)
            {
                skalowanie *= PoliczSkaleMinimow(podsumowanie);
            }
            return skalowanie;
        }

        /// <summary>
        /// Ratio of the norm left after sick time, maternity leave and unpaid absence or leave.
        /// With stawka 1 it passes through an hourly rate built from pensjaMinimalna, which cancels
        /// out when norma is a multiple of 60. Otherwise it divides directly, relying on the
        /// caller's positive-norm check. For example, norma 9600 less 480 sick and 480 unpaid gives
        /// 0.9.
        /// </summary>
        private double PoliczSkaleMinimow(Podsumowanie podsumowanie)
        {
            int chorobowe = podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS + podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS + podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS;
            int macierzynski = podsumowanie.urlopMacierzynskihrs;
            int urlop = podsumowanie.nieobecnoscNieusprawiedliwiona + podsumowanie.nieobecnoscUsprawiedliwionaBezplatna + podsumowanie.urlopBezplatny;
            double skalowanieMinimum = 1;
            if (kierowca.danePlacowe.stawka == 1)
            {
                if (podsumowanie.norma > 0)
                {
                    double stawkaGodzinowaSkalowana = (double)pensjaMinimalna / (podsumowanie.norma / 60);
                    double pensjaSkalowana = stawkaGodzinowaSkalowana * (podsumowanie.norma - chorobowe - macierzynski - urlop) / 60d;
                    skalowanieMinimum = pensjaSkalowana / pensjaMinimalna;
                }
            }
            else
            {
                skalowanieMinimum = ((double)(podsumowanie.norma - chorobowe - urlop - macierzynski)) / (double)podsumowanie.norma;
            }
            return skalowanieMinimum;
        }

        /// <summary>
        /// Setup that must precede GenerujPasek: it stores the inputs, builds the scaled benefit
        /// copies and sets skalowanie and skalowanieChorobowe. kierowca and ileDniChorobowych are
        /// set before the scaling calls because PoliczSkalowaniePodPasek, PoliczSkaleMinimow and
        /// PoliczSkalowanieChorobowe read them.
        /// </summary>
        public void PrzygotowaniePaska(double pMinimalna, bool uzupelnij, List<DodatkoweSwiadczenie> listaSD, Podsumowanie p, Podatki tax, Platnosci pensja, Kierowca k, Ryczalty r,DaneDoPrzeliczen ddp,ModulPlacowy mp)
        {

            this.uzupelniamy = uzupelnij;
            pensjaMinimalna = pMinimalna;
            this.swiadczeniaDodatkowe = listaSD;
            this.podatki = tax;
            this.ileDniChorobowych = p.chorobowe100 + p.chorobowe70 + p.chorobowe80 + p.chorobowe80ZUS + p.chorobowe70ZUS + p.chorobowe100ZUS;
            this.kierowca = k;
            // Appends without clearing, so the scaled list matches the unscaled one entry for
            // entry only if it started empty.
            for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
            {
                swiadczeniaDodatkoweZmodyfikowane.Add(DostosujSwiadczenieDodatkowe(swiadczeniaDodatkowe[i], p));
            }
            // Payments with typUmowy above 0 are copied as they are. Others first pass through
            // NaniesRyczalty and get listaWyrownan from WyrownajPensjeSzczegoly before being
            // copied.
            if (pensja.typUmowy > 0)
            {
                pensjaSzczegoly = pensja.KopiujPlatnosci();
            }
            else
            {
                pensja = pensja.NaniesRyczalty(r,mp,p,ddp);
                List<double> tmp = pensja.WyrownajPensjeSzczegoly(ddp,mp,p,k);
                pensja.listaWyrownan = tmp;
                this.pensjaSzczegoly = pensja.KopiujPlatnosci();
            }
            double skalowanieChorobowe = 1;
            skalowanie = PoliczSkalowaniePodPasek(p);
            // Sick-time scaling is computed only when there are sick days or maternity leave;
            // otherwise it stays 1.
            if ((ileDniChorobowych != 0 || p.urlopMacierzynski > 0))
            {
                skalowanieChorobowe = PoliczSkalowanieChorobowe(p, Midas.Properties.Settings.Default.SkalowanieChorobowym);
            }

            this.skalowanieChorobowe = skalowanieChorobowe;
            this.ileUMacierzynskiego = p.urlopMacierzynski;
            this.ileUWychowawczego = p.urlopWychowawczy;
        }

        /// <summary>
        /// Builds a negative "Rozliczenie okresowe" entry taking back the wyrownanie amounts of
        /// earlier typUmowy 0 payments that started within (czas - 1) × 31 days before this
        /// payment. A positive numerOkresu replaces czas. With 3 the window is 62 days, so payments
        /// 31 and 59 days earlier count and one 93 days earlier does not.
        /// </summary>
        public DodatkoweSwiadczenie WyrownajZOkrRozliczeniowego(int czas,int numerOkresu)
        {
            DateTime start = pensjaSzczegoly.start;
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            double wysokosc = 0;
            if (numerOkresu > 0)
            {
                czas = numerOkresu;
            }
            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (start > kierowca.danePlacowe.listaPlatnosci[i].start)
                {
                    TimeSpan roznica = start - kierowca.danePlacowe.listaPlatnosci[i].start;
                    if (roznica.TotalDays <= (czas - 1) * (31) && kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0)
                    {
                        if ((start - kierowca.danePlacowe.listaPlatnosci[i].start).TotalDays != 0)
                        {
                            if (kierowca.danePlacowe.ryczalt.czyNocne)
                            {
                                wysokosc += kierowca.danePlacowe.listaPlatnosci[i].wyrownanie;
                            }
                            else
                            {
                                wysokosc += kierowca.danePlacowe.listaPlatnosci[i].wyrownanie;
                            }
                            // The running total is clamped at zero after each addition, so a
                            // negative wyrownanie that would take it below zero is dropped, and
                            // the result can depend on list order.
                            if (wysokosc < 0)
                            {
                                wysokosc = 0;
                            }
                        }
                    }
                }
            }

            ds.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
            ds.wliczaneDoUrlopu = TypUrlopWyliczaneWg.WliczajDoZSUW;
            // Negated so the entry lowers pay; for example, amounts of 120 and 80 give -200.
            ds.wysokosc = -Pomocnicze.Zaokraglij(wysokosc);
            ds.wysokoscOrginalna = -Pomocnicze.Zaokraglij(wysokosc);
            ds.opis = "Rozliczenie okresowe";
            return ds;
        }

        #region systemOkresow
        /// <summary>
        /// Runs only when uzupelniamy is true and Miesieczny3NaSumach is 1. Existing "Rozliczenie
        /// okresowe" entries are replaced by a new one, whose window is set by KtoryElementOkresu
        /// when positive and by okresRozliczeniowyIlosc otherwise. The new entry is added only if
        /// nonzero.
        /// </summary>
        public void RozliczenieOkresowe()
        {
            if (uzupelniamy && Midas.Properties.Settings.Default.Miesieczny3NaSumach == 1)
            {
                for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
                {
                    // RemoveAt at one index in both lists relies on them being in step, and i--
                    // re-checks the entry that moved into this slot.
                    if (swiadczeniaDodatkowe[i].opis == "Rozliczenie okresowe")
                    {
                        swiadczeniaDodatkowe.RemoveAt(i);
                        swiadczeniaDodatkoweZmodyfikowane.RemoveAt(i);
                        i--;
                    }
                }
                int t = Pomocnicze.KtoryElementOkresu(pensjaSzczegoly.start, kierowca);
                DodatkoweSwiadczenie ds = WyrownajZOkrRozliczeniowego(kierowca.danePlacowe.okresRozliczeniowyIlosc,t);
                if (ds.wysokosc != 0)
                {
                    this.swiadczeniaDodatkowe.Add(ds);
                    this.swiadczeniaDodatkoweZmodyfikowane.Add(ds);
                }
            }
        }

        /// <summary>
        /// Earlier "Wyrównanie okresowe" and "Rozliczenie okresowe" entries are removed from both
        /// lists at the same index before a new entry is built.
        /// </summary>
        public void RozliczenieOkresoweNowe(int ktory, Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
            {
                if (swiadczeniaDodatkowe[i].opis == "Wyrównanie okresowe" || swiadczeniaDodatkowe[i].opis == "Rozliczenie okresowe")
                {
                    swiadczeniaDodatkowe.RemoveAt(i);
                    swiadczeniaDodatkoweZmodyfikowane.RemoveAt(i);
                    i--;
                }
            }

            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);

            // With -1, the range starts at Pomocnicze.ObliczPoczatekOkresu of this payment's stop.
            // It covers typUmowy 0 payments from there up to, but not including, this payment's
            // start.
            if (ktory == -1)
            {
                DateTime start = Pomocnicze.ObliczPoczatekOkresu(pensjaSzczegoly.stop, kierowca);
                double wyrownanie = 0;

                for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
                {
                    if (kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0 && kierowca.danePlacowe.listaPlatnosci[i].start >= start && kierowca.danePlacowe.listaPlatnosci[i].start < pensjaSzczegoly.start)
                    {
                        for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
                        {
                            if (kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].opis == "Wyrównanie okresowe")
                            {
                                // Each such payment contributes its "Wyrównanie okresowe" entries
                                // plus its wyrownanie field; entries of 150 and a field of 50 give
                                // 200, stored as -200.
                                wyrownanie += kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
                            }
                        }
                        wyrownanie += kierowca.danePlacowe.listaPlatnosci[i].wyrownanie;
                    }
                }
                ds.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
                ds.wliczaneDoUrlopu = TypUrlopWyliczaneWg.WliczajDoZSUW;
                ds.wysokosc = -Pomocnicze.Zaokraglij(wyrownanie);
                ds.wysokoscOrginalna = -Pomocnicze.Zaokraglij(wyrownanie);
                ds.opis = "Wyrównanie okresowe";
            }
            else
            {
                // Otherwise the entry pays a full-period amount: pZasadnicza, dFunkcyjny and
                // dStazowy plus the wysokoscOrginalna of hour-derived benefits. Vacation time
                // priced at ddp.wynagrodzenieZasadniczePerH and
                // pensjaSzczegoly.nieobecnoscUsprawiedliwiona are taken off, and the result is
                // multiplied by skalowanieChorobowe.
                double wartosc = 0;
                wartosc += kierowca.danePlacowe.pZasadnicza + kierowca.danePlacowe.dFunkcyjny + kierowca.danePlacowe.dStazowy;
                for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                {
                    if (swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                    {
                        wartosc += swiadczeniaDodatkoweZmodyfikowane[i].wysokoscOrginalna;
                    }
                }
                int czasWUrlopie = p.urlopWypoczynkowy +p.urlopOkolicznosciowy;
                // For example, if ZaokraglijCzas(480, 60) yields 8 and the rate is 25, then 200
                // comes off a 4000 contract. With skalowanieChorobowe 0.9 and nothing else, the
                // entry is 3420.
                wartosc -= Pomocnicze.Zaokraglij(Pomocnicze.Zaokraglij(ddp.wynagrodzenieZasadniczePerH) * Pomocnicze.ZaokraglijCzas(czasWUrlopie,60));
                wartosc -= pensjaSzczegoly.nieobecnoscUsprawiedliwiona;
                wartosc *= skalowanieChorobowe;
                ds.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
                ds.wliczaneDoUrlopu = TypUrlopWyliczaneWg.WliczajDoZSUW;
                ds.wysokosc = Pomocnicze.Zaokraglij(wartosc);
                ds.wysokoscOrginalna = Pomocnicze.Zaokraglij(wartosc);
                ds.opis = "Rozliczenie okresowe";
            }
            // A zero amount adds no entry, so no empty settlement line appears.
            if (ds.wysokosc != 0)
            {
                this.swiadczeniaDodatkowe.Add(ds);
                this.swiadczeniaDodatkoweZmodyfikowane.Add(ds);
            }


        }
        #endregion

        /// <summary>
        /// Prices the norm for p.start to p.stop: working days × wymiar gives hours, kwota over
        /// hours gives an hourly amount, and that is multiplied by the hours left after sick,
        /// maternity and unpaid counts. The sum of those counts is divided by 60 in integer
        /// arithmetic, which drops part hours. For example, 21 × 8 = 168 hours and kwota 4200 give
        /// 25; taking 960 off leaves 152 hours, so 3800.
        /// </summary>
        private double IleMaByc(Kierowca k, Podsumowanie p, double kwota)
        {
            int norma = Pomocnicze.DniRoboczeWRokuOdDo(p.start, p.stop, k) * k.danePlacowe.wymiar;
            double jedenHP = Pomocnicze.Zaokraglij(kwota / norma);
            int chorobowe = p.chorobowe100hrs + p.chorobowe100hrsZUS + p.chorobowe70hrs + p.chorobowe70hrsZUS + p.chorobowe80hrs + p.chorobowe80hrsZUS;
            int macierzynski = p.urlopMacierzynski;
            int urlop = p.nieobecnoscNieusprawiedliwiona+p.nieobecnoscUsprawiedliwionaBezplatna;
            double ileByloByc = jedenHP * (norma - (chorobowe + macierzynski + urlop) / 60);
            return Pomocnicze.Zaokraglij(ileByloByc);
        }

        /// <summary>
        /// Raises pay to stawkaMinimalna. The sum takes the listed pensjaSzczegoly amounts less
        /// nocne, plus every scaled benefit whose czyPonadMinimalneUmowa is not 1, negative ones
        /// included. skalowanie is not applied to this target.
        /// </summary>
        private void PodniesDoMinimum(double minimum)
        {
            double stawkaMinimalna = Pomocnicze.Zaokraglij(pensjaSzczegoly.placaZasadnicza+ pensjaSzczegoly.dodatekFunkcyjny+ pensjaSzczegoly.drobiazgi+ pensjaSzczegoly.dodatekStazowy+ pensjaSzczegoly.zaUrlopy+ pensjaSzczegoly.przestoj+pensjaSzczegoly.zaPonadwymiarowe+pensjaSzczegoly.zaDodatekPonadwymiarowych);
            
            stawkaMinimalna -= pensjaSzczegoly.nocne;
            stawkaMinimalna = Pomocnicze.Zaokraglij(stawkaMinimalna);
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].czyPonadMinimalneUmowa != 1)
                {
                    stawkaMinimalna += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }
            double minimalka = Pomocnicze.Zaokraglij(minimum);
            // With czyPierwszyRok the target is 80 percent, so 3500 becomes 2800.
            if (kierowca.danePlacowe.czyPierwszyRok)
            {
                minimalka = Pomocnicze.Zaokraglij(minimalka * 0.8);
            }
            // The shortfall goes to both drobiazgi and wyrownanie; 3000 against 3500 adds 500 to
            // each and sets sztuczna.
            if (stawkaMinimalna < minimalka)
            {
                pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
                pensjaSzczegoly.wyrownanie += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                sztuczna = true;
            }
        }

        /// <summary>
        /// Minimum-wage check used by WyliczPodstawy. The paid sum starts from zaUrlopy, przestoj,
        /// wNormie, the listaWyrownan total and wyrownanie, less odliczenia. It is compared with a
        /// minimum scaled by hours per day, pay interval and skalowanie.
        /// </summary>
        private void KorektaZeWzgleduNaMinimum(double korektaUmowa)
        {
            double stawkaMinimalna = Pomocnicze.Zaokraglij(pensjaSzczegoly.zaUrlopy + pensjaSzczegoly.przestoj + pensjaSzczegoly.wNormie + pensjaSzczegoly.listaWyrownan.Sum() + pensjaSzczegoly.wyrownanie - odliczenia);
            stawkaMinimalna = Pomocnicze.Zaokraglij(stawkaMinimalna);
            // With PodnoszenieDoMinimalnejFULL at 0, the sum also counts d100, d50, nis, both
            // extra-hours parts and drobiazgi, less nocne and less korektaUmowa. WyliczPodstawy
            // passes the shortfall KorektaZeWzgleduNaUmowe just put into drobiazgi, so that raise
            // is taken back out of the sum. A negative korektaUmowa adds the surplus instead.
            if (Midas.Properties.Settings.Default.PodnoszenieDoMinimalnejFULL == 0)
            {
                stawkaMinimalna += pensjaSzczegoly.d100 + pensjaSzczegoly.d50 + pensjaSzczegoly.nis + pensjaSzczegoly.zaDodatekPonadwymiarowych + pensjaSzczegoly.zaPonadwymiarowe + pensjaSzczegoly.drobiazgi;
                stawkaMinimalna -= pensjaSzczegoly.nocne;
                stawkaMinimalna -= korektaUmowa;
            }
            // Only positive benefits not derived from hours and not flagged czyPonadMinimalneUmowa
            // 1 count toward the minimum.
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin && swiadczeniaDodatkoweZmodyfikowane[i].wysokosc > 0 && swiadczeniaDodatkoweZmodyfikowane[i].czyPonadMinimalneUmowa != 1)
                {
                    stawkaMinimalna += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }

            // Target is pensjaMinimalna × wymiar/8 × (coIleWyplataJednostka ×
            // coIleWyplataIlosc)/30 × skalowanie. For example, 4000 with wymiar 4 and a product of
            // 30 gives 2000, and skalowanie 0.9 makes it 1800.
            double minimalka = pensjaMinimalna * (kierowca.danePlacowe.wymiar / 8d) * (kierowca.danePlacowe.coIleWyplataJednostka * kierowca.danePlacowe.coIleWyplataIlosc / 30d);
            minimalka = Pomocnicze.Zaokraglij(minimalka * skalowanie);
            if (kierowca.danePlacowe.czyPierwszyRok)
            {
                minimalka = Pomocnicze.Zaokraglij(minimalka * 0.8);
            }
            bool sr = CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
            if (stawkaMinimalna < minimalka)
            {
                // When CzyLiczycSredniookresowki allows, the average-period amount is added first:
                // pensjaSzczegoly.sredniotygodniowe with a flat rate, zaSrTTeraz otherwise. Only a
                // sum strictly above the target avoids a raise; an equal sum falls through, adds
                // zero and still sets sztuczna.
                if (sr)
                {
                    #region srednioTygodniowe
                    stawkaMinimalna += kierowca.danePlacowe.ryczalt.czySredniotygodniowe ? pensjaSzczegoly.sredniotygodniowe : pensjaSzczegoly.zaSrTTeraz;
                    if (stawkaMinimalna > minimalka)
                    {
                        return;
                    }
                    #endregion
                }

                // The shortfall is measured after any average-period amount was added: 1600 plus
                // 100 against 1800 adds 100 to drobiazgi and wyrownanie.
                pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
                pensjaSzczegoly.wyrownanie += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                sztuczna = true;
            }
        }

        /// <summary>
        /// Minimum check for WyliczPodstawyNowe; -1 hands over to the one-argument version. Other
        /// values start only from zaUrlopy and the listaWyrownan total less odliczenia, leaving out
        /// przestoj, wNormie and wyrownanie, and ignore korektaUmowa. With a flat rate they add
        /// ryczalt.sredniotygodniowe, the configured amount, instead of the payment's own value.
        /// </summary>
        private void KorektaZeWzgleduNaMinimum(int ktory, double korektaUmowa)
        {
            if (ktory == -1)
            {
                KorektaZeWzgleduNaMinimum(korektaUmowa);
                return;
            }
            double stawkaMinimalna = Pomocnicze.Zaokraglij(pensjaSzczegoly.zaUrlopy + pensjaSzczegoly.listaWyrownan.Sum() - odliczenia);
            stawkaMinimalna = Pomocnicze.Zaokraglij(stawkaMinimalna);
            if (Midas.Properties.Settings.Default.PodnoszenieDoMinimalnejFULL == 0)
            {
                stawkaMinimalna += pensjaSzczegoly.d100 + pensjaSzczegoly.d50 + pensjaSzczegoly.nis + pensjaSzczegoly.zaDodatekPonadwymiarowych + pensjaSzczegoly.zaPonadwymiarowe + pensjaSzczegoly.drobiazgi;
                stawkaMinimalna -= pensjaSzczegoly.nocne;
            }
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin && swiadczeniaDodatkoweZmodyfikowane[i].wysokosc > 0 && swiadczeniaDodatkoweZmodyfikowane[i].czyPonadMinimalneUmowa != 1)
                {
                    stawkaMinimalna += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }

            double minimalka = pensjaMinimalna * (kierowca.danePlacowe.wymiar / 8d) * (kierowca.danePlacowe.coIleWyplataJednostka * kierowca.danePlacowe.coIleWyplataIlosc / 30d);
            minimalka = Pomocnicze.Zaokraglij(minimalka * skalowanie);
            if (kierowca.danePlacowe.czyPierwszyRok)
            {
                minimalka = Pomocnicze.Zaokraglij(minimalka * 0.8);
            }
            bool sr = CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
            if (stawkaMinimalna < minimalka)
            {
                if (sr)
                {
                    #region srednioTygodniowe
                    stawkaMinimalna += kierowca.danePlacowe.ryczalt.czySredniotygodniowe ? kierowca.danePlacowe.ryczalt.sredniotygodniowe : pensjaSzczegoly.zaSrTTeraz;
                    if (stawkaMinimalna > minimalka)
                    {
                        return;
                    }
                    #endregion
                }

                pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
                pensjaSzczegoly.wyrownanie += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                sztuczna = true;
            }
        }

        /// <summary>
        /// Raises pay to the contract amount and returns target minus paid, including when negative
        /// and no raise is made. Target 3600 against 3400 adds 200 and returns 200; against 3700 it
        /// returns -100. The paid side uses scaled amounts and skips zasilek entries and those with
        /// czyPonadMinimalneUmowa 2.
        /// </summary>
        private double KorektaZeWzgleduNaUmowe(Kierowca k)
        {
            double stawkaMinimalna = Pomocnicze.Zaokraglij(pensjaSzczegoly.wNormie + pensjaSzczegoly.wyrownanie + pensjaSzczegoly.zaUrlopy + pensjaSzczegoly.przestoj + ZWyrownan() - odliczenia);
            stawkaMinimalna = Pomocnicze.Zaokraglij(stawkaMinimalna);
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin && swiadczeniaDodatkoweZmodyfikowane[i].wysokosc > 0 && !swiadczeniaDodatkoweZmodyfikowane[i].zasilek && swiadczeniaDodatkoweZmodyfikowane[i].czyPonadMinimalneUmowa != 2)
                {
                    stawkaMinimalna += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }
            double minimalka = k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy + k.danePlacowe.pZasadnicza;
            // With stawka 1 the contract amounts are multiplied by pensjaSzczegoly.norma / 60, so
            // 25 and a norma of 9600 give 4000.
            if (k.danePlacowe.stawka == 1)
            {
                minimalka = (k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy + k.danePlacowe.pZasadnicza) * (pensjaSzczegoly.norma / 60);
            }
            // The target adds unscaled benefit amounts, skipping settlement entries and ones whose
            // scaled amount is not positive. zasilek entries and czyPonadMinimalneUmowa 2 entries
            // subtract obnizkaZasilkowa instead. Both lists are read with one index, so they must
            // stay in step.
            for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
            {
                if (this.swiadczeniaDodatkowe[i].opis != "Rozliczenie okresowe")
                {
                    if (swiadczeniaDodatkoweZmodyfikowane[i].wysokosc > 0)
                    {
                        if (!this.swiadczeniaDodatkowe[i].zasilek && swiadczeniaDodatkoweZmodyfikowane[i].czyPonadMinimalneUmowa != 2)
                        {
                            minimalka += swiadczeniaDodatkowe[i].wysokosc;
                        }
                        else
                        {
                            minimalka -= swiadczeniaDodatkowe[i].obnizkaZasilkowa;
                        }
                    }
                }
            }
            minimalka = Pomocnicze.Zaokraglij(minimalka * this.skalowanie);
            if (stawkaMinimalna < minimalka)
            {
                pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
                pensjaSzczegoly.wyrownanie += Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
                sztuczna = true;
            }
            return Pomocnicze.Zaokraglij(minimalka - stawkaMinimalna);
        }

        /// <summary>
        /// True when brutto of all payments starting in the same calendar year, before this
        /// payment's start, reaches ProgPodatkowy.
        /// </summary>
        private bool powyzejProgu(Kierowca k)
        {
            // Only earlier payments count, so the second rate applies from the payment after the
            // one that reaches ProgPodatkowy, not to the part of that payment above it.
            double brutto2 = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].start.Year == pensjaSzczegoly.start.Year && k.danePlacowe.listaPlatnosci[i].start < pensjaSzczegoly.start)
                {
                    brutto2 += k.danePlacowe.listaPlatnosci[i].brutto;
                }
            }
            if (brutto2 >= Properties.Settings.Default.ProgPodatkowy)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tax advance on podstawaPodatek. Brutto of at most 200 on typUmowy 1 or 2 gets a flat
        /// percent of brutto and skips the rest. Otherwise employee social contributions and the
        /// cost deduction come off, and the base goes through RoundToInt. It is then taxed at
        /// PodatekZalPr or, past the threshold, ZalDoPodatkuPracownikProg2, with UlgaPodatkowa
        /// taken off for typUmowy 0. For example, a base of 3000 at 12 percent gives 360, and a
        /// relief of 300 leaves 60.
        /// </summary>
        private void ObliczZaliczkeDoPodatku(Kierowca kierowca)
        {
            podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);
            double zaliczkaProc = podatki.PodatekZalPr;
            if (brutto <= 200 && (pensjaSzczegoly.typUmowy == 1 || pensjaSzczegoly.typUmowy == 2))
            {
                this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.brutto * Properties.Settings.Default.ZalDoPodatkuPracownik * 0.01);
                return;
            }
            podstawaPodatek -= emerytalnePr + rentowePr + chorobowePr;
            podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);
            // && binds tighter than ||. Costs come off when KosztyUzyskaniaChorobowe is 1 and
            // either ZusPlaciPIT is 0 and the base exceeds podstawaPodatkuZUS, or ZusPlaciPIT is 1
            // and the base is positive. They also come off when that setting is 0 and the base
            // exceeds podstawaPodatkuZUS plus zaChorobowe.
            if (((podstawaPodatkuZUS < podstawaPodatek && Properties.Settings.Default.ZusPlaciPIT == 0) || (podstawaPodatek > 0 && Properties.Settings.Default.ZusPlaciPIT == 1)) && Properties.Settings.Default.KosztyUzyskaniaChorobowe == 1 || podstawaPodatkuZUS + pensjaSzczegoly.zaChorobowe < podstawaPodatek && Properties.Settings.Default.KosztyUzyskaniaChorobowe == 0)
            {
                // 1 is a raised fixed cost, e.g. 250 × 1.25 = 312.50. 0 is the fixed cost, 2 is
                // 20% of the base, 3 is none and 4 is 50% of the base (Umowa.iKoszty.a50). Any
                // other value leaves the base and kosztyUzyskania unchanged.
                switch (kierowca.danePlacowe.kosztaUzyskania)
                {
                    case 1:
                        kosztyUzyskania = Pomocnicze.Zaokraglij(((1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania) * Properties.Settings.Default.KosztUzyskania));
                        podstawaPodatek -= kosztyUzyskania;
                        break;
                    case 0:
                        podstawaPodatek -= Properties.Settings.Default.KosztUzyskania;
                        kosztyUzyskania = Properties.Settings.Default.KosztUzyskania;
                        break;
                    case 2:
                        kosztyUzyskania = 0.20 * podstawaPodatek;
                        podstawaPodatek -= kosztyUzyskania;
                        break;
                    case 3:
                        kosztyUzyskania = 0;
                        podstawaPodatek -= kosztyUzyskania;
                        break;
                    case 4:
                        kosztyUzyskania = 0.50 * podstawaPodatek;
                        podstawaPodatek -= kosztyUzyskania;
                        break;
                }
                podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);
            }

            // Costs can take the base below zero, so it is clamped before RoundToInt.
            if (podstawaPodatek < 0)
            {
                podstawaPodatek = 0;
            }
            podstawaPodatek = Pomocnicze.RoundToInt(podstawaPodatek);

            if (!powyzejProgu(kierowca))
            {
                this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek * zaliczkaProc * 0.01);
            }
            else
            {
                this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek * Midas.Properties.Settings.Default.ZalDoPodatkuPracownikProg2 * 0.01);
            }

            this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek);
            
            if (kierowca.danePlacowe.czyPrzyslugujeUlga && pensjaSzczegoly.typUmowy == 0)
            {
                this.zaliczkaNaPodatek -= Properties.Settings.Default.UlgaPodatkowa;
                this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek);
            }
            // The relief can exceed the advance, so the result is clamped at zero.
            if (this.zaliczkaNaPodatek < 0)
            {
                this.zaliczkaNaPodatek = 0;
            }
        }

        /// <summary>
        /// Chooses how ZUS-covered pay is taxed. With ZUSPlaci 0 or WyplacanieZasilkow 1, the whole
        /// base goes through the three usual steps. With UlgaDlaCalosci and KosztyUzyskaniaOdFull
        /// both true, the same steps run and nettoZUS is filled. With UlgaDlaCalosci false, the ZUS
        /// part is taken out of the base for the advance and taxed separately as pitZUS.
        /// </summary>
        public void ObliczZaliczkeDoPodatku(int ZUSPlaci, bool UlgaDlaCalosci, bool KosztyUzyskaniaOdFull)
        {
            if (ZUSPlaci == 0 || Properties.Settings.Default.WyplacanieZasilkow == 1)
            {
                ObliczZaliczkeDoPodatku(kierowca);
                RedukcjaZdrowotnych();
                ZaliczkaDoUS();
            }
            else
            {
                if (UlgaDlaCalosci)
                {
                    if (KosztyUzyskaniaOdFull)
                    {
                        ObliczZaliczkeDoPodatku(kierowca);
                        RedukcjaZdrowotnych();
                        ZaliczkaDoUS();
                        pensjaSzczegoly.nettoZUS = IlePlaciZUS();
                        return;
                    }
                }
                else
                {
                    //ustal podstawe oskladkami na ZUS tylko dla PIT i netto
                    double wit = podstawaPodatek;
                    // podstawaPodatkuZUS is recomputed from the current lists before it is taken
                    // off; a base of 5000 with a ZUS part of 1000 is taxed as 4000.
                    ObliczPodstawePodatkuZUS();
                    podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek - podstawaPodatkuZUS);

                    ObliczZaliczkeDoPodatku(kierowca);
                    RedukcjaZdrowotnych();
                    ZaliczkaDoUS();

                    // The base is put back less employee social contributions and through
                    // RoundToInt. Afterwards podstawaPodatek shows the full base before costs, not
                    // the reduced one the advance came from.
                    podstawaPodatek = wit;
                    podstawaPodatek -= emerytalnePr + rentowePr + chorobowePr;
                    podstawaPodatek = Pomocnicze.RoundToInt(podstawaPodatek);

                    // pitZUS is PodatekZalPr on the ZUS part through RoundToInt: 12 percent of
                    // 1000 is 120, and nettoZUS becomes 880. With ZusPlaciPIT not 1, pitZUS keeps
                    // its earlier value and is still added below.
                    if (Properties.Settings.Default.ZusPlaciPIT == 1)
                    {
                        pitZUS = Pomocnicze.Zaokraglij(podstawaPodatkuZUS * podatki.PodatekZalPr * 0.01);
                        pitZUS = Pomocnicze.RoundToInt(pitZUS);
                        pensjaSzczegoly.nettoZUS = podstawaPodatkuZUS - pitZUS;
                    }
                    zaliczkaDoUS += pitZUS;
                    zaliczkaNaPodatek += pitZUS;
                    zaliczkaPodatkuFull += pitZUS;
                }
            }
        }

        /// <summary>
        /// Taxable ZUS-covered amount: zaChoroboweZUS plus every scaled entry with
        /// skladkiPokrywaZUS or zasilek, less the EmerytalnePr, ChorobowePr and RentowePr parts on
        /// entries flagged for them. For example, 1000 plus a 500 entry flagged uEmerytalnePr at
        /// 9.76 percent gives 1451.20 before Zaokraglij.
        /// </summary>
        public void ObliczPodstawePodatkuZUS()
        {
            double wit = 0;
            double chorobowe = pensjaSzczegoly.zaChoroboweZUS;
            double emerytalne = 0;
            double rentowe = 0;
            double wypadkowe = 0;
            double emerytalneWyliczone = 0;
            double rentoweWyliczone = 0;
            double chorobowyWyliczony = 0;
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS || swiadczeniaDodatkoweZmodyfikowane[i].zasilek)
                {
                    chorobowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                    {
                        chorobowyWyliczony += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                    {
                        emerytalne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                    {
                        rentowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                    {
                        wypadkowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                }
            }


            if (emerytalne > 0)
            {
                emerytalneWyliczone = emerytalne * (this.podatki.EmerytalnePr * 0.01);
            }
            if (chorobowyWyliczony > 0)
            {
                chorobowyWyliczony = chorobowyWyliczony * (this.podatki.ChorobowePr * 0.01);
            }
            if (rentowe > 0)
            {
                rentoweWyliczone = rentowe * (this.podatki.RentowePr * 0.01);
            }

            wit = chorobowe - emerytalneWyliczone - chorobowyWyliczony - rentoweWyliczone;
            this.podstawaPodatkuZUS = Pomocnicze.Zaokraglij(wit);
        }

        /// <summary>
        /// The advance less the reduced deductible health part, through RoundToInt; 360 less 300 is
        /// 60. Brutto of at most 200 on typUmowy 1 keeps the full advance.
        /// </summary>
        private void ZaliczkaDoUS()
        {
            if (this.brutto <= 200 && pensjaSzczegoly.typUmowy == 1)
            {
                this.zaliczkaDoUS = Pomocnicze.RoundToInt(Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek));
            }
            else
            {
                this.zaliczkaDoUS = Pomocnicze.RoundToInt(Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek - zdrowotneDoOdliczeniaZredukowane));
            }
        }

        /// <summary>
        /// Must follow ObliczUbezpieczeniaSpoleczne, since it takes the employee social
        /// contributions off the health base. A base of 4000 with contributions of 548.40 gives
        /// 3451.60, and a negative result is clamped to zero.
        /// </summary>
        private void SkorygujPodstaweZdrowotnaPoSpolecznych()
        {
            this.podstawaZdrowotne -= Pomocnicze.Zaokraglij(this.emerytalnePr + this.rentowePr + this.chorobowePr);
            this.podstawaZdrowotne = Pomocnicze.Zaokraglij(this.podstawaZdrowotne);
            if (podstawaZdrowotne < 0)
            {
                podstawaZdrowotne = 0;
            }
        }

        /// <summary>
        /// Employee, employer and deductible health amounts all come from the reduced base; 9
        /// percent of 3451.60 is 310.644 before Zaokraglij. The deductible part is then capped at
        /// the employee amount.
        /// </summary>
        private void ObliczSkladkiZdrowotne(Podatki podatki)
        {
            this.zdrowotnePr = Pomocnicze.Zaokraglij(podatki.ZdrowotnePr * this.podstawaZdrowotne * 0.01);
            this.zdrowotnePr = Pomocnicze.Zaokraglij(this.zdrowotnePr);

            this.zdrowotnePl = Pomocnicze.Zaokraglij(this.podstawaZdrowotne * podatki.ZdrowotnePl * 0.01);
            this.zdrowotnePl = Pomocnicze.Zaokraglij(this.zdrowotnePl);

            this.zdrowotneDoOdliczenia = Pomocnicze.Zaokraglij(this.podstawaZdrowotne * podatki.ZdrowotneDoOdlPr * 0.01);
            this.zdrowotneDoOdliczenia = Pomocnicze.Zaokraglij(this.zdrowotneDoOdliczenia);

            if (this.zdrowotneDoOdliczenia > this.zdrowotnePr)
            {
                this.zdrowotneDoOdliczenia = this.zdrowotnePr;
            }
        }

        /// <summary>
        /// Caps both health amounts at the tax advance; health of 310.64 and an advance of 250
        /// leave 250 withheld. Because the deductible part is capped the same way, it never exceeds
        /// the advance it is taken from.
        /// </summary>
        private void RedukcjaZdrowotnych()
        {
            if (this.zdrowotnePr > this.zaliczkaNaPodatek)
            {
                this.zdrowotneZredukowane = zaliczkaNaPodatek;
            }
            else
            {
                this.zdrowotneZredukowane = zdrowotnePr;
            }

            if (this.zdrowotneDoOdliczenia > this.zaliczkaNaPodatek)
            {
                this.zdrowotneDoOdliczeniaZredukowane = zaliczkaNaPodatek;
            }
            else
            {
                this.zdrowotneDoOdliczeniaZredukowane = zdrowotneDoOdliczenia;
            }
            if (this.zdrowotneZredukowane < 0)
            {
                this.zdrowotneZredukowane = 0;
            }
        }

        /// <summary>
        /// Adds each flat amount whose flag is set, so nocne 300 and dyzury 200 give 500.
        /// WyliczPodstawyNowe uses the result as its starting base.
        /// </summary>
        private double SumaRyczaltowa()
        {
            double wynik=0;
            if (kierowca.danePlacowe.ryczalt.czyDyzury)
            {
                wynik += kierowca.danePlacowe.ryczalt.dyzury;
            }
            if (kierowca.danePlacowe.ryczalt.czyNadgodziny)
            {
                wynik += kierowca.danePlacowe.ryczalt.nadgodziny;
            }
            if (kierowca.danePlacowe.ryczalt.czyNiS)
            {
                wynik += kierowca.danePlacowe.ryczalt.nis;
            }
            if (kierowca.danePlacowe.ryczalt.czyNocne)
            {
                wynik += kierowca.danePlacowe.ryczalt.nocne;
            }
            if (kierowca.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
            {
                wynik += kierowca.danePlacowe.ryczalt.pracaWTrudnychWarunkach;
            }
            if (kierowca.danePlacowe.ryczalt.czySredniotygodniowe)
            {
                wynik += kierowca.danePlacowe.ryczalt.sredniotygodniowe;
            }
            return wynik;
        }
        /// <summary>
        /// Builds bases and brutto for the non-flat model. The adjustment total is taken first, and
        /// Odliczenia fills odliczenia before the checks subtract it. The contract shortfall is
        /// then handed to the minimum check so that raise is not counted in the minimum sum.
        /// </summary>
        private void WyliczPodstawy()
        {
            this.sztuczna = false;
            double wyrownania = ZWyrownan();
            swiadczeniaDodatkowe = Pomocnicze.KontrolaListySwiadczen(swiadczeniaDodatkowe);
            swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.KontrolaListySwiadczen(swiadczeniaDodatkoweZmodyfikowane);

            Odliczenia();
            double co = 0;
            // The contract and minimum checks apply only to typUmowy below 1. The minimum check
            // runs when PodwyzszajDoMin or PodnoszenieDoMinimalnejFULL is 1.
            if(this.pensjaSzczegoly != null&& pensjaSzczegoly.typUmowy<1&&kierowca.danePlacowe.czyPodnosimyDoUmowy)
            {
                co=KorektaZeWzgleduNaUmowe(kierowca);
            }
            if (this.pensjaSzczegoly != null && pensjaSzczegoly.typUmowy < 1)
            {
                if (Properties.Settings.Default.PodwyzszajDoMin == 1 || Properties.Settings.Default.PodnoszenieDoMinimalnejFULL == 1)
                {
                    KorektaZeWzgleduNaMinimum(co);
                }
            }
            if (this.kierowca.danePlacowe.stawkaMinimalna != 0 && pensjaSzczegoly.typUmowy < 1)
            {
                PodniesDoMinimum(kierowca.danePlacowe.stawkaMinimalna);
            }
            // dodatki starts from the payment's dodatki plus drobiazgi, which now holds any
            // raises, and later gains every counted benefit.
            this.dodatki = Pomocnicze.Zaokraglij(pensjaSzczegoly.dodatki + pensjaSzczegoly.drobiazgi);

            // The common base sums these pensjaSzczegoly parts with drobiazgi and the adjustment
            // total, less n100, n50 and sredniotygodniowe. It then becomes every social base, the
            // health base and the tax base.
            this.podstawaChorobowe = pensjaSzczegoly.drobiazgi + pensjaSzczegoly.zaNadgodziny + pensjaSzczegoly.zaNiS + pensjaSzczegoly.zaUrlopy + pensjaSzczegoly.przestoj + pensjaSzczegoly.wNormie + pensjaSzczegoly.zaSameNadgodziny + wyrownania + pensjaSzczegoly.zaDodatekPonadwymiarowych+ pensjaSzczegoly.zaPonadwymiarowe - pensjaSzczegoly.n100 - pensjaSzczegoly.n50 - pensjaSzczegoly.sredniotygodniowe;
            this.podstawaChorobowe = Pomocnicze.Zaokraglij(podstawaChorobowe);
            this.podstawaEmerytalne = this.podstawaChorobowe;
            this.podstawaRentowe = this.podstawaChorobowe;
            this.podstawaZdrowotne = this.podstawaChorobowe;
            this.podstawaWypadkowe = this.podstawaChorobowe;
            this.podstawaPodatek = this.podstawaChorobowe;
            // zaChorobowe joins the health and tax bases, and zaChoroboweZUS joins only the tax
            // base, so neither carries social contributions. brutto starts as the tax base.
            this.podstawaZdrowotne += pensjaSzczegoly.zaChorobowe;
            this.podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);
            podstawaPodatek += pensjaSzczegoly.zaChorobowe + pensjaSzczegoly.zaChoroboweZUS;
            podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);
            this.brutto = this.podstawaPodatek;
            // Benefits not derived from hours and not taken from netto add to dodatki and brutto.
            // Only those marked podatek reach the tax base. Only flagged ones whose contributions
            // ZUS does not cover reach the social and health bases; a 200 entry with podatek and
            // uEmerytalnePr raises brutto, tax base and podstawaEmerytalne by 200.
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin && !swiadczeniaDodatkoweZmodyfikowane[i].odNetto)
                {
                    this.dodatki += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    if (swiadczeniaDodatkoweZmodyfikowane[i].podatek)
                    {
                        podstawaPodatek += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (!swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
                    {
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                        {
                            podstawaChorobowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                        {
                            podstawaEmerytalne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                        {
                            podstawaRentowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
                        {
                            podstawaZdrowotne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                        {
                            podstawaWypadkowe += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }
                    this.brutto += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                }
            }
            // A negative brutto adds a Korekta entry of the opposite amount to both lists, so -150
            // gives 150. The loop has finished, so this pass's totals do not include it.
            if (this.brutto < 0)
            {
                DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
                ds.wysokosc = -this.brutto;
                ds.wysokoscOrginalna = -this.brutto;
                ds.opis = "Korekta";
                swiadczeniaDodatkowe.Add(ds);
                swiadczeniaDodatkoweZmodyfikowane.Add(ds);
            }
            this.brutto = Pomocnicze.Zaokraglij(this.brutto);
        }

        /// <summary>
        /// Bases for the flat-rate model. The common base is the flat sum times skalaRyczaltu
        /// (forced to 1 when the flat rate is not scaled) plus zaUrlopy,
        /// nieobecnoscUsprawiedliwiona and drobiazgi less nocne. Unlike WyliczPodstawy, the
        /// contract shortfall is not passed on, and only PodwyzszajDoMin triggers the minimum
        /// check.
        /// </summary>
        private void WyliczPodstawyNowe(double skalaRyczaltu,int ktory)
        {
            this.sztuczna = false;
            double wyrownania = ZWyrownan();
            if (!kierowca.danePlacowe.ryczalt.czySkalowane)
            {
                skalaRyczaltu = 1;
            }
            swiadczeniaDodatkowe = Pomocnicze.KontrolaListySwiadczen(swiadczeniaDodatkowe);
            swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.KontrolaListySwiadczen(swiadczeniaDodatkoweZmodyfikowane);

            Odliczenia();
            if (this.pensjaSzczegoly != null && pensjaSzczegoly.typUmowy < 1 && kierowca.danePlacowe.czyPodnosimyDoUmowy)
            {
                KorektaZeWzgleduNaUmowe(kierowca);
            }
            if (this.pensjaSzczegoly != null && pensjaSzczegoly.typUmowy < 1 )
            {
                if (Properties.Settings.Default.PodwyzszajDoMin == 1)
                {
                    KorektaZeWzgleduNaMinimum(ktory, 0);
                }
            }
            if (this.kierowca.danePlacowe.stawkaMinimalna != 0 && pensjaSzczegoly.typUmowy < 1)
            {
                PodniesDoMinimum(kierowca.danePlacowe.stawkaMinimalna);
            }
            this.dodatki = Pomocnicze.Zaokraglij(pensjaSzczegoly.dodatki + pensjaSzczegoly.drobiazgi);

            this.podstawaChorobowe = skalaRyczaltu * SumaRyczaltowa() + this.pensjaSzczegoly.zaUrlopy + this.pensjaSzczegoly.nieobecnoscUsprawiedliwiona + (this.pensjaSzczegoly.drobiazgi - this.pensjaSzczegoly.nocne);
            // nocne comes back in when nights are not flat-rated, so drobiazgi then counts in
            // full; d50 joins only when dyzury are not flat-rated. For example, flat 3000 at 0.8
            // with zaUrlopy 400 and drobiazgi 100, of which nocne is 60, gives 2840 with flat
            // nights and 2900 otherwise.
            if (!kierowca.danePlacowe.ryczalt.czyNocne)
            {
                podstawaChorobowe += this.pensjaSzczegoly.nocne;
            }
            if (!kierowca.danePlacowe.ryczalt.czyDyzury)
            {
                podstawaChorobowe += this.pensjaSzczegoly.d50;
            }
            this.podstawaChorobowe = Pomocnicze.Zaokraglij(podstawaChorobowe);
            this.podstawaEmerytalne = this.podstawaChorobowe;
            this.podstawaRentowe = this.podstawaChorobowe;
            this.podstawaZdrowotne = this.podstawaChorobowe;
            this.podstawaWypadkowe = this.podstawaChorobowe;
            this.podstawaPodatek = this.podstawaChorobowe;

            this.podstawaZdrowotne += pensjaSzczegoly.zaChorobowe;
            this.podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);

            podstawaPodatek += pensjaSzczegoly.zaChorobowe + pensjaSzczegoly.zaChoroboweZUS;
            podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);

            this.brutto = this.podstawaPodatek;
            // Benefits are added as in WyliczPodstawy, but no Korekta entry is made here for a
            // negative brutto.
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin && !swiadczeniaDodatkoweZmodyfikowane[i].odNetto)
                {
                    this.dodatki += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    if (swiadczeniaDodatkoweZmodyfikowane[i].podatek)
                    {
                        podstawaPodatek += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (!swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
                    {
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                        {
                            podstawaChorobowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                        {
                            podstawaEmerytalne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                        {
                            podstawaRentowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
                        {
                            podstawaZdrowotne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }
                        if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                        {
                            podstawaWypadkowe += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }
                    this.brutto += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                }
            }

            this.brutto = Pomocnicze.Zaokraglij(this.brutto);
        }


        /// <summary>
        /// Decides whether average-period pay counts toward the minimum, from the payment's
        /// position t in the period and STWliczaneDoMin. A setting of 2 never counts it. t above 0
        /// counts it with trybPracy 1 or setting 0. t of 0 counts it only with setting 1, and a
        /// negative t never counts it.
        /// </summary>
        private bool CzyLiczycSredniookresowki(Kierowca k, Platnosci p)
        {
            int t = Pomocnicze.KtoryElementOkresu(p.start, k);
            if (Properties.Settings.Default.STWliczaneDoMin == 2)
            {
                return false;
            }
            if (t > 0)
            {
                if (k.danePlacowe.trybPracy == 1 || Properties.Settings.Default.STWliczaneDoMin == 0)
                {
                    return true;
                }
                return false;
            }
            if (t == 0)
            {
                if (Properties.Settings.Default.STWliczaneDoMin == 1)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// zasilekChorobowy is zaChoroboweZUS, and zasilkiZUS is the zasilek entries plus
        /// macierzynski. Brutto 5000 with 800 and 400 gives bruttoBezZasilkow 3800.
        /// </summary>
        public void UwzglednijZasilki()
        {
            this.zasilekChorobowy = Pomocnicze.Zaokraglij(pensjaSzczegoly.zaChoroboweZUS);
            this.zasilkiZUS = 0;
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].zasilek)
                {
                    zasilkiZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }
            zasilkiZUS += pensjaSzczegoly.macierzynski;
            zasilkiZUS = Pomocnicze.Zaokraglij(zasilkiZUS);
            this.bruttoBezZasilkow = this.brutto - this.zasilekChorobowy - this.zasilkiZUS;
            this.bruttoBezZasilkow = Pomocnicze.Zaokraglij(this.bruttoBezZasilkow);
        }

        /// <summary>
        /// The employer sum includes the three fund payments. The employee sum uses the capped
        /// health amount and includes wypadkowePr.
        /// </summary>
        private void WyliczSumy()
        {
            this.sumaSkladekPlatnika = this.zdrowotnePl + this.chorobowePl + this.rentowePl + this.wypadkowePl + this.emerytalnePl + this.FEPPl + this.FPPl + this.FGSPPl;
            this.sumaSkladekPlatnika = Pomocnicze.Zaokraglij(this.sumaSkladekPlatnika);
            this.sumaSkladekPracownika = this.zdrowotneZredukowane + this.chorobowePr + this.rentowePr + this.wypadkowePr + this.emerytalnePr;
            this.sumaSkladekPracownika = Pomocnicze.Zaokraglij(this.sumaSkladekPracownika);
        }

        /// <summary>
        /// Turns negative non-zasilek entries into positive totals: -200 adds 200 to odliczenia, or
        /// to odliczeniaOdNetto when the entry is taken from netto.
        /// </summary>
        private void Odliczenia()
        {
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].wysokosc < 0 && !swiadczeniaDodatkoweZmodyfikowane[i].zasilek)
                {
                    if (!swiadczeniaDodatkoweZmodyfikowane[i].odNetto)
                    {
                        this.odliczenia -= swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    else
                    {
                        this.odliczeniaOdNetto -= swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                }
            }
            this.odliczenia = Pomocnicze.Zaokraglij(this.odliczenia);
            this.odliczeniaOdNetto = Pomocnicze.Zaokraglij(this.odliczeniaOdNetto);
        }

        /// <summary>
        /// ZUS-paid contributions. Bases come from entries whose contributions ZUS covers, and
        /// extra bases are added for ileUWychowawczego and ileUMacierzynskiego. EmerytalneZUS,
        /// RentoweZUS and ChoroboweZUS use the combined Pl and Pr rates, while ZdrowotneZUS uses
        /// only ZdrowotnePr.
        /// </summary>
        private void UbezpieczeniaSpoleczneZUS()
        {
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
                {
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                    {
                        podstawaChoroboweZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                    {
                        podstawaEmerytalneZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                    {
                        podstawaRentoweZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
                    {
                        podstawaZdrowotneZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                    {
                        podstawaWypadkoweZUS += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                    }
                }
            }

            if (ileUWychowawczego > 0)
            {
                
                // The added base is pensjaMinimalna in proportion to ileUWychowawczego over the
                // payment's days, counting both ends: 4000 × 15 / 30 = 2000. The health base gets
                // a fixed 520.
                double wychowawczy = pensjaMinimalna * ileUWychowawczego / ((pensjaSzczegoly.stop - pensjaSzczegoly.start).Days + 1);
                podstawaEmerytalneZUS += wychowawczy;
                podstawaRentoweZUS += wychowawczy;
                podstawaZdrowotneZUS += 520;
                podstawaEmerytalneZUS = Pomocnicze.Zaokraglij(podstawaEmerytalneZUS);
                podstawaRentoweZUS = Pomocnicze.Zaokraglij(podstawaRentoweZUS);
                podstawaZdrowotneZUS = Pomocnicze.Zaokraglij(podstawaZdrowotneZUS);
            }
            if (ileUMacierzynskiego > 0)
            {
                podstawaEmerytalneZUS += pensjaSzczegoly.macierzynski;
                // macierzynski is also added to brutto here, after the bases were built, and
                // UwzglednijZasilki later takes it back out of bruttoBezZasilkow through
                // zasilkiZUS.
                brutto += pensjaSzczegoly.macierzynski;
                podstawaRentoweZUS += pensjaSzczegoly.macierzynski;
                podstawaEmerytalneZUS = Pomocnicze.Zaokraglij(podstawaEmerytalneZUS);
                podstawaRentoweZUS = Pomocnicze.Zaokraglij(podstawaRentoweZUS);
                brutto = Pomocnicze.Zaokraglij(brutto);
            }

            // A base of 2000 at a combined 19.52 percent gives 390.40.
            EmerytalneZUS = Pomocnicze.Zaokraglij(podstawaEmerytalneZUS) * (podatki.EmerytalnePl + podatki.EmerytalnePr) * 0.01;
            EmerytalneZUS = Pomocnicze.Zaokraglij(EmerytalneZUS);
            RentoweZUS = Pomocnicze.Zaokraglij(podstawaRentoweZUS) * (podatki.RentowePl + podatki.RentowePr) * 0.01;
            RentoweZUS = Pomocnicze.Zaokraglij(RentoweZUS);
            ZdrowotneZUS = Pomocnicze.Zaokraglij(podstawaZdrowotneZUS) * podatki.ZdrowotnePr * 0.01;
            ChoroboweZUS = Pomocnicze.Zaokraglij(podstawaChoroboweZUS) * (podatki.ChorobowePl + podatki.ChorobowePr) * 0.01;
            ChoroboweZUS = Pomocnicze.Zaokraglij(ChoroboweZUS);
        }

        
        /// <summary>
        /// Sum of the payment's listaWyrownan after Zaokraglij.
        /// </summary>
        private double ZWyrownan()
        {
            return Pomocnicze.Zaokraglij(pensjaSzczegoly.listaWyrownan.Sum());
        }

        /// <summary>
        /// Each side is computed from its own rate and passed through Zaokraglij separately; 4000
        /// at 9.76 percent gives 390.40 for each. The ZUS-paid amounts follow.
        /// </summary>
        private void ObliczUbezpieczeniaSpoleczne(Podatki podatki)
        {
            this.emerytalnePr = Pomocnicze.Zaokraglij(this.podstawaEmerytalne * podatki.EmerytalnePr * 0.01);
            this.emerytalnePl = Pomocnicze.Zaokraglij(this.podstawaEmerytalne * podatki.EmerytalnePl * 0.01);
            this.chorobowePl = Pomocnicze.Zaokraglij(this.podstawaChorobowe * podatki.ChorobowePl * 0.01);
            this.chorobowePr = Pomocnicze.Zaokraglij(this.podstawaChorobowe * podatki.ChorobowePr * 0.01);
            this.wypadkowePl = Pomocnicze.Zaokraglij(this.podstawaWypadkowe * podatki.WypadkowePl * 0.01);
            this.wypadkowePr = Pomocnicze.Zaokraglij(this.podstawaWypadkowe * podatki.WypadkowePr * 0.01);
            this.rentowePr = Pomocnicze.Zaokraglij(this.podstawaRentowe * podatki.RentowePr * 0.01);
            this.rentowePl = Pomocnicze.Zaokraglij(this.podstawaRentowe * podatki.RentowePl * 0.01);
            UbezpieczeniaSpoleczneZUS();
        }


        /// <summary>
        /// Funds apply to typUmowy 0, or to typUmowy 1 with a pension contribution, and all use
        /// podstawaEmerytalne. FEP needs czyFEP. FP and FGSP are skipped when ZwolnionyZFPFGSP is
        /// true at the payment's stop date, and FPPl keeps its earlier value when its test fails.
        /// </summary>
        private void DodatkiPlatnika()
        {
            if (this.pensjaSzczegoly.typUmowy == 0 || (pensjaSzczegoly.typUmowy == 1 && emerytalnePr > 0))
            {
                if (kierowca.danePlacowe.czyFEP)
                {
                    this.FEPPl = Pomocnicze.Zaokraglij(podatki.FEPPl * 0.01 * this.podstawaEmerytalne);
                }
                if (!Pomocnicze.ZwolnionyZFPFGSP(kierowca,this.pensjaSzczegoly.stop))
                {
                    // && binds tighter than ||. FPZaliczaneOd 0 compares podstawaEmerytalne with
                    // pensjaMinimalna, 1 compares brutto, and 2 charges FP without a check; other
                    // values skip it.
                    if ((this.podstawaEmerytalne >= pensjaMinimalna && Properties.Settings.Default.FPZaliczaneOd == 0) || (this.brutto >= pensjaMinimalna && Properties.Settings.Default.FPZaliczaneOd == 1 || Properties.Settings.Default.FPZaliczaneOd == 2))
                    {
                        this.FPPl = Pomocnicze.Zaokraglij(podatki.FPPl * 0.01 * this.podstawaEmerytalne);
                    }

                    this.FGSPPl = Pomocnicze.Zaokraglij(podatki.FGSPPl * 0.01 * this.podstawaEmerytalne);
                }
            }
        }

        /// <summary>
        /// Net amount ZUS pays: zaChoroboweZUS plus entries with skladkiPokrywaZUS, less
        /// employee-rate contributions on flagged parts and the accident part at WypadkowePl, less
        /// pitZUS, plus macierzynski. Unlike ObliczPodstawePodatkuZUS, entries marked only zasilek
        /// do not count here.
        /// </summary>
        public double IlePlaciZUS()
        {
            double podstawa = 0;
            double chorobowe = pensjaSzczegoly.zaChoroboweZUS;
            double emerytalne = 0;
            double rentowe = 0;
            double zdrowotne = 0;
            double wypadkowe = 0;
            double emerytalneWyliczone = 0;
            double rentoweWyliczone = 0;
            double chorobowyWyliczony = 0;
            double wypadkoweWyliczone = 0;
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
                {
                    chorobowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                    {
                        chorobowyWyliczony += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                    {
                        emerytalne += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                    {
                        rentowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                    if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                    {
                        wypadkowe += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }
                }
            }
            if (emerytalne > 0)
            {
                emerytalneWyliczone = emerytalne * (podatki.EmerytalnePr * 0.01);
            }
            if (chorobowyWyliczony > 0)
            {
                chorobowyWyliczony = chorobowyWyliczony * (podatki.ChorobowePr * 0.01);
            }
            if (rentowe > 0)
            {
                rentoweWyliczone = rentowe * (podatki.RentowePr * 0.01);
            }
            if (wypadkowe > 0)
            {
                wypadkoweWyliczone = wypadkowe * (podatki.WypadkowePl * 0.01);
            }
            podstawa = chorobowe - emerytalneWyliczone - chorobowyWyliczony - rentoweWyliczone - wypadkoweWyliczone- zdrowotne;
            // pitZUS is capped at zaliczkaDoUS, so this must run after ZaliczkaDoUS. For example,
            // 902.40 at 12 percent is 108.288 before Zaokraglij; capped at a zaliczkaDoUS of 50,
            // it leaves 852.40 before macierzynski.
            if (Properties.Settings.Default.ZusPlaciPIT == 1)
            {
                pitZUS = Pomocnicze.Zaokraglij(podstawa * podatki.PodatekZalPr * 0.01);
                if (pitZUS > zaliczkaDoUS)
                {
                    pitZUS = zaliczkaDoUS;
                }
                pitZUS = Pomocnicze.RoundToInt(pitZUS);
            }
            return podstawa - pitZUS + pensjaSzczegoly.macierzynski;
        }

        /// <summary>
        /// Shorter payslip path using the one-argument RozliczenieOkresoweNowe and the
        /// parameterless WyliczPodstawyNowe. The advance is computed on the whole base without the
        /// ZUS split, so its cost test reads podstawaPodatkuZUS as it stands. nettoZUS and pitZUS
        /// are not recomputed, and netto never subtracts nettoZUS.
        /// </summary>
        public void GenerujPasek(Podatki podatki, double skala, bool u)
        {
            this.uzupelniamy = u;

            this.skalowanie = skala;

            int cCzySaDlugie = Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(this.kierowca, this.pensjaSzczegoly);

            if (cCzySaDlugie != 0)
            {
                if (cCzySaDlugie == -1)
                {
                    RozliczenieOkresoweNowe(cCzySaDlugie);
                    WyliczPodstawy();
                }
                else
                {
                    RozliczenieOkresoweNowe(cCzySaDlugie);
                    WyliczPodstawyNowe();
                }
            }
            else
            {
                RozliczenieOkresowe();
                WyliczPodstawy();
            }

            ObliczUbezpieczeniaSpoleczne(podatki);

            SkorygujPodstaweZdrowotnaPoSpolecznych();

            ObliczSkladkiZdrowotne(podatki);

            UwzglednijZasilki();

            ObliczZaliczkeDoPodatku(this.kierowca);

            RedukcjaZdrowotnych();

            ZaliczkaDoUS();

            DodatkiPlatnika();

            WyliczSumy();

            netto = brutto - zaliczkaDoUS - zdrowotneZredukowane - chorobowePr - wypadkowePr - rentowePr - emerytalnePr;
            netto = Pomocnicze.Zaokraglij(netto);
        }

        /// <summary>
        /// Minimum check for the parameterless WyliczPodstawyNowe. The sum covers drobiazgi, d100,
        /// d50, zaUrlopy, przestoj, wNormie, the adjustments and nis, plus every scaled entry not
        /// derived from hours, of any sign. The target is also scaled by skalowanieChorobowe, and
        /// only drobiazgi is raised, not wyrownanie.
        /// </summary>
        private void KorektaZeWzgleduNaMinimum()
        {
            double sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi
                                                                         + pensjaSzczegoly.d100
                                                                         + pensjaSzczegoly.d50
                                                                         + pensjaSzczegoly.zaUrlopy
                                                                         + pensjaSzczegoly.przestoj
                                                                         + pensjaSzczegoly.wNormie
                                                                         + pensjaSzczegoly.listaWyrownan.Sum()
                                                                         + pensjaSzczegoly.nis);
            sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(sumaNominalnegoWynagrodzenia);
            for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                    sumaNominalnegoWynagrodzenia += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
            }

            double minimalna = pensjaMinimalna * (kierowca.danePlacowe.wymiar / 8.0) * ((kierowca.danePlacowe.coIleWyplataJednostka * kierowca.danePlacowe.coIleWyplataIlosc) / 30.0) * skalowanieChorobowe;
            minimalna = Pomocnicze.Zaokraglij(minimalna * skalowanie);

            CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
            if (sumaNominalnegoWynagrodzenia < minimalna) // Zasadniczo
            {
                // Unlike the other minimum checks, the early exit with zaSrTTeraz happens when
                // CzyLiczycSredniookresowki returns false. The raise is measured without
                // zaSrTTeraz, so 1700 against 1800 adds 100.
                bool bUmowa = CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
                if (!bUmowa && (sumaNominalnegoWynagrodzenia + pensjaSzczegoly.zaSrTTeraz > minimalna))
                {
                    return;
                }
                pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalna - sumaNominalnegoWynagrodzenia);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
                this.sztuczna = true;
            }
        }

        /// <summary>
        /// Settlement for the shorter path; only "Rozliczenie okresowe" entries are removed first.
        /// With -1 it sums those entries on typUmowy 0 payments from the period start up to this
        /// payment and adds their negation, so the period's settlements cancel out.
        /// </summary>
        public void RozliczenieOkresoweNowe(int ktory)
        {
            for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
            {
                if (swiadczeniaDodatkowe[i].opis == "Rozliczenie okresowe")
                {
                    swiadczeniaDodatkowe.RemoveAt(i);
                    swiadczeniaDodatkoweZmodyfikowane.RemoveAt(i);
                    i--;
                }
            }

            DodatkoweSwiadczenie dsW3L = new DodatkoweSwiadczenie(true);

            if (ktory == -1) //poprzedzajacy rozliczeniowy
            {
                DateTime tuVal2 = Pomocnicze.ObliczPoczatekOkresu(pensjaSzczegoly.stop, kierowca);
                double sumaPensjiZDanegOk = 0;
                for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
                {
                    if (kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0)
                    {
                        if (kierowca.danePlacowe.listaPlatnosci[i].start >= tuVal2)
                        {
                            if (kierowca.danePlacowe.listaPlatnosci[i].start < pensjaSzczegoly.start)
                            {
                                for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
                                {
                                    if(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].opis == "Rozliczenie okresowe")
                                        sumaPensjiZDanegOk += kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
                                }
                            }
                        }
                    }

                }
                dsW3L.czyWliczaneDoNadgodzin = false;
                dsW3L.czyWliczaneDoUrlopu = true;
                dsW3L.wysokosc = -Pomocnicze.Zaokraglij(sumaPensjiZDanegOk);
                dsW3L.wysokoscOrginalna = -Pomocnicze.Zaokraglij(sumaPensjiZDanegOk);
                dsW3L.opis = "Rozliczenie okresowe";
            }
            else // NASTEPNY
            {
                // Otherwise it takes pZasadnicza, dFunkcyjny and dStazowy plus hour-derived
                // wysokoscOrginalna, less zaUrlopy, times skalowanieChorobowe: (4000 - 400) × 0.9
                // = 3240.
                double pensjaZaCosTam = 0;
                pensjaZaCosTam += kierowca.danePlacowe.pZasadnicza + kierowca.danePlacowe.dFunkcyjny + kierowca.danePlacowe.dStazowy;
                for(int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                {
                    if (swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                    {
                        pensjaZaCosTam += swiadczeniaDodatkoweZmodyfikowane[i].wysokoscOrginalna;
                    }
                }
                pensjaZaCosTam -= pensjaSzczegoly.zaUrlopy;
                pensjaZaCosTam *= skalowanieChorobowe;
                dsW3L.czyWliczaneDoNadgodzin = false;
                dsW3L.czyWliczaneDoUrlopu = true;
                dsW3L.wysokosc = Pomocnicze.Zaokraglij(pensjaZaCosTam);
                dsW3L.wysokoscOrginalna = Pomocnicze.Zaokraglij(pensjaZaCosTam);
                dsW3L.opis = "Rozliczenie okresowe";
            }

            if (dsW3L.wysokosc != 0)
            {
                swiadczeniaDodatkowe.Add(dsW3L);
                swiadczeniaDodatkoweZmodyfikowane.Add(dsW3L);
            }
        }

        /// <summary>
        /// Bases for the shorter path. The minimum check (PodwyzszajDoMin 1) runs before the
        /// contract check, and the common base is the unscaled flat sum plus zaUrlopy. Entries
        /// taken from netto are not filtered out of brutto here.
        /// </summary>
        private void WyliczPodstawyNowe()
        {

            sztuczna = false;
            ZWyrownan();
            this.swiadczeniaDodatkowe = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkowe);
            this.swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkoweZmodyfikowane);
            if (this.pensjaSzczegoly != null && this.pensjaSzczegoly.typUmowy < 1) // Umowa o prace
            {
                if (Midas.Properties.Settings.Default.PodwyzszajDoMin == 1)
                {
                    KorektaZeWzgleduNaMinimum();
                }
                if (this.kierowca.danePlacowe.czyPodnosimyDoUmowy)
                {
                    this.KorektaZeWzgleduNaUmowe(this.kierowca);
                }
            }

            if (kierowca.danePlacowe.stawkaMinimalna != 0)
            {
                if (pensjaSzczegoly.typUmowy < 1)
                {
                    PodniesDoMinimum(kierowca.danePlacowe.stawkaMinimalna);
                }
            }

            dodatki = Pomocnicze.Zaokraglij(pensjaSzczegoly.dodatki + pensjaSzczegoly.drobiazgi);

            podstawaChorobowe = SumaRyczaltowa() + pensjaSzczegoly.zaUrlopy;
            podstawaChorobowe = Pomocnicze.Zaokraglij(podstawaChorobowe);

            podstawaEmerytalne = podstawaChorobowe;
            podstawaRentowe = podstawaChorobowe;
            podstawaZdrowotne = podstawaChorobowe;
            podstawaWypadkowe = podstawaChorobowe;
            podstawaPodatek = podstawaChorobowe;

            podstawaZdrowotne += pensjaSzczegoly.zaChorobowe; podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);
            podstawaPodatek += pensjaSzczegoly.zaChorobowe + pensjaSzczegoly.zaChoroboweZUS; podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);

            brutto = podstawaPodatek;

            for (int i = 0; i < this.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!this.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                {
                    dodatki += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;

                    if (this.swiadczeniaDodatkoweZmodyfikowane[i].podatek)
                    {
                        podstawaPodatek += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                    }

                    if (!this.swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
                    {
                        if (this.swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
                        {
                            this.podstawaChorobowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }

                        if (this.swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
                        {
                            this.podstawaEmerytalne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }

                        if (this.swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
                        {
                            this.podstawaRentowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }

                        if (this.swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
                        {
                            this.podstawaZdrowotne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                        }

                        if (this.swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
                        {
                            this.podstawaWypadkowe += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }

                    brutto += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                }
            }

            brutto = Pomocnicze.Zaokraglij(brutto);
            // Odliczenia runs last here, so the contract check above sees odliczenia as it stood
            // before this call.
            Odliczenia();
        }

        /// <summary>
        /// Builds a negative settlement entry from earlier typUmowy 0 payments within (czas - 1) ×
        /// 31 days. Each one adds its drobiazgi less night pay and less its fixed entries not
        /// derived from hours. Unlike the two-argument version, the running total is not clamped at
        /// zero.
        /// </summary>
        public DodatkoweSwiadczenie WyrownajZOkrRozliczeniowego(int czas)
        {
            DateTime start = pensjaSzczegoly.start;
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            double sumaPensji = 0;
            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (start > kierowca.danePlacowe.listaPlatnosci[i].start)
                {
                    if (((start - kierowca.danePlacowe.listaPlatnosci[i].start).TotalDays <= ((czas - 1) * 31)))
                    {
                        if (kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0)
                        {
                            if ((start - kierowca.danePlacowe.listaPlatnosci[i].start).TotalDays != 0)
                            {
                                if (kierowca.danePlacowe.ryczalt.czyNocne)
                                {
                                    // With a flat night rate, the flat amount is taken off instead
                                    // of the recorded night pay, and every non-fixed item not derived
                                    // from hours is subtracted here; fixed ones in the loop below.
                                    sumaPensji += kierowca.danePlacowe.listaPlatnosci[i].drobiazgi - kierowca.danePlacowe.ryczalt.nocne;
                                    for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
                                    {
                                        if(!kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin && !Pomocnicze.SwiadczenieStale(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j], kierowca))
                                            sumaPensji -= kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
                                    }
                                }
                                else
                                {
                                    // Without a flat night rate, the payment's own nocne is
                                    // subtracted, and only fixed entries come off in the next
                                    // loop; non-fixed entries stay in the sum.
                                    sumaPensji += kierowca.danePlacowe.listaPlatnosci[i].drobiazgi - kierowca.danePlacowe.listaPlatnosci[i].nocne;
                                }
                                for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
                                {

                                    if (Pomocnicze.SwiadczenieStale(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j], kierowca) && !kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
                                    {
                                        sumaPensji -= kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
                                    }
                                }
                            }
                        }
                    }
                }
            }
                ds.czyWliczaneDoNadgodzin = false;
                ds.czyWliczaneDoUrlopu = true;
                // drobiazgi 500, nocne 100 and a fixed entry of 150 give 250, stored as -250.
                ds.wysokosc = -Pomocnicze.Zaokraglij(sumaPensji);
                ds.wysokoscOrginalna = -Pomocnicze.Zaokraglij(sumaPensji);
                ds.opis = "Rozliczenie okresowe";
            return ds;
        }
    }
}
