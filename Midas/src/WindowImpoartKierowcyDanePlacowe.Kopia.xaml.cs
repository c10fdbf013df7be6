/*
 * Edits a record's settlement period and its list of DodatkoweSwiadczenie entries. The constructor
 * fills the two period combo boxes from the passed Kierowca. The create and edit buttons open
 * WindowDodatkoweSwiadczenia modally, and when it reports save, the form reloads lista through
 * Pomocnicze.WczytajDodatkoweSwiadczenia and rebinds the list box to the entries' descriptions.
 * The list box index doubles as the index into lista, so the two are always rebuilt together. Done
 * writes the period and checkbox to PlaceKierowcy, Cancel deletes DodatkoweSwiadczeniaDlaPlatnosci
 * rows for idKierowcy, and each opens its own connection and then closes the window.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowImpoartKierowcyDanePlacowe.xaml
    /// </summary>
    public partial class WindowImpoartKierowcyDanePlacowe : Window
    {
        public int idKierowcy;
        /// <summary>
        /// Entries behind LbxSwiadczenia in the same order, so list box row i is lista[i]. It is
        /// replaced as a whole on each reload.
        /// </summary>
        public List<DodatkoweSwiadczenie> lista = new List<DodatkoweSwiadczenie>();

        /// <summary>
        /// Overwritten by the instance passed to the constructor. Its connection is handed to each
        /// WindowDodatkoweSwiadczenia.
        /// </summary>
        private ZUSAssistant zusAssistant = new ZUSAssistant();
        public WindowImpoartKierowcyDanePlacowe(Kierowca k, ZUSAssistant zus)
        {
            InitializeComponent();
            cmdORIlosc.ItemsSource = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
            cmdORJednostka.ItemsSource = new List<string>() { "miesiące", "tygodnie" };
            // The stored count is 1-based while the index is 0-based: a count of 3 selects index
            // 2, item "3".
            cmdORIlosc.SelectedIndex = k.danePlacowe.okresRozliczeniowyIlosc - 1;
            // Unit code 7 selects the second entry ("tygodnie"); any other code selects
            // "miesiące".
            cmdORJednostka.SelectedIndex =(k.danePlacowe.okresRozliczeniowyJednostka==7)? 1:0;
            // Called directly so edit and delete start disabled while nothing is selected.
            LbxSwiadczenia_SelectionChanged(null, null);
            zusAssistant = zus;
        }

        /// <summary>
        /// Enables edit and delete only when a row is selected, because both read lista by
        /// SelectedIndex. The other handlers call it with null arguments after a refresh.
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
            // modify false and idPlatnosci -1 set up a new entry for the current idKierowcy.
            WindowDodatkoweSwiadczenia w = new WindowDodatkoweSwiadczenia(this, zusAssistant, zusAssistant.connection);
            w.Owner = this;
            w.Title = "Dodatkowe świadczenia";
            w.modify = false;
            w.idPracownika = idKierowcy;
            w.idPlatnosci = -1;
            w.ShowDialog();
            // Reloads only if the child window set save; otherwise lista and the list box stay as
            // they were.
            if(w.save)
            {
                SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                conn.Open();
                lista = Pomocnicze.WczytajDodatkoweSwiadczenia(idKierowcy, 0, conn);
                conn.Close();
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
            }
            // Refreshes the button state after a possible rebind.
            LbxSwiadczenia_SelectionChanged(null, null);
        }

        /// <summary>
        /// Copies the selected entry into the child window's fields before showing it, so a valid
        /// selection is required; the button is enabled only then.
        /// </summary>
        private void btnEdytuj_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia w = new WindowDodatkoweSwiadczenia(this, zusAssistant, zusAssistant.connection);
            w.Owner = this;
            w.modify = true;
            w.idPracownika = 0;
            w.idPlatnosci = 0;


            DodatkoweSwiadczenie d = lista[LbxSwiadczenia.SelectedIndex];
            w.id = d.id;
            w.idPlatnosci = d.idPlatnosci;
            w.idPracownika = d.idPracownika;
            w.txtTytul.Text = d.opis;
            // The signed amount is split into a checkbox plus a magnitude: -150 checks
            // chbOdliczenie and shows "150".
            w.chbOdliczenie.IsChecked = (d.wysokosc < 0) ? true : false;
            w.txtWysokosc.Text = Math.Abs(d.wysokosc).ToString();
            w.chbPodatek.IsChecked = (d.podatek) ? true : false;
            w.chbSkladkiChorobowe.IsChecked = (d.uChorobowePr) ? true : false;
            w.chbSkladkiEmerytalne.IsChecked = (d.uEmerytalnePr) ? true : false;
            w.chbSkladkiRentowe.IsChecked = (d.uRentowePr) ? true : false;
            w.chbSkladkiZdrowotne.IsChecked = (d.uZdrowotnePr) ? true : false;
            w.chbSkladkiWypadkowe.IsChecked = (d.uWypadkowePl) ? true : false;
            w.chbSkalowaneChorobowym.IsChecked = (d.czyPomniejszaneOChorobowe) ? true : false;
            w.chbSkalowaneNieobecnosciami.IsChecked = (d.czyPomniejszaneONieobecnosci) ? true : false;
            w.chbSkalowaneUrlopem.IsChecked = (d.czyPomniejszaneOUrlop) ? true : false;
            w.chbCharakterStaly.IsChecked = (d.czyWliczaneDoNadgodzin) ? true : false;
            w.chbWliczaneDoUrlopu.IsChecked = (d.czyWliczaneDoUrlopu) ? true : false;
            w.chbWyliczaneZGodzin.IsChecked = (d.wyliczaneZGodzin) ? true : false;
            w.ShowDialog();

            if(w.save)
            {
                SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                conn.Open();
                lista = Pomocnicze.WczytajDodatkoweSwiadczenia(idKierowcy, 0, conn);
                conn.Close();
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
            }
            LbxSwiadczenia_SelectionChanged(null, null);
        }

        /// <summary>
        /// Projects lista to its opis strings in order, so list box rows and lista entries share
        /// indexes.
        /// </summary>
        private List<string> ListaDoListboxa()
        {
            List<string> ls = new List<string>();
            for(int i=0;i<lista.Count;i++)
            {
                ls.Add(lista[i].opis);
            }
            return ls;
        }
        /// <summary>
        /// Saves the period settings. Index 2 of cmdORIlosc is stored as "3", "miesiące" is stored
        /// as 30 and the other unit as 7, the inverse of the constructor's mapping. Every parameter
        /// is passed as a string.
        /// </summary>
        private void btnDone_Click(object sender, RoutedEventArgs e)
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = conn;

            command.CommandText += "Update PlaceKierowcy set CzasRozliczeniowyIlosc = @ilosc" +
                ", CzasRozliczeniowyJednostka = @jednostka" +
                ", PodnosDoUmowy = @podnos" +
                " where DriverID = @idKierowcy; ";
            command.Parameters.AddWithValue("@ilosc", (cmdORIlosc.SelectedIndex + 1).ToString());
            command.Parameters.AddWithValue("@jednostka", ((cmdORJednostka.SelectedItem.ToString() == "miesiące") ? 30 : 7).ToString());
            command.Parameters.AddWithValue("@podnos", Pomocnicze.CheckBoxToInt(chbPodnos).ToString());
            command.Parameters.AddWithValue("@idKierowcy", idKierowcy.ToString());

            command.ExecuteNonQuery();
            conn.Close();

            Close();
        }

        /// <summary>
        /// Removes every DodatkoweSwiadczeniaDlaPlatnosci row whose IDPracownika equals idKierowcy,
        /// then closes without touching PlaceKierowcy.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = conn;


            command.CommandText += "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPracownika = @idKierowcy;";
            command.Parameters.AddWithValue("@idKierowcy", idKierowcy.ToString());

            command.ExecuteNonQuery();
            conn.Close();
            Close();
        }

        /// <summary>
        /// Deletes the selected row by its id. It then reloads lista on the same still-open
        /// connection before closing it, which keeps list box indexes aligned with lista.
        /// </summary>
        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            if(LbxSwiadczenia.SelectedIndex>=0)
            {
                int idd = lista[LbxSwiadczenia.SelectedIndex].id;
                SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                conn.Open();
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = conn;

                command.CommandText += "delete from DodatkoweSwiadczeniaDlaPlatnosci where ID = @id;";
                command.Parameters.AddWithValue("@id", idd.ToString());
                command.ExecuteNonQuery();
                lista = Pomocnicze.WczytajDodatkoweSwiadczenia(idKierowcy, 0, conn);
                LbxSwiadczenia.ItemsSource = null;
                LbxSwiadczenia.ItemsSource = ListaDoListboxa();
                conn.Close();
            }
        }
    }
}
