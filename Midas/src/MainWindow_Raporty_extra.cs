/*
 * Builds the data tables and parameters for several Telerik reports on the main window and shows
 * each one in a modal WindowReportViewer. The staffing reports walk every calendar day in a range,
 * test each driver with Pomocnicze.CzyPracujeWOkresie and add up head counts and wymiar-based
 * sums, either per day or averaged over month-long windows. The yearly work card fills one row per
 * month from day records read from the database. The shared DataSet ewidencja is the hand-off
 * point: each generator clears its table, refills it and binds it as the report's DataSource, so a
 * later run overwrites the data of an earlier one. Helpers turn a day record into a short code,
 * count days with a positive norma, load employer contribution bases with a fallback to settings,
 * and write a rendered report to a PDF file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Windows.Controls.Ribbon;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using System.Net.Mail;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Resources;
using System.Printing;
using System.Windows.Xps;
using System.Data;
using Microsoft.Win32;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Produces one row per calendar day from start to stop inclusive, so a range of n days
        /// gives n rows; a stop before start gives an empty table, and the report still opens.
        /// </summary>
        private void generujRaportStanZatrudnienia(List<Kierowca> listaKierowcow, DateTime start, DateTime stop)
        {
            DateTime poczatek = new DateTime();
            poczatek = start;
            List<TestTlumaczen.DniStanZatrudnienia> lista = new List<TestTlumaczen.DniStanZatrudnienia>();
            while (poczatek <= stop)
            {
                TestTlumaczen.DniStanZatrudnienia doGenerowaniaPodsumowania = new TestTlumaczen.DniStanZatrudnienia();
                for (int j = 0; j < listaKierowcow.Count(); j++)
                {
                    Kierowca k2 = listaKierowcow[j];
                    // A driver counts for a day when CzyPracujeWOkresie accepts the window from
                    // that day to the next midnight; only drivers passing this test reach the sums
                    // below.
                    if (Pomocnicze.CzyPracujeWOkresie(k2, poczatek, poczatek.AddDays(1)))//zatrudniony
                    {
                        // Every employed driver adds 1 to the head count; the wymiar sums below
                        // depend on the niepelnosprawnosc value. For example, a driver with wymiar
                        // 8 and value 0 adds 1.0, while one with wymiar 7 and value 2 adds 7/7 =
                        // 1.0 to the total and 7/8 = 0.875 to each of the two disability sums.
                        doGenerowaniaPodsumowania.przecietneZatrudnienieOsoby++;
                        if (k2.niepelnosprawnosc == 0)
                        {
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                        }
                        if (k2.niepelnosprawnosc == 1)
                        {
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                            doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyNiepelnosprawne++;
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                        }
                        // Values other than 0, 1 and 2 still count as a person in the total but
                        // add nothing to any wymiar sum.
                        if (k2.niepelnosprawnosc == 2)
                        {
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 7.0);
                            doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyNiepelnosprawne++;
                            doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne++;
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                            doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                        }
                    }
                }

                doGenerowaniaPodsumowania.dzien = poczatek;
                lista.Add(doGenerowaniaPodsumowania);

                poczatek = poczatek.AddDays(1);
            }

            // StanZatrudnienia is also filled by the monthly detail report, so it must be cleared
            // before the new rows go in.
            this.ewidencja.Tables["StanZatrudnienia"].Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                DataRow dr = this.ewidencja.Tables["StanZatrudnienia"].NewRow();
                // Only the day of the month is stored, so a range that crosses a month boundary
                // gives repeated Data values, such as 31 followed by 1.
                dr["Data"] = lista[i].dzien.Day;
                dr["zatrWOsobach"] = lista[i].przecietneZatrudnienieOsoby;
                dr["zatrWOsobachNiepeln"] = lista[i].przecietneZatrudnienieOsobyNiepelnosprawne;
                dr["zatrWOsobachZnacznieNiepeln"] = lista[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
                dr["zatrWEtatach"] = lista[i].przecietneZatrudnienieEtaty;
                dr["zatrWEtatachNiepeln"] = lista[i].przecietneZatrudnienieEtatyNiepelnosprawne;
                dr["zatrWEtatachZnacznieNiepeln"] = lista[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
                this.ewidencja.Tables["StanZatrudnienia"].Rows.Add(dr);
            }

            ReportStanZatrudnienia report = new ReportStanZatrudnienia();
            report.DataSource = ewidencja.StanZatrudnienia;
            report.ReportParameters["IsDemo"].Value = isDemo;
            // The month and year shown on the report are taken from start alone, even when stop
            // lies in a different month.
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(start.Month).ToString();
            report.ReportParameters["NIPFirmy"].Value = this.firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = this.firma.nazwa;
            report.ReportParameters["Rok"].Value = start.Year;

            WindowReportViewer reportViewer = new WindowReportViewer(report);
            reportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            reportViewer.Owner = this;
            // ShowDialog blocks until the viewer closes, and focus then returns to the main
            // window.
            reportViewer.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Splits the range into consecutive windows that each run one month, counts each day the
        /// same way as the daily report plus hires and contract ends, then averages the daily
        /// counts per window into one report row.
        /// </summary>
        private void generujRaportStanZatrudnieniaSzczegoly(List<Kierowca> listaKierowcow, DateTime poczatek, DateTime koniec)
        {
            DateTime poczatek2 = new DateTime();
            poczatek2 = poczatek;
            List<TestTlumaczen.MiesiaceStanZatrudnienia> miesiace = new List<TestTlumaczen.MiesiaceStanZatrudnienia>();
            while (poczatek2 <= koniec)
            {
                List<TestTlumaczen.DniStanZatrudnienia> lista = new List<TestTlumaczen.DniStanZatrudnienia>();

                // The window ends the day before the same date one month later. For example, a
                // window starting on 2021-01-15 ends on 2021-02-14, and one starting on the 1st
                // ends on the last day of that month.
                DateTime koniecMiesiaca = poczatek2.AddMonths(1).AddDays(-1);

                // The inner loop always finishes the whole window, even when koniec falls inside
                // it, so the last row can include days after koniec.
                while (poczatek2 <= koniecMiesiaca)
                {
                    TestTlumaczen.DniStanZatrudnienia doGenerowaniaPodsumowania = new TestTlumaczen.DniStanZatrudnienia();
                    for (int j = 0; j < listaKierowcow.Count(); j++)
                    {
                        Kierowca k2 = listaKierowcow[j];
                        if (Pomocnicze.CzyPracujeWOkresie(k2, poczatek2, poczatek2.AddDays(1)))//zatrudniony
                        {
                            // A hire is counted only on the exact DateTime of the first working
                            // day, so a time component on either value stops the match.
                            if (k2.umowa.pierwszyDzienWPracy == poczatek2)
                            {
                                if (k2.niepelnosprawnosc == 2)
                                {
                                    // As in the head-count sums, drivers with niepelnosprawnosc 2
                                    // have wymiar divided by 7 and all other drivers have it
                                    // divided by 8.
                                    doGenerowaniaPodsumowania.zatrudnionoEtaty += (double)(k2.danePlacowe.wymiar / 7.0);
                                }
                                else
                                {
                                    doGenerowaniaPodsumowania.zatrudnionoEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                                }
                                doGenerowaniaPodsumowania.zatrudnionoOsoby++;
                            }
                            // A fixed-term contract is counted as ending on the date czasUmowy
                            // months after the first working day, and only if the driver still
                            // passes the employment test on that day.
                            if (k2.umowa.czasOkreslony && k2.umowa.pierwszyDzienWPracy.AddMonths(k2.umowa.czasUmowy) == poczatek2)
                            {
                                if (k2.niepelnosprawnosc == 2)
                                {
                                    doGenerowaniaPodsumowania.zwolnionoEtaty += (double)(k2.danePlacowe.wymiar / 7.0);
                                }
                                else
                                {
                                    doGenerowaniaPodsumowania.zwolnionoEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                                }
                                doGenerowaniaPodsumowania.zwolnionoOsoby++;
                            }
                            doGenerowaniaPodsumowania.przecietneZatrudnienieOsoby++;
                            if (k2.niepelnosprawnosc == 0)
                            {
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                            }
                            if (k2.niepelnosprawnosc == 1)
                            {
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 8.0);
                                doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyNiepelnosprawne++;
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                            }
                            if (k2.niepelnosprawnosc == 2)
                            {
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtaty += (double)(k2.danePlacowe.wymiar / 7.0);
                                doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyNiepelnosprawne++;
                                doGenerowaniaPodsumowania.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne++;
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                                doGenerowaniaPodsumowania.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne += (double)(k2.danePlacowe.wymiar / 8.0);
                            }
                        }
                    }

                    doGenerowaniaPodsumowania.dzien = poczatek2;
                    lista.Add(doGenerowaniaPodsumowania);

                    poczatek2 = poczatek2.AddDays(1);

                }
                TestTlumaczen.MiesiaceStanZatrudnienia miesiac = new TestTlumaczen.MiesiaceStanZatrudnienia();
                // The window is labelled by the month in which it ends, via the yyyy-MM-dd text of
                // koniecMiesiaca.
                miesiac.miesiac = Pomocnicze.Miesiac(koniecMiesiaca.ToString("yyyy-MM-dd"));

                // liczbaDni is never zero, because a window always spans at least 28 days, so the
                // divisions below are safe.
                int liczbaDni = lista.Count;

                // The averaged fields are summed over the days and then divided by the day count.
                // The hire and end totals are only summed, so they stay totals for the whole
                // window.
                for (int i = 0; i < liczbaDni; i++)
                {
                    miesiac.przecietneZatrudnienieEtaty += lista[i].przecietneZatrudnienieEtaty;
                    miesiac.przecietneZatrudnienieEtatyNiepelnosprawne += lista[i].przecietneZatrudnienieEtatyNiepelnosprawne;
                    miesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne += lista[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne;
                    miesiac.przecietneZatrudnienieOsoby += lista[i].przecietneZatrudnienieOsoby;
                    miesiac.przecietneZatrudnienieOsobyNiepelnosprawne += lista[i].przecietneZatrudnienieOsobyNiepelnosprawne;
                    miesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne += lista[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne;
                    miesiac.zatrudnionoOsoby += lista[i].zatrudnionoOsoby;
                    miesiac.zwolnionoOsoby += lista[i].zwolnionoOsoby;
                    miesiac.zatrudnionoEtaty += lista[i].zatrudnionoEtaty;
                    miesiac.zwolnionoEtaty += lista[i].zwolnionoEtaty;
                }

                miesiac.przecietneZatrudnienieEtaty = miesiac.przecietneZatrudnienieEtaty / liczbaDni;
                miesiac.przecietneZatrudnienieEtatyNiepelnosprawne = miesiac.przecietneZatrudnienieEtatyNiepelnosprawne / liczbaDni;
                miesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne = miesiac.przecietneZatrudnienieEtatyZnacznieNiepelnosprawne / liczbaDni;
                miesiac.przecietneZatrudnienieOsoby = miesiac.przecietneZatrudnienieOsoby / liczbaDni;
                miesiac.przecietneZatrudnienieOsobyNiepelnosprawne = miesiac.przecietneZatrudnienieOsobyNiepelnosprawne / liczbaDni;
                miesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne = miesiac.przecietneZatrudnienieOsobyZnacznieNiepelnosprawne / liczbaDni;

                miesiace.Add(miesiac);
                // The next window starts the day after this one ends, so the windows neither
                // overlap nor leave gaps.
                poczatek2 = koniecMiesiaca.AddDays(1);
            }
            this.ewidencja.Tables["StanZatrudnienia"].Clear();
            for (int i = 0; i < miesiace.Count; i++)
            {
                DataRow dr = this.ewidencja.Tables["StanZatrudnienia"].NewRow();
                // All values are written as text here, unlike the daily report, which writes the
                // raw values.
                dr["Data"] = miesiace[i].miesiac.ToString();
                dr["zatrWOsobach"] = miesiace[i].przecietneZatrudnienieOsoby.ToString();
                dr["zatrWOsobachNiepeln"] = miesiace[i].przecietneZatrudnienieOsobyNiepelnosprawne.ToString();
                dr["zatrWOsobachZnacznieNiepeln"] = miesiace[i].przecietneZatrudnienieOsobyZnacznieNiepelnosprawne.ToString();
                dr["zatrWEtatach"] = miesiace[i].przecietneZatrudnienieEtaty.ToString();
                dr["zatrWEtatachNiepeln"] = miesiace[i].przecietneZatrudnienieEtatyNiepelnosprawne.ToString();
                dr["zatrWEtatachZnacznieNiepeln"] = miesiace[i].przecietneZatrudnienieEtatyZnacznieNiepelnosprawne.ToString();
                dr["zatrudnionoOsoby"] = miesiace[i].zatrudnionoOsoby.ToString();
                dr["zatrudnionoEtaty"] = miesiace[i].zatrudnionoEtaty.ToString();
                dr["zwolnionoOsoby"] = miesiace[i].zwolnionoOsoby.ToString();
                dr["zwolnionoEtaty"] = miesiace[i].zwolnionoEtaty.ToString();


                this.ewidencja.Tables["StanZatrudnienia"].Rows.Add(dr);
            }

            ReportStanZatrudnieniaSzczegoly report = new ReportStanZatrudnieniaSzczegoly();
            report.DataSource = ewidencja.StanZatrudnienia;
            report.ReportParameters["IsDemo"].Value = isDemo;
            // The year parameter comes from the range start, even when the windows reach into the
            // next year.
            report.ReportParameters["Rok"].Value = poczatek.Year;
            report.ReportParameters["NIPFirmy"].Value = this.firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = this.firma.nazwa;

            WindowReportViewer reportViewer = new WindowReportViewer(report);
            reportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            reportViewer.Owner = this;
            reportViewer.ShowDialog();
            this.Focus();
        }

        /// <summary>
        /// Asks for a year and a month range in a dialog, fills RocznaKartaPracy for the active
        /// driver, and shows the yearly work card. An output of -1 from the dialog means nothing is
        /// generated.
        /// </summary>
        private void btnRocznaKartaPracy_Click(object sender, RoutedEventArgs e)
        {
            int year = DateTime.Now.Year;
            WindowWybierzDetaleRaportowe wybieranieOkresu = new WindowWybierzDetaleRaportowe(3);
            wybieranieOkresu.ShowDialog();
            if (wybieranieOkresu.output != -1)
            {
                int rok = wybieranieOkresu.output;
                // output2 and output4 are passed as the first and last month, and the returned
                // value is the same year that was passed in.
                year = WygenerujDSdlaRocznejKarty(this.modulPlacowy.kierowcaAktywny, rok, wybieranieOkresu.output2, wybieranieOkresu.output4);

                ReportRocznaKartaPracy report = new ReportRocznaKartaPracy();
                report.DataSource = ewidencja.RocznaKartaPracy;
                report.ReportParameters["Rok"].Value = year.ToString();
                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                report.ReportParameters["Stanowisko"].Value = modulPlacowy.kierowcaAktywny.umowa.stanowisko;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.trybPracy == 0)
                {
                    report.ReportParameters["SystemCzasuPracy"].Value = "godzinowy";
                }
                else
                {
                    report.ReportParameters["SystemCzasuPracy"].Value = "ryczałtowy";
                }
                // The free day and the entitled and remaining leave parameters are fixed texts and
                // are not computed.
                report.ReportParameters["DzienWolny"].Value = "sobota";
                report.ReportParameters["OkresRozliczeniowy"].Value = Pomocnicze.OkresRozliczeniowyJednostkaNapis(modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka, modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc);
                report.ReportParameters["Wymiar"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar;
                report.ReportParameters["NIPFirmy"].Value = this.firma.nIP;
                report.ReportParameters["NazwaFirmy"].Value = this.firma.nazwa;
                report.ReportParameters["IsDemo"].Value = isDemo;
                report.ReportParameters["PrzyslugujacyUrlop"].Value = "--";
                // Leave used is taken from ObliczDniZRoku for the chosen year with mode 1.
                report.ReportParameters["WykorzystanyUrlop"].Value = (ObliczDniZRoku(year, modulPlacowy.kierowcaAktywny, 1)).ToString();
                report.ReportParameters["PozostaloUrlopu"].Value = "--";

                WindowReportViewer reportViewer = new WindowReportViewer(report);
                reportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                reportViewer.Owner = this;
                reportViewer.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Writes one row per month from mStart to mStop inclusive into RocznaKartaPracy. It uses
        /// that month's day records from the database and the summary built from them by
        /// GenerujPodsumowanieCalosciowe. A null driver leaves the cleared table empty, and the
        /// year is returned either way.
        /// </summary>
        private int WygenerujDSdlaRocznejKarty(Kierowca k, int rok, int mStart, int mStop)
        {
            if (k != null)
            {
                Podsumowanie p = new Podsumowanie();
                List<Doba> lista;
                DateTime poczatek, koniec, miesiacPoczatek;
                string nameWork, nameType;
                DataRow dr;
                int ileDni = mStart, i = 1, roboczch = 0;
                this.ewidencja.Tables["RocznaKartaPracy"].Clear();
                while (ileDni < mStop + 1)
                {
                    // The first and last day of the month are built as text and parsed with the
                    // culture held in ci, so month numbers outside 1 to 12 make DaysInMonth or
                    // Parse throw.
                    poczatek = DateTime.Parse(rok.ToString() + "-" + ileDni.ToString() + "-01", ci);
                    koniec = DateTime.Parse(rok.ToString() + "-" + ileDni.ToString() + "-" + DateTime.DaysInMonth(rok, ileDni).ToString(), ci);
                    miesiacPoczatek = poczatek;
                    lista = GetListaDniFromDBase(poczatek, koniec, 0, k);
                    p = modulPlacowy.GenerujPodsumowanieCalosciowe(poczatek, koniec, lista);

                    dr = ewidencja.Tables["RocznaKartaPracy"].NewRow();
                    nameWork = "d01work";
                    nameType = "d01typ";
                    // Only days with a positive norma inside the month count as working days.
                    roboczch = ileDniRoboczych(lista, miesiacPoczatek, miesiacPoczatek.AddMonths(1).AddDays(-1));
                    i = 1;
                    // Always fills 31 pairs of work and type columns, starting at d01work and
                    // d01typ and stepping both names with NextDDlaEwidencji. In months shorter
                    // than 31 days, the dates for the last columns run on into the following
                    // month.
                    while (i < 32)
                    {
                        dr[nameWork] = DaneFromListaDni(lista, miesiacPoczatek, 0);
                        // A day with zero real work is shown as --:-- so it stands apart from days
                        // that have no record at all, which show ---.
                        if (dr[nameWork].ToString() == "00:00")
                        {
                            dr[nameWork] = "--:--";
                        }
                        dr[nameType] = this.DaneFromListaDni(lista, miesiacPoczatek, 1);
                        miesiacPoczatek = miesiacPoczatek.AddDays(1);
                        nameWork = NextDDlaEwidencji(nameWork);
                        nameType = NextDDlaEwidencji(nameType);


                        i++;
                    }
                    dr["NrMiesiaca"] = Pomocnicze.MiesiacZInt(ileDni);
                    dr["Norma"] = Pomocnicze.Minuty2Time(p.norma);
                    dr["Przestoj"] = Pomocnicze.Minuty2Time(p.Przestoj);
                    dr["PracaRealna"] = Pomocnicze.Minuty2Time(p.pracaRealna);
                    dr["NiS"] = Pomocnicze.Minuty2Time(p.godzinyNiS);
                    dr["Nocne"] = Pomocnicze.Minuty2Time(p.nocne);
                    dr["Nadgodziny"] = Pomocnicze.Minuty2Time(p.nadgodziny100 + p.nadgodziny50);
                    dr["Dyzury"] = Pomocnicze.Minuty2Time(p.dyzur100 + p.dyzur50);
                    dr["UWypoczynkowy"] = Pomocnicze.Minuty2Time(p.urlopWypoczynkowy);
                    dr["UBezplatny"] = Pomocnicze.Minuty2Time(p.urlopBezplatny);
                    dr["UOkolicznosciowy"] = Pomocnicze.Minuty2Time(p.urlopOkolicznosciowy);
                    dr["UMacierzynski"] = Pomocnicze.Minuty2Time(p.urlopMacierzynski);
                    dr["UWychowawczy"] = Pomocnicze.Minuty2Time(p.urlopWychowawczy);
                    // Sick leave is stored as the plain sum of the six sick counters, with no
                    // Minuty2Time formatting, unlike the other columns.
                    dr["Chorobowe"] = p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS;
                    // The Opieka column is always written as zero time.
                    dr["Opieka"] = Pomocnicze.Minuty2Time(0);
                    dr["NNieusprawiedliwiona"] = Pomocnicze.Minuty2Time(p.nieobecnoscNieusprawiedliwiona);
                    dr["NUsprawiedliwiona"] = Pomocnicze.Minuty2Time(p.nieobecnoscUsprawiedliwiona);
                    dr["DniRobocze"] = roboczch;

                    ewidencja.Tables["RocznaKartaPracy"].Rows.Add(dr);
                    ileDni++;
                }

            }
            return rok;
        }

        /// <summary>
        /// Searches the list in order for the first record whose date part equals data, so data
        /// must carry no time component. Mode 0 returns the real work time formatted by
        /// Minuty2Time, any other mode returns the work-card type code, and no match returns ---.
        /// </summary>
        public string DaneFromListaDni(List<Doba> lista, DateTime data, int ktore)
        {
            int i = -1;
            for (int j = 0; j < lista.Count; j++)
            {
                if (lista[j].data.Date == data)
                {
                    i = j;
                    break;
                }
            }

            if (i == -1)
            {
                return "---";
            }
            else
            {
                if (ktore == 0)
                {
                    return Pomocnicze.Minuty2Time(lista[i].realna);
                }
                else
                {
                    return PodajTypDniaDoKartyPracy(lista[i]);
                }
            }
        }

        /// <summary>
        /// Counts records whose date lies between the date parts of start and stop, both inclusive,
        /// and whose norma is above zero. The comparison uses the record date as it stands, so a
        /// record carrying a time of day on the stop date falls outside the range.
        /// </summary>
        private int ileDniRoboczych(List<Doba> lista, DateTime start, DateTime stop)
        {
            int pom = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start.Date && lista[i].data <= stop.Date)
                {
                    if (lista[i].norma > 0)
                    {
                        pom++;
                    }
                }
            }
            return pom;
        }

        /// <summary>
        /// Returns the absence code when the day has one. Otherwise it returns the day kind from
        /// CzySwietoWDS: W for "2", N/Ś for "1" and R for "0". Any other result gives an empty
        /// string.
        /// </summary>
        public string PodajTypDnia(Doba doba)
        {
            string ret = "";
            string noweSwieta = CzySwietoWDS(doba);

            if (noweSwieta == "2")
            {
                ret = "W";
            }
            if (noweSwieta == "1")
            {
                ret = "N/Ś";
            }
            if (noweSwieta == "0")
            {
                ret = "R";
            }


            // Absence types not listed here, such as the ZUS sick variants, fall to default and
            // return the day kind instead of CH.
            switch (doba.typNieobecnosci)
            {
                case TypNieobecnosci.brak:
                    {
                        return ret;
                    }
                case TypNieobecnosci.brakDanych:
                    {
                        return ret;
                    }
                case TypNieobecnosci.chorobowe100:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.chorobowe70:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.chorobowe80:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    {
                        return "NN";
                    }
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    {
                        return "NU";
                    }
                case TypNieobecnosci.urlopBezplatny:
                    {
                        return "UB";
                    }
                case TypNieobecnosci.urlopOkolicznosciowy:
                    {
                        return "UO";
                    }
                case TypNieobecnosci.urlopNaZadanie:
                    {
                        return "UZ";
                    }
                case TypNieobecnosci.urlopWypoczynkowy:
                    {
                        return "UW";
                    }
                case TypNieobecnosci.urlopOjcowski:
                    {
                        return "UOJ";
                    }
                case TypNieobecnosci.opiekaNadDzieckiem:
                    {
                        return "OND";
                    }
                case TypNieobecnosci.urlopMacierzynski:
                    {
                        return "UM";
                    }
                case TypNieobecnosci.urlopWychowawczy:
                    {
                        return "UWC";
                    }
                default:
                    {
                        return ret;
                    }

            }
        }

        /// <summary>
        /// Same mapping as PodajTypDnia, except that the day kind "1" gives NiŚ and urlopNaZadanie
        /// gives UNZ. This is the variant used by the yearly work card through DaneFromListaDni.
        /// </summary>
        public string PodajTypDniaDoKartyPracy(Doba doba)
        {
            string ret = "";
            string noweSwieta = CzySwietoWDS(doba);

            if (noweSwieta == "2")
            {
                ret = "W";
            }
            if (noweSwieta == "1")
            {
                ret = "NiŚ";
            }
            if (noweSwieta == "0")
            {
                ret = "R";
            }


            switch (doba.typNieobecnosci)
            {
                case TypNieobecnosci.brak:
                    {
                        return ret;
                    }
                case TypNieobecnosci.brakDanych:
                    {
                        return ret;
                    }
                case TypNieobecnosci.chorobowe100:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.chorobowe70:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.chorobowe80:
                    {
                        return "CH";
                    }
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    {
                        return "NN";
                    }
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    {
                        return "NU";
                    }
                case TypNieobecnosci.urlopBezplatny:
                    {
                        return "UB";
                    }
                case TypNieobecnosci.urlopOkolicznosciowy:
                    {
                        return "UO";
                    }
                case TypNieobecnosci.urlopWypoczynkowy:
                    {
                        return "UW";
                    }
                case TypNieobecnosci.urlopNaZadanie:
                    {
                        return "UNZ";
                    }
                case TypNieobecnosci.urlopOjcowski:
                    {
                        return "UOJ";
                    }
                case TypNieobecnosci.opiekaNadDzieckiem:
                    {
                        return "OND";
                    }
                case TypNieobecnosci.urlopMacierzynski:
                    {
                        return "UM";
                    }
                case TypNieobecnosci.urlopWychowawczy:
                    {
                        return "UWC";
                    }
                default:
                    {
                        return ret;
                    }

            }
        }

        /// <summary>
        /// Shows the report of contributions paid by ZUS over the selected payment dates. Both date
        /// pickers must have a value, because the casts below throw when SelectedDate is null.
        /// </summary>
        private void OnSkladkiOplacanePrzezZUS()
        {
            this.KierowcyZListBoxa(lbxWorkersReports);
            DateTime poczatek = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime koniec = (DateTime)dtpWyplatyDo.SelectedDate;
            // Only the first data type rebuilds the summary list through RaportListaPlacZOkna. For
            // other selections the report binds whatever raportyZbiorcze already holds.
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                this.RaportListaPlacZOkna(2, (bool)chbBruttoBezZasilkow.IsChecked);//lista wynagrodzen do raportu

            }
            ReportSkladkiOplaconePrzezZUS report = new ReportSkladkiOplaconePrzezZUS();
            report.DataSource = raportyZbiorcze.raportyZbiorcze;
            // Null company fields are replaced in the shared firma object itself, so the change
            // lasts beyond this report.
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
            report.ReportParameters["DataStart"].Value = poczatek.ToString("yyyy-MM-dd");
            report.ReportParameters["DataStop"].Value = koniec.ToString("yyyy-MM-dd");
            report.ReportParameters["IsDemo"].Value = isDemo;
            // The Zaksiegowanie flag is true only for the first data type, which matches the
            // branch that rebuilt the data above.
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }
           
            WindowReportViewer reportViewer = new WindowReportViewer(report);
            reportViewer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            reportViewer.Owner = this;
            reportViewer.ShowDialog();
            this.Focus();

        }

        /// <summary>
        /// Reads the stored contribution bases for the given employer id from the first matching
        /// row. With no row it builds defaults from the two checkboxes and the application settings
        /// and marks the result with id -1.
        /// </summary>
        private PodstawyPracodawcy WczytajPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy pp = new PodstawyPracodawcy();
            SqlCeCommand query = new SqlCeCommand();
            query.Connection = this.Baza;
            query.CommandText = "select * from PodstawyPracodawcy where IDPracodawcy=@id;";
            query.Parameters.AddWithValue("@id", id.ToString());
            SqlCeDataReader rd = query.ExecuteReader();
            if (rd.Read())
            {
                pp.id = Pomocnicze.ObjectToInt(rd["ID"]);
                pp.idPracodawcy = id;
                pp.chorobowe = Pomocnicze.Object2Bool(rd["Chorobowe"]);
                pp.wypadkowe = Pomocnicze.ObjectToDouble(rd["Wypadkowe"]);
                pp.podstawaZUS = Pomocnicze.ObjectToDouble(rd["PodstawaZUS"]);
                pp.podstawaNFZ = Pomocnicze.ObjectToDouble(rd["PodstawaNFZ"]);
            }
            else
            {
                pp.chorobowe = (bool)chbUCzyChorobowe.IsChecked;
                pp.idPracodawcy = id;
                pp.id = -1;
                pp.podstawaNFZ = Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                // The ZUS base uses the SkladkiPracodawcyZUSPref setting when the
                // chbUCzyFirmaMaDwaLata box is checked, and SkladkiPracodawcyZUS otherwise.
                pp.podstawaZUS = ((bool)chbUCzyFirmaMaDwaLata.IsChecked) ? Properties.Settings.Default.SkladkiPracodawcyZUSPref : Properties.Settings.Default.SkladkiPracodawcyZUS;
                pp.wypadkowe = Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
            }
            return pp;
        }

       
        /// <summary>
        /// Checking and unchecking both rerun the payroll import for the listed drivers over the
        /// selected dates, so the shown figures reflect the new checkbox state.
        /// </summary>
        private void chbSkladkiPracodawcy_Checked(object sender, RoutedEventArgs e)
        {
            List<Kierowca> rejestracje = new List<Kierowca>();
            rejestracje = this.KierowcyZListBoxa(lbxWorkersReports);
            this.OnDBaseWynagrodzeniaImport((DateTime)dtpWyplatyOd.SelectedDate, (DateTime)dtpWyplatyDo.SelectedDate, rejestracje);
        }

        private void chbSkladkiPracodawcy_Unchecked(object sender, RoutedEventArgs e)
        {
            List<Kierowca> rejestracje = new List<Kierowca>();
            rejestracje = this.KierowcyZListBoxa(lbxWorkersReports);
            this.OnDBaseWynagrodzeniaImport((DateTime)dtpWyplatyOd.SelectedDate, (DateTime)dtpWyplatyDo.SelectedDate, rejestracje);
        }

        /// <summary>
        /// Renders the report to PDF bytes through ReportProcessor and writes them to
        /// reportName.pdf, resolved against the current directory.
        /// </summary>
        private void ExportToPDF(string reportName, Telerik.Reporting.Report reportToExport)
        {
            string mimeType = string.Empty;
            string encoding = string.Empty;
            ASCIIEncoding encoder = System.Text.Encoding.Default as ASCIIEncoding;

            ReportProcessor reportProcessor = new ReportProcessor();

            RenderingResult result = reportProcessor.RenderReport("PDF", reportToExport, null);

            string fileName = reportName + ".pdf";
            // FileMode.CreateNew throws an IOException when the file already exists, so an export
            // never overwrites an earlier file.
            FileStream stream = new FileStream(fileName, FileMode.CreateNew);
            stream.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
            stream.Close();
        }

        /// <summary>
        /// Shows the detailed time record for the active driver, bound to the whole ewidencja
        /// DataSet. EwidencjaCheck runs first, before the report reads that data.
        /// </summary>
        private void btnRaportSzczegoly_Click(object sender, RoutedEventArgs e)
        {
            EwidencjaCheck();
            ReportEwidencja reportDOEwidencji = new ReportEwidencja();
            reportDOEwidencji.DataSource = this.ewidencja;

            reportDOEwidencji.ReportParameters["Imie"].Value = this.modulPlacowy.kierowcaAktywny.imie;
            reportDOEwidencji.ReportParameters["Nazwisko"].Value = this.modulPlacowy.kierowcaAktywny.nazwisko;
            if (this.firma.nazwa == null)
            {
                this.firma.nazwa = "";
            }
            reportDOEwidencji.ReportParameters["NazwaFirmy"].Value = this.firma.nazwa;
            if (this.firma.nIP == null)
            {
                this.firma.nIP = "";
            }
            reportDOEwidencji.ReportParameters["CzyKartaEwidencji"].Value = true;
            reportDOEwidencji.ReportParameters["NIPFirmy"].Value = this.firma.nIP;
            reportDOEwidencji.ReportParameters["Start"].Value = this.lblStart.Content.ToString();
            reportDOEwidencji.ReportParameters["Stop"].Value = this.lblStop.Content.ToString();
            reportDOEwidencji.ReportParameters["IsDemo"].Value = isDemo;
            reportDOEwidencji.ReportParameters["Sredniotygodniowe"].Value = this.modulPlacowy.aktywne.godzinySrednioOkresowe;
            reportDOEwidencji.ReportParameters["NormaSkorygowana"].Value = this.modulPlacowy.aktywne.normaSkorygowana;
            reportDOEwidencji.ReportParameters["Norma"].Value = this.modulPlacowy.aktywne.norma;
            // Leave is the sum of unpaid, occasional and annual leave. Unpaid leave is also passed
            // on its own.
            reportDOEwidencji.ReportParameters["Urlop"].Value = (this.modulPlacowy.aktywne.urlopBezplatny + this.modulPlacowy.aktywne.urlopOkolicznosciowy + this.modulPlacowy.aktywne.urlopWypoczynkowy);
            reportDOEwidencji.ReportParameters["UrlopBezplatny"].Value = (this.modulPlacowy.aktywne.urlopBezplatny);
            reportDOEwidencji.ReportParameters["DniChorobowe"].Value = (this.modulPlacowy.aktywne.chorobowe100 + this.modulPlacowy.aktywne.chorobowe70 + this.modulPlacowy.aktywne.chorobowe80 + this.modulPlacowy.aktywne.chorobowe100ZUS + this.modulPlacowy.aktywne.chorobowe70ZUS + this.modulPlacowy.aktywne.chorobowe80ZUS);
            reportDOEwidencji.ReportParameters["Nieobecnosci"].Value = (this.modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona + this.modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona);
            // Each amount still to be settled is the overtime or on-call total minus the
            // compensation already given, formatted by Minuty2Time. For example, 600 minutes of
            // overtime with 120 compensated leaves 480.
            reportDOEwidencji.ReportParameters["DoRozliczeniaN100"].Value = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100 - modulPlacowy.aktywne.rekompensataNadgodziny100); ;
            reportDOEwidencji.ReportParameters["DoRozliczeniaN50"].Value = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50 - modulPlacowy.aktywne.rekompensataNadgodziny50);
            reportDOEwidencji.ReportParameters["DoRozliczeniaD100"].Value = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100 - modulPlacowy.aktywne.rekompensataDyzur100);
            reportDOEwidencji.ReportParameters["DoRozliczeniaD50"].Value = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50 - modulPlacowy.aktywne.rekompensataDyzur50);

                WindowReportViewer reportViewerDOEwidencji = new WindowReportViewer(reportDOEwidencji);
            reportViewerDOEwidencji.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            reportViewerDOEwidencji.Owner = this;
            reportViewerDOEwidencji.ShowDialog();
            this.Focus();
           

        }
    }
}
