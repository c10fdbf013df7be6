/*
 * Computes pay under a contract (UmowaZlecenie) by turning the contract amount into one extra
 * benefit, then running the shared report and pay-slip preparation for the period. pensjaSzczegoly
 * is recreated and the benefit list cleared on each call, and aktywne ends up holding the new
 * summary. PensjaUzupelniajaca corrects a summary, prepares calculation data, then passes three
 * pay components to Pomocnicze.KwotaZaCalyOkres.
 */
using System;

namespace Midas
{
    public partial class ModulPlacowy
    {
       /// <summary>
       /// Always returns 0; results are left in pensjaSzczegoly, pasek and aktywne.
       /// </summary>
       public double ObliczPlaceUZStala(UmowaZlecenie uz, Kierowca k, DateTime dataOd, DateTime dataDo)
        {
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.typUmowy = 1;
            pensjaSzczegoly.idDriver = k.ID;
            /**Tworzenie podsumowania, podsumowanie to data szczegóły wyliczania listy płac dla danego przedziału czasowego**/
            Podsumowanie pidSum = new Podsumowanie();
            pidSum.start = dataOd;
            pidSum.stop = dataDo;
            pensjaSzczegoly.start = dataOd;
            pensjaSzczegoly.stop = dataDo;
            // The list is handed to Pomocnicze before clearing, so it holds only the contract
            // benefit when the report is prepared.
            Pomocnicze.KopiujListeSwiadczenDodatkowych(listaDodatkowychPlatnosci);
            listaDodatkowychPlatnosci.Clear();
            #region Przygotuj świadczenie
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            ds.czyWliczaneDoNadgodzin = false;
            ds.idPracownika = k.ID;
            ds.opis = "Z tytułu Umowy-Zlecenia";
            ds.wysokosc = uz.wynagrodzenie;
            ds.podatek = true;
            // Pension and disability flags go on both Pl and Pr, sickness and health only on Pr,
            // accident only on Pl.
            ds.uChorobowePr = uz.uChorobowe;
            ds.uEmerytalnePl = uz.uEmerytalne;
            ds.uEmerytalnePr = uz.uEmerytalne;
            ds.uRentowePl = uz.uRentowe;
            ds.uRentowePr = uz.uRentowe;
            ds.uWypadkowePl = uz.uWypadkowe;
            ds.uZdrowotnePr = uz.uZdrowotne;
            listaDodatkowychPlatnosci.Add(ds);
            #endregion



            #region Przygotowywanie datasetu pod Raport ListaPlac2012
            PrzygotujDSDoRaportu(pidSum, 0);
            #endregion
            PrzygotujDataSetaPodPasek(podatki, pensjaSzczegoly, pidSum, k.danePlacowe.ryczalt);
            // Formatting with "0.00" and parsing back rounds to two decimals, e.g. 1234.567
            // becomes 1234.57.
            pensjaSzczegoly.brutto = Double.Parse(pasek.brutto.ToString("0.00"));
            pensjaSzczegoly.netto = Double.Parse(pasek.netto.ToString("0.00"));
            aktywne = pidSum;
            return 0;
        }



        public void PensjaUzupelniajaca(Podsumowanie podsumowanie)
        {
            // The corrected summary replaces the parameter before any later step reads it.
            podsumowanie = Korekta(podsumowanie);
            PrzygotujDaneDoPrzeliczen(podsumowanie);
            Pomocnicze.KwotaZaCalyOkres(kierowcaAktywny, kierowcaAktywny.danePlacowe.pZasadnicza);
            Pomocnicze.KwotaZaCalyOkres(kierowcaAktywny, kierowcaAktywny.danePlacowe.dFunkcyjny);
            Pomocnicze.KwotaZaCalyOkres(kierowcaAktywny, kierowcaAktywny.danePlacowe.dStazowy);
        }


    }
}
