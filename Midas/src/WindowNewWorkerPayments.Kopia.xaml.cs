/*
 * Collects payroll entries for one worker in a list, shows them in the PlaceMikro table of a
 * DataSet bound to a grid, and on finish inserts every entry into the database. Entries take their
 * date from the date picker and their amounts from three text boxes. When the gross or net box is
 * empty or zero, defaults are filled in, with net derived from gross minus the employee
 * contribution percentages in settings. The list is the master copy: listaNaDataSet copies it into
 * the table, and grid edits flow back through ListaCheck and DataGridNaListe only after wskaznik
 * has been set by a finished cell edit. workerID must be assigned before entries are added or
 * saved, since each entry and insert copies it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.Common;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowNewWorkerPayments.xaml
    /// </summary>
    public partial class WindowNewWorkerPayments : Window
    {
        /// <summary>
        /// Holds the PlaceMikro table that the grid shows; it is cleared and refilled from the list
        /// on every change.
        /// </summary>
        public DSEwidencja ewidencja;
        List<PlatnosciMikro> listaPlatnosciMikro = new List<PlatnosciMikro>();
        public int workerID;
        public int count;
        /// <summary>
        /// The constructor overwrites this with its argument.
        /// </summary>
        public Double Pensja = Properties.Settings.Default.PlacaMinimalna;
        /// <summary>
        /// Set when a cell edit ends and cleared once the edit has been folded back into the list,
        /// so moving between cells without editing does not rebuild the list.
        /// </summary>
        bool wskaznik;

        public WindowNewWorkerPayments(Double pensja)
        {
            ewidencja = new DSEwidencja();
            Pensja = pensja;
            InitializeComponent();
            // The default date is one month before today.
            dtpData.SelectedDate = DateTime.Now.AddMonths(-1);
            btnUsun.IsEnabled = false;
            txtFullBrutto.Text = Pomocnicze.Zaokraglij(pensja).ToString();
            // Net is gross reduced by the sum of three percentage settings; if they summed to 10,
            // a gross of 3000 would give 2700.
            txtFull.Text = (Pomocnicze.Zaokraglij(pensja*(1-(Properties.Settings.Default.UChorobowePracownik+Properties.Settings.Default.UEmerytalnePracownik+Properties.Settings.Default.URentowePracownik)*0.01))).ToString();
            txtDodatki.Text = "0,00";
        }

        /// <summary>
        /// Inserts one payment with every value passed as a culture-formatted string; any exception
        /// is shown in a message box instead of propagating.
        /// </summary>
        private void ZapiszPlatnoscWBazie(PlatnosciMikro p)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cmd.CommandText = "insert into PlaceMikro (IdPracownika, Wysokosc, Data, Brutto, Dodatki) VALUES(@idPracownika, @wysokosc, @data, @brutto, @dodatki);";
                cmd.Parameters.AddWithValue("@idPracownika", workerID.ToString());
                cmd.Parameters.AddWithValue("@wysokosc", p.wysokosc.ToString());
                cmd.Parameters.AddWithValue("@data", p.data.ToShortDateString());
                cmd.Parameters.AddWithValue("@brutto", p.brutto.ToString());
                cmd.Parameters.AddWithValue("@dodatki", p.dodatki.ToString());
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // An empty or zero gross falls back to the PlacaMinimalna setting.
            if (txtFullBrutto.Text == "" || Pomocnicze.ObjectToDouble(txtFullBrutto.Text) == 0)
            {
                txtFullBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            }
            // Net is recomputed only when empty or zero, so a typed nonzero net is kept even after
            // gross changes.
            if (txtFull.Text == "" || Pomocnicze.ObjectToDouble(txtFull.Text) == 0)
            {
                txtFull.Text = (Pomocnicze.ObjectToDouble(txtFullBrutto.Text) * (1 - (Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik) * 0.01)).ToString();
            }
            // Without a date nothing is added, though the defaults above have already been written
            // into the boxes.
            if (!dtpData.SelectedDate.HasValue)
            {
                return;
            }
            PlatnosciMikro p = new PlatnosciMikro();
            p.data = dtpData.SelectedDate.Value;
            p.wysokosc = Pomocnicze.ObjectToDouble(txtFull.Text);
            p.idPracownika = workerID;
            p.brutto = Pomocnicze.ObjectToDouble(txtFullBrutto.Text);
            p.dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
            listaPlatnosciMikro.Add(p);
            listaNaDataSet();

        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (txtFullBrutto.Text == "" || Pomocnicze.ObjectToDouble(txtFullBrutto.Text) == 0)
            {
                txtFullBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            }
            if (txtFull.Text == "" || Pomocnicze.ObjectToDouble(txtFull.Text) == 0)
            {
                txtFull.Text = (Pomocnicze.ObjectToDouble(txtFullBrutto.Text) * (1 - (Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik) * 0.01)).ToString();
            }
            if (!dtpData.SelectedDate.HasValue)
            {
                return;
            }
            PlatnosciMikro p;
            DateTime d = dtpData.SelectedDate.Value;
            // Adds twelve entries going back month by month from the picked date, newest first;
            // AddMonths clamps the day, so the 31st minus one month becomes the last day of the
            // shorter month.
            for (int i = 0; i < 12; i++)
            {
                p = new PlatnosciMikro();
                p.idPracownika = workerID;
                p.wysokosc = Pomocnicze.ObjectToDouble(txtFull.Text);
                p.data = d.AddMonths(-i);
                p.brutto = Pomocnicze.ObjectToDouble(txtFullBrutto.Text);
                p.dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
                listaPlatnosciMikro.Add(p);
            }
            listaNaDataSet();
        }

        private void buttonKoniec_Click(object sender, RoutedEventArgs e)
        {
            // Commits the open edit and calls the cell handler directly so the last change reaches
            // the list before saving; otherwise an edit made just before closing would not be
            // saved.
            dataGrid1.CommitEdit(DataGridEditingUnit.Row, true);
            dataGrid1_CurrentCellChanged(dataGrid1, EventArgs.Empty);
            ZapiszListe();
            this.Close();
        }

        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            dataGrid1.CommitEdit(DataGridEditingUnit.Row, true);
            dataGrid1_CurrentCellChanged(dataGrid1, EventArgs.Empty);
            // The selected row's position in the table is used as the list index. This holds
            // because listaNaDataSet adds rows in list order, whatever order the grid shows.
            DataRowView drv = dataGrid1.SelectedItem as DataRowView;
            int ind = drv == null ? -1 : ewidencja.Tables["PlaceMikro"].Rows.IndexOf(drv.Row);
            if (ind < 0 || ind >= listaPlatnosciMikro.Count) return;
            listaPlatnosciMikro.RemoveAt(ind);
            listaNaDataSet();
        }

        /// <summary>
        /// Rebuilds the table from the list in list order, so table row i always matches list item
        /// i; dates are stored as short date strings in the current culture.
        /// </summary>
        private void listaNaDataSet()
        {
            ewidencja.Tables["PlaceMikro"].Clear();
            DataRow dr;
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                dr = ewidencja.Tables["PlaceMikro"].NewRow();
                dr["ID"] = listaPlatnosciMikro[i].id;
                dr["Data"] = listaPlatnosciMikro[i].data.ToShortDateString();
                dr["Wysokosc"] = listaPlatnosciMikro[i].wysokosc;
                dr["Brutto"] = listaPlatnosciMikro[i].brutto;
                dr["Dodatki"] = listaPlatnosciMikro[i].dodatki;
                ewidencja.Tables["PlaceMikro"].Rows.Add(dr);
            }
            // Rebinding and refreshing make the grid show the refilled table.
            dataGrid1.ItemsSource = ewidencja.Tables["PlaceMikro"];
            dataGrid1.Items.Refresh();
        }
        /// <summary>
        /// Opens one connection and reuses one command for all inserts; parameters are cleared on
        /// each pass because the same names would otherwise be added twice.
        /// </summary>
        private void ZapiszListe()
        {
            SqlCeConnection con = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            con.Open();
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = con;

            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                cmd.CommandText = "insert into PlaceMikro (IdPracownika, Wysokosc, Data, Brutto, Dodatki) VALUES(@idPracownika, @wysokosc, @data, @brutto, @dodatki);";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@idPracownika", workerID.ToString());
                cmd.Parameters.AddWithValue("@wysokosc", listaPlatnosciMikro[i].wysokosc.ToString());
                cmd.Parameters.AddWithValue("@data", listaPlatnosciMikro[i].data.ToShortDateString());
                cmd.Parameters.AddWithValue("@brutto", Pomocnicze.LDouble(listaPlatnosciMikro[i].brutto).ToString());
                cmd.Parameters.AddWithValue("@dodatki", Pomocnicze.LDouble(listaPlatnosciMikro[i].dodatki).ToString());
                cmd.ExecuteNonQuery();
            }
            con.Close();
   
        }

        /// <summary>
        /// Delete is enabled only while a row is selected.
        /// </summary>
        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid1.SelectedIndex != -1)
            {
                btnUsun.IsEnabled = true;
            }
            else
            {
                btnUsun.IsEnabled = false;
            }
        }

        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (wskaznik)
            {
                // ListaCheck must run first, because DataGridNaListe parses the date and amount
                // with Parse and would throw on text that does not parse.
                ListaCheck();
                DataGridNaListe();
                wskaznik = false;
            }
        }

        /// <summary>
        /// Replaces the whole list with one entry per table row, in row order, using the current
        /// workerID.
        /// </summary>
        private void DataGridNaListe()
        {
            listaPlatnosciMikro.Clear();
            DateTime data;
            double wysokosc;
            PlatnosciMikro pm;
            for (int i = 0; i < ewidencja.Tables["PlaceMikro"].Rows.Count; i++)
            {
                data = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i]["Data"].ToString());
                wysokosc = Double.Parse(ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"].ToString());
                pm = new PlatnosciMikro();
                pm.data = data;
                pm.wysokosc = wysokosc;
                pm.idPracownika = workerID;
                pm.brutto = Pomocnicze.ObjectToDouble(ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"]);
                pm.dodatki = Pomocnicze.ObjectToDouble(ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"]);
                    
                listaPlatnosciMikro.Add(pm);
            }
        }
        /// <summary>
        /// Returns the index of the first entry on the same calendar day, ignoring the time, or -1
        /// when there is none.
        /// </summary>
        private int ZnajdzNaLisciePoDacie(DateTime data)
        {
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                if (listaPlatnosciMikro[i].data.Date == data.Date)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Repairs each row field that does not parse by copying it from the previous row, or for
        /// the first row from the next row, or, when there is only one row, by using a default.
        /// Dates keep the newest-first pattern: an unreadable row 2 gets a date one month before
        /// row 1, and an unreadable row 0 gets one month after row 1.
        /// </summary>
        private void ListaCheck()
        {
            DateTime d; double w = 0;
            for (int i = 0; i < ewidencja.Tables["PlaceMikro"].Rows.Count; i++)
            {
                if (!(DateTime.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Data"].ToString(), out d)))
                {    
                    if (i != 0)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i - 1]["Data"].ToString()).AddMonths(-1).ToShortDateString();
                    }
                    else if( ewidencja.Tables["PlaceMikro"].Rows.Count>1)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i + 1]["Data"].ToString()).AddMonths(1).ToShortDateString();
                    }
                    else
                    {
                        // With a single row the date falls back to the picker's date.
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = dtpData.SelectedDate.Value.ToShortDateString();    
                    }
                }
                // Amounts are copied from the neighbour as text; the single-row fallback is zero.
                if (!(Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"].ToString(), out w)))
                {
                    if (i != 0)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"] = ewidencja.Tables["PlaceMikro"].Rows[i - 1]["Wysokosc"].ToString();
                    }
                    else if (ewidencja.Tables["PlaceMikro"].Rows.Count > 1)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"] = ewidencja.Tables["PlaceMikro"].Rows[i + 1]["Wysokosc"].ToString();
                    }
                    else
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"] =0;    
                    }
                }
                if (!(Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"].ToString(), out w)))
                {
                    if (i != 0)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"] = ewidencja.Tables["PlaceMikro"].Rows[i - 1]["Brutto"].ToString();
                    }
                    else if (ewidencja.Tables["PlaceMikro"].Rows.Count > 1)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"] = ewidencja.Tables["PlaceMikro"].Rows[i + 1]["Brutto"].ToString();
                    }
                    else
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"] = 0;
                    }
                }
                if (!(Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"].ToString(), out w)))
                {
                    if (i != 0)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"] = ewidencja.Tables["PlaceMikro"].Rows[i - 1]["Dodatki"].ToString();
                    }
                    else if (ewidencja.Tables["PlaceMikro"].Rows.Count > 1)
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"] = ewidencja.Tables["PlaceMikro"].Rows[i + 1]["Dodatki"].ToString();
                    }
                    else
                    {
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"] = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Marks that an edit happened so the next current-cell change folds the grid back into the
        /// list.
        /// </summary>
        private void dataGrid1_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            wskaznik = true;
        }
    }
}
