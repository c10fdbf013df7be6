/*
 * Adds, changes and deletes the active driver's PlaceMikro payments through the Baza connection.
 * It keeps modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro in step with the table and
 * redraws dgKSecret through WypelnijDgSekret after each change. Add and change open
 * WindowPlatnoscMikro modally and act only when its done flag is set, then reload the whole list
 * with Comms.WczytajPlatnosciMikro. Delete removes the row from the table and then edits the
 * cached list directly. Two helpers prune nameless rows from the ewidencja Kierowcy table and
 * rebuild the driver list from a DataTable, re-picking the active driver by the ribbon combo
 * index.
 */
using System;
using System.Linq;
using System.Globalization; // FormatInfo
using System.Resources;
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Controls.Primitives;
using System.Drawing.Printing;

using System.Data.SqlServerCe;
using System.Data.Common;
using System.Data;

using System.Windows.Controls; //DataGridTextColumn, DataGrid, CalendarMode itp.
using Microsoft.Windows.Controls.Ribbon;

using CustomCalendar;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        #region KS
        /// <summary>
        /// ============================================================
        /// Obsługa KS
        /// ============================================================
        /// </summary>
        /// 

        private void btnKSUsunPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                DataRowView drw = (DataRowView)dgKSecret.SelectedItem;
                // The payment id is read from the selected row's third column, so this depends on
                // the grid's column order; int.Parse throws if that cell is not integer text.
                int id = int.Parse(drw[2].ToString());
                SqlCeCommand komenda = new SqlCeCommand("Delete from PlaceMikro where ID = @id;", Baza);
                komenda.Parameters.AddWithValue("@id", id);
                komenda.ExecuteNonQuery();

                // Removing the matching entry from the cached list lets the grid refresh show the
                // deletion without reading the table again.
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro.Count; i++)
                {
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].id == id)
                    {
                        modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro.RemoveAt(i);
                    }
                }

                WypelnijDgSekret();
            }
        }

        private void btnKSZmienPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                DataRowView drw = (DataRowView)dgKSecret.SelectedItem;
                int id = int.Parse(drw[2].ToString());
                // If no cached entry has this id, the dialog receives this empty object; if
                // several match, the last one wins.
                PlatnosciMikro pm = new PlatnosciMikro();

                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro.Count; i++)
                {
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].id == id)
                    {
                        pm = modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i];
                    }
                }

                WindowPlatnoscMikro wpm = new WindowPlatnoscMikro(pm);
                wpm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wpm.ShowDialog();
                if (wpm.done)
                {
                    // A fresh object is built from the dialog's values, but the original id is
                    // kept so the update hits the same row; the dialog's netto value is stored in
                    // wysokosc.
                    pm = new PlatnosciMikro();
                    pm.brutto = wpm.brutto;
                    pm.data = wpm.data;
                    pm.wysokosc = wpm.netto;
                    pm.dodatki = wpm.dodatki;
                    pm.idPracownika = modulPlacowy.kierowcaAktywny.ID;
                    pm.id = id;
                    ModyfikujMikroPlatnosc(id, pm);
                    // The list is reloaded from the database instead of patched in place, so it
                    // reflects exactly what the update wrote.
                    modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro =
                    Comms.WczytajPlatnosciMikro(0, modulPlacowy.kierowcaAktywny.ID, Baza, ci);
                    WypelnijDgSekret();
                }
            }
        }

        private void btnKSDodajPlatnoscMikro_Click(object sender, RoutedEventArgs e)
        {
            WindowPlatnoscMikro wpm = new WindowPlatnoscMikro();
            wpm.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wpm.ShowDialog();
            if (wpm.done)
            {
                // New payments get no id here; the reload below picks up whatever the database
                // assigned.
                PlatnosciMikro pm = new PlatnosciMikro();
                pm.brutto = wpm.brutto;
                pm.data = wpm.data;
                pm.wysokosc = wpm.netto;
                pm.dodatki = wpm.dodatki;

                pm.idPracownika = modulPlacowy.kierowcaAktywny.ID;
                Comms.ZapiszPlatnoscMikro(pm, Baza, false);
                modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro =
                Comms.WczytajPlatnosciMikro(0, modulPlacowy.kierowcaAktywny.ID, Baza, ci);
                WypelnijDgSekret();
            }
        }

        /// <summary>
        /// Rewrites every column of the row with this id, storing the numeric values and the date
        /// as strings.
        /// </summary>
        private void ModyfikujMikroPlatnosc(int id, PlatnosciMikro pm)
        {
            SqlCeCommand komenda = new SqlCeCommand();
            komenda.Connection = Baza;
            try
            {
                komenda.CommandText = "Update PlaceMikro set IdPracownika = @idPracownika, Wysokosc = @wysokosc, Data = @data, Brutto = @brutto, Dodatki = @dodatki where ID = @id";
                komenda.Parameters.AddWithValue("@idPracownika", pm.idPracownika);
                // Only wysokosc is rounded with Pomocnicze.Zaokraglij before storage; brutto and
                // dodatki go in unrounded.
                komenda.Parameters.AddWithValue("@wysokosc", Convert.ToString(Pomocnicze.Zaokraglij(pm.wysokosc)));
                // ToShortDateString formats with the current culture, so the stored text follows
                // the machine's date settings.
                komenda.Parameters.AddWithValue("@data", pm.data.ToShortDateString());
                komenda.Parameters.AddWithValue("@brutto", Convert.ToString(pm.brutto));
                komenda.Parameters.AddWithValue("@dodatki", Convert.ToString(pm.dodatki));
                komenda.Parameters.AddWithValue("@id", id);
                komenda.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so callers carry on and reload the list even
                // when the update failed.
                MessageBox.Show(ex.ToString());
            }
        }


        #endregion

        #region PODSTAWOWE FUNKCJE
        /// <summary>
        /// ============================================================
        /// Podstawowe Metody
        /// ============================================================
        /// </summary>
        /// 
        private void KontrolaDataSetaKierowcy()
        {
            // Index-based loop because rows are deleted while iterating.
            for (int i = 0; i < ewidencja.Tables["Kierowcy"].Rows.Count; i++)
            {
                if ((ewidencja.Tables["Kierowcy"].Rows[i]["Imie"].ToString().Length < 1) && (ewidencja.Tables["Kierowcy"].Rows[i]["Nazwisko"].ToString().Length < 1))
                {
                    // A row whose first and last name are both empty is dropped. For example, with
                    // rows [empty, empty, Jan], i=0 removes the first row and i-- brings i back to
                    // 0, so the second empty row, now at index 0, is checked too.
                    ewidencja.Tables["Kierowcy"].Rows.RemoveAt(i);
                    i--;
                }
                else if (ewidencja.Tables["Kierowcy"].Rows[i]["ID"].ToString().Length < 1)
                {
                    // A row with a name but an empty ID raises a Yes/No prompt naming that driver.
                    MessageBox.Show("Czy chcesz utworzyć kierowcę " +
                                ewidencja.Tables["Kierowcy"].Rows[i]["Imie"].ToString() + " " +
                                ewidencja.Tables["Kierowcy"].Rows[i]["Nazwisko"].ToString() + "?", "", MessageBoxButton.YesNo);
                }
            }
        }
        /// <summary>
        /// Rebuilds modulPlacowy.listaKierowcow from the table's rows in table order, so list
        /// positions match row positions.
        /// </summary>
        public void UpdateListaWorkerPoZmianieDataGrida(DataTable workersTable)
        {
            modulPlacowy.listaKierowcow.Clear();
            Kierowca worker;

            foreach (DataRow row in workersTable.Rows)
            {
                worker = new Kierowca();
                // ID must hold integer text or int.Parse throws and the list is left partly
                // filled; the other columns are copied as text.
                worker.ID = int.Parse(row["ID"].ToString());
                worker.imie = row["Imie"].ToString();
                worker.nazwisko = row["Nazwisko"].ToString();

                worker.kod = row["Kod"].ToString();
                worker.miasto = row["Miasto"].ToString();
                worker.nip = row["Nip"].ToString();
                worker.numer = row["Numer"].ToString();
                worker.pesel = row["Pesel"].ToString();
                worker.ulica = row["Ulica"].ToString();
                worker.nrDomu = row["NrDomu"].ToString();
                worker.nrLokalu = row["NrLokalu"].ToString();
                worker.nrKonta = row["NrKonta"].ToString();

                modulPlacowy.listaKierowcow.Add(worker);
            }
            // The active driver is chosen by the combo box's selected index, so that index must be
            // within the rebuilt list; -1 or a value past the end throws.
            modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[rcbWorkersWorkers.SelectedIndex];
            // Refreshes the driver panel only after kierowcaAktywny has been reassigned.
            UpdatePanelKierowcyPoWyborze();
        }

        

        #region ResetTextBoxsow

        #endregion
        #endregion

        
    }

}
