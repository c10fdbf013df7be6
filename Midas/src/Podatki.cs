/*
 * Holds a set of rate values, paired by Pr and Pl suffixes, plus further double fields for
 * amounts, and keeps the rates in the application's user settings. Podatki(true) writes a fixed
 * set of rates into Properties.Settings.Default and saves them, while Podatki(false) loads the
 * rates from those settings. PodatkiSynchronize pushes edited rates back and saves, so a later
 * Podatki(false) sees them. KopiujPodatki makes a separate instance whose copied fields replace
 * what the settings supplied.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public class Podatki
    {
        /// <summary>
        /// Rates move to and from settings keys ending in Pracownik for the Pr fields and Platnik
        /// for the Pl fields.
        /// </summary>
        public double EmerytalnePr;
        public double EmerytalnePl;
        public double RentowePr;
        public double RentowePl;
        public double ChorobowePl;
        public double ChorobowePr;
        public double PodatekZalPl;
        public double PodatekZalPr;
        public double WypadkowePl;
        public double WypadkowePr;
        public double ZdrowotnePl;
        public double ZdrowotnePr;
        public double ZdrowotneDoOdlPr;
        public double ZdrowotneDoOdlPl;
        public double FPPl;
        public double FGSPPl;
        public double FPPr;
        public double FGSPPr;
        public double FEPPl;
        public double FEPPr;
        /// <summary>
        /// These are not set by either constructor path and start at 0; KopiujPodatki copies them.
        /// </summary>
        public double PodatekZalProg2;
        public double ulgaPodatkowa;
        public double kosztyUzyskania;
        public double bonusZaPodwyzszone;
        public double podstawaDoZdrowotnego;

        /// <summary>
        /// UWypadkoweStawka and zaliczkaDoPodatku are neither loaded nor copied by this class;
        /// pitZUS is copied by KopiujPodatki.
        /// </summary>
        public double UWypadkoweStawka;
        public double pitZUS;
        public double zaliczkaDoPodatku;

        /// <summary>
        /// The constructors do not set this group; of it, only FPPlatnik, FGSPPlatnik and
        /// FEPPlatnik are copied.
        /// </summary>
        public double UChorobowePracownik;
        public double UChorobowePlatnik;
        public double UEmerytalnePlatnik;
        public double UEmerytalnePracownik;
        public double URentowePlatnik;
        public double URentowePracownik;
        public double UWypadkowePlatnik;
        public double UWypadkowePracownik;
        public double ZdrowotneFull;
        public double FPPlatnik;
        public double FGSPPlatnik;
        public double FEPPlatnik;

        /// <summary>
        /// Neither set by the constructors nor copied, so a copy holds DateTime's default.
        /// </summary>
        public DateTime data;

        /// <summary>
        /// def chooses the path: true overwrites the saved settings with the fixed values below and
        /// saves, and false reads the saved rates. Fields not assigned on the chosen path stay 0.
        /// </summary>
        public Podatki(bool def)
        {
            if (def)
            {
                // This path does not set the FP, FGSP and FEP rates or write them to settings, so
                // they stay 0 here and their saved values are left as they were.
                EmerytalnePr = 9.76;
                EmerytalnePl = 9.76;
                RentowePl = 4.5;
                RentowePr = 1.5;
                ChorobowePl = 0;
                ChorobowePr = 2.45;
                WypadkowePr = 0;
                WypadkowePl = 0.93;
                ZdrowotnePl = 0;
                ZdrowotnePr = 9;
                PodatekZalPl = 0;
                PodatekZalPr = 18;
                ZdrowotneDoOdlPr = 7.75;

                Properties.Settings.Default.UEmerytalnePracownik = EmerytalnePr;
                Properties.Settings.Default.UEmerytalnePlatnik = EmerytalnePr;
                Properties.Settings.Default.URentowePlatnik = RentowePl;
                Properties.Settings.Default.URentowePracownik = RentowePr;
                Properties.Settings.Default.UChorobowePlatnik = ChorobowePl;
                Properties.Settings.Default.UChorobowePracownik = ChorobowePr;
                Properties.Settings.Default.UWypadkowePlatnik = WypadkowePl;
                Properties.Settings.Default.UWypadkowePracownik = WypadkowePr;
                Properties.Settings.Default.UZdrowotnePlatnik = ZdrowotnePl;
                Properties.Settings.Default.UZdrowotnePracownik = ZdrowotnePr;
                Properties.Settings.Default.ZalDoPodatkuPlatnik = PodatekZalPl;
                Properties.Settings.Default.ZalDoPodatkuPracownik = PodatekZalPr;
                Properties.Settings.Default.UZdrowotneDoOdliczenia = ZdrowotneDoOdlPr;
                // Save persists these values, so every later Podatki(false) starts from them.
                Properties.Settings.Default.Save();
            }
            else
            {
                // Reads nineteen rates, including the FP, FGSP and FEP ones the default path
                // skips.
                EmerytalnePr = Properties.Settings.Default.UEmerytalnePracownik;
                EmerytalnePl = Properties.Settings.Default.UEmerytalnePlatnik;
                RentowePl = Properties.Settings.Default.URentowePlatnik;
                RentowePr = Properties.Settings.Default.URentowePracownik;
                ChorobowePl = Properties.Settings.Default.UChorobowePlatnik;
                ChorobowePr = Properties.Settings.Default.UChorobowePracownik;
                WypadkowePl = Properties.Settings.Default.UWypadkowePlatnik;
                WypadkowePr = Properties.Settings.Default.UWypadkowePracownik;
                ZdrowotnePl = Properties.Settings.Default.UZdrowotnePlatnik;
                ZdrowotnePr = Properties.Settings.Default.UZdrowotnePracownik;
                PodatekZalPl = Properties.Settings.Default.ZalDoPodatkuPlatnik;
                PodatekZalPr = Properties.Settings.Default.ZalDoPodatkuPracownik;
                ZdrowotneDoOdlPr = Properties.Settings.Default.UZdrowotneDoOdliczenia;
                FPPl = Properties.Settings.Default.UFunduszPracyPlatnik;
                FGSPPl = Properties.Settings.Default.UFunduszGSPPlatnik;
                FPPr = Properties.Settings.Default.UFunduszPracyPracownik;
                FGSPPr = Properties.Settings.Default.UFunduszGSPPracownik;
                FEPPl = Properties.Settings.Default.UFEPPlatnik;
                FEPPr = Properties.Settings.Default.UFEPPracownik;
            }
        }

        /// <summary>
        /// Writes the current rate fields into settings and saves them, so edits outlive this
        /// object and reach the next Podatki(false).
        /// </summary>
        public void PodatkiSynchronize()
        {
            Properties.Settings.Default.UChorobowePlatnik = this.ChorobowePl;
            Properties.Settings.Default.UChorobowePracownik = this.ChorobowePr;
            Properties.Settings.Default.UEmerytalnePlatnik = this.EmerytalnePl;
            Properties.Settings.Default.UEmerytalnePracownik = this.EmerytalnePr;
            Properties.Settings.Default.ZalDoPodatkuPracownik = this.PodatekZalPr;
            Properties.Settings.Default.URentowePlatnik = this.RentowePl;
            Properties.Settings.Default.URentowePracownik = this.RentowePr;
            Properties.Settings.Default.UWypadkowePlatnik = this.WypadkowePl;
            Properties.Settings.Default.UWypadkowePracownik = this.WypadkowePr;
            Properties.Settings.Default.UZdrowotnePlatnik = this.ZdrowotnePl;
            Properties.Settings.Default.UZdrowotnePracownik = this.ZdrowotnePr;
            Properties.Settings.Default.UZdrowotneDoOdliczenia = this.ZdrowotneDoOdlPr;
            Properties.Settings.Default.UFunduszPracyPlatnik = this.FPPl;
            Properties.Settings.Default.UFunduszGSPPlatnik = this.FGSPPl;
            Properties.Settings.Default.UFunduszPracyPracownik = this.FPPr;
            Properties.Settings.Default.UFunduszGSPPracownik = this.FGSPPr;
            Properties.Settings.Default.UFEPPlatnik = this.FEPPl;
            Properties.Settings.Default.UFEPPracownik = this.FEPPr;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Podatki(false) first loads the saved rates, and the assignments below then replace them
        /// with this instance's values. Derived amounts such as kosztyUzyskania, ulgaPodatkowa and
        /// podstawaDoZdrowotnego are carried over too. Fields not assigned here keep what the
        /// constructor gave them.
        /// </summary>
        public Podatki KopiujPodatki()
        {
            Podatki podatki = new Podatki(false);
            podatki.bonusZaPodwyzszone = this.bonusZaPodwyzszone;
            podatki.ChorobowePl = this.ChorobowePl;
            podatki.ChorobowePr = this.ChorobowePr;
            podatki.EmerytalnePl = this.EmerytalnePl;
            podatki.EmerytalnePr = this.EmerytalnePr;
            podatki.FEPPl = this.FEPPl;
            podatki.FEPPr = this.FEPPr;
            podatki.FGSPPl = this.FGSPPl;
            podatki.FGSPPr = this.FGSPPr;
            podatki.FPPl = this.FPPl;
            podatki.FPPr = this.FPPr;
            podatki.kosztyUzyskania = this.kosztyUzyskania;
            podatki.PodatekZalPr = this.PodatekZalPr;
            podatki.PodatekZalProg2 = this.PodatekZalProg2;
            podatki.PodatekZalPl = this.PodatekZalPl;
            podatki.RentowePl = this.RentowePl;
            podatki.RentowePr = this.RentowePr;
            podatki.ulgaPodatkowa = this.ulgaPodatkowa;
            podatki.WypadkowePl = this.WypadkowePl;
            podatki.WypadkowePr = this.WypadkowePr;
            podatki.ZdrowotneDoOdlPl = this.ZdrowotneDoOdlPl;
            podatki.ZdrowotneDoOdlPr = this.ZdrowotneDoOdlPr;
            podatki.ZdrowotnePl = this.ZdrowotnePl;
            podatki.ZdrowotnePr = this.ZdrowotnePr;
            podatki.podstawaDoZdrowotnego = this.podstawaDoZdrowotnego;
            podatki.FEPPlatnik = this.FEPPlatnik;
            podatki.FGSPPlatnik = this.FGSPPlatnik;
            podatki.FPPlatnik = this.FPPlatnik;
            podatki.pitZUS = this.pitZUS;
            return podatki;
        }
    }
}
