/*
 * Settles flat-rate allowances from Ryczalty against amounts worked out hour by hour, and declares
 * plain data holders used elsewhere in payroll. RozliczRyczalt builds a RaportWynagrodzenia first,
 * then handles six categories in turn: overtime, NiS, ST, night work, duty and PTW. For each it
 * prices the hours, subtracts the flat amount scaled by WspolczynnikObnizeniaRyczaltu, and splits
 * the result into a surplus (d*) or a shortfall (n*). The method then copies rates, time strings,
 * hourly costs and scaled flat amounts from the report into fields, and totals the surpluses and
 * shortfalls. The other classes only hold fields, except Ryczalty, which computes the scaling
 * factor, and Podstawy, which fills its lists from Pomocnicze.Dwojkowo.
 */
using System;
using System.Collections.Generic;

namespace Midas
{
    /// <summary>
    /// Holds one settlement result: priced hours, flat amounts and the difference for each
    /// category, plus the rates and formatted times needed to display them.
    /// </summary>
    public class RozliczenieRyczaltu
    {
        /// <summary>
        /// The d* fields hold how far the hourly cost exceeds the scaled flat amount, and the n*
        /// fields hold how far it falls short. At most one of each pair is non-zero, and each is
        /// rounded with Pomocnicze.Zaokraglij.
        /// </summary>
        public double dNadgodziny, nNadgodziny;
        public double dDyzur, nDyzur;
        public double dNocne, nNocne;
        public double dPTW, nPTW;
        public double dNIS, nNIS;
        public double dST, nST;
        /// <summary>
        /// Formatted with Pomocnicze.Minuty2Time from the report's minute counts, not from the
        /// Podsumowanie times used for the costs.
        /// </summary>
        public string czasNadgodziny50, czasDyzury50, czasDyzury100, czasNadgodziny100, czasNocne, czasPTW, czasNiS, czasST;
        /// <summary>
        /// The *Full variants format the report's "all" minute totals (n100Wszystkie, n50Wszystkie,
        /// nSredniotygodnioweWszystkie) alongside the plain counts.
        /// </summary>
        public string czasN100Full, czasN50Full , czasSTFull;
        public double stawkaNadgodziny50, stawkaNadgodziny100;
        public double stawkaDyzury50, stawkaDyzury100;
        public double stawkaNocne;
        public double stawkaPTW;
        public double stawkaNiS;
        public double stawkaST;
        /// <summary>
        /// The split parts of the overtime rate: stawkaNadgodziny50 equals stawkaDodatekN50 plus
        /// stawkaPraca, and the same holds for the 100 variant.
        /// </summary>
        public double stawkaDodatekN50, stawkaDodatekN100, stawkaPraca;
        public double stawkaPodstawaNadgodzin;
        /// <summary>
        /// Flat amounts after scaling and rounding, or 0 when the category's flag in Ryczalty is
        /// off.
        /// </summary>
        public double ryczaltNadgodziny, ryczaltDyzur, ryczaltNocne, ryczaltPTW, ryczaltNIS, ryczaltST;
        /// <summary>
        /// Hourly-priced cost per category before the flat amount is subtracted.
        /// </summary>
        public double godzinowoNadgodziny100, godzinowoNadgodziny50, godzinowoDyzury100, godzinowoDyzury50, godzinowoNocne, godzinowoPTW, godzinowoNIS, godzinowoST;
        
        public DateTime okresOD;
        public DateTime start, stop;
        /// <summary>
        /// Sums of the six d* fields and the six n* fields, filled at the end of RozliczRyczalt.
        /// </summary>
        public double sumaDoplat, sumaNadplat;
        public RozliczenieRyczaltu() {
        }

        /// <summary>
        /// Copies fields one by one. stawkaDodatekN50, stawkaDodatekN100, stawkaPraca,
        /// stawkaPodstawaNadgodzin, czasN100Full, czasN50Full and czasSTFull are not assigned here,
        /// so they stay at their defaults in the copy.
        /// </summary>
        public RozliczenieRyczaltu(RozliczenieRyczaltu rr)
        {
            godzinowoNadgodziny100 = rr.godzinowoNadgodziny100;
            godzinowoNadgodziny50 = rr.godzinowoNadgodziny50;
            godzinowoDyzury100 = rr.godzinowoDyzury100;
            godzinowoDyzury50 = rr.godzinowoDyzury50;
            godzinowoNocne = rr.godzinowoNocne;
            godzinowoPTW = rr.godzinowoPTW;
            godzinowoST = rr.godzinowoST;
            godzinowoNIS = rr.godzinowoNIS;

            okresOD = rr.okresOD;

            start = rr.start;
            stop = rr.stop;

            sumaDoplat = rr.sumaDoplat;
            sumaNadplat = rr.sumaNadplat;

            dNadgodziny = rr.dNadgodziny;
            nNadgodziny = rr.nNadgodziny;
            dDyzur = rr.dDyzur;
            nDyzur = rr.nDyzur;
            dNocne = rr.dNocne;
            nNocne = rr.nNocne;
            dPTW = rr.dPTW;
            nPTW = rr.nPTW;
            dNIS = rr.dNIS;
            nNIS = rr.nNIS;
            dST = rr.dST;
            nST = rr.nST;


            czasNadgodziny50 = rr.czasNadgodziny50;
            czasDyzury50 = rr.czasDyzury50;
            czasDyzury100 = rr.czasDyzury100;
            czasNadgodziny100 = rr.czasNadgodziny100;
            czasNocne = rr.czasNocne;
            czasPTW = rr.czasPTW;
            czasNiS = rr.czasNiS;
            czasST = rr.czasST;

            stawkaNadgodziny50 = rr.stawkaNadgodziny50;
            stawkaNadgodziny100 = rr.stawkaNadgodziny100;
            stawkaDyzury50 = rr.stawkaDyzury50;
            stawkaDyzury100 = rr.stawkaDyzury100;
            stawkaPTW = rr.stawkaPTW;
            stawkaNocne = rr.stawkaNocne;
            stawkaNiS = rr.stawkaNiS;
            stawkaST = rr.stawkaST;

            ryczaltNadgodziny = rr.ryczaltNadgodziny;
            ryczaltDyzur = rr.ryczaltDyzur;
            ryczaltNocne = rr.ryczaltNocne;
            ryczaltNIS = rr.ryczaltNIS;
            ryczaltPTW = rr.ryczaltPTW;
            ryczaltST = rr.ryczaltST;
        }

        public RozliczenieRyczaltu(ModulPlacowy mp)
        {
            // Takes the flat amounts from the active driver's pay data in the module.
            RozliczRyczalt(mp.pensjaSzczegoly, mp.aktywne, mp.daneDoPrzeliczen, mp.kierowcaAktywny.danePlacowe.ryczalt);
        }

        public RozliczenieRyczaltu(Platnosci platnosci,Podsumowanie podsumowanie, DaneDoPrzeliczen ddp, Ryczalty r)
        {
            RozliczRyczalt(platnosci, podsumowanie, ddp, r);
        }

        /// <summary>
        /// Every category uses the same pattern. For example, with a cost of 500 and a flat amount
        /// of 400 at scale 1, d=100 and n=0. With a cost of 300, n=100 and d=0. If the category's
        /// flag is off, the whole difference is negated into the shortfall and then clipped at
        /// zero, so a cost of 500 gives d=0 and n=0, while a cost of 300 still gives n=100.
        /// </summary>
        public void RozliczRyczalt(Platnosci platnosci, Podsumowanie podsumowanie, DaneDoPrzeliczen ddp, Ryczalty r)
        {
            

            //zmienne pomocnicze
            double anNAD, bnNAD, anNIS, bnNIS, anST, bnST, anN, bnN, anPTW, bnPTW, anD, bnD;

            double sumaNadgodzin = 0; double sumaNiedoborow = 0;
            double suma100 = 0; double suma50 = 0;
            // With scaling off, the full flat amount is subtracted.
            double skala = 1;

            if (r.czySkalowane)
            {
                skala = r.WspolczynnikObnizeniaRyczaltu(podsumowanie);
            }
            RaportWynagrodzenia raport = new RaportWynagrodzenia();
            // The report must be prepared before any category, because it supplies the
            // overtime-as-work amounts, the ST minutes and rate, the PTW total, and all the rates
            // and minute counts read below.
            raport.PrzygotujDSDoRaportu(platnosci, podsumowanie, platnosci.brutto, ddp);
            okresOD = platnosci.start;
            //Nadgodziny

            sumaNadgodzin = 0; sumaNiedoborow = 0;
            suma100 = 0; suma50 = 0;
            
            double s = ddp.nadgodziny50;
            // Hours already compensated are subtracted before pricing. Time is rounded with
            // ZaokraglijCzas, and the product is rounded separately.
            double czas = Pomocnicze.ZaokraglijCzas(podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50,60d);
            double koszt50 = Pomocnicze.Zaokraglij( czas * s);

            s = ddp.nadgodziny100;
            czas = Pomocnicze.ZaokraglijCzas(podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100, 60d);
            double koszt100 = Pomocnicze.Zaokraglij( czas * s);
            // Both overtime levels, plus their parts paid as regular work, are set against the
            // single flat amount r.nadgodziny.
            sumaNadgodzin = koszt50 + raport.n50JakoPraca + koszt100 + raport.n100JakoPraca - skala* r.nadgodziny;
            if (sumaNadgodzin < 0 || !r.czyNadgodziny)
            {
                sumaNiedoborow =  -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            // Catches the case where a disabled category had a positive difference, which would
            // otherwise leave a negative shortfall.
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anNAD =  Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnNAD =  Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            // Must be reset because the next category assigns sumaNiedoborow only inside its if
            // branch. Without the reset, this shortfall would carry into the next category's n
            // value.
            sumaNiedoborow = 0;

            // NiS hours are priced at the 100 overtime rate from DaneDoPrzeliczen.
            s = ddp.nadgodziny100;
            czas = Pomocnicze.ZaokraglijCzas(podsumowanie.godzinyNiS, 60d);
            double kosztNIS =  Pomocnicze.Zaokraglij(s * czas);
            sumaNadgodzin = kosztNIS - skala * r.nis;
            if (sumaNadgodzin < 0 || !r.czyNiS)
            {
                sumaNiedoborow = -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anNIS =  Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnNIS =  Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            sumaNiedoborow = 0;

            // Unlike the other categories, ST takes both its minutes and its hourly rate from the
            // report, and adds the report's ST part paid as regular work.
            czas = Pomocnicze.ZaokraglijCzas(raport.nadgodzinySredniookresowe, 60d);
            double kosztST =  Pomocnicze.Zaokraglij(raport.nadgodznySredniookresoweH * czas);
            sumaNadgodzin = kosztST + raport.nSredniotygodnioweJakPraca- skala * r.sredniotygodniowe;
            if (sumaNadgodzin < 0 || !r.czySredniotygodniowe)
            {
                sumaNiedoborow = -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anST = Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnST = Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            sumaNiedoborow = 0;            

            czas = Pomocnicze.ZaokraglijCzas(podsumowanie.nocne, 60d);
            // The night rate is rounded before it is multiplied by the time, then the product is
            // rounded again.
            double kosztPN = Pomocnicze.Zaokraglij(Pomocnicze.Zaokraglij(ddp.godzinyNocne) * czas);
            sumaNadgodzin = kosztPN - skala * r.nocne;
            if (sumaNadgodzin < 0 || !r.czyNocne)
            {
                sumaNiedoborow = -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anN = Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnN = Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            sumaNiedoborow = 0;

            czas = Pomocnicze.ZaokraglijCzas(podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50, 60d);
            double kosztD50 = Pomocnicze.Zaokraglij(Pomocnicze.Zaokraglij(ddp.dyzur50) * czas);
            czas = Pomocnicze.ZaokraglijCzas(podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100 , 60d);
            double kosztD100 = Pomocnicze.Zaokraglij(Pomocnicze.Zaokraglij(ddp.dyzur100) * czas);
            // Both duty levels are combined against the one flat amount r.dyzury.
            sumaNadgodzin = kosztD100 + kosztD50 - skala * r.dyzury;
            if (sumaNadgodzin < 0 || !r.czyDyzury)
            {
                sumaNiedoborow = -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anD = Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnD = Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            sumaNiedoborow = 0;

            // PTW takes the report's ready total with no time pricing, so its hourly cost and
            // godzinowoPTW are the same value.
            sumaNadgodzin = raport.totalPrWTrudnychWarunkach - skala * r.pracaWTrudnychWarunkach;
            if (sumaNadgodzin < 0 || !r.czyPracaWTrudnychWarunkach)
            {
                sumaNiedoborow = -sumaNadgodzin;
                sumaNadgodzin = 0;
            }
            if (sumaNiedoborow < 0) sumaNiedoborow = 0;
            anPTW = Pomocnicze.Zaokraglij(sumaNadgodzin);
            bnPTW = Pomocnicze.Zaokraglij(sumaNiedoborow);
            suma50 += sumaNadgodzin;
            suma100 +=  sumaNiedoborow;
            // The period bounds come from the payment. okresOD was already set to the same start.
            start = platnosci.start;
            stop = platnosci.stop;
            
            dDyzur = anD;
            nDyzur = bnD;
            dNadgodziny = anNAD;
            dNIS = anNIS;
            dNocne = anN;
            dPTW = anPTW;
            dST = anST;
            nNadgodziny = bnNAD;
            nNIS = bnNIS;
            nNocne = bnN;
            nPTW = bnPTW;
            nST = bnST;

            stawkaDyzury100 = raport.dyzur100h;
            stawkaDyzury50 = raport.dyzur50h;
            // A full overtime rate is the overtime addition plus the base work rate. The ST rate
            // at 246 is built the same way.
            stawkaNadgodziny100 = raport.nadgodziny100H + raport.pracaH;
            stawkaDodatekN100 = raport.nadgodziny100H;
            stawkaDodatekN50 = raport.nadgodziny50H;
            stawkaPraca = raport.pracaH;
            stawkaNadgodziny50 = raport.nadgodziny50H + raport.pracaH;
            stawkaNiS = raport.pracaNiSperH;
            stawkaNocne = raport.pracaNocnaH;
            stawkaPTW = raport.pracaSzkodliwaH;
            stawkaST = raport.nadgodznySredniookresoweH + raport.pracaH;
            
            czasDyzury100 = Pomocnicze.Minuty2Time(raport.dyzur100);
            czasDyzury50 = Pomocnicze.Minuty2Time(raport.dyzur50);
            czasNadgodziny100 = Pomocnicze.Minuty2Time(raport.nadgodziny100);
            czasN100Full = Pomocnicze.Minuty2Time(raport.n100Wszystkie);
            czasNadgodziny50 = Pomocnicze.Minuty2Time(raport.nadgodziny50);
            czasN50Full = Pomocnicze.Minuty2Time(raport.n50Wszystkie);            
            czasNiS = Pomocnicze.Minuty2Time(raport.pracaNiS);

            czasNocne = Pomocnicze.Minuty2Time(raport.pracaNocna);
            czasPTW = Pomocnicze.Minuty2Time(raport.pracaSzkodliwa);
            czasST = Pomocnicze.Minuty2Time(raport.nadgodzinySredniookresowe);

            czasSTFull = Pomocnicze.Minuty2Time(raport.nSredniotygodnioweWszystkie);

            

            // The stored hourly costs repeat the values computed above, including the parts paid
            // as regular work, so they match what was compared with the flat amounts.
            godzinowoDyzury100 = kosztD100 ;
            godzinowoDyzury50 = kosztD50;
            godzinowoNadgodziny100 = koszt100 + raport.n100JakoPraca;
            godzinowoNadgodziny50 = koszt50 + raport.n50JakoPraca;
            godzinowoNIS = kosztNIS;
            godzinowoNocne = kosztPN;
            godzinowoPTW = raport.totalPrWTrudnychWarunkach;
            godzinowoST = raport.nSredniotygodnioweJakPraca + kosztST;


            // Records each flat amount as it was subtracted, scaled and rounded, or 0 when its
            // flag is off. Note that a disabled category still had the flat amount subtracted in
            // its comparison above.
            if (r.czyPracaWTrudnychWarunkach)  ryczaltPTW = Pomocnicze.Zaokraglij(r.pracaWTrudnychWarunkach * skala);
            else  ryczaltPTW = 0;
            if (r.czyDyzury)  ryczaltDyzur = Pomocnicze.Zaokraglij(r.dyzury * skala);
            else  ryczaltDyzur = 0;
            if (r.czyNadgodziny)  ryczaltNadgodziny = Pomocnicze.Zaokraglij(r.nadgodziny * skala);
            else  ryczaltNadgodziny = 0;
            if (r.czyNiS)  ryczaltNIS = Pomocnicze.Zaokraglij(r.nis * skala);
            else  ryczaltNIS = 0;
            if (r.czyNocne)  ryczaltNocne = Pomocnicze.Zaokraglij(r.nocne * skala);
            else  ryczaltNocne = 0;
            if (r.czySredniotygodniowe) ryczaltST = Pomocnicze.Zaokraglij(r.sredniotygodniowe * skala);
            else  ryczaltST = 0;

            // Because each d/n pair has at most one non-zero side, these totals are the surplus to
            // pay and the shortfall below the flat amounts.
            sumaDoplat = dNadgodziny + dNIS + dNocne + dPTW + dST + dDyzur;
            sumaNadplat = nNadgodziny + nNIS + nNocne + nPTW + nST + nDyzur;
        }
    }

    public class PensjaMinimalna
    {
        public int rok;
        public double pensja;

        public PensjaMinimalna()
        {
        }
    }

    public class KodPocztowy
    {
        public string kod, lokacja;

        public KodPocztowy()
        {
        }
    }

    public class Kraj
    {
        public string kod, pelnaNazwa;
        
        public Kraj()
        {
        }
    }

    public class UrzadSkarbowy
    {    
        public int ID;
        public string nazwa, miasto, ulica, kod, telefon, fax, mail, bank, kodPIT, rachunekd, rachunekCIT, rachunekVAT, rachunekPIT, rachunekDjb,rachunekInd,rachunekJb,rachunekWyd,rachunekDoch;
        public UrzadSkarbowy()
        {
        }
    }


    public class Ryczalty
    {
        public int ID;
        public int IdPracownika, IdPlatnosci;
        public bool czyNocne, czySredniotygodniowe, czyNiS, czyPracaWTrudnychWarunkach, czyDyzury, czyNadgodziny, czySkalowane;
        public double nadgodziny, dyzury, nocne, pracaWTrudnychWarunkach, sredniotygodniowe, nis, skala;
        /// <summary>
        /// Returns 0 when norma is not positive, and otherwise sd*sa*(1-(sc+sb)/norma), clipped
        /// below at 0. For example, with 30 of 30 days with data (sd=1), 6 sick days
        /// (sa=1-6/30=0.8) and sc+sb=16 against a norma of 160 (factor 0.9), the result is 0.72.
        /// Here the sick total is always divided by a fixed 30.
        /// </summary>
        public double WspolczynnikObnizeniaRyczaltu(Podsumowanie p)
        {
            double skala = 0;
            if (p.norma > 0)
            {
                double sa = 1, sb = 1, sc = 1, sd = 1;

                // The share of days in the period that have data, which scales the whole factor
                // down for partial periods.
                sd = (double)p.ileDniZDanymi / (double)p.ileDni;
                sa = (p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS);
                sa = 1.00 - (double)sa / (double)30.00;
                sc = (p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona + p.nieobecnoscUsprawiedliwionaBezplatna);
                sb = (p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy + p.urlopMacierzynskihrs + p.urlopWychowawczyhrs);

                // Absences and leave reduce the factor in proportion to norma, in the same units
                // as norma.
                skala = sd * sa * (1.00 - ((double)(sc + sb) / p.norma));
            }

            // Keeps the factor from turning the subtracted flat amount negative when absences
            // exceed norma or sick days exceed the divisor.
            if (skala < 0) skala = 0;

            return skala;
        }
        /// <summary>
        /// When the PakietoweDlugieOkresy setting is 1, a new Podsumowanie is generated for p.start
        /// to p.stop from the module's data, and the one-argument overload is applied to it with
        /// the fixed 30 divisor. Otherwise the same formula is used on p, but sick days are divided
        /// by ileDniZDanymi. For example, 5 sick days out of 20 days with data gives sa=0.75.
        /// </summary>
        public double WspolczynnikObnizeniaRyczaltu(Podsumowanie p, ModulPlacowy mp)
		{
            
			
            if (Properties.Settings.Default.PakietoweDlugieOkresy == 1)
            {
                Podsumowanie podsumowanie = new Podsumowanie();
                // Both list arguments passed here are mp.listaDob.
                podsumowanie = podsumowanie.GenerujPodsumowanie(p.start, p.stop, mp.listaDob, mp.listaDob, mp.kierowcaAktywny, mp.enforceKoncowe, mp.connection, mp.ci);
                return WspolczynnikObnizeniaRyczaltu(podsumowanie);
            }
			
            double skala = 0;
            if (p.norma > 0)
            {
                double sa = 1, sb = 1, sc = 1, sd = 1;

                sd = (double)p.ileDniZDanymi / (double)p.ileDni;
                sa = (p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS);
                sa = 1.00 - (double)sa / (double)p.ileDniZDanymi;
                sc = (p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona + p.nieobecnoscUsprawiedliwionaBezplatna);
                sb = (p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy + p.urlopMacierzynskihrs + p.urlopWychowawczyhrs);

                skala = sd * sa * (1.00 - ((double)(sc + sb) / p.norma));
            }

            if (skala < 0) skala = 0;

            return skala;
        }



        public Ryczalty()
        {
        }
    }

    public class Podstawy
    {
        public int id, choroboweNadgodziny;
        public List<int> przestoj = new List<int>();
        public List<int> dyzur50 = new List<int>();
        public List<int> dyzur100 = new List<int>();
        public List<int> nadgodziny50 = new List<int>();
        public List<int> nadgodziny100 = new List<int>();
        public List<int> sredniotygodniowe = new List<int>();
        public List<int> ns = new List<int>();

        /// <summary>
        /// Replaces every initializer-built list with a new result from Pomocnicze.Dwojkowo, with 1
        /// as the first argument when standard and 0 otherwise, and 4 as the second argument in
        /// both cases. choroboweNadgodziny is 0 either way.
        /// </summary>
        public Podstawy(bool standard)
        {
            if (!standard)
            {
                dyzur100 = Pomocnicze.Dwojkowo(0, 4);
                dyzur50 = Pomocnicze.Dwojkowo(0, 4);
                przestoj = Pomocnicze.Dwojkowo(0, 4);
                nadgodziny100 = Pomocnicze.Dwojkowo(0, 4);
                nadgodziny50 = Pomocnicze.Dwojkowo(0, 4);
                sredniotygodniowe = Pomocnicze.Dwojkowo(0, 4);
                ns = Pomocnicze.Dwojkowo(0, 4);
                choroboweNadgodziny = 0;
            }
            else
            {
                dyzur100 = Pomocnicze.Dwojkowo(1, 4);
                dyzur50 = Pomocnicze.Dwojkowo(1, 4);
                przestoj = Pomocnicze.Dwojkowo(1, 4);
                nadgodziny100 = Pomocnicze.Dwojkowo(1, 4);
                nadgodziny50 = Pomocnicze.Dwojkowo(1, 4);
                sredniotygodniowe = Pomocnicze.Dwojkowo(1, 4);
                ns = Pomocnicze.Dwojkowo(1, 4);
                choroboweNadgodziny = 0;
            }
        }
    }

    public class PodstawyPracodawcy
    {
        public int id, idPracodawcy;
        public double podstawaZUS, podstawaNFZ, wypadkowe;
        public bool chorobowe;
        public PodstawyPracodawcy()
        {

        }
    }

    public class PlatnosciMikro
    {
        public int id, idPracownika;
        public DateTime data;
        public double wysokosc, brutto, dodatki;

        public PlatnosciMikro()
        {
        }
    }

    public class DaneZMiesiaca
    {        
        public Kierowca kierowca = new Kierowca();
        public List<Platnosci> listaPlatnosci = new List<Platnosci> ();
        public List<Pasek> listaPaskow = new List<Pasek>();
        public DaneZMiesiaca()
        {
        }
    }

    public class DniChoroboweDoRSA
    {
        public int id;
        public List<PrzedzialyChorobowe> przedzialyChorobowe = new List<PrzedzialyChorobowe>();
        public DniChoroboweDoRSA()
        {
        }
    }
    public class PrzedzialyChorobowe
    {
        public DateTime poczatek;
        public DateTime koniec;
        public int ileDni;
        public double doZaplaty;
        public bool CzyFP;
        public int typDnia;
        /// <summary>
        /// Carries the day type both as an int (typDnia) and as a TypDnia value (rodzaj).
        /// </summary>
        public TypDnia rodzaj;

        public PrzedzialyChorobowe()
        {
        }
    }

    /// <summary>
    /// All fields are private and the class declares no members, so no code reads or writes them.
    /// </summary>
    public class RachunekDoUZ
    {
        int ID;
        int IDUmowy;
        int IDPlatnosci;
        int pracujacy;
        int studentUczen;
        int emerytRencista;
        int pensjaMinimalna;
        DateTime dataWystawienia = new DateTime();
        private Platnosci platnosc = new Platnosci();
        private Pasek pasek = new Pasek();
    }
    public class Premia
    {
        public int kwota;
        public int okres;
        public int iloscH;
        /// <summary>
        /// Four fields share the TypPremii type, each holding a separate setting for the bonus.
        /// </summary>
        public TypPremii rodzaj;
        public TypPremii skalowanie;
        public TypPremii zasilkowosc;
        public TypPremii stawkaGodzinowa;
    }

}
