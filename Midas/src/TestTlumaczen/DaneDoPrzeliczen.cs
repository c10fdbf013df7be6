/*
 * Derives payroll rates from base pay, allowances and a list of monthly payments: per-hour pay and
 * overtime rates, daily sick-pay parts, 12- and 3-month averages, leave components and a
 * standstill rate. Every method reads and writes the shared public fields, so the call order
 * matters: per-hour rates must exist before UstawNadgodziny, and the 3-month average before
 * UstawPrzestoj. The Boolean constructor fills fixed sample figures and then runs the overtime and
 * sickness steps. TestoweWskazniki, through UstawDefaultOstatnieMiesiace, sets sample values and
 * twelve equal payment months. No divisor is checked, so zero divisors or an empty list yield
 * infinite or NaN values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TestTlumaczen
{
    public class DaneDoPrzeliczen
    {
        /// <summary>
        /// Monthly payment history. The averaging methods read only its last 3 or 12 entries. It
        /// stays null after the Boolean constructor until something assigns it.
        /// </summary>
        public List<Platnosci> listaPlatnosci;

        /// <summary>
        /// wymiar * dzielnik is the int divisor that turns a monthly average into an hourly one: 8
        /// * 30 gives 240.
        /// </summary>
        public int wymiar;
        public int dzielnik;
        public int norma;
        public int praca;
        public int okresRozliczeniowy;
        /// <summary>
        /// Fraction of the minimum-wage hourly rate paid per night hour: 1276 / 176 * 0.2 = 1.45.
        /// </summary>
        public double mnoznikGodzinNocnych;
        public double premia;
        /// <summary>
        /// Used as a percentage: amounts are multiplied by (100 - ZUS) / 100, so 18.71 keeps 81.29
        /// percent.
        /// </summary>
        public double ZUS;
        //Wskaźniki średniookresowe
        public double wynagrodzenieMinimalne;
        public double pracaWTrudnychWarunkach;
        //Wskaźniki normalne
        public double wynagrodzenieZasadnicze;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;
        public double wynagrodzenieZasadniczePerH;
        public double dodatekFunkcyjnyPerH;
        public double dodatekStazowyPerH;
        //Wskaźniki środnimookresowe
        public double srZOst12Miesiecy;
        public double srZOst12MiesiecyNaH;
        public double sredniaZOst3Miesiecy;
        public double sredniaZOst3MiesiecyNaH;
        //Wskaźniki urlopowe
        public double zmienneSkladnikiUrlopowe;
        //Wskaźniki chorobowe
        public double dodatekFunkcyjnyDoOdliczaniaZaChorobe;
        public double wynagrodzenieZasadniczeDoOdliczaniaZaChorobe;
        public double dodatekStazowyZaDzienChorobyDoSposobuDrugiego;
        //Nadgodziny
        public double nadgodziny50;
        public double nadgodziny100;
        public double zaDzienChorobowego;
        public double skladnikiZaUrlopOkolicznociowy;
        public double nieobecnoscZPrawemDoWynagrodzenia;
        public double nadgodzinySrednioOkresoweNieodrobione;
        public double nadgodzinySrednioOkresoweOdrobione;
        public double godzinyNocne;
        public double przestoj;
        public double bazaDoNieobecnosciZPrawemDoWynagrodzenia;

        public DaneDoPrzeliczen()
        {
            listaPlatnosci = new List<Platnosci>();
        }

        /// <summary>
        /// Sets fixed sample values and a 12-month history. norma is not set here, so it keeps
        /// whatever value it already had.
        /// </summary>
        public void TestoweWskazniki()
        {
            wynagrodzenieMinimalne = 1276.0;
            wynagrodzenieZasadnicze = 1200.0;
            dodatekFunkcyjny = 200.0;
            dodatekStazowy = 180.0;
            ZUS = 18.71;
            okresRozliczeniowy = 30;
            mnoznikGodzinNocnych = 0.2;
            pracaWTrudnychWarunkach = 0.1;
            UstawDefaultOstatnieMiesiace();          
        }
        public void UstawDefaultOstatnieMiesiace()
        {
            // Replaces the list rather than appending to it, so earlier entries are dropped. All
            // twelve entries are identical.
            listaPlatnosci = new List<Platnosci>();
            for (int i = 0; i < 12; i++)
            {
                Platnosci p = new Platnosci();
                p.placaZasadnicza = 1200.0;
                p.dodatekFunkcyjny = 200.0;
                p.dodatki = 180.0;
                p.norma = 176;
                p.skladkiZUS = 18.71;
                listaPlatnosci.Add(p);
            }
            wymiar = 8;
            dzielnik = 30;
        }

        /// <summary>
        /// Puts one value into both the 12-month and the 3-month average. Example: 1322.98 / 240 =
        /// 5.51 per hour, and the leave component is (1322.98 * 1.23 - 1580) / 176 = 0.27. wymiar,
        /// dzielnik, norma and the three pay fields must be set first; a norma of 0 makes the leave
        /// component infinite.
        /// </summary>
        public void UstawSrednieZPrzeszlosci(double wartosc)
        {
            srZOst12Miesiecy = wartosc;
            srZOst12MiesiecyNaH = wartosc / (wymiar * dzielnik);
            zmienneSkladnikiUrlopowe = (wartosc*1.23 - wynagrodzenieZasadnicze - dodatekFunkcyjny - dodatekStazowy) / norma;
            sredniaZOst3Miesiecy = wartosc;
            sredniaZOst3MiesiecyNaH = wartosc / (wymiar * dzielnik);
        }
        /// <summary>
        /// listaPlatnosci is not assigned here and stays null.
        /// </summary>
        public DaneDoPrzeliczen(Boolean t)
        {
            // wymiar is 8 here, so a later UstawSrednieZPrzeszlosci divides by 8 * 30.
            wymiar = 8;
            norma = 176;
            dzielnik = 30;
            srZOst12Miesiecy = 1322.98;
            srZOst12MiesiecyNaH = 5.51;
            wynagrodzenieMinimalne = 1276.0;
            wynagrodzenieZasadnicze = 1200.0;
            dodatekFunkcyjny = 200.0;
            dodatekStazowy = 180.0;
            zmienneSkladnikiUrlopowe = 2.28;
            mnoznikGodzinNocnych = 0.2;
            dodatekFunkcyjnyDoOdliczaniaZaChorobe = dodatekFunkcyjny/30;
            wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = wynagrodzenieZasadnicze/30;
            // The hourly rates must be set before UstawNadgodziny, which reads them: 1200 / 176 =
            // 6.82, 200 / 176 = 1.14 and 180 / 176 = 1.02.
            wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze / norma;
            dodatekFunkcyjnyPerH = dodatekFunkcyjny / norma;
            dodatekStazowyPerH = dodatekStazowy / norma;
            pracaWTrudnychWarunkach = 0.1;
            // UstawWskaznikiChorobowe relies on srZOst12Miesiecy and dzielnik being set above;
            // here it gives 1322.98 / 30 = 44.10 per sick day.
            UstawNadgodziny();
            UstawWskaznikiChorobowe();
            nieobecnoscZPrawemDoWynagrodzenia = 10.74;
            bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1.0;
            godzinyNocne = wynagrodzenieMinimalne/norma * mnoznikGodzinNocnych;
            premia = 0.0;
        }
        /// <summary>
        /// Scales norma and the three monthly amounts by days / 30. For 15 days: 0.5, so norma 176
        /// becomes 88 and 1200 becomes 600. norma is truncated, so 10 days gives 58, not 58.67.
        /// Each call scales the already reduced values again. The per-hour fields stay as they were
        /// until recomputed, for example by UstawWskazniki.
        /// </summary>
        public void ObnizWskazniki(int days)
        {
            double percent = (double)days/30;
            double dupa = norma * percent;
            norma = (int)dupa;
            wynagrodzenieZasadnicze *= percent;
            dodatekFunkcyjny *= percent;
            dodatekStazowy *= percent;
        }

        

        public void UstawPrzestoj()
        {
            // Reads the 3-month average and its hourly form, so UstawSredniaZOstatnich3Miesiecy or
            // UstawSrednieZPrzeszlosci must run first. Else-branch example: an average of 2200 (60
            // percent is 1320, at least 1276) at 12.50 per hour gives 7.50.
            if (sredniaZOst3Miesiecy * 0.6 < wynagrodzenieMinimalne)
            {
                // An average over its hourly form gives back the divisor used: mean monthly norma or
                // wymiar * dzielnik. A zero average makes this 0 / 0 and przestoj NaN.
                double sredniaH = sredniaZOst3Miesiecy / sredniaZOst3MiesiecyNaH;
                // Example: three months of 176 give 176, and 1276 / 176 = 7.25.
                double lol = wynagrodzenieMinimalne / sredniaH;
                przestoj = lol;
            }
            else
            {
                przestoj = sredniaZOst3MiesiecyNaH * 0.6;
            }
        }
        public void UstawNadgodziny()
        {
            // With the Boolean constructor's values, 6.82 + 1.14 = 7.95. The 50 rate is half of
            // that, 3.98. The unworked rate doubles both parts and adds dodatekStazowyPerH, giving
            // 16.93.
            nadgodziny100 = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH;
            nadgodziny50 = nadgodziny100 / 2.0;
            nadgodzinySrednioOkresoweNieodrobione = 2.0 * wynagrodzenieZasadniczePerH + 2.0 * dodatekFunkcyjnyPerH + dodatekStazowyPerH;
            nadgodzinySrednioOkresoweOdrobione = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH;
        }
        public void UstawZmienneWskaznikiUrlopowe()
        {
            // The local norma hides the field. Takes up to the last three entries: three default
            // months give 540 / 528 = 1.02. An empty list gives 0 / 0, which is NaN.
            int miesiace = 3;
            double suma = 0.0;
            double norma = 0.0;
            if (listaPlatnosci.Count < 3) { miesiace = listaPlatnosci.Count; }
            for (int i = listaPlatnosci.Count - miesiace; i < listaPlatnosci.Count; i++)
            {
                suma += listaPlatnosci[i].dodatki;
                norma += listaPlatnosci[i].norma;
            }
            zmienneSkladnikiUrlopowe = suma/norma;
        }
        public void UstawSredniaZOstatnich12Miesiecy()
        {
            // Each month's three components are reduced by that month's skladkiZUS percentage
            // before averaging. Example: 1580 * 0.8129 = 1284.38, and 1284.38 / 240 = 5.35 per
            // hour. An empty list gives NaN.
            int miesiace = 12;
            double suma = 0.0;
            double platnosc=0.0;
            if (listaPlatnosci.Count < 12) { miesiace = listaPlatnosci.Count; }
            for (int i = listaPlatnosci.Count - miesiace; i < listaPlatnosci.Count; i++)
            {
                platnosc = 0.0;
                platnosc += (double)listaPlatnosci[i].placaZasadnicza;
                platnosc += (double)listaPlatnosci[i].dodatekFunkcyjny;
                platnosc += (double)listaPlatnosci[i].dodatki;
                platnosc *= (100.0 - listaPlatnosci[i].skladkiZUS) / 100.0;
                suma += platnosc;
            }
            srZOst12Miesiecy = suma / miesiace;
            srZOst12MiesiecyNaH = srZOst12Miesiecy/(wymiar*dzielnik);
        }
        public void UstawSredniaZOstatnich3Miesiecy()
        {
            // Unlike the 12-month average, no ZUS deduction is applied. An empty list leaves
            // tryMiesiace at 0 and both results NaN.
            int tryMiesiace = Math.Min(3, listaPlatnosci.Count);
            double suma = 0.0;
            double norma = 0.0;
            for (int i = listaPlatnosci.Count - tryMiesiace; i < listaPlatnosci.Count; i++)
            {
                suma += listaPlatnosci[i].placaZasadnicza + listaPlatnosci[i].dodatekFunkcyjny + listaPlatnosci[i].dodatki;
                norma += listaPlatnosci[i].norma;
            }
            suma /= tryMiesiace;
            sredniaZOst3Miesiecy = suma;
            // Monthly average over mean monthly norma: 1580 / 176 = 8.98 for three months of 176.
            sredniaZOst3MiesiecyNaH = suma * tryMiesiace / norma;
        }
        public void UstawWskaznikiChorobowe()
        {
            // The three component rates divide by a fixed 30 days, for example 1200 / 30 = 40,
            // while zaDzienChorobowego divides by dzielnik.
            dodatekFunkcyjnyDoOdliczaniaZaChorobe = dodatekFunkcyjny/30.0;
            wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = wynagrodzenieZasadnicze / 30.0;
            dodatekStazowyZaDzienChorobyDoSposobuDrugiego = dodatekStazowy / 30.0;
            zaDzienChorobowego = srZOst12Miesiecy / dzielnik;
        }
        public void UstawWynagrodzeniaNormalne()
        {
            // norma / 60 is integer division: 10560 and 10590 both give 176, so 1200 / 176 = 6.82.
            // Any norma under 60 gives 0, and every result here becomes infinite or NaN.
            wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze / (norma / 60);
            dodatekFunkcyjnyPerH = dodatekFunkcyjny / (norma/60);
            dodatekStazowyPerH = dodatekStazowy / (norma/60);
            godzinyNocne = mnoznikGodzinNocnych * (wynagrodzenieMinimalne / (norma/60));
        }

        public void UstawUrlopOkolicznosciowyIUsprawiedliwone(double kasaZaMiesiacBezPremiiISreniookresowych)
        {
            // Takes what the month paid beyond the three fixed components, net of ZUS, per hour of
            // norma: (1800 - 1580) * 0.8129 / 176 = 1.02.
            skladnikiZaUrlopOkolicznociowy = (double)kasaZaMiesiacBezPremiiISreniookresowych - wynagrodzenieZasadnicze - dodatekFunkcyjny - dodatekStazowy;
            skladnikiZaUrlopOkolicznociowy *= (100.0 - ZUS) / 100.0;
            skladnikiZaUrlopOkolicznociowy /= norma;
        }
        public void NieobecnoscZPrawemDoWynagrodzenia( double premiaISzkodliweINadgodziny)
        {
            // Only stores the argument as a base; the nieobecnoscZPrawemDoWynagrodzenia field is
            // not changed.
            bazaDoNieobecnosciZPrawemDoWynagrodzenia = premiaISzkodliweINadgodziny;
        }
        public void UstawWskazniki()
        {
            // Per-hour rates come first because UstawNadgodziny reads them. UstawPrzestoj reads
            // the 3-month averages, which nothing in this chain sets.
            UstawWynagrodzeniaNormalne();
            UstawWskaznikiChorobowe();
            UstawNadgodziny();
            UstawPrzestoj();
        }
    }
}
