/*
 * Maintains the rows of the Pracodawcy table in a SQL Server Compact database through a WPF
 * window. A list box shows every row; selecting one copies its fields, plus its PodstawyPracodawcy
 * rates row, into the form. Three buttons insert, update or delete, and each database call opens
 * its own connection from the BazaCustomConnect setting. The cached listaPracodawcow and the list
 * box items are kept in the same order, so the list box SelectedIndex is used directly as an index
 * into that list. Every write reloads the list and then calls Wyczysc to rebind and reset the
 * form, and deleting also clears related rows in many other tables.
 */
namespace Midas
{
    public class WindowPracodawcy : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Controls attached by Connect. The fourteen text boxes from txtImie to txtNrKonta map to
        /// Pracodawcy columns, while txtZUS, txtNFZ, txtWypadkowa and chbChorobowe map to the
        /// PodstawyPracodawcy rates row.
        /// </summary>
        internal System.Windows.Controls.TextBox txtImie;
        internal System.Windows.Controls.TextBox txtNazwisko;
        internal System.Windows.Controls.TextBox txtMiasto;
        internal System.Windows.Controls.TextBox txtUlica;
        internal System.Windows.Controls.TextBox txtNrDomu;
        internal System.Windows.Controls.TextBox txtNrLokalu;
        internal System.Windows.Controls.TextBox txtKod;
        internal System.Windows.Controls.TextBox txtGmina;
        internal System.Windows.Controls.TextBox txtPesel;
        internal System.Windows.Controls.TextBox txtNIP;
        internal System.Windows.Controls.TextBox txtNrDowodu;
        internal System.Windows.Controls.TextBox txtWystawionyPrzez;
        internal System.Windows.Controls.TextBox txtNrUbezpieczenia;
        internal System.Windows.Controls.TextBox txtNrKonta;
        internal System.Windows.Controls.TextBox txtZUS;
        internal System.Windows.Controls.TextBox txtNFZ;
        internal System.Windows.Controls.TextBox txtWypadkowa;
        internal System.Windows.Controls.CheckBox chbChorobowe;
        internal System.Windows.Controls.ComboBox cmbPodstawaZUS;
        internal System.Windows.Controls.ComboBox cmbPodstawaNFZ;
        internal System.Windows.Controls.ListBox lbxPracodawcy;
        internal System.Windows.Controls.Button btnDodaj;
        internal System.Windows.Controls.Button btnUsun;
        internal System.Windows.Controls.Button btnZmin;
        private bool _contentLoaded;
        /// <summary>
        /// Parallel to the lbxPracodawcy items, so entry i is the record shown as item i. It starts
        /// empty and is replaced whole by WczytajPracodawcow after the first load and after each
        /// write, never edited in place.
        /// </summary>
        private System.Collections.Generic.List<Kierowca> listaPracodawcow = new System.Collections.Generic.List<Kierowca>();
        public WindowPracodawcy()
        {
            // InitializeComponent must run first, because it attaches the controls and wires the
            // combo handlers. That way the SelectedIndex assignments in WypelnijCmb already copy
            // the first rate values into txtZUS and txtNFZ. The list is loaded before Wyczysc
            // because Wyczysc builds the list box items from listaPracodawcow.
            this.InitializeComponent();
            this.WypelnijCmb();
            this.listaPracodawcow = this.WczytajPracodawcow();
            this.Wyczysc();
        }
        /// <summary>
        /// Fills the two rate combos, with every value turned into a string by
        /// Pomocnicze.ObjectToLDouble. ZUS gets the SkladkiPracodawcyZUS and
        /// SkladkiPracodawcyZUSPref settings, and NFZ gets SkladkiPracodawcyZdrowotne plus the
        /// literal "0". Adding items selects nothing, so the explicit SelectedIndex = 0 is what
        /// raises SelectionChanged and seeds the text boxes.
        /// </summary>
        private void WypelnijCmb()
        {
            string text = Pomocnicze.ObjectToLDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZUS);
            this.cmbPodstawaZUS.Items.Add(text);
            text = Pomocnicze.ObjectToLDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZUSPref);
            this.cmbPodstawaZUS.Items.Add(text);
            // Raises cmbPodstawaZUS_SelectionChanged, which writes the first item into txtZUS.
            this.cmbPodstawaZUS.SelectedIndex = 0;
            text = Pomocnicze.ObjectToLDouble(Midas.Properties.Settings.Default.SkladkiPracodawcyZdrowotne);
            this.cmbPodstawaNFZ.Items.Add(text);
            // A fixed zero choice; picking it sets txtNFZ to "0".
            this.cmbPodstawaNFZ.Items.Add("0");
            this.cmbPodstawaNFZ.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the fourteen personal text boxes to named parameters used by both the insert in
        /// btnDodaj_Click and the update in btnZmin_Click, so the names here have to match the
        /// placeholders in both statements. Telefon and IDUrzadSkarbowy are not parameters; both
        /// statements write them as the literals '' and '-1'.
        /// </summary>
        private void DodajParametryPracodawcy(System.Data.SqlServerCe.SqlCeCommand sqlCeCommand)
        {
            sqlCeCommand.Parameters.AddWithValue("@Imie", this.txtImie.Text);
            sqlCeCommand.Parameters.AddWithValue("@Nazwisko", this.txtNazwisko.Text);
            sqlCeCommand.Parameters.AddWithValue("@Miasto", this.txtMiasto.Text);
            sqlCeCommand.Parameters.AddWithValue("@Pesel", this.txtPesel.Text);
            sqlCeCommand.Parameters.AddWithValue("@NIP", this.txtNIP.Text);
            sqlCeCommand.Parameters.AddWithValue("@NumerKonta", this.txtNrKonta.Text);
            sqlCeCommand.Parameters.AddWithValue("@Ulica", this.txtUlica.Text);
            sqlCeCommand.Parameters.AddWithValue("@NrDomu", this.txtNrDomu.Text);
            sqlCeCommand.Parameters.AddWithValue("@NrLokalu", this.txtNrLokalu.Text);
            sqlCeCommand.Parameters.AddWithValue("@NrUbezpieczenia", this.txtNrUbezpieczenia.Text);
            sqlCeCommand.Parameters.AddWithValue("@Gmina", this.txtGmina.Text);
            sqlCeCommand.Parameters.AddWithValue("@NrDowodu", this.txtNrDowodu.Text);
            sqlCeCommand.Parameters.AddWithValue("@DowodWystawionyPrzez", this.txtWystawionyPrzez.Text);
            sqlCeCommand.Parameters.AddWithValue("@Kod", this.txtKod.Text);
        }
        /// <summary>
        /// Adds a new record in this order: insert the form fields, read the new ID, store the
        /// rates row for that ID, then reload the list and reset the form.
        /// </summary>
        private void btnDodaj_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            sqlCeCommand.Connection = sqlCeConnection;
            sqlCeCommand.CommandText = "Insert into Pracodawcy(Imie, Nazwisko, Miasto, Pesel, NIP, NumerKonta, Ulica, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, NrDowodu, DowodWystawionyPrzez, IDUrzadSkarbowy, Kod) VALUES(@Imie, @Nazwisko, @Miasto, @Pesel, @NIP, @NumerKonta, @Ulica, @NrDomu, @NrLokalu, @NrUbezpieczenia, @Gmina, '', @NrDowodu, @DowodWystawionyPrzez, '-1', @Kod);";
            this.DodajParametryPracodawcy(sqlCeCommand);
            sqlCeCommand.ExecuteNonQuery();
            // @@IDENTITY is queried on the same open connection as the insert, because it reports
            // the identity value created on that connection.
            sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand("select @@IDENTITY;", sqlCeConnection);
            // The scalar is parsed through its string form. For example, a new row with ID 12
            // yields 12, which then keys the PodstawyPracodawcy insert.
            int id = int.Parse(sqlCeCommand.ExecuteScalar().ToString());
            // Runs on its own connection, after the Pracodawcy row exists. The rates come from
            // txtZUS, txtNFZ, txtWypadkowa and chbChorobowe, which Wyczysc does not clear, so they
            // carry over from the last selected record or the combo defaults.
            this.ZapiszPodstawyPracodawcy(id);
            // The list is reloaded before Wyczysc, since Wyczysc rebinds the list box from
            // listaPracodawcow.
            this.listaPracodawcow = this.WczytajPracodawcow();
            this.Wyczysc();
            sqlCeConnection.Close();
        }
        /// <summary>
        /// Inserts one PodstawyPracodawcy row for the given ID. Every value, including the ID, is
        /// written as a quoted literal in the statement text: the rates after
        /// Pomocnicze.ObjectToLDouble and the checkbox after Pomocnicze.CheckBoxToInt. It is called
        /// for new records, and by ZmienPodstawyPracodawcy when no rates row exists yet.
        /// </summary>
        private void ZapiszPodstawyPracodawcy(int id)
        {
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            sqlCeCommand.Connection = sqlCeConnection;
            sqlCeCommand.CommandText = string.Concat(new object[]
			{
				"Insert into PodstawyPracodawcy(IDPracodawcy, PodstawaZUS, PodstawaNFZ, Wypadkowe, Chorobowe) VALUES('",
				id,
				"','",
				Pomocnicze.ObjectToLDouble(this.txtZUS.Text),
				"','",
				Pomocnicze.ObjectToLDouble(this.txtNFZ.Text),
				"','",
				Pomocnicze.ObjectToLDouble(this.txtWypadkowa.Text),
				"','",
				Pomocnicze.CheckBoxToInt(this.chbChorobowe),
				"');"
			});
            sqlCeCommand.ExecuteNonQuery();
            sqlCeConnection.Close();
        }
        /// <summary>
        /// Updates or creates the rates row for a record. WczytajPodstawyPracodawcy returns id -1
        /// when no row matches, and only then is a fresh row inserted. Otherwise every row with
        /// that IDPracodawcy gets the form values.
        /// </summary>
        private void ZmienPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy podstawyPracodawcy = this.WczytajPodstawyPracodawcy(id);
            if (podstawyPracodawcy.id != -1)
            {
                System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                sqlCeConnection.Open();
                System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
                sqlCeCommand.Connection = sqlCeConnection;
                sqlCeCommand.CommandText = string.Concat(new object[]
				{
					"Update PodstawyPracodawcy set PodstawaZUS = '",
					Pomocnicze.ObjectToLDouble(this.txtZUS.Text),
					"', PodstawaNFZ = '",
					Pomocnicze.ObjectToLDouble(this.txtNFZ.Text),
					"', Wypadkowe='",
					Pomocnicze.ObjectToLDouble(this.txtWypadkowa.Text),
					"', Chorobowe = '",
					Pomocnicze.CheckBoxToInt(this.chbChorobowe),
					"' where IDPracodawcy = '",
					id,
					"';"
				});
                sqlCeCommand.ExecuteNonQuery();
            }
            else
            {
                this.ZapiszPodstawyPracodawcy(id);
            }
        }
        /// <summary>
        /// Reads the rates for one record, using only the first matching row. When none exists, the
        /// result carries id -1 as the marker that ZmienPodstawyPracodawcy checks, chorobowe true,
        /// and the three rate defaults from settings. For example, record 7 with no row returns id
        /// -1, idPracodawcy 7 and the SkladkiPracodawcy settings values.
        /// </summary>
        private PodstawyPracodawcy WczytajPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy podstawyPracodawcy = new PodstawyPracodawcy();
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            sqlCeCommand.Connection = sqlCeConnection;
            sqlCeCommand.CommandText = string.Concat(new object[]
			{
				"select * from PodstawyPracodawcy where IDPracodawcy ='",
				id,
				"';"
			});
            System.Data.SqlServerCe.SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
            if (sqlCeDataReader.Read())
            {
                podstawyPracodawcy.chorobowe = Pomocnicze.Object2Bool(sqlCeDataReader["Chorobowe"]);
                podstawyPracodawcy.id = Pomocnicze.ObjectToInt(sqlCeDataReader["ID"]);
                podstawyPracodawcy.idPracodawcy = id;
                podstawyPracodawcy.podstawaNFZ = Pomocnicze.ObjectToDouble(sqlCeDataReader["PodstawaNFZ"]);
                podstawyPracodawcy.podstawaZUS = Pomocnicze.ObjectToDouble(sqlCeDataReader["PodstawaZUS"]);
                podstawyPracodawcy.wypadkowe = Pomocnicze.ObjectToDouble(sqlCeDataReader["Wypadkowe"]);
            }
            else
            {
                podstawyPracodawcy.chorobowe = true;
                podstawyPracodawcy.idPracodawcy = id;
                podstawyPracodawcy.id = -1;
                podstawyPracodawcy.podstawaNFZ = Midas.Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                podstawyPracodawcy.podstawaZUS = Midas.Properties.Settings.Default.SkladkiPracodawcyZUS;
                podstawyPracodawcy.wypadkowe = Midas.Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
            }
            sqlCeConnection.Close();
            return podstawyPracodawcy;
        }
        /// <summary>
        /// Builds the list box labels in the same order as listaPracodawcow, each made of imie and
        /// nazwisko joined by one space; "A" and "B" give "A B". An empty list gives an empty list
        /// box.
        /// </summary>
        private System.Collections.Generic.List<string> listbox()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            for (int i = 0; i < this.listaPracodawcow.Count; i++)
            {
                string item = this.listaPracodawcow[i].imie + " " + this.listaPracodawcow[i].nazwisko;
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Resets the window after loading or any write. It rebinds the list box to fresh labels,
        /// clears the selection and the personal fields, and disables the remove and change buttons
        /// until a record is picked again. The rate text boxes and chbChorobowe are left as they
        /// are.
        /// </summary>
        private void Wyczysc()
        {
            // Clearing ItemsSource first detaches the old labels before the new list is attached.
            // Both this step and SelectedIndex = -1 below can raise SelectionChanged with index
            // -1, which the handler ignores.
            this.lbxPracodawcy.ItemsSource = null;
            this.lbxPracodawcy.ItemsSource = this.listbox();
            this.lbxPracodawcy.SelectedIndex = -1;
            this.txtGmina.Text = "";
            this.txtImie.Text = "";
            this.txtKod.Text = "";
            this.txtMiasto.Text = "";
            this.txtNazwisko.Text = "";
            this.txtNIP.Text = "";
            this.txtNrDomu.Text = "";
            this.txtNrDowodu.Text = "";
            this.txtNrKonta.Text = "";
            this.txtNrLokalu.Text = "";
            this.txtNrUbezpieczenia.Text = "";
            this.txtPesel.Text = "";
            this.txtUlica.Text = "";
            this.txtWystawionyPrzez.Text = "";
            this.btnUsun.IsEnabled = false;
            this.btnZmin.IsEnabled = false;
        }
        /// <summary>
        /// Loads every Pracodawcy row into a Kierowca object, in the order the reader returns them;
        /// that order defines the list box positions. Each column passes through a Pomocnicze
        /// converter. Telefon and IDUrzadSkarbowy are read even though this window only writes ''
        /// and '-1' to them.
        /// </summary>
        private System.Collections.Generic.List<Kierowca> WczytajPracodawcow()
        {
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand("select * from Pracodawcy;", sqlCeConnection);
            System.Data.SqlServerCe.SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
            System.Collections.Generic.List<Kierowca> list = new System.Collections.Generic.List<Kierowca>();
            while (sqlCeDataReader.Read())
            {
                Kierowca kierowca = new Kierowca();
                kierowca.ID = Pomocnicze.ObjectToInt(sqlCeDataReader["ID"]);
                kierowca.imie = Pomocnicze.ObjectToString(sqlCeDataReader["Imie"]);
                kierowca.nazwisko = Pomocnicze.ObjectToString(sqlCeDataReader["Nazwisko"]);
                kierowca.miasto = Pomocnicze.ObjectToString(sqlCeDataReader["Miasto"]);
                kierowca.pesel = Pomocnicze.ObjectToString(sqlCeDataReader["Pesel"]);
                kierowca.telefon = Pomocnicze.ObjectToString(sqlCeDataReader["Telefon"]);
                kierowca.nip = Pomocnicze.ObjectToString(sqlCeDataReader["NIP"]);
                kierowca.nrKonta = Pomocnicze.ObjectToString(sqlCeDataReader["NumerKonta"]);
                kierowca.kod = Pomocnicze.ObjectToString(sqlCeDataReader["Kod"]);
                kierowca.ulica = Pomocnicze.ObjectToString(sqlCeDataReader["Ulica"]);
                kierowca.nrDomu = Pomocnicze.ObjectToString(sqlCeDataReader["NrDomu"]);
                kierowca.nrLokalu = Pomocnicze.ObjectToString(sqlCeDataReader["NrLokalu"]);
                kierowca.nrUbezpieczenia = Pomocnicze.ObjectToString(sqlCeDataReader["NrUbezpieczenia"]);
                kierowca.gmina = Pomocnicze.ObjectToString(sqlCeDataReader["Gmina"]);
                kierowca.nrDowodu = Pomocnicze.ObjectToString(sqlCeDataReader["NrDowodu"]);
                kierowca.dowodWystawionyPrzez = Pomocnicze.ObjectToString(sqlCeDataReader["DowodWystawionyPrzez"]);
                kierowca.IDUS = Pomocnicze.ObjectToInt(sqlCeDataReader["IDUrzadSkarbowy"]);
                list.Add(kierowca);
            }
            sqlCeConnection.Close();
            return list;
        }
        /// <summary>
        /// Deletes the selected record and its related data. The ID is taken from listaPracodawcow
        /// at the selected index, which relies on that list and the list box sharing one order.
        /// </summary>
        private void btnUsun_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.lbxPracodawcy.SelectedIndex != -1)
            {
                System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                sqlCeConnection.Open();
                System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand("delete from Pracodawcy where ID ='" + this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID + "';", sqlCeConnection);
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand("delete from PodstawyPracodawcy where IDPracodawcy ='" + this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID + "';", sqlCeConnection);
                sqlCeCommand.ExecuteNonQuery();
                sqlCeConnection.Close();
                // KasujSlady runs before the reload, while the selected index still points at the
                // removed record's entry in the old list. It opens its own connection after the
                // first one has closed.
                this.KasujSlady(this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID);
                this.listaPracodawcow = this.WczytajPracodawcow();
                this.Wyczysc();
            }
        }
        /// <summary>
        /// Saves form edits to the selected record. It updates the Pracodawcy row through the
        /// shared parameters, with the row ID placed in the statement text, then updates or creates
        /// the record's rates row.
        /// </summary>
        private void btnZmin_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.lbxPracodawcy.SelectedIndex != -1)
            {
                System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                sqlCeConnection.Open();
                System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
                sqlCeCommand.Connection = sqlCeConnection;
                sqlCeCommand.CommandText = string.Concat(new object[]
				{
					"Update Pracodawcy set Imie = @Imie, Nazwisko = @Nazwisko, Miasto=@Miasto, Pesel = @Pesel, NIP = @NIP, NumerKonta = @NumerKonta, Ulica = @Ulica, NrDomu=@NrDomu, NrLokalu =@NrLokalu, NrUbezpieczenia =@NrUbezpieczenia, Gmina=@Gmina, Telefon ='', NrDowodu = @NrDowodu, DowodWystawionyPrzez=@DowodWystawionyPrzez, IDUrzadSkarbowy='-1', Kod =@Kod where ID = '",
					this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID,
					"';"
				});
                this.DodajParametryPracodawcy(sqlCeCommand);
                sqlCeCommand.ExecuteNonQuery();
                // The selected index is read again here, before the reload and Wyczysc on the next
                // lines; after those run the selection is -1.
                this.ZmienPodstawyPracodawcy(this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID);
                this.listaPracodawcow = this.WczytajPracodawcow();
                this.Wyczysc();
                sqlCeConnection.Close();
            }
        }
        /// <summary>
        /// Copies the selected record into the form and enables remove and change. Index -1, raised
        /// when Wyczysc rebinds or clears the selection, does nothing. Personal fields come from
        /// the cached list, but the rates are queried from the database on every selection.
        /// </summary>
        private void lbxPracodawcy_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.lbxPracodawcy.SelectedIndex != -1)
            {
                int selectedIndex = this.lbxPracodawcy.SelectedIndex;
                this.txtGmina.Text = this.listaPracodawcow[selectedIndex].gmina;
                this.txtImie.Text = this.listaPracodawcow[selectedIndex].imie;
                this.txtMiasto.Text = this.listaPracodawcow[selectedIndex].miasto;
                this.txtKod.Text = this.listaPracodawcow[selectedIndex].kod;
                this.txtNazwisko.Text = this.listaPracodawcow[selectedIndex].nazwisko;
                this.txtNIP.Text = this.listaPracodawcow[selectedIndex].nip;
                this.txtNrDomu.Text = this.listaPracodawcow[selectedIndex].nrDomu;
                this.txtNrDowodu.Text = this.listaPracodawcow[selectedIndex].nrDowodu;
                this.txtNrKonta.Text = this.listaPracodawcow[selectedIndex].nrKonta;
                this.txtNrLokalu.Text = this.listaPracodawcow[selectedIndex].nrLokalu;
                this.txtNrUbezpieczenia.Text = this.listaPracodawcow[selectedIndex].nrUbezpieczenia;
                this.txtPesel.Text = this.listaPracodawcow[selectedIndex].pesel;
                this.txtUlica.Text = this.listaPracodawcow[selectedIndex].ulica;
                this.txtWystawionyPrzez.Text = this.listaPracodawcow[selectedIndex].dowodWystawionyPrzez;
                PodstawyPracodawcy podstawyPracodawcy = this.WczytajPodstawyPracodawcy(this.listaPracodawcow[selectedIndex].ID);
                // When the record has no rates row, the settings defaults from
                // WczytajPodstawyPracodawcy appear here. Saving with btnZmin then inserts those
                // values as a new row.
                this.txtNFZ.Text = Pomocnicze.ObjectToLDouble(podstawyPracodawcy.podstawaNFZ);
                this.txtZUS.Text = Pomocnicze.ObjectToLDouble(podstawyPracodawcy.podstawaZUS);
                this.txtWypadkowa.Text = Pomocnicze.ObjectToLDouble(podstawyPracodawcy.wypadkowe);
                this.chbChorobowe.IsChecked = new bool?(podstawyPracodawcy.chorobowe);
                this.btnUsun.IsEnabled = true;
                this.btnZmin.IsEnabled = true;
            }
        }
        /// <summary>
        /// Removes data tied to one record across many tables. The parameter is negated on entry:
        /// PodstawyPracodawcy is matched on the original ID by negating it back, while the other
        /// tables are matched on the negative value. For record 5, that means IDPracodawcy '5' but
        /// DriverID, IDPracownika, IdKierowcy and IdPracownika '-5'.
        /// </summary>
        private void KasujSlady(int ID)
        {
            ID = -ID;
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            try
            {
                sqlCeCommand.Connection = sqlCeConnection;
                sqlCeCommand.CommandText = "delete from PodstawyPracodawcy where (IDPracodawcy = '" + (-ID).ToString() + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from Dni where (DriverID = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from PlaceKierowcy where (DriverID = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from RozkladWyplaty where (DriverID = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from Nieobecnosci where (DriverID = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                // Each payment found is removed with UsunWyplateFull, on a separate connection,
                // while this reader is still open.
                sqlCeCommand.CommandText = "select ID from Platnosci where (DriverID = '" + ID + "');";
                System.Data.SqlServerCe.SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                while (sqlCeDataReader.Read())
                {
                    int id = int.Parse(sqlCeDataReader["ID"].ToString());
                    this.UsunWyplateFull(id);
                }
                // ExecuteScalar gives only the first ID, so at most one contract's terms are
                // removed here. With no contract, num stays 0 and the following delete matches
                // IDUmowy '0'.
                sqlCeCommand.CommandText = "select ID from Umowa where (IDPracownika = '" + ID + "');";
                int num = 0;
                if (sqlCeCommand.ExecuteScalar() != null)
                {
                    num = int.Parse(sqlCeCommand.ExecuteScalar().ToString());
                }
                // Contract terms are deleted before the contract rows, while the contract ID is
                // still known. Rows with TypUmowy other than '1' are tied to Umowa IDs here, and
                // TypUmowy '1' to UmowyZlecenia IDs below.
                sqlCeCommand.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + num + "' and TypUmowy <> '1');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from Umowa where (IDPracownika = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "select ID from UmowyZlecenia where (IdKierowcy = '" + ID + "');";
                num = 0;
                if (sqlCeCommand.ExecuteScalar() != null)
                {
                    num = int.Parse(sqlCeCommand.ExecuteScalar().ToString());
                }
                sqlCeCommand.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + num + "' and TypUmowy = '1');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from UmowyZlecenia where (IdKierowcy = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from Ryczalty where (IdPracownika = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPracownika = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
                sqlCeCommand.CommandText = "delete from PlaceMikro where (IdPracownika = '" + ID + "');";
                sqlCeCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBox.Show(ex.ToString());
            }
            sqlCeConnection.Close();
        }
        /// <summary>
        /// Deletes one Platnosci row and every row in seven tables that refers to it through
        /// IDPlatnosci or IdPlatnosci.
        /// </summary>
        private void UsunWyplateFull(int id)
        {
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            sqlCeCommand.Connection = sqlCeConnection;
            sqlCeCommand.CommandText = "delete from Platnosci where ID = '" + id + "';";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from DniZaksiegowane where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from DetalePlatnosci where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from UstawieniaPlacoweZaksiegowane where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from Pasek where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from SkladkiZaksiegowane where (IDPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand.CommandText = "delete from Ryczalty where (IdPlatnosci = '" + id + "');";
            sqlCeCommand.ExecuteNonQuery();
            sqlCeConnection.Close();
        }
        /// <summary>
        /// Copies the chosen combo value into txtZUS, replacing whatever the box held.
        /// </summary>
        private void cmbPodstawaZUS_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.txtZUS.Text = this.cmbPodstawaZUS.SelectedItem.ToString();
        }
        /// <summary>
        /// Copies the chosen NFZ value, possibly "0", into txtNFZ, replacing whatever the box held.
        /// </summary>
        private void cmbPodstawaNFZ_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.txtNFZ.Text = this.cmbPodstawaNFZ.SelectedItem.ToString();
        }
        /// <summary>
        /// Loads the window layout from the windowpracodawcy.xaml resource only once, since the
        /// _contentLoaded flag makes later calls return at once. LoadComponent calls Connect below
        /// for each named element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("/Midas;component/windowpracodawcy.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }
        /// <summary>
        /// Attaches each element from the markup to its field by connection id, and subscribes the
        /// handlers for the combos, list box and buttons. The case numbers have to match the ids
        /// the markup assigns. An unknown id only sets _contentLoaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.txtImie = (System.Windows.Controls.TextBox)target;
                    return;
                case 2:
                    this.txtNazwisko = (System.Windows.Controls.TextBox)target;
                    return;
                case 3:
                    this.txtMiasto = (System.Windows.Controls.TextBox)target;
                    return;
                case 4:
                    this.txtUlica = (System.Windows.Controls.TextBox)target;
                    return;
                case 5:
                    this.txtNrDomu = (System.Windows.Controls.TextBox)target;
                    return;
                case 6:
                    this.txtNrLokalu = (System.Windows.Controls.TextBox)target;
                    return;
                case 7:
                    this.txtKod = (System.Windows.Controls.TextBox)target;
                    return;
                case 8:
                    this.txtGmina = (System.Windows.Controls.TextBox)target;
                    return;
                case 9:
                    this.txtPesel = (System.Windows.Controls.TextBox)target;
                    return;
                case 10:
                    this.txtNIP = (System.Windows.Controls.TextBox)target;
                    return;
                case 11:
                    this.txtNrDowodu = (System.Windows.Controls.TextBox)target;
                    return;
                case 12:
                    this.txtWystawionyPrzez = (System.Windows.Controls.TextBox)target;
                    return;
                case 13:
                    this.txtNrUbezpieczenia = (System.Windows.Controls.TextBox)target;
                    return;
                case 14:
                    this.txtNrKonta = (System.Windows.Controls.TextBox)target;
                    return;
                case 15:
                    this.txtZUS = (System.Windows.Controls.TextBox)target;
                    return;
                case 16:
                    this.txtNFZ = (System.Windows.Controls.TextBox)target;
                    return;
                case 17:
                    this.txtWypadkowa = (System.Windows.Controls.TextBox)target;
                    return;
                case 18:
                    this.chbChorobowe = (System.Windows.Controls.CheckBox)target;
                    return;
                case 19:
                    this.cmbPodstawaZUS = (System.Windows.Controls.ComboBox)target;
                    this.cmbPodstawaZUS.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbPodstawaZUS_SelectionChanged);
                    return;
                case 20:
                    this.cmbPodstawaNFZ = (System.Windows.Controls.ComboBox)target;
                    this.cmbPodstawaNFZ.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbPodstawaNFZ_SelectionChanged);
                    return;
                case 21:
                    this.lbxPracodawcy = (System.Windows.Controls.ListBox)target;
                    this.lbxPracodawcy.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.lbxPracodawcy_SelectionChanged);
                    return;
                case 22:
                    this.btnDodaj = (System.Windows.Controls.Button)target;
                    this.btnDodaj.Click += new System.Windows.RoutedEventHandler(this.btnDodaj_Click);
                    return;
                case 23:
                    this.btnUsun = (System.Windows.Controls.Button)target;
                    this.btnUsun.Click += new System.Windows.RoutedEventHandler(this.btnUsun_Click);
                    return;
                case 24:
                    this.btnZmin = (System.Windows.Controls.Button)target;
                    this.btnZmin.Click += new System.Windows.RoutedEventHandler(this.btnZmin_Click);
                    return;
                default:
                    this._contentLoaded = true;
                    return;
            }
        }
    }
}
