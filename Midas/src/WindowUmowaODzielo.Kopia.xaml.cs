/*
 * Edits a contract record of type UmowaODzielo and saves it, along with its extra conditions,
 * through Pomocnicze. Four constructors cover different starts: an empty window, a new contract
 * for a given Kierowca and Firma with a supplied identifier, an existing contract loaded from its
 * fields, and a new contract that opens its own connection and builds its identifier from the next
 * ID. A child WindowWarunkiUmowy dialog edits the extra conditions and hands its list back.
 * Zatwierdz copies every field back into umowa, saves it and closes. The caller reads save and
 * idDziela afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowUmowaODzielo.xaml
    /// </summary>
    public partial class WindowUmowaODzielo : Window
    {
        /// <summary>
        /// Passed unchanged to the conditions dialog as its table.
        /// </summary>
        public DataTable ewidencja = new DataTable();
        /// <summary>
        /// Holds the next ID in new contracts and the contract's ID when loading an existing one;
        /// after saving it holds the value returned by ZapiszUmoweODzielo.
        /// </summary>
        public int idDziela = 1;
        public bool save = false;
        public bool savewarunkiUmowy = false;
        private bool firstload = true;
        public Kierowca K;
        public Firma F;
        private bool edycja = false;
        private bool changedWarunki = false;
        private SqlCeConnection connection;
        public UmowaODzielo umowa = new UmowaODzielo();
        /// <summary>
        /// Index 0 is stored as kosztyUzyskania 2 and index 1 as 4 by Zatwierdz; the loading
        /// constructor reverses that mapping.
        /// </summary>
        List<String> koszty = new List<string>() { "20%", "50%" };

        public WindowUmowaODzielo(SqlCeConnection con)
        {
            InitializeComponent();
            connection = con;
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        public WindowUmowaODzielo(Firma f, Kierowca k, SqlCeConnection con, bool czyEdycja, String id)
        {
            InitializeComponent();
            K = k;
            F = f;
            umowa = new UmowaODzielo(k, f);
            connection = con;
            edycja = czyEdycja;
            txtIdentyfikator.Text = id;
            dtpZlecenieOd.SelectedDate = umowa.dataZawarcia;
            dtpZlecenieDo.SelectedDate = umowa.dataRealizacji;
            // New contracts start with zero pay and a value of 7 in the days box.
            txtZaZlecenie.Text = "0,00";
            txtDni.Text = "7";
           
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        public WindowUmowaODzielo(UmowaODzielo uod, SqlCeConnection con)
        {
            InitializeComponent();
            connection = con;
            txtCzynnosc.Text = uod.dzielo;
            idDziela = uod.ID;
            txtIdentyfikator.Text = uod.identyfikator;
            txtZaZlecenie.Text = uod.wynagrodzenie.ToString();
            txtDni.Text = uod.dni.ToString();
            dtpZlecenieOd.SelectedDate = uod.dataZawarcia;
            dtpZlecenieDo.SelectedDate = uod.dataRealizacji;
            umowa = uod;
            WindowWarunkiUmowy w = new WindowWarunkiUmowy(1);
            w.UmowaID = uod.ID;
            // The list box stays without a source when the loaded contract has no extra
            // conditions.
            if (uod.warunkiDodatkowe.Count() > 0){
                List<String> result = new List<string>();
                for (int i = 0; i < uod.warunkiDodatkowe.Count(); i++)
                {
                    result.Add(uod.warunkiDodatkowe[i].opis);
                }
                lbxDodatkoweWarunki.ItemsSource = result;
            }

            cmbKosztyUzyskania.ItemsSource = koszty;
            // Only the stored value 4 selects 50%; any other value shows 20%.
            cmbKosztyUzyskania.SelectedIndex = uod.kosztyUzyskania == 4 ? 1 : 0;
        }

        public WindowUmowaODzielo(Kierowca k, Firma f, bool czyEdycja)
        {
            InitializeComponent();
            K = k;
            F = f;
            edycja = czyEdycja;
            firstload = false;
            save = false;
            umowa = new UmowaODzielo(k, f);
            // This constructor opens its own connection instead of taking one, and the save in
            // Zatwierdz uses it.
            connection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            connection.Open();
            // Must run before the identifier is built, since DlugiIdZlecenia takes idDziela.
            poczatkoweIdZlecenia();
            txtIdentyfikator.Text = Pomocnicze.DlugiIdZlecenia(idDziela, DateTime.Now, 2);
            dtpZlecenieOd.SelectedDate = umowa.dataZawarcia;
            dtpZlecenieDo.SelectedDate = umowa.dataRealizacji;
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads every ID from UmowyZlecenia, keeps the one from the last row the reader returns
        /// and adds 1; for rows returned as 3, 5, 7 the result is 8, and an empty table leaves the
        /// starting value 1, which becomes 2.
        /// </summary>
        private void poczatkoweIdZlecenia()
        {
            SqlCeConnection SQLConnection = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            SQLConnection.Open();
            SqlCeCommand zapytanie = new SqlCeCommand("select * from UmowyZlecenia;", SQLConnection);
            SqlCeDataReader reader = zapytanie.ExecuteReader();
            while (reader.Read())
            {
                idDziela = Pomocnicze.ObjectToInt(reader["ID"]);
            }
            idDziela++;
        }
        private List<String> ListaWarunkowDodatkowych(List<WarunkiUmowy> lista)
        {
            List<String> result = new List<string>();
            for (int i = 0; i < lista.Count; i++)
            {
                result.Add(lista[i].opis);
            }
            return result;
        }

        private void btnWarunkiUmowy_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the current condition list and the contract ID; its results are
            // taken only when it reports a change.
            WindowWarunkiUmowy w = new WindowWarunkiUmowy(2);
            w.Owner = this;
            w.UmowaID = idDziela;
            w.listaWarunkow = umowa.warunkiDodatkowe;

           
            w.tabela = ewidencja;
           
            w.ShowDialog();
            if (w.changed == true)
            {
                // changedWarunki is passed to the save so the conditions are written only when
                // this dialog changed them.
                changedWarunki = true;
                umowa.warunkiDodatkowe = w.listaWarunkow;
                lbxDodatkoweWarunki.ItemsSource = w.listaWUOpis;
                // The button caption changes to Edytuj once at least one condition is listed.
                if (lbxDodatkoweWarunki.Items.Count > 0) {
                    btnWarunkiUmowy.Content = "Edytuj";
                }
                savewarunkiUmowy = true;
            }
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
           Zatwierdz();
        }

        private void Zatwierdz()
        {
            save = true;
            umowa.identyfikator = txtIdentyfikator.Text;
            umowa.dzielo = txtCzynnosc.Text;
            // Pay is parsed from the text box and rounded by Pomocnicze.Zaokraglij before being
            // stored.
            umowa.wynagrodzenie = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(txtZaZlecenie.Text));
            umowa.dni = Pomocnicze.ObjectToInt(txtDni.Text);
            // Both date pickers must hold a date here, since .Value is read directly.
            umowa.dataZawarcia = dtpZlecenieOd.SelectedDate.Value;
            umowa.dataRealizacji = dtpZlecenieDo.SelectedDate.Value;
            if (cmbKosztyUzyskania.SelectedIndex == 1)
            {
                umowa.kosztyUzyskania = 4;
            }
            else
            {
                umowa.kosztyUzyskania = 2;
            }


            // The returned ID replaces idDziela so the caller can read the saved record's ID.
            idDziela = Pomocnicze.ZapiszUmoweODzielo(
                umowa.ID,
                umowa, connection, changedWarunki, true, changedWarunki);

            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
