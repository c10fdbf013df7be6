/*
 * Edits a driver's pay settings: the settlement period (a count of 1 to 12 plus a unit of months
 * or weeks) and a list of extra benefits stored in DodatkoweSwiadczeniaDlaPlatnosci. The caller
 * sets idKierowcy before use. Benefits are added or edited in WindowDodatkoweSwiadczenia. After
 * each change the list is reloaded from the database through Comms.WczytajDodatkoweSwiadczenia and
 * rebound, so lista and the list box rows stay index-aligned. Done writes the period settings to
 * PlaceKierowcy. Cancel deletes every benefit row stored for the driver.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using Midas.Properties;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowImpoartKierowcyDanePlacowe.xaml
    /// </summary>
    public partial class WindowImpoartKierowcyDanePlacowe : Window
    {
        public int idKierowcy;
        /// <summary>
        /// Holds the benefits in the same order as the list box rows; edit and delete look up the
        /// selected row here by index.
        /// </summary>
        public List<DodatkoweSwiadczenie> lista = new List<DodatkoweSwiadczenie>();
        ZUSAssistant zusAssistant = new ZUSAssistant();

        public WindowImpoartKierowcyDanePlacowe(Kierowca k, ZUSAssistant zus)
        {
            InitializeComponent();
            cmdORIlosc.ItemsSource = new List<string>()
            {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
            };
            cmdORJednostka.ItemsSource = new List<string>()
            {
                "miesiące", "tygodnie"
            };
            // A count of 1 to 12 maps to index 0 to 11.
            cmdORIlosc.SelectedIndex = k.danePlacowe.okresRozliczeniowyIlosc - 1;
            // A stored unit of 7 selects "tygodnie" (index 1); any other value selects "miesiące"
            // (index 0), matching the 7/30 values written in btnDone_Click.
            cmdORJednostka.SelectedIndex = k.danePlacowe.okresRozliczeniowyJednostka == 7 ? 1 : 0;
            // Called directly so the Edit and Delete buttons start in a state that matches the
            // current selection.
            LbxSwiadczenia_SelectionChanged(null, null);
            zusAssistant = zus;
        }

        /// <summary>
        /// Edit and Delete are enabled only while a row is selected, because both index lista by
        /// SelectedIndex.
        /// </summary>
        private void LbxSwiadczenia_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LbxSwiadczenia.SelectedIndex == -1)
            {
                btnEdytuj.IsEnabled = false;
                btnUsun.IsEnabled = false; 
            }
            else
            {
                btnEdytuj.IsEnabled = true;
                btnUsun.IsEnabled = true;
            }
        }

        private void btnUtworz_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia nowy = new WindowDodatkoweSwiadczenia(this, zusAssistant,zusAssistant.connection);
            nowy.Owner = this;
            nowy.Title = "Dodatkowe świadczenia";
            nowy.modify = false;
            nowy.idPracownika = idKierowcy;
            // An idPlatnosci of -1 marks a new benefit for this driver; the child window receives
            // this as a plain field value.
            nowy.idPlatnosci = -1;
            nowy.ShowDialog();
            if (nowy.save == true)
            {
                SqlCeConnection connect = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                connect.Open();
                lista = Comms.WczytajDodatkoweSwiadczenia(idKierowcy, 0, connect);
                connect.Close();
                // Resetting ItemsSource to null before assigning the new list makes the list box
                // rebuild its rows.
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
            }
            LbxSwiadczenia_SelectionChanged(null, null);
        }

        private void btnEdytuj_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia nowy = new WindowDodatkoweSwiadczenia(this, zusAssistant, zusAssistant.connection);
            nowy.Owner = this;
            nowy.modify = true;
            nowy.idPracownika = 0;
            nowy.idPlatnosci = 0;
            DodatkoweSwiadczenie temp = lista[this.LbxSwiadczenia.SelectedIndex];
            nowy.id = temp.id;
            nowy.idPlatnosci = temp.idPlatnosci;
            nowy.idPracownika = temp.idPracownika;
            nowy.txtTytul.Text = temp.opis;
            // A negative amount is shown as a ticked deduction box with its absolute value; for
            // example, -150 gives a ticked box and "150".
            nowy.chbOdliczenie.IsChecked = temp.wysokosc < 0 ? true : false;
            nowy.txtWysokosc.Text = Math.Abs(temp.wysokosc).ToString();
            nowy.chbPodatek.IsChecked = temp.podatek;
            nowy.chbSkladkiChorobowe.IsChecked = temp.uChorobowePr;
            nowy.chbSkladkiEmerytalne.IsChecked = temp.uEmerytalnePr;
            nowy.chbSkladkiRentowe.IsChecked = temp.uRentowePr;
            nowy.chbSkladkiZdrowotne.IsChecked = temp.uZdrowotnePr;
            nowy.chbSkladkiWypadkowe.IsChecked = temp.uWypadkowePl;
            nowy.chbSkalowaneChorobowym.IsChecked = temp.czyPomniejszaneOChorobowe;
            nowy.chbSkalowaneNieobecnosciami.IsChecked = temp.czyPomniejszaneONieobecnosci;
            nowy.chbSkalowaneUrlopem.IsChecked = temp.czyPomniejszaneOUrlop;
            // The enum value is used directly as the combo index, so the combo items must follow
            // the enum's order.
            nowy.cmbWliczaneDoNadgodzin.SelectedIndex = (int)temp.wliczaneDoNadgodzin;
            nowy.cmbWliczaneDoUrlopu.SelectedIndex = (int)temp.wliczaneDoUrlopu;
            nowy.chbWyliczaneZGodzin.IsChecked = temp.wyliczaneZGodzin;
            nowy.ShowDialog();
            SqlCeConnection connection;
            if (nowy.save == true)
            {
                connection = new SqlCeConnection(Settings.Default.BazaCustomConnect);
                connection.Open();
                // The list is reloaded only when the child window reports save, so cancelling the
                // child leaves lista unchanged.
                lista = Comms.WczytajDodatkoweSwiadczenia(idKierowcy, 0, connection);
                connection.Close();
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
            }
            LbxSwiadczenia_SelectionChanged(null, null);
        }

        /// <summary>
        /// Builds the display strings from each benefit's opis, keeping the order of lista.
        /// </summary>
        private List<string> ListaDoListboxa()
        {
            List<string> lista1 = new List<string>();
            for (int i = 0; i < lista.Count; i++)
            {
                lista1.Add((lista[i] as DodatkoweSwiadczenie).opis);
            }
            return lista1;
        }

        private void btnDone_Click(object sender, RoutedEventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(Settings.Default.BazaCustomConnect);
            connection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "Update PlaceKierowcy set " +
                                  "CzasRozliczeniowyIlosc = @ilosc" + 
                                  ", CzasRozliczeniowyJednostka = @jednostka" + 
                                  ", PodnosDoUmowy = @podnos" + 
                                  " where DriverID = @idKierowcy; ";
            // Index 0 to 11 is stored as a count of 1 to 12.
            command.Parameters.AddWithValue("@ilosc", cmdORIlosc.SelectedIndex + 1);
            // Months are stored as 30 and weeks as 7, the unit value the constructor reads back.
            command.Parameters.AddWithValue("@jednostka", cmdORJednostka.SelectedItem.ToString() == "miesiące" ? 30 : 7);
            command.Parameters.AddWithValue("@podnos", Pomocnicze.CheckBoxToInt(chbPodnos));
            command.Parameters.AddWithValue("@idKierowcy", this.idKierowcy);
            command.ExecuteNonQuery();
            connection.Close();
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(Settings.Default.BazaCustomConnect);
            connection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // Removes all benefit rows with this worker id, including any added earlier in this
            // dialog, before closing.
            command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPracownika = @idPracownika;";
            command.Parameters.AddWithValue("@idPracownika", this.idKierowcy);
            command.ExecuteNonQuery();
            connection.Close();
            Close();
        }

        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            if (this.LbxSwiadczenia.SelectedIndex >= 0)
            {
                // Reads the database id of the selected row from lista, which relies on lista and
                // the list box rows sharing the same order.
                int idTemp = lista[this.LbxSwiadczenia.SelectedIndex].id;
                SqlCeConnection connection = new SqlCeConnection(Settings.Default.BazaCustomConnect);
                connection.Open();
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = connection;
                command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where ID = @id;";
                command.Parameters.AddWithValue("@id", idTemp);
                command.ExecuteNonQuery();
                // The reload reuses the open connection, so it runs before the connection is
                // closed.
                lista = Comms.WczytajDodatkoweSwiadczenia(idKierowcy, 0, connection);
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
                connection.Close();
            }
        }

    }
}
