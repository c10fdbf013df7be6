/*
 * Flattens one payslip calculation into public fields and then into a DataRow. The full
 * constructor runs the whole chain in order: it builds a new Pasek, calls PrzygotowaniePaska and
 * then GenerujPasek, lets pensja.UzupelnijDanymiZPaska update pensja from that Pasek, and only
 * then calls WypelnijPasek. WypelnijPasek reads both the Pasek and pensja, so pensja must already
 * be updated when it runs. Rates come from Podatki as percentages scaled by 0.01, while amounts
 * are copied from the Pasek unchanged. PrzygotujDataRow writes every field to a column of the same
 * or a similar name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Midas
{
    public class RaportPasek
    {
       /// <summary>
       /// The podstawa fields are copied from the Pasek's own podstawa fields; podstawaZdrowotne is
       /// set later in WypelnijPasek than the others.
       /// </summary>
       public double podstawaEmerytalne;
       public double podstawaRentowe;
       public double podstawaChorobowe;
       public double podstawaPodatek;
       public double podstawaWypadkowe;
       public double podstawaZdrowotne;
       public double brutto;
       public double pPodstawowa;
       public double premia;
       public double dFunkcyjny;
       public double dStazowy;
       public double inneDodatki;
       public double netto;
       public double doWyplaty;
       /// <summary>
       /// Each pair holds a rate as a fraction and the matching amount taken from the Pasek, so a
       /// Podatki value of 9.76 is stored here as 0.0976.
       /// </summary>
       public double uEmerytalnePlatnik;
       public double uEmerytalnePlatnikKwota;
       public double uEmerytalnePracownik;
       public double uEmerytalnePracownikKwota;
       public double uRentowePlatnik;
       public double uRentowePlatnikKwota;
       public double uRentowePracownik;
       public double uRentowePracownikKwota;
       public double uChorobowePlatnik;
       public double uChorobowePlatnikKwota;
       public double uChorobowePracownik;
       public double uChorobowePracownikKwota;
       public double uWypadkowePlatnik;
       public double uWypadkowePlatnikKwota;
       public double uWypadkowePracownik;
       public double uWypadkowePracownikKwota;
       public double uFunduszPracyPlatnik;
       public double uFunduszPracyPlatnikKwota;
       public double uFGSPPlatnik;
       public double uFGSPPlatnikKwota;
       public double sumaSkladekPlatnika;
       public double sumaSkladekPracownika;
       public double uZdrowotnePlatnik;
       public double uZdrowotnePlatnikKwota;
       /// <summary>
       /// uZdrowotnePracownik is the only rate with no Kwota field of its own; its amount is kept
       /// in uZdrowotnePracownikFullKwota.
       /// </summary>
       public double uZdrowotnePracownik;
       public double uZdrowotneDoOdliczeniaPrac;
       public double uZdrowotnePracownikFullKwota;
       public double uZdrowotnePracownikDoOdliczeniaKwota;
       public double uZdrowotnePracownikRedukcjaDoWysokosciZaliczki;
       public double zalDoPodatku;
       public double zaliczkaDoPodatkuPodstawaKwota;
       public double zaliczkaDoUrzeduSkarbowegoKwota;
       public double zaliczkaDoPodatkuKwota;
       /// <summary>
       /// Day counts copied as integers from Platnosci.
       /// </summary>
       public int choroboweFP;
       public int choroboweZUS;
       public int dniNominalne;
       public double choroboweFPKwota;
       public double choroboweZUSKwota;

       public DateTime start;

       /// <summary>
       /// Leaves every amount at zero and start at default(DateTime) until WypelnijPasek is called.
       /// </summary>
       public RaportPasek() { }


       /// <summary>
       /// Expects a Pasek that has already been generated and a Platnosci already filled from it,
       /// because nothing is calculated here.
       /// </summary>
       public RaportPasek(Podatki podatki, Platnosci pensja, Pasek pasek, DateTime startowa)
        {
            WypelnijPasek(podatki, pensja, pasek, startowa);
        }

       public RaportPasek(Kierowca k, bool uzupelniamy,  double pMinimalna, Podatki podatki, Platnosci pensja, Podsumowanie podsumowanie, Ryczalty ryczalty, List<DodatkoweSwiadczenie> listaDS, DaneDoPrzeliczen ddp, ModulPlacowy mp)
        {
            start = podsumowanie.start;

            Pasek pasek = new Pasek();

            // The coefficient is taken from podsumowanie before the Pasek is prepared and is
            // passed into GenerujPasek.
            double wspRycz = ryczalty.WspolczynnikObnizeniaRyczaltu(podsumowanie);
            pasek.PrzygotowaniePaska(pMinimalna, uzupelniamy, listaDS, podsumowanie, podatki, pensja, k, ryczalty, ddp, mp);
            // Tax settings, scaling and the uzupelniamy flag are read back from the Pasek's fields
            // rather than from the constructor arguments, so GenerujPasek uses whatever
            // PrzygotowaniePaska left in them.
            pasek.GenerujPasek(pasek.podatki, pasek.skalowanie, pasek.uzupelniamy, wspRycz, podsumowanie, ddp, mp.enforceKoncowe);

            // Has to run before WypelnijPasek, which reads pensja's components, day counts and
            // sick-pay amounts.
            pensja.UzupelnijDanymiZPaska(pasek, k, mp, ddp, podsumowanie);

            // WypelnijPasek assigns start again, using the same podsumowanie.start value.
            WypelnijPasek(podatki, pensja, pasek, podsumowanie.start);

        }

        /// <summary>
        /// Overwrites every field except podstawaZdrowotne's position in the order; calling it
        /// again replaces the earlier values completely.
        /// </summary>
        public void WypelnijPasek(Podatki podatki, Platnosci pensja, Pasek pasek, DateTime startowa)
        {


            podstawaEmerytalne = pasek.podstawaEmerytalne;
            podstawaChorobowe = pasek.podstawaChorobowe;
            podstawaRentowe = pasek.podstawaRentowe;
            podstawaPodatek = pasek.podstawaPodatek;
            podstawaWypadkowe = pasek.podstawaWypadkowe;
         


            brutto = pasek.brutto;
            start = startowa;

            


            // pensja.listaWyrownan needs at least seven entries: indices 0, 1 and 3 go here, 1
            // also goes to dFunkcyjny, 2 to dStazowy and 4 to 6 to inneDodatki. The functional
            // allowance is included both here and in dFunkcyjny. For example, 4000 base, 300
            // dodatekFunkcyjny, entry 0 of 50 and entry 1 of 20 give pPodstawowa 4370 and
            // dFunkcyjny 320.
            pPodstawowa = Pomocnicze.Zaokraglij(pensja.placaZasadnicza + pensja.przestoj + pensja.dodatekFunkcyjny + pensja.listaWyrownan[0] + pensja.listaWyrownan[1] + pensja.listaWyrownan[3]);
            // Always zero.
            premia = 0.0;
            dFunkcyjny = Pomocnicze.Zaokraglij(pensja.dodatekFunkcyjny + pensja.listaWyrownan[1]);
            dStazowy = Pomocnicze.Zaokraglij(pensja.dodatekStazowy + pensja.listaWyrownan[2]);
            // Adds the Pasek's modified additional benefits to the overtime, leave, drobiazgi and
            // dodatki amounts, using the arguments 1 and 0.
            inneDodatki = Pomocnicze.Zaokraglij(pensja.zaNadgodziny + pensja.zaUrlopy + pensja.drobiazgi + pensja.dodatki + Pomocnicze.SumaSwiadczenDodatkowych(pasek.swiadczeniaDodatkoweZmodyfikowane, 1, 0) + pensja.listaWyrownan[4] + pensja.listaWyrownan[5] + pensja.listaWyrownan[6]);

            // A rate is stored as a fraction, while the amount is the one the Pasek already
            // calculated.
            uEmerytalnePlatnik = podatki.EmerytalnePl * 0.01;
            uEmerytalnePlatnikKwota = pasek.emerytalnePl;

            uEmerytalnePracownik = podatki.EmerytalnePr * 0.01;
            uEmerytalnePracownikKwota = pasek.emerytalnePr;

            uRentowePlatnik = podatki.RentowePl * 0.01;
            uRentowePlatnikKwota = pasek.rentowePl;


            uRentowePracownik = podatki.RentowePr * 0.01;
            uRentowePracownikKwota = pasek.rentowePr;

            uWypadkowePlatnik = podatki.WypadkowePl * 0.01;
            uWypadkowePlatnikKwota = pasek.wypadkowePl;

            uWypadkowePracownik = podatki.WypadkowePr * 0.01;
            uWypadkowePracownikKwota = pasek.wypadkowePr;

            uFunduszPracyPlatnik = podatki.FPPl * 0.01;
            uFunduszPracyPlatnikKwota = pasek.FPPl;

            uFGSPPlatnik = podatki.FGSPPl * 0.01;
            uFGSPPlatnikKwota = pasek.FGSPPl;



            uZdrowotnePlatnik = podatki.ZdrowotnePl * 0.01;
            uZdrowotnePlatnikKwota = pasek.zdrowotnePl;

            // Only the rate is set here; the employee's health amounts are assigned further down
            // from zdrowotnePr, zdrowotneDoOdliczenia and zdrowotneZredukowane.
            uZdrowotnePracownik = podatki.ZdrowotnePr * 0.01;


            uChorobowePlatnik = podatki.ChorobowePl * 0.01;
            uChorobowePlatnikKwota = pasek.chorobowePl;

            uChorobowePracownik = podatki.ChorobowePr * 0.01;
            uChorobowePracownikKwota = pasek.chorobowePr;


            zalDoPodatku = podatki.PodatekZalPr * 0.01;

            podstawaZdrowotne = pasek.podstawaZdrowotne;

            uZdrowotneDoOdliczeniaPrac = podatki.ZdrowotneDoOdlPr * 0.01;
            uZdrowotnePracownikFullKwota = pasek.zdrowotnePr;
            uZdrowotnePracownikDoOdliczeniaKwota = pasek.zdrowotneDoOdliczenia;
            uZdrowotnePracownikRedukcjaDoWysokosciZaliczki = pasek.zdrowotneZredukowane;

            // Holds the same value as podstawaPodatek.
            zaliczkaDoPodatkuPodstawaKwota = pasek.podstawaPodatek;
            zaliczkaDoPodatkuKwota = pasek.zaliczkaNaPodatek;
            zaliczkaDoUrzeduSkarbowegoKwota = pasek.zaliczkaDoUS;

            dniNominalne = pensja.dniNominalne;
            choroboweFP = pensja.choroboweFP;
            choroboweZUS = pensja.choroboweZUS;
            choroboweFPKwota = pensja.zaChorobowe;
            choroboweZUSKwota = pensja.zaChoroboweZUS;



            // doWyplaty always equals netto, and the Pasek has no separate payout amount.
            netto = pasek.netto;
            doWyplaty = pasek.netto;
            sumaSkladekPracownika = pasek.sumaSkladekPracownika;
            sumaSkladekPlatnika = pasek.sumaSkladekPlatnika;
        }




        /// <summary>
        /// Fills the given row in place and returns that same row. The row's table must have every
        /// column named below, because the DataRow indexer throws ArgumentException for an unknown
        /// column name.
        /// </summary>
        public DataRow PrzygotujDataRow(DataRow dr)
        {

            dr["PodstawaEmerytalne"] = podstawaEmerytalne;
            dr["PodstawaChorobowe"] = podstawaChorobowe;
            dr["PodstawaRentowe"] = podstawaRentowe;
            dr["PodstawaPodatek"] = podstawaPodatek;
            dr["PodstawaWypadkowe"] = podstawaWypadkowe;

            dr["Brutto"] = brutto;
            // Stored as a short date string in the current culture, not as a DateTime.
            dr["Start"] = start.ToShortDateString();

            // Only the four pay components are passed through Pomocnicze.LDouble; all other values
            // are written as they are.
            dr["Ppodstawowa"] = Pomocnicze.LDouble(pPodstawowa);
            dr["Premia"] = 0.0;//przypadek STou: premia jest w pPodstawowej - nie jest osobnym składnikiem w cash-flow
            dr["DFunkcyjny"] = Pomocnicze.LDouble(dFunkcyjny);
            dr["DStazowy"] = Pomocnicze.LDouble(dStazowy);
            dr["InneDodatki"] = Pomocnicze.LDouble(inneDodatki);

            dr["UEmerytalnePlatnik"] = uEmerytalnePlatnik;
            dr["UEmerytalnePlatnikKwota"] = uEmerytalnePlatnikKwota;

            dr["UEmerytalnePracownik"] = uEmerytalnePracownik;
            dr["UEmerytalnePracownikKwota"] = uEmerytalnePracownikKwota;


            dr["URentowePlatnik"] = uRentowePlatnik;
            dr["URentowePlatnikKwota"] = uRentowePlatnikKwota;
            dr["URentowePracownik"] = uRentowePracownik;
            dr["URentowePracownikKwota"] = uRentowePracownikKwota;

            dr["UWypadkowePlatnik"] = uWypadkowePlatnik;
            dr["UWypadkowePlatnikKwota"] = uWypadkowePlatnikKwota;

            dr["UWypadkowePracownik"] = uWypadkowePracownik;
            dr["UWypadkowePracownikKwota"] = uWypadkowePracownikKwota;

            dr["UFunduszPracyPlatnik"] = uFunduszPracyPlatnik;
            dr["UFunduszPracyPlatnikKwota"] = uFunduszPracyPlatnikKwota;

            dr["UFGSPPlatnik"] = uFGSPPlatnik;
            dr["UFGSPPlatnikKwota"] = uFGSPPlatnikKwota;

            dr["UZdrowotnePlatnik"] = uZdrowotnePlatnik;
            dr["UZdrowotnePlatnikKwota"] = uZdrowotnePlatnikKwota;

            dr["UZdrowotnePracownik"] = uZdrowotnePracownik;


            dr["UChorobowePlatnik"] = uChorobowePlatnik;
            dr["UChorobowePlatnikKwota"] = uChorobowePlatnikKwota;
            dr["UChorobowePracownik"] = uChorobowePracownik;
            dr["UChorobowePracownikKwota"] = uChorobowePracownikKwota;

            dr["ZalDoPodatku"] = zalDoPodatku;

            // The column name differs from the field name podstawaZdrowotne.
            dr["BazaDoZdrowotnego"] = podstawaZdrowotne;
            dr["UZdrowotneDoOdliczeniaPrac"] = uZdrowotneDoOdliczeniaPrac;
            dr["UZdrowotnePracownikFullKwota"] = uZdrowotnePracownikFullKwota;
            dr["UZdrowotnePracownikDoOdliczeniaKwota"] = uZdrowotnePracownikDoOdliczeniaKwota;
            dr["UZdrowotnePracownikRedukcjaDoWysokosciZaliczki"] = uZdrowotnePracownikRedukcjaDoWysokosciZaliczki;

            dr["ZaliczkaDoPodatkuPodstawaKwota"] = zaliczkaDoPodatkuPodstawaKwota;
            dr["ZaliczkaDoPodatkuKwota"] = zaliczkaDoPodatkuKwota;
            dr["ZaliczkaDoUrzeduSkarbowegoKwota"] = zaliczkaDoUrzeduSkarbowegoKwota;

            dr["DniNominalne"] = dniNominalne;
            dr["ChoroboweFP"] = choroboweFP;
            dr["ChoroboweZUS"] = choroboweZUS;
            dr["ChoroboweFPKwota"] = choroboweFPKwota;
            dr["ChoroboweZUSKwota"] = choroboweZUSKwota;


            dr["Netto"] = netto;
            // Written from netto and not from doWyplaty, so a change made only to doWyplaty does
            // not reach the row.
            dr["DoWyplaty"] = netto;

            // These column names use "Sumy", unlike the field names.
            dr["SumySkladekPracownik"] = sumaSkladekPracownika;
            dr["SumySkladekPlatnik"] = sumaSkladekPlatnika;




            return dr;
        }

    }


}
