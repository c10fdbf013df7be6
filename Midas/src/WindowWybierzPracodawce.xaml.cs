/*
 * Lets the user pick one employer from the Pracodawcy table of the local SQL Server Compact
 * database. The constructor loads every row into listaPracodawcow, then binds a parallel list of
 * display names to the combo box, so a combo index points straight at the matching Kierowca. When
 * there are no rows, it shows a message, sets zamkniete and closes itself at once. On confirm it
 * sets done and copies the chosen record into wybor for the caller to read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWybierzPracodawce.xaml
    /// </summary>
    public partial class WindowWybierzPracodawce : Window
    {

        #region zmienne

        /// <summary>
        /// True only after the confirm button; cancelling leaves it false and wybor as a new, empty
        /// Kierowca.
        /// </summary>
        public bool done = false;
        public Kierowca wybor = new Kierowca();
        public List<Kierowca> listaPracodawcow = new List<Kierowca>();
        /// <summary>
        /// Tells the caller that the window closed itself during construction because no employers
        /// were found.
        /// </summary>
        public bool zamkniete = false;

        #endregion

        #region konstruktorzy

        public WindowWybierzPracodawce()
        {
            InitializeComponent();
            // Must run before listbox(), which builds the names from listaPracodawcow.
            listaPracodawcow = WczytajPracodawcow();
            cmbWybor.ItemsSource = listbox();
            if(listaPracodawcow.Count > 0)
            {
                cmbWybor.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Należy najpierw wprowadzić pracodawców przez zakladke Ustawienia->Firma");
                zamkniete = true;
                this.Close();
            }

        }
        #endregion

        #region Wczytaj pracodawców
        private List<Kierowca> WczytajPracodawcow()
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            // The query has no ORDER BY, so the list takes the reader's order, and the combo
            // follows that same order.
            SqlCeCommand cmd4 = new SqlCeCommand("select * from Pracodawcy;", conn);
            SqlCeDataReader rdr4 = cmd4.ExecuteReader();
            List<Kierowca> lista = new List<Kierowca>();
            while (rdr4.Read())
            {
                Kierowca k = new Kierowca();
                k.ID = Pomocnicze.ObjectToInt(rdr4["ID"]);
                k.imie = Pomocnicze.ObjectToString(rdr4["Imie"]);
                k.nazwisko = Pomocnicze.ObjectToString(rdr4["Nazwisko"]);
                k.miasto = Pomocnicze.ObjectToString(rdr4["Miasto"]);
                k.pesel = Pomocnicze.ObjectToString(rdr4["Pesel"]);
                k.telefon = Pomocnicze.ObjectToString(rdr4["Telefon"]);
                k.nip = Pomocnicze.ObjectToString(rdr4["NIP"]);
                k.nrKonta = Pomocnicze.ObjectToString(rdr4["NumerKonta"]);
                k.kod = Pomocnicze.ObjectToString(rdr4["Kod"]);
                k.ulica = Pomocnicze.ObjectToString(rdr4["Ulica"]);
                k.nrDomu = Pomocnicze.ObjectToString(rdr4["NrDomu"]);
                k.nrLokalu = Pomocnicze.ObjectToString(rdr4["NrLokalu"]);
                k.nrUbezpieczenia = Pomocnicze.ObjectToString(rdr4["NrUbezpieczenia"]);
                k.gmina = Pomocnicze.ObjectToString(rdr4["Gmina"]);
                k.nrDowodu = Pomocnicze.ObjectToString(rdr4["NrDowodu"]);
                k.dowodWystawionyPrzez = Pomocnicze.ObjectToString(rdr4["DowodWystawionyPrzez"]);
                // The tax office is stored only as its ID; nothing here looks up its name.
                k.IDUS = Pomocnicze.ObjectToInt(rdr4["IDUrzadSkarbowy"]);
                lista.Add(k);
            }
            conn.Close();
            return lista;
        }

        private List<string> listbox()
        {
            string s;
            List<string> listOut = new List<string>();
            for(int i = 0; i < listaPracodawcow.Count; i++)
            {
                // Names are built in the same order as listaPracodawcow, so combo item i is
                // employer i.
                s = listaPracodawcow[i].imie + " " + listaPracodawcow[i].nazwisko;
                listOut.Add(s);
            }
            return listOut;
        }

        #endregion

        #region przyciski

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            done = true;
            // Relies on the index alignment between the combo items and listaPracodawcow that the
            // constructor sets up.
            wybor = listaPracodawcow[cmbWybor.SelectedIndex];
            this.Close();
        }

        #endregion
    }
}
