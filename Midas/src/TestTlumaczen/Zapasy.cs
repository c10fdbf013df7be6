/*
 * Holds the figures for a month's pay calculation and derives per-hour, per-day and average rates
 * from them. DaneDoPrzeliczen keeps monthly amounts, a history list of past payments and the
 * derived rates in public fields. The averaging methods read the history and write the averages,
 * and UstawWskazniki then turns the monthly amounts and averages into hourly, sickness, overtime
 * and idle-time rates. Call order matters because later steps read fields written by earlier ones;
 * for instance, UstawPrzestoj uses the three-month averages. TabelaMiesiaca and Konfiguracja only
 * hold a month's counts and settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TestTlumaczen
{
    public class DaneDoPrzeliczen
    {
        /// <summary>
        /// Past monthly payments; the averaging methods use only the last 3 or 12 entries.
        /// </summary>
        public List<Platnosci> listaPlatnosci;
        public int wymiar; // w godzinach
        public int dzielnik;
        public int norma;
        public int praca;
        public int okresRozliczeniowy;
        public double mnoznikGodzinNocnych; //domyslnie 0.2
        public double premia;
        public double ZUS;
        public double wynagrodzenieMinimalne;

        public double pracaWTrudnychWarunkach;
        
        public double wynagrodzenieZasadnicze;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;

        #region wielkosci za h

        public double wynagrodzenieZasadniczePerH;
        public double dodatekFunkcyjnyPerH;
        public double dodatekStazowyPerH;

        public double srZOst12Miesiecy;
        public double srZOst12MiesiecyNaH;
        public double sredniaZOst3Miesiecy;
        public double sredniaZOst3MiesiecyNaH;
        public double zmienneSkladnikiUrlopowe;

        public double dodatekFunkcyjnyDoOdliczaniaZaChorobe;
        public double wynagrodzenieZasadniczeDoOdliczaniaZaChorobe;
        public double dodatekStazowyZaDzienChorobyDoSposobuDrugiego;



        public double nadgodziny50;
        public double nadgodziny100;
        public double zaDzienChorobowego;
        public double skladnikiZaUrlopOkolicznociowy;
        public double nieobecnoscZPrawemDoWynagrodzenia;
        public double nadgodzinySrednioOkresoweNieodrobione;
        public double nadgodzinySrednioOkresoweOdrobione;
        public double godzinyNocne;
        public double przestoj;

         #endregion

        public double bazaDoNieobecnosciZPrawemDoWynagrodzenia;

        /// <summary>
        /// Only creates an empty history, so every number stays 0, including the divisors norma,
        /// wymiar and dzielnik, until another method or the other constructor fills them.
        /// </summary>
        public DaneDoPrzeliczen()
        {
            listaPlatnosci = new List<Platnosci>();
        }

        /// <summary>
        /// Loads sample monthly amounts and a ZUS percentage of 18.71, then rebuilds the history;
        /// norma is not set here and keeps its previous value.
        /// </summary>
        public void TestoweWskazniki()
        {
            wynagrodzenieMinimalne = 1276;
            wynagrodzenieZasadnicze = 1200;
            dodatekFunkcyjny = 200;
            dodatekStazowy = 180;

            ZUS = 18.71;
            okresRozliczeniowy = 30;
            mnoznikGodzinNocnych = 0.20;
            pracaWTrudnychWarunkach = 10 / 100.0;

            UstawDefaultOstatnieMiesiace();
        }

        /// <summary>
        /// Discards any existing history and adds 12 identical months of 1200 + 200 + 180 with a
        /// 176-hour norm; wymiar 8 and dzielnik 30 make 240 the divisor of the per-hour averages.
        /// </summary>
        public void UstawDefaultOstatnieMiesiace()
        {
            listaPlatnosci = new List<Platnosci>();
            for (int i = 0; i < 12; i++)
            {
                Platnosci zdarzenie = new Platnosci();
                zdarzenie.placaZasadnicza = 1200;
                zdarzenie.dodatekFunkcyjny = 200;
                zdarzenie.dodatki = 180;
                zdarzenie.norma = 176;
                zdarzenie.skladkiZUS = 18.71;
                listaPlatnosci.Add(zdarzenie);
            }

            wymiar = 8;
            dzielnik = 30;
        }

        /// <summary>
        /// Uses one value for both the 12-month and the 3-month averages and reads norma, wymiar
        /// and dzielnik, so those must be set first. With the 240 divisor, 1322.98 gives 5.51 per
        /// hour; the holiday component scales the value by 1.23, subtracts the three fixed amounts
        /// and spreads the rest over norma: with 176, (1627.27 - 1580) / 176 ≈ 0.27.
        /// </summary>
        public void UstawSrednieZPrzeszlosci(double wartosc)
        {
            srZOst12Miesiecy = wartosc;
            srZOst12MiesiecyNaH = wartosc / (wymiar * dzielnik);
            zmienneSkladnikiUrlopowe = (wartosc * 1.23 - wynagrodzenieZasadnicze - dodatekFunkcyjny - dodatekStazowy) / norma;


            sredniaZOst3Miesiecy = wartosc;
            sredniaZOst3MiesiecyNaH = wartosc / (wymiar * dzielnik);
        }

        /// <summary>
        /// Fills a full sample set and derives the rates from it; the per-hour rates are computed
        /// before UstawNadgodziny because it reads them. With 1200, 200 and 180 over 176 hours the
        /// rates are about 6.82, 1.14 and 1.02, and the night rate is 1276 / 176 * 0.2 = 1.45.
        /// </summary>
        public DaneDoPrzeliczen( bool t)
        {
            wymiar = 176; //ile godzin mieści się w miesiącu;
            norma = 176; //ile godzin zaplanowanych w miesiącu (obniżona);
            dzielnik = 30;
            srZOst12Miesiecy = 1322.98; //przeciętne za miesiąc z przeszłości;
            srZOst12MiesiecyNaH = 5.51;
            wynagrodzenieMinimalne = 1276;
            wynagrodzenieZasadnicze = 1200;
            dodatekFunkcyjny = 200;
            
            dodatekStazowy = 180;
            
           
            
            zmienneSkladnikiUrlopowe = 2.28; //frakcja;
            
            mnoznikGodzinNocnych = 0.20;

            dodatekFunkcyjnyDoOdliczaniaZaChorobe = dodatekFunkcyjny / 30;
            wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = wynagrodzenieZasadnicze / 30;


            wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze / norma;
            dodatekFunkcyjnyPerH = dodatekFunkcyjny / norma;
            dodatekStazowyPerH = dodatekStazowy / norma;


            pracaWTrudnychWarunkach = 10 / 100.0;

            UstawNadgodziny();
            UstawWskaznikiChorobowe();

            nieobecnoscZPrawemDoWynagrodzenia = 10.74;
            bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1;

            godzinyNocne = ( wynagrodzenieMinimalne / norma) * mnoznikGodzinNocnych;
            premia = 0;
        }

        /// <summary>
        /// Scales the month to part of a 30-day month: 15 days halves everything, while 20 days
        /// gives 176 * 0.667 = 117.3 hours, truncated to 117, and the money amounts keep their
        /// fractions. Derived rates are not recomputed here; they change only when UstawWskazniki
        /// or its parts run again.
        /// </summary>
        public void ObnizWskazniki(int days)
        {
            double multiply = days / 30.0;
            double N = norma * multiply; 
            norma = (int)N;

            wynagrodzenieZasadnicze *= multiply;
            dodatekFunkcyjny *= multiply;
            dodatekStazowy *= multiply;
        }

        public void UstawPrzestoj()
        {
            // If 60% of the 3-month average is under the minimum wage, the minimum wage is spread
            // over the average's hours instead. With three default months: 1580 * 0.6 = 948 <
            // 1276, per hour 1580 / 176 = 8.98, so 176 hours and 1276 / 176 = 7.25.
            if (sredniaZOst3Miesiecy * 0.6 < wynagrodzenieMinimalne)
            {
                // Dividing the average by its per-hour value recovers the monthly hours it was
                // averaged over.
                double godziny = sredniaZOst3Miesiecy / sredniaZOst3MiesiecyNaH;
                double primo2 = wynagrodzenieMinimalne / godziny;
                przestoj = primo2;
            }
            else
            {
                // Otherwise the rate is 60% of the average hourly pay: an average of 2200 over 176
                // hours passes the test (1320 ≥ 1276) and gives 0.6 * 12.5 = 7.5.
                przestoj = sredniaZOst3MiesiecyNaH * 0.6;
            }

        }

        /// <summary>
        /// Reads the per-hour fields, so they must be filled first. With 6.82 and 1.14 per hour,
        /// nadgodziny100 is about 7.95 and nadgodziny50 3.98; the unworked settlement-period rate
        /// doubles both and adds the seniority rate, 2 * 7.95 + 1.02 ≈ 16.93, and the worked one
        /// equals nadgodziny100.
        /// </summary>
        public void UstawNadgodziny()
        {
            nadgodziny100 = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH; // okazuje się, że dodatek stażowy szkodliwy e tym liczeniu nie wchodzi :D
            nadgodziny50 = nadgodziny100 / 2;

            nadgodzinySrednioOkresoweNieodrobione = 2 * wynagrodzenieZasadniczePerH + 2 * dodatekFunkcyjnyPerH + dodatekStazowyPerH;
            nadgodzinySrednioOkresoweOdrobione = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH;
        }

        /// <summary>
        /// Divides the extra allowances of the last three months by their total norm hours; the
        /// local norma hides the field of the same name. With the defaults 540 / 528 ≈ 1.02. With
        /// fewer than three entries all are used, and an empty list gives 0 / 0, which is NaN.
        /// </summary>
        public void UstawZmienneWskaznikiUrlopowe()
        {
            int index = 3;
            double suma = 0;
            double norma = 0;
            if (listaPlatnosci.Count < 3)
            {
                // w przypodku braku danych wyszukuje ilośc dostepnych danych
                index = listaPlatnosci.Count;
            }
            for (int i = listaPlatnosci.Count - index; i < listaPlatnosci.Count; i++)
            {
                suma += listaPlatnosci[i].dodatki;
                norma += listaPlatnosci[i].norma;
            }
            zmienneSkladnikiUrlopowe = suma / norma;
        }

        /// <summary>
        /// Averages each month's pay after deducting that month's ZUS percentage, over the last 12
        /// entries or all of them if fewer. A default month gives 1580 * 0.8129 = 1284.38, and
        /// dividing by wymiar * dzielnik = 240 gives 5.35 per hour.
        /// </summary>
        public void UstawSredniaZOstatnich12Miesiecy()
        {
            int index = 12;
            double suma = 0;
            double temp = 0;
            if (listaPlatnosci.Count < 12)
            {
                // w przypodku braku danych wyszukuje ilośc dostepnych danych
                index = listaPlatnosci.Count;
            }
            for (int i = listaPlatnosci.Count - index; i < listaPlatnosci.Count; i++)
            {
                // Reset for each month so the ZUS reduction applies only to that month's amounts.
                temp = 0;
                temp += listaPlatnosci[i].placaZasadnicza;
                temp += listaPlatnosci[i].dodatekFunkcyjny;
                temp += listaPlatnosci[i].dodatki;
                temp *= (100 - listaPlatnosci[i].skladkiZUS) / 100;
                suma += temp;
            }

            srZOst12Miesiecy = suma / index;
            srZOst12MiesiecyNaH = srZOst12Miesiecy / (wymiar * dzielnik);
        }

        public void UstawSredniaZOstatnich3Miesiecy()
        {
            // Takes at most the last three entries; an empty list makes index 0 and both averages
            // NaN.
            int index = Math.Min(3, listaPlatnosci.Count);
            double sumaBrutto = 0;
            double sumaTwarda = 0;
            for (int i = listaPlatnosci.Count - index; i < listaPlatnosci.Count; i++)
            {
                sumaBrutto += listaPlatnosci[i].placaZasadnicza + listaPlatnosci[i].dodatekFunkcyjny + listaPlatnosci[i].dodatki;
                sumaTwarda += listaPlatnosci[i].norma;
            }
            // Both the amount and the hours are averaged per month, so the per-hour figure is the
            // monthly average over the monthly hours.
            sumaBrutto /= index;
            sumaTwarda /= index;
            
            sredniaZOst3Miesiecy = sumaBrutto;
            sredniaZOst3MiesiecyNaH = sumaBrutto / sumaTwarda;
        }

        /// <summary>
        /// Daily deductions divide the monthly amounts by a fixed 30, while the sick-day value
        /// divides the 12-month average by dzielnik; in the sample set 1322.98 / 30 = 44.10.
        /// </summary>
        public void UstawWskaznikiChorobowe()
        {
            dodatekFunkcyjnyDoOdliczaniaZaChorobe = dodatekFunkcyjny / 30;
            wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = wynagrodzenieZasadnicze / 30;
            dodatekStazowyZaDzienChorobyDoSposobuDrugiego = dodatekStazowy / 30;
            zaDzienChorobowego = srZOst12Miesiecy / dzielnik;
        }

        /// <summary>
        /// Also recomputes the night rate from the minimum wage, using the same hour divisor as the
        /// pay rates.
        /// </summary>
        public void UstawWynagrodzeniaNormalne()
        {
            wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze / (norma / 60);
            dodatekFunkcyjnyPerH = dodatekFunkcyjny / (norma / 60);
            dodatekStazowyPerH = dodatekStazowy / (norma / 60);
            godzinyNocne = mnoznikGodzinNocnych* (wynagrodzenieMinimalne / (norma / 60));
        }

        /// <summary>
        /// Takes the month's pay without bonus and settlement-period overtime, removes the three
        /// fixed amounts, reduces the rest by ZUS and spreads it over norma: (2000 - 1580) * 0.8129
        /// / 176 ≈ 1.94.
        /// </summary>
        public void UstawUrlopOkolicznosciowyIUsprawiedliwone(double kasaZaMiesiacBezPremiiISreniookresowych)
        {
            skladnikiZaUrlopOkolicznociowy = kasaZaMiesiacBezPremiiISreniookresowych;
            skladnikiZaUrlopOkolicznociowy -= wynagrodzenieZasadnicze + dodatekFunkcyjny + dodatekStazowy;
            skladnikiZaUrlopOkolicznociowy *= (100 - ZUS) / 100;
            skladnikiZaUrlopOkolicznociowy /= norma;
        }

        /// <summary>
        /// Only stores the given base; the nieobecnoscZPrawemDoWynagrodzenia rate field is left
        /// unchanged.
        /// </summary>
        public void NieobecnoscZPrawemDoWynagrodzenia(double premiaISzkodliweINadgodziny)
        {
            bazaDoNieobecnosciZPrawemDoWynagrodzenia = premiaISzkodliweINadgodziny;
        }

        /// <summary>
        /// Runs the steps in dependency order, hourly rates first because UstawNadgodziny reads
        /// them. Averages are not computed here, so UstawSredniaZOstatnich3Miesiecy or
        /// UstawSrednieZPrzeszlosci must run before it for UstawPrzestoj to see current values.
        /// </summary>
        public void UstawWskazniki()
        {
            UstawWynagrodzeniaNormalne();
            
            UstawWskaznikiChorobowe();
            UstawNadgodziny();
            UstawPrzestoj();
        }
    }

    /// <summary>
    /// Holds counts for one month between poczatek and koniec as whole-number fields, with no
    /// behavior of its own.
    /// </summary>
    public class TabelaMiesiaca
    {
        public DateTime poczatek;
        public DateTime koniec;
        public int norma;
        public int praca;
        public int pracaDoRaportu;
        public int postojowe;
        public int pracaWTrudnychWarunkach;
        public int nocne;
        public int swiatecznoNiedzielne;
        public int pracaWWolne;
        public int nadgodziny50;
        public int nadgodziny100;
        public int nadgodzinyDyzur50;
        public int nadgodzinyDyzur100;
        public int dyzur50;
        public int dyzur100;
        public int rekompensataNadgodziny50;
        public int rekompensataNadgodziny100;
        public int rekompensataDyzur50;
        public int rekompensataDyzur100;
        public int chorobowe100;
        public int chorobowe100Dni;
        public int chorobowe80Dni;
        public int chorobowe80;
        public int chorobowe70;
        public int chorobowe70Dni;
        public int urlopWypoczynkowy;
        public int urlopBezplatny;
        public int urlopOkolicznosciowy;
        public int nadgodzinySredniookresoweNieodrobione; //zapłata sr okr
        public int nadgodzinySredniookresoweOdrobione; //zapłata sr okr
        public int nieobecnoscZPrawemDoWynagrodzenia;
        public int nieobecnoscNieusprawiedliwiona;
    }

    /// <summary>
    /// Holds settings in public fields without logic; unset flags are false and unset numbers 0.
    /// </summary>
    public class Konfiguracja
    {
        public bool czyDwoch;
        
        public TPrzedzialyCzasowe Jazda;
        public TPrzedzialyCzasowe Praca;
        public TPrzedzialyCzasowe Gotowosc;
        public TPrzedzialyCzasowe Gotowosc2Kierowcow;
        public TPrzedzialyCzasowe Postoj;
        
        public EZmiana PrzerwaSniadaniowa;
        public EZmiana PrzerwaSniadaniowaDyzur;

        public TGranicePrzedzialow GranicePrzedzialow;

        /// <summary>
        /// Godzina rozpoczęcia wyznaczania pracy nocnej 
        /// </summary>
        public int NocStart;
        public int niedzielaStart;
        public bool PelnaKontrola;
        public bool JesliDyzurToDzienPracujacy;


        public int Warsztat;
        public int LiniaRegularna;
        public int PracaInna;
    }
}
