/*
 * Handles the employee menu commands of the main ribbon window. Most handlers take a year, month,
 * quarter or other choice from a dialog, gather data for the active driver
 * (modulPlacowy.kierowcaAktywny) or for the whole driver list, and pass it to a Reports builder;
 * they then show the result in a modal WindowReportViewer owned by this window and take focus back
 * when it closes. Several handlers first rewrite a table of the shared ewidencja dataset
 * ("Urlopy", "OkresyNieskladkowe") and then have the report read it, so each table must be filled
 * before its report is generated. Helper methods group the day list from GetListaDniFromDBase into
 * runs of consecutive days of the same absence type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        
        /// <summary>
        /// Builds the work certificate for the active driver. It counts days of several absence
        /// categories for the current calendar year, copies them and the periods found by
        /// ObliczPrzedzialyChorobowe into the dialog, and if the user saves, writes the dialog's
        /// period list into the dataset before generating the report.
        /// </summary>
        private void OnPracownicySwiadectwoPracy(object sender, EventArgs e)
        {
            WindowSwiadectwoPracy win = new WindowSwiadectwoPracy();
           
            int rocznikUrlopuWyp = Pomocnicze.ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 1, Baza, ci) / 60;
            // The fourth argument picks which absence category ObliczDniZRokuPoDobach counts; this
            // result is the one passed to the dialog as urlopWypoczynkowy.
            int urlopWypoUsko = Pomocnicze.ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 4, Baza, ci);
            // Sick days come from ObliczDniZRoku, a different counter that takes no database or
            // culture argument.
            int chorobowe = Pomocnicze.ObliczDniZRoku(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 2);
            int bezplatny = Pomocnicze.ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 5, Baza, ci);
            int nieUsprawiedliwiona = Pomocnicze.ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 6, Baza, ci);
            // Scans every day from the first day of work to today. The counter argument starts
            // equal to the setting it is compared with, so the first sick day in that span is
            // skipped and every later one is grouped into periods.
            List<PrzedzialyChorobowe> przedzialyChoroboweFP = ObliczPrzedzialyChorobowe(modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy, DateTime.Now, modulPlacowy.kierowcaAktywny, 0, Properties.Settings.Default.IleChorobowegoZFP);
  
            win.urlopBezplatny = bezplatny;
            win.urlopWypoczynkowy = urlopWypoUsko;
            win.nieobecnoscNieusprawiedliwiona = nieUsprawiedliwiona;
            win.choroboweFP = chorobowe;
            win.okresyNieskladkowe = przedzialyChoroboweFP;
            try
            {
                // The birth date is taken from the PESEL number; any exception in the conversion
                // or the parse falls back to today's date, so the dialog always gets a value.
                win.dataUrodzenia = DateTime.Parse(Pomocnicze.zPESELnaUR(modulPlacowy.kierowcaAktywny.pesel));
            } catch (Exception)
            {
                win.dataUrodzenia = DateTime.Now;
            }

            // Begin runs only after every field above has been assigned.
            win.Begin();
            win.ShowDialog();
            // The table is cleared before the save check, so after a cancelled dialog it stays
            // empty.
            ewidencja.Tables["OkresyNieskladkowe"].Clear();
            if (win.save)
            {

                // The loop reads the period list back from the dialog, so edits made there reach
                // the report instead of the values computed above.
                for (int i = 0; i < win.okresyNieskladkowe.Count; i++)
                {
                    DataRow row = ewidencja.Tables["OkresyNieskladkowe"].NewRow();
                    // Dates are stored as text in the current culture's short date format.
                    row["Od"] = win.okresyNieskladkowe[i].poczatek.ToShortDateString();
                    row["Do"] = win.okresyNieskladkowe[i].koniec.ToShortDateString();
                    ewidencja.Tables["OkresyNieskladkowe"].Rows.Add(row);
                }
                ReportSwiadectwoPracy2017 raport = Reports.GenerujReportSwiadectwoPracy2017(win, ewidencja.OkresyNieskladkowe, firma, modulPlacowy.kierowcaAktywny);
                // Every report that sets IsDemo here gets the window's isDemo flag.
                raport.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Returns ranges of consecutive sick days, counting any of the three sick-pay types alike.
        /// ileWczesniej counts sick days already used up: while it is not greater than
        /// IleChorobowegoZFP, each sick day only raises it by one and is left out. Example: setting
        /// 5 and ileWczesniej 3 give three skipped sick days (3, 4 and 5 each fail the test), and
        /// the fourth sick day opens the first range. The counter never resets on a gap, so
        /// skipping happens only at the start of the scan. ebem marks an open range.
        /// </summary>
        private List<PrzedzialyChorobowe> ObliczPrzedzialyChorobowe(DateTime start, DateTime stop, Kierowca k, int typ, int ileWczesniej)
        {
            List<PrzedzialyChorobowe> lista = new List<PrzedzialyChorobowe>();
            ListaDni dnie = new ListaDni(GetListaDniFromDBase(start, stop, 0, k));

            PrzedzialyChorobowe przedzial = new PrzedzialyChorobowe();

            bool ebem = false;
            for (int i = 0; i < dnie.Count; i++)
            {
                if (dnie[i].typNieobecnosci == TypNieobecnosci.chorobowe100 || dnie[i].typNieobecnosci == TypNieobecnosci.chorobowe80 || dnie[i].typNieobecnosci == TypNieobecnosci.chorobowe70)
                {
                  // The else branch below belongs to this if, not to the inner one, so a sick day
                  // increments the counter only while days are still being skipped.
                  if (ileWczesniej > Properties.Settings.Default.IleChorobowegoZFP)
                        if (ebem == false)
                        {
                            przedzial = new PrzedzialyChorobowe();
                            przedzial.poczatek = dnie[i].data;
                            przedzial.koniec = dnie[i].data;
                            ebem = true;
                        }
                        else
                        {
                            przedzial.koniec = dnie[i].data;
                        }
                      else ileWczesniej++;
                }
                else
                {
                    // Any day that is not a sick day closes the open range, so one working day
                    // splits sick leave into two ranges.
                    if (ebem == true)
                    {
                        ebem = false;
                        lista.Add(przedzial);
                    }
                }
            }
            // Adds a range that is still open on the last day of the list; without this a range
            // reaching the end would be lost.
            if (ebem) { lista.Add(przedzial); }
            return lista;
        }
        /// <summary>
        /// Whole-year list of the absence types chosen in the dialog, for all drivers; an output of
        /// -1 means the dialog was cancelled.
        /// </summary>
        private void OnPracownicyWykazUrlopow(object sender, EventArgs e)
        {
            WindowWyborTypowUrlopow win =  new WindowWyborTypowUrlopow();
            win.ShowDialog();
            if (win.output != -1)
            {
                DateTime start = DateTime.Parse(win.output.ToString() + "-01-01", ci);
                // Adding 11 months and then 30 days to 1 January gives 31 December, so the range
                // covers the whole chosen year.
                DateTime stop = start.AddMonths(11).AddDays(30);
                ListaUrlopowDlaWszystkichKierowcow(modulPlacowy.listaKierowcow, start, stop, win.zaznaczone);
                ReportListaWszystkichUrlopow raport = Reports.GenerujReportListaWszystkichUrlopow(ewidencja.Urlopy, firma, start.Year);
                raport.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Fills the Urlopy table with runs of annual or occasional leave for one driver.
        /// Consecutive leave entries of the same type extend the current run; a change of type
        /// closes it and starts a new one; any other day closes it. Example: annual, annual,
        /// occasional, work, annual gives three rows, of 2, 1 and 1 days.
        /// </summary>
        public void ListaUrlopowDoPodania(Kierowca k, DateTime start, DateTime stop)
        {
            ListaDni dnie = new ListaDni(GetListaDniFromDBase(start, stop, 0, k));
            TestTlumaczen.Urlop w = new TestTlumaczen.Urlop();
            List<TestTlumaczen.Urlop> lista = new List<TestTlumaczen.Urlop>();
            
            bool startz = false;
            for (int i = 0; i < dnie.Count; i++)
            {
                if (dnie[i].typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || dnie[i].typNieobecnosci == TypNieobecnosci.urlopOkolicznosciowy)
                {
                    if (startz == false)
                    {
                        w = new TestTlumaczen.Urlop();
                        w.ileDni = 1;
                        w.typ = dnie[i].typNieobecnosci;
                        w.start = dnie[i].data;
                        w.stop = dnie[i].data;
                        startz = true;
                    }
                    else if (dnie[i].typNieobecnosci == w.typ)
                    {
                        w.stop = dnie[i].data;
                        w.ileDni++;
                    }
                    else
                    {
                        // The type changed with no day off work in between, so the finished run is
                        // stored and a new one starts on this day.
                        lista.Add(w);
                        w = new TestTlumaczen.Urlop();
                        w.typ = dnie[i].typNieobecnosci;
                        w.start = dnie[i].data;
                        w.stop = dnie[i].data;
                        w.ileDni = 1;
                        startz = true;
                    }
                }
                else
                {
                    if (startz == true)
                    {
                        startz = false;
                        lista.Add(w);
                    }
                }                
            }
            // Stores a run that reaches the end of the range.
            if (startz) { lista.Add(w); }
            // Existing rows are removed, so the table holds only this driver's runs.
            ewidencja.Tables["Urlopy"].Clear();
            for (int a = 0; a < lista.Count; a++)
            {
                DataRow row = ewidencja.Tables["Urlopy"].NewRow();
                row["Od"] = lista[a].start.ToShortDateString();
                row["Do"] = lista[a].stop.ToShortDateString();
                // The enum name is turned into display text for the report.
                row["Typ"] = Pomocnicze.NapiszLadnieTypNieobecnosci(lista[a].typ.ToString());
                row["IleDni"] = lista[a].ileDni;
                ewidencja.Tables["Urlopy"].Rows.Add(row);
            }
        }

        /// <summary>
        /// Leave list of the active driver from 1 January of the year of modulPlacowy.koniec up to
        /// koniec itself.
        /// </summary>
        private void btnListaUrlopow_Click(object sender, RoutedEventArgs e)
        {
            int p = modulPlacowy.koniec.Month;
            int d = modulPlacowy.koniec.Day;
            // Months are subtracted before days. Example: for 15 March, AddMonths(-2) gives 15
            // January and AddDays(-14) gives 1 January. The target month is always January, which
            // has 31 days, so AddMonths never has to clip the day.
            DateTime start = modulPlacowy.koniec.AddMonths(-p+1);
            start = start.AddDays(-(d-1));
            ListaUrlopowDoPodania(modulPlacowy.kierowcaAktywny,start, modulPlacowy.koniec);
            ReportListaUrlopow raport = Reports.GenerujReportListaUrlopow(ewidencja.Urlopy, firma, modulPlacowy.kierowcaAktywny);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Fills Urlopy for every driver working in the range, using only the absence types in
        /// zaznaczone. Each driver gets rows for their runs, built as in ListaUrlopowDoPodania but
        /// carrying first and last name, followed by a "RAZEM" row with the total days. The table
        /// is cleared once, before the loop, so rows from all drivers accumulate.
        /// </summary>
        public void ListaUrlopowDlaWszystkichKierowcow(List<Kierowca> listaKierowcow, DateTime start, DateTime stop, List<TypNieobecnosci> zaznaczone)
        {
            ewidencja.Tables["Urlopy"].Clear();
            for (int a = 0; a < listaKierowcow.Count(); a++)
            {
                Kierowca k = listaKierowcow[a];

                // Drivers not working in the range are left out entirely, with no summary row.
                if (Pomocnicze.CzyPracujeWOkresie(k, start, stop))
                {
                    ListaDni dnie = new ListaDni(GetListaDniFromDBase(start, stop, 0, k));
                    TestTlumaczen.Urlop w = new TestTlumaczen.Urlop();
                    List<TestTlumaczen.Urlop> lista = new List<TestTlumaczen.Urlop>();

                    bool startz = false;
                    for (int i = 0; i < dnie.Count; i++)
                    {
                        // If zaznaczone is empty, no runs are found and each driver gets only a
                        // summary row with 0 days.
                        if (zaznaczone.Contains(dnie[i].typNieobecnosci))
                        {
                            if (startz == false)
                            {
                                w = new TestTlumaczen.Urlop();
                                w.imie = k.imie;
                                w.nazwisko = k.nazwisko;
                                w.ileDni = 1;
                                w.typ = dnie[i].typNieobecnosci;
                                w.start = dnie[i].data;
                                w.stop = dnie[i].data;
                                startz = true;
                            }
                            else if (dnie[i].typNieobecnosci == w.typ)
                            {
                                w.stop = dnie[i].data;
                                w.ileDni++;
                            }
                            else
                            {
                                lista.Add(w);
                                w = new TestTlumaczen.Urlop();
                                w.imie = k.imie;
                                w.nazwisko = k.nazwisko;
                                w.typ = dnie[i].typNieobecnosci;
                                w.start = dnie[i].data;
                                w.stop = dnie[i].data;
                                w.ileDni = 1;
                                startz = true;
                            }
                        }
                        else
                        {
                            if (startz == true)
                            {
                                startz = false;
                                lista.Add(w);
                            }
                        }
                    }
                    if (startz) { lista.Add(w); }

                    for (int i = 0; i < lista.Count; i++)
                    {
                        DataRow row = ewidencja.Tables["Urlopy"].NewRow();
                        row["Od"] = lista[i].start.ToShortDateString();
                        row["Do"] = lista[i].stop.ToShortDateString();
                        row["Typ"] = Pomocnicze.NapiszLadnieTypNieobecnosci(lista[i].typ.ToString());
                        row["IleDni"] = lista[i].ileDni;
                        row["Imie"] = lista[i].imie;
                        row["Nazwisko"] = lista[i].nazwisko;
                        ewidencja.Tables["Urlopy"].Rows.Add(row);
                    }

                    // The total is the sum of run lengths, so it counts only days of the selected
                    // types in the range.
                    int ileDni = 0;
                    for (int i = 0; i < lista.Count; i++)
                    {
                        ileDni = ileDni + lista[i].ileDni;
                    }

                    // The summary row spans the whole requested range, not the driver's first and
                    // last leave day.
                    DataRow podsumowanie = ewidencja.Tables["Urlopy"].NewRow();
                    podsumowanie["Od"] = start.ToShortDateString();
                    podsumowanie["Do"] = stop.ToShortDateString();
                    podsumowanie["Typ"] = "RAZEM";
                    podsumowanie["IleDni"] = ileDni;
                    podsumowanie["Imie"] = k.imie;
                    podsumowanie["Nazwisko"] = k.nazwisko;
                    ewidencja.Tables["Urlopy"].Rows.Add(podsumowanie);
                }
            }
        }
        /// <summary>
        /// Termination notice for the active driver, built from the conditions entered in the
        /// dialog. The report is generated only when the dialog's save flag is set.
        /// </summary>
        private void OnPracownicyWypowiedzenie(object sender, EventArgs e)
        {
            WindowWarunkiWypowiedzenia win = new WindowWarunkiWypowiedzenia();
            win.Owner = this;
            win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            win.Begin();
            win.ShowDialog();
            if (win.save)
            {
                
                
                ReportWypowiedzenieUmowyOPrace raport = Reports.GenerujReportWypowiedzenieUmowyOPrace(firma, modulPlacowy.kierowcaAktywny, win);
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Quarterly statistics summary (GUS Z-03) covering the whole driver list for the chosen
        /// year and quarter; the database, the culture and the dataset table _DoGUSZ_03 are handed
        /// to the report builder.
        /// </summary>
        private void OnPracownicyZestawienieDoGUSZ03(object sender, EventArgs e)
        {
            WindowWyborKwartalu win = new WindowWyborKwartalu();
            win.ShowDialog();
            if (win.save)
            {
                ReportZestawienieGUSZ03 raport = Reports.GenerujZestawienieDoGUSZ03(win.Rok, win.Kwartal, modulPlacowy.listaKierowcow, firma, ewidencja._DoGUSZ_03, Baza, ci);
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Employment contract for the active driver. Contract dates and fields are copied into the
        /// dialog, and after a save the report is built from the WarunkiUmowy table, which the
        /// dialog receives directly.
        /// </summary>
        private void OnPracownicyUmowa(object sender, EventArgs e)
        {
            WindowUmowa win = new WindowUmowa();
            win.poczatek = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy;
            win.zawarcie = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;
            if (modulPlacowy.kierowcaAktywny.umowa.czasOkreslony)
            {
                // A fixed-term contract ends czasUmowy months after the first day of work.
                win.koniec = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.AddMonths(modulPlacowy.kierowcaAktywny.umowa.czasUmowy);
            }
            else
            {
                // A contract that is not fixed-term gets an end 48 months after the start in the
                // dialog.
                win.koniec = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.AddMonths(48);
            }
            win.stanowisko = modulPlacowy.kierowcaAktywny.umowa.stanowisko;
            win.miejsce = modulPlacowy.kierowcaAktywny.umowa.miejsceWykonywania;
            win.czasOkreslony = modulPlacowy.kierowcaAktywny.umowa.czasOkreslony;
            win.kierowca = modulPlacowy.kierowcaAktywny;
            win.umowa = modulPlacowy.kierowcaAktywny.umowa;
            win.ewidencja = ewidencja.Tables["WarunkiUmowy"];
            win.Begin(); 
            win.ShowDialog();

            if (win.save)
            {
                // When the dialog saved additional conditions, they are read back from the
                // database into the matching entry of listaKierowcow, found by the active driver's
                // ID, so the stored list reflects the new conditions.
                if (win.savewarunkiUmowy)
                {
                    int id = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                    modulPlacowy.listaKierowcow[id].umowa.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(modulPlacowy.listaKierowcow[id].umowa.ID, Baza,0);
                }
                ReportUmowaOPrace raport = Reports.GenerujReportUmowaOPrace(ewidencja.WarunkiUmowy, modulPlacowy.kierowcaAktywny, firma, win);
                raport.ReportParameters["IsDemo"].Value = isDemo ;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Monthly time card for the active driver and the chosen year (output) and month
        /// (output2).
        /// </summary>
        private void OnPracownicyMiesiecznaKartaPracy(object sender, EventArgs e)
        {
            // This empty dataset is replaced by the one from ListaDobNaEwidencje before it is
            // used.
            DSEwidencja ds = new DSEwidencja();
            WindowWybierzDetaleRaportowe win = new WindowWybierzDetaleRaportowe(2);
            win.ShowDialog();
            if (win.output != -1)
            {
                DateTime start = DateTime.Parse(win.output.ToString() + "-" + win.output2.ToString() + "-01", ci);
                // One month after the first day, minus one day, is the last day of the chosen
                // month.
                ListaDni dnie = new ListaDni(GetListaDniFromDBase(start, start.AddMonths(1).AddDays(-1), 0, modulPlacowy.kierowcaAktywny));
                // Dopelnij is called over the same range before the day list is turned into the
                // dataset and the summary.
                dnie.Dopelnij(start, start.AddMonths(1).AddDays(-1), modulPlacowy.kierowcaAktywny, 0,0);
                ds = Pomocnicze.ListaDobNaEwidencje(dnie.lista, modulPlacowy.kierowcaAktywny);
                Podsumowanie p = new Podsumowanie();
                // The same day list is passed for both list arguments of GenerujPodsumowanie.
                p = p.GenerujPodsumowanie(start, start.AddMonths(1).AddDays(-1), dnie, dnie, modulPlacowy.kierowcaAktywny, modulPlacowy.enforceKoncowe, Baza, ci);
                ReportEwidencja report = Reports.GenerujReportEwidencja(modulPlacowy.kierowcaAktywny, p, firma, ds, false);
                report.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(report);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Increments the two-digit number at positions 1 and 2 of the string and zero-pads results
        /// below 10: "D07x" becomes "D08x". Replace changes every occurrence of those two
        /// characters in the string, so "A0101" becomes "A0202". A value of 99 gives a three-digit
        /// 100. Non-digit characters make int.Parse throw, and a string shorter than 3 characters
        /// makes Substring throw.
        /// </summary>
        private string NextDDlaEwidencji(string previous)
        {
            int th = int.Parse(previous.Substring(1, 2));
            th++;
            string output;
            if (th < 10)
            {
                output = previous.Replace(previous.Substring(1, 2), "0" + th);
            }
            else
            {
                output = previous.Replace(previous.Substring(1, 2), th.ToString());
            }
            return output;
        }
        /// <summary>
        /// Employment status report for one month; the report is built only when both year and
        /// month were chosen.
        /// </summary>
        private void OnPracownicyStanZatrudnienia(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe win = new WindowWybierzDetaleRaportowe(2);
            win.ShowDialog();
            if (win.output != -1 && win.output2 != -1)
            {
                string m = win.output2.ToString();
                // Pads a one-digit month, so 3 becomes "03" in the text that is parsed.
                if (m.Length == 1) { m = "0" + m; }
                DateTime start = DateTime.Parse(win.output.ToString() + "-" + m + "-01",ci);
                DateTime stop = start.AddMonths(1).AddDays(-1);
                ReportStanZatrudnienia raport = Reports.GenerujRaportStanZatrudnienia(modulPlacowy.listaKierowcow, start, stop, firma);
                raport.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Detailed employment status over the whole chosen year.
        /// </summary>
        private void OnPracownicyStanZatrudnieniaSzczegoly(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe win = new WindowWybierzDetaleRaportowe(0);
            win.ShowDialog();
            if (win.output != -1)
            {
                DateTime start = DateTime.Parse(win.output.ToString() + "-01-01", ci);
                // Twelve months after 1 January, minus one day, is 31 December.
                DateTime stop = start.AddMonths(12).AddDays(-1);
                ReportStanZatrudnieniaSzczegoly raport = Reports.GenerujRaportStanZatrudnieniaSzczegoly(modulPlacowy.listaKierowcow, start, stop, firma);
                raport.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Employment register for all drivers; it differs from the next handler only by the last
        /// argument, false here and true there.
        /// </summary>
        private void OnPracownicyEwidencjaZatrudnien(object sender, EventArgs e)
        {
            ReportEwidencjaZatrudnienia raport = Reports.GenerujReportEwidencjaZatrudnienia(modulPlacowy.listaKierowcow, firma,false);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        private void OnPracownicyEwidencjaZatrudnienArchiwalna(object sender, EventArgs e)
        {
            ReportEwidencjaZatrudnienia raport = Reports.GenerujReportEwidencjaZatrudnienia(modulPlacowy.listaKierowcow, firma,true);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Employment conditions over the period currently set in modulPlacowy (poczatek to
        /// koniec); no dialog is shown.
        /// </summary>
        private void OnPracownicyWarunkiZatrudnien(object sender, EventArgs e)
        {
            ReportWarunkiZatrudnienia raport = Reports.GenerujReportWarunkiZatrudnienia(modulPlacowy.listaKierowcow, firma, modulPlacowy.poczatek, modulPlacowy.koniec);
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Driver list read from the dataset's Kierowcy table, not from
        /// modulPlacowy.listaKierowcow.
        /// </summary>
        private void OnPracownicyLista(object sender, EventArgs e)
        {
            ListaPracownikow raport = Reports.GenerujListaPracownikow(ewidencja.Kierowcy, firma);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        private void OnPracownicyListaPelna(object sender, EventArgs e)
        {
            ReportListaPracownikowPelna raport= Reports.GenerujReportListaPracownikowPelna(ewidencja.Kierowcy, firma);
            raport.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer wrv = new WindowReportViewer(raport);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Attendance list for the drivers selected in the dialog's list box, starting on the first
        /// day of the chosen month.
        /// </summary>
        private void OnPracownicyListaObecnosci(object sender, EventArgs e)
        {
            WindowDetaleListaObecnosci win = new WindowDetaleListaObecnosci(modulPlacowy.listaKierowcow);
            win.ShowDialog();
            if (win.output != -1 && win.output2 != -1)
            {
                string m = win.output2.ToString();
                if (m.Length == 1) { m = "0" + m; }
                DateTime start = DateTime.Parse(win.output.ToString() + "-" + m + "-01", ci);
                ReportListaObecnosci raport = Reports.GenerujReportListaObecnosci(KierowcyZListBoxa(win.lbxListaKierowcow), start, firma);
                raport.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer wrv = new WindowReportViewer(raport);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Sums wysokosc over the benefits whose podatek flag is false. A negative sum is raised to
        /// 0: amounts 100 and -150 give -50, and the method returns 0. An empty list also returns
        /// 0.
        /// </summary>
        public double IleZwolnionychdPodatku(List<DodatkoweSwiadczenie> lista)
        {
            double total = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].podatek == false)
                {
                    total = total + lista[i].wysokosc;
                }
            }
            if (total < 0) { total = 0; }
            return total;
        }
    }
}
