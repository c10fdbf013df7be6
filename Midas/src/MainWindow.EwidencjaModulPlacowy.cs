/*
 * Drives the time-sheet grid and the pay-module panels of the main window. Grid edits are
 * normalised to hours:minutes text (CellChanged through PoprawCell). When the current cell changes
 * while the wskaznik flag is set, EwidencjaCheck rebalances the edited day's hours and the days
 * are pushed into modulPlacowy. The module's summary (aktywne) and pay slip (pasek) then fill the
 * summary, flat-rate and payments panels. PrzygotujModulPlacowy rebuilds modulPlacowy from a day
 * list and a start date, and XMLModulPlacowy sets it up for one pay period and returns the days
 * after that period. The panel updaters read modulPlacowy's poczatek, koniec and aktywne, so these
 * must be set before the summary is generated and shown.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;
using Encoding = System.Text.Encoding;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Win32;
using Telerik.Reporting.Data;
using System.Windows.Documents;
using System.Text;
using System.ServiceModel;
using System.Windows.Threading;
using System.Linq;
using ComboBox = System.Windows.Controls.ComboBox;
using TextBox = System.Windows.Controls.TextBox;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridCell = System.Windows.Controls.DataGridCell;
using DataGridRow = System.Windows.Controls.DataGridRow;
using DataGridCellEditEndingEventArgs = System.Windows.Controls.DataGridCellEditEndingEventArgs;
using DataGridCellsPresenter = System.Windows.Controls.Primitives.DataGridCellsPresenter;
using System.Security.Policy;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        /// <summary>
        /// Compares each grid row with the stored day for the same date and writes a rebalanced day
        /// back into the row. Minutes that move into or out of absence are taken first from
        /// downtime (przestoj), then from real work, and only then from the absence itself.
        /// Overtime changes are added to real work. The loop stops after the first row whose
        /// absence type or absence time changed, so later rows are not visited in that call.
        /// </summary>
        private void EwidencjaCheck()
        {

            Doba staraDoba;
            Doba nowaDoba = new Doba();
            Doba edytDoba = new Doba();
            // Set only when the absence type or the absence minutes differ. A change to overtime
            // alone does not set it, so the loop then goes on to later rows.
            Boolean ABBAHASWOO = false;

            for (int i = 0; i < ewidencja.Tables["Ewidencja"].Rows.Count; i++)
            {
                // Rows without a date cannot be matched to a stored day, so the else branch
                // removes them.
                if (ewidencja.Tables["Ewidencja"].Rows[i]["Data"].ToString() != "" && ewidencja.Tables["Ewidencja"].Rows[i]["Data"].ToString() != null)
                {
                    // The stored version of the day, looked up by the row's date parsed with the
                    // culture ci. The differences between it and nowaDoba decide which corrections
                    // run.
                    staraDoba = GetDay(DateTime.Parse(ewidencja.Tables["Ewidencja"].Rows[i]["Data"].ToString(), ci));
                    nowaDoba = DobaZDataRow(ewidencja.Tables["Ewidencja"].Rows[i]);
                    // The working copy starts from the grid values but keeps the stored absence.
                    // This makes the absence step below measure its difference against the value
                    // before this edit, or against the value the type change has just set.
                    edytDoba = kopiujDobe(nowaDoba);
                    edytDoba.nieobecnosc = staraDoba.nieobecnosc;
                    if (staraDoba.typNieobecnosci != nowaDoba.typNieobecnosci) //Rodzaj usprawiedliwienia sie zmienił
                    {
                        ABBAHASWOO = true;
                        // A new absence type turns the whole norm into absence. With norma 480 the
                        // day becomes nieobecnosc 480, realna 0 and przestoj 0. Clearing the type
                        // does the reverse and gives realna 480 and nieobecnosc 0.
                        if (nowaDoba.typNieobecnosci != TypNieobecnosci.brak)
                        {
                            edytDoba.typNieobecnosci = nowaDoba.typNieobecnosci;
                            edytDoba.nieobecnosc = edytDoba.norma;
                            edytDoba.realna = 0;
                            edytDoba.przestoj = 0;
                        }
                        else
                        {
                            edytDoba.typNieobecnosci = TypNieobecnosci.brak;
                            edytDoba.nieobecnosc = 0;
                            edytDoba.realna = edytDoba.norma;
                            edytDoba.przestoj = 0;
                        }
                    }

                    if (staraDoba.nieobecnosc != nowaDoba.nieobecnosc) //Nieobecność się zmieniła
                    {
                        ABBAHASWOO = true;
                        // roznica is measured against edytDoba, not staraDoba, so when the type
                        // also changed it is relative to the norm-based values just set. Example:
                        // with norma 480, realna 480, przestoj 0, an absence of 0 in edytDoba and
                        // 120 in the grid, roznica is 120 and realna becomes 360.
                        int roznica = nowaDoba.nieobecnosc - edytDoba.nieobecnosc;
                        edytDoba.nieobecnosc = nowaDoba.nieobecnosc;
                        // Downtime absorbs the change first, and any overdraft spills into real
                        // work and then back into the absence. Example: przestoj 30, realna 450
                        // and roznica 60 make przestoj -30, which gives realna 420 and przestoj 0.
                        if (edytDoba.przestoj > 0)
                        {
                            edytDoba.przestoj -= roznica;
                            if (edytDoba.przestoj < 0)
                            {
                                edytDoba.realna += edytDoba.przestoj;
                                edytDoba.przestoj = 0;
                                if(edytDoba.realna < 0)
                                {
                                    edytDoba.nieobecnosc += edytDoba.realna;
                                    edytDoba.realna = 0;
                                }
                            }
                        }
                        else if (edytDoba.realna > 0)
                        {
                            edytDoba.realna -= roznica;
                            if (edytDoba.realna < 0)
                            {
                                edytDoba.nieobecnosc += edytDoba.realna;
                                edytDoba.realna = 0;
                            }
                        }
                    }

                    // A change in 100% overtime moves the same number of minutes into real work,
                    // so old 0 and new 60 raise realna by 60. If real work would go negative, the
                    // overtime is cut by the shortfall and realna is set to 0.
                    if (staraDoba.nadgodziny100 != nowaDoba.nadgodziny100) //Czas nadgodzin 100% się zmienił
                    {
                        int roznica = nowaDoba.nadgodziny100 - staraDoba.nadgodziny100;
                        edytDoba.nadgodziny100 = nowaDoba.nadgodziny100;
                        edytDoba.realna += roznica;
                        if (edytDoba.realna < 0)
                        {
                            edytDoba.nadgodziny100 += edytDoba.realna;
                            edytDoba.realna = 0;
                        }
                    }

                    // Applies the same rule as for 100% overtime, here to the 50% overtime
                    // minutes.
                    if (staraDoba.nadgodziny50 != nowaDoba.nadgodziny50) //Czas nadgodzin 50% się zmienił
                    {
                        int roznica = nowaDoba.nadgodziny50 - staraDoba.nadgodziny50;
                        edytDoba.nadgodziny50 = nowaDoba.nadgodziny50;
                        edytDoba.realna += roznica;
                        if (edytDoba.realna < 0)
                        {
                            edytDoba.nadgodziny50 += edytDoba.realna;
                            edytDoba.realna = 0;
                        }
                    }

                    // The row is replaced at the same index rather than edited in place, so the
                    // loop position stays valid. The grid is then refreshed so it shows the new
                    // row object.
                    DataRow nowyWiersz = NaniesDobaNaDataRow(edytDoba);
                    ewidencja.Tables["Ewidencja"].Rows.RemoveAt(i);
                    ewidencja.Tables["Ewidencja"].Rows.InsertAt(nowyWiersz, i);
                    dataGrid1.Items.Refresh();
                    // Returning here leaves later rows unchecked until the next call.
                    if (ABBAHASWOO) return;


                }
                else
                {
                    // Decrementing i makes the loop look at the row that moved into this index
                    // after the removal.
                    ewidencja.Tables["Ewidencja"].Rows.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Runs the full recalculation once per edit. wskaznik is cleared at the end, so moving
        /// between cells does nothing until something sets the flag again. Pending DataSet changes
        /// are committed before EwidencjaCheck runs.
        /// </summary>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (wskaznik)
            {
                this.ewidencja.AcceptChanges();
                this.ewidencja.HasChanges();
                EwidencjaCheck();
                // The order matters. The rebuilt ListaDob is copied into the module and merged
                // into the full list only within poczatek..koniec, and only then is the summary
                // regenerated and the panels refreshed from it.
                ListaDob = NaniesNaListeDob(ewidencja, modulPlacowy.listaDob);
                modulPlacowy.listaDob = kopiujListeDob(ListaDob);
                modulPlacowy.listaDobPelna = DopiszListeDobWZakresie(modulPlacowy.listaDobPelna, ListaDob, modulPlacowy.poczatek, modulPlacowy.koniec);
                modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);
                UpdatePanelPoZmianiePodsumowania();
                wskaznik = false;
                zmieniono = 1;
            }
        }

        /// <summary>
        /// Normalises a flat-rate time box to HH:MM text, then recomputes the overtime total label
        /// and both flat-rate panels. Empty input becomes "00:00", characters other than digits and
        /// colons are dropped, the hour part is padded to two digits and the minutes are cut to two
        /// digits. Examples: "7" gives "07:00", ":5" gives "00:5" and "1:234" gives "01:23". Input
        /// made only of other characters, such as "ab", is stripped to "" and comes out as ":00".
        /// </summary>
        private void TextChangedRyczalt(object sender, EventArgs e)
        {
            TextBox a = sender as TextBox;

            string text = a.Text;
            if (text == "")
                text = "00:00";
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]) && text[i] != ':')
                {
                    // i-- keeps the index on the character that slid into the removed position.
                    text = text.Remove(i, 1);
                    i--;
                }
            }

            bool dwukropek = false;
            // idx holds the position of the first colon, and later colons are removed.
            int idx = -1;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == ':')
                {
                    if (idx == -1)
                    {
                        dwukropek = true;
                        idx = i;
                    }
                    else
                    {
                        text = text.Remove(i, 1);
                    }
                }
            }
            if (dwukropek)
            {
                if (idx == 0)
                {
                    text = text.Insert(0, "00");
                    idx += 2;
                }
                if (idx == 1)
                {
                    text = text.Insert(0, "0");
                    idx++;
                }
                // If more than two characters follow the colon, everything from the third one on
                // is removed.
                if ((text.Length - idx - 1) > 2)
                    text = text.Remove(idx + 3);
            }

            else
            {
                // Padding applies only to a single digit, so "123" becomes "123:00".
                if (text.Length == 1)
                    text = text.Insert(0, "0");

                text = text.Insert(text.Length, ":00");

            }

            a.Text = text;
            // The label shows the sum of the mid-period and Sunday/holiday boxes.
            // UpdatePanelRyczaltu fills the mid-period box with the total minus the Sunday/holiday
            // part, so this sum gives the total back. Example: 600 minutes in total with 120
            // Sunday/holiday minutes shows 480 and 120, and the label shows 600.
            lblERNadgodzinySredniookresowe.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(txtERSredniookresowe.Text) + Pomocnicze.Time2Minuty(txtERNiedzielnoSwiateczne.Text));
            UpdateListaDobWPaneluRyczaltu();
            UpdatePanelRyczaltu();
        }

        /// <summary>
        /// Applies the same normalisation as TextChangedRyczalt to the editing TextBox of a grid
        /// cell, with two differences. Text left empty after stripping becomes "00" and therefore
        /// "00:00". A value with hours only is not padded, so "7" becomes "7:00". The cell's
        /// Content must be a TextBox, and the same cell is returned after its text is replaced.
        /// </summary>
        private DataGridCell PoprawCell(DataGridCell cell)
        {
            TextBox textBox = (cell.Content as TextBox);
            string text = textBox.Text;
            if (text == "")
                text = "00:00";
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]) && text[i] != ':')
                {
                    text = text.Remove(i, 1);
                    i--;
                }
            }
            if (text.Length < 1)
                text += "00";

            bool dwukropek = false;
            int idx = -1;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == ':')
                {
                    if (idx == -1)
                    {
                        dwukropek = true;
                        idx = i;
                    }
                    else
                    {
                        text = text.Remove(i, 1);
                    }
                }
            }
            if (dwukropek)
            {
                if (idx == 0)
                {
                    text = text.Insert(0, "00");
                    idx += 2;
                }
                if (idx == 1)
                {
                    text = text.Insert(0, "0");
                    idx++;
                }
                if ((text.Length - idx - 1) > 2)
                    text = text.Remove(idx + 3);
            }

            else
            {
                text = text.Insert(text.Length, ":00");
            }
            TextBox textBox1 = (cell.Content as TextBox);
            textBox1.Text = text;
            return cell;
        }

        /// <summary>
        /// When a cell edit ends, finds the cell container for the edited column inside the edited
        /// row, normalises its text and then forces a layout pass. The column's DisplayIndex is
        /// used as the container index in the row's cells presenter.
        /// </summary>
        private void CellChanged(object sender, DataGridCellEditEndingEventArgs e)
        {

            DataGrid dataGrid = sender as DataGrid;
            int colIndex = e.Column.DisplayIndex;
            int rowIndex = e.Row.GetIndex();
            DataGridRow row = e.Row;
            var presenter = GetVisualChild<DataGridCellsPresenter>(row);
            var  cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(colIndex);
            cell = PoprawCell(cell);

            dataGrid.UpdateLayout();
        }

        /// <summary>
        /// Returns the cell at the given row and column indices, or null when the row container has
        /// not been generated, as for a row scrolled out of a virtualised grid. If the row exists
        /// but the cell does not, it scrolls the cell into view and asks once more, and the result
        /// can still be null.
        /// </summary>
        public static DataGridCell GetCell(DataGrid dataGrid, int row, int column)
        {
            var rowContainer = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(row);
            if (rowContainer != null)
            {
                var presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);
                var cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                if (cell == null)
                {
                    dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
                    cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                }
                return cell;
            }
            return null;
        }

        /// <summary>
        /// Searches the visual tree below parent, depth first, for the first element of type T,
        /// checking each child before going down into it. It returns null when none is found. For a
        /// DataGridRow it returns the first DataGridCellsPresenter met in that order.
        /// </summary>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                var v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }

        /// <summary>
        /// Copies the pay slip details from modulPlacowy.pasek into the payments tab, formatted
        /// with two decimals, and passes the norm minutes through Minuty2Time. Nothing is written
        /// when pensjaSzczegoly is null, so the boxes keep their previous values.
        /// </summary>
        public void MoveToPayments()
        {
            double dodatki = modulPlacowy.pasek.dodatki;
            if (modulPlacowy.pasek.pensjaSzczegoly != null)
            {
                txtPlatnoscDFunkcyjny.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny.ToString("0.00");
                txtPlatnoscDStazowy.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekStazowy.ToString("0.00");
                txtPlatnosciDodatki.Text = Pomocnicze.Zaokraglij(dodatki).ToString("0.00");
                txtPlatnosciSkladkaZUS.Text = modulPlacowy.pasek.pensjaSzczegoly.skladkiZUS.ToString("0.00");
                txtPlatnoscNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.pasek.pensjaSzczegoly.norma).ToString();
                txtPlatnoscPremia.Text = modulPlacowy.pasek.pensjaSzczegoly.premia.ToString("0.00");
                txtPlatnoscPZasadnicza.Text = modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza.ToString("0.00");
                // The sick-pay box adds the slip's zaChorobowe to zaChoroboweZUS read from
                // modulPlacowy.pensjaSzczegoly, not from pasek.
                txtPlatnoscZaChorobowe.Text = (modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe + modulPlacowy.pensjaSzczegoly.zaChoroboweZUS).ToString("0.00");
                txtPlatnoscZaNadgodziny.Text = modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
                txtPlatnoscZaUrlopy.Text = modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy.ToString("0.00");
                dtpPlatnosciData.SelectedDate = modulPlacowy.pasek.pensjaSzczegoly.data;
            }
        }

        private void DataGrid_MouseRightButtonDown(Object sender, EventArgs args)
        {

        }

        /// <summary>
        /// Keeps only the digits in a sick-day count box and then recalculates through
        /// PanelChanged. An empty box stays empty.
        /// </summary>
        private void TextChangedChorobowe(object sender, EventArgs e)
        {
            TextBox a = sender as TextBox;

            string text = a.Text;
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]))
                {
                    text = text.Remove(i, 1);
                    i--;
                }
            }
            a.Text = text;
            PanelChanged();
        }

        /// <summary>
        /// Starts from the minimum wage in the application settings and replaces it with the list
        /// entry whose rok equals the year of data. If several entries share that year, the last
        /// one wins. For a year missing from the list, the settings value is returned.
        /// </summary>
        private double SetPensjaMinimalnaWgDaty(DateTime data)
        {
            double pensja = Properties.Settings.Default.PlacaMinimalna;

            for(int i = 0; i < listaPensjiMinimalnych.Count; i++)
            {
                if (data.Year == listaPensjiMinimalnych[i].rok)
                    pensja = listaPensjiMinimalnych[i].pensja;
            }

            return pensja;
        }

        /// <summary>
        /// Rebuilds modulPlacowy for a day list and a start date. It copies the days, sets the
        /// minimum wage and taxes for the date, builds the full list for the settlement period,
        /// recomputes sick leave, loads the summaries, swaps in a new Ewidencja table built from
        /// lista and regenerates the summary.
        /// </summary>
        private void PrzygotujModulPlacowy(List<Doba> lista, DateTime data)
        {
            modulPlacowy.listaDob.Clear();

            for(int i = 0; i < lista.Count; i++)
            {
                modulPlacowy.listaDob.Add(lista[i]);
            }

            modulPlacowy.pensjaMinimalna = SetPensjaMinimalnaWgDaty(data);
            SetPodatkiWgDaty(data);
            
            DateTime poczatek = ObliczPoczatekOkresuRozliczeniowego(data, modulPlacowy.kierowcaAktywny);

            // When the settlement period starts before data, the full list is loaded from the
            // database from that start up to the last day of lista. It is then merged with the
            // ListaDob field, not the lista argument, filling the gaps. Otherwise, including for
            // an empty list, the full list is a copy of the days.
            if (poczatek != data && lista.Count > 0)
            {
                modulPlacowy.listaDobPelna = GetListaDniFromDBase(poczatek, lista[lista.Count - 1].data, 0, modulPlacowy.kierowcaAktywny);
                modulPlacowy.listaDobPelna = ScalListyDobWypelnijPrzerwy(modulPlacowy.listaDobPelna, ListaDob);
            }
            else
            {
                modulPlacowy.listaDobPelna = kopiujListeDob(modulPlacowy.listaDob);
            }

            // Sick leave is recomputed for the year of the first day, or for the current year when
            // the list is empty.
            if (lista.Count > 0)
            {
              PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, lista[0].data.Year);
            }
            else
            {
                PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, DateTime.Now.Year);
            }

            // The summary range runs from the start of the period containing the lblStop date to
            // that date, parsed with the current culture.
            modulPlacowy.listaPodsumowan = GetPodsumowania(modulPlacowy.kierowcaAktywny, Pomocnicze.ObliczPoczatekOkresu(DateTime.Parse(lblStop.Content.ToString()), modulPlacowy.kierowcaAktywny), DateTime.Parse(lblStop.Content.ToString()));

            modulPlacowy.ewidencja.Tables.Remove("Ewidencja");
            modulPlacowy.ewidencja.Tables.Add(WypelnijDataSet(lista));
            // Must come before GenerujPodsumowanie, which reads poczatek and koniec.
            UstawDefaultDatyWModulePlacowym(data);
            modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);
            modulPlacowy.PrzygotujListePlatnosciDodatkowych(listaDodatkowychSwiadczenBiezaca);
        }

        /// <summary>
        /// For a non-empty list, sets modulPlacowy up for driver k and computes the pay. The range
        /// starts at ObliczPoczatekOkresuPrzed with argument 1 and ends at
        /// ObliczKoniecOkresuWyplaty from that start. Both day lists are built from the database:
        /// listaDob over that range, and listaDobPelna from the argument-0 start. It returns the
        /// days of lista from the day after koniec to the last day.
        /// </summary>
        private List<Doba> XMLModulPlacowy(List<Doba> lista, Kierowca k)
        {

            if (lista.Count > 0)
            {
                DateTime data = lista[0].data;
                DateTime zero = modulPlacowy.ObliczPoczatekOkresuPrzed(data, k, 0);
                DateTime start = modulPlacowy.ObliczPoczatekOkresuPrzed(data, k, 1);
                DateTime stop = modulPlacowy.ObliczKoniecOkresuWyplaty(start, k);
                modulPlacowy.kierowcaAktywny = k;
                modulPlacowy.listaDobPelna = KonstruujListePelnaZBDanych(zero, stop, k);
                modulPlacowy.listaDob = KonstruujListePelnaZBDanych(start, stop, k);
                modulPlacowy.poczatek = start;
                modulPlacowy.koniec = stop;

                modulPlacowy.pensjaMinimalna = SetPensjaMinimalnaWgDaty(modulPlacowy.poczatek);

                PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, lista[0].data.Year);
                modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);
                modulPlacowy.listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia);
                modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
            }

            // The conditional avoids indexing an empty list and returns an empty list instead.
            List < Doba > nowaLista = lista.Count > 0 ? kopiujListeDobWZakresie(lista, modulPlacowy.koniec.AddDays(1), lista[lista.Count - 1].data) : new List<Doba>();

            return nowaLista;
        }


        /// <summary>
        /// Sets poczatek and koniec from the module's day list. koniec is the last day, and
        /// poczatek is okresRozliczeniowy days earlier, or a calendar month earlier when the value
        /// is 30. Example: a koniec on the last day of its month gives the first of that month, and
        /// a koniec on the 15th gives the 15th of the previous month. The emptiness test uses
        /// ListaDob while the dates come from modulPlacowy.listaDob. Without days, the range runs
        /// forward from start.
        /// </summary>
        private void UstawDefaultDatyWModulePlacowym2(DateTime start)
        {
            if (ListaDob.Count > 0)
            {
                modulPlacowy.koniec = modulPlacowy.listaDob[modulPlacowy.listaDob.Count - 1].data;
                if (modulPlacowy.okresRozliczeniowy != 30)
                {
                    modulPlacowy.poczatek = modulPlacowy.koniec.AddDays(-modulPlacowy.okresRozliczeniowy);
                }
                else
                {
                    if (modulPlacowy.koniec.Day == DateTime.DaysInMonth(modulPlacowy.koniec.Year, modulPlacowy.koniec.Month))
                    {
                        modulPlacowy.poczatek = modulPlacowy.koniec.AddDays(1 - DateTime.DaysInMonth(modulPlacowy.koniec.Year, modulPlacowy.koniec.Month));
                    }
                    else
                    {
                        modulPlacowy.poczatek = modulPlacowy.koniec.AddMonths(-1);
                    }
                }
                // poczatek is clamped to the day before the first listed day.
                if (modulPlacowy.poczatek < modulPlacowy.listaDob[0].data)
                {
                    modulPlacowy.poczatek = modulPlacowy.listaDob[0].data.AddDays(-1);
                }
            }
            else
            {
                modulPlacowy.poczatek = start;
                if (modulPlacowy.okresRozliczeniowy != 30)
                {
                    modulPlacowy.koniec = start.AddDays(modulPlacowy.okresRozliczeniowy);
                }
                else
                {
                    modulPlacowy.koniec = start.AddMonths(1);
                }
            }

        }

        /// <summary>
        /// The end comes from the driver's pay-period rules, so kierowcaAktywny must be set first.
        /// </summary>
        private void UstawDefaultDatyWModulePlacowym(DateTime start)
        {
            modulPlacowy.koniec = modulPlacowy.ObliczKoniecOkresuWyplaty(start, modulPlacowy.kierowcaAktywny);
            modulPlacowy.poczatek = start;
        }

        /// <summary>
        /// Refreshes the summary panel from modulPlacowy when any drivers are loaded. For contract
        /// types other than typUmowy 1, the summary and pay are recomputed and gross and net are
        /// shown, with " (podw.)" appended when the slip is marked sztuczna. Every time field is
        /// then shown through Minuty2Time. With no drivers, all fields are reset to zero.
        /// </summary>
        public void UpdatePanelPoZmianiePodsumowania()
        {
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                if (modulPlacowy.pensjaSzczegoly.typUmowy != 1)
                {
                    modulPlacowy.PrzygotujListePlatnosciDodatkowych(listaDodatkowychSwiadczenBiezaca);
                    modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);
                    modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
                    lblPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
                    lblPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
                    if (modulPlacowy.pasek.sztuczna)
                    {
                        lblPlaca.Content += " (podw.)";
                        lblPlacaNetto.Content += " (podw.)";
                    }
                }
                txtNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.norma);
                txtPracaNocna.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nocne);
                txtPracaRealna.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.pracaRealna);
                txtPracaNiS.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinyNiS);
                txtDodatekDyzurowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dodatekDyzurowy);
                txtPracaWTrudnychWarunkach.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.pracaWTrudnychWarunkach);
                txtNadgodziny100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100);
                txtNadgodziny50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50);
                txtDyzur100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100);
                txtDyzur50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50);
                txtRekompensataN100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.rekompensataNadgodziny100);
                txtRekompensataN50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.rekompensataNadgodziny50);
                txtRekompensataD100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.rekompensataDyzur100);
                txtRekompensataD50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.rekompensataDyzur50);
                txtNadgodzinySredniokresowe.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinySrednioOkresowe);
                // Sick-leave values are counts, not minutes, so they are shown as plain numbers.
                // Each one is the sum of the employer-paid and ZUS-paid parts.
                txtChorobowe100.Text = (modulPlacowy.aktywne.chorobowe100 + modulPlacowy.aktywne.chorobowe100ZUS).ToString();
                txtChorobowe80.Text = (modulPlacowy.aktywne.chorobowe80 + modulPlacowy.aktywne.chorobowe80ZUS).ToString();
                txtChorobowe70.Text = (modulPlacowy.aktywne.chorobowe70 + modulPlacowy.aktywne.chorobowe70ZUS).ToString();
                txtUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopWypoczynkowy);
                txtUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopOkolicznosciowy);
                txtUrlopBezplatny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopBezplatny);
                txtNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona);
                txtNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona);
                txtNormaSkorygowana.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.normaSkorygowana);
                txtPrzestoj.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.Przestoj);
                // Shows the time not yet settled: overtime or on-call minutes minus the
                // compensated minutes. For example, 300 minus 120 leaves 180 minutes.
                lblENiDoRolzN100.Content = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100 - modulPlacowy.aktywne.rekompensataNadgodziny100);
                lblENiDoRolzN50.Content = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50 - modulPlacowy.aktywne.rekompensataNadgodziny50);
                lblENiDoRolzD100.Content = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100 - modulPlacowy.aktywne.rekompensataDyzur100);
                lblENiDoRolzD50.Content = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50 - modulPlacowy.aktywne.rekompensataDyzur50);
                int idx;
                // The info labels are hidden when the payment interval and the settlement period
                // have the same unit and count. Otherwise they are shown only when
                // KtoryElementOkresu for the lblStart date is above 0, and left as they were when
                // it is 0 or less.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka && modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc == modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc)
                {
                    lblENiDinfoD100.Visibility = Visibility.Collapsed;
                    lblENiDinfoN100.Visibility = Visibility.Collapsed;
                    lblENiDinfoN50.Visibility = Visibility.Collapsed;
                    lblENiDoinfoD50.Visibility = Visibility.Collapsed;
                }
                else
                {
                    idx = modulPlacowy.KtoryElementOkresu(DateTime.Parse(lblStart.Content.ToString()), modulPlacowy.kierowcaAktywny);
                    if (idx > 0)
                    {
                        lblENiDinfoD100.Visibility = Visibility.Visible;
                        lblENiDinfoN100.Visibility = Visibility.Visible;
                        lblENiDinfoN50.Visibility = Visibility.Visible;
                        lblENiDoinfoD50.Visibility = Visibility.Visible;
                    }
                }
                LbxPlatnosciDodatkoweEwidencjaWypelnij();

                lblOkresRozliczeniowy.Content = OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
                // UpdatePanelRyczaltu rebuilds modulPlacowy through PrzygotujModulPlacowy, so
                // aktywne and the Ewidencja table are regenerated after the fields above have been
                // filled.
                UpdatePanelRyczaltu();
                MoveToPayments();

            }
            else
            {
                lblPlaca.Content = "0,00";
                lblPlacaNetto.Content = "0,00";
                txtNorma.Text = "00:00";
                txtPracaNocna.Text = "00:00";
                txtPracaRealna.Text = "00:00";
                txtPracaNiS.Text = "00:00";
                txtDodatekDyzurowy.Text = "00:00";
                txtPracaWTrudnychWarunkach.Text = "00:00";
                txtNadgodziny100.Text = "00:00";
                txtNadgodziny50.Text = "00:00";
                txtDyzur100.Text = "00:00";
                txtDyzur50.Text = "00:00";
                txtRekompensataN100.Text = "00:00";
                txtRekompensataN50.Text = "00:00";
                txtRekompensataD100.Text = "00:00";
                txtRekompensataD50.Text = "00:00";
                txtNadgodzinySredniokresowe.Text = "00:00";
                txtChorobowe100.Text = "0";
                txtChorobowe80.Text = "0";
                txtChorobowe70.Text = "0";
                txtUrlopWypoczynkowy.Text = "00:00";
                txtUrlopOkolicznosciowy.Text = "00:00";
                txtUrlopBezplatny.Text = "00:00";
                txtNieobecnoscNieusprawiedliwiona.Text = "00:00";
                txtNieobecnoscUsprawiedliwiona.Text = "00:00";
                txtNormaSkorygowana.Text = "00:00";
                txtPrzestoj.Text = "00:00";
                lblENiDoRolzN100.Content = "00:00";
                lblENiDoRolzN50.Content = "00:00";
                lblENiDoRolzD100.Content = "00:00";
                lblENiDoRolzD50.Content = "00:00";
            }
        }

        public void UpdatePanelRyczaltu()
        {

            // Rebuilds modulPlacowy from ListaDob and the lblStart date, parsed with the current
            // culture, before aktywne and pasek are read below.
            PrzygotujModulPlacowy(ListaDob,DateTime.Parse(lblStart.Content.ToString()));            
            
            lblERPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            lblERPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            if (modulPlacowy.pasek.sztuczna)
            {
                lblERPlaca.Content += " (podw.)";
                lblERPlacaNetto.Content += " (podw.)";
            }
            txtERDniNominalne.Text = modulPlacowy.pensjaSzczegoly.dniNominalne.ToString();
            txtERChorobowe100.Text = (modulPlacowy.aktywne.chorobowe100 + modulPlacowy.aktywne.chorobowe100ZUS).ToString();
            txtERChorobowe70.Text = (modulPlacowy.aktywne.chorobowe70 + modulPlacowy.aktywne.chorobowe70ZUS).ToString();
            txtERChorobowe80.Text = (modulPlacowy.aktywne.chorobowe80 + modulPlacowy.aktywne.chorobowe80ZUS).ToString();
            txtERNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona);
            txtERNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona);
            txtERUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopWypoczynkowy);
            txtERUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopOkolicznosciowy);
            txtERUrlopBezplatny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopBezplatny);
            txtERNadgodziny100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100);
            txtERNadgodziny50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50);
            txtERDyzur100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100);
            txtERDyzur50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50);
            txtERNiedzielnoSwiateczne.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinyNiS);
            // Mid-period hours exclude the Sunday/holiday part and never drop below zero. 600 and
            // 120 give 480, while 100 and 120 give 0.
            txtERSredniookresowe.Text = Pomocnicze.Minuty2Time(Math.Max(modulPlacowy.aktywne.godzinySrednioOkresowe - modulPlacowy.aktywne.godzinyNiS,0));
            txtERPrzestoj.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.Przestoj);
            MoveToPayments();
        }
    }
}
