/*
 * Computes pay for the Umowa-Zlecenie case and evens out cent-level differences between the
 * computed pay positions and the contractual sum of base pay, functional allowance and seniority
 * allowance. The list overload of WyrownajPensjeSzczegoly returns per-position cent corrections,
 * which NaniesWyrownanieNaPensjeSzczegoly stores on the payment. The Platnosci overload instead
 * writes the cents straight into the passed payment's fields. ObliczPlaceUZ fills the shared
 * pensjaSzczegoly, listaDodatkowychPlatnosci and aktywne fields and takes brutto and netto from
 * pasek. DaneDoPrzeliczenUZ briefly swaps the driver's base pay and rate type while building
 * calculation data, then restores them.
 */
using Midas;
using System;
using System.Collections.Generic;

namespace Midas
{
    public partial class ModulPlacowy
    {
        /// <summary>
        /// Returns seven cent corrections in this order: placaZasadnicza, dodatekFunkcyjny,
        /// dodatekStazowy, przestoj, urlopWyp, urlopOkol, nieobecnoscUsprawiedliwiona. All stay
        /// zero unless the Wyrownuj setting is 1 and every check below passes. pensja itself is
        /// only read here.
        /// </summary>
        public List<double> WyrownajPensjeSzczegoly(Platnosci pensja, DaneDoPrzeliczen ddp, Podsumowanie podsumowanie)
        {
            List<double> zmiany = new List<double>();
            for (int i = 0;i < 7;i++)
            {
                zmiany.Add(0);
            }
            if (Properties.Settings.Default.Wyrownuj == 1)
            {
                Platnosci akt = Pomocnicze.KopiujPlatnosci(pensja);
                akt = NaniesRyczalty(akt, kierowcaAktywny.danePlacowe.ryczalt, podsumowanie, ddp, false);
                // Overtime counts toward placa only when the ryczalt does not cover it, because a
                // ryczalt-covered amount is not part of the contractual sum.
                double placa = akt.wNormie + (kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny ? 0 : akt.zaSameNadgodziny) + akt.urlopOkol + akt.urlopWyp + akt.przestoj + akt.nieobecnoscUsprawiedliwiona;
                //sprawdzenie, czy w szczegolach wszystko da sie jednoznacznie ustalic
                if (pensja.c100 == 0 && pensja.c70 == 0 && pensjaSzczegoly.c80 == 0 && (akt.d100 == 0 && akt.d50 == 0 || kierowcaAktywny.danePlacowe.ryczalt.czyDyzury) && pensja.dodatki == 0 && (akt.n100 == 0 && akt.n50 == 0 || kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny) && (akt.nis == 0 || kierowcaAktywny.danePlacowe.ryczalt.czyNiS) && (akt.nocne == 0 || kierowcaAktywny.danePlacowe.ryczalt.czyNocne) && (akt.sredniotygodniowe == 0 || kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe) && (akt.trudneWarunki == 0 || kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach) && pensja.norma == podsumowanie.Przestoj + podsumowanie.pracaWNormie + podsumowanie.urlopWypoczynkowy + podsumowanie.nieobecnoscUsprawiedliwiona + podsumowanie.urlopOkolicznosciowy && Math.Abs(placa - ddp.wynagrodzenieZasadnicze - ddp.dodatekFunkcyjny - ddp.dodatekStazowy) < 2)
                {
                    // Reached only when no c100, c70, c80 or dodatki amounts exist, every other
                    // extra item is zero or covered by the ryczalt, the hours add up to norma and
                    // placa is within 2 of the contractual sum, so what remains is a rounding gap.
                    double docelowa = 0, atleast;
                    //wyznaczenie docelowej roznicy, ktora powinna sie znalezc w jednej lub kilku pozycjach, zaokraglonej do 2 miejsc po przecinku
                    atleast = Pomocnicze.Zaokraglij(ddp.wynagrodzenieZasadnicze + ddp.dodatekStazowy + ddp.dodatekFunkcyjny);
                    docelowa = Pomocnicze.Zaokraglij(placa);
                    int m = 0;
                    double i;
                    // The step moves docelowa toward atleast. Example: docelowa 3999.97 and
                    // atleast 4000.00 give i = +0.01.
                    if (docelowa < atleast)
                        i = +0.01;
                    else
                        i = -0.01;
                    // m cycles 0 to 6, and each pass gives at most one cent to position m,
                    // skipping positions that are zero in pensja. Example: a 0.03 gap with only
                    // placaZasadnicza and urlopWyp nonzero ends with zmiany[0] = 0.02 and
                    // zmiany[4] = 0.01.
                    while (Pomocnicze.Zaokraglij(Math.Abs(docelowa - atleast)) >= 0.01)
                    {
                        //uzupelnienie kolejnych pozycji groszami
                        //srednia placa zasadnicza
                        if (pensja.placaZasadnicza != 0 && m == 0)
                        {
                            zmiany[0] += i;
                            docelowa += i;
                        }
                        //dodatki funkcyjne
                        if (pensja.dodatekFunkcyjny != 0 && m == 1)
                        {
                            zmiany[1] += i;
                            docelowa += i;
                        }
                        //dodatki stazowe
                        if (pensja.dodatekStazowy != 0 && m == 2)
                        {
                            zmiany[2] += i;
                            docelowa += i;
                        }
                        //przestoj
                        if (pensja.przestoj != 0 && m == 3)
                        {
                            zmiany[3] += i;
                            docelowa += i;
                        }
                        //urlop wypoczynkowy
                        if (pensja.urlopWyp != 0 && m == 4)
                        {
                            zmiany[4] += i;
                            docelowa += i;
                        }
                        //urlop okolicznosciowy
                        if (pensja.urlopOkol != 0 && m == 5)
                        {
                            zmiany[5] += i;
                            docelowa += i;
                        }
                        //nieobecnosc usprawiedliwiona
                        if (pensja.nieobecnoscUsprawiedliwiona != 0 && m == 6)
                        {
                            zmiany[6] += i;
                            docelowa += i;
                        }

                        // Rounding after every pass keeps repeated 0.01 additions from drifting in
                        // floating point, so the loop test above can reach zero.
                        docelowa = Pomocnicze.Zaokraglij(docelowa);
                        m = (m + 1) % 7;
                    }

                }
            }
            return zmiany; 
        }

        /// <summary>
        /// Stores the corrections on pensja.listaWyrownan and returns the same object it received.
        /// </summary>
        public Platnosci NaniesWyrownanieNaPensjeSzczegoly(Platnosci pensja, DaneDoPrzeliczen ddp, Podsumowanie podsumowanie)
        {
            List<double> zmiany = WyrownajPensjeSzczegoly(pensja, ddp, podsumowanie);
            pensja.listaWyrownan = zmiany;
            return pensja;
        }

        /// <summary>
        /// Unlike the list overload, this does not check the Wyrownuj setting, and it moves cents
        /// into pensja's own fields. Its checks are stricter: every extra item must be zero
        /// whatever the ryczalt flags say, and the gap must be under 1.
        /// </summary>
        public Platnosci WyrownajPensjeSzczegoly(Platnosci pensja, DaneDoPrzeliczen ddp, double placa, Podsumowanie podsumowanie)
        {
            Platnosci akt = Pomocnicze.KopiujPlatnosci(pensja);
            akt = NaniesRyczalty(akt, kierowcaAktywny.danePlacowe.ryczalt, podsumowanie, ddp, false);
            // Sums the base pay and allowances rather than wNormie, and overwrites whatever value
            // placa was passed in with.
            placa = akt.placaZasadnicza + akt.dodatekStazowy + akt.dodatekFunkcyjny + akt.urlopOkol + akt.urlopWyp + akt.przestoj + akt.nieobecnoscUsprawiedliwiona;
            //sprawdzenie, czy w szczegolach wszystko da sie jednoznacznie ustalic
            if (pensja.c100 == 0 && pensja.c70 == 0 && pensjaSzczegoly.c80 == 0 && akt.d100 == 0 && akt.d50 == 0 && pensja.dodatki == 0 && akt.n100 == 0 && akt.n50 == 0 && akt.nis == 0 && akt.nocne == 0 && akt.sredniotygodniowe == 0 && akt.trudneWarunki == 0 && pensja.norma == podsumowanie.Przestoj + podsumowanie.pracaWNormie + podsumowanie.urlopWypoczynkowy + podsumowanie.nieobecnoscUsprawiedliwiona + podsumowanie.urlopOkolicznosciowy && Math.Abs(placa - ddp.wynagrodzenieZasadnicze - ddp.dodatekFunkcyjny - ddp.dodatekStazowy) < 1)
            {
                double docelowa = 0, atleast;
                //wyznaczenie docelowej roznicy, ktora powinna sie znalezc w jednej lub kilku pozycjach
                atleast = ddp.wynagrodzenieZasadnicze + ddp.dodatekStazowy + ddp.dodatekFunkcyjny;
                docelowa = placa;
                int m = 0;
                double i;
                if (docelowa < atleast)
                    i = +0.01;
                else
                    i = -0.01;
                // docelowa is never rounded here, so the loop stops once the gap falls within half
                // a cent rather than testing for an exact zero.
                while (Math.Abs(docelowa - atleast) > 0.005)
                {
                    // Read before this pass changes anything, so dostaje matches the condition
                    // that decides whether position m gets a cent. A position pushed to exactly
                    // zero stops receiving cents.
                    double[] pozycje = { pensja.placaZasadnicza, pensja.dodatekFunkcyjny, pensja.dodatekStazowy, pensja.przestoj, pensja.urlopWyp, pensja.urlopOkol, pensja.nieobecnoscUsprawiedliwiona };
                    bool dostaje = pozycje[m] != 0;
                    //uzupelnienie kolejnych pozycji groszami
                    //srednia placa zasadnicza
                    if (pensja.placaZasadnicza != 0 && m == 0)
                        pensja.placaZasadnicza += i;
                    //dodatki funkcyjne
                    if (pensja.dodatekFunkcyjny != 0 && m == 1)
                        pensja.dodatekFunkcyjny += i;
                    //dodatki stazowe
                    if (pensja.dodatekStazowy != 0 && m == 2)
                        pensja.dodatekStazowy += i;
                    //przestoj
                    if (pensja.przestoj != 0 && m == 3)
                        pensja.przestoj += i;
                    //urlop wypoczynkowy
                    if (pensja.urlopWyp != 0 && m == 4)
                        pensja.urlopWyp += i;
                    //urlop okolicznosciowy
                    if (pensja.urlopOkol != 0 && m == 5)
                        pensja.urlopOkol += i;
                    //nieobecnosc usprawiedliwiona
                    if (pensja.nieobecnoscUsprawiedliwiona != 0 && m == 6)
                        pensja.nieobecnoscUsprawiedliwiona += i;

                    // The target moves one cent only when the position for this m received it.
                    if (dostaje)
                        docelowa += i;
                    // Wraps back to placaZasadnicza after nieobecnoscUsprawiedliwiona, spreading
                    // cents round-robin.
                    m = (m + 1) % 7;
                }

            }
            return pensja;
        }

        /// <summary>
        /// Results go through shared fields rather than the return value, which is always 0.
        /// pensjaSzczegoly is replaced with a new payment with typUmowy 1, covering this driver and
        /// period.
        /// </summary>
        public double ObliczPlaceUZ(Kierowca k, Podsumowanie podsumowanie, DaneDoPrzeliczen daneDoPrzeliczen)
        {
            //reset danych
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.typUmowy = 1;
            pensjaSzczegoly.idDriver = k.ID;         
            pensjaSzczegoly.start = podsumowanie.start;
            pensjaSzczegoly.stop = podsumowanie.stop;
            pensjaSzczegoly.data = System.DateTime.Now;
            DodatkoweSwiadczenie temp;
            double chorobowe = ObliczChorobowe(podsumowanie, daneDoPrzeliczen);
            // With sick pay, two entries are added: sick pay marked podatek, and the rest from
            // ObliczBezChorobowego. Without sick pay, a single entry holds the unrounded sum of
            // the driver's base pay and allowances.
            if (chorobowe > 0)
            {
                temp = new DodatkoweSwiadczenie(false);
                temp.idPracownika = k.ID;
                temp.opis = "Chorobowe";
                temp.wysokosc = Pomocnicze.Zaokraglij(chorobowe);
                temp.podatek = true;
                // This method appends to listaDodatkowychPlatnosci and never clears it.
                listaDodatkowychPlatnosci.Add(temp);
                temp = new DodatkoweSwiadczenie(true);
                temp.idPracownika= k.ID;
                temp.opis = "Z tytułu Umowy-Zlecenia";
                temp.wysokosc = Pomocnicze.Zaokraglij(ObliczBezChorobowego(podsumowanie, daneDoPrzeliczen));                
                listaDodatkowychPlatnosci.Add(temp);
            }
            else
            {
                temp = new DodatkoweSwiadczenie(true);
                temp.idPracownika = k.ID;
                temp.opis = "Z tytułu Umowy-Zlecenia";
                temp.wysokosc = k.danePlacowe.pZasadnicza + k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy;
                listaDodatkowychPlatnosci.Add(temp);
            }
            // brutto and netto are read from pasek only after both preparation calls.
            PrzygotujDSDoRaportu(podsumowanie, 0);
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, podsumowanie, k.danePlacowe.ryczalt);
            // Formatting with "0.00" and parsing back rounds to two decimals. Example: 1234.567
            // becomes 1234.57.
            pensjaSzczegoly.brutto = double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = double.Parse(pasek.netto.ToString("0.00"));
            aktywne = podsumowanie;
            return 0;
        }

        /// <summary>
        /// The contract's hourly rate wins when positive and sets stawka 1. Otherwise the lump
        /// wynagrodzenie is used with stawka 0. The DaneDoPrzeliczen constructor sees these swapped
        /// values on k.
        /// </summary>
        public DaneDoPrzeliczen DaneDoPrzeliczenUZ(UmowaZlecenie uz, Kierowca k, Podsumowanie pods, double minimum)
        {
            DaneDoPrzeliczen ret = daneDoPrzeliczen;
            // Saved so the driver's own base pay and rate type can be put back once the data is
            // built.
            double pomocnicza = k.danePlacowe.pZasadnicza;
            int pom = k.danePlacowe.stawka;
            //placa zasadnicza to zawsze wynagrodzenie
            if (uz.wynagrodzenieH > 0)
            {
                k.danePlacowe.pZasadnicza = uz.wynagrodzenieH;
                k.danePlacowe.stawka = 1;
            }
            else
            {
                k.danePlacowe.pZasadnicza = uz.wynagrodzenie;
                k.danePlacowe.stawka = 0;
            }
            ret = new DaneDoPrzeliczen(pods, k, podstawy, listaDodatkowychPlatnosci, minimum);
            // Restoring keeps the caller's Kierowca unchanged once this method returns.
            k.danePlacowe.pZasadnicza = pomocnicza;
            k.danePlacowe.stawka = pom;
            return ret;
        }


    }
}
