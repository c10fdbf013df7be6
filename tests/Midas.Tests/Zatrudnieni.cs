using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace Midas.Tests
{
    /// <summary>
    /// Employees and their pay saved in a test's company database through Comms, and read back
    /// through the loaders the program itself uses for them.
    /// </summary>
    static class Zatrudnieni
    {
        /// <summary>
        /// Saves an employee (Kierowcy) with his pay settings (PlaceKierowcy: full time, paid in
        /// full to his account) and returns him as the program loads him: Pomocnicze.WczytajKierowcow
        /// and Comms.WczytajDanePlacowe.
        /// </summary>
        public static Kierowca Zapisz(SqlCeConnection baza, string imie, string nazwisko, string pesel, string konto)
        {
            Kierowca k = new Kierowca();
            k.imie = imie;
            k.nazwisko = nazwisko;
            k.pesel = pesel;
            k.nip = "";
            k.numer = "";
            k.nrKonta = konto;
            k.ulica = "Lipowa";
            k.nrDomu = "3";
            k.nrLokalu = "";
            k.kod = "05-800";
            k.miasto = "Pruszków";
            k.gmina = "Pruszków";
            k.powiat = "pruszkowski";
            k.wojewodztwo = "mazowieckie";
            k.poczta = "Pruszków";
            k.telefon = "";
            k.nrUbezpieczenia = "011000";
            k.nrDowodu = "ABC123456";
            k.dowodWystawionyPrzez = "";
            int id = Comms.ZapiszKierowcePodstawa(k, baza, true);

            DanePlacoweKierowcy dpk = new DanePlacoweKierowcy();
            dpk.IDKierowcy = id;
            dpk.wymiar = 8;
            Comms.ZapiszDanePlacoweKierowcy(dpk, false, baza);

            Kierowca zapisany = Pomocnicze.WczytajKierowcow(0, id, baza)[0];
            zapisany.danePlacowe = Comms.WczytajDanePlacowe(0, id, baza)[0];
            return zapisany;
        }

        /// <summary>
        /// A payslip for a gross month's pay at the rates of 2013: employee 9.76 % pension, 1.5 %
        /// disability, 2.45 % sickness; employer 9.76 %, 6.5 %, accident 1.80 %, FP 2.45 %,
        /// FGŚP 0.10 %; health 9 % (7.75 % deductible) of the gross less the employee's part.
        /// </summary>
        public static Pasek Pasek(double brutto)
        {
            Pasek p = new Pasek();
            p.brutto = brutto;
            p.podstawaEmerytalne = p.podstawaRentowe = p.podstawaChorobowe = p.podstawaWypadkowe = brutto;
            p.emerytalnePr = Math.Round(brutto * 0.0976, 2);
            p.emerytalnePl = Math.Round(brutto * 0.0976, 2);
            p.rentowePr = Math.Round(brutto * 0.015, 2);
            p.rentowePl = Math.Round(brutto * 0.065, 2);
            p.chorobowePr = Math.Round(brutto * 0.0245, 2);
            p.wypadkowePl = Math.Round(brutto * 0.018, 2);
            p.podstawaZdrowotne = Math.Round(brutto - p.emerytalnePr - p.rentowePr - p.chorobowePr, 2);
            p.zdrowotnePr = Math.Round(p.podstawaZdrowotne * 0.09, 2);
            p.zdrowotneZredukowane = Math.Round(p.podstawaZdrowotne * 0.0775, 2);
            p.FPPl = Math.Round(brutto * 0.0245, 2);
            p.FGSPPl = Math.Round(brutto * 0.001, 2);
            p.kosztyUzyskania = 111.25;
            p.podstawaPodatek = Math.Round(p.podstawaZdrowotne - p.kosztyUzyskania);
            p.zaliczkaNaPodatek = Math.Round(p.podstawaPodatek * 0.18 - 46.33 - p.zdrowotneZredukowane);
            p.zaliczkaDoUS = p.zaliczkaNaPodatek;
            p.netto = Math.Round(brutto - p.emerytalnePr - p.rentowePr - p.chorobowePr - p.zdrowotnePr - p.zaliczkaNaPodatek, 2);
            return p;
        }

        /// <summary>
        /// Saves a payment for the month that starts at od (Platnosci, dated at the month's end)
        /// with its payslip (Pasek), as the payroll's save does, and returns the payment's id.
        /// </summary>
        public static int ZapiszWyplate(SqlCeConnection baza, Kierowca k, DateTime od, Pasek pasek, double zaChorobowe, double zaChoroboweZUS)
        {
            Platnosci p = new Platnosci();
            p.start = od;
            p.stop = od.AddMonths(1).AddDays(-1);
            p.data = p.stop;
            p.timeStamp = DateTime.Now;
            p.brutto = pasek.brutto;
            p.netto = pasek.netto;
            p.placaZasadnicza = pasek.brutto - zaChorobowe - zaChoroboweZUS;
            p.zaChorobowe = zaChorobowe;
            p.zaChoroboweZUS = zaChoroboweZUS;
            int id = Comms.ZapiszPlatnosc(p, k, true, baza);
            Comms.ZapiszPasek(pasek, id, false, baza);
            return id;
        }

        /// <summary>
        /// One person's month as the ZUS forms are given it (MainWindow.GetDaneZMiesiaca): his
        /// payments that start in the month, each with its first payslip.
        /// </summary>
        public static DaneZMiesiaca DaneZMiesiaca(SqlCeConnection baza, Kierowca k, DateTime od)
        {
            DaneZMiesiaca dane = new DaneZMiesiaca();
            dane.listaPlatnosci = Comms.WczytajPlatnosciSpecialized(new List<int> { k.ID }, od.AddDays(-1), od.AddMonths(1), -1, 1, 0, 0, baza, BazaTestowa.Pl);
            foreach (Platnosci p in dane.listaPlatnosci)
                dane.listaPaskow.Add(Comms.WczytajPasek(0, p.id, baza)[0]);
            return dane;
        }
    }
}
