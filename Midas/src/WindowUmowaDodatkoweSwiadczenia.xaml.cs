/*
 * Lists a contract's extra benefits by their opis and lets the user add, edit or delete them
 * through WindowDodatkoweSwiadczenia. The list passed to the constructor is kept by reference, not
 * copied, so the caller's list sees every addition, removal or title change. Deletions go straight
 * to the database through Comms. Additions are found by reading back the rows stored under -2
 * after the editor closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowUmowaDodatkoweSwiadczenia.xaml
    /// </summary>
    public partial class WindowUmowaDodatkoweSwiadczenia : Window
    {
        int idUmowy;
        int typUmowy;
        public List<DodatkoweSwiadczenie> listaSwiadczen = new List<DodatkoweSwiadczenie>();
        ZUSAssistant asystent = new ZUSAssistant();
        SqlCeConnection connect;
        /// <summary>
        /// Fills the listbox at once, so lista must be non-null; its order fixes the listbox index
        /// that the delete and edit handlers use to find an entry.
        /// </summary>
        public WindowUmowaDodatkoweSwiadczenia(List<DodatkoweSwiadczenie> lista, SqlCeConnection connection, int id, ZUSAssistant zus, int typ)
        {
            InitializeComponent();
            idUmowy = id;
            typUmowy = typ;
            connect = connection;
            listaSwiadczen = lista;
            asystent = zus;
            DaneDoListbboxa();
        }

        /// <summary>
        /// Builds one ListBoxItem per benefit in list order, so listbox index i always shows
        /// listaSwiadczen[i]; an empty list clears the box.
        /// </summary>
        void DaneDoListbboxa()
        {
            List<ListBoxItem> lbi = new List<ListBoxItem>();
            ListBoxItem pos = new ListBoxItem();
            for (int i = 0; i < listaSwiadczen.Count; i++)
            {
                pos = new ListBoxItem();
                pos.Content = listaSwiadczen[i].opis;
                lbi.Add(pos);
            }
            lbxSwiadczenia.ItemsSource = null;
            lbxSwiadczenia.ItemsSource = lbi;
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(asystent, connect);
            // The new-benefit editor gets -2 as payment id and -1 as employee id; the read-back
            // below queries the same -2.
            wds.idPlatnosci = -2;
            wds.idPracownika = -1;
            wds.modify = false;
            wds.ShowDialog();
            // Every row read back under -2 that is not already in the list is appended to it.
            List<DodatkoweSwiadczenie> lds = Comms.WczytajDodatkoweSwiadczenia(-2, 1, connect);
            // With ids 5 and 7 already listed and rows 7 and 9 read back, only 9 is appended, so
            // repeated adds don't duplicate earlier entries.
            for (int i = 0; i < lds.Count; i++)
            {
                if (!listaSwiadczen.Exists(x => x.id == lds[i].id))
                    listaSwiadczen.Add(lds[i]);
            }
            DaneDoListbboxa();
        }

        private void btnUsun_Click(object sender, RoutedEventArgs e)
        {
            if (lbxSwiadczenia.SelectedIndex != -1)
            {
                // The id is read before RemoveAt, because removing first would shift that index
                // onto the next entry. The database row is deleted before the in-memory one.
                int idSw = listaSwiadczen[lbxSwiadczenia.SelectedIndex].id;
                Comms.UsunDodatkoweSwiadczenia(idSw, 2, connect);
                listaSwiadczen.RemoveAt(lbxSwiadczenia.SelectedIndex);
                DaneDoListbboxa();
            }
        }

        private void btnZmien_Click(object sender, RoutedEventArgs e)
        {
            if (lbxSwiadczenia.SelectedIndex != -1)
            {
                WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(asystent, connect);
                wds.Owner = this;
                wds.modify = true;
                wds.idPracownika = -1;
                wds.idPlatnosci = -2;
                wds.typUmowy = typUmowy;
                DodatkoweSwiadczenie ds = listaSwiadczen[lbxSwiadczenia.SelectedIndex];
                wds.id = ds.id;
                wds.txtTytul.Text = ds.opis;
                // A negative amount appears as a checked deduction box plus its absolute value:
                // -150 becomes a checked box and 150.
                wds.chbOdliczenie.IsChecked = ds.wysokosc < 0 ? true : false;
                wds.txtWysokosc.Text = Math.Abs(ds.wysokosc).ToString();
                wds.chbPodatek.IsChecked = ds.podatek;
                wds.chbSkladkiChorobowe.IsChecked = ds.uChorobowePr;
                wds.chbSkladkiEmerytalne.IsChecked = ds.uEmerytalnePr;
                wds.chbSkladkiRentowe.IsChecked = ds.uRentowePr;
                wds.chbSkladkiZdrowotne.IsChecked = ds.uZdrowotnePr;
                wds.chbSkladkiWypadkowe.IsChecked = ds.uWypadkowePl;
                wds.chbSkalowaneChorobowym.IsChecked = ds.czyPomniejszaneOChorobowe;
                wds.chbSkalowaneNieobecnosciami.IsChecked = ds.czyPomniejszaneONieobecnosci;
                wds.chbSkalowaneUrlopem.IsChecked = ds.czyPomniejszaneOUrlop;
                wds.cmbWliczaneDoNadgodzin.SelectedIndex = (int)ds.wliczaneDoNadgodzin;
                wds.cmbWliczaneDoUrlopu.SelectedIndex = (int)ds.wliczaneDoUrlopu;
                wds.chbWyliczaneZGodzin.IsChecked = ds.wyliczaneZGodzin;
                // The combo index is the code's position shifted by one, so position 0 selects
                // item 1.
                wds.cmbOdpowiadajacyKod.SelectedIndex = asystent.IndeksKoduSwiadczenia(ds.idKodSwiadczenia.ToString()) + 1;
                wds.ShowDialog();
                // Only the title is copied back into the list entry, and its other properties keep
                // their in-memory values. SelectedIndex still points at the same entry because the
                // modal editor blocks this window.
                if (wds.txtTytul.Text != ds.opis)
                {
                    listaSwiadczen[lbxSwiadczenia.SelectedIndex].opis = wds.txtTytul.Text;
                }
                DaneDoListbboxa();
            }
        }

        private void btnEnd_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
