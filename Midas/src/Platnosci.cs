using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace Midas
{
    /// <summary>
    /// Klasa Platnosci, zawiera informacje na temat podzialu wynagrodzenia na ponszczegolne skladniki (do zaliczki na PIT i kosztow ZUS) + informacje o czasie pracy
    /// </summary>
    public class Platnosci
    {
        /// <summary>
        /// ID wiersza w bazie danych
        /// </summary>
        public int id;  //z bazy
        /// <summary>
        /// Id kierowcy z bazy
        /// </summary>
        public int idDriver;
        /// <summary>
        /// Nazwisko kierowcy
        /// </summary>
        public String nazwisko;
        /// <summary>
        /// Imie kierowcy
        /// </summary>
        public String imie;
        /// <summary>
        /// Czy obliczenia zostaly zrobione wg sztucznego pracodawcy
        /// </summary>
        public bool sztuczna;
        /// <summary>
        /// Data wiersza
        /// </summary>
        public DateTime data;
        /// <summary> 
        /// Początek okresu rozliczeniowego, skrócony do dnia bieżącego
        /// </summary>
        public DateTime start;
        /// <summary>
        /// Koniec okresu rozliczeniowego, skrócony do dnia bieżącego
        /// </summary>
        public DateTime stop;
        /// <summary>
        /// Znacznik czasowy
        /// </summary>
        public DateTime timeStamp;
        /// <summary>
        /// Wyplata brutto netto
        /// </summary>
        public double brutto, netto;
        /// <summary>
        /// NEtto minus składki ZUS
        /// </summary>
        public double nettoZUS;
        /// <summary>
        /// Podstawa pracownika
        /// </summary>
        public double placaZasadnicza;
        /// <summary>
        /// Dodatek funkcyjny właściwy
        /// </summary>
        public double dodatekFunkcyjny;
        /// <summary>
        /// Dodatek stażowy
        /// </summary>
        public double dodatekStazowy;
        /// <summary>
        /// Wynagrodzenie za nadgodziny, dyzury i sredniotygodniowe (łącznie)
        /// </summary>
        public double zaNadgodziny;
        /// <summary>
        /// Wynagrodzenie za czas urlopu wypoczynowego, okolicznościowego i nieobecności usprawiedliwione.
        /// </summary>
        public double zaUrlopy;
        /// <summary>
        /// Wynagrodzenie za chorobowe FP i ZUS
        /// </summary>
        public double zaChorobowe;
        /// <summary>
        /// Wynagrodzenie chorobowe ZUS
        /// </summary>
        public double zaChoroboweZUS;
        /// <summary>
        /// Premia
        /// </summary>
        public double premia;
        /// <summary>
        /// Dodatki za godziny nocne i pracę w trudnych warunkach
        /// </summary>
        public double drobiazgi;
        /// <summary>
        /// Wynagrodzenie prowizyjne
        /// </summary>
        public double prowizyjne;
        /// <summary>
        /// Wynagrodzenie akordowe
        /// </summary>
        public double akordowe;
        /// <summary>
        /// Wyplata za czas w dyzurze, 50%
        /// </summary>
        public double d50;
        /// <summary>
        /// Wyplata za czas w dyzurze, 100%
        /// </summary>
        public double d100;
        /// <summary>
        /// Wyplata za dyzury
        /// </summary>
        public double zaDyzury;
        /// <summary>
        /// Wyplata za nadgodziny 50%
        /// </summary>
        public double n50;
        /// <summary>
        /// Wyplata za nadgodziny 100%
        /// </summary>
        public double n100;
        /// <summary>
        /// Wyplata za godziny NiS
        /// </summary>
        public double nis;
        /// <summary>
        /// Wyplata za NiS
        /// </summary>
        public double zaNiS;
        /// <summary>
        /// Wyplata za same nadgodziny
        /// </summary>
        public double zaSameNadgodziny;
        /// <summary>
        /// Wyplata za godziny średniotygodniowe w bieżącym okresie rozliczeniowym
        /// </summary>
        public double zaSrTTeraz;
        /// <summary>
        /// Wyplata za godziny średniotygodniowe
        /// </summary>
        public double sredniotygodniowe;
        /// <summary>
        /// Dodatek za godziny nocne
        /// </summary>
        public double nocne;
        /// <summary>
        /// Dodatek za pracę w trudnych warunkach
        /// </summary>
        public double trudneWarunki;
        /// <summary>
        /// Wyplata za nieobecność usprawiedliwioną z prawem do wynagrodzenia
        /// </summary>
        public double nieobecnoscUsprawiedliwiona;
        /// <summary>
        /// Wyplata za urlop wypoczynkowy
        /// </summary>
        public double urlopWyp;
        /// <summary>
        /// Wyplata za urlop okolicznościowy
        /// </summary>
        public double urlopOkol;
        /// <summary>
        /// Wyplata za przestoj
        /// </summary>
        public double przestoj;
        //wyplaty chorobowe FP
        /// <summary>
        /// 100% wynagrodzenie chorobowe dla FP
        /// </summary>
        public double c100;
        /// <summary>
        /// 100% wynagrodzenie chorobowe za godziny dla FP
        /// </summary>
        public double c100h;
        /// <summary>
        /// 80% wynagrodzenie chorobowe dla FP
        /// </summary>
        public double c80;
        /// <summary>
        /// 80% wynagrodzenie chorobowe za godziny dla FP
        /// </summary>
        public double c80h;
        /// <summary>
        /// 70% wynagrodzenie chorobowe dla FP
        /// </summary>
        public double c70;
        /// <summary>
        /// 70% wynagrodzenie chorobowe za godziny dla FP
        /// </summary>
        public double c70h;
        /// <summary>
        /// Wynagrodzenie za macierzyński
        /// </summary>
        public double macierzynski;
        /// <summary>
        /// Nadgodziny 50% do wyrownania do kwoty wynikającej z p. zas. + dodatki
        /// </summary>
        public double n50zTeraz;
        /// <summary>
        /// Nadgodziny 100% do wyrownania do kwoty wynikającej z p. zas. + dodatki
        /// </summary>
        public double n100zTeraz;
        /// <summary>
        /// Wyrownanie do min netto
        /// </summary>
        public double wyrownanie;
        /// <summary>
        /// Jezeli czas wolny jest rozliczony kwotowo 0, w innym wypadku 1
        /// </summary>
        public int rozliczaneKwotowo;
        /// <summary>
        /// Czas pracy: wynagrodzenie chorobowe FP zaplacone
        /// </summary>
        public int choroboweFP;
        /// <summary>
        /// Czas pracy: dni chorobowego ZUS
        /// </summary>
        public int choroboweZUS;
        /// <summary>
        /// Czas pracy: suma nadgodzin
        /// </summary>
        public int nadgodziny;
        /// <summary>
        /// Czas pracy: dni urlopu wypoczynkowego
        /// </summary>
        public int urlopWypoczynkowy;
        /// <summary>
        /// Czas pracy: godziny ponadwymiarowe (po 151h) 
        /// </summary>
        public int ponadwymiarowe;
        /// <summary>
        /// Czas pracy: norma godzin w okresie rozliczeniowym
        /// </summary>
        public int norma;
        /// <summary>
        /// Czas pracy: liczba dni nominalnych (norma / dobowy wymiar)
        /// </summary>
        public int dniNominalne;
        /// <summary>
        /// Czas pracy: godziny chorobowego
        /// </summary>
        public int godzinyChorobowego;
        /// <summary>
        /// Wynagrodzenie za pracę w normie
        /// </summary>
        public double wNormie;
        /// <summary>
        /// Suma składek ZUS od pracownika  (pracodawcy na razie brak)
        /// </summary>
        public double skladkiZUS;  //suma skladek
        /// <summary>
        /// Typ umowy pracownika - tak na wszelki wypadek
        /// </summary>
        public int typUmowy;
        /// <summary>
        /// Pensja z umowy
        /// </summary>
        public double pensjaZUmowy;
        /// <summary>
        /// Pensja z umowy za 1h
        /// </summary>
        public double pensjaZUmowyH;
        //--Do Raportu DS
        /// <summary>
        /// Oryginalne kwoty! (z możliwością wyrównania w seretnicu pracownika)
        /// Dyżury 50% + 100%
        /// </summary>
        public double dyzuryOriginal;
        /// <summary>
        /// Dyzury 100%
        /// </summary>
        public double dyzury100Original;
        /// <summary>
        /// Dyżury 50%
        /// </summary>
        public double dyzury50Original;
        /// <summary>
        /// Nadgodziny 50+100
        /// </summary>
        public double nadgodzinyOriginal;
        /// <summary>
        /// Dodatek za pracę w NiS
        /// </summary>
        public double nisOriginal;
        /// <summary>
        /// Dodatek nocny
        /// </summary>
        public double nocneOriginal;
        /// <summary>
        /// Dodatek za pracę w trudnych warunkach
        /// </summary>
        public double trudneWarunkiOriginal;
        /// <summary>
        /// Wynagrodzenie średniotygodniowe
        /// </summary>
        public double sredniotygodnioweOriginal;
        //--Do Raportu DS KONIEC
        public double zaPonadwymiarowe;
        /// <summary>
        /// Filled only when RozliczeniePonadwymiarowych is 1, whereas zaPonadwymiarowe is always
        /// filled.
        /// </summary>
        public double zaDodatekPonadwymiarowych;
        /// <summary>
        /// Dodatki - łącznie
        /// </summary>
        public double dodatki;
        public List<Premia> listaPremii = new List<Premia>();
        /// <summary>
        /// Lista dodatkowych świadczeń tego kierowcy
        /// </summary>
        public List<DodatkoweSwiadczenie> listaDodatkowychSwiadczen = new List<DodatkoweSwiadczenie>();
        /// <summary>
        /// Podsumowanie czasu pracy ze szczegółami - nie ma go w bazie
        /// </summary>
        public Podsumowanie podsumowanie = new Podsumowanie();

        //--Ryczałt część
        /// <summary>
        /// Lista kwot wyrównań: płaca zasadnicza, dodatek funkcyjny, dodatek stażowy, przestój, urlop wypoczynkowy, urlop okolicznościowy, nieobecność usprawiedliwiona
        /// </summary>
        public List<double> listaWyrownan = new List<double>();

        /// <summary>
        /// Wynagrodzenie za czas wolny
        /// </summary>
        public double udzielonyCzasWolny;

        /// <summary>
        /// Leaves every amount at 0, the lists empty and podsumowanie new. KopiujPlatnosci fills
        /// the fields one by one.
        /// </summary>
        public Platnosci()
        {

        }

        public Platnosci(Podsumowanie p, int wymiar)
        {
            start = p.start;
            stop = p.stop;
            data = p.stop;
            timeStamp = DateTime.Now;
            // The sum of the four employee contribution settings for sickness, pension, disability
            // and accident.
            skladkiZUS = Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik + Properties.Settings.Default.UWypadkowePracownik;
            // Integer division by the daily hours in minutes: 10080 / (8 × 60) gives 21, and any
            // remainder is dropped. A wymiar of 0 throws DivideByZeroException.
            dniNominalne = p.norma / (wymiar * 60);
            choroboweZUS = (p.chorobowe100ZUS + p.chorobowe70ZUS + p.chorobowe80ZUS);
            choroboweFP = (p.chorobowe100 + p.chorobowe70 + p.chorobowe80);
            nadgodziny = (p.nadgodziny100 + p.nadgodziny50 + p.godzinySrednioOkresowe);
            ponadwymiarowe = p.ponadwymiarowe;
            norma = p.norma;
            // The setting value decides how time off is settled, as documented for
            // rozliczaneKwotowo.
            rozliczaneKwotowo = Properties.Settings.Default.PakietoweDlugieOkresy;
        }

        /// <summary>
        /// Wyrównuje płacę podstawową do minimum czyli pensja zasadnicza + dodatek funkcyjny + dodatek stażowy
        /// </summary>
        /// <param name="przygotujDSRaport">Podczas wypełniania raportu DS chcemy uwzględniać obniżenia ryczałtów nocnych, TW itp. co w kwocie wyrównania jest niewskazane i przeważnie generuje się bez obniżenia.</param>
        public List<double> WyrownajPensjeSzczegoly(DaneDoPrzeliczen ddp, ModulPlacowy mp, Podsumowanie podsumowanie, Kierowca kierowca, bool przygotujDSRaport = false)
        {
            // The result always has exactly seven entries, in the order placaZasadnicza,
            // dodatekFunkcyjny, dodatekStazowy, przestoj, urlopWyp, urlopOkol,
            // nieobecnoscUsprawiedliwiona. Callers index listaWyrownan by this position.
            List<double> wyrownania = new List<double>();
            for (int i = 0; i < 7; i++)
            {
                wyrownania.Add(0);
            }
            if (Properties.Settings.Default.Wyrownuj == 1)
            {

                Platnosci p = KopiujPlatnosci();
                // Lump sums are applied to a copy, so this object keeps its computed amounts.
                // Passing false selects the branch without granted time off.
                p = p.NaniesRyczalty(kierowca.danePlacowe.ryczalt, mp, podsumowanie, ddp, false);
                double ryczaltNadgodzinyPoSredniotygodniowym = 0;
                // For the DS report, the lump-sum average-weekly amount stays inside overtime pay.
                // Otherwise it is taken out when average-weekly hours are covered by a lump sum.
                // With an overtime lump sum, overtime adds nothing to the compared brutto.
                if (przygotujDSRaport)
                    ryczaltNadgodzinyPoSredniotygodniowym = !kierowca.danePlacowe.ryczalt.czyNadgodziny ? p.zaSameNadgodziny : 0;
                else
                    ryczaltNadgodzinyPoSredniotygodniowym = !kierowca.danePlacowe.ryczalt.czyNadgodziny ? p.zaSameNadgodziny - (kierowca.danePlacowe.ryczalt.czySredniotygodniowe ? p.sredniotygodniowe : 0) : 0;

                // podsumowanie.urlopWypoczynkowy / 60 is integer division, so only whole hours are
                // counted; 150 minutes give 2. This removes the variable-component part of holiday
                // pay, leaving its base part for the comparison.
                double brutto = p.wNormie + ryczaltNadgodzinyPoSredniotygodniowym + p.urlopOkol + p.urlopWyp + p.przestoj + p.nieobecnoscUsprawiedliwiona - ((podsumowanie.urlopWypoczynkowy / 60) * ddp.zmienneSkladnikiUrlopowe);
                //Jeżeli wszystkie wartości < niż zaznaczony tutaj ryczałt;
                double doWyrownania;
                // Equalisation happens only when every one of these holds: there is no FP sick
                // pay; on-call, overtime, NiS, night, hardship and average-weekly amounts are
                // either zero or covered by a lump sum; dodatki is zero; the working time in the
                // norm plus downtime, leave and excused absence adds up exactly to norma; and
                // brutto is within 2 of base plus functional plus seniority pay. Otherwise all
                // seven entries stay 0.
                if ((c100 == 0 && c70 == 0 && c80 == 0) && ((p.d100 == 0 && p.d50 == 0) || kierowca.danePlacowe.ryczalt.czyDyzury) && (dodatki == 0) && (p.n100 == 0 && p.n50 == 0 || kierowca.danePlacowe.ryczalt.czyNadgodziny) && (p.nis == 0 || kierowca.danePlacowe.ryczalt.czyNiS) && (p.nocne == 0 || kierowca.danePlacowe.ryczalt.czyNocne) && (p.sredniotygodniowe == 0 || kierowca.danePlacowe.ryczalt.czySredniotygodniowe) && (p.trudneWarunki == 0 || kierowca.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach) && norma == (podsumowanie.Przestoj + podsumowanie.pracaWNormie + podsumowanie.urlopWypoczynkowy + podsumowanie.nieobecnoscUsprawiedliwiona + podsumowanie.urlopOkolicznosciowy) && Math.Abs(brutto - ddp.wynagrodzenieZasadnicze - ddp.dodatekFunkcyjny - ddp.dodatekStazowy) < 2)
                {
                    doWyrownania = Pomocnicze.Zaokraglij(ddp.wynagrodzenieZasadnicze + ddp.dodatekStazowy + ddp.dodatekFunkcyjny);//wynagrodzenie zwiazane ze staroscią = pensjaZasadnicza + dodatekFCH + SrTP
                    brutto = Pomocnicze.Zaokraglij(brutto);
                    //Mogą wystapić kłopoty z zaokrągleniem, dlatego wyliczam brutto x2 
                    int i = 0;
                    // The direction is fixed once, before the loop. Every step then moves brutto
                    // the same way.
                    double przelicznik = brutto < doWyrownania ? 0.01 : -0.01;
                    // Steps brutto one cent at a time towards the target, giving each cent in turn
                    // to components 0 to 6 of the list. The gap is rounded before the test so that
                    // floating-point residue below a cent does not count. For example, brutto
                    // 3999.97 against a target of 4000.00 takes three +0.01 steps, spread over
                    // placaZasadnicza, dodatekFunkcyjny and dodatekStazowy when all three are
                    // non-zero.
                    while (Pomocnicze.Zaokraglij(Math.Abs(brutto - doWyrownania)) >= 0.01)	//nie może być równe 0 bo trafimy w sam środek "= 0" tzn closer inna sprawa że zawsze lądujemy 0.001 po zaokrągleniu....
                    {
                        // A component takes a cent only when this object's own amount for it (not
                        // the copy p) is at least 0.01. When it is smaller, its turn passes
                        // without changing brutto and i still advances.
                        if (placaZasadnicza >= 0.01 && i == 0)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (dodatekFunkcyjny >= 0.01 && i == 1)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (dodatekStazowy >= 0.01 && i == 2)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (przestoj >= 0.01 && i == 3)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (urlopWyp >= 0.01 && i == 4)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (urlopOkol >= 0.01 && i == 5)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        if (nieobecnoscUsprawiedliwiona >= 0.01 && i == 6)
                        {
                            wyrownania[i] += przelicznik;
                            brutto += przelicznik;
                        }
                        // Re-rounds after each pass so that sums of 0.01 steps do not drift by
                        // floating-point error.
                        brutto = Pomocnicze.Zaokraglij(brutto);
                        // After index 6 the loop wraps back to placaZasadnicza.
                        i = (i + 1) % 7;
                    }
                }
            }
            return wyrownania;
        }

        /// <summary>
        /// Nanies skladniki na pensje ryczaltowa z podanego ryczaltu
        /// </summary>
        /// <param name="r">Ryczał dla kierowcy</param>
        /// <param name="mp">Moduł płacowy - tabela z dodatkowymi wartościami dla modułu (skojincydujmy więc nazwa)</param>
        /// <returns>Obiekt platnosci - w celu stworzenia i przypisania zmiennej DS Raport</returns>
        public Platnosci NaniesRyczalty(Ryczalty r, ModulPlacowy mp, Podsumowanie podsumowanie, DaneDoPrzeliczen daneDoPrzeliczen, bool zUdzielonymCzasemWolnym = false)
        {
            // Works on a copy and returns it; this object is never changed.
            Platnosci p = KopiujPlatnosci();
            //jako ze niżej będę reinicjalizował wszystkie niewykorzystywane w przeliczeniach - najpierw przypisuje orginalne wartości
            p.dyzuryOriginal = Pomocnicze.Zaokraglij(p.d100) + Pomocnicze.Zaokraglij(p.d50);
            p.dyzury50Original = Pomocnicze.Zaokraglij(p.d50);
            p.dyzury100Original = Pomocnicze.Zaokraglij(p.d100);
            // Current-period overtime is priced at the hourly rate sum. With 3 such hours and
            // rates of 20 + 2 + 3, 75 is added to n100 + n50.
            p.nadgodzinyOriginal = Pomocnicze.Zaokraglij(p.n100 + p.n50 + (Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH));
            p.nocneOriginal = Pomocnicze.Zaokraglij(p.nocne);
            p.nisOriginal = Pomocnicze.Zaokraglij(p.nis);
            p.sredniotygodnioweOriginal = Pomocnicze.Zaokraglij(p.sredniotygodniowe + Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH));
            p.trudneWarunkiOriginal = Pomocnicze.Zaokraglij(p.trudneWarunki);
            //przypisanie wspolczynnika obnizenia ryczaltu
            double wspolczynnikObnizenia = r.WspolczynnikObnizeniaRyczaltu(podsumowanie, mp);
            // Lump sums that are not scaled are paid in full. The coefficient is still computed
            // first.
            if (!r.czySkalowane)
                wspolczynnikObnizenia = 1;
            if (!zUdzielonymCzasemWolnym)
            {
                if (r.czyDyzury)
                {
                    p.brutto = p.brutto - p.d100 - p.d50 + Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny - p.d100 - p.d50;
                    // The whole on-call lump sum is held in d100, and d50 is zeroed.
                    p.d100 = Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                    p.d50 = 0;
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                }
                if (r.czyNadgodziny)
                {
                    // Besides the old overtime pay, this takes out the current-period n50zTeraz
                    // and n100zTeraz hours priced at base plus functional plus seniority hourly
                    // rates. NaniesKwotyPodstawZPodsumowania added those hours to the base
                    // components, which the next three lines reduce.
                    p.brutto = p.brutto - p.n100 - p.n50 - (Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH) + Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                    // The reductions here must match what NaniesKwotyPodstawZPodsumowania added
                    // for the same hours. Otherwise the base components keep pay for hours now
                    // covered by the lump sum.
                    p.placaZasadnicza = p.placaZasadnicza - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH));
                    p.dodatekFunkcyjny = p.dodatekFunkcyjny - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.dodatekFunkcyjnyPerH));
                    p.dodatekStazowy = p.dodatekStazowy - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.dodatekStazowyPerH));
                    p.zaNadgodziny = p.zaNadgodziny - p.n100 - p.n50;
                    // The whole overtime lump sum is held in n100, and n50 is zeroed. Code that
                    // reads n100 after this sees the lump sum, not 100% overtime.
                    p.n100 = Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                    p.n50 = 0;
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                }
                if (r.czyNiS)
                {
                    // In this branch the old NiS amount is taken from zaNadgodziny while the lump
                    // sum is added to zaNiS.
                    p.brutto = p.brutto - p.nis + Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny - p.nis;
                    p.nis = Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                    p.zaNiS = p.zaNiS + Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                }
                if (r.czyNocne)
                {
                    p.brutto = p.brutto - p.nocne + Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi - p.nocne;
                    p.nocne = Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi + Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                }
                if (r.czyPracaWTrudnychWarunkach)
                {
                    p.brutto = p.brutto - p.trudneWarunki + Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi - p.trudneWarunki;
                    p.trudneWarunki = Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi + Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                }
                if (r.czySredniotygodniowe)
                {
                    // As with overtime, the current-period stygTeraz hours at the three hourly
                    // rates come out of brutto and out of the base components along with the old
                    // average-weekly pay.
                    p.brutto = p.brutto - p.sredniotygodniowe - Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH) + Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                    p.placaZasadnicza = p.placaZasadnicza - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH));
                    p.dodatekFunkcyjny = p.dodatekFunkcyjny - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.dodatekFunkcyjnyPerH));
                    p.dodatekStazowy = p.dodatekStazowy - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.dodatekStazowyPerH));
                    p.zaNadgodziny = p.zaNadgodziny - p.sredniotygodniowe;
                    p.sredniotygodniowe = Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                }
            }
            else //z udzielonym czasem wolnym
            {
                if (r.czyDyzury)
                {
                    p.brutto = p.brutto - p.d100 - p.d50 + Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny - p.d100 - p.d50;
                    p.d100 = Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                    p.d50 = 0;
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.dyzury * wspolczynnikObnizenia);
                }
                if (r.czyNadgodziny)
                {
                    p.brutto = p.brutto - p.n100 - p.n50 - (Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH) + Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                    p.placaZasadnicza = p.placaZasadnicza - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH));
                    p.dodatekFunkcyjny = p.dodatekFunkcyjny - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.dodatekFunkcyjnyPerH));
                    p.dodatekStazowy = p.dodatekStazowy - Pomocnicze.Zaokraglij((Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60)) * (daneDoPrzeliczen.dodatekStazowyPerH));
                    p.zaNadgodziny = p.zaNadgodziny - p.n100 - p.n50;
                    p.n100 = Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                    p.n50 = 0;
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.nadgodziny * wspolczynnikObnizenia);
                }
                // Same as the branch without time off, except that the NiS lump sum is added back
                // to zaNadgodziny instead of zaNiS.
                if (r.czyNiS)
                {
                    p.brutto = p.brutto - p.nis + Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny - p.nis;
                    p.nis = Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.nis * wspolczynnikObnizenia);
                }
                if (r.czyNocne)
                {
                    p.brutto = p.brutto - p.nocne + Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi - p.nocne;
                    p.nocne = Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi + Pomocnicze.Zaokraglij(r.nocne * wspolczynnikObnizenia);
                }
                if (r.czyPracaWTrudnychWarunkach)
                {
                    p.brutto = p.brutto - p.trudneWarunki + Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi - p.trudneWarunki;
                    p.trudneWarunki = Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                    p.drobiazgi = p.drobiazgi + Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * wspolczynnikObnizenia);
                }
                if (r.czySredniotygodniowe)
                {
                    p.brutto = p.brutto - p.sredniotygodniowe - Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH) + Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                    p.placaZasadnicza = p.placaZasadnicza - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH));
                    p.dodatekFunkcyjny = p.dodatekFunkcyjny - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.dodatekFunkcyjnyPerH));
                    p.dodatekStazowy = p.dodatekStazowy - Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60) * (daneDoPrzeliczen.dodatekStazowyPerH));
                    p.zaNadgodziny = p.zaNadgodziny - p.sredniotygodniowe;
                    p.sredniotygodniowe = Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                    p.zaNadgodziny = p.zaNadgodziny + Pomocnicze.Zaokraglij(r.sredniotygodniowe * wspolczynnikObnizenia);
                }
            }
            return p;
        }

        public void NaniesWyrownanieNaPensjeSzczegoly(DaneDoPrzeliczen ddp, ModulPlacowy mp, Podsumowanie p, Kierowca k, bool wypelnijDSRaport)
        {
            List<double> wyrownania = WyrownajPensjeSzczegoly(ddp, mp, p, k, wypelnijDSRaport);
            listaWyrownan = wyrownania;
        }

        /// <summary>
        /// Wylicza o ile wyrownac pensje ryczaltowca (do min.) jezeli zaplaci mu sie kwote na brutto
        /// 
        /// </summary>
        /// <param name="r">Ryczalty dla kierowcy</param>
        public double WyliczWyrownanie(Ryczalty r, Podsumowanie p, ModulPlacowy mp)
        {
            // Despite the method name, the result is drobiazgi with night and hardship pay
            // removed. Each is removed at its lump-sum value when a lump sum applies, otherwise at
            // this object's actual amount.
            double trudneWarunki = this.trudneWarunki, nocne = this.nocne;
            double drobiazgi = this.drobiazgi;
            // The coefficient stays 1 unless the lump sum is scaled, which matches NaniesRyczalty.
            double wspolczynnikObnizenia = 1;
            if (r.czySkalowane)
                wspolczynnikObnizenia = r.WspolczynnikObnizeniaRyczaltu(p, mp);
            if (r.czyNocne)
                drobiazgi -= r.nocne * wspolczynnikObnizenia;
            else
                drobiazgi -= nocne;
            if (r.czyPracaWTrudnychWarunkach)
                drobiazgi -= r.pracaWTrudnychWarunkach * wspolczynnikObnizenia;
            else
                drobiazgi -= trudneWarunki;
            drobiazgi = Pomocnicze.Zaokraglij(drobiazgi);
            // Clamped at 0. For example, drobiazgi 500 minus a night lump sum of 300 × 0.5 and
            // hardship 100 gives 250.
            if (drobiazgi < 0)
                drobiazgi = 0;
            return drobiazgi;
        }

        /// <summary>
        /// Z praskiego rachunku nanies pole netto ZUS i drobiazgi
        /// </summary>
        /// <param name="mp">Moduł płacowy - tabela z dodatkowymi wartościami dla modułu (skojincydujmy więc nazwa)</param>
        public void UzupelnijDanymiZPaska(Pasek p, Kierowca k, ModulPlacowy mp, DaneDoPrzeliczen ddp, Podsumowanie ps)
        {
            nettoZUS = p.pensjaSzczegoly.nettoZUS;
            drobiazgi = p.pensjaSzczegoly.drobiazgi;
            // The equalisation list is built from this object's own components. wyrownanie is
            // computed from the payslip's details, not from this object.
            NaniesWyrownanieNaPensjeSzczegoly(ddp, mp, ps, k, false);
            wyrownanie = p.pensjaSzczegoly.WyliczWyrownanie(k.danePlacowe.ryczalt, ps, mp);
            brutto = p.brutto;
            netto = p.netto;
        }

        /// <summary>
        /// Nanies Chorobowe FP i ZUS z podsumowania
        /// </summary>
        public void NaniesKwotyChoroboweZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            double zaChorobowe = 0;
            // c100, c80 and c70 (and their hourly parts) accumulate with += and take both FP and
            // ZUS days. Repeated calls keep adding to them, while zaChorobowe and zaChoroboweZUS
            // are overwritten.
            c100 += Pomocnicze.Zaokraglij(p.chorobowe100 * ddp.zaDzienChorobowego);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe100 * ddp.zaDzienChorobowego);
            // The hourly parts of sick pay use dodatekStazowyZaHChorobyDoSposobuDrugiego as their
            // rate.
            c100h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe100hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe100hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego);
            // Days at 80% are paid at 0.8 of the daily rate; 3 days at 100 give 240. Each part is
            // rounded before it is summed.
            c80 += Pomocnicze.Zaokraglij(p.chorobowe80 * ddp.zaDzienChorobowego * 0.8);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe80 * ddp.zaDzienChorobowego * 0.8);
            c80h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe80hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.8);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe80hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.8);
            c70 += Pomocnicze.Zaokraglij(p.chorobowe70 * ddp.zaDzienChorobowego * 0.7);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe70 * ddp.zaDzienChorobowego * 0.7);
            c70h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe70hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.7);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe70hrs, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.7);
            this.zaChorobowe = Pomocnicze.Zaokraglij(zaChorobowe);
            // The local total is reset so that zaChoroboweZUS holds only the ZUS part.
            zaChorobowe = 0;
            c100 += Pomocnicze.Zaokraglij(p.chorobowe100ZUS * ddp.zaDzienChorobowego);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe100ZUS * ddp.zaDzienChorobowego);
            c100h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe100hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe100hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego);
            c80 += Pomocnicze.Zaokraglij(p.chorobowe80ZUS * ddp.zaDzienChorobowego * 0.8);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe80ZUS * ddp.zaDzienChorobowego * 0.8);
            c80h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe80hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.8);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe80hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.8);
            c70 += Pomocnicze.Zaokraglij(p.chorobowe70ZUS * ddp.zaDzienChorobowego * 0.7);
            zaChorobowe += Pomocnicze.Zaokraglij(p.chorobowe70ZUS * ddp.zaDzienChorobowego * 0.7);
            c70h += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe70hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.7);
            zaChorobowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.chorobowe70hrsZUS, 60) * ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego * 0.7);
            this.zaChoroboweZUS = Pomocnicze.Zaokraglij(zaChorobowe);
            choroboweFP = (p.chorobowe100 + p.chorobowe70 + p.chorobowe80);
            choroboweZUS = (p.chorobowe80ZUS + p.chorobowe70ZUS + p.chorobowe100ZUS);
        }
        /// <summary>
        /// Nanies płace podstawowe wraz z składkami wynikającymi z podsumowania - uzywac ostroznie najchetniej raz, bo dostrajamy stawki pod swoje potrzeby w zmiennych pensji, oraz mozemy je latwo utracic podczas aktualizacji MIDASA
        /// </summary>
        public void NaniesKwotyPodstawZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            double n50100stygTeraz = p.n100zTeraz + p.n50zTeraz + p.stygTeraz;
            // These three and przestoj are assigned, not accumulated. The base is rebuilt from
            // pracaWNormie on every call; for example, 160 hours at 25 give 4000.
            placaZasadnicza = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.wynagrodzenieZasadniczePerH);
            dodatekFunkcyjny = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.dodatekFunkcyjnyPerH);
            dodatekStazowy = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWNormie, 60) * ddp.dodatekStazowyPerH);
            // When no overtime base rate is set, the three plain hourly rates stand in. This
            // writes into ddp, and NaniesKwotyNadgodzinZPodsumowania builds its podstawa from
            // these fields.
            if (ddp.podstawaNadgodzinH == 0)
            {
                ddp.podstawaNadgodzinH = ddp.wynagrodzenieZasadniczePerH;
                ddp.podstawaNadgodzinDFH = ddp.dodatekFunkcyjnyPerH;
                ddp.podstawaNadgodzinDSH = ddp.dodatekStazowyPerH;
            }
            // Current-period 50% and 100% overtime and average-weekly hours are added to the base
            // components here. NaniesRyczalty removes them again when those hours are covered by a
            // lump sum.
            placaZasadnicza += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n50100stygTeraz, 60) * ddp.wynagrodzenieZasadniczePerH);
            dodatekFunkcyjny += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n50100stygTeraz, 60) * ddp.dodatekFunkcyjnyPerH);
            dodatekStazowy += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n50100stygTeraz, 60) * ddp.dodatekStazowyPerH);
            przestoj = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.Przestoj, 60) * ddp.przestoj);
        }
        /// <summary>
        /// Nanies nadgodziny
        /// </summary>
        public void NaniesKwotyNadgodzinZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            int n50odzData;
            int n100odzData;
            // Suma wyjściowa i dodatki za srednioterminowe
            double podstawa = Pomocnicze.Zaokraglij(ddp.podstawaNadgodzinDFH + ddp.podstawaNadgodzinDSH + ddp.podstawaNadgodzinH);
            // Hours compensated with time off are not paid as overtime. 600 minutes at 50% with
            // 120 compensated leaves 480 minutes paid.
            n50odzData = p.nadgodziny50 - p.rekompensataNadgodziny50;
            n100odzData = p.nadgodziny100 - p.rekompensataNadgodziny100;
            n100 += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n100odzData, 60) * ddp.nadgodziny100);
            n50 += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n50odzData, 60) * ddp.nadgodziny50);
            sredniotygodniowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.godzinySrednioOkresowe, 60) * ddp.nadgodzinySrednioOkresoweNieodrobione);
            // Added unrounded and rounded on the next line, so only the total is rounded once.
            zaSrTTeraz += Pomocnicze.ZaokraglijCzas(p.stygTeraz, 60) * podstawa;
            zaSrTTeraz = Pomocnicze.Zaokraglij(zaSrTTeraz);//przed aktualnym okresem rozliczeniowym są wyzerowane w platnoscSzczegoly, tylko wyrownaj() to znienawidzi
            nadgodziny = (p.nadgodziny100 + p.nadgodziny50 + p.godzinySrednioOkresowe);
            // This total uses the overtime base rates in podstawa. NaniesRyczalty rebuilds the
            // same total from the plain hourly rates.
            nadgodzinyOriginal = Pomocnicze.Zaokraglij(n100 + n50 + (Pomocnicze.ZaokraglijCzas(p.n50zTeraz, 60) + Pomocnicze.ZaokraglijCzas(p.n100zTeraz, 60)) * (podstawa));
            sredniotygodnioweOriginal = Pomocnicze.Zaokraglij(sredniotygodniowe + Pomocnicze.ZaokraglijCzas(p.stygTeraz, 60) * podstawa);
        }
        /// <summary>
        /// Nanies dyzury
        /// </summary>
        public void NaniesKwotyDyzurowZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            int dyzury100odzDane, dyzury50odzDane;
            //Suma wyjściowa i dodatki za dyżury
            dyzury50odzDane = p.dyzur50 - p.rekompensataDyzur50;
            dyzury100odzDane = p.dyzur100 - p.rekompensataDyzur100;
            d50 += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(dyzury50odzDane, 60) * ddp.dyzur50);
            d100 += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(dyzury100odzDane, 60) * ddp.dyzur100);

            // The total is the sum of the two rounded parts, so it always equals dyzury100Original
            // plus dyzury50Original.
            dyzuryOriginal = Pomocnicze.Zaokraglij(d100) + Pomocnicze.Zaokraglij(d50);
            dyzury100Original = Pomocnicze.Zaokraglij(d100);
            dyzury50Original = Pomocnicze.Zaokraglij(d50);

        }
        /// <summary>
        /// Nanies NiSY
        /// </summary>
        public void NaniesKwotyNiSZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            //Suma wyjściowa i dodatki za NiS
            nis += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.godzinyNiS, 60) * ddp.nis);
            nisOriginal = Pomocnicze.Zaokraglij(nis);
        }
        /// <summary>
        /// Nanies godziny nocne i trudne warunki (wmozna je traktowac podobnie - dodatki za okreslone sytuacje)
        /// </summary>
        public void NaniesKwotyNocneTwPremiaZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            //Suma wyjściowa i dodatki za prace w nocy - 150% - roznica = 50%
            nocne += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.nocne, 60) * Pomocnicze.Zaokraglij(ddp.godzinyNocne));
            //Suma wyjściowa i dodatki za prace w trudnych warunkach - 120% - roznica = 20%
            trudneWarunki += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.pracaWTrudnychWarunkach, 60) * ddp.pracaWTrudnychWarunkach);

            // drobiazgi is reassigned, while nocne and trudneWarunki accumulate. drobiazgi
            // therefore always holds their full current sum.
            drobiazgi = nocne + trudneWarunki;
            drobiazgi = Pomocnicze.Zaokraglij(drobiazgi);


            // premia is taken as a flat amount from ddp and does not depend on any hours.
            premia = ddp.premia;
            nocneOriginal = Pomocnicze.Zaokraglij(nocne);
            trudneWarunkiOriginal = trudneWarunki;

        }
        /// <summary>
        /// U Przestoje + Nieobecnosci usprawiedliwione (L4 i UB)
        /// UW
        /// Za NO
        /// urlopy
        /// </summary>
        public void NaniesKwotyNieobecnosciZPodsumowania(Podsumowanie p, DaneDoPrzeliczen ddp)
        {

            //Suma wyjściowa i dodatki za przestoje i wzlgedne nieobecnosci
            nieobecnoscUsprawiedliwiona += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.nieobecnoscUsprawiedliwiona, 60) * ddp.nieobecnoscZPrawemDoWynagrodzenia); ;

            // Maternity pay is counted per day at the daily sick rate and is assigned, not
            // accumulated.
            macierzynski = Pomocnicze.Zaokraglij(p.urlopMacierzynski * ddp.zaDzienChorobowego);
            //Suma wyjściowa i dodatki za urlopy
            urlopWyp += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.urlopWypoczynkowy, 60) * Pomocnicze.Zaokraglij(ddp.zmienneSkladnikiUrlopowe + ddp.bazaWypoczynkowego));
            urlopOkol += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.urlopOkolicznosciowy, 60) * ddp.skladnikiZaUrlopOkolicznociowy);// wyciagam wprost bez mnozenia przez 3 podstawy

            // zaUrlopy leaves maternity pay out.
            zaUrlopy = (nieobecnoscUsprawiedliwiona + urlopWyp + urlopOkol/*dopisane z inserta*/);
            zaUrlopy = Pomocnicze.Zaokraglij(zaUrlopy);		//zaokraglam

        }

        public void NaniesKwotyGodzinyPonadwymiarowe(Podsumowanie p, DaneDoPrzeliczen ddp)
        {
            // The supplement for hours over the monthly threshold is added only when
            // RozliczeniePonadwymiarowych is 1.
            if (Properties.Settings.Default.RozliczeniePonadwymiarowych == 1)//obliczyn stawki dodatku dla przepracowanych nadgodzin miesiecznych tj powyzej 151h
            {
                zaDodatekPonadwymiarowych += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.ponadwymiarowe, 60) * ddp.ponadwymiarowePerH);

            }
            // Hours over the monthly threshold are always paid at base plus functional plus
            // seniority hourly rates. Both amounts accumulate with +=.
            zaPonadwymiarowe += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(p.ponadwymiarowe, 60) * (ddp.wynagrodzenieZasadniczePerH + ddp.dodatekFunkcyjnyPerH + ddp.dodatekStazowyPerH));

        }

        /// <summary>
        /// Nanies Wyrównanie za chorobowe za przestoje nad czas przepracowany w przypadku, gdy pracownikowi przysługuje wynagrodzenie podstawowe oraz występuje co najmniej jeden składnik przysługujący za pracę
        /// </summary>
        public void NaniesDaneChorobowego(Podsumowanie p, DaneDoPrzeliczen ddp, Kierowca k)
        {
            // Runs only when stawka is 0 and the WyrownanieChorobowe setting is 1. Otherwise the
            // benefit list is left untouched.
            if (k.danePlacowe.stawka == 0 && Properties.Settings.Default.WyrownanieChorobowe == 1)
            {
                for (int i = 0; i < this.listaDodatkowychSwiadczen.Count; i++)
                {
                    // Equalisation entries from earlier runs are dropped first, so that repeated
                    // calls add at most one. The text "Wyrównanie za czas przepracowany" also
                    // matches the allowance-variant description.
                    if (this.listaDodatkowychSwiadczen[i].opis.Contains("Wyrównanie za chorobowe") || this.listaDodatkowychSwiadczen[i].opis.Contains("Wyrównanie za czas przepracowany"))
                    {
                        this.listaDodatkowychSwiadczen.RemoveAt(i);
                        // After RemoveAt the next entry shifts into index i, so i is stepped back
                        // to check it.
                        i--;
                    }
                }
                double dodatki = 0;
                // Only gross, fixed (not hour-based) benefits count, at their original amount.
                for (int i = 0; i < k.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                    if (!k.danePlacowe.dodatkoweSwiadczenia[i].odNetto && !k.danePlacowe.dodatkoweSwiadczenia[i].wyliczaneZGodzin)
                        dodatki += k.danePlacowe.dodatkoweSwiadczenia[i].wysokoscOrginalna;
                double wynagrodzenie = k.danePlacowe.pZasadnicza + k.danePlacowe.dFunkcyjny + dodatki;
                double wynagrodzenieH = ddp.dodatekStazowyPerH + ddp.dodatekFunkcyjnyPerH + ddp.wynagrodzenieZasadniczePerH;
                int zvrc = p.chorobowe100 + p.chorobowe70 + p.chorobowe80;
                int zzus = p.chorobowe100ZUS + p.chorobowe80ZUS + p.chorobowe70ZUS;
                // Integer division keeps whole hours only; 150 minutes give 2.
                int hvrc = (p.chorobowe80hrs + p.chorobowe70hrs + p.chorobowe100hrs) / 60; //wersja godzinowa
                int hzus = (p.chorobowe80hrsZUS + p.chorobowe70hrsZUS + p.chorobowe100hrsZUS) / 60; //wersja godzinowa
                // An entry is added only when real work exists in the period and the computed
                // amount is non-zero.
                if (p.pracaRealna > 0)
                {
                    DodatkoweSwiadczenie wyrownanieChorobowego = WyrownanieChorobowego(wynagrodzenie, wynagrodzenieH, zvrc + zzus, hvrc + hzus, false);
                    if (wyrownanieChorobowego.wysokosc != 0)
                        this.listaDodatkowychSwiadczen.Add(wyrownanieChorobowego);
                }
            }
        }

        /// <summary>
        /// Wylicza świadczenie dodatkowe wyrównujące wynagrodzenie za czas przepracowany w okresie chorobowego
        /// </summary>
        public DodatkoweSwiadczenie WyrownanieChorobowego(double wynagrodzenie, double wynagrodzenieH, int dniChorobowego, int godzinyChorobowego, bool zasiłek)
        {
            DodatkoweSwiadczenie dodatkowe = new DodatkoweSwiadczenie(true);
            //Wyrównanie zgodne z graficzną interpretacją niniejszego zagadnienia przedstawiona w: dokumentacji MIDAS+ plik "Moduł płacowy - jasny opis.docx"
            double doWyrownania = Pomocnicze.Zaokraglij(wynagrodzenieH * godzinyChorobowego);
            // Pay for the sick hours minus one thirtieth of monthly pay per sick day. With a rate
            // of 25 over 16 hours (400) and 4500 / 30 × 2 days (300), the result is 100. The
            // difference can come out negative.
            double odciaganePoChorobowym = Pomocnicze.Zaokraglij(wynagrodzenie / 30 * dniChorobowego);
            dodatkowe.wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
            dodatkowe.wyliczaneZGodzin = false;
            dodatkowe.wliczaneDoUrlopu = TypUrlopWyliczaneWg.WliczajDoZSUW;
            dodatkowe.wysokosc = Pomocnicze.Zaokraglij(doWyrownania - odciaganePoChorobowym);
            dodatkowe.wysokoscOrginalna = Pomocnicze.Zaokraglij(doWyrownania - odciaganePoChorobowym);
            // The allowance variant leaves pension, disability and accident contributions off,
            // keeps tax and health, and records the whole amount as obnizkaZasilkowa.
            if (zasiłek)
            {
                dodatkowe.zasilek = true;
                dodatkowe.skladkiPokrywaZUS = true;
                dodatkowe.podatek = true;
                dodatkowe.uChorobowePr = false;
                dodatkowe.uEmerytalnePl = false;
                dodatkowe.uEmerytalnePr = false;
                dodatkowe.uRentowePl = false;
                dodatkowe.uRentowePr = false;
                dodatkowe.uWypadkowePl = false;
                dodatkowe.uZdrowotnePr = true;
                dodatkowe.obnizkaZasilkowa = dodatkowe.wysokoscOrginalna;
                dodatkowe.opis = "Wyrównanie za czas przepracowany (zasiłek)";
            }
            else
            {
                dodatkowe.zasilek = false;
                dodatkowe.podatek = true;
                dodatkowe.uChorobowePr = true;
                dodatkowe.uEmerytalnePl = true;
                dodatkowe.uEmerytalnePr = true;
                dodatkowe.uRentowePl = true;
                dodatkowe.uRentowePr = true;
                dodatkowe.uWypadkowePl = true;
                dodatkowe.uZdrowotnePr = true;
                dodatkowe.skladkiPokrywaZUS = false;
                dodatkowe.opis = "Wyrównanie za czas przepracowany";
            }
            return dodatkowe;
        }

        /// <summary>
        /// Kopiuje platnosci wraz z listą świadczeń dodatkowych i listą wyrównań
        /// </summary>
        public Platnosci KopiujPlatnosci()
        {
            // Only the fields assigned below carry over. nazwisko, imie, pensjaZUmowy,
            // pensjaZUmowyH and godzinyChorobowego keep their defaults in the copy.
            Platnosci p = new Platnosci();
            p.akordowe = akordowe;
            p.brutto = brutto;
            p.c100 = c100;
            p.c100h = c100h;
            p.c70 = c70;
            p.c70h = c70h;
            p.c80 = c80;
            p.c80h = c80h;
            p.choroboweFP = choroboweFP;
            p.choroboweZUS = choroboweZUS;
            p.d100 = d100;
            p.d50 = d50;
            p.data = data;
            p.dniNominalne = dniNominalne;
            p.dodatekFunkcyjny = dodatekFunkcyjny;
            p.dodatekStazowy = dodatekStazowy;
            p.dodatki = dodatki;
            p.drobiazgi = drobiazgi;
            p.id = id;
            p.idDriver = idDriver;
            p.listaDodatkowychSwiadczen = Pomocnicze.KopiujListeSwiadczenDodatkowych(listaDodatkowychSwiadczen);
            // A new list, so changing listaWyrownan on the copy does not change this object's
            // list.
            p.listaWyrownan = new List<double>();
            for (int i = 0; i < listaWyrownan.Count; i++)
                p.listaWyrownan.Add(listaWyrownan[i]);
            p.n100 = n100;
            p.n50 = n50;
            p.nadgodziny = nadgodziny;
            p.netto = netto;
            p.nieobecnoscUsprawiedliwiona = nieobecnoscUsprawiedliwiona;
            p.nis = nis;
            p.nocne = nocne;
            p.norma = norma;
            p.placaZasadnicza = placaZasadnicza;
            p.podsumowanie = podsumowanie.KopiujPodsumowanie();
            p.premia = premia;
            p.prowizyjne = prowizyjne;
            p.przestoj = przestoj;
            p.skladkiZUS = skladkiZUS;
            p.sredniotygodniowe = sredniotygodniowe;
            p.start = start;
            p.stop = stop;
            p.sztuczna = sztuczna;
            p.trudneWarunki = trudneWarunki;
            p.typUmowy = typUmowy;
            p.urlopOkol = urlopOkol;
            p.urlopWyp = urlopWyp;
            p.urlopWypoczynkowy = urlopWypoczynkowy;
            p.zaChorobowe = zaChorobowe;
            p.zaChoroboweZUS = zaChoroboweZUS;
            p.zaNadgodziny = zaNadgodziny;
            p.zaUrlopy = zaUrlopy;
            p.zaSameNadgodziny = zaSameNadgodziny;
            p.zaNiS = zaNiS;
            p.zaDyzury = zaDyzury;
            p.wyrownanie = wyrownanie;
            p.macierzynski = macierzynski;
            p.n100zTeraz = n100zTeraz;
            p.n50zTeraz = n50zTeraz;
            p.zaSrTTeraz = zaSrTTeraz;
            p.udzielonyCzasWolny = udzielonyCzasWolny;
            p.wNormie = wNormie;
            //Do DS: reszta w klasie DsRaport
            p.dyzuryOriginal = dyzuryOriginal;
            p.dyzury100Original = dyzury100Original;
            p.dyzury50Original = dyzury50Original;
            p.nadgodzinyOriginal = nadgodzinyOriginal;
            p.nisOriginal = nisOriginal;
            p.nocneOriginal = nocneOriginal;
            p.sredniotygodnioweOriginal = sredniotygodnioweOriginal;
            p.trudneWarunkiOriginal = trudneWarunkiOriginal;

            p.nettoZUS = nettoZUS;
            p.ponadwymiarowe = ponadwymiarowe;
            p.zaPonadwymiarowe = zaPonadwymiarowe;
            p.zaDodatekPonadwymiarowych = zaDodatekPonadwymiarowych;
            p.timeStamp = timeStamp;
            p.rozliczaneKwotowo = rozliczaneKwotowo;
            return p;
        }
    }
}
