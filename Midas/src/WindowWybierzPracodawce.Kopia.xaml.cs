/*
 * Lets the user pick one employer from the Pracodawcy table of a SQL Server Compact database. The
 * constructor loads every row into a Kierowca and fills the combo box with name strings in the
 * same order. When rows exist it preselects the first; when none exist it shows a message, sets
 * zamkniete and closes itself. Confirm copies the entry at the combo box index into wybor and sets
 * done.
 */
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWybierzPracodawce.xaml
    /// </summary>
    public partial class WindowWybierzPracodawce : Window
    {
        /// <summary>
        /// done is set only by confirm, and zamkniete only when the constructor found no employers.
        /// </summary>
        public bool done, zamkniete;
        public Kierowca wybor = new Kierowca();
        public List<Kierowca> listaPracodawcow=new List<Kierowca>();
        public WindowWybierzPracodawce()
        {
            InitializeComponent();
            listaPracodawcow=WczytajPracodawcow();
            cmbWybor.ItemsSource = listbox();
            if (listaPracodawcow.Count > 0)
            { cmbWybor.SelectedIndex = 0; }
            else
            {
                MessageBox.Show("Należy najpierw wprowadzić pracodawców przez zakladke Ustawienia->Firma");
                zamkniete = true;
                // Close runs inside the constructor, so zamkniete records that the window shut
                // before it was ever shown.
                this.Close();
            }
        }
        /// <summary>
        /// Maps each column of every row into a Kierowca through the Pomocnicze converters, keeping
        /// the reader's row order. The connection is opened and closed within each call.
        /// </summary>
        private List<Kierowca> WczytajPracodawcow()
        {
            SqlCeConnection polaczenie = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            polaczenie.Open();
            SqlCeCommand zapytanie = new SqlCeCommand("select * from Pracodawcy;", polaczenie);
            SqlCeDataReader dr = zapytanie.ExecuteReader();
            List<Kierowca> lista = new List<Kierowca>();
            Kierowca fir;
            while (dr.Read())
            {
                fir = new Kierowca();
                fir.ID = Pomocnicze.ObjectToInt(dr["ID"]);
                fir.imie = Pomocnicze.ObjectToString(dr["Imie"]);
                fir.nazwisko = Pomocnicze.ObjectToString(dr["Nazwisko"]);
                fir.miasto = Pomocnicze.ObjectToString(dr["Miasto"]);
                fir.pesel = Pomocnicze.ObjectToString(dr["Pesel"]);
                fir.telefon = Pomocnicze.ObjectToString(dr["Telefon"]);
                fir.nip = Pomocnicze.ObjectToString(dr["NIP"]);
                fir.nrKonta = Pomocnicze.ObjectToString(dr["NumerKonta"]);
                fir.kod = Pomocnicze.ObjectToString(dr["Kod"]);
                fir.ulica = Pomocnicze.ObjectToString(dr["Ulica"]);
                fir.nrDomu = Pomocnicze.ObjectToString(dr["NrDomu"]);
                fir.nrLokalu = Pomocnicze.ObjectToString(dr["NrLokalu"]);
                fir.nrUbezpieczenia = Pomocnicze.ObjectToString(dr["NrUbezpieczenia"]);
                fir.gmina = Pomocnicze.ObjectToString(dr["Gmina"]);
                fir.nrDowodu = Pomocnicze.ObjectToString(dr["NrDowodu"]);
                fir.dowodWystawionyPrzez = Pomocnicze.ObjectToString(dr["DowodWystawionyPrzez"]);
                fir.IDUS = Pomocnicze.ObjectToInt(dr["IDUrzadSkarbowy"]);
                lista.Add(fir);
            }
            polaczenie.Close();
            return lista;
        }
        /// <summary>
        /// Builds one label per employer at the same index. For example, imie "A" and nazwisko "B"
        /// give "A B". btnZatwierdz relies on this index alignment to map the selection back to an
        /// employer.
        /// </summary>
        private List<string> listbox()
        {
            string nazwa;
            List<string> wynik = new List<string>();
            for (int i = 0; i < listaPracodawcow.Count; i++)
            {
                nazwa = (listaPracodawcow[i].imie + " " + listaPracodawcow[i].nazwisko);
                wynik.Add(nazwa);
            }
            return wynik;
        }
        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            done = true;
            // The combo box index points straight into listaPracodawcow because both lists were
            // built in the same order.
            wybor=(listaPracodawcow[cmbWybor.SelectedIndex]);
            this.Close();
        }
    }
}
