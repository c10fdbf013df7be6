/*
 * Edits a UmowaODzielo. The constructors either build a new agreement from a Firma and a Kierowca
 * or copy an existing one into the controls. Zatwierdz copies the controls back into umowa, saves
 * it through Comms and re-links the extra benefits to the returned id. Nested dialogs keep their
 * results in umowa.warunkiDodatkowe and swiadczeniaDodatkowe until then. btnAnuluj instead deletes
 * the rows stored under -2 with type 1.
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
        public DataTable ewidencja = new DataTable();
        public Kierowca K;
        public Firma F;
        public bool save;
        /// <summary>
        /// Starts at 1 and is replaced by the loaded agreement's ID, by poczatkoweIdZlecenia, or by
        /// the id Comms returns on save.
        /// </summary>
        public int idDziela = 1;
        public UmowaODzielo umowa = new UmowaODzielo();
        private bool edycja;
        private bool changedWarunki;
        public bool savewarunkiUmowy;
        private SqlCeConnection connection;
        ZUSAssistant zusAssistant;
        private List<DodatkoweSwiadczenie> swiadczeniaDodatkowe = new List<DodatkoweSwiadczenie>();
        /// <summary>
        /// Index 0 (20%) is stored as kosztyUzyskania 2 and index 1 (50%) as 4; on load, 4 selects
        /// index 1 and any other value selects index 0.
        /// </summary>
        List<string> koszty = new List<string> { "20%", "50%" };

        #region Konstruktory
        /// <summary>
        /// Leaves the date pickers empty, so all three dates must be picked before Zatwierdz can
        /// read them.
        /// </summary>
        public WindowUmowaODzielo(SqlCeConnection con)
        {
            InitializeComponent();
            connection = con;
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        //INSERT
        public WindowUmowaODzielo(Firma f, Kierowca k, SqlCeConnection con, bool czyEdycja, string id, ZUSAssistant zus)
        {
            InitializeComponent();
            K = k;
            F = f;
            umowa = new UmowaODzielo(k, f);
            connection = con;
            edycja = czyEdycja;
            zusAssistant = zus;
            txtIdentyfikator.Text = id;
            dtpZlecenieOd.SelectedDate = umowa.dataZawarcia;
            dtpZlecenieDo.SelectedDate = umowa.dataRealizacji;
            dtpUtworzenie.SelectedDate = umowa.dataUtworzenia;
            txtZaZlecenie.Text = "0,00";
            txtDni.Text = "7";
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;

        }

        /// <summary>
        /// Unlike the overload above, this one doesn't fill dtpUtworzenie, and zusAssistant stays
        /// null, which the benefits button passes on unchanged.
        /// </summary>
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
            txtZaZlecenie.Text = "0,00";
            txtDni.Text = "7";
           
            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = 0;
        }

        //UPDATE
        public WindowUmowaODzielo(UmowaODzielo uod, SqlCeConnection con, ZUSAssistant zus)
        {
            InitializeComponent();
            connection = con;
            zusAssistant = zus;
            txtCzynnosc.Text = uod.dzielo;
            idDziela = uod.ID;
            txtIdentyfikator.Text = uod.identyfikator;
            txtZaZlecenie.Text = uod.wynagrodzenie.ToString();
            txtDni.Text = uod.dni.ToString();
            dtpZlecenieOd.SelectedDate = uod.dataZawarcia;
            dtpZlecenieDo.SelectedDate = uod.dataRealizacji;
            dtpUtworzenie.SelectedDate = uod.dataUtworzenia;
            umowa = uod;
            // Only this loading path reads stored benefits, keyed by idDziela; with the other
            // constructors the list starts empty.
            swiadczeniaDodatkowe = Comms.WczytajDodatkoweSwiadczenia(idDziela, 4, 2, con);
            WindowWarunkiUmowy wwu = new WindowWarunkiUmowy(1);
            wwu.UmowaID = uod.ID;
            if (uod.warunkiDodatkowe.Count() > 0)
            {
                List<string> list = new List<string>();
                for (int i = 0; i < uod.warunkiDodatkowe.Count(); i++)
                {
                    list.Add(uod.warunkiDodatkowe[i].opis);
                }
                lbxDodatkoweWarunki.ItemsSource = list;
            }

            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = uod.kosztyUzyskania == 4 ? 1 : 0;
        }

        /// <summary>
        /// Same as the overload above minus the ZUSAssistant, the benefits load and the creation
        /// date.
        /// </summary>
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
            if (uod.warunkiDodatkowe.Count() > 0){
                List<String> result = new List<string>();
                for (int i = 0; i < uod.warunkiDodatkowe.Count(); i++)
                {
                    result.Add(uod.warunkiDodatkowe[i].opis);
                }
                lbxDodatkoweWarunki.ItemsSource = result;
            }

            cmbKosztyUzyskania.ItemsSource = koszty;
            cmbKosztyUzyskania.SelectedIndex = uod.kosztyUzyskania == 4 ? 1 : 0;
        }

        /// <summary>
        /// connection stays null and umowa keeps its parameterless instance; the identifier is
        /// built from the id chosen by poczatkoweIdZlecenia.
        /// </summary>
        public WindowUmowaODzielo(Kierowca k, Firma f, bool czyEdycja)
        {
            InitializeComponent();
            K = k;
            F = f;
            edycja = czyEdycja;
            save = false;
            poczatkoweIdZlecenia();
            txtIdentyfikator.Text = Pomocnicze.DlugiIdZlecenia(idDziela, DateTime.Now, 2);
        }

        #endregion Konstruktory

        /// <summary>
        /// Opens its own connection from the settings, reads every UmowyZlecenia row, keeps the
        /// last ID read and adds one. Rows read as 3, 8, 5 give 6, and an empty table gives 2 from
        /// the initial 1. Without ORDER BY, the engine decides which row comes last.
        /// </summary>
        private void poczatkoweIdZlecenia()
        {
            SqlCeConnection con = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            con.Open();
            SqlCeCommand cmd = new SqlCeCommand("select * from UmowyZlecenia;", con);
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                idDziela = Pomocnicze.ObjectToInt(reader["ID"]);
            }
            idDziela++;
        }

        private List<string> ListaWarunkowDodatkowych(List<WarunkiUmowy> lista)
        {
            List<string> wynik = new List<string>();
            for (int i = 0; i < lista.Count; i++)
            {
                wynik.Add(lista[i].opis);
            }
            return wynik;
        }

        private void btnWarunkiUmowy_Click(object sender, RoutedEventArgs e)
        {
            WindowWarunkiUmowy wwu = new WindowWarunkiUmowy(2);
            wwu.Owner = this;
            // The dialog works on umowa.warunkiDodatkowe and on whatever idDziela holds at that
            // moment.
            wwu.UmowaID = idDziela;
            wwu.listaWarunkow = umowa.warunkiDodatkowe;
            wwu.tabela = ewidencja;
            wwu.ShowDialog();
            // On change, the returned list replaces umowa's terms and the box shows the dialog's
            // descriptions; changedWarunki is later passed twice to ZapiszUmoweODzielo.
            if (wwu.changed)
            {
                changedWarunki = true;
                umowa.warunkiDodatkowe = wwu.listaWarunkow;
                lbxDodatkoweWarunki.ItemsSource = wwu.listaWUOpis;
                if (lbxDodatkoweWarunki.Items.Count > 0)
                {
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
            umowa.wynagrodzenie = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(txtZaZlecenie.Text));
            umowa.dni = Pomocnicze.ObjectToInt(txtDni.Text);
            // Each SelectedDate.Value throws if its picker is empty, and dtpUtworzenie is filled
            // only by two of the constructors.
            umowa.dataZawarcia = dtpZlecenieOd.SelectedDate.Value;
            umowa.dataRealizacji = dtpZlecenieDo.SelectedDate.Value;
            umowa.dataUtworzenia = dtpUtworzenie.SelectedDate.Value;
            if (cmbKosztyUzyskania.SelectedIndex == 1)
                umowa.kosztyUzyskania = 4;
            else
                umowa.kosztyUzyskania = 2;

            // The returned id becomes idDziela, and the benefits below are linked to it.
            idDziela = Comms.ZapiszUmoweODzielo(umowa.ID, umowa, connection, changedWarunki, true, changedWarunki);

            // The benefit ids are collected and their rows deleted before the whole list is saved
            // again. That way the stored rows are rewritten from the in-memory entries, each now
            // carrying the agreement id and type 2.
            List<int> idtr = new List<int>();
            for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
            {
                swiadczeniaDodatkowe[i].idUmowy = idDziela;
                swiadczeniaDodatkowe[i].typUmowy = 2;
                idtr.Add(swiadczeniaDodatkowe[i].id);
            }
            for (int i = 0; i < idtr.Count; i++)
            {
                Comms.UsunDodatkoweSwiadczenia(idtr[i], 2, connection);
            }
            Comms.ZapiszDodatkoweSwiadczenia(-1, umowa.IDPracownika, 0, swiadczeniaDodatkowe, connection);

            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            // Removes the rows that the benefits dialog's add button stores under -2 with type 1,
            // the same pair that dialog reads back.
            Comms.UsunDodatkoweSwiadczenia(-2, 1, connection);
            this.Close();
        }

        private void btnSwiadczeniaDodatkowe_Click(object sender, RoutedEventArgs e)
        {
            // The dialog edits this same list instance in place, so the reassignment keeps the
            // same reference; its deletions have already reached the database.
            WindowUmowaDodatkoweSwiadczenia wuds = new WindowUmowaDodatkoweSwiadczenia(swiadczeniaDodatkowe, connection, idDziela, zusAssistant, 2);
            wuds.ShowDialog();
            swiadczeniaDodatkowe = wuds.listaSwiadczen;
        }
    }
}
