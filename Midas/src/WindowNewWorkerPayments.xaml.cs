/*
 * A WPF window that builds a list of monthly salary entries for one worker, shows them in a grid
 * and inserts them into the PlaceMikro table when the window is finished. Entries are added one at
 * a time or as twelve months counted back from the chosen date. Both paths fill in missing
 * amounts, append to listaPlatnosciMikro, then rebuild the DataSet table from that list and rebind
 * the grid. Grid edits set wskaznik, and the next current-cell change repairs unparsable cells and
 * copies the table back into the list. Delete and finish force that sync first, so the list
 * matches what the grid shows before it is changed or saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows;
using Midas;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowNewWorkerPayments.xaml
    /// </summary>
    public partial class WindowNewWorkerPayments : Window
    {
        /// <summary>
        /// Display copy of the entries: its PlaceMikro table is cleared and refilled from the list
        /// on every change, and read back into the list after grid edits.
        /// </summary>
        public DSEwidencja              ewidencja;
        public int                      workerID;
        public int                      count;
        /// <summary>
        /// True between the end of a grid cell edit and the sync that copies the edited table back
        /// into the list.
        /// </summary>
        private bool                    wskaznik;
        /// <summary>
        /// Position i in this list matches row i of the PlaceMikro table, because listaNaDataSet
        /// adds rows in list order; deleting by row index relies on this.
        /// </summary>
        List<PlatnosciMikro>            listaPlatnosciMikro = new List<PlatnosciMikro>();
        /// <summary>
        /// The constructor overwrites this with its argument.
        /// </summary>
        public Double                   Pensja = Properties.Settings.Default.PlacaMinimalna;
        public WindowNewWorkerPayments(Double pensja)
        {
            ewidencja = new DSEwidencja();
            Pensja = pensja;
            InitializeComponent();
            // Defaults to the same day one month before today.
            dtpData.SelectedDate = DateTime.Now.AddMonths(-1);
            btnUsun.IsEnabled = false;
            txtFullBrutto.Text = Pomocnicze.Zaokraglij(pensja).ToString();
            // Net is gross reduced by the three employee contribution rates, read as percentages:
            // with pensja 3000 and rates summing to 10, 3000 × (1 − 10 × 0.01) = 2700.
            txtFull.Text = Pomocnicze.Zaokraglij(pensja * (1 - (Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik) * 0.01)).ToString();
            txtDodatki.Text = "0,00";
        }
        private void ZapiszPlatnoscWBazie(PlatnosciMikro p)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cmd.CommandText = "insert into PlaceMikro (IdPracownika, Wysokosc, Data, Brutto, Dodatki) VALUES(@IdPracownika, @Wysokosc, @Data, @Brutto, @Dodatki);";
                cmd.Parameters.AddWithValue("@IdPracownika", workerID.ToString());
                cmd.Parameters.AddWithValue("@Wysokosc", p.wysokosc.ToString());
                cmd.Parameters.AddWithValue("@Data", p.data.ToShortDateString());
                cmd.Parameters.AddWithValue("@Brutto", p.brutto.ToString());
                cmd.Parameters.AddWithValue("@Dodatki", p.dodatki.ToString());
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Adds a single entry for the chosen date. An empty or zero gross becomes the minimum wage
        /// setting; an empty or zero net is then derived from gross with the constructor's formula,
        /// but without rounding.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if ((txtFullBrutto.Text == "" || Pomocnicze.ObjectToDouble(txtFullBrutto.Text) == 0)) 
            {
                txtFullBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            }
            if ((txtFull.Text == "" || Pomocnicze.ObjectToDouble(txtFull.Text) == 0)) 
            {   
                txtFull.Text = (Pomocnicze.ObjectToDouble(txtFullBrutto.Text) * (1 - (Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik) * 0.01)).ToString();
            }
                // With no date nothing is added, though the empty amount fields above have already
                // been filled in.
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
            if ((txtFullBrutto.Text == "" || Pomocnicze.ObjectToDouble(txtFullBrutto.Text) == 0))
            {
                txtFullBrutto.Text = Properties.Settings.Default.PlacaMinimalna.ToString();
            }
            if ((txtFull.Text == "" || Pomocnicze.ObjectToDouble(txtFull.Text) == 0))
            {
                txtFull.Text = (Pomocnicze.ObjectToDouble(txtFullBrutto.Text) * (1 - (Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.URentowePracownik) * 0.01)).ToString();
            }
            if (!dtpData.SelectedDate.HasValue)
            {
                return;
            }
            PlatnosciMikro p;
            DateTime tmpData = dtpData.SelectedDate.Value;
            // Each month is computed from the chosen date, not from the previous entry, so day
            // clamping does not spread: from 31 March, i = 1 gives the last day of February but i
            // = 2 gives 31 January.
            for (int i = 0; i < 12; i++)
            {
                p = new PlatnosciMikro();
                p.idPracownika = workerID;
                p.wysokosc = Pomocnicze.ObjectToDouble(txtFull.Text);
                p.data = tmpData.AddMonths(-i);
                p.brutto = Pomocnicze.ObjectToDouble(txtFullBrutto.Text);
                p.dodatki = Pomocnicze.ObjectToDouble(txtDodatki.Text);
                listaPlatnosciMikro.Add(p);
            }
            listaNaDataSet();
        }

        private void buttonKoniec_Click(object sender, RoutedEventArgs e)
        {
            // Commits any edit still open and calls the cell-change handler directly, so an edited
            // cell reaches the list before it is saved.
            dataGrid1.CommitEdit(DataGridEditingUnit.Row, true);
            dataGrid1_CurrentCellChanged(dataGrid1, EventArgs.Empty);
            ZapiszListe();
            this.Close();
        }

        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            dataGrid1.CommitEdit(DataGridEditingUnit.Row, true);
            dataGrid1_CurrentCellChanged(dataGrid1, EventArgs.Empty);
            // The selected row's position in the table is the list index, whatever order the grid
            // shows.
            DataRowView drv = dataGrid1.SelectedItem as DataRowView;
            int i = drv == null ? -1 : ewidencja.Tables["PlaceMikro"].Rows.IndexOf(drv.Row);
            // Covers no row selected and indexes past the end of the list.
            if (i < 0 || i >= listaPlatnosciMikro.Count)
            {
                return;
            }
            // Removing from the list and rebuilding the table keeps list and rows aligned by
            // index.
            listaPlatnosciMikro.RemoveAt(i);
            listaNaDataSet();
        }
        /// <summary>
        /// Rebuilds the whole table from the list, so rows added or removed directly in the table
        /// are discarded.
        /// </summary>
        private void listaNaDataSet()
        {
            ewidencja.Tables["PlaceMikro"].Clear();
            DataRow r;
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                r = ewidencja.Tables["PlaceMikro"].NewRow();
                r["ID"] = listaPlatnosciMikro[i].id;
                // The date is stored as short date text, which ListaCheck and DataGridNaListe
                // parse back with the current culture.
                r["Data"] = listaPlatnosciMikro[i].data.ToShortDateString();
                r["Wysokosc"] = listaPlatnosciMikro[i].wysokosc;
                r["Brutto"] = listaPlatnosciMikro[i].brutto;
                r["Dodatki"] = listaPlatnosciMikro[i].dodatki;
                ewidencja.Tables["PlaceMikro"].Rows.Add(r);
            }
            // Rebinding to the view and refreshing makes the grid show the rebuilt rows.
            dataGrid1.ItemsSource = ewidencja.Tables["PlaceMikro"].DefaultView;
            dataGrid1.Items.Refresh();
        }
        private void ZapiszListe()
        {
            // One connection and one command serve every insert; parameters are cleared each pass
            // so the same names are not added twice.
            SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            cnn.Open();
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            for (int i = 0; i < listaPlatnosciMikro.Count; i++)
            {
                cmd.CommandText = "insert into PlaceMikro (IdPracownika, Wysokosc, Data, Brutto, Dodatki) VALUES(@IdPracownika, @Wysokosc, @Data, @Brutto, @Dodatki);";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@IdPracownika", workerID.ToString());
                cmd.Parameters.AddWithValue("@Wysokosc", listaPlatnosciMikro[i].wysokosc.ToString());
                cmd.Parameters.AddWithValue("@Data", listaPlatnosciMikro[i].data.ToShortDateString());
                // Gross and extras pass through Pomocnicze.LDouble before conversion to text,
                // while the net amount is converted directly.
                cmd.Parameters.AddWithValue("@Brutto", Pomocnicze.LDouble(listaPlatnosciMikro[i].brutto).ToString());
                cmd.Parameters.AddWithValue("@Dodatki", Pomocnicze.LDouble(listaPlatnosciMikro[i].dodatki).ToString());
                cmd.ExecuteNonQuery();
            }
            cnn.Close();
        }

        /// <summary>
        /// Delete is enabled only while a row is selected.
        /// </summary>
        private void dataGrid1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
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
            // Runs only after an edit. ListaCheck must come first, because DataGridNaListe uses
            // DateTime.Parse and Double.Parse, which throw on text that does not parse.
            if (wskaznik)
            {
                ListaCheck();
                DataGridNaListe();
                wskaznik = false;
            }
        }

        private void DataGridNaListe()
        {
            // Replaces the list with one entry per table row. Row IDs are not carried over, and
            // the worker ID comes from workerID.
            listaPlatnosciMikro.Clear();
            DateTime data;
            double tmp;
            PlatnosciMikro pm;
            for (int i = 0; i < ewidencja.Tables["PlaceMikro"].Rows.Count; i++)
            {
                data = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i]["Data"].ToString());
                // The net amount goes through Double.Parse, while gross and extras go through
                // Pomocnicze.ObjectToDouble.
                tmp = Double.Parse(ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"].ToString());
                pm = new PlatnosciMikro();
                pm.data = data;
                pm.wysokosc = tmp;
                pm.idPracownika = workerID;
                pm.brutto = Pomocnicze.ObjectToDouble(ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"]);
                pm.dodatki = Pomocnicze.ObjectToDouble(ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"]);
                listaPlatnosciMikro.Add(pm);
            }
        }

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
        /// Replaces each unparsable date or amount in place. It copies from the previous row, or
        /// from the next row when the first row is bad, or uses a default when there is only one
        /// row. Rows are handled in order, so the previous row has already been repaired: dates 1
        /// March, bad, 1 January turn the middle one into 1 February.
        /// </summary>
        private void ListaCheck()
        {
            DateTime data;
            Double tmp=0;
            for (int i = 0; i < ewidencja.Tables["PlaceMikro"].Rows.Count; i++)
            {
                if (!DateTime.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Data"].ToString(),out data))
                {
                    if (i != 0)
                    {
                        // A date copied from the row above is moved one month back, matching the
                        // descending order of the twelve-month batch.
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i-1]["Data"].ToString()).AddMonths(-1).ToShortDateString();
                    }
                    else if (ewidencja.Tables["PlaceMikro"].Rows.Count > 1)
                    {
                        // For the first row the neighbour is below it, so the date moves one month
                        // forward.
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = DateTime.Parse(ewidencja.Tables["PlaceMikro"].Rows[i+1]["Data"].ToString()).AddMonths(1).ToShortDateString();
                    }
                    else
                    {
                        // A lone row falls back to the date picked in the window.
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Data"] = dtpData.SelectedDate.Value.ToShortDateString();
                    }
                }
                // The parsed value in tmp is discarded; TryParse only tests whether the cell is a
                // valid number.
                if (!Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"].ToString(), out tmp))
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
                        // A lone row with an unparsable amount gets zero.
                        ewidencja.Tables["PlaceMikro"].Rows[i]["Wysokosc"] = 0;
                    }
                }
                if (!Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Brutto"].ToString(), out tmp))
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
                if (!Double.TryParse(ewidencja.Tables["PlaceMikro"].Rows[i]["Dodatki"].ToString(), out tmp))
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
        /// In WPF this event fires before the edited value is committed to the row, so syncing here
        /// would miss the edit. The flag defers the sync to the next current-cell change.
        /// </summary>
        private void dataGrid1_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            wskaznik = true;
        }
    }
}
