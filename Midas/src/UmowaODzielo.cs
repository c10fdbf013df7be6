using System;
using System.Collections.Generic;

namespace Midas
{
    /// <summary>
    /// Umowa o dzieło (contract for specific work), one row of UmowyODzielo. Like UmowaZlecenie
    /// it keeps its own copy of the contractor's and the company's details; the company address
    /// fields start with f.
    /// </summary>
    public class UmowaODzielo : Umowa
    {
        /// <summary>
        /// Payment that settled this contract; 0 while it is not settled.
        /// </summary>
        public int IDPlatnosci;
        public string identyfikator;

        // Contractor
        public string imie;
        public string nazwisko;
        public string numerDowodu;
        public string dWydanyPrzez;
        public string PESEL;
        public string NIPPracownika;
        public string nrKonta;
        public string ulica;
        public string nrDomu;
        public string nrLokalu;
        public string kod;
        public string miasto;

        // Principal (company), its representative and address
        public string nazwaFirmy;
        public string NIP;
        public string REGON;
        public string rImie;
        public string rNazwisko;
        public string fUlica;
        public string fNrDomu;
        public string fNrLokalu;
        public string fKod;
        public string fMiasto;

        // Terms
        public string dzielo;
        public DateTime dataZawarcia;
        public DateTime dataRealizacji;
        public DateTime dataUtworzenia;
        public double wynagrodzenie;
        /// <summary>
        /// Days allowed for payment.
        /// </summary>
        public int dni;
        /// <summary>
        /// Deductible-cost code, one of Umowa.iKoszty.
        /// </summary>
        public int kosztyUzyskania;

        public List<WarunkiUmowy> warunkiDodatkowe = new List<WarunkiUmowy>();

        /// <summary>
        /// A contract starts with 20% deductible costs, the first choice of the contract window.
        /// </summary>
        public UmowaODzielo()
        {
            kosztyUzyskania = (int)iKoszty.a20;
        }

        /// <summary>
        /// New contract for driver k with company f: both parties' details are copied in, and the
        /// contract runs from today for one month less a day and is dated today.
        /// </summary>
        public UmowaODzielo(Kierowca k, Firma f)
            : this()
        {
            IDPracownika = k.ID;
            imie = k.imie;
            nazwisko = k.nazwisko;
            numerDowodu = k.nrDowodu;
            dWydanyPrzez = k.dowodWystawionyPrzez;
            PESEL = k.pesel;
            NIPPracownika = k.nip;
            nrKonta = k.nrKonta;
            ulica = k.ulica;
            nrDomu = k.nrDomu;
            nrLokalu = k.nrLokalu;
            kod = k.kod;
            miasto = k.miasto;

            nazwaFirmy = f.nazwa;
            NIP = f.nIP;
            REGON = f.rEGON;
            rImie = f.repImie;
            rNazwisko = f.repNazwisko;
            fUlica = f.ulica;
            fNrDomu = f.numer;
            fNrLokalu = f.numerLokalu;
            fKod = f.kod;
            fMiasto = f.miasto;

            dataZawarcia = DateTime.Today;
            dataRealizacji = DateTime.Today.AddMonths(1).AddDays(-1);
            dataUtworzenia = DateTime.Today;
        }
    }
}
