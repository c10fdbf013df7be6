/*
 * Keeps the active driver's day-by-day working-time record (ListaDob, a list of Doba) in step with
 * the display table, the pay module and the lump-sum panel. Days come from an imported zipped XML
 * file (WrzucDane) or are generated for a date range (FillSkeleton), get absences applied, and can
 * be trimmed and padded to the period shown in lblStart and lblStop. WypelnijDataSet2 copies the
 * days into the shared "Ewidencja" table. PrzygotujModulPlacowy, UpdatePanelPoZmianiePodsumowania
 * and Wskazniki then recompute the totals, in that order after each change. GenerujPanelRyczaltu
 * writes the pay module's totals into the panel boxes, and UpdateListaDobWPaneluRyczaltu reads
 * edited boxes back and spreads the differences over individual days.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Documents;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Input;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Effects;
using System.ServiceModel;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;
using ICSharpCode.SharpZipLib.Zip;

#endregion

namespace Midas
{
    /// <summary>
    /// Main window of the program; a container for all Content Pages.
    /// </summary>

    public partial class MainWindow : RibbonWindow
    {
        #region Panel Ryczałtu
        /// <summary>
        /// Turns edits in the lump-sum panel into per-day minutes. The module is first rebuilt from
        /// ListaDob so its aktywne totals match the days. Each category's change is the box value
        /// in minutes minus that total. Walking the days of the displayed period in order, a
        /// positive change is added to days until each day's cap is reached. A negative change is
        /// taken from days that hold minutes of that category. Whatever is left after the last day
        /// is not applied.
        /// </summary>
        public void UpdateListaDobWPaneluRyczaltu()
        {
            PrzygotujModulPlacowy(ListaDob, DateTime.Parse(lblStart.Content.ToString()));
            int nadgodziny50 = Pomocnicze.Time2Minuty(txtERNadgodziny50.Text) - modulPlacowy.aktywne.nadgodziny50;
            int nadgodziny100 = Pomocnicze.Time2Minuty(txtERNadgodziny100.Text) - modulPlacowy.aktywne.nadgodziny100;
            int dyzur50 = Pomocnicze.Time2Minuty(txtERDyzur50.Text) - modulPlacowy.aktywne.dyzur50;
            int dyzur100 = Pomocnicze.Time2Minuty(txtERDyzur100.Text) - modulPlacowy.aktywne.dyzur100;
            // The Sredniookresowe box shows godzinySrednioOkresowe minus godzinyNiS (see
            // GenerujPanelRyczaltu), so godzinyNiS is added back. Example: with totals 600 and 120
            // the box shows 480 minutes; raised to 540 it gives 540 - 600 + 120 = 60 minutes to
            // spread. Note that this value goes into niedzielnoSwiateczne while the next line's
            // goes into srednio; the loop uses the names as they stand.
            int niedzielnoSwiateczne = Pomocnicze.Time2Minuty(txtERSredniookresowe.Text) - modulPlacowy.aktywne.godzinySrednioOkresowe + modulPlacowy.aktywne.godzinyNiS;
            int srednio = Pomocnicze.Time2Minuty(txtERNiedzielnoSwiateczne.Text) - modulPlacowy.aktywne.godzinyNiS;
            int przestoj = Pomocnicze.Time2Minuty(txtERPrzestoj.Text) - modulPlacowy.aktywne.Przestoj;
            int tmp = 0;
            for (int i = 0; (i < ListaDob.Count); i++)
            {
                // The bounds are parsed again on every pass; days outside the displayed period
                // keep their values even though the module totals include the whole list.
                if (ListaDob[i].data >= DateTime.Parse(lblStart.Content.ToString(), ci) && ListaDob[i].data <= DateTime.Parse(lblStop.Content.ToString(), ci))
                {
                    // Sundays and holidays take only the srednio change; all other categories are
                    // spread over the remaining days.
                    if (ListaDob[i].data.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(ListaDob[i].data))
                    {
                        if (srednio != 0)
                        {
                            if (srednio > 0)
                            {
                                // Each Sunday or holiday holds at most 480 minutes of this work.
                                // Example: a day with 300 and srednio 400 gives tmp = min(180,
                                // 400) = 180, so the day reaches 480 and 220 carries on to the
                                // next Sunday or holiday.
                                if (ListaDob[i].niedzielnoSwiateczne < 480)
                                {
                                    tmp = Math.Min(480 - ListaDob[i].niedzielnoSwiateczne, srednio);
                                    ListaDob[i].niedzielnoSwiateczne += tmp;
                                    ListaDob[i].realna += tmp;
                                    srednio -= tmp;
                                }
                            }
                            else if (ListaDob[i].niedzielnoSwiateczne > 0)
                            {
                                // Removal takes no more than the day holds, and realna drops by
                                // the same amount so the day total stays consistent.
                                tmp = Math.Min(ListaDob[i].niedzielnoSwiateczne, -srednio);
                                ListaDob[i].niedzielnoSwiateczne -= tmp;
                                ListaDob[i].realna -= tmp;
                                srednio += tmp;
                            }
                        }
                    }
                    else
                    {
                        // Workday categories are applied in a fixed order: 100% overtime, 50%
                        // overtime, 100% duty, 50% duty, then the day-off change. Overtime raises
                        // realna, so earlier categories use up the 720-minute daily room before
                        // later ones see it.
                        if (nadgodziny100 != 0)
                        {
                            if (nadgodziny100 > 0)
                            {
                                // Overtime is added only while the day's real time is under 720
                                // minutes. Example: realna 600 and nadgodziny100 200 gives tmp =
                                // 120, realna becomes 720 and 80 minutes go to later days.
                                if (ListaDob[i].realna < 720)
                                {
                                    tmp = Math.Min(720 - ListaDob[i].realna, nadgodziny100);
                                    ListaDob[i].realna += tmp;
                                    ListaDob[i].nadgodziny100 += tmp;
                                    nadgodziny100 -= tmp;
                                }
                            }
                            else if (ListaDob[i].nadgodziny100 > 0)
                            {
                                tmp = Math.Min(ListaDob[i].nadgodziny100, -nadgodziny100);
                                ListaDob[i].realna -= tmp;
                                ListaDob[i].nadgodziny100 -= tmp;
                                nadgodziny100 += tmp;
                            }
                        }
                        if (nadgodziny50 != 0)
                        {
                            if (nadgodziny50 > 0)
                            {
                                if (ListaDob[i].realna < 720)
                                {
                                    tmp = Math.Min(720 - ListaDob[i].realna, nadgodziny50);
                                    ListaDob[i].realna += tmp;
                                    ListaDob[i].nadgodziny50 += tmp;
                                    nadgodziny50 -= tmp;
                                }
                            }
                            else if (ListaDob[i].nadgodziny50 > 0)
                            {
                                tmp = Math.Min(ListaDob[i].nadgodziny50, -nadgodziny50);
                                ListaDob[i].realna -= tmp;
                                ListaDob[i].nadgodziny50 -= tmp;
                                nadgodziny50 += tmp;
                            }
                        }
                        if (dyzur100 != 0)
                        {
                            if (dyzur100 > 0)
                            {
                                // Duty minutes are limited by the room left under 720 but do not
                                // raise realna, so several duty additions on one day each see the
                                // same room.
                                if (ListaDob[i].realna < 720)
                                {
                                    tmp = Math.Min(720 - ListaDob[i].realna, dyzur100);
                                    ListaDob[i].dyzur100 += tmp;
                                    dyzur100 -= tmp;
                                }
                            }
                            else if (ListaDob[i].dyzur100 > 0)
                            {
                                // Removing duty leaves realna unchanged, matching the way duty is
                                // added.
                                tmp = Math.Min(ListaDob[i].dyzur100, -dyzur100);
                                ListaDob[i].dyzur100 -= tmp;
                                dyzur100 += tmp;
                            }
                        }
                        if (dyzur50 != 0)
                        {
                            if (dyzur50 > 0)
                            {
                                if (ListaDob[i].realna < 720)
                                {
                                    tmp = Math.Min(720 - ListaDob[i].realna, dyzur50);
                                    ListaDob[i].dyzur50 += tmp;
                                    dyzur50 -= tmp;
                                }
                            }
                            else if (ListaDob[i].dyzur50 > 0)
                            {
                                tmp = Math.Min(ListaDob[i].dyzur50, -dyzur50);
                                ListaDob[i].dyzur50 -= tmp;
                                dyzur50 += tmp;
                            }
                        }
                        // This change lands only on the driver's default day off when that day is
                        // not a holiday. Only realna is adjusted; no category counter on the day
                        // is changed.
                        if (niedzielnoSwiateczne != 0 && ListaDob[i].data.DayOfWeek == Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny)
                                                    && !Pomocnicze.CzyDzienJestSwiateczny(ListaDob[i].data))
                        {
                            if (niedzielnoSwiateczne > 0)
                            {
                                // The same 720-minute cap as on workdays. Removal below takes at
                                // most the day's realna, so it never goes negative.
                                if (ListaDob[i].realna < 720)
                                {
                                    tmp = Math.Min(720 - ListaDob[i].realna, niedzielnoSwiateczne);
                                    ListaDob[i].realna += tmp;
                                    niedzielnoSwiateczne -= tmp;
                                }
                            }
                            else if (ListaDob[i].realna > 0)
                            {
                                tmp = Math.Min(ListaDob[i].realna, -niedzielnoSwiateczne);
                                ListaDob[i].realna -= tmp;
                                niedzielnoSwiateczne += tmp;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes pay from the module's aktywne totals, shows gross and net, and writes every
        /// total into the panel boxes as time text. These are the values
        /// UpdateListaDobWPaneluRyczaltu later compares edits against. Sick-leave boxes show the
        /// sum of the employer-paid and ZUS-paid parts, so a split between them is not visible
        /// here.
        /// </summary>
        public void GenerujPanelRyczaltu()
        {
            modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
            lblERPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            lblERPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            txtERDniNominalne.Text = modulPlacowy.pensjaSzczegoly.dniNominalne.ToString();
            txtERChorobowe100.Text = (modulPlacowy.aktywne.chorobowe100 + modulPlacowy.aktywne.chorobowe100ZUS).ToString();
            txtERChorobowe70.Text = (modulPlacowy.aktywne.chorobowe70 + modulPlacowy.aktywne.chorobowe70ZUS).ToString();
            txtERChorobowe80.Text = (modulPlacowy.aktywne.chorobowe80 + modulPlacowy.aktywne.chorobowe80ZUS).ToString();
            txtERDyzur100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100);
            txtERDyzur50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50);
            txtERNadgodziny100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100);
            txtERNadgodziny50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50);
            // Shown as the period total minus the Sunday/holiday part; the read-back adds
            // godzinyNiS again.
            txtERSredniookresowe.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinySrednioOkresowe - modulPlacowy.aktywne.godzinyNiS);
            txtERNiedzielnoSwiateczne.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinyNiS);
            txtERNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona);
            txtERNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona);
            txtERUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopWypoczynkowy);
            txtERUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopOkolicznosciowy);
            txtERUrlopBezplatny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopBezplatny);
            lblERNadgodzinySredniookresowe.Content = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinySrednioOkresowe);
            txtERPrzestoj.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.Przestoj);
            // Runs after all boxes are filled, so whatever it does sees the refreshed panel.
            MoveToPayments();
        }
        #endregion
        #region Utils

        /// <summary>
        /// Returns the index of the first day whose 24-hour window from its date (inclusive) to the
        /// next midnight (exclusive) contains the given moment, or -1 if none does. Because of
        /// this, a time of day in data still finds its day. An empty list gives -1.
        /// </summary>
        public int GetIndexDoby(DateTime data, List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data <= data && lista[i].data.AddDays(1) > data)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Builds a new, separate typed table from the list; nothing shared is touched. Unlike
        /// WypelnijDataSet2, the absence type goes in as the raw enum value, and Swieto is only "1"
        /// (Sunday or holiday) or "0", ignoring typDnia and the default day off.
        /// </summary>
        private DataTable WypelnijDataSet(List<Doba> lista)
        {
            DataTable tabela = new DSEwidencja.EwidencjaDataTable();
            for (int i = 0; i < lista.Count; i++)
            {
                DataRow dr = tabela.NewRow();
                dr["Realny"] = Pomocnicze.Minuty2Time(lista[i].realna);
                dr["Norma"] = Pomocnicze.Minuty2Time(lista[i].norma);
                dr["Data"] = lista[i].data.ToShortDateString();
                dr["Start"] = lista[i].start.ToShortTimeString();
                dr["Dzien"] = Pomocnicze.Dzien(lista[i].data);
                dr["Nocne"] = Pomocnicze.Minuty2Time(lista[i].nocne);
                dr["Dyzur50"] = Pomocnicze.Minuty2Time(lista[i].dyzur50);
                dr["Dyzur100"] = Pomocnicze.Minuty2Time(lista[i].dyzur100);
                dr["PracaNiS"] = Pomocnicze.Minuty2Time(lista[i].niedzielnoSwiateczne);
                dr["Nadgodziny100"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny100);
                dr["Nadgodziny50"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny50);
                dr["RekompensataNad50"] = Pomocnicze.Minuty2Time(lista[i].rnad50);
                dr["RekompensataNad100"] = Pomocnicze.Minuty2Time(lista[i].rnad100);
                dr["RekompensataDyz50"] = Pomocnicze.Minuty2Time(lista[i].rdyz50);
                dr["RekompensataDyz100"] = Pomocnicze.Minuty2Time(lista[i].rdyz100);
                dr["Nieobecnosc"] = Pomocnicze.Minuty2Time(lista[i].nieobecnosc);
                dr["TypNieobecnosci"] = lista[i].typNieobecnosci;
                dr["TypDnia"] = lista[i].typDnia;
                dr["Odebrany"] = lista[i].odebrany;
                dr["Przestoj"] = Pomocnicze.Minuty2Time(lista[i].przestoj);
                if (Pomocnicze.CzyDzienJestSwiateczny(lista[i].data) || lista[i].data.DayOfWeek == DayOfWeek.Sunday)
                {
                    dr["Swieto"] = "1";
                }
                else
                {
                    dr["Swieto"] = "0";
                }
                tabela.Rows.Add(dr);
            }
            // The name is set so the table can be looked up as "Ewidencja", like the shared table.
            tabela.TableName = "Ewidencja";
            return tabela;
        }
        /// <summary>
        /// Refills the shared ewidencja "Ewidencja" table, which the display and reports read, with
        /// one row per day. Durations are formatted with Minuty2Time.
        /// </summary>
        private void WypelnijDataSet2(List<Doba> lista)
        {
            // Clearing first keeps rows from piling up when the table is refilled after each
            // change.
            ewidencja.Tables["Ewidencja"].Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                DataRow dr = ewidencja.Tables["Ewidencja"].NewRow();
                dr["Realny"] = Pomocnicze.Minuty2Time(lista[i].realna);
                dr["Norma"] = Pomocnicze.Minuty2Time(lista[i].norma);
                dr["Data"] = lista[i].data.ToShortDateString();
                dr["Start"] = lista[i].start.ToShortTimeString();
                dr["Dzien"] = Pomocnicze.Dzien(lista[i].data);
                dr["Nocne"] = Pomocnicze.Minuty2Time(lista[i].nocne);
                dr["Dyzur50"] = Pomocnicze.Minuty2Time(lista[i].dyzur50);
                dr["Dyzur100"] = Pomocnicze.Minuty2Time(lista[i].dyzur100);
                dr["PracaNiS"] = Pomocnicze.Minuty2Time(lista[i].niedzielnoSwiateczne);
                dr["Nadgodziny100"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny100);
                dr["Nadgodziny50"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny50);
                dr["RekompensataNad50"] = Pomocnicze.Minuty2Time(lista[i].rnad50);
                dr["RekompensataNad100"] = Pomocnicze.Minuty2Time(lista[i].rnad100);
                dr["RekompensataDyz50"] = Pomocnicze.Minuty2Time(lista[i].rdyz50);
                dr["RekompensataDyz100"] = Pomocnicze.Minuty2Time(lista[i].rdyz100);
                dr["Nieobecnosc"] = Pomocnicze.Minuty2Time(lista[i].nieobecnosc);
                // Maps the absence enum to the Polish label shown in the table; an enum value not
                // listed here leaves the column at its default.
                switch(lista[i].typNieobecnosci)
                {
                    case TypNieobecnosci.chorobowe100:
                        dr["TypNieobecnosci"] = "Chorobowe 100";
                        break;
                    case TypNieobecnosci.chorobowe80:
                        dr["TypNieobecnosci"] = "Chorobowe 80";
                        break;
                    case TypNieobecnosci.chorobowe70:
                        dr["TypNieobecnosci"] = "Chorobowe 70";
                        break;
                    case TypNieobecnosci.urlopWypoczynkowy:
                        dr["TypNieobecnosci"] = "Urlop wypoczynkowy";
                        break;
                    case TypNieobecnosci.urlopOkolicznosciowy:
                        dr["TypNieobecnosci"] = "Urlop okolicznościowy";
                        break;
                    case TypNieobecnosci.urlopBezplatny:
                        dr["TypNieobecnosci"] = "Urlop bezpłatny";
                        break;
                    case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                        dr["TypNieobecnosci"] = "Nieobecność usprawiedliwiona";
                        break;
                    case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                        dr["TypNieobecnosci"] = "Nieobecność nieusprawiedliwiona";
                        break;
                    case TypNieobecnosci.brakDanych:
                        dr["TypNieobecnosci"] = "Niezatrudniony";
                        break;
                    case TypNieobecnosci.urlopMacierzynski:
                        dr["TypNieobecnosci"] = "Urlop macierzyński";
                        break;
                    case TypNieobecnosci.urlopWychowawczy:
                        dr["TypNieobecnosci"] = "Urlop wychowawczy";
                        break;
                    case TypNieobecnosci.opiekaNadDzieckiem:
                        dr["TypNieobecnosci"] = "Opieka nad dzieckiem";
                        break;
                    case TypNieobecnosci.urlopOjcowski:
                        dr["TypNieobecnosci"] = "Urlop ojcowski";
                        break;
                    case TypNieobecnosci.urlopNaZadanie:
                        dr["TypNieobecnosci"] = "Urlop na żądanie";
                        break;
                    case TypNieobecnosci.brak:
                        dr["TypNieobecnosci"] = "---";
                        break;
                }
                // Uses the three-way code from CzySwietoWDS, so manually set day types are
                // respected.
                dr["Swieto"] = CzySwietoWDS(lista[i]);
                dr["TypDnia"] = lista[i].typDnia;
                dr["Odebrany"] = lista[i].odebrany;
                dr["Przestoj"] = Pomocnicze.Minuty2Time(lista[i].przestoj);
                ewidencja.Tables["Ewidencja"].Rows.Add(dr);
            }
            // Indicators are refreshed only after every row is in place.
            Wskazniki();
        }
        /// <summary>
        /// Returns the day code stored in the Swieto column: "1" for Sunday or holiday work, "2"
        /// for the default day off, "0" otherwise. A non-empty typDnia wins over the calendar:
        /// "N/Ś" gives "1", "W" gives "2", any other text "0". With no typDnia, the holiday check
        /// runs first, so a holiday falling on the default day off gives "1".
        /// </summary>
        private string CzySwietoWDS(Doba doba)
        {
            if(doba.typDnia == null || doba.typDnia == "")
            {
                if (Pomocnicze.CzyDzienJestSwiateczny(doba.data) || doba.data.DayOfWeek == DayOfWeek.Sunday)
                {
                    return "1";
                }
                else if (doba.data.DayOfWeek == Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny))
                {
                    return "2";
                }
                else
                    return "0";
            }
            else
            {
                switch (doba.typDnia)
                {
                    case "N/Ś":
                        return "1";
                    case "W":
                        return "2";
                    default:
                        return "0";
                }
            }

        }
        /// <summary>
        /// Asks for a .tsm file, unpacks and parses it, and loads its days. The current
        /// extra-benefits list is cleared before the dialog opens, so it is emptied even if the
        /// user cancels. An empty FileName means cancel. Only XML and zip errors are reported;
        /// other exceptions are not caught here.
        /// </summary>
        private void OnXMLImport(object target, ExecutedRoutedEventArgs args)
        {
            OpenFileDialog fd = new OpenFileDialog();
            listaDodatkowychSwiadczenBiezaca.Clear();
            fd.Title = "Select XML file";
            fd.Filter = "Pliki ewidencji TachoSpeed(*.tsm)|*.tsm|Wszystkie pliki(*.*)|*.*";
            fd.ShowDialog();
            if (fd.FileName != "")
            {
                try
                {
                    string path = fd.FileName;
                    DocumentFromZip(path);
                    WrzucDane();
                    Wskazniki();
                }
                catch (XmlException)
                {
                    MessageBox.Show("Nieprawidłowy lub uszkodzony plik ewidencji");
                }
                catch (ICSharpCode.SharpZipLib.Zip.ZipException)
                {
                    MessageBox.Show("Nieprawidłowy lub uszkodzony plik archiwum");
                }
            }
            // Runs whether or not a file was loaded, to refresh the records view.
            OnEwidencjaSelected(null, null);
        }

        /// <summary>
        /// Opens the calculator window for the active driver, or for a new blank Kierowca when none
        /// is active. Show does not block, so the calculator works alongside the main window.
        /// </summary>
        private void OnKalkulatorClick(object target, ExecutedRoutedEventArgs args)
        {
            WindowKalkulator wk;
            if (modulPlacowy.kierowcaAktywny != null)
                wk = new WindowKalkulator(modulPlacowy.kierowcaAktywny);
            else
                wk = new WindowKalkulator(new Kierowca());
            wk.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wk.Show();
        }

        /// <summary>
        /// Loads a Tachospeed file into the records shown (EwidencjaZbiorczaImport); unlike
        /// OnXMLImportDoBazy it saves nothing to the database.
        /// </summary>
        private void OnXMLZbiorczyImport(object target, ExecutedRoutedEventArgs args)
        {
            EwidencjaZbiorczaImport();
        }

        /// <summary>
        /// Regenerates the whole displayed period with wskaznik 1, so every workday gets realna
        /// equal to its norm, replacing any existing days.
        /// </summary>
        private void OnFillInActivitiesClicked(object target, ExecutedRoutedEventArgs args)
        {
            DateTime start = DateTime.Parse(lblStart.Content.ToString(), ci);
            DateTime stop = DateTime.Parse(lblStop.Content.ToString(), ci);
            FillActivities(start, stop, modulPlacowy.kierowcaAktywny, 1);
        }

        /// <summary>
        /// Keeps the days already loaded, trims them to the displayed period and pads the missing
        /// days at either end. Padding uses wskaznik 0, so added workdays have zero norm and zero
        /// work, and the driver's absences are applied to them. If nothing is left before or after
        /// trimming, the whole period is generated the same way instead.
        /// </summary>
        private void OnFillToBoundsActivitiesClicked(object target, ExecutedRoutedEventArgs args)
        {
            DateTime start = DateTime.Parse(lblStart.Content.ToString(), ci);
            DateTime stop = DateTime.Parse(lblStop.Content.ToString(), ci);
            
            if (ListaDob.Count == 0)
            {
                FillActivities(start, stop, modulPlacowy.kierowcaAktywny, 0);
                return;
            }

            ListaDob = PrzytnijListe(ListaDob, start, stop);
            if (ListaDob.Count == 0)
            {
                FillActivities(start, stop, modulPlacowy.kierowcaAktywny, 0);
                return;
            }


            // Example: the period covers days 1–31 and the list covers days 5–20. Days 1–4 are
            // built and merged before it here, and days 21–31 after it below.
            if (start < ListaDob[0].data)
            {
                List<Doba> tmp = FillSkeleton(start, ListaDob.First().data.AddDays(-1), modulPlacowy.kierowcaAktywny, 0);
                tmp = NaniesNieobecnosci(modulPlacowy.kierowcaAktywny.listaNieobecnosci, start, ListaDob.First().data.AddDays(-1), tmp);
                ListaDob = ScalListyDob(tmp, ListaDob);
            }
            if (stop > ListaDob.Last().data)
            {
                List<Doba> tmp = FillSkeleton(ListaDob.Last().data.AddDays(1), stop, modulPlacowy.kierowcaAktywny, 0);
                tmp = NaniesNieobecnosci(modulPlacowy.kierowcaAktywny.listaNieobecnosci, ListaDob.Last().data.AddDays(1), stop, tmp);
                ListaDob = ScalListyDob(ListaDob, tmp);
            }


            // Merged and padded days may lack a type; only empty typDnia values are filled.
            ListaDob= DopiszTypyDni(ListaDob);

            
            // Same refresh order as elsewhere: display table, pay module, summary, lump-sum panel,
            // indicators.
            WypelnijDataSet2(ListaDob);
            PrzygotujModulPlacowy(ListaDob, start);
            UpdatePanelPoZmianiePodsumowania();
            GenerujPanelRyczaltu();
            Wskazniki();
        }
        /// <summary>
        /// Fills typDnia from PodajTypDnia where it is null or empty and leaves set values alone.
        /// The list is changed in place and the same instance is returned.
        /// </summary>
        private List<Doba> DopiszTypyDni(List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                CzySwietoWDS(lista[i]);
                if (lista[i].typDnia == "" || lista[i].typDnia == null)
                    lista[i].typDnia = PodajTypDnia(lista[i]);
            }
            return lista;
        }

        /// <summary>
        /// Undoes absences on days from start to stop inclusive. Absence minutes are moved back
        /// into realna and the type is set to brak. Example: realna 0 and nieobecnosc 480 become
        /// realna 480 and nieobecnosc 0.
        /// </summary>
        private void ResetujDni(DateTime start, DateTime stop, List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start && (lista[i].data <= stop))
                {
                    lista[i].realna += lista[i].nieobecnosc;
                    lista[i].typNieobecnosci = TypNieobecnosci.brak;
                    lista[i].nieobecnosc = 0;
                }
            }
        }

        /// <summary>
        /// Builds one Doba per calendar day from start to stop inclusive, each starting at 08:00.
        /// It also sets the module's period and switches the active driver when k has a different
        /// ID. On workdays, norma and realna are wymiar hours times 60 times wskaznik: wymiar 8
        /// with wskaznik 1 gives 480, and wskaznik 0 gives 0. czynnosc is 0 for a workday, 1 for a
        /// Sunday or holiday and 2 for the default day off. If start is after stop, the list is
        /// empty.
        /// </summary>
        private List<Doba> FillSkeleton(DateTime start, DateTime stop, Kierowca k, int wskaznik)
        {
            modulPlacowy.poczatek = start;
            modulPlacowy.koniec = stop;
            if (modulPlacowy.kierowcaAktywny.ID != k.ID)
                modulPlacowy.kierowcaAktywny = k;
            Doba doba;
            DateTime tmp = start;
            List<Doba> newlist = new List<Doba>();
            while (tmp <= stop)
            {
                doba = new Doba();
                doba.data = tmp.Date;
                doba.start = doba.data.AddHours(8);
                // A workday is any day that is not the driver's default day off, not a Sunday and
                // not a holiday; all other days get zero norm and zero work.
                if (tmp.DayOfWeek != Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny) && tmp.DayOfWeek != DayOfWeek.Sunday
                    && !Pomocnicze.CzyDzienJestSwiateczny(tmp))
                {
                    doba.norma = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar * 60 * wskaznik;
                    doba.realna = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar * 60 * wskaznik;
                    doba.czynnosc = 0;
                }
                else
                {
                    doba.norma = 0;
                    doba.realna = 0;
                    if (tmp.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(tmp))
                        doba.czynnosc = 1;
                    else
                        doba.czynnosc = 2;
                }
                doba.typNieobecnosci = TypNieobecnosci.brak;
                newlist.Add(doba);
                tmp = tmp.AddDays(1);
            }
            newlist = DopiszTypyDni(newlist);
            return newlist;
        }
        /// <summary>
        /// Same as the other overload, but workdays get the given norma and praca minutes directly.
        /// The day off is taken from the module's current active driver, which this overload does
        /// not change.
        /// </summary>
        private List<Doba> FillSkeleton(DateTime start, DateTime stop, int norma, int praca, Kierowca k)
        {
            modulPlacowy.poczatek = start;
            modulPlacowy.koniec = stop;
            Doba doba;
            DateTime tmp = start;
            List<Doba> newlist = new List<Doba>();
            while (tmp <= stop)
            {
                doba = new Doba();
                doba.data = tmp.Date;
                doba.start = doba.data.AddHours(8);
                if (tmp.DayOfWeek != Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny) && (tmp.DayOfWeek != DayOfWeek.Sunday
                    && !Pomocnicze.CzyDzienJestSwiateczny(tmp)))
                {
                    doba.norma = norma;
                    doba.realna = praca;
                    doba.czynnosc = 0;
                }
                else
                {
                    doba.norma = 0;
                    doba.realna = 0;
                    if (tmp.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(tmp))
                        doba.czynnosc = 1;
                    else
                        doba.czynnosc = 2;
                }
                doba.typNieobecnosci = TypNieobecnosci.brak;
                newlist.Add(doba);
                tmp = tmp.AddDays(1);
            }
            newlist = DopiszTypyDni(newlist);
            return newlist;
        }

        /// <summary>
        /// Replaces ListaDob with a freshly generated period, marks the data as changed with
        /// zmieniono, applies the driver's absences, then runs the usual refresh chain.
        /// </summary>
        private void FillActivities(DateTime start, DateTime stop, Kierowca k, int wskaznik)
        {
            ListaDob = FillSkeleton(start, stop, k, wskaznik);
            zmieniono = 1;
            NaniesNieobecnosci(modulPlacowy.kierowcaAktywny.listaNieobecnosci, start, stop, ListaDob);
            WypelnijDataSet2(ListaDob);
            PrzygotujModulPlacowy(ListaDob, start);
            UpdatePanelPoZmianiePodsumowania();
            Wskazniki();

        }
        /// <summary>
        /// Replaces ListaDob with the days parsed from the loaded XML and refreshes the table, pay
        /// module, summary and the three reports. The period starts at the first imported day, or
        /// at the current lblStart when the file had no days. The period labels are rewritten last,
        /// with the end computed by the pay module for the active driver.
        /// </summary>
        public void WrzucDane()
        {
            ListaDob = WypelnijZXMLa();
            WypelnijDataSet2(ListaDob);
            // TabelaPlacowa is pointed at the shared table that was just refilled, not at a copy.
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            DateTime tmp;
            if (ListaDob.Count > 0)
            {
                tmp = ListaDob[0].data;
            }
            else
            {
                tmp = DateTime.Parse(lblStart.Content.ToString(), ci);
            }
            PrzygotujModulPlacowy(ListaDob, tmp);
            UpdatePanelPoZmianiePodsumowania();

            RaportSzczegolyWypelnij();
            RaportUbezpieczeniaWypelnij();
            RaportDoWyplatyWypelnij();
            // The labels are set after the reports are filled, so anything reading lblStart or
            // lblStop before this point still sees the old period.
            lblStart.Content = tmp.ToShortDateString();
            lblStop.Content = modulPlacowy.ObliczKoniecOkresuWyplaty(tmp, modulPlacowy.kierowcaAktywny).ToShortDateString();
        }

        #endregion
    }
}
