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
    public partial class WindowUmowaZlecenie : System.Windows.Window
    {
        /// <summary>
        /// Set to true as soon as saving starts, so callers can tell a save was attempted even when
        /// the dialog closes right after.
        /// </summary>
        public bool save = false;
        public bool savewarunkiUmowy = false;
        public DataTable ewidencja = new DataTable();
        public int idZlecenia = 1;
        /// <summary>
        /// Stays true only when the parameterless constructor is used, so the pay-type checkbox
        /// handlers do nothing there. The other constructors clear it before setting checkboxes, so
        /// their handlers run.
        /// </summary>
        bool firstload = true;
        public Kierowca K;
        public Firma F;
        public List<WarunkiUmowy> warunkiUmowy = new List<WarunkiUmowy>();
        bool edycja;
        public WindowUmowaZlecenie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new contract for driver k and company f. Pay per job is the default, with a
        /// period of today through one day short of a month ahead.
        /// </summary>
        public WindowUmowaZlecenie(Kierowca k,Firma f)
        {
            K = k;
            F = f;
            InitializeComponent();
            // Cleared before the checkboxes below are set, so their Checked handlers run and keep
            // the two pay boxes exclusive.
            firstload = false;
            save = false;
            chbZaZlecenie.IsChecked = true;
            chbGodzinowe.IsChecked = false;
            txtZaZlecenie.Text = "0.00";
            txtGodzinowe.IsEnabled = false;
            txtZaZlecenie.IsEnabled = true;
            txtDni.Text = "7";
            dtpZlecenieOd.SelectedDate = DateTime.Now;
            dtpZlecenieDo.SelectedDate = DateTime.Now.AddMonths(1).AddDays(-1);
            edycja = false;
            // The next free number has to be in idZlecenia before the display identifier is built
            // from it.
            poczatkoweIdZlecenia();
            txtIdentyfikator.Text = Pomocnicze.DlugiIdZlecenia(idZlecenia, DateTime.Now, 1);
        }

        /// <summary>
        /// Opens an existing contract for editing. Only the contract's own fields are shown; the
        /// driver and company fields stored with it are left as they are.
        /// </summary>
        public WindowUmowaZlecenie(UmowaZlecenie uz)
        {
            InitializeComponent();
            firstload = false;
            chbChorobowe.IsChecked = uz.uChorobowe;
            chbEmerytalne.IsChecked = uz.uEmerytalne;
            chbEmeryturaRenta.IsChecked = uz.emeryturaRenta;
            // A positive hourly rate marks the contract as hourly. Zero or less falls back to pay
            // per job.
            if (uz.wynagrodzenieH > 0)
            {
                // Setting these runs the pay-type handlers, which overwrite both amount boxes with
                // "0,00". The amounts are therefore loaded from uz afterwards.
                chbGodzinowe.IsChecked = true;
                chbZaZlecenie.IsChecked = false;
            }
            else
            {
                chbZaZlecenie.IsChecked = true;
                chbGodzinowe.IsChecked = false;
            }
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
            txtCzynnosc.Text = uz.usluga;
            txtDni.Text = uz.czas.ToString();
            txtZaZlecenie.Text = uz.wynagrodzenie.ToString("0.00");
            txtGodzinowe.Text = uz.wynagrodzenieH.ToString("0.00");
            edycja = true;
            // Editing keeps the stored ID, so saving updates this row and does not insert a new
            // one.
            idZlecenia = uz.ID;
            txtIdentyfikator.Text = uz.identyfikator;
            WindowWarunkiUmowy WWU = new WindowWarunkiUmowy(1);
            WWU.UmowaID = idZlecenia;
            // The list box is filled only when there are extra terms, so an empty list leaves it
            // untouched.
            if (uz.warunkiDodatkowe.Count() > 0)
            {
                List<string> opisy = new List<string>();
                for (int i = 0; i < uz.warunkiDodatkowe.Count(); i++)
                {
                    opisy.Add(uz.warunkiDodatkowe[i].opis);
                }
                lbxDodatkoweWarunki.ItemsSource = opisy;
            }
        }

        /// <summary>
        /// Sets idZlecenia to one more than the highest ID read; with no rows it keeps the field's
        /// value of 1. For example, with stored IDs 1, 2 and 4 it becomes 5.
        /// </summary>
        private void poczatkoweIdZlecenia()
        {
            using (SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect))
            {
                cnn.Open();
                using (SqlCeCommand sqlll = new SqlCeCommand("select * from UmowyZlecenia;", cnn))
                using (SqlCeDataReader reader = sqlll.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        idZlecenia = Math.Max(idZlecenia, Pomocnicze.ObjectToInt(reader["ID"]) + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Passes an empty string in place of null, so a missing driver or company field is still
        /// bound as a value.
        /// </summary>
        private static object WartoscParametru(object wartosc)
        {
            return wartosc ?? "";
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the contract, then stores each extra term against the contract's ID, using the
        /// same connection throughout.
        /// </summary>
        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            using (SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect))
            {
            cnn.Open();
            SqlCeCommand sqlll = new SqlCeCommand();
            sqlll.Connection = cnn;
            if (edycja)
            {
                sqlll.CommandText = "update UmowyZlecenia set Usluga = @Usluga, DataZawarcia = @DataZawarcia, DataRealizacji = @DataRealizacji, Wynagrodzenie = @Wynagrodzenie, Czas = @Czas, " +
                "WynagrodzenieH = @WynagrodzenieH, Stala = @Stala, Zatrudniony = @Zatrudniony, PowyzejMinimalnego = @PowyzejMinimalnego, UczenStudent = @UczenStudent, EmeryturaRenta = @EmeryturaRenta, " +
                "Identyfikator = @Identyfikator, UEmerytalne = @UEmerytalne, UChorobowe = @UChorobowe, URentowe = @URentowe, UWypadkowe = @UWypadkowe, UZdrowotne = @UZdrowotne where ID = @ID;";
                // Only the update binds @ID. Only the insert binds the driver and company columns,
                // which come from K and F and so need the two-argument constructor.
                sqlll.Parameters.AddWithValue("@ID", idZlecenia.ToString());
            }
            else
            {  
            sqlll.CommandText = "Insert into UmowyZlecenia (IdKierowcy, Imie, Nazwisko, NrDowodu, DWydanyPrzez, Ulica, NrDomu, NrLokalu, Kod, Miasto, NazwaFirmy, NIP, REGON, RImie, RNazwisko, "+
                "Usluga, DataZawarcia, DataRealizacji, Wynagrodzenie, Czas, WynagrodzenieH, Stala, Zatrudniony, PowyzejMinimalnego, UczenStudent, EmeryturaRenta, UEmerytalne, UChorobowe, URentowe, UWypadkowe, UZdrowotne, Identyfikator) " +
                "Values(@IdKierowcy, @Imie, @Nazwisko, @NrDowodu, @DWydanyPrzez, @Ulica, @NrDomu, @NrLokalu, @Kod, @Miasto, @NazwaFirmy, @NIP, @REGON, @RImie, @RNazwisko, " +
                "@Usluga, @DataZawarcia, @DataRealizacji, @Wynagrodzenie, @Czas, @WynagrodzenieH, @Stala, @Zatrudniony, @PowyzejMinimalnego, @UczenStudent, @EmeryturaRenta, @UEmerytalne, @UChorobowe, @URentowe, @UWypadkowe, @UZdrowotne, @Identyfikator);";
                sqlll.Parameters.AddWithValue("@IdKierowcy", WartoscParametru(K.ID));
                sqlll.Parameters.AddWithValue("@Imie", WartoscParametru(K.imie));
                sqlll.Parameters.AddWithValue("@Nazwisko", WartoscParametru(K.nazwisko));
                sqlll.Parameters.AddWithValue("@NrDowodu", WartoscParametru(K.nrDowodu));
                sqlll.Parameters.AddWithValue("@DWydanyPrzez", WartoscParametru(K.dowodWystawionyPrzez));
                sqlll.Parameters.AddWithValue("@Ulica", WartoscParametru(K.ulica));
                sqlll.Parameters.AddWithValue("@NrDomu", WartoscParametru(K.nrDomu));
                sqlll.Parameters.AddWithValue("@NrLokalu", WartoscParametru(K.nrLokalu));
                sqlll.Parameters.AddWithValue("@Kod", WartoscParametru(K.kod));
                sqlll.Parameters.AddWithValue("@Miasto", WartoscParametru(K.miasto));
                sqlll.Parameters.AddWithValue("@NazwaFirmy", WartoscParametru(F.nazwa));
                sqlll.Parameters.AddWithValue("@NIP", WartoscParametru(F.nIP));
                sqlll.Parameters.AddWithValue("@REGON", WartoscParametru(F.rEGON));
                sqlll.Parameters.AddWithValue("@RImie", WartoscParametru(F.repImie));
                sqlll.Parameters.AddWithValue("@RNazwisko", WartoscParametru(F.repNazwisko));
            }
            sqlll.Parameters.AddWithValue("@Usluga", txtCzynnosc.Text);
            // Dates are sent as yyyy-MM-dd text. Both pickers must hold a date here, because
            // .Value is read without a check.
            sqlll.Parameters.AddWithValue("@DataZawarcia", dtpZlecenieOd.SelectedDate.Value.ToString("yyyy-MM-dd"));
            sqlll.Parameters.AddWithValue("@DataRealizacji", dtpZlecenieDo.SelectedDate.Value.ToString("yyyy-MM-dd"));
            // Both amounts and the day count are passed as the raw box text.
            sqlll.Parameters.AddWithValue("@Wynagrodzenie", txtZaZlecenie.Text);
            sqlll.Parameters.AddWithValue("@Czas", txtDni.Text);
            sqlll.Parameters.AddWithValue("@WynagrodzenieH", txtGodzinowe.Text);
            sqlll.Parameters.AddWithValue("@Stala", Pomocnicze.Bool2Int(chbCzyComiesieczna.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@Zatrudniony", Pomocnicze.Bool2Int(chbZatrudniony.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@PowyzejMinimalnego", Pomocnicze.Bool2Int(chbWynagrMin.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@UczenStudent", Pomocnicze.Bool2Int(chbUczenStuden.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@EmeryturaRenta", Pomocnicze.Bool2Int(chbEmeryturaRenta.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@Identyfikator", txtIdentyfikator.Text);
            sqlll.Parameters.AddWithValue("@UEmerytalne", Pomocnicze.Bool2Int(chbEmerytalne.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@UChorobowe", Pomocnicze.Bool2Int(chbChorobowe.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@URentowe", Pomocnicze.Bool2Int(chbRentowe.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@UWypadkowe", Pomocnicze.Bool2Int(chbWypadkowe.IsChecked.Value));
            sqlll.Parameters.AddWithValue("@UZdrowotne", Pomocnicze.Bool2Int(chbZdrowotne.IsChecked.Value));
            sqlll.ExecuteNonQuery();
            // @@IDENTITY is read on the same connection straight after the insert, so it gives the
            // new row's key. In edit mode the query is built but never run.
            sqlll = new SqlCeCommand("select @@IDENTITY;", cnn);
            if (!edycja)
            {
                idZlecenia = int.Parse(sqlll.ExecuteScalar().ToString());
            }
            for (int j = 0; j < warunkiUmowy.Count; j++)
            {
                // Each term is retargeted to the saved contract's ID with type 1 before it is
                // written. For a new contract this ID is the one just generated.
                warunkiUmowy[j].iDUmowy = idZlecenia;
                warunkiUmowy[j].typUmowy = 1;
                Pomocnicze.ZapiszWarunekUmowy(warunkiUmowy[j], cnn, idZlecenia, false);
            }
            }
            this.Close();
        }

        /// <summary>
        /// This handler and the three below keep exactly one pay type checked. The disabled amount
        /// box is reset to "0,00". Setting IsChecked to the value it already has raises no event,
        /// so the handlers do not loop.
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
            txtZaZlecenie.Text = Pomocnicze.PoprawkaTextBoxa(txtZaZlecenie);
        }

        private void txtGodzinowe_LostFocus(object sender, RoutedEventArgs e)
        {
            txtGodzinowe.Text = Pomocnicze.PoprawkaTextBoxa(txtGodzinowe);
        }

        private void txtDni_LostFocus(object sender, RoutedEventArgs e)
        {
            // Normalises the day count, for example "007" becomes "7". Text that is not an integer
            // becomes "0".
            int dni;
            int.TryParse(txtDni.Text, out dni);
            txtDni.Text = dni.ToString();
        }

        private void btnWarunkiUmowy_Click(object sender, RoutedEventArgs e)
        {
            // Type 1 marks these terms as belonging to this kind of contract, both when opening
            // the dialog and when reloading it.
            WindowWarunkiUmowy WWU = new WindowWarunkiUmowy(1);
            WWU.Owner = this;
            WWU.UmowaID = idZlecenia;
            WWU.tabela = ewidencja;
            WWU.ShowDialog();
            // The list is reloaded and the pending terms replaced only when the dialog reports a
            // change. They are written to the database only when the contract itself is saved.
            if (WWU.changed)
            {
                WWU.WczytajWarunkiUmowy(1);
                warunkiUmowy = WWU.listaWarunkow;
                lbxDodatkoweWarunki.ItemsSource = WWU.listaWUOpis;
                if (lbxDodatkoweWarunki.Items.Count > 0)
                {
                    btnWarunkiUmowy.Content = "Edytuj";
                }
                savewarunkiUmowy = true;
            }
        }

        /// <summary>
        /// These four handlers keep the monthly and not-monthly boxes opposite each other. Only the
        /// monthly box is saved, as Stala.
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
    }
}
