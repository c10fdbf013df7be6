/*
 * Builds Telerik report objects from drivers, companies and contracts, either by filling report
 * parameters straight from field values or by first loading DSEwidencja tables that become the
 * report's DataSource. DrukUmowy drives the contract printout: it fills a WindowUmowa, shows it
 * modally, and only if the window sets save does it build the contract report and open it in a
 * WindowReportViewer. The two headcount reports walk every day of a date range and ask
 * Pomocnicze.CzyPracujeWOkresie whether each driver is employed that day, keeping one flag per
 * driver to spot the day employment stops. The register report picks one of two table builders:
 * contracts active right now, or every contract of every kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Telerik.Reporting.Drawing;
using System.Data.SqlServerCe;
using System.ServiceModel;
using TestTlumaczen;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Fills an employment-contract report from the driver, the company and the values the user
        /// entered in the contract window, and binds the driver's additional contract terms as the
        /// report's data rows. The caller's table is reused as the data source, so the same object
        /// must not be bound to another report still in use.
        /// </summary>
        public static ReportUmowaOPrace GenerujReportUmowaOPrace(DSEwidencja.WarunkiUmowyDataTable warunki, Kierowca k, Firma firma, WindowUmowa win)
        {
            ReportUmowaOPrace report = new ReportUmowaOPrace();

            // Clearing first keeps terms from an earlier call on the same table from piling up.
            // Each term becomes one row: iD, iDUmowy, opis and tresc go to the Id, IdUmowy, Opis
            // and Tekst columns.
            warunki.Clear();
            for (int i = 0; i < k.umowa.warunkiDodatkowe.Count; i++) {
                var row = warunki.NewRow();
                row["Id"] = k.umowa.warunkiDodatkowe[i].iD;
                row["IdUmowy"] = k.umowa.warunkiDodatkowe[i].iDUmowy;
                row["Opis"] = k.umowa.warunkiDodatkowe[i].opis;
                row["Tekst"] = k.umowa.warunkiDodatkowe[i].tresc;
                warunki.Rows.Add(row);
            }

            report.DataSource = warunki;

            report.ReportParameters["NazwiskoImie"].Value = k.imie + " " + k.nazwisko;
            // Only an exact empty string drops the flat number. A null nrLokalu is not equal to
            // "", so it takes the second branch and prints a slash with nothing after it.
            if (k.nrLokalu == "")
                report.ReportParameters["Adres"].Value = k.ulica + " " + k.nrDomu + " " + k.kod + " " + k.miasto;
            else
                report.ReportParameters["Adres"].Value = k.ulica + " " + k.nrDomu + "/" + k.nrLokalu + " " + k.kod + " " + k.miasto;

            report.ReportParameters["Firma"].Value = firma.nazwa;
            report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + ", " + firma.kod + " " + firma.miasto;
            // The same rEGON field is printed in both cases. Only its label changes, to PESEL for
            // a natural person and to REGON otherwise.
            if (firma.czyOsobaFizyczna)
            {
                report.ReportParameters["FirmaRegon"].Value = "PESEL " + firma.rEGON;
            }
            else
            {
                report.ReportParameters["FirmaRegon"].Value = "REGON " + firma.rEGON;
            }
            // The "0.00" format always gives two decimals, and the decimal separator comes from
            // the current culture.
            report.ReportParameters["WynagrodzenieZasadnicze"].Value = k.danePlacowe.pZasadnicza.ToString("0.00") + " zł";
            report.ReportParameters["DodatekFunkcyjny"].Value = k.danePlacowe.dFunkcyjny.ToString("0.00") + " zł";
            report.ReportParameters["DodatekStazowy"].Value = k.danePlacowe.dStazowy.ToString("0.00") + " zł";
            // Gross here is base pay plus seniority bonus only: 4000.50 + 200.25 prints "4200.75
            // zł".
            report.ReportParameters["Brutto"].Value = (k.danePlacowe.pZasadnicza + k.danePlacowe.dStazowy).ToString("0.00") + " zł";
            // The int cast drops the fraction, so the amount in words covers whole złoty only.
            // With the example above, 4200.75 becomes 4200 before Liczba2Napis turns it into
            // words.
            int brutto = (int)(k.danePlacowe.pZasadnicza + k.danePlacowe.dStazowy);
            string bruttoslownie = Pomocnicze.Liczba2Napis(brutto);
            report.ReportParameters["WynagrodzenieBruttoSlownie"].Value = bruttoslownie + " zł";
            report.ReportParameters["ReprezentantFirmyImie"].Value = firma.repImie;
            report.ReportParameters["ReprezentantFirmyNazwisko"].Value = firma.repNazwisko;
            report.ReportParameters["ReprezentantFirmyStanowisko"].Value = firma.repStanowisko;
            // ToShortDateString uses the current culture's short date pattern.
            report.ReportParameters["Data"].Value = win.zawarcie.ToShortDateString();
            report.ReportParameters["DataRozpoczecia"].Value = win.poczatek.ToShortDateString();
            report.ReportParameters["Miejsce"].Value = win.miejsce;
            // IsChecked is a nullable bool. Reading .Value throws if the checkbox is left in the
            // indeterminate (null) state, so the window must hold it at true or false.
            bool czasokreslony = !win.chbCzasNieokreslony.IsChecked.Value;
            if (czasokreslony) {
                report.ReportParameters["CzasOkreslony"].Value = "określony";
            }
            else
            {
                report.ReportParameters["CzasOkreslony"].Value = "nieokreślony";
            }
            // Integer division by 30 gives a rough month count that is cut down, not rounded. For
            // example, 1461 days / 30 = 48. An open-ended contract from DrukUmowy gets a 48-month
            // span and so prints about 48 here.
            report.ReportParameters["CzasTrwaniaUmowy"].Value = (win.koniec - win.poczatek).Days/30;

            report.ReportParameters["Stanowisko"].Value = win.stanowisko;

            report.ReportParameters["NIP"].Value = k.nip;
            report.ReportParameters["PESEL"].Value = k.pesel;

            report.ReportParameters["Wymiar"].Value = k.danePlacowe.wymiar;
            report.ReportParameters["PierwszyDzien"].Value = win.poczatek.ToShortDateString();

            // A type value of 1 means lump-sum settlement. Every other value, including unexpected
            // ones, prints as hourly.
            if (k.typ == 1)
            {
                report.ReportParameters["SposobRozliczenia"].Value = "ryczałtowe";
            }
            else
            {
                report.ReportParameters["SposobRozliczenia"].Value = "godzinowe";
            }

            // The unit word follows the count: 1 takes the singular, 2 to 4 take the "-e" plural,
            // and 5 or more take the genitive plural. Zero and negative counts also pass the < 5
            // test, so they get the 2–4 form.
            int okresRozliczeniowyIlosc=k.danePlacowe.okresRozliczeniowyIlosc;
            int okresWyplatyIlosc = k.danePlacowe.coIleWyplataIlosc;
            // A unit code of 7 picks week words and 30 picks month words. Any other code matches
            // neither block, so the unit parameter keeps whatever value the report already had.
            if (k.danePlacowe.okresRozliczeniowyJednostka == 7)
            {
                if (okresRozliczeniowyIlosc == 1)
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tydzień";
                }
                else if (okresRozliczeniowyIlosc < 5)
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodnie";
                }
                else
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodni";
                }
            }
            if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                if (okresRozliczeniowyIlosc == 1)
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiąc";
                }
                else if (okresRozliczeniowyIlosc < 5)
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiące";
                }
                else
                {
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesięcy";
                }
            }
            report.ReportParameters["OkresRozliczeniowyIlosc"].Value = okresRozliczeniowyIlosc;



            // The payout period uses the same count-to-word rule as the settlement period. Here
            // the month case is checked before the week case, and the two codes cannot both match.
            if (k.danePlacowe.coIleWyplataJednostka == 30)
            {
                if (okresWyplatyIlosc == 1)
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "miesiąc";
                }
                else if (okresWyplatyIlosc < 5)
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "miesiące";
                }
                else
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "miesięcy";
                }
            }
            if (k.danePlacowe.coIleWyplataJednostka == 7)
            {
                if (okresWyplatyIlosc == 1)
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "tydzień";
                }
                else if (okresWyplatyIlosc < 5)
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "tygodnie";
                }
                else
                {
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "tygodni";
                }
            }
            report.ReportParameters["OkresWyplatyIlosc"].Value = okresWyplatyIlosc;

            return report;
        }

        /// <summary>
        /// Builds a new terms table from a contract's additional terms, using the same column
        /// mapping as GenerujReportUmowaOPrace. A contract with no terms gives an empty table.
        /// </summary>
        public static DSEwidencja.WarunkiUmowyDataTable StworzListeWarunkow(KierowcaUmowa ku)
        {
            DSEwidencja.WarunkiUmowyDataTable warunki = new DSEwidencja.WarunkiUmowyDataTable();

            for (int i = 0; i < ku.warunkiDodatkowe.Count; i++)
            {
                var row = warunki.NewRow();
                row["Id"] = ku.warunkiDodatkowe[i].iD;
                row["IdUmowy"] = ku.warunkiDodatkowe[i].iDUmowy;
                row["Opis"] = ku.warunkiDodatkowe[i].opis;
                row["Tekst"] = ku.warunkiDodatkowe[i].tresc;
                warunki.Rows.Add(row);
            }

            return warunki;
        }

        /// <summary>
        /// Prints the employment contract for driver k. It copies the contract into a new
        /// WindowUmowa and lets the user review it modally. After a confirmed save it optionally
        /// reloads the terms from the database, then builds the report and shows it in a centred
        /// modal viewer.
        /// </summary>
        public static void DrukUmowy(Kierowca k, KierowcaUmowa umowa, Firma f, SqlCeConnection connection)
        {
            WindowUmowa win = new WindowUmowa();
            win.poczatek = umowa.pierwszyDzienWPracy;
            win.zawarcie = umowa.dataZawarcia;
            // A fixed-term contract ends czasUmowy months after the first working day. An
            // open-ended one gets a nominal 48-month end, which the report's duration calculation
            // then divides by 30 days.
            if (umowa.czasOkreslony)
            {
                win.koniec = umowa.pierwszyDzienWPracy.AddMonths(umowa.czasUmowy);
            }
            else
            {
                win.koniec = umowa.pierwszyDzienWPracy.AddMonths(48);
            }
            win.stanowisko = umowa.stanowisko;
            win.miejsce = umowa.miejsceWykonywania;
            win.czasOkreslony = umowa.czasOkreslony;
            win.kierowca = k;
            win.umowa = umowa;

            // The terms table is built before the window opens and handed to it through
            // win.ewidencja, so the window starts from the contract's current terms.
            DSEwidencja.WarunkiUmowyDataTable warunki = StworzListeWarunkow(umowa);
            win.ewidencja = warunki;

            // Begin runs only after every window field above is set. ShowDialog blocks until the
            // window closes, so win.save and win.savewarunkiUmowy are read only after the user has
            // finished.
            win.Begin();
            win.ShowDialog();

            // If the window closes without save set, nothing is printed and the contract object is
            // left as it was.
            if (win.save)
            {
                // When the terms were saved in the window, they are read back from the database
                // through the given connection. The table is rebuilt so the printout matches the
                // stored terms, not the copy made before the dialog.
                if (win.savewarunkiUmowy)
                {
                    umowa.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(umowa.ID, connection, 0);
                    warunki = StworzListeWarunkow(umowa);
                }
                ReportUmowaOPrace report = GenerujReportUmowaOPrace(warunki, umowa, k, f, win);
                // The demo flag is cleared because this print comes from a real saved contract.
                report.ReportParameters["IsDemo"].Value = false;
                WindowReportViewer winreport = new WindowReportViewer(report);
                winreport.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                winreport.ShowDialog();
            }
        }


        /// <summary>
        /// Fills the annual work-card report for one driver and year. The caller supplies the card
        /// rows as kartaPracy, and the report adds header parameters and a leave balance.
        /// </summary>
        public static ReportRocznaKartaPracy GenerujReportRocznaKartaPracy(Kierowca k, Firma firma, WindowWybierzDetaleRaportowe win, DSEwidencja.RocznaKartaPracyDataTable kartaPracy, bool isDemo)
        {
            // The year is taken from the details window's output, so that window must have been
            // closed with a year chosen before this is called.
            int rok = win.output;

            ReportRocznaKartaPracy report = new ReportRocznaKartaPracy();
            report.DataSource = kartaPracy;

            report.ReportParameters["Rok"].Value = rok.ToString();
            report.ReportParameters["Imie"].Value = k.imie;
            report.ReportParameters["Nazwisko"].Value = k.nazwisko;
            report.ReportParameters["Stanowisko"].Value = k.umowa.stanowisko;
            // A trybPracy of 0 prints the hourly system. Any other value prints the monthly
            // system.
            if (k.danePlacowe.trybPracy == 0)
            {
                report.ReportParameters["SystemCzasuPracy"].Value = "godzinowy";
            }
            else
            {
                report.ReportParameters["SystemCzasuPracy"].Value = "miesięczny";
            }
            // The day off is always printed as Saturday, whatever the driver's data holds.
            report.ReportParameters["DzienWolny"].Value = "sobota";
            report.ReportParameters["OkresRozliczeniowy"].Value = Pomocnicze.OkresRozliczeniowyJednostkaNapis(k.danePlacowe.okresRozliczeniowyJednostka, k.danePlacowe.okresRozliczeniowyIlosc);
            report.ReportParameters["Wymiar"].Value = k.danePlacowe.wymiar;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["IsDemo"].Value = isDemo;

            report.ReportParameters["PrzyslugujacyUrlop"].Value = k.danePlacowe.urlopPrzyslugujacy;
            // Leave used is counted by ObliczDniZRoku for the chosen year.
            report.ReportParameters["WykorzystanyUrlop"].Value = Pomocnicze.ObliczDniZRoku(rok, k, 1);
            // The remaining leave is read back from the parameter just set, not recomputed. The
            // unboxing (int) cast only works while that value is stored as an int. For example, 26
            // days entitled and 10 used gives 16.
            report.ReportParameters["PozostaloUrlopu"].Value = k.danePlacowe.urlopPrzyslugujacy-(int)report.ReportParameters["WykorzystanyUrlop"].Value;

            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Builds the daily headcount report for the days from start to stop inclusive. Each day
        /// gets one row with the number of people and of full-time equivalents employed, in total
        /// and split by disability level.
        /// </summary>
        public static ReportStanZatrudnienia GenerujRaportStanZatrudnienia(List<Kierowca> listaKierowcow, DateTime start, DateTime stop, Firma firma)
        {
            DateTime dzien = start;
            List<DniStanZatrudnienia> listaDni = new List<DniStanZatrudnienia>();

            // One flag per driver, at the same index as listaKierowcow, remembers whether that
            // driver was employed on the previous day checked. All flags start false, so a driver
            // already gone before start is never counted as released.
            List<bool> zatrudnieniKierowcy = Enumerable.Repeat(false, listaKierowcow.Count).ToList();

            // Both ends are inclusive, and dzien keeps start's time of day. If stop is earlier
            // than start, the loop never runs and the report has no rows.
            while (dzien <= stop)
            {
                DniStanZatrudnienia tmp = new DniStanZatrudnienia();

                for (int i = 0; i < listaKierowcow.Count(); i++)
                {
                    Kierowca k = listaKierowcow[i];

                    // Each driver is tested for a one-day window beginning at dzien.
                    if (Pomocnicze.CzyPracujeWOkresie(k, dzien, dzien.AddDays(1)))
                    {
                        zatrudnieniKierowcy[i] = true;
                        tmp.przecietneZatrudnienieOsoby = tmp.przecietneZatrudnienieOsoby + 1;
                        // A full-time equivalent is daily hours divided by 8, or by 7 for
                        // disability level 2. So 8 h at level 0 or 1 gives 1.0, 4 h gives 0.5, and
                        // 7 h at level 2 gives 1.0. Level 2 adds to both the disabled and the
                        // severely disabled totals. A level other than 0, 1 or 2 counts as a
                        // person but adds no full-time equivalents.
                        if (k.niepelnosprawnosc == 0)
                        {
                            tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 8.0);
                        }
                        if (k.niepelnosprawnosc == 1)
                        {
                            tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 8.0);
                            tmp.przecietneZatrudnienieOsobyNiepelnosprawne = tmp.przecietneZatrudnienieOsobyNiepelnosprawne + 1;
                            tmp.przecietneZatrudnienieEtatyNiepelnosprawne = tmp.przecietneZatrudnienieEtatyNiepelnosprawne + (k.danePlacowe.wymiar / 8.0);
                        }
                        if (k.niepelnosprawnosc == 2)
                        {
                            tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 7.0);
                            tmp.przecietneZatrudnienieOsobyNiepelnosprawne = tmp.przecietneZatrudnienieOsobyNiepelnosprawne + 1;
                            tmp.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne = tmp.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne + 1;
                            tmp.przecietneZatrudnienieEtatyNiepelnosprawne = tmp.przecietneZatrudnienieEtatyNiepelnosprawne + (k.danePlacowe.wymiar / 7.0);
                            tmp.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne = tmp.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne + (k.danePlacowe.wymiar / 7.0);
                        }
                    }
                    else if (zatrudnieniKierowcy[i])
                    {
                        // A driver employed on the previous day checked but not today counts as
                        // released today. Each release adds a flat 1.0 full-time equivalent,
                        // whatever the hours. Clearing the flag keeps the same release from being
                        // counted again on the next day.
                        tmp.zwolnionoOsoby = tmp.zwolnionoOsoby + 1;
                        tmp.zwolnionoEtaty = tmp.zwolnionoEtaty + 1.0;
                        zatrudnieniKierowcy[i] = false;
                    }
                }
                tmp.dzien = dzien;
                listaDni.Add(tmp);
                dzien = dzien.AddDays(1);
            }

            // Only the day of the month and the six employment columns go into the table, one row
            // per day in order.
            DSEwidencja.StanZatrudnieniaDataTable dataTable = new DSEwidencja.StanZatrudnieniaDataTable();
            for (int i = 0; i < listaDni.Count; i++)
            {
                var row = dataTable.NewRow();
                // Only the day number is stored. A range that crosses a month boundary therefore
                // repeats day numbers under the single month label set below.
                row["Data"] = listaDni[i].dzien.Day;
                row["zatrWOsobach"] = listaDni[i].przecietneZatrudnienieOsoby;
                row["zatrWOsobachNiepeln"] = listaDni[i].przecietneZatrudnienieOsobyNiepelnosprawne;
                row["zatrWOsobachZnacznieNiepeln"] = listaDni[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
                row["zatrWEtatach"] = listaDni[i].przecietneZatrudnienieEtaty;
                row["zatrWEtatachNiepeln"] = listaDni[i].przecietneZatrudnienieEtatyNiepelnosprawne;
                row["zatrWEtatachZnacznieNiepeln"] = listaDni[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
                dataTable.Rows.Add(row);
            }

            ReportStanZatrudnienia report = new ReportStanZatrudnienia();

            report.DataSource = dataTable;


            // The month name and year both come from start alone.
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(start.Month);
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Rok"].Value = start.Year;

            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Builds the detailed headcount report: one row per month-long block starting at poczatek,
        /// with daily averages plus hires and releases summed over the block. The per-driver
        /// employment flags carry over from one block to the next.
        /// </summary>
        public static ReportStanZatrudnieniaSzczegoly GenerujRaportStanZatrudnieniaSzczegoly(List<Kierowca> listaKierowcow, DateTime poczatek, DateTime koniec, Firma firma)
        {
            DateTime dzien = poczatek;
            List<MiesiaceStanZatrudnienia> listaMiesiacy = new List<MiesiaceStanZatrudnienia>();
            List<bool> zatrudnieniKierowcy = Enumerable.Repeat(false, listaKierowcow.Count).ToList();
            while (dzien <= koniec)
            {
                var listaDni = new List<DniStanZatrudnienia>();
                DateTime end;
                // A block runs from dzien to one day short of a month later. Starting on the 1st
                // of a 31-day month covers 31 days, and starting on the 15th ends on the 14th of
                // the next month. The outer loop only tests where each block starts, so the last
                // block always runs its full length, even past koniec.
                end = dzien.AddMonths(1).AddDays(-1);
                while (dzien <= end)
                {
                    DniStanZatrudnienia tmp = new DniStanZatrudnienia();
                    for (int i = 0; i < listaKierowcow.Count(); i++)
                    {
                        Kierowca k = listaKierowcow[i];
                        
                        if (Pomocnicze.CzyPracujeWOkresie(k,dzien, dzien.AddDays(1)))
                        {
                            zatrudnieniKierowcy[i] = true;

                            // A hire is counted only when the first working day equals dzien
                            // exactly. DateTime equality includes the time, so the stored date
                            // must have the same time of day as poczatek.
                            if (k.umowa.pierwszyDzienWPracy == dzien)
                            {
                                if (k.niepelnosprawnosc == 2)
                                {
                                    tmp.zatrudnionoEtaty = tmp.zatrudnionoEtaty + (k.danePlacowe.wymiar / 7.0);
                                }
                                else
                                {
                                    tmp.zatrudnionoEtaty = tmp.zatrudnionoEtaty + (k.danePlacowe.wymiar / 8.0);
                                }
                                tmp.zatrudnionoOsoby = tmp.zatrudnionoOsoby + 1;
                            }
                            // A fixed-term contract whose planned end, the first day plus
                            // czasUmowy months, falls on dzien is counted as a release on that
                            // day. The driver still counts as employed that day. Clearing the flag
                            // stops the next day's not-employed check from counting the same
                            // release twice. If the driver is still employed the next day, the
                            // flag is simply set again.
                            if (k.umowa.czasOkreslony && k.umowa.pierwszyDzienWPracy.AddMonths(k.umowa.czasUmowy) == dzien)
                            {
                                if(k.niepelnosprawnosc == 2)
                                {
                                    tmp.zwolnionoEtaty = tmp.zwolnionoEtaty + (k.danePlacowe.wymiar / 7.0);
                                }
                                else
                                {
                                    tmp.zwolnionoEtaty = tmp.zwolnionoEtaty + (k.danePlacowe.wymiar / 8.0);
                                }
                                tmp.zwolnionoOsoby = tmp.zwolnionoOsoby + 1;
                                zatrudnieniKierowcy[i] = false;
                            }
                                
                            // Averages use the same per-level divisors as the daily report: 8
                            // hours per full-time equivalent, or 7 for disability level 2.
                            tmp.przecietneZatrudnienieOsoby = tmp.przecietneZatrudnienieOsoby + 1;
                            if (k.niepelnosprawnosc == 0)
                            {
                                tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 8.0);
                            }
                            if (k.niepelnosprawnosc == 1)
                            {
                                tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 8.0);
                                tmp.przecietneZatrudnienieOsobyNiepelnosprawne = tmp.przecietneZatrudnienieOsobyNiepelnosprawne + 1;
                                tmp.przecietneZatrudnienieEtatyNiepelnosprawne = tmp.przecietneZatrudnienieEtatyNiepelnosprawne + (k.danePlacowe.wymiar / 8.0);
                            }
                            if (k.niepelnosprawnosc == 2)
                            {
                                tmp.przecietneZatrudnienieEtaty = tmp.przecietneZatrudnienieEtaty + (k.danePlacowe.wymiar / 7.0);
                                tmp.przecietneZatrudnienieOsobyNiepelnosprawne = tmp.przecietneZatrudnienieOsobyNiepelnosprawne + 1;
                                tmp.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne = tmp.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne + 1;
                                tmp.przecietneZatrudnienieEtatyNiepelnosprawne = tmp.przecietneZatrudnienieEtatyNiepelnosprawne + (k.danePlacowe.wymiar / 7.0);
                                tmp.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne = tmp.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne + (k.danePlacowe.wymiar / 7.0);
                            }
                        }
                        else if(zatrudnieniKierowcy[i])
                        {
                            tmp.zwolnionoOsoby = tmp.zwolnionoOsoby + 1;
                            // Here, unlike the daily report, a release is weighted by the driver's
                            // hours, so 4 h at level 0 gives 0.5 full-time equivalents.
                            tmp.zwolnionoEtaty = tmp.zwolnionoEtaty + (k.danePlacowe.wymiar / (k.niepelnosprawnosc == 2 ? 7.0 : 8.0));
                            zatrudnieniKierowcy[i] = false;
                        }
                    }
                    tmp.dzien = dzien;
                    listaDni.Add(tmp);
                    dzien = dzien.AddDays(1);
                }
                MiesiaceStanZatrudnienia tmpmiesiac = new MiesiaceStanZatrudnienia();
                // The block is labelled from its last day, passed to Pomocnicze.Miesiac as a
                // "yyyy-MM-dd" string.
                tmpmiesiac.miesiac = Pomocnicze.Miesiac(end.ToString("yyyy-MM-dd"));
                int countdni = listaDni.Count();
                // Sums every daily figure over the block. AddMonths(1) moves at least 28 days
                // forward, so countdni is always at least 28 and the divisions below never divide
                // by zero.
                for (int i = 0; i < countdni;i++)
                {
                    tmpmiesiac.przecietneZatrudnienieEtaty = tmpmiesiac.przecietneZatrudnienieEtaty + listaDni[i].przecietneZatrudnienieEtaty;
                    tmpmiesiac.przecietneZatrudnienieEtatyNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieEtatyNiepelnosprawne + listaDni[i].przecietneZatrudnienieEtatyNiepelnosprawne;
                    tmpmiesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne + listaDni[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
                    tmpmiesiac.przecietneZatrudnienieOsoby = tmpmiesiac.przecietneZatrudnienieOsoby + listaDni[i].przecietneZatrudnienieOsoby;
                    tmpmiesiac.przecietneZatrudnienieOsobyNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieOsobyNiepelnosprawne + listaDni[i].przecietneZatrudnienieOsobyNiepelnosprawne;
                    tmpmiesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne + listaDni[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
                    tmpmiesiac.zatrudnionoOsoby = tmpmiesiac.zatrudnionoOsoby + listaDni[i].zatrudnionoOsoby;
                    tmpmiesiac.zwolnionoOsoby = tmpmiesiac.zwolnionoOsoby + listaDni[i].zwolnionoOsoby;
                    tmpmiesiac.zatrudnionoEtaty = tmpmiesiac.zatrudnionoEtaty + listaDni[i].zatrudnionoEtaty;
                    tmpmiesiac.zwolnionoEtaty = tmpmiesiac.zwolnionoEtaty + listaDni[i].zwolnionoEtaty;
                }
                // Only the average fields are divided by the day count; hires and releases stay as
                // totals. For example, two 8 h drivers employed all 30 days give 60 full-time
                // equivalents, and a 4 h driver employed for 15 days adds 7.5. The total of 67.5
                // over 30 days gives 2.25.
                tmpmiesiac.przecietneZatrudnienieEtaty = tmpmiesiac.przecietneZatrudnienieEtaty/countdni;
                tmpmiesiac.przecietneZatrudnienieEtatyNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieEtatyNiepelnosprawne / countdni;
                tmpmiesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne / countdni;
                tmpmiesiac.przecietneZatrudnienieOsoby = tmpmiesiac.przecietneZatrudnienieOsoby / countdni;
                tmpmiesiac.przecietneZatrudnienieOsobyNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieOsobyNiepelnosprawne / countdni;
                tmpmiesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne = tmpmiesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne / countdni;
                listaMiesiacy.Add(tmpmiesiac);
            }

            DSEwidencja.StanZatrudnieniaDataTable dataTable = new DSEwidencja.StanZatrudnieniaDataTable();
            for (int i = 0; i < listaMiesiacy.Count; i++)
            {
                var row = dataTable.NewRow();
                // Every value is stored as text through ToString, so the decimal format follows
                // the current culture.
                row["Data"] = listaMiesiacy[i].miesiac.ToString();
                row["zatrWOsobach"] = listaMiesiacy[i].przecietneZatrudnienieOsoby.ToString();
                row["zatrWOsobachNiepeln"] = listaMiesiacy[i].przecietneZatrudnienieOsobyNiepelnosprawne.ToString();
                row["zatrWOsobachZnacznieNiepeln"] = listaMiesiacy[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne.ToString();
                row["zatrWEtatach"] = listaMiesiacy[i].przecietneZatrudnienieEtaty.ToString();
                row["zatrWEtatachNiepeln"] = listaMiesiacy[i].przecietneZatrudnienieEtatyNiepelnosprawne.ToString();
                row["zatrWEtatachZnacznieNiepeln"] = listaMiesiacy[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne.ToString();
                row["zatrudnionoOsoby"] = listaMiesiacy[i].zatrudnionoOsoby.ToString();
                row["zatrudnionoEtaty"] = listaMiesiacy[i].zatrudnionoEtaty.ToString();
                row["zwolnionoOsoby"] = listaMiesiacy[i].zwolnionoOsoby.ToString();
                row["zwolnionoEtaty"] = listaMiesiacy[i].zwolnionoEtaty.ToString();
                dataTable.Rows.Add(row);
            }

            ReportStanZatrudnieniaSzczegoly report = new ReportStanZatrudnieniaSzczegoly();

            report.DataSource = dataTable;


            report.ReportParameters["Rok"].Value = poczatek.Year;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;


            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Fills the employment register report, either from the contracts active right now or from
        /// every contract on record, with a heading that says which.
        /// </summary>
        public static ReportEwidencjaZatrudnienia GenerujReportEwidencjaZatrudnienia(List<Kierowca> pracownicy, Firma firma, bool archiwalna)
        {
            DSEwidencja.Kierowcy2DataTable dataSet;

            string Opis;
            // The archive view lists every contract of every kind. The current view lists only
            // drivers active today.
            if (archiwalna)
            {
                dataSet = NaniesKierowcow2NaDataSetWszystkieUmowy(pracownicy);
                Opis = "Umowy archiwalne, na dzień:";
            }
            else
            {
                dataSet = NaniesKierowcow2NaDataSet(pracownicy);
                Opis = "Umowy aktualne, na dzień:";
            }

            ReportEwidencjaZatrudnienia report = new ReportEwidencjaZatrudnienia();

            report.DataSource = dataSet;

            // Null company name and NIP are replaced by empty strings on the passed Firma object
            // itself, so the caller sees this change after the call.
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NapisOpis"].Value = Opis;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Lists, one row per person, the drivers who hold an employment contract or a mandate
        /// contract covering the next day from now. A driver with neither is left out.
        /// </summary>
        public static DSEwidencja.Kierowcy2DataTable NaniesKierowcow2NaDataSet(List<Kierowca> pracownicy)
        {
            DSEwidencja.Kierowcy2DataTable dataSet = new DSEwidencja.Kierowcy2DataTable();

            for (int i = 0; i < pracownicy.Count; i++)
            {
                // CzyUmowaZlecenieWOkresie returns the index of the matching mandate contract in
                // umowyZlecenia, or -1 when there is none. That index is used below to pick the
                // contract.
                bool czypracowal = Pomocnicze.CzyPracujeWOkresie(pracownicy[i], DateTime.Now, DateTime.Now.AddDays(1));
                int czyzlecenie = Pomocnicze.CzyUmowaZlecenieWOkresie(pracownicy[i], DateTime.Now, DateTime.Now.AddDays(1));
                if (czypracowal || czyzlecenie != -1)
                {
                    var row = dataSet.NewRow();
                    row["Imie"] = pracownicy[i].imie;
                    row["Nazwisko"] = pracownicy[i].nazwisko;
                    row["Miasto"] = pracownicy[i].miasto;
                    row["PESEL"] = pracownicy[i].pesel;
                    row["NIP"] = pracownicy[i].nip;
                    // When a driver has both kinds of contract, the employment contract wins and
                    // the mandate contract is ignored.
                    if (czypracowal)
                    {
                        if (pracownicy[i].umowa.czasOkreslony == true)
                        {
                            row["TypUmowy"] = "czas określony";
                            row["UmowaCzasUmowy"] = pracownicy[i].umowa.czasUmowy + " mies.";
                            // The planned end date is counted from the signing date plus czasUmowy
                            // months, not from the first working day.
                            row["UmowaCzasZakonczenia"] = pracownicy[i].umowa.dataZawarcia.AddMonths(pracownicy[i].umowa.czasUmowy).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            row["TypUmowy"] = "czas nieokreślony";
                            row["UmowaCzasUmowy"] = "-------";
                            row["UmowaCzasZakonczenia"] = "-------";
                        }
                        // The first working day is printed with a two-digit year, unlike the other
                        // dates here.
                        row["UmowaPierwszyDzien"] = pracownicy[i].umowa.pierwszyDzienWPracy.ToString("yy-MM-dd");
                        row["UmowaDataPodpisania"] = pracownicy[i].umowa.dataZawarcia.ToString("yyyy-MM-dd");
                        // DateTime.MinValue marks a contract with no release date. Any other
                        // release date replaces the end date in both the fixed-term and open-ended
                        // cases.
                        if (pracownicy[i].umowa.dataZwolnienia != DateTime.MinValue)
                        {
                            row["UmowaCzasZakonczenia"] = pracownicy[i].umowa.dataZwolnienia.ToString("yyyy-MM-dd");
                        }
                        row["KwotaBrutto"] = Pomocnicze.ObjectToPLN(pracownicy[i].umowa.pZasadnicza);
                    }
                    else
                    {
                        // Mandate rows use the signing date as the first day and the completion
                        // date (dataRealizacji) as the end. They have no duration.
                        row["TypUmowy"] = "umowa zlecenie";
                        row["UmowaPierwszyDzien"] = pracownicy[i].umowyZlecenia[czyzlecenie].dataZawarcia.ToString("yyyy-MM-dd");
                        row["UmowaCzasUmowy"] = "-------";
                        row["UmowaCzasZakonczenia"] = pracownicy[i].umowyZlecenia[czyzlecenie].dataRealizacji.ToString("yyyy-MM-dd");
                        row["UmowaDataPodpisania"] = pracownicy[i].umowyZlecenia[czyzlecenie].dataZawarcia.ToString("yyyy-MM-dd");

                        row["KwotaBrutto"] = Pomocnicze.ObjectToPLN(pracownicy[i].umowyZlecenia[czyzlecenie].wynagrodzenie);
                    }
                    dataSet.Rows.Add(row);
                }
            }

            return dataSet;
        }

        /// <summary>
        /// Lists every contract of every driver, current or not. Each driver's employment contracts
        /// come first, then mandate contracts, then specific-task contracts, one row per contract.
        /// A driver with no contracts adds no rows.
        /// </summary>
        public static DSEwidencja.Kierowcy2DataTable NaniesKierowcow2NaDataSetWszystkieUmowy(List<Kierowca> pracownicy)
        {
            DSEwidencja.Kierowcy2DataTable dataSet = new DSEwidencja.Kierowcy2DataTable();

            for (int i = 0; i < pracownicy.Count; i++)
            {
                // Employment rows follow the same rules as the current-contract list: end date
                // from signing date plus months, replaced by any release date that is not
                // MinValue, and first day with a two-digit year.
                for (int j = 0; j < pracownicy[i].umowyOPrace.Count; j++)
                {
                    var row = dataSet.NewRow();
                    row["Imie"] = pracownicy[i].imie;
                    row["Nazwisko"] = pracownicy[i].nazwisko;
                    row["Miasto"] = pracownicy[i].miasto;
                    row["PESEL"] = pracownicy[i].pesel;
                    row["NIP"] = pracownicy[i].nip;
                    if (pracownicy[i].umowyOPrace[j].czasOkreslony == true)
                    {
                        row["TypUmowy"] = "czas określony";
                        row["UmowaCzasUmowy"] = pracownicy[i].umowyOPrace[j].czasUmowy + " mc.";
                        row["UmowaCzasZakonczenia"] = pracownicy[i].umowyOPrace[j].dataZawarcia.AddMonths(pracownicy[i].umowyOPrace[j].czasUmowy).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        row["TypUmowy"] = "czas nieokreślony";
                        row["UmowaCzasUmowy"] = "-------";
                        row["UmowaCzasZakonczenia"] = "-------";
                    }
                    row["UmowaPierwszyDzien"] = pracownicy[i].umowyOPrace[j].pierwszyDzienWPracy.ToString("yy-MM-dd");
                    row["UmowaDataPodpisania"] = pracownicy[i].umowyOPrace[j].dataZawarcia.ToString("yyyy-MM-dd");
                    if (pracownicy[i].umowyOPrace[j].dataZwolnienia != DateTime.MinValue)
                    {
                        row["UmowaCzasZakonczenia"] = pracownicy[i].umowyOPrace[j].dataZwolnienia.ToString("yyyy-MM-dd");
                    }
                    row["KwotaBrutto"] = Pomocnicze.ObjectToPLN(pracownicy[i].umowyOPrace[j].pZasadnicza);

                    dataSet.Rows.Add(row);
                }
                // Mandate contracts use the same column layout as in the current list.
                for (int j = 0; j < pracownicy[i].umowyZlecenia.Count; j++)
                {
                    var row = dataSet.NewRow();
                    row["Imie"] = pracownicy[i].imie;
                    row["Nazwisko"] = pracownicy[i].nazwisko;
                    row["Miasto"] = pracownicy[i].miasto;
                    row["PESEL"] = pracownicy[i].pesel;
                    row["NIP"] = pracownicy[i].nip;
                    row["TypUmowy"] = "umowa zlecenie";
                    row["UmowaPierwszyDzien"] = pracownicy[i].umowyZlecenia[j].dataZawarcia.ToString("yyyy-MM-dd");
                    row["UmowaCzasUmowy"] = "-------";
                    row["UmowaCzasZakonczenia"] = pracownicy[i].umowyZlecenia[j].dataRealizacji.ToString("yyyy-MM-dd");
                    row["UmowaDataPodpisania"] = pracownicy[i].umowyZlecenia[j].dataZawarcia.ToString("yyyy-MM-dd");

                    row["KwotaBrutto"] = Pomocnicze.ObjectToPLN(pracownicy[i].umowyZlecenia[j].wynagrodzenie);
                    dataSet.Rows.Add(row);
                }
                // Specific-task contracts (umowyODzielo) use the same layout as mandate contracts,
                // with their own type label.
                for (int j = 0; j < pracownicy[i].umowyODzielo.Count; j++)
                {
                    var row = dataSet.NewRow();
                    row["Imie"] = pracownicy[i].imie;
                    row["Nazwisko"] = pracownicy[i].nazwisko;
                    row["Miasto"] = pracownicy[i].miasto;
                    row["PESEL"] = pracownicy[i].pesel;
                    row["NIP"] = pracownicy[i].nip;
                    row["TypUmowy"] = "umowa o dzieło";
                    row["UmowaPierwszyDzien"] = pracownicy[i].umowyODzielo[j].dataZawarcia.ToString("yyyy-MM-dd");
                    row["UmowaCzasUmowy"] = "-------";
                    row["UmowaCzasZakonczenia"] = pracownicy[i].umowyODzielo[j].dataRealizacji.ToString("yyyy-MM-dd");
                    row["UmowaDataPodpisania"] = pracownicy[i].umowyODzielo[j].dataZawarcia.ToString("yyyy-MM-dd");

                    row["KwotaBrutto"] = Pomocnicze.ObjectToPLN(pracownicy[i].umowyODzielo[j].wynagrodzenie);
                    dataSet.Rows.Add(row);
                }
            }

            return dataSet;
        }
    }
}
