/*
 * Static helpers on Pomocnicze that choose which past monthly payments count toward a base and
 * turn each one into amounts, plus a recalculation of one month's pay from its day list.
 * WyliczPensjeWchodzaceDoChorobowego filters a driver's listaPlatnosci to a twelve-month window
 * through ZaliczMiesiac and WyznaczListePlatnosciZaliczonych, then builds one row per month
 * through Przeskaluj, a minimum-wage floor and a ZUS reduction.
 * WyliczPensjeMikroWchodzaceDoChorobowego and DopelnijZMikro do the same for listaPlatnosciMikro,
 * capped at twelve minus what is already counted. Three sums split a payment's additional benefits
 * using the same flag test. Porownanie regenerates a stored month and calls IleDolozyc, which runs
 * PoliczWynagrodzenie and compares the gross amounts. Several methods re-sort listaPlatnosciMikro
 * and write it back to the driver, and PoliczWynagrodzenie appends to the benefit list it is
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Data.SqlServerCe;
using System.Security.Principal;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Resources;
using System.Data.Sql;


using System.Globalization;



namespace Midas
{
    public static partial class Pomocnicze
    {

        
        /// <summary>
        /// Returns working days divided by the days left after removing unpaid time, so amounts
        /// earned in fewer days can be stretched to the full month. Unpaid minutes are turned into
        /// days using wymiar hours per day, and working days without data also count as unworked.
        /// Example: 20 working days, 18 with data, 480 unpaid minutes, wymiar 8: 480/480 + 2 = 3
        /// unworked, so w = 20/17 ≈ 1.176. The result is 0 when nothing is left, which makes
        /// Przeskaluj(kwota, p, k) return 0.
        /// </summary>
        public static double ObliczWspolczynnikWyrownania(Podsumowanie p, Kierowca k)
        {
            double w = 0;
            double wymiar = k.danePlacowe.wymiar;
            int zeroweMinuty = p.urlopBezplatny;
            int zeroweMinuty2 = p.nieobecnoscUsprawiedliwionaBezplatna + p.nieobecnoscUsprawiedliwiona;
            int niewyrownywanie = p.ileDniRoboczych - p.ileDniRoboczychZDanymi;
            // wymiar is a double here, so the minute-to-day conversion keeps fractions. A wymiar
            // of 0 would divide by zero.
            double nieprzepracowane = (zeroweMinuty + zeroweMinuty2) / (wymiar * 60) + niewyrownywanie;

            double dniR = p.ileDniRoboczych;
            if ((dniR - nieprzepracowane) > 0)
            {
                w = dniR / (dniR - nieprzepracowane);
            }
            else w = 0;

            return w;
        }
        /// <summary>
        /// Builds eight-value rows from micro payments: brutto, dodatki, brutto raised to the
        /// minimum wage for that payment's date, wysokosc, brutto twice, then month and year. Month
        /// and year sit at the same positions as in the rows of WyliczPensjeWchodzaceDoChorobowego.
        /// </summary>
        public static List<List<double>> WyliczPensjeMikroWchodzaceDoChorobowego(Kierowca k, DateTime data, double wynagrodzenieMinimalne, List<PensjaMinimalna> PMs, int ileJest)
        {
            List<List<double>> L = new List<List<double>>();
            // ileJest is the number of months already counted, so at most 12 - ileJest entries are
            // examined. Example: ileJest 9 with five micro payments gives ile 3. The cap applies
            // before the date test, so entries rejected by ZaliczDate are not replaced by older
            // ones.
            int ile = Math.Min(12 - ileJest, k.danePlacowe.listaPlatnosciMikro.Count);
            if (ile < 0) ile = 0;
            // The sorted list is stored back on the driver, so this call changes k for every later
            // caller.
            k.danePlacowe.listaPlatnosciMikro = SortujListePlatnosciMikro(k.danePlacowe.listaPlatnosciMikro);
             
                for (int i = 0; i < ile; i++)
                {
                    // Walks backwards from the end of the sorted list.
                    PlatnosciMikro p = k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i];
                    if (ZaliczDate(data, p.data, 12))
                    {
                        List<double> Liczby = new List<double>();
                        Liczby.Add(p.brutto);
                        Liczby.Add(p.dodatki);
                        // The minimum is looked up for each payment's own date, so the value
                        // passed in as wynagrodzenieMinimalne is never used here.
                        wynagrodzenieMinimalne = SetPensjaMinimalnaWgDaty(p.data, PMs);
                        Liczby.Add(Math.Max(p.brutto, wynagrodzenieMinimalne));
                        Liczby.Add(p.wysokosc);
                        Liczby.Add(p.brutto);
                        Liczby.Add(p.brutto);
                        Liczby.Add(p.data.Month);
                        Liczby.Add(p.data.Year);
                        L.Add(Liczby);
                    }
                }
            return L;
        }
        /// <summary>
        /// Returns one eight-value row per counted month: the raw amount, the rescaled or completed
        /// amount, that amount after the minimum-wage floor, after the ZUS deduction, plus
        /// zaChorobowe, then brutto, month and year. Later rows are built from earlier steps, so
        /// changing the order of steps changes every value that follows.
        /// </summary>
        public static List<List<double>> WyliczPensjeWchodzaceDoChorobowego(Kierowca k, DateTime data, double wynagrodzenieMinimalne, List<PensjaMinimalna> PMs, int norma)
        {
            List<Platnosci> pod12 = new List<Platnosci>();
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Keeps only payments whose stop date falls strictly before data and less than
                // twelve months before it. ZaliczMiesiac then drops unsuitable contract types and
                // months with too few days.
                if ((k.danePlacowe.listaPlatnosci[i].stop < data) && (k.danePlacowe.listaPlatnosci[i].stop.AddMonths(12) > data))
                {
                    if (ZaliczMiesiac(k.danePlacowe.listaPlatnosci[i], k))
                    {
                        pod12.Add(k.danePlacowe.listaPlatnosci[i]);
                    }
                }
            }
            double calosc;
            List<Platnosci> pods = new List<Platnosci>();
            // Narrows further to at most twelve payments accepted by ZaliczDate and
            // CzyZaliczMiesiac. The result runs from the end of pod12 backwards.
            pods = WyznaczListePlatnosciZaliczonych(pod12, data, 12);
           
            int ile = 0;
            Platnosci p;
            List<List<double>> lista = new List<List<double>>();
            List<double> liczby = new List<double>();
            for (int i = 0; i < pods.Count; i++)
            {
                p = pods[i];
                calosc = 0;
                liczby = new List<double>();
                // Months with akordowo or prowizyjnie work are rebuilt from their components.
                // Other months start from brutto instead.
                if (SaZmienne(pods[i].podsumowanie))
                {
                    // The functional and seniority allowances are each reduced by a fraction taken
                    // from settings. With Dodatek1Chorobowe at 0.2, for example, only 80% of
                    // dodatekFunkcyjny is counted.
                    calosc = p.placaZasadnicza + (p.dodatekFunkcyjny) * (1 - Midas.Properties.Settings.Default.Dodatek1Chorobowe) + (p.dodatekStazowy) * (1 - Midas.Properties.Settings.Default.Dodatek2Chorobowe) + p.zaUrlopy + p.prowizyjne + p.akordowe + p.drobiazgi + p.dodatki + p.d100 + p.d50;
                    liczby.Add(calosc);
                    // przeskalowane z przeskalowaniem nieobecności
                    Przeskaluj(calosc, p, k);
                    // Scales up to the norm less unexcused absence when real work plus downtime
                    // fell short. Example: 4000 earned over 8000 minutes against a target of 9600
                    // gives 4000 / 8000 * 9600 = 4800.
                    calosc = Przeskaluj(calosc, p.podsumowanie.pracaRealna + p.podsumowanie.Przestoj, p.podsumowanie.norma - p.podsumowanie.nieobecnoscNieusprawiedliwiona);
                    // Overtime pay is added after scaling, multiplied by the
                    // PodstawaChorobowegoNadgodziny setting.
                    calosc += p.zaSameNadgodziny * Midas.Properties.Settings.Default.PodstawaChorobowegoNadgodziny;                   
                    calosc = Zaokraglij(calosc);
                    liczby.Add(calosc);
                }
                else
                {
                    calosc = p.brutto;
                    // Removes the additional benefits counted by SwiadczeniaDodatkoweWBrutto from
                    // brutto. This value is only recorded in the row.
                    double zas = SwiadczeniaDodatkoweWBrutto(p, Midas.Properties.Settings.Default.PodstawaChorobowegoNadgodziny);
                    calosc = calosc - zas;
                    liczby.Add(calosc);
                    // The second row value comes from UzupelnieniePensji alone, not from the
                    // reduced brutto above.
                    calosc = UzupelnieniePensji(p, k);
                    calosc = Zaokraglij(calosc);
                    liczby.Add(calosc);
                }
                // When PMs is empty, the minimum passed in by the caller is used for every month.
                if(PMs.Count>0)
                    wynagrodzenieMinimalne = SetPensjaMinimalnaWgDaty(p.stop, PMs);
                // The minimum is prorated by wymiar over 8 hours. With wymiar 4, for example, the
                // floor is half the minimum wage.
                if (calosc < (wynagrodzenieMinimalne * (k.danePlacowe.wymiar / 8d)))
                {
                    calosc = wynagrodzenieMinimalne * (k.danePlacowe.wymiar / 8d);
                    calosc = Zaokraglij(calosc);
                }
                liczby.Add(calosc);
                // Removes the skladkiZUS percentage. For example, 13.71 turns 5000 into 4314.50.
                calosc = calosc * ((100 - p.skladkiZUS) / 100);
                calosc = Zaokraglij(calosc);
                liczby.Add(calosc);
                calosc = calosc + p.zaChorobowe;
                calosc = Zaokraglij(calosc);
                liczby.Add(calosc);
                liczby.Add(p.brutto);
                liczby.Add(p.stop.Month);
                liczby.Add(p.stop.Year);
                ile++;
                lista.Add(liczby);
            }
            return lista;
        }
        /// <summary>
        /// Sums the absolute amounts of non-odNetto benefits that fail the flag test, meaning they
        /// are not uChorobowePr with podatek, not reduced for sickness or absence, not computed
        /// from hours, and not described as "Rozliczenie okresowe". When liczNadgodziny is 0,
        /// overtime and duty pay are added as well. For non-odNetto benefits, this is the exact
        /// complement of ZmienneSkladnikiChorobowego.
        /// </summary>
        public static double DodatkoweSwiadczeniaNieDoChorobowego(Platnosci p, int liczNadgodziny)
        {
            double suma = 0;
            if (liczNadgodziny == 0)
                suma = suma + p.zaSameNadgodziny + p.zaDyzury;

            for (int ii = 0; ii < p.listaDodatkowychSwiadczen.Count; ii++)
            {
                bool test = (((((p.listaDodatkowychSwiadczen[ii].uChorobowePr) && (p.listaDodatkowychSwiadczen[ii].podatek)) ||
                    p.listaDodatkowychSwiadczen[ii].czyPomniejszaneOChorobowe ||
                    p.listaDodatkowychSwiadczen[ii].czyPomniejszaneONieobecnosci ||
                    p.listaDodatkowychSwiadczen[ii].wyliczaneZGodzin) ||
                    p.listaDodatkowychSwiadczen[ii].opis == "Rozliczenie okresowe"));
                if (!test)
                    if (!p.listaDodatkowychSwiadczen[ii].odNetto)
                    {
                        // Negative amounts are subtracted, so they add their absolute value. A
                        // -150 entry raises the sum by 150.
                        if (p.listaDodatkowychSwiadczen[ii].wysokosc < 0)
                        {
                            suma = suma - p.listaDodatkowychSwiadczen[ii].wysokosc;
                        }
                        else
                            suma = suma + p.listaDodatkowychSwiadczen[ii].wysokosc;
                    }
            }
            return suma;
        }
        /// <summary>
        /// Sums the absolute amounts of every benefit that is neither odNetto nor computed from
        /// hours, ignoring the other flags. When liczNadgodziny is 0, overtime and duty pay are
        /// added first.
        /// </summary>
        public static double SwiadczeniaDodatkoweWBrutto(Platnosci p, int liczNadgodziny)
        {
            double suma = 0;
            if (liczNadgodziny == 0)
                suma = suma + p.zaSameNadgodziny + p.zaDyzury;

            for (int ii = 0; ii < p.listaDodatkowychSwiadczen.Count; ii++)
            {
                {
                    if ((!p.listaDodatkowychSwiadczen[ii].odNetto && !p.listaDodatkowychSwiadczen[ii].wyliczaneZGodzin))
                        if (p.listaDodatkowychSwiadczen[ii].wysokosc < 0)
                        {
                            suma = suma - p.listaDodatkowychSwiadczen[ii].wysokosc;
                        }
                        else
                            suma = suma + p.listaDodatkowychSwiadczen[ii].wysokosc;
                }
            }
            return suma;
        }
        /// <summary>
        /// Sums the absolute amounts of non-odNetto benefits that pass the same flag test
        /// DodatkoweSwiadczeniaNieDoChorobowego rejects. When liczNadgodziny is 0, overtime and
        /// duty pay are included. The uzupelnieniePensji argument is not read.
        /// </summary>
        public static double ZmienneSkladnikiChorobowego(Platnosci p, int liczNadgodziny, bool uzupelnieniePensji)
        {
            double suma = 0;
            if (liczNadgodziny == 0)
                suma = suma + p.zaSameNadgodziny + p.zaDyzury;

            for (int ii = 0; ii < p.listaDodatkowychSwiadczen.Count; ii++)
            {
                bool test = (((((p.listaDodatkowychSwiadczen[ii].uChorobowePr) && (p.listaDodatkowychSwiadczen[ii].podatek)) ||
                    p.listaDodatkowychSwiadczen[ii].czyPomniejszaneOChorobowe ||
                    p.listaDodatkowychSwiadczen[ii].czyPomniejszaneONieobecnosci ||
                    p.listaDodatkowychSwiadczen[ii].wyliczaneZGodzin) ||
                    p.listaDodatkowychSwiadczen[ii].opis == "Rozliczenie okresowe"));
                if (!p.listaDodatkowychSwiadczen[ii].odNetto)
                {
                    if (test)
                        if (p.listaDodatkowychSwiadczen[ii].wysokosc < 0)
                        {
                            suma = suma - p.listaDodatkowychSwiadczen[ii].wysokosc;
                        }
                        else
                            suma = suma + p.listaDodatkowychSwiadczen[ii].wysokosc;
                }
            }
            return suma;
        }
        /// <summary>
        /// A month is rejected for typUmowy 2, or for any other positive typUmowy with no basic pay
        /// and no downtime pay. It is also rejected when the days left after sick leave and unpaid
        /// absence are not more than half the nominal days. Example: 30 nominal, 10 sick, 5 unpaid
        /// gives 15 * 2 = 30 &lt;= 30, so the month is rejected.
        /// </summary>
        public static bool ZaliczMiesiac(Platnosci p, Kierowca k)
        {
            if (p.typUmowy > 0)
            {
                if (p.typUmowy == 2)
                {
                    return false;
                }
                else
                {
                    if (p.placaZasadnicza + p.przestoj == 0)
                    {
                        return false;
                    }
                }
            }
            int dniNom = p.dniNominalne;
            int dniZDanymi = p.podsumowanie.ileDniZDanymi;
            int chorobowe = p.choroboweFP + p.choroboweZUS;
            // Integer division drops partial days. A wymiar of 0 falls back to 8 hours per day.
            int urlopBezpłatny = (p.podsumowanie.urlopBezplatny + p.podsumowanie.nieobecnoscUsprawiedliwiona) / ((k.danePlacowe.wymiar == 0 ? 8 : k.danePlacowe.wymiar) * 60);

            if (((dniNom - chorobowe - urlopBezpłatny) * 2) <= dniNom)
                return false;
            return true;
        }
        /// <summary>
        /// True when the month has any akordowo or prowizyjnie work, which sends
        /// WyliczPensjeWchodzaceDoChorobowego down the component path.
        /// </summary>
        public static bool SaZmienne(Podsumowanie p)
        {
            if (p.akordowo != 0 || p.prowizyjnie != 0)
                return true;
            return false;
        }
        /// <summary>
        /// Scales kwota from ileJest up to ileMaByc only when ileJest is smaller, and never scales
        /// down. When ileJest is 0, the division is skipped and kwota is multiplied by ileMaByc
        /// directly.
        /// </summary>
        public static double Przeskaluj(double kwota, double ileJest, double ileMaByc)
        {
            double liczba = kwota;
            if (ileJest < ileMaByc)
            {
                if (ileJest != 0)
                    liczba = liczba / ileJest;
                return liczba * ileMaByc;
            }
            else
                return kwota;
        }
        /// <summary>
        /// Multiplies kwota by the coefficient from ObliczWspolczynnikWyrownania. This gives 0 when
        /// the month has no worked days left.
        /// </summary>
        public static double Przeskaluj(double kwota, Platnosci p, Kierowca k)
        {
            double liczba = kwota;
            double wspolczynnikWyrownania = ObliczWspolczynnikWyrownania(p.podsumowanie, k);
            if (wspolczynnikWyrownania != 1)
                return liczba * wspolczynnikWyrownania;
            else
                return kwota;
        }
        /// <summary>
        /// Sums one field of micro payments accepted by ZaliczDate: brutto for ktore 0, wysokosc
        /// for 1, dodatki for 2. Any other value of ktore yields 0. At most ile entries from the
        /// end of the sorted list are examined.
        /// </summary>
        public static double DopelnijZMikro(int ile, Kierowca k, DateTime data, int ktore)
        {
            int ileRzeczywiscie = Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);
            double kwota = 0;
            k.danePlacowe.listaPlatnosciMikro = SortujListePlatnosciMikro(k.danePlacowe.listaPlatnosciMikro);
            for (int i = 0; i < ileRzeczywiscie; i++)
            {
                DateTime d = k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].data;
                if (ZaliczDate(data, d, 12))
                {
                    if (ktore == 0)
                        kwota += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].brutto;
                    if (ktore == 1)
                        kwota += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].wysokosc;
                    if (ktore == 2)
                        kwota += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - i].dodatki;

                }
            }
            return kwota;
        }
        /// <summary>
        /// Collects payments with pracaRealna above zero that ZaliczDate accepts for ile months
        /// before data. The result is in reverse list order and has no count cap. zaksiegowane 0
        /// dates each payment by stop; any other value dates it by data.
        /// </summary>
        public static List<Platnosci> WyznaczListePlatnosciNiezerowych(List<Platnosci> lista, DateTime data, int ile, int zaksiegowane)
        {
            // An unset date means the window ends now.
            if (data == DateTime.MinValue)
            {
                data = DateTime.Now;
            }
            List<Platnosci> lp = new List<Platnosci>();
            for (int i = lista.Count - 1; i >= 0; i--)
            {
                DateTime d;
                if (zaksiegowane == 0)
                    d = lista[i].stop;
                else
                    d = lista[i].data;

                if ((ZaliczDate(data, d, ile)) && (lista[i].podsumowanie.pracaRealna>0))
                {
                    lp.Add(lista[i]);
                }
            }
            return lp;
        }
        /// <summary>
        /// Walks from the end and keeps at most ile payments that pass both ZaliczDate and
        /// CzyZaliczMiesiac. When the list is shorter, the cap drops to its length. Rejected
        /// payments do not use up the cap.
        /// </summary>
        public static List<Platnosci> WyznaczListePlatnosciZaliczonych(List<Platnosci> lista, DateTime data, int ile)
        {
            int ileMaBycNiezerowych = ile;
            if (lista.Count < ile)
            {
                ileMaBycNiezerowych = lista.Count;
            }
            List<Platnosci> lp = new List<Platnosci>();
            for (int i = lista.Count - 1; i >= 0; i--)
            {
                if ((ZaliczDate(data, lista[i].stop, ile)) && (CzyZaliczMiesiac(lista[i].podsumowanie)))
                {
                    lp.Add(lista[i]);
                    ileMaBycNiezerowych--;
                }
                // Checked after every entry, so the walk stops as soon as enough months are found.
                if (ileMaBycNiezerowych == 0)
                    break;
            }
            return lp;
        }
        /// <summary>
        /// With PelneMiesiaceDoPodstaw set to 1, a month counts only if every day has data.
        /// Otherwise, work, downtime and leave must exceed half the norm. Example: a norm of 9600
        /// with 4800 minutes is exactly half, so the month does not count.
        /// </summary>
        public static bool CzyZaliczMiesiac(Podsumowanie p)
        {
            if (Midas.Properties.Settings.Default.PelneMiesiaceDoPodstaw == 1)
            {
                if (p.ileDniZDanymi < p.ileDni)
                    return false;
                return true;
            }
            else
            {
                if (2 * (p.pracaRealna + p.Przestoj + p.urlopWypoczynkowy + p.urlopOkolicznosciowy) > p.norma)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the total norma of earlier payments in the settlement period, from startOkresu
        /// up to but excluding this payment's start. It returns 0 for payments not settled by
        /// amount, and for months that end before the period ends, so only the closing month gets
        /// the sum.
        /// </summary>
        public static int NormyMiesiecyPoprzednich(Kierowca k, Platnosci p)
        {
            if (p.rozliczaneKwotowo == 0)
                return 0;
            DateTime szukany = p.podsumowanie.startOkresu;
            DateTime obecnyStart = p.podsumowanie.start;
            DateTime obecnyStop = p.podsumowanie.stop;
            DateTime obecnyOkresStop = p.podsumowanie.stopOkresu;
            if (obecnyStop < obecnyOkresStop)
                return 0;
            int suma = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if ((k.danePlacowe.listaPlatnosci[i].start >= szukany) && (k.danePlacowe.listaPlatnosci[i].start < obecnyStart))
                {
                    suma = suma + k.danePlacowe.listaPlatnosci[i].norma;
                }
            }
            return suma;
        }
        /// <summary>
        /// Builds PodstawyUrlopowe entries from a three-month window. The
        /// BazaDoZmiennychSkladnikowUrlopowych setting chooses whether regular payments are dated
        /// by stop or data, and only months with real work are kept. Micro payments dated in the
        /// three months before data are added after them.
        /// </summary>
        public static List<PodstawyUrlopowe> UstawZmienneWskaznikiUrlopowe(Kierowca k, DateTime data)
        {
            List<Platnosci> pods = WyznaczListePlatnosciNiezerowych(k.danePlacowe.listaPlatnosci, data, 3, Midas.Properties.Settings.Default.BazaDoZmiennychSkladnikowUrlopowych);
            int ile = 3;
            List<PodstawyUrlopowe> lista = new List<PodstawyUrlopowe>();
            if (pods.Count > 0)
            {
                for (int i = 0; i < pods.Count; i++)
                {
                    PodstawyUrlopowe p = new PodstawyUrlopowe(pods[i], k);
                    lista.Add(p);
                }
            }
            int q = pods.Count;
            k.danePlacowe.listaPlatnosciMikro = SortujListePlatnosciMikro(k.danePlacowe.listaPlatnosciMikro);
            for (int i = 0; i < k.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                // The micro window is half-open: data itself is excluded and the date three months
                // earlier is included.
                if ((k.danePlacowe.listaPlatnosciMikro[i].data < data) && (k.danePlacowe.listaPlatnosciMikro[i].data >= data.AddMonths(-ile)))
                {
                    PodstawyUrlopowe p = new PodstawyUrlopowe(k.danePlacowe.listaPlatnosciMikro[i]);
                    lista.Add(p);
                }
            }
            return lista;
        }
        /// <summary>
        /// Recomputes a stored month from its day list. lista must not be empty, because its first
        /// and last days give the range. The stored payment is matched by an exact start date. If
        /// none matches, the method returns without doing anything.
        /// </summary>
        public static void Porownanie(ListaDni lista, Kierowca k, SqlCeConnection connection, CultureInfo ci)
        {
            DateTime data1 = lista[0].data;
            DateTime data2 = lista[lista.Count - 1].data;
            Podsumowanie pZPlatnosci = null;
            DaneDoPrzeliczen dddZeszlyMiesiac = null;
            Platnosci pwd = null;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].start == data1)
                {
                    // The stored summary and calculation data are loaded from the database for the
                    // matched payment. The payment is copied before it is used for comparison.
                    pZPlatnosci = Comms.WczytajPodsumowanie(k.danePlacowe.listaPlatnosci[i].id, connection, ci);
                    dddZeszlyMiesiac = Comms.WczytajDaneDoPrzeliczen(k.danePlacowe.listaPlatnosci[i].id, connection);
                    pwd = k.danePlacowe.listaPlatnosci[i].KopiujPlatnosci();
                    break;
                }
            }
            if (pZPlatnosci == null)
                return;

            Podsumowanie p = new Podsumowanie();
            // Regenerates the summary from the same day list, passed as both day arguments.
            p = p.GenerujPodsumowanie(data1, data2, lista, lista, k, false, connection, ci);
            RoznicaPodsumowan(pZPlatnosci, p);
            IleDolozyc(p, dddZeszlyMiesiac, k, pwd, lista);
        }
        /// <summary>
        /// Returns the top-up owed when recomputed gross pay exceeds the old gross minus the
        /// wyrownanie already in it, and 0 otherwise. Example: old brutto 5000 with wyrownanie 200
        /// and new brutto 5100 gives 5100 - 5000 + 200 = 300.
        /// </summary>
        public static double IleDolozyc(Podsumowanie p, DaneDoPrzeliczen ddpZeszlyMiesiac, Kierowca k, Platnosci pensjaSzczegolyStara, ListaDni dni)
        {
            double doWyplaty = 0;
            // A new list is passed so the country compensation and allowances that
            // PoliczWynagrodzenie appends do not reach the driver's own benefit list.
            Platnosci nowaP = PoliczWynagrodzenie(p, ddpZeszlyMiesiac, k, new List<DodatkoweSwiadczenie>(k.danePlacowe.dodatkoweSwiadczenia), dni);
            if ((((pensjaSzczegolyStara.brutto - pensjaSzczegolyStara.wyrownanie) < nowaP.brutto)))
                doWyplaty = Zaokraglij(nowaP.brutto - pensjaSzczegolyStara.brutto + pensjaSzczegolyStara.wyrownanie);
            return doWyplaty;
        }
        /// <summary>
        /// Runs a full pay calculation for one summary and returns the resulting Platnosci. Steps
        /// run in order: correct the summary, add per-country compensation, set leave bases, apply
        /// amounts, build the report data, then build the pay slip. The lds list is extended in
        /// place.
        /// </summary>
        public static Platnosci PoliczWynagrodzenie(Podsumowanie p, DaneDoPrzeliczen ddp, Kierowca k, List<DodatkoweSwiadczenie> lds, ListaDni listaDob)
        {
            RaportWynagrodzenia rw = new RaportWynagrodzenia();
            ModulPlacowy modulPlacowy = new ModulPlacowy();
            DodatkoweSwiadczenie wyrownanieNiemcy;
            DodatkoweSwiadczenie wyrownanieNorwegia;
            DodatkoweSwiadczenie wyrownanieFrancja;
            DodatkoweSwiadczenie wyrownanieAustria;
            DodatkoweSwiadczenie wyrownanieWlochy;
            DodatkoweSwiadczenie wyrownanieHolandia;
            double suma = 0;
            p.Korekta();
            // p is replaced here, so all later steps work on the summary returned by
            // PodsumowanieBezZmianPodstaw.
            p = PodsumowanieBezZmianPodstaw(p, k);
            modulPlacowy.Uzupelniamy();
            // A missing daily hour count is stored on the driver as 8, so the change persists
            // after the call.
            if (k.danePlacowe.wymiar == 0)
                k.danePlacowe.wymiar = 8;
            if (k.danePlacowe.czyPracaNiemcy)
            {
                wyrownanieNiemcy = modulPlacowy.WyrownanieNiemcy(p.pracaNiemcy, p.kwotaDietyDE, p.kwotaNoclegiDE, p.dniDietyDE, p.dniNoclegiDE, ddp);
                // Compensation is computed whenever the country flag is set, but it is only added
                // when there was work in that country.
                if (p.pracaNiemcy > 0)
                    lds.Add(wyrownanieNiemcy);
            }
            if (k.danePlacowe.czyPracaNorwegia)
            {
                wyrownanieNorwegia = modulPlacowy.WyrownanieNorwegia(p.pracaNorwegia, p.kwotaDietyNO, p.kwotaNoclegiNO, ddp);
                if (p.pracaNorwegia > 0)
                    lds.Add(wyrownanieNorwegia);
            }
            if (k.danePlacowe.czyPracaFrancja)
            {
                wyrownanieFrancja = modulPlacowy.WyrownanieFrancja(p.pracaFrancja, p.kwotaDietyFR, p.kwotaNoclegiFR, p.dodatkiFrancja, ddp);
                if (p.pracaFrancja > 0)
                    lds.Add(wyrownanieFrancja);
            }
            if (k.danePlacowe.czyPracaAustria)
            {
                wyrownanieAustria = modulPlacowy.WyrownanieAustria(p.pracaAustria, p.kwotaDietyAT, p.kwotaNoclegiAT, p.dniDietyAT, p.dniNoclegiAT, ddp);
                if (p.pracaAustria > 0)
                    lds.Add(wyrownanieAustria);
            }
            if (k.danePlacowe.czyPracaWlochy)
            {
                wyrownanieWlochy = modulPlacowy.WyrownanieWlochy(p.pracaWlochy, ddp);
                if (p.pracaWlochy > 0)
                    lds.Add(wyrownanieWlochy);
            }
            if (k.danePlacowe.czyPracaHolandia)
            {
                wyrownanieHolandia = modulPlacowy.WyrownanieHolandia(p.pracaHolandia, ddp);
                if (p.pracaHolandia > 0)
                    lds.Add(wyrownanieHolandia);
            }
            // Leave bases are set before amounts are applied, with the norm converted from minutes
            // to whole hours by truncation.
            ddp.SetBazyUrlopowe(false,(int)p.norma/60);
            p.ZmienChorobowePodUZ(k.typUmowy);
            double nadgTest100 = p.nadgodziny100;
            double nadgTest50 = p.nadgodziny50;
            Platnosci pe = new Platnosci(p, k.danePlacowe.wymiar);
            pe.NaniesKwotyPodstawZPodsumowania(p, ddp);
            pe.NaniesKwotyChoroboweZPodsumowania(p, ddp);
            pe.NaniesKwotyNadgodzinZPodsumowania(p, ddp);
            pe.NaniesKwotyDyzurowZPodsumowania(p, ddp);
            pe.NaniesKwotyNiSZPodsumowania(p, ddp);
            pe.NaniesKwotyNocneTwPremiaZPodsumowania(p, ddp);
            pe.NaniesKwotyNieobecnosciZPodsumowania(p, ddp);
            // The overtime figure combines n100, n50, d100, d50, nis and sredniotygodniowe,
            // rounded once.
            pe.zaNadgodziny = Zaokraglij(pe.n100 + pe.n50 + pe.d100 + pe.d50 + pe.nis + pe.sredniotygodniowe);
            suma = pe.placaZasadnicza + pe.dodatekFunkcyjny + pe.dodatekStazowy + pe.przestoj + pe.urlopWyp + pe.urlopOkol + pe.nieobecnoscUsprawiedliwiona;
            suma = suma + pe.drobiazgi + pe.premia;
            suma = suma + pe.zaNadgodziny;
            suma = suma + pe.zaChorobowe + pe.zaChoroboweZUS;
            DodatkoweSwiadczenie ddd = modulPlacowy.ZasilkiDodatkowe(listaDob.lista, ddp);
            // Extra allowances from the day list are added only when positive.
            if(ddd.wysokosc>0)lds.Add(ddd);
            modulPlacowy.PrzygotujDSDoRaportu(p, suma, ddp);
            pe = modulPlacowy.PrzygotujDataSetaPodPasek(modulPlacowy.podatki, pe, p, k.danePlacowe.ryczalt, ddp, modulPlacowy.enforceKoncowe);
            // Gross and net from the slip are rounded to two decimals by formatting and parsing
            // back.
            pe.brutto = Double.Parse(modulPlacowy.pasek.brutto.ToString("0.00"));
            pe.netto = Double.Parse(modulPlacowy.pasek.netto.ToString("0.00"));
            return pe;
        }

        /// <summary>
        /// Returns a new summary whose counters are the sum of both inputs; neither input is
        /// modified. Start and stop dates come from nowe, while tylkoNieodebrane and uzupelniamy
        /// come from stare. Any field not assigned here keeps the value set by the parameterless
        /// constructor.
        /// </summary>
        public static Podsumowanie SumaPodsumowan(Podsumowanie stare, Podsumowanie nowe)
        {
            Podsumowanie nowePodsumowanie = new Podsumowanie();
            nowePodsumowanie.akordowo = nowe.akordowo + stare.akordowo;
            nowePodsumowanie.chorobowe100 = nowe.chorobowe100 + stare.chorobowe100;
            nowePodsumowanie.chorobowe100hrs = nowe.chorobowe100hrs + stare.chorobowe100hrs;
            nowePodsumowanie.chorobowe100hrsZUS = nowe.chorobowe100hrsZUS + stare.chorobowe100hrsZUS;
            nowePodsumowanie.chorobowe100ZUS = nowe.chorobowe100ZUS + stare.chorobowe100ZUS;
            nowePodsumowanie.chorobowe70 = nowe.chorobowe70 + stare.chorobowe70;
            nowePodsumowanie.chorobowe70hrs = nowe.chorobowe70hrs + stare.chorobowe70hrs;
            nowePodsumowanie.chorobowe70hrsZUS = nowe.chorobowe70hrsZUS + stare.chorobowe70hrsZUS;
            nowePodsumowanie.chorobowe70ZUS = nowe.chorobowe70ZUS + stare.chorobowe70ZUS;
            nowePodsumowanie.chorobowe80 = nowe.chorobowe80 + stare.chorobowe80;
            nowePodsumowanie.chorobowe80hrs = nowe.chorobowe80hrs + stare.chorobowe80hrs;
            nowePodsumowanie.chorobowe80hrsZUS = nowe.chorobowe80hrsZUS + stare.chorobowe80hrsZUS;
            nowePodsumowanie.chorobowe80ZUS = nowe.chorobowe80ZUS + stare.chorobowe80ZUS;
            nowePodsumowanie.d100zTeraz = nowe.d100zTeraz + stare.d100zTeraz;
            nowePodsumowanie.dodatekDyzurowy = nowe.dodatekDyzurowy + stare.dodatekDyzurowy;
            nowePodsumowanie.dyzur100 = nowe.dyzur100 + stare.dyzur100;
            nowePodsumowanie.dyzur50 = nowe.dyzur50 + stare.dyzur50;
            nowePodsumowanie.godzinyNiS = nowe.godzinyNiS + stare.godzinyNiS;
            nowePodsumowanie.godzinyNiSWszystkie = nowe.godzinyNiSWszystkie + stare.godzinyNiSWszystkie;
            nowePodsumowanie.godzinySrednioOkresowe = nowe.godzinySrednioOkresowe + stare.godzinySrednioOkresowe;
            nowePodsumowanie.ileDni = nowe.ileDni + stare.ileDni;
            nowePodsumowanie.ileDniRoboczych = nowe.ileDniRoboczych + stare.ileDniRoboczych;
            nowePodsumowanie.ileDniRoboczychZDanymi = nowe.ileDniRoboczychZDanymi + stare.ileDniRoboczychZDanymi;
            nowePodsumowanie.ileDniZDanymi = nowe.ileDniZDanymi + stare.ileDniZDanymi;
            nowePodsumowanie.n100zTeraz = nowe.n100zTeraz + stare.n100zTeraz;
            nowePodsumowanie.n50zTeraz = nowe.n50zTeraz + stare.n50zTeraz;
            nowePodsumowanie.nadgodziny100 = nowe.nadgodziny100 + stare.nadgodziny100;
            nowePodsumowanie.nadgodziny50 = nowe.nadgodziny50 + stare.nadgodziny50;
            nowePodsumowanie.nieobecnoscNieusprawiedliwiona = nowe.nieobecnoscNieusprawiedliwiona + stare.nieobecnoscNieusprawiedliwiona;
            nowePodsumowanie.nieobecnoscUsprawiedliwiona = nowe.nieobecnoscUsprawiedliwiona + stare.nieobecnoscUsprawiedliwiona;
            nowePodsumowanie.nieobecnoscUsprawiedliwionaBezplatna = nowe.nieobecnoscUsprawiedliwionaBezplatna + stare.nieobecnoscUsprawiedliwionaBezplatna;
            nowePodsumowanie.nocne = nowe.nocne + stare.nocne;
            nowePodsumowanie.norma = nowe.norma + stare.norma;
            nowePodsumowanie.normaSkorygowana = nowe.normaSkorygowana + stare.normaSkorygowana;
            nowePodsumowanie.ponadwymiarowe = nowe.ponadwymiarowe + stare.ponadwymiarowe;
            nowePodsumowanie.pracaRealna = nowe.pracaRealna + stare.pracaRealna;
            nowePodsumowanie.pracaWNormie = nowe.pracaWNormie + stare.pracaWNormie;
            nowePodsumowanie.pracaWTrudnychWarunkach = nowe.pracaWTrudnychWarunkach + stare.pracaWTrudnychWarunkach;
            nowePodsumowanie.prowizyjnie = nowe.prowizyjnie + stare.prowizyjnie;
            nowePodsumowanie.Przestoj = nowe.Przestoj + stare.Przestoj;
            nowePodsumowanie.przestojPoczatkowy = nowe.przestojPoczatkowy + stare.przestojPoczatkowy;
            nowePodsumowanie.rekompensataDyzur50 = nowe.rekompensataDyzur50 + stare.rekompensataDyzur50;
            nowePodsumowanie.rekompensataDyzur100 = nowe.rekompensataDyzur100 + stare.rekompensataDyzur100;
            nowePodsumowanie.rekompensataNadgodziny100 = nowe.rekompensataNadgodziny100 + stare.rekompensataNadgodziny100;
            nowePodsumowanie.rekompensataNadgodziny50 = nowe.rekompensataNadgodziny50 + stare.rekompensataNadgodziny50;
            nowePodsumowanie.start = nowe.start;
            nowePodsumowanie.startOkresu = nowe.startOkresu;
            nowePodsumowanie.stop = nowe.stop;
            nowePodsumowanie.stopOkresu = nowe.stopOkresu;
            nowePodsumowanie.stygTeraz = nowe.stygTeraz + stare.stygTeraz;
            nowePodsumowanie.tylkoNieodebrane = stare.tylkoNieodebrane;
            nowePodsumowanie.udzielonyCzasWolny = nowe.udzielonyCzasWolny + stare.udzielonyCzasWolny;
            nowePodsumowanie.urlopBezplatny = nowe.urlopBezplatny + stare.urlopBezplatny;
            nowePodsumowanie.urlopMacierzynski = nowe.urlopMacierzynski + stare.urlopMacierzynski;
            nowePodsumowanie.urlopMacierzynskihrs = nowe.urlopMacierzynskihrs + stare.urlopMacierzynskihrs;
            nowePodsumowanie.urlopOkolicznosciowy = nowe.urlopOkolicznosciowy + stare.urlopOkolicznosciowy;
            nowePodsumowanie.urlopWychowawczy = nowe.urlopWychowawczy + stare.urlopWychowawczy;
            nowePodsumowanie.urlopWychowawczyhrs = nowe.urlopWychowawczyhrs + stare.urlopWychowawczyhrs;
            nowePodsumowanie.urlopWypoczynkowy = nowe.urlopWypoczynkowy + stare.urlopWypoczynkowy;
            nowePodsumowanie.uzupelniamy = stare.uzupelniamy;

            return nowePodsumowanie;


        }
    }




}
