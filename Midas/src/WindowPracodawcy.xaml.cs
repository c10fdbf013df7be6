/*
 * Manages employer records in a WPF window backed by a SQL Server Compact database. All Pracodawcy
 * rows are loaded into listaPracodawcow, shown by first and last name in lbxPracodawcy, and copied
 * into the form when one is picked. The add, update and delete buttons first write the form to
 * Pracodawcy and then to a matching PodstawyPracodawcy row holding contribution bases and rates.
 * After each of these actions the list is reloaded and the form cleared. The list box index is
 * used directly as an index into listaPracodawcow, so the two are always rebuilt together, and
 * deleting also clears related payroll rows through KasujSlady and UsunWyplateFull.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPracodawcy.xaml
    /// </summary>
    public partial class WindowPracodawcy : Window
    {
        #region Zmienne
        /// <summary>
        /// Employers in the order read from Pracodawcy. lbxPracodawcy is built from this list in
        /// the same order, so a selected index in the box indexes straight into it. It is replaced
        /// as a whole after every add, update or delete.
        /// </summary>
        List<Kierowca> listaPracodawcow = new List<Kierowca>();
        #endregion

        #region Constructor
        /// <summary>
        /// The combo boxes are filled before the employer list is loaded. Wyczysc then binds the
        /// names with nothing selected, so update and delete start disabled.
        /// </summary>
        public WindowPracodawcy()
        {
            InitializeComponent();
            WypelnijCmb();

            listaPracodawcow = WczytajPracodawcow();
            Wyczysc();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Offers two ZUS choices, taken from the SkladkiPracodawcyZUS and SkladkiPracodawcyZUSPref
        /// settings, and two NFZ choices, the SkladkiPracodawcyZdrowotne setting or "0". Each
        /// setting is turned into text by Pomocnicze.ObjectToLDouble, and the first entry of each
        /// box is preselected.
        /// </summary>
        private void WypelnijCmb()
        {
            string cos = Pomocnicze.ObjectToLDouble(Properties.Settings.Default.SkladkiPracodawcyZUS);

            cmbPodstawaZUS.Items.Add(cos);
            cos = Pomocnicze.ObjectToLDouble(Properties.Settings.Default.SkladkiPracodawcyZUSPref);
            cmbPodstawaZUS.Items.Add(cos);
            cmbPodstawaZUS.SelectedIndex = 0;

            cos = Pomocnicze.ObjectToLDouble(Properties.Settings.Default.SkladkiPracodawcyZdrowotne);

            cmbPodstawaNFZ.Items.Add(cos);
            cmbPodstawaNFZ.Items.Add("0");
            cmbPodstawaNFZ.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the fourteen form text boxes to the named parameters used by both the insert in
        /// btnDodaj_Click and the update in btnZmin_Click. Telefon and IDUrzadSkarbowy are not
        /// bound here because both statements write fixed values for them.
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
        #endregion

        #region Project Methods
        /// <summary>
        /// Inserts a PodstawyPracodawcy row for employer id from the ZUS, NFZ and accident text
        /// boxes and the sickness check box, using its own connection. It does not look for an
        /// existing row; ZmienPodstawyPracodawcy makes that check before falling back to this
        /// method.
        /// </summary>
        private void ZapiszPodstawyPracodawcy(int id)
        {
            SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            myConnection.Open();
            SqlCeCommand insertCommand = new SqlCeCommand();
            insertCommand.Connection = myConnection;
            // The amounts are formatted by ObjectToLDouble and the check box state by
            // CheckBoxToInt, then embedded as quoted literals in the statement text.
            insertCommand.CommandText = "Insert into PodstawyPracodawcy(IDPracodawcy, PodstawaZUS, PodstawaNFZ, Wypadkowe, Chorobowe) VALUES('"
                                            + id + "','"
                                            + Pomocnicze.ObjectToLDouble(txtZUS.Text) + "','"
                                            + Pomocnicze.ObjectToLDouble(txtNFZ.Text) + "','"
                                            + Pomocnicze.ObjectToLDouble(txtWypadkowa.Text) + "','"
                                            + Pomocnicze.CheckBoxToInt(chbChorobowe) + "');";
            insertCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        /// <summary>
        /// Updates the employer's PodstawyPracodawcy row when WczytajPodstawyPracodawcy finds one,
        /// that is when the returned id is not -1. Otherwise it inserts a new row, so an employer
        /// stored without bases gets them on its next update.
        /// </summary>
        private void ZmienPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy var = WczytajPodstawyPracodawcy(id);

            if (var.id != -1)
            {
                SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                myConnection.Open();
                SqlCeCommand insertCommand = new SqlCeCommand();
                insertCommand.Connection = myConnection;
                insertCommand.CommandText = "Update PodstawyPracodawcy set PodstawaZUS = '" + Pomocnicze.ObjectToLDouble(txtZUS.Text)
                                                + "', PodstawaNFZ = '" + Pomocnicze.ObjectToLDouble(txtNFZ.Text)
                                                + "', Wypadkowe='" + Pomocnicze.ObjectToLDouble(txtWypadkowa.Text)
                                                + "', Chorobowe = '" + Pomocnicze.CheckBoxToInt(chbChorobowe)
                                                + "' where IDPracodawcy = '" + id + "';";
                insertCommand.ExecuteNonQuery();
            }
            else
            {
                ZapiszPodstawyPracodawcy(id);
            }

        }

        /// <summary>
        /// Reads the employer's PodstawyPracodawcy row into a PodstawyPracodawcy value. When there
        /// is no row, it returns chorobowe true, the three amounts from application settings and id
        /// -1, which callers treat as the "no row yet" marker. For example, an employer with no
        /// bases yields id -1, and ZmienPodstawyPracodawcy then inserts instead of updating.
        /// </summary>
        private PodstawyPracodawcy WczytajPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy returnvalue = new PodstawyPracodawcy();

            SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            myConnection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = myConnection;
            command.CommandText = "select * from PodstawyPracodawcy where IDPracodawcy ='" + id + "';";
            SqlCeDataReader reader = command.ExecuteReader();
            // Only the first matching row is read; any further rows for the same employer are
            // ignored.
            if (reader.Read())
            {
                returnvalue.chorobowe = Pomocnicze.Object2Bool(reader["Chorobowe"]);
                returnvalue.id = Pomocnicze.ObjectToInt(reader["ID"]);
                returnvalue.idPracodawcy = id;
                returnvalue.podstawaNFZ = Pomocnicze.ObjectToDouble(reader["PodstawaNFZ"]);
                returnvalue.podstawaZUS = Pomocnicze.ObjectToDouble(reader["PodstawaZUS"]);
                returnvalue.wypadkowe = Pomocnicze.ObjectToDouble(reader["Wypadkowe"]);
            }
            else
            {
                returnvalue.chorobowe = true;
                returnvalue.idPracodawcy = id;
                returnvalue.id = -1;
                returnvalue.podstawaNFZ = Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                returnvalue.podstawaZUS = Properties.Settings.Default.SkladkiPracodawcyZUS;
                returnvalue.wypadkowe = Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
            }
            myConnection.Close();

            return returnvalue;
        }

        /// <summary>
        /// Builds one display string per entry of listaPracodawcow, first name, a space, then last
        /// name, in list order so that list box indexes match list indexes. An empty list gives an
        /// empty box.
        /// </summary>
        private List<string> listbox()
        {
            string returnvalue;
            List<string> x = new List<string>();

            for (int i = 0; i < listaPracodawcow.Count; ++i)
            {
                returnvalue = listaPracodawcow[i].imie + " " + listaPracodawcow[i].nazwisko;
                x.Add(returnvalue);
            }

            return x;
        }

        /// <summary>
        /// Rebinds the list box to fresh names and empties the personal-data text boxes. The ZUS,
        /// NFZ and accident boxes and the sickness check box keep their current values.
        /// </summary>
        private void Wyczysc()
        {
            this.lbxPracodawcy.ItemsSource = null;
            this.lbxPracodawcy.ItemsSource = this.listbox();
            // With no selection, the SelectionChanged handler does nothing, because it skips index
            // -1. Update and delete stay disabled until the user picks an entry.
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
        /// Reads every Pracodawcy row into a Kierowca object in reader order, and that order
        /// decides the order of lbxPracodawcy. Telefon and IDUrzadSkarbowy are read too, although
        /// this window always writes '' and -1 to them.
        /// </summary>
        private List<Kierowca> WczytajPracodawcow()
        {
            SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            myConnection.Open();
            SqlCeCommand mySelectCommand = new SqlCeCommand("select * from Pracodawcy;", myConnection);
            SqlCeDataReader myReader = mySelectCommand.ExecuteReader();
            List<Kierowca> list = new List<Kierowca>();
            while (myReader.Read())
            {
                Kierowca temp = new Kierowca();
                temp.ID = Pomocnicze.ObjectToInt(myReader["ID"]);
                temp.imie = Pomocnicze.ObjectToString(myReader["Imie"]);
                temp.nazwisko = Pomocnicze.ObjectToString(myReader["Nazwisko"]);
                temp.miasto = Pomocnicze.ObjectToString(myReader["Miasto"]);
                temp.pesel = Pomocnicze.ObjectToString(myReader["Pesel"]);
                temp.telefon = Pomocnicze.ObjectToString(myReader["Telefon"]);
                temp.nip = Pomocnicze.ObjectToString(myReader["NIP"]);
                temp.nrKonta = Pomocnicze.ObjectToString(myReader["NumerKonta"]);
                temp.kod = Pomocnicze.ObjectToString(myReader["Kod"]);
                temp.ulica = Pomocnicze.ObjectToString(myReader["Ulica"]);
                temp.nrDomu = Pomocnicze.ObjectToString(myReader["NrDomu"]);
                temp.nrLokalu = Pomocnicze.ObjectToString(myReader["NrLokalu"]);
                temp.nrUbezpieczenia = Pomocnicze.ObjectToString(myReader["NrUbezpieczenia"]);
                temp.gmina = Pomocnicze.ObjectToString(myReader["Gmina"]);
                temp.nrDowodu = Pomocnicze.ObjectToString(myReader["NrDowodu"]);
                temp.dowodWystawionyPrzez = Pomocnicze.ObjectToString(myReader["DowodWystawionyPrzez"]);
                temp.IDUS = Pomocnicze.ObjectToInt(myReader["IDUrzadSkarbowy"]);
                list.Add(temp);
            }
            myConnection.Close();
            return list;
        }

        #endregion

        #region Events
        private void btnDodaj_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Data.SqlServerCe.SqlCeConnection sqlCeConnection = new System.Data.SqlServerCe.SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            sqlCeConnection.Open();
            System.Data.SqlServerCe.SqlCeCommand sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand();
            sqlCeCommand.Connection = sqlCeConnection;
            sqlCeCommand.CommandText = "Insert into Pracodawcy(Imie, Nazwisko, Miasto, Pesel, NIP, NumerKonta, Ulica, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, NrDowodu, DowodWystawionyPrzez, IDUrzadSkarbowy, Kod) VALUES(@Imie, @Nazwisko, @Miasto, @Pesel, @NIP, @NumerKonta, @Ulica, @NrDomu, @NrLokalu, @NrUbezpieczenia, @Gmina, '', @NrDowodu, @DowodWystawionyPrzez, '-1', @Kod);";
            this.DodajParametryPracodawcy(sqlCeCommand);
            sqlCeCommand.ExecuteNonQuery();
            sqlCeCommand = new System.Data.SqlServerCe.SqlCeCommand("select @@IDENTITY;", sqlCeConnection);
            // ExecuteScalar returns the identity as an object, so it is turned into text and
            // parsed as an int.
            int id = int.Parse(sqlCeCommand.ExecuteScalar().ToString());
            this.ZapiszPodstawyPracodawcy(id);
            // The list is reloaded before Wyczysc rebuilds the box from it, which keeps indexes in
            // the box and the list aligned.
            this.listaPracodawcow = this.WczytajPracodawcow();
            this.Wyczysc();
            sqlCeConnection.Close();
        }

        /// <summary>
        /// Deletes the selected employer and its bases, then the linked payroll rows. The selected
        /// index is still valid when KasujSlady is called because the reload and Wyczysc, which
        /// clears the selection, only run afterwards.
        /// </summary>
        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            #region

            if (lbxPracodawcy.SelectedIndex != -1)
            {
                SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                myConnection.Open();

                SqlCeCommand command = new SqlCeCommand("delete from Pracodawcy where ID ='" + listaPracodawcow[lbxPracodawcy.SelectedIndex].ID + "';", myConnection);
                command.ExecuteNonQuery();
                command = new SqlCeCommand("delete from PodstawyPracodawcy where IDPracodawcy ='" + listaPracodawcow[lbxPracodawcy.SelectedIndex].ID + "';", myConnection);
                command.ExecuteNonQuery();

                myConnection.Close();

                KasujSlady(listaPracodawcow[lbxPracodawcy.SelectedIndex].ID);

                listaPracodawcow = WczytajPracodawcow();
                Wyczysc();
            }
            #endregion
        }

        /// <summary>
        /// Writes the form over the selected employer's row, keyed by the ID held in
        /// listaPracodawcow at the selected index, then updates or creates its bases.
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
                // This call must run before the reload and Wyczysc, because after them
                // SelectedIndex is -1 and could no longer index the list.
                this.ZmienPodstawyPracodawcy(this.listaPracodawcow[this.lbxPracodawcy.SelectedIndex].ID);
                this.listaPracodawcow = this.WczytajPracodawcow();
                this.Wyczysc();
                sqlCeConnection.Close();
            }
        }

        /// <summary>
        /// Index -1 occurs whenever Wyczysc clears the selection, and it is skipped so the form
        /// keeps its cleared values.
        /// </summary>
        private void lbxPracodawcy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            #region

            if (lbxPracodawcy.SelectedIndex != -1)
            {
                int temp = lbxPracodawcy.SelectedIndex;
                txtGmina.Text = listaPracodawcow[temp].gmina;
                txtImie.Text = listaPracodawcow[temp].imie;
                txtMiasto.Text = listaPracodawcow[temp].miasto;
                txtKod.Text = listaPracodawcow[temp].kod;
                txtNazwisko.Text = listaPracodawcow[temp].nazwisko;
                txtNIP.Text = listaPracodawcow[temp].nip;
                txtNrDomu.Text = listaPracodawcow[temp].nrDomu;
                txtNrDowodu.Text = listaPracodawcow[temp].nrDowodu;
                txtNrKonta.Text = listaPracodawcow[temp].nrKonta;
                txtNrLokalu.Text = listaPracodawcow[temp].nrLokalu;
                txtNrUbezpieczenia.Text = listaPracodawcow[temp].nrUbezpieczenia;
                txtPesel.Text = listaPracodawcow[temp].pesel;
                txtUlica.Text = listaPracodawcow[temp].ulica;
                txtWystawionyPrzez.Text = listaPracodawcow[temp].dowodWystawionyPrzez;

                // When the employer has no PodstawyPracodawcy row, the setting defaults come back
                // and are shown in the form; Update then stores them through
                // ZmienPodstawyPracodawcy.
                PodstawyPracodawcy pomoc = WczytajPodstawyPracodawcy(listaPracodawcow[temp].ID);

                // The stored amounts go back through ObjectToLDouble, the same conversion the save
                // and update statements apply to these boxes.
                txtNFZ.Text = Pomocnicze.ObjectToLDouble(pomoc.podstawaNFZ);
                txtZUS.Text = Pomocnicze.ObjectToLDouble(pomoc.podstawaZUS);
                txtWypadkowa.Text = Pomocnicze.ObjectToLDouble(pomoc.wypadkowe);
                chbChorobowe.IsChecked = pomoc.chorobowe;

                btnUsun.IsEnabled = true;
                btnZmin.IsEnabled = true;
            }

            #endregion
        }
        #endregion
        #region ProjectMethods
        /// <summary>
        /// Removes rows linked to a deleted employer from the payroll tables. The ID is negated on
        /// entry, so PodstawyPracodawcy is matched on the original value, negated back, while every
        /// table keyed by DriverID, IDPracownika, IdKierowcy or IdPracownika is matched on the
        /// negated value. For example, ID 7 deletes PodstawyPracodawcy rows with 7 and Dni, Umowa
        /// and the others with -7. Any exception is shown in a message box and the remaining
        /// deletes are skipped.
        /// </summary>
        private void KasujSlady(int ID)
        {
            ID = -ID;
            SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            myConnection.Open();
            SqlCeCommand Command = new SqlCeCommand();
            try
            {
                Command.Connection = myConnection;
                Command.CommandText = "delete from PodstawyPracodawcy where (IDPracodawcy = '" + (-ID) + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from Dni where (DriverID = '" + ID + "');";
                Command.ExecuteNonQuery();
                Command.CommandText = "delete from PlaceKierowcy where (DriverID = '" + ID + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from RozkladWyplaty where (DriverID = '" + ID + "');";
                Command.ExecuteNonQuery();
                Command.CommandText = "delete from Nieobecnosci where (DriverID = '" + ID + "');";
                Command.ExecuteNonQuery();

                // Each payment found is removed, together with its detail rows, by
                // UsunWyplateFull, which opens its own connection while this reader is still open.
                Command.CommandText = "select ID from Platnosci where (DriverID = '" + ID + "');";
                SqlCeDataReader dataread = Command.ExecuteReader();
                int temp;
                while (dataread.Read())
                {
                    temp = Convert.ToInt32(dataread["ID"].ToString());
                    UsunWyplateFull(temp);
                }
                // ExecuteScalar gives the ID from the first row, or null when there is no Umowa;
                // idUmowy then stays 0. Only that one contract's terms are deleted.
                Command.CommandText = "select ID from Umowa where (IDPracownika = '" + ID + "');";
                int idUmowy = 0;
                if (Command.ExecuteScalar() != null)
                {
                    idUmowy = Convert.ToInt32(Command.ExecuteScalar().ToString());
                }

                // Terms belonging to an Umowa are those with TypUmowy other than 1, while the
                // UmowyZlecenia terms below use TypUmowy 1. The contract ID has to be read before
                // its row is deleted, since the terms are found through it.
                Command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy <> '1');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from Umowa where (IDPracownika = '" + ID + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "select ID from UmowyZlecenia where (IdKierowcy = '" + ID + "');";

                idUmowy = 0;
                // The same null check as above applies: without an UmowyZlecenia row, idUmowy is
                // 0.
                if (Command.ExecuteScalar() != null)
                {
                    idUmowy = Convert.ToInt32(Command.ExecuteScalar().ToString());
                }

                Command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy = '1');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from UmowyZlecenia where (IdKierowcy = '" + ID + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from Ryczalty where (IdPracownika = '" + ID + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPracownika = '" + ID + "');";
                Command.ExecuteNonQuery();

                Command.CommandText = "delete from PlaceMikro where (IdPracownika = '" + ID + "');";
                Command.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Shows the full exception text. The connection is still closed after this,
                // because the close follows the catch.
                MessageBox.Show(ex.ToString());
            }

            myConnection.Close();
        }

        /// <summary>
        /// Deletes one payment from Platnosci and every row with that IDPlatnosci in seven detail
        /// tables, using a separate connection. An ID with no rows simply deletes nothing.
        /// </summary>
        private void UsunWyplateFull(int id)
        {
            SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            myConnection.Open();
            SqlCeCommand SQLcom = new SqlCeCommand();
            SQLcom.Connection = myConnection;

            SQLcom.CommandText = "delete from Platnosci where ID = '" + id + "';";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from DniZaksiegowane where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from DetalePlatnosci where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from UstawieniaPlacoweZaksiegowane where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from Pasek where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from SkladkiZaksiegowane where (IDPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            SQLcom.CommandText = "delete from Ryczalty where (IdPlatnosci = '" + id + "');";
            SQLcom.ExecuteNonQuery();

            myConnection.Close();
        }
        #endregion

        /// <summary>
        /// Copies the chosen ZUS entry, one of the two added in WypelnijCmb, into txtZUS, where the
        /// save and update methods read it.
        /// </summary>
        private void cmbPodstawaZUS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtZUS.Text = cmbPodstawaZUS.SelectedItem.ToString();
        }

        /// <summary>
        /// Copies the chosen NFZ entry, the health setting or "0", into txtNFZ, where the save and
        /// update methods read it.
        /// </summary>
        private void cmbPodstawaNFZ_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtNFZ.Text = cmbPodstawaNFZ.SelectedItem.ToString();
        }
    }
}
