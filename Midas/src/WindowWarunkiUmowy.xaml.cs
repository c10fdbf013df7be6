/*
 * Lets the user view, add and remove the conditions of one contract, shown in the dgWarunkiUmowy
 * grid through the shared DataTable tabela. Conditions live in listaWarunkow, and the grid is
 * rebuilt from that list whenever typUmowy is zero or more. Only a negative typUmowy makes the
 * loader read them from the WarunkiUmowy table instead. Adding is a two-click cycle on btnDodaj,
 * removing may also delete a database row, and confirming with typUmowy 0 replaces the stored
 * conditions with the list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;

using System.Windows.Controls;

using System.Linq;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowWarunkiUmowy.xaml
    /// </summary>
    public partial class WindowWarunkiUmowy : Window
    {
        /* 0 - typUmowy - oświadczenia
         * 1 - typUmowy - zobowiazania
         * 2 - nowa umowa
         * 3 - zmiana stawki
         * 4 - zmiana podstawowych warunków umowy
         */
        public int typUmowy;
        /// <summary>
        /// Contract key used in the database query, in the insert and save calls, and as iDUmowy of
        /// each added condition; it must be set before the window loads.
        /// </summary>
        public int UmowaID;
        /// <summary>
        /// Set to true after any add or removal so the caller can tell whether the list was
        /// touched; nothing here sets it back to false.
        /// </summary>
        public bool changed;

        /// <summary>
        /// Headers of the displayed conditions, rebuilt in step with tabela on each load.
        /// </summary>
        public List<string> listaWUOpis = new List<string>();
        public List<WarunkiUmowy> listaWarunkow = new List<WarunkiUmowy>();
        /// <summary>
        /// Not created here: the caller must assign it before Loaded, with columns IdUmowy, Id,
        /// Opis and Tekst in that order, because selection and delete read ItemArray positions 1 to
        /// 3.
        /// </summary>
        public  DataTable tabela;

        public WindowWarunkiUmowy()
        {
            typUmowy = 0;

            InitializeComponent();

            Reset(false);
        }

        public WindowWarunkiUmowy(int typ_um)
        {
            InitializeComponent();
            typUmowy = typ_um;

            Reset(false);
        }

        /// <summary>
        /// Locks or unlocks the delete button and both text boxes together; selecting a row enables
        /// btnUsun again on its own.
        /// </summary>
        private void Reset(bool zapis)
        {
            btnUsun.IsEnabled = zapis;
            txtOpis.IsEnabled = zapis;
            txtWarunki.IsEnabled = zapis;
        }

        public void WczytajWarunkiUmowy(int typUmowy)
        {
            // Any typUmowy of 0 or more, including the documented 0 to 4, rebuilds from the
            // in-memory list; only a negative value goes to the database.
            if (typUmowy > -1)
            {
                // Clearing first keeps repeated calls from duplicating rows, and the list order
                // becomes the grid order, which btnUsun_Click relies on when it removes by
                // SelectedIndex.
                tabela.Clear();
                listaWUOpis.Clear();

                for (int i = 0; i < listaWarunkow.Count; i++)
                {
                    DataRow nRow = tabela.NewRow();
                    nRow["IdUmowy"] = listaWarunkow[i].iDUmowy;
                    nRow["Id"] = listaWarunkow[i].iD;
                    nRow["Opis"] = listaWarunkow[i].opis;
                    nRow["Tekst"] = listaWarunkow[i].tresc;
                    tabela.Rows.Add(nRow);
                    listaWUOpis.Add(listaWarunkow[i].opis);
                }
                dgWarunkiUmowy.ItemsSource = tabela.DefaultView;
            }
            else
                WczytajWarunkiUmowy();

        }

        public void WczytajWarunkiUmowy()
        {
            SqlCeConnection scc_componentCMD;

            string opis;

            scc_componentCMD = new SqlCeConnection(
                                    Properties.Settings.Default.BazaCustomConnect);
            scc_componentCMD.Open();
            // Filters on both the contract key and the stored TypUmowy, so conditions of other
            // kinds for the same contract are left out; Naglowek fills Opis and Tresc fills Tekst.
            SqlCeCommand cmd = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy='" + UmowaID + "'" +
                "AND TypUmowy = '" + typUmowy + "';", scc_componentCMD);

            SqlCeDataReader rdr = cmd.ExecuteReader();
            tabela.Clear();
            listaWUOpis.Clear();
            while (rdr.Read())
            {
                DataRow nRow = tabela.NewRow();
                nRow["IdUmowy"] = rdr["IDUmowy"].ToString();
                nRow["Id"] = rdr["ID"].ToString();
                nRow["Opis"] = rdr["Naglowek"].ToString();
                nRow["Tekst"] = rdr["Tresc"].ToString();
                tabela.Rows.Add(nRow);

                opis = nRow["Opis"].ToString();
                listaWUOpis.Add(opis);
            }
            scc_componentCMD.Close();

            dgWarunkiUmowy.ItemsSource = tabela.DefaultView;
        }

        //obsluga przyciskow

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WczytajWarunkiUmowy(typUmowy);
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            // The button label holds the mode: a click on Nowy only unlocks the text boxes and
            // clears the selection, which makes the selection handler empty both boxes. The button
            // then stays disabled until txt_TextChanged sees both filled.
            if (btnDodaj.Content.ToString() == "Nowy")
            {
                btnDodaj.Content = "Dodaj";
                btnDodaj.IsEnabled = false;
                Reset(true);
                dgWarunkiUmowy.SelectedIndex = -1;
                return;
            }

            // Whatever typUmowy is, the new condition is only appended to listaWarunkow with no iD
            // set; database writes happen only in btnZatwierdz_Click_1, and only for typUmowy 0.
            if (typUmowy != 2)
            {
                WarunkiUmowy war = new WarunkiUmowy();
                war.iDUmowy = UmowaID;
                war.opis = txtOpis.Text;
                war.tresc = txtWarunki.Text;
                war.typUmowy = typUmowy;
                listaWarunkow.Add(war);

                WczytajWarunkiUmowy(typUmowy);

                btnDodaj.Content = "Nowy";
                btnDodaj.IsEnabled = true;

                changed = true;
                Reset(false);
           }
            else
            {
                WarunkiUmowy war = new WarunkiUmowy();
                war.iDUmowy = UmowaID;
                war.opis = txtOpis.Text;
                war.tresc = txtWarunki.Text;
                war.typUmowy = typUmowy;
                listaWarunkow.Add(war);

                WczytajWarunkiUmowy(typUmowy);

                btnDodaj.Content = "Nowy";
                btnDodaj.IsEnabled = true;

                changed = true;
                Reset(false);
            }
        }

        /// <summary>
        /// Same two-click cycle, but for typUmowy other than 2 it inserts the row straight into
        /// WarunkiUmowy and reloads through the database overload instead of the list.
        /// </summary>
        private void btnDodaj2_Click(object sender, RoutedEventArgs e) //Old function
        {
            if (btnDodaj.Content.ToString() == "Nowy")
            {
                btnDodaj.Content = "Dodaj";
                btnDodaj.IsEnabled = false;
                Reset(true);
                dgWarunkiUmowy.SelectedIndex = -1;
                return;
            }

            //Dla umów typu !=2
            if (typUmowy != 2)
            {
                SqlCeConnection scc_Warunkiinsert;
                SqlCeCommand cmd;

                scc_Warunkiinsert = new SqlCeConnection(
                                    Properties.Settings.Default.BazaCustomConnect);
                scc_Warunkiinsert.Open();

                cmd = new SqlCeCommand("Insert into WarunkiUmowy (IDUmowy, Tresc, Naglowek, TypUmowy) " +
                        "VALUES (@IDUmowy, @Tresc, @Naglowek, @TypUmowy)", scc_Warunkiinsert);
                cmd.Parameters.AddWithValue("@IDUmowy", UmowaID.ToString());
                cmd.Parameters.AddWithValue("@Tresc", txtWarunki.Text);
                cmd.Parameters.AddWithValue("@Naglowek", txtOpis.Text);
                cmd.Parameters.AddWithValue("@TypUmowy", typUmowy.ToString());

                cmd.ExecuteNonQuery();

                btnDodaj.Content = "Nowy";
                btnDodaj.IsEnabled = true;

                changed = true;
                Reset(false);
                WczytajWarunkiUmowy();
            }
            else
            {
                WarunkiUmowy war = new WarunkiUmowy();
                war.iDUmowy = UmowaID;
                war.opis = txtOpis.Text;
                war.tresc = txtWarunki.Text;
                war.typUmowy = typUmowy;
                listaWarunkow.Add(war);

                WczytajWarunkiUmowy(typUmowy);

                btnDodaj.Content = "Nowy";
                btnDodaj.IsEnabled = true;

                changed = true;
                Reset(false);
            }
        }

        private void dgWarunkiUmowy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           // SelectedIndex is -1 after the add cycle clears the selection; emptying both boxes
           // then makes the new condition start blank.
           if (dgWarunkiUmowy.SelectedIndex != -1)
           {
               DataRowView selectedRow = (DataRowView)dgWarunkiUmowy.SelectedItem;

               // Position 2 is Opis and position 3 is Tekst.
               string col = selectedRow.Row.ItemArray[2].ToString();

               btnUsun.IsEnabled = true;

               txtOpis.Text = col;
               col = selectedRow.Row.ItemArray[3].ToString();
               txtWarunki.Text = col;
           }
            else
           {
               txtOpis.Text = "";
               txtWarunki.Text = "";
           }
        }

        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            if (dgWarunkiUmowy.SelectedIndex != -1)
            {
                //Dla umow wszystkich typow oprocz nowej umowy
                if(typUmowy != 2)
                {
                    // Outside a new contract, the row's Id at position 1 is deleted from the
                    // database as well as removed from the list.
                    DataRowView selectedRow = (DataRowView)dgWarunkiUmowy.SelectedItem;

                    string col = selectedRow.Row.ItemArray[1].ToString();

                    SqlCeConnection scc_WarunkiUmowydelete;

                    scc_WarunkiUmowydelete = new SqlCeConnection(
                                        Properties.Settings.Default.BazaCustomConnect);
                    scc_WarunkiUmowydelete.Open();
                    SqlCeCommand cmd = new SqlCeCommand("Delete from WarunkiUmowy where ID=@ID;", scc_WarunkiUmowydelete);
                    cmd.Parameters.AddWithValue("@ID", col);

                    cmd.ExecuteNonQuery();
                    scc_WarunkiUmowydelete.Close();
                    changed = true;

                    if (typUmowy > -1)
                    {
                        // Removing by grid index hits the matching list item only because the grid
                        // was built from listaWarunkow in the same order; with a negative typUmowy
                        // the grid came from the database and the list is left alone.
                        listaWarunkow.RemoveAt(dgWarunkiUmowy.SelectedIndex);
                    }

                    WczytajWarunkiUmowy(typUmowy);
                }
                //Dla nowej umowy
                else
                {
                    listaWarunkow.RemoveAt(dgWarunkiUmowy.SelectedIndex);
                    WczytajWarunkiUmowy(typUmowy);
                    changed = true;
                }
            }
        }

        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both header and text must be non-empty; for example, a header with empty text keeps
            // Dodaj disabled.
            if (txtOpis.Text != "" && txtWarunki.Text != "")
                btnDodaj.IsEnabled = true;
            else
                btnDodaj.IsEnabled = false;
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            //nothing to do here
        }

        private void btnZatwierdz_Click_1(object sender, RoutedEventArgs e)
        {
            //If General Agreement - save the changes
            if (typUmowy == 0)
            {
                // Only typUmowy 0 persists: the stored conditions of this contract and type are
                // removed, then every list item is saved on the same connection, so the database
                // matches listaWarunkow. Other types close without writing.
                SqlCeConnection scc_warunki;

                scc_warunki = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                scc_warunki.Open();

                Comms.UsunWarunkiUmowy(UmowaID, typUmowy, scc_warunki);

                for (int i = 0; i < listaWarunkow.Count; i++)
                {
                    Comms.ZapiszWarunekUmowy(listaWarunkow[i], scc_warunki, UmowaID, false);
                }
            }

            Close();
        }
    }
}
