/*
 * Creates or edits a UmowaZlecenie record in a form. The four-argument constructor prepares a new
 * contract for a given Kierowca and Firma, with default dates and a provisional id one above the
 * highest ID in UmowyZlecenia. The three-argument constructor copies an existing record into the
 * controls and loads its benefits through Comms. The extra-terms and extra-benefits dialogs fill
 * warunkiUmowy and swiadczenia. btnZapisz_Click saves the contract first, stamps the terms and
 * benefits with its id, writes them, puts the result in umowaZlecenie and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
	/// <summary>
	/// Logika interakcji dla klasy WindowUmowaZlecenie.xaml
	/// </summary>
	public partial class WindowUmowaZlecenie : Window
	{
		/// <summary>
		/// save turns true when saving starts and goes back to false if the user stops at the
		/// minimum-wage warning; savewarunkiUmowy turns true once the terms dialog reports a
		/// change.
		/// </summary>
		public bool save = false, savewarunkiUmowy = false;
		/// <summary>
		/// Passed to the terms dialog as its tabela; nothing in this class fills it.
		/// </summary>
		public DataTable ewidencja = new DataTable();
        public Kierowca K = null;
        public Firma F = null;
        /// <summary>
        /// Chooses, on save, between updating the row idZlecenia and inserting a new row whose
        /// returned id replaces idZlecenia.
        /// </summary>
        private bool edycja = false;
        public int idZlecenia = 1;
        /// <summary>
        /// Starts true so the pay-mode checkbox handlers do nothing while InitializeComponent runs;
        /// both parameterised constructors clear it right after that call, while the parameterless
        /// one leaves it true.
        /// </summary>
        private bool firstload = true;
        /// <summary>
        /// The contract row is saved and benefits are loaded through this supplied connection,
        /// while the other database work opens its own connection from the BazaCustomConnect
        /// setting.
        /// </summary>
        public SqlCeConnection connection;
        public ZUSAssistant zusAssistant;
        public List<WarunkiUmowy> warunkiUmowy = new List<WarunkiUmowy>();
		public List<DodatkoweSwiadczenie> swiadczenia = new List<DodatkoweSwiadczenie>();
        /// <summary>
        /// Ids handed to UsunDodatkoweSwiadczenia during save; filled with the benefits loaded by
        /// the edit constructor.
        /// </summary>
        public List<int> idsSwiadczen = new List<int>();
        /// <summary>
        /// After a save, holds the contract built from the form with warunkiUmowy attached.
        /// </summary>
        public UmowaZlecenie umowaZlecenie = new UmowaZlecenie();

		public WindowUmowaZlecenie()
		{
			this.InitializeComponent();
		}

        public WindowUmowaZlecenie(Kierowca k, Firma f, SqlCeConnection connect, ZUSAssistant zus)
        {
            K = k;
            F = f;
            zusAssistant = zus;
            connection = connect;
            this.InitializeComponent();

            // Cleared before the checkbox assignments below, so when they change a box's state its
            // handler also runs and sets which amount box is enabled.
            firstload = false;
            save = false;

            chbZaZlecenie.IsChecked = true;
            chbGodzinowe.IsChecked = false;

            txtZaZlecenie.Text = "0.00";
            txtGodzinowe.IsEnabled = false;
            txtZaZlecenie.IsEnabled = true;
            txtDni.Text = "7";
            dtpZlecenieOd.SelectedDate = DateTime.Now;
            // The end date is one month ahead less a day, e.g. a contract started on 15 March ends
            // on 14 April.
            dtpZlecenieDo.SelectedDate = DateTime.Now.AddMonths(1).AddDays(-1);
            dtpUtworzenie.SelectedDate = DateTime.Now;
            edycja = false;
            poczatkoweIdZlecenia();
            // Must come after poczatkoweIdZlecenia, because the identifier is built from the
            // idZlecenia it computes.
            txtIdentyfikator.Text = Pomocnicze.DlugiIdZlecenia(idZlecenia, DateTime.Now, 1);
        }

        public WindowUmowaZlecenie(UmowaZlecenie uz, SqlCeConnection connect, ZUSAssistant zus)
        {
            this.InitializeComponent();
            firstload = false;
            connection = connect;
            zusAssistant = zus;
            // *** Ładowanie ustawień z bazy do forma *** //
            chbChorobowe.IsChecked = uz.uChorobowe;
            chbEmerytalne.IsChecked = uz.uEmerytalne;
            chbEmeryturaRenta.IsChecked = uz.emeryturaRenta;
            chbZagraniczny.IsChecked = uz.zagraniczny;
            // A positive hourly rate selects hourly pay, and zero or less selects per-contract
            // pay. The handlers fired here blank the other amount box, but both boxes are set from
            // uz again below.
            if (uz.wynagrodzenieH > 0) { chbGodzinowe.IsChecked = true; chbZaZlecenie.IsChecked = false; }
            else { chbZaZlecenie.IsChecked = true; chbGodzinowe.IsChecked = false; }
            chbRentowe.IsChecked = uz.uRentowe;
            chbUczenStuden.IsChecked = uz.uczenStudent;
            chbWynagrMin.IsChecked = uz.powyzejMinimum;
            chbWypadkowe.IsChecked = uz.uWypadkowe;
            chbZatrudniony.IsChecked = uz.zatrudniony;
            chbZdrowotne.IsChecked = uz.uZdrowotne;
            if (uz.stala) { chbCzyNieComiesieczna.IsChecked = false; chbCzyComiesieczna.IsChecked = true; }
            else { chbCzyComiesieczna.IsChecked = false; chbCzyNieComiesieczna.IsChecked = true; }
            dtpZlecenieDo.SelectedDate = uz.dataRealizacji;
            dtpZlecenieOd.SelectedDate = uz.dataZawarcia;
            dtpUtworzenie.SelectedDate = uz.dataUtworzenia;
            txtCzynnosc.Text = uz.usluga;
            txtDni.Text = uz.czas.ToString();
            txtZaZlecenie.Text = uz.wynagrodzenie.ToString("0.00");
            txtGodzinowe.Text = uz.wynagrodzenieH.ToString("0.00");
            edycja = true; idZlecenia = uz.ID;
            txtIdentyfikator.Text = uz.identyfikator;

            // Ładowanie dodatkowych warunków
            WindowWarunkiUmowy win = new WindowWarunkiUmowy(1);
            win.UmowaID = idZlecenia;
            // The list box shows only the descriptions of the extra terms, and it is left unset
            // when the record has none.
            if(uz.warunkiDodatkowe.Count() > 0)
            {
                List<string> list = new List<string>();
                for(int i = 0; i < uz.warunkiDodatkowe.Count(); ++i)
                {
                    list.Add(uz.warunkiDodatkowe[i].opis);
                }
                lbxDodatkoweWarunki.ItemsSource = list;
            }

            // The ids of the loaded benefits are kept so that saving passes them to
            // UsunDodatkoweSwiadczenia before the current list is written.
            swiadczenia = Comms.WczytajDodatkoweSwiadczenia(idZlecenia, 4, connection);
            for(int i = 0; i < swiadczenia.Count; ++i)
            {
                idsSwiadczen.Add(swiadczenia[i].id);
            }
        }

        private void poczatkoweIdZlecenia()
        {
            // With an empty table the loop never runs and idZlecenia keeps its starting value of
            // 1.
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            // Ustawianie nr identyfikatora na bazie ostatniego Id 
            SqlCeCommand cmd = new SqlCeCommand("select * from UmowyZlecenia;", conn);
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // idZlecenia starts at 1, so it ends as the highest ID plus one. For example, IDs
                // 1, 2 and 4 give 5. Until a new contract is saved, this provisional number is what
                // the terms and benefits dialogs receive.
                idZlecenia = Math.Max(idZlecenia, Pomocnicze.ObjectToInt(reader["ID"]) + 1);
            }
            reader.Close();
            conn.Close();
        }

		/// <summary>
		/// Makes the same UsunDodatkoweSwiadczenia(-2, 1) call that ends a successful save, then
		/// closes without writing the contract.
		/// </summary>
		private void btnAnuluj_Click(object sender, RoutedEventArgs e)
		{
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            Comms.UsunDodatkoweSwiadczenia(-2, 1, conn);
            this.Close();
            conn.Close();
		}

        /// <summary>
        /// Requires K and F to be set and all three date pickers to hold a date, since .Value is
        /// read from each nullable SelectedDate and from each IsChecked.
        /// </summary>
        private UmowaZlecenie UmowaZlecenieZFormularza()
        {
            UmowaZlecenie nowa = new UmowaZlecenie();
            nowa.IDPracownika = K.ID;
            nowa.usluga = txtCzynnosc.Text;
            // Each date goes through a yyyy-MM-dd string, so only its date part, without the time
            // of day, reaches ObjectToDateTime.
            nowa.dataZawarcia = Pomocnicze.ObjectToDateTime(dtpZlecenieOd.SelectedDate.Value.ToString("yyyy-MM-dd"));
            nowa.dataRealizacji = Pomocnicze.ObjectToDateTime(dtpZlecenieDo.SelectedDate.Value.ToString("yyyy-MM-dd"));
            nowa.dataUtworzenia = Pomocnicze.ObjectToDateTime(dtpUtworzenie.SelectedDate.Value.ToString("yyyy-MM-dd"));
            // Both amounts are read; the pay-mode handlers have already reset the inactive one to
            // zero text.
            nowa.wynagrodzenie = Pomocnicze.ObjectToDouble(txtZaZlecenie.Text);
            nowa.czas = Pomocnicze.ObjectToInt(txtDni.Text);
            nowa.wynagrodzenieH = Pomocnicze.ObjectToDouble(txtGodzinowe.Text);
            nowa.stala = chbCzyComiesieczna.IsChecked.Value;
            nowa.zatrudniony = chbZatrudniony.IsChecked.Value;
            nowa.powyzejMinimum = chbWynagrMin.IsChecked.Value;
            nowa.uczenStudent = chbUczenStuden.IsChecked.Value;
            nowa.emeryturaRenta = chbEmeryturaRenta.IsChecked.Value;
            nowa.zagraniczny = chbZagraniczny.IsChecked.Value;
            nowa.identyfikator = txtIdentyfikator.Text;
            nowa.uEmerytalne = chbEmerytalne.IsChecked.Value;
            nowa.uChorobowe = chbChorobowe.IsChecked.Value;
            nowa.uRentowe = chbRentowe.IsChecked.Value;
            nowa.uWypadkowe = chbWypadkowe.IsChecked.Value;
            nowa.uZdrowotne = chbZdrowotne.IsChecked.Value;

            nowa.dWydanyPrzez = K.dowodWystawionyPrzez;
            nowa.imie = K.imie;
            nowa.kod = K.kod;
            nowa.miasto = K.miasto;
            nowa.nazwisko = K.nazwisko;
            nowa.nazwaFirmy = F.nazwa;
            nowa.NIP = F.nIP;
            nowa.nrDomu = K.nrDomu;
            nowa.nrDowodu = K.nrDowodu;
            nowa.nrLokalu = K.nrLokalu;
            nowa.REGON = F.rEGON;
            nowa.reprezentantImie = F.repImie;
            nowa.ReprezentantNazwisko = F.repNazwisko;
            nowa.ulica = K.ulica;
            return nowa;
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            // *** Ustawianie odpowiednich wartości z formularza do nowej zmiennej ***
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            UmowaZlecenie nowa = UmowaZlecenieZFormularza();

            //Sprawdzanie czy nie jest poniżej najniższej krajowej
            if (nowa.wynagrodzenieH > 0 && nowa.wynagrodzenieH < 13)
            {
                if(MessageBox.Show("Uwaga: Wysokość stawki godzinowej za umowę zlecenie jest niższa niż wymagana płaca minimalna - 13 zł."
                    + " Czy chcesz kontynuować?", "Uwaga płaca minimalna", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                {
                    save = false;
                    conn.Close();
                    return;
                }
            }

            // *** Zapisywanie nowej Umowy Zlecenie do bazy danych *** //
            int id;
            // The contract row goes through the connection field, while the terms and benefits
            // below go through conn.
            if (edycja)
            {
                nowa.ID = idZlecenia;
                id = idZlecenia;
                Comms.ZapiszUmoweZlecenie(idZlecenia, nowa, connection, false, false, false);
            }
            else
            {
                // For a new contract, the id returned by the save replaces the provisional number,
                // so the terms and benefits below attach to the stored row.
                id = Comms.ZapiszUmoweZlecenie(0, nowa, connection, false, true, false);
                idZlecenia = id;
            }

            // Each term gets the final contract id and type 1 before it is saved.
            for (int i = 0; i < warunkiUmowy.Count; ++i)
            {
                warunkiUmowy[i].iDUmowy = idZlecenia;
                warunkiUmowy[i].typUmowy = 1;
                Comms.ZapiszWarunekUmowy(warunkiUmowy[i], conn, idZlecenia, false);
            }

            // Zapisywanie świadczeń dodatkowych: //
            idsSwiadczen = new List<int>(idsSwiadczen);
            for(int i = 0; i < swiadczenia.Count; ++i)
            {
                swiadczenia[i].idUmowy = idZlecenia;
                swiadczenia[i].typUmowy = 1;
                idsSwiadczen.Add(swiadczenia[i].id);
            }
            for(int i = 0; i < idsSwiadczen.Count; ++i)
            {
                Comms.UsunDodatkoweSwiadczenia(idsSwiadczen[i], 2, conn);
            }
            Comms.ZapiszDodatkoweSwiadczenia(-1, K.ID, 0, swiadczenia, conn);
            Comms.UsunDodatkoweSwiadczenia(-2, 1, conn);
            umowaZlecenie = nowa;
            umowaZlecenie.warunkiDodatkowe = warunkiUmowy;
            conn.Close();
            this.Close();
        }

        /// <summary>
        /// These four handlers keep exactly one pay-mode box checked, enable only its amount box
        /// and put "0,00" in the other. For example, unchecking per-contract checks hourly, whose
        /// Checked handler then finds per-contract already unchecked, so the chain stops.
        /// </summary>
        private void chbZaZlecenie_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!firstload)
            {
                chbGodzinowe.IsChecked = true;
                txtGodzinowe.IsEnabled = true;
                txtZaZlecenie.IsEnabled = false;
                txtZaZlecenie.Text = "0,00";
            }
        }

        private void chbGodzinowe_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!firstload)
            {
                chbZaZlecenie.IsChecked = true;
                txtGodzinowe.IsEnabled = false;
                txtZaZlecenie.IsEnabled = true;
                txtGodzinowe.Text = "0,00";
            }
        }

        private void chbZaZlecenie_Checked(object sender, RoutedEventArgs e)
        {
            if (!firstload)
            {
                chbGodzinowe.IsChecked = false;
                txtGodzinowe.IsEnabled = false;
                txtZaZlecenie.IsEnabled = true;
                txtGodzinowe.Text = "0,00";
            }
        }

        private void chbGodzinowe_Checked(object sender, RoutedEventArgs e)
        {
            if (!firstload)
            {
                txtZaZlecenie.Text = "0,00";
                chbZaZlecenie.IsChecked = false;
                txtZaZlecenie.IsEnabled = false;
                txtGodzinowe.IsEnabled = true;
            }
        }

        private void txtZaZlecenie_LostFocus(object sender, RoutedEventArgs e)
        {
            txtZaZlecenie.Text = Pomocnicze.PoprawkaTextBoxa(txtZaZlecenie, false);
        }

        private void txtGodzinowe_LostFocus(object sender, RoutedEventArgs e)
        {
            txtGodzinowe.Text = Pomocnicze.PoprawkaTextBoxa(txtGodzinowe, false);
        }

        /// <summary>
        /// TryParse leaves 0 on failure, so text such as "7a" becomes "0", while surrounding spaces
        /// are accepted, so " 7 " becomes "7".
        /// </summary>
        private void txtDni_LostFocus(object sender, RoutedEventArgs e)
        {
            int dni;
            int.TryParse(txtDni.Text, out dni);
            txtDni.Text = dni.ToString();
        }

        /// <summary>
        /// The terms are reloaded and replaced only when the dialog reports a change. The button
        /// text turns to "Edytuj" once the list has items and is never set back.
        /// </summary>
        private void btnWarunkiUmowy_Click(object sender, RoutedEventArgs e)
        {
            WindowWarunkiUmowy win = new WindowWarunkiUmowy(1);
            win.Owner = this;
            win.UmowaID = idZlecenia;
            win.tabela = this.ewidencja;
            win.ShowDialog();
            if (win.changed)
            {
                win.WczytajWarunkiUmowy(1);
                warunkiUmowy = win.listaWarunkow;
                lbxDodatkoweWarunki.ItemsSource = win.listaWUOpis;
                if(lbxDodatkoweWarunki.Items.Count > 0)
                {
                    btnWarunkiUmowy.Content = "Edytuj";
                }
                savewarunkiUmowy = true;
            }
        }

        /// <summary>
        /// These four handlers mirror the two monthly boxes. They are not guarded by firstload, so
        /// they also run while a record loads. Checking one unchecks the other, whose Unchecked
        /// handler rechecks the first, which is already checked, so the chain stops.
        /// </summary>
        private void chbCzyComiesieczna_Checked(object sender, RoutedEventArgs e)
        {
            chbCzyNieComiesieczna.IsChecked = false;
        }

        private void chbCzyComiesieczna_Unchecked(object sender, RoutedEventArgs e)
        {
            chbCzyNieComiesieczna.IsChecked = true;
        }

        private void chbCzyNieComiesieczna_Checked(object sender, RoutedEventArgs e)
        {
            chbCzyComiesieczna.IsChecked = false;
        }

        private void chbCzyNieComiesieczna_Unchecked(object sender, RoutedEventArgs e)
        {
            chbCzyComiesieczna.IsChecked = true;
        }

        /// <summary>
        /// The dialog gets the current list, connection, id and type 1. Its listaSwiadczen replaces
        /// swiadczenia however it was closed, and nothing is written until save.
        /// </summary>
        private void btnSwiadczeniaDodatkowe_Click(object sender, RoutedEventArgs e)
        {
            WindowUmowaDodatkoweSwiadczenia win = new WindowUmowaDodatkoweSwiadczenia(swiadczenia, connection, idZlecenia, zusAssistant,1);
            win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win.ShowDialog();
            swiadczenia = win.listaSwiadczen;
       }
    }
}
