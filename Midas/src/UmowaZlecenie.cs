using System;
using System.Collections.Generic;

namespace Midas
{
    /// <summary>
    /// Umowa zlecenie (contract of mandate), one row of UmowyZlecenia. The contractor's and the
    /// company's details are copied into the contract when it is made, so later changes to the
    /// driver or the company do not alter a signed contract. IDPracownika is stored in the
    /// IdKierowcy column.
    /// </summary>
    public class UmowaZlecenie : Umowa
    {
        /// <summary>
        /// Payment that settled this contract; 0 while it is not settled.
        /// </summary>
        public int idPlatnosci;
        public string identyfikator;

        // Contractor
        public string imie;
        public string nazwisko;
        public string nrDowodu;
        public string dWydanyPrzez;
        public string ulica;
        public string nrDomu;
        public string nrLokalu;
        public string kod;
        public string miasto;

        // Principal (company) and its representative
        public string nazwaFirmy;
        public string NIP;
        public string REGON;
        public string reprezentantImie;
        public string ReprezentantNazwisko;

        // Terms
        public string usluga;
        public string miejsceWykonania;
        public DateTime dataZawarcia;
        public DateTime dataRealizacji;
        public DateTime dataUtworzenia;
        /// <summary>
        /// Pay for the whole job. It is 0 when the contract is paid by the hour.
        /// </summary>
        public double wynagrodzenie;
        /// <summary>
        /// Hourly rate. A positive value makes the contract hourly.
        /// </summary>
        public double wynagrodzenieH;
        /// <summary>
        /// Days allowed for payment.
        /// </summary>
        public int czas;
        public double kosztyUzyskania;
        /// <summary>
        /// True for a contract paid every month, false for a one-off one.
        /// </summary>
        public bool stala;

        // Contractor's status
        public bool zatrudniony;
        public bool powyzejMinimum;
        public bool uczenStudent;
        public bool emeryturaRenta;
        public bool zagraniczny;

        // Contributions the contract is subject to
        public bool uEmerytalne;
        public bool uRentowe;
        public bool uChorobowe;
        public bool uWypadkowe;
        public bool uZdrowotne;

        public List<WarunkiUmowy> warunkiDodatkowe = new List<WarunkiUmowy>();
    }
}
