/*
 * Defines a dialog for entering or editing one additional pay component of a payment. It fills
 * combo boxes with fixed option lists and the code list from ZUSAssistant, and its event handlers
 * make templates and checkboxes set, clear or lock each other. On confirm it builds a
 * DodatkoweSwiadczenie from the control states and stores it: when modify is false through
 * Comms.ZapiszDodatkoweSwiadczenia, otherwise by a parameterized SQL CE UPDATE on the row with ID
 * = id. It then calls Comms.WczytajDodatkoweSwiadczenia twice and closes with save set to true.
 * The caller must set the public id fields and modify before the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowDodatkoweSwiadczenia.xaml
    /// </summary>
    public partial class WindowDodatkoweSwiadczenia : Window
    {
        /// <summary>
        /// Copied into the record on confirm, together with idPlatnosci and idGrupy, and passed to
        /// Comms.ZapiszDodatkoweSwiadczenia when inserting.
        /// </summary>
        public int idPracownika;
        public int idPlatnosci;
        /// <summary>
        /// Row key used only in the UPDATE's WHERE clause, so it must be set whenever modify stays
        /// true.
        /// </summary>
        public int id;
        public int idSwiadczenia;
        public int typUmowy;
        public int idGrupy;
        /// <summary>
        /// Chooses the save path in btnZatwierdz_Click: false goes through
        /// Comms.ZapiszDodatkoweSwiadczenia, true runs the UPDATE by id. It defaults to true, so a
        /// caller adding a new entry has to set it to false explicitly.
        /// </summary>
        public bool modify = true;
        public bool nowy = true;
        public bool trybEdycji = false;
        /// <summary>
        /// Becomes true only after btnZatwierdz_Click has written and reloaded, so after the window
        /// closes the caller can tell a confirm from a cancel or window close.
        /// </summary>
        public bool save = false;

        public ZUSAssistant zusAssistant;
        /// <summary>
        /// Kept only to be passed to the code dictionary window; btnZatwierdz_Click opens its own
        /// connection from the application settings instead.
        /// </summary>
        public SqlCeConnection connection;

        /// <summary>
        /// Item positions matter more than texts: cmbSzablonZUS_SelectionChanged branches on the
        /// selected index, so reordering or inserting entries changes which checkboxes each
        /// template sets.
        /// </summary>
        public List<string> szablonyZUS = new List<string> { "własny", "premia/nagroda", "dieta", "zapomoga do wys 2280 zł", "zapomoga powyżej 2280 zł" };
        /// <summary>
        /// cmbSzablonProporcjonalnosc_SelectionChanged branches on indexes 0 to 3 of this list.
        /// </summary>
        public List<string> szablonySkalowanie = new List<string> { "własny", "proporcjonalny b/n", "proporcjonalny z/n", "niezależny" };
        /// <summary>
        /// The selected index is cast to TypUrlopWyliczaneWg and saved as an int, and several
        /// handlers and settings set indexes 0, 1 or 2 directly, so the order must match that enum.
        /// </summary>
        public List<string> wliczanieDoUrlopow = new List<string> { "nie wliczaj", "do zmiennych składników urlopowych", "do podstawy" };
        /// <summary>
        /// The selected index is cast to TypNadgodzinyWliczajDo and saved as an int, so the order
        /// must match that enum's values.
        /// </summary>
        public List<string> wliczaneDoNadgodzin = new List<string> { "nie wliczaj do nadgodzin", "wliczaj do dodatku nadgodzin", "wliczaj do podstawy nadgodzin", "wliczaj do nadgodzin (p + d)" };
        /// <summary>
        /// The selected index itself is saved as czyPonadMinimalneUmowa, so position 0, 1 or 2 is
        /// the stored value.
        /// </summary>
        public List<string> ponadMinimalnaUmowa = new List<string> { "w umowie/pensji minimalnej", "powyżej pensji minimalnej", "powyżej wysokości umowy" };

        /// <summary>
        /// Each ItemsSource is set before its SelectedIndex, because an index can only be selected
        /// once items exist. If the template combos' SelectionChanged handlers are attached,
        /// selecting index 0 in cmbSzablonProporcjonalnosc here runs after cmbWliczaneDoUrlopu was
        /// set to 1 and resets it to 0.
        /// </summary>
        public WindowDodatkoweSwiadczenia(ZUSAssistant zus, SqlCeConnection con)
        {
            InitializeComponent();
            cmbSzablonZUS.ItemsSource = szablonyZUS;
            cmbSzablonProporcjonalnosc.ItemsSource = szablonySkalowanie;
            cmbWliczaneDoUrlopu.ItemsSource = wliczanieDoUrlopow;
            cmbWliczaneDoUrlopu.SelectedIndex = 1;
            cmbWliczaneDoNadgodzin.ItemsSource = wliczaneDoNadgodzin;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            cmbPonadMinimalnaUmowa.ItemsSource = ponadMinimalnaUmowa;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            cmbSzablonZUS.SelectedIndex = 0;
            cmbSzablonProporcjonalnosc.SelectedIndex = 0;
            zusAssistant = zus;
            connection = con;
            // Must run after zusAssistant is assigned, since it reads the code list from it.
            KodySwiadczen();
        }

        /// <summary>
        /// Same setup as the other constructor, but each template combo is selected right after its
        /// ItemsSource and cmbWliczaneDoUrlopu is set to 1 afterwards, so if the template handlers
        /// are attached, index 1 is what remains selected.
        /// </summary>
        public WindowDodatkoweSwiadczenia(Window owner, ZUSAssistant zus, SqlCeConnection con)
        {
            // Owner is set before InitializeComponent, so the window is owned before its content
            // is built.
            this.Owner = owner;
            InitializeComponent();
            cmbSzablonZUS.ItemsSource = szablonyZUS;
            cmbSzablonZUS.SelectedIndex = 0;
            cmbSzablonProporcjonalnosc.ItemsSource = szablonySkalowanie;
            cmbSzablonProporcjonalnosc.SelectedIndex = 0;
            cmbWliczaneDoUrlopu.ItemsSource = wliczanieDoUrlopow;
            cmbWliczaneDoUrlopu.SelectedIndex = 1;
            cmbWliczaneDoNadgodzin.ItemsSource = wliczaneDoNadgodzin;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            cmbPonadMinimalnaUmowa.ItemsSource = ponadMinimalnaUmowa;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            zusAssistant = zus;
            connection = con;
            KodySwiadczen();
        }

        /// <summary>
        /// Rebuilds the code combo as "---" at index 0 followed by every entry of
        /// zusAssistant.zkSwiadczenia in order, and preselects the "---" placeholder. With three
        /// codes the combo holds four items and code i sits at index i + 1.
        /// </summary>
        public void KodySwiadczen()
        {
            List<string> tmp = new List<string>();
            tmp.Add("---");
            for (int i = 0; i < zusAssistant.zkSwiadczenia.Count; i++)
            {
                tmp.Add(zusAssistant.zkSwiadczenia[i]);
            }
            cmbOdpowiadajacyKod.ItemsSource = tmp;
            cmbOdpowiadajacyKod.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns the form into one DodatkoweSwiadczenie, saves it by insert or update over a new
        /// connection, reloads, then closes. Every IsChecked.Value read needs that checkbox to hold
        /// true or false, because a null IsChecked throws.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            DodatkoweSwiadczenie swiadczenie = new DodatkoweSwiadczenie();
            string wysokosc = txtWysokosc.Text;
            double wys;
            // Parsing uses the current culture; text that fails to parse is replaced by "0"
            // instead of stopping the save.
            bool conv = double.TryParse(wysokosc, out wys);
            if (conv)
            {
                // A deduction is stored as a negative amount, so entering 150 with chbOdliczenie
                // checked gives -150.
                if (chbOdliczenie.IsChecked == true)
                {
                    wys = -wys;
                }
                wysokosc = wys.ToString();
            }
            else
            {
                wysokosc = "0";
            }
            // The normalized text is written back into the box, and both the value and the
            // original value are read from it, so they are always equal when this form saves.
            txtWysokosc.Text = wysokosc;
            swiadczenie.idGrupy = idGrupy;
            swiadczenie.idPlatnosci = idPlatnosci;
            swiadczenie.idPracownika = idPracownika;
            swiadczenie.wysokosc = Pomocnicze.ObjectToDouble(txtWysokosc.Text);
            swiadczenie.wysokoscOrginalna = Pomocnicze.ObjectToDouble(txtWysokosc.Text);
            swiadczenie.czyPomniejszaneOChorobowe = chbSkalowaneChorobowym.IsChecked.Value;
            swiadczenie.czyPomniejszaneONieobecnosci = chbSkalowaneNieobecnosciami.IsChecked.Value;
            swiadczenie.czyPomniejszaneOUrlop = chbSkalowaneUrlopem.IsChecked.Value;
            swiadczenie.wliczaneDoNadgodzin = (TypNadgodzinyWliczajDo)cmbWliczaneDoNadgodzin.SelectedIndex;
            swiadczenie.czyWliczaneDoDyzurow = chbWliczaneDoDyzurow.IsChecked.Value;
            swiadczenie.wliczaneDoUrlopu = (TypUrlopWyliczaneWg)cmbWliczaneDoUrlopu.SelectedIndex;
            // The selected combo text is mapped back to a code by KodFromZrodlo and then parsed
            // with Int32.Parse, so a result that is not an integer string throws here before
            // anything is saved.
            swiadczenie.idKodSwiadczenia = Int32.Parse(zusAssistant.KodFromZrodlo(cmbOdpowiadajacyKod.SelectedItem.ToString()));
            swiadczenie.odNetto = chbOdNetto.IsChecked.Value;
            swiadczenie.opis = txtTytul.Text;
            swiadczenie.podatek = chbPodatek.IsChecked.Value;
            swiadczenie.skladkiPokrywaZUS = chbSkladkiPokrywaZUS.IsChecked.Value;
            swiadczenie.uChorobowePr = chbSkladkiChorobowe.IsChecked.Value;
            swiadczenie.uEmerytalnePl = chbSkladkiEmerytalne.IsChecked.Value;
            // The Pr and Pl variants of the pension contribution both come from the one
            // chbSkladkiEmerytalne checkbox; the disability pair below follows the same pattern.
            swiadczenie.uEmerytalnePr = swiadczenie.uEmerytalnePl;
            swiadczenie.uRentowePl = chbSkladkiRentowe.IsChecked.Value;
            swiadczenie.uRentowePr = swiadczenie.uRentowePl;
            swiadczenie.uWypadkowePl = chbSkladkiWypadkowe.IsChecked.Value;
            swiadczenie.uZdrowotnePr = chbSkladkiZdrowotne.IsChecked.Value;
            swiadczenie.wyliczaneZGodzin = chbWyliczaneZGodzin.IsChecked.Value;
            swiadczenie.zasilek = chbZasilek.IsChecked.Value;
            swiadczenie.czyPonadMinimalneUmowa = cmbPonadMinimalnaUmowa.SelectedIndex;
            swiadczenie.czyWyrownanieMilog = chbWyrownanieMilog.IsChecked.Value;
            swiadczenie.czyWyrownanieFrancja = chbWyrownanieFrancja.IsChecked.Value;
            swiadczenie.czyWyrownanieAustria = chbWyrownanieAustria.IsChecked.Value;
            swiadczenie.czyWyrownanieWlochy = chbWyrownanieWlochy.IsChecked.Value;
            swiadczenie.czyWyrownanieHolandia = chbWyrownanieHolandia.IsChecked.Value;
            // Comms.ZapiszDodatkoweSwiadczenia takes a list, so the single record is wrapped in a
            // one-element list.
            List<DodatkoweSwiadczenie> lista = new List<DodatkoweSwiadczenie>();
            lista.Add(swiadczenie);
            // A separate connection is opened from the BazaCustomConnect setting rather than using
            // the connection passed to the constructor; the writes and the two reloads below share
            // it.
            SqlCeConnection con = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            con.Open();
            if (modify == false)
            {
                Comms.ZapiszDodatkoweSwiadczenia(swiadczenie.idPlatnosci, swiadczenie.idPracownika, swiadczenie.idGrupy, lista, con);
            }
            else
            {
                // Overwrites every stored option of the existing row selected by id; booleans go
                // in as ints through Pomocnicze.Bool2Int and enum choices as their underlying
                // ints.
                string sql = "update DodatkoweSwiadczeniaDlaPlatnosci set Wartosc = @Wartosc" +
                               ", Opis = @Opis" +
                               ", SkladkiEmerytalnePr = @SkladkiEmerytalnePr" +
                               ", SkladkiEmerytalnePl = @SkladkiEmerytalnePl" +
                               ", SkladkiRentowePr = @SkladkiRentowePr" +
                               ", SkladkiRentowePl = @SkladkiRentowePl" +
                               ", SkladkiZdrowotnePr = @SkladkiZdrowotnePr" +
                               ", SkladkiChorobowePr = @SkladkiChorobowePr" +
                               ", Podatek = @Podatek" +
                               ", SkladkiWypadkowePl = @SkladkiWypadkowePl" +
                               ", czyWliczaneDoNadgodzin = @czyWliczaneDoNadgodzin" +
                               ", czyPomniejszaneOUrlop = @czyPomniejszaneOUrlop" +
                               ", czyPomniejszaneOChorobowe = @czyPomniejszaneOChorobowe" +
                               ", czyPomniejszaneONieobecnosci = @czyPomniejszaneONieobecnosci" +
                               ", czyWliczaneDoUrlopu = @czyWliczaneDoUrlopu" +
                               ", WartoscOrginalna = @WartoscOrginalna" +
                               ", wyliczaneZGodzin = @wyliczaneZGodzin" +
                               ", skladkiPokrywaZUS = @skladkiPokrywaZUS" +
                               ", zasilek = @zasilek" +
                               ", odNetto = @odNetto" +
                               ", SwiadczenieZUS = @SwiadczenieZUS" +
                               ", czyWliczaneDoDyzurow = @czyWliczaneDoDyzurow" +
                               ", obnizkaZasilkowa = @obnizkaZasilkowa" +
                               ", czyPonadMinimalne = @czyPonadMinimalne" +
                               ", czyWyrownanieMilog = @czyWyrownanieMilog" +
                               ", czyWyrownanieNORGE = @czyWyrownanieNORGE" +
                               ", czyWyrownanieFrancja = @czyWyrownanieFrancja" +
                               ", czyWyrownanieAUSTRIA = @czyWyrownanieAUSTRIA" +
                               ", czyWyrownanieWLOCHY = @czyWyrownanieWLOCHY" +
                               ", czyWyrownanieHOLANDIA = @czyWyrownanieHOLANDIA" +
                               " where ID = @ID" +
                               ";";
                SqlCeCommand update = new SqlCeCommand(sql, con);
                update.Parameters.AddWithValue("@Wartosc", swiadczenie.wysokosc);
                update.Parameters.AddWithValue("@Opis", swiadczenie.opis);
                update.Parameters.AddWithValue("@SkladkiEmerytalnePr", Pomocnicze.Bool2Int(swiadczenie.uEmerytalnePr));
                update.Parameters.AddWithValue("@SkladkiEmerytalnePl", Pomocnicze.Bool2Int(swiadczenie.uEmerytalnePl));
                update.Parameters.AddWithValue("@SkladkiRentowePr", Pomocnicze.Bool2Int(swiadczenie.uRentowePr));
                update.Parameters.AddWithValue("@SkladkiRentowePl", Pomocnicze.Bool2Int(swiadczenie.uRentowePl));
                update.Parameters.AddWithValue("@SkladkiZdrowotnePr", Pomocnicze.Bool2Int(swiadczenie.uZdrowotnePr));
                update.Parameters.AddWithValue("@SkladkiChorobowePr", Pomocnicze.Bool2Int(swiadczenie.uChorobowePr));
                update.Parameters.AddWithValue("@Podatek", Pomocnicze.Bool2Int(swiadczenie.podatek));
                update.Parameters.AddWithValue("@SkladkiWypadkowePl", Pomocnicze.Bool2Int(swiadczenie.uWypadkowePl));
                update.Parameters.AddWithValue("@czyWliczaneDoNadgodzin", (int)swiadczenie.wliczaneDoNadgodzin);
                update.Parameters.AddWithValue("@czyPomniejszaneOUrlop", Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneOUrlop));
                update.Parameters.AddWithValue("@czyPomniejszaneOChorobowe", Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneOChorobowe));
                update.Parameters.AddWithValue("@czyPomniejszaneONieobecnosci", Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneONieobecnosci));
                update.Parameters.AddWithValue("@czyWliczaneDoUrlopu", (int)swiadczenie.wliczaneDoUrlopu);
                update.Parameters.AddWithValue("@WartoscOrginalna", swiadczenie.wysokoscOrginalna);
                update.Parameters.AddWithValue("@wyliczaneZGodzin", Pomocnicze.Bool2Int(swiadczenie.wyliczaneZGodzin));
                update.Parameters.AddWithValue("@skladkiPokrywaZUS", Pomocnicze.Bool2Int(swiadczenie.skladkiPokrywaZUS));
                update.Parameters.AddWithValue("@zasilek", Pomocnicze.Bool2Int(swiadczenie.zasilek));
                update.Parameters.AddWithValue("@odNetto", Pomocnicze.Bool2Int(swiadczenie.odNetto));
                // SwiadczenieZUS gets the same flag as skladkiPokrywaZUS, so both columns always
                // hold identical values after an update from this window.
                update.Parameters.AddWithValue("@SwiadczenieZUS", Pomocnicze.Bool2Int(swiadczenie.skladkiPokrywaZUS));
                update.Parameters.AddWithValue("@czyWliczaneDoDyzurow", Pomocnicze.Bool2Int(swiadczenie.czyWliczaneDoDyzurow));
                // obnizkaZasilkowa, and czyWyrownanieNorwegia further down, are not filled from
                // any control in this form, so whatever the new DodatkoweSwiadczenie object holds
                // for them is written.
                update.Parameters.AddWithValue("@obnizkaZasilkowa", swiadczenie.obnizkaZasilkowa);
                update.Parameters.AddWithValue("@czyPonadMinimalne", swiadczenie.czyPonadMinimalneUmowa);
                update.Parameters.AddWithValue("@czyWyrownanieMilog", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieMilog));
                update.Parameters.AddWithValue("@czyWyrownanieNORGE", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieNorwegia));
                update.Parameters.AddWithValue("@czyWyrownanieFrancja", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieFrancja));
                update.Parameters.AddWithValue("@czyWyrownanieAUSTRIA", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieAustria));
                update.Parameters.AddWithValue("@czyWyrownanieWLOCHY", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieWlochy));
                update.Parameters.AddWithValue("@czyWyrownanieHOLANDIA", Pomocnicze.Bool2Int(swiadczenie.czyWyrownanieHolandia));
                update.Parameters.AddWithValue("@ID", id);
                update.ExecuteNonQuery();
            }
            // Both reload calls run after the insert or update and before the connection is
            // closed, with the argument sets shown here.
            Comms.WczytajDodatkoweSwiadczenia(-2, 1, 2, con);
            Comms.WczytajDodatkoweSwiadczenia(-1, 0, 2, con);
            con.Close();
            // Set only after the write and reloads have completed; an exception earlier leaves
            // save false.
            save = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each ZUS template sets only the tax checkbox and the five contribution checkboxes;
        /// nothing else on the form changes. Index 0 ("własny"), 2 and 3 clear all six; index 1
        /// checks all six; index 4 checks only tax. For example, choosing "premia/nagroda" (index
        /// 1) checks tax and every contribution.
        /// </summary>
        private void cmbSzablonZUS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbSzablonZUS.SelectedIndex == 0 || cmbSzablonZUS.SelectedIndex == 3)
            {
                chbPodatek.IsChecked = false;
                chbSkladkiChorobowe.IsChecked = false;
                chbSkladkiEmerytalne.IsChecked = false;
                chbSkladkiRentowe.IsChecked = false;
                chbSkladkiWypadkowe.IsChecked = false;
                chbSkladkiZdrowotne.IsChecked = false;
            }
            else
            {
                if (cmbSzablonZUS.SelectedIndex == 1)
                {
                    chbPodatek.IsChecked = true;
                    chbSkladkiChorobowe.IsChecked = true;
                    chbSkladkiEmerytalne.IsChecked = true;
                    chbSkladkiRentowe.IsChecked = true;
                    chbSkladkiWypadkowe.IsChecked = true;
                    chbSkladkiZdrowotne.IsChecked = true;
                }
                else
                {
                    if (cmbSzablonZUS.SelectedIndex == 2)
                    {
                        chbPodatek.IsChecked = false;
                        chbSkladkiChorobowe.IsChecked = false;
                        chbSkladkiEmerytalne.IsChecked = false;
                        chbSkladkiRentowe.IsChecked = false;
                        chbSkladkiWypadkowe.IsChecked = false;
                        chbSkladkiZdrowotne.IsChecked = false;
                    }
                    else
                    {
                        if (cmbSzablonZUS.SelectedIndex == 4)
                        {
                            chbPodatek.IsChecked = true;
                            chbSkladkiChorobowe.IsChecked = false;
                            chbSkladkiEmerytalne.IsChecked = false;
                            chbSkladkiRentowe.IsChecked = false;
                            chbSkladkiWypadkowe.IsChecked = false;
                            chbSkladkiZdrowotne.IsChecked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each scaling template sets the overtime choice, the three scaling checkboxes and the
        /// holiday choice. Index 0 clears everything; 1 and 2 turn scaling on with holiday index 1
        /// and differ only in overtime (0 versus 1); 3 uses overtime 1, no scaling and holiday
        /// index 2. The holiday combo is set after the checkboxes, so if checking them fires
        /// chbSkalowane_Checked, the template's holiday value still ends up selected.
        /// </summary>
        private void cmbSzablonProporcjonalnosc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 0)
            {
                cmbWliczaneDoNadgodzin.SelectedIndex = 0;
                chbSkalowaneChorobowym.IsChecked = false;
                chbSkalowaneNieobecnosciami.IsChecked = false;
                chbSkalowaneUrlopem.IsChecked = false;
                cmbWliczaneDoUrlopu.SelectedIndex = 0;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 1)
            {
                cmbWliczaneDoNadgodzin.SelectedIndex = 0;
                chbSkalowaneChorobowym.IsChecked = true;
                chbSkalowaneNieobecnosciami.IsChecked = true;
                chbSkalowaneUrlopem.IsChecked = true;
                cmbWliczaneDoUrlopu.SelectedIndex = 1;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 2)
            {
                cmbWliczaneDoNadgodzin.SelectedIndex = 1;
                chbSkalowaneChorobowym.IsChecked = true;
                chbSkalowaneNieobecnosciami.IsChecked = true;
                chbSkalowaneUrlopem.IsChecked = true;
                cmbWliczaneDoUrlopu.SelectedIndex = 1;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 3)
            {
                cmbWliczaneDoNadgodzin.SelectedIndex = 1;
                chbSkalowaneChorobowym.IsChecked = false;
                chbSkalowaneNieobecnosciami.IsChecked = false;
                chbSkalowaneUrlopem.IsChecked = false;
                cmbWliczaneDoUrlopu.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// A deduction gets a fixed setup: no scaling, overtime and holiday index 0, tax and all
        /// contributions checked. The affected controls and both template combos are then disabled
        /// so the setup cannot be changed while the box stays checked.
        /// </summary>
        private void chbOdliczenie_Checked(object sender, RoutedEventArgs e)
        {
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbWliczaneDoUrlopu.SelectedIndex = 0;
            chbPodatek.IsChecked = true;
            chbSkladkiChorobowe.IsChecked = true;
            chbSkladkiEmerytalne.IsChecked = true;
            chbSkladkiRentowe.IsChecked = true;
            chbSkladkiWypadkowe.IsChecked = true;
            chbSkladkiZdrowotne.IsChecked = true;
            cmbWliczaneDoNadgodzin.IsEnabled = false;
            chbSkalowaneChorobowym.IsEnabled = false;
            chbSkalowaneNieobecnosciami.IsEnabled = false;
            chbSkalowaneUrlopem.IsEnabled = false;
            cmbWliczaneDoUrlopu.IsEnabled = false;
            cmbSzablonProporcjonalnosc.IsEnabled = false;
            cmbSzablonZUS.IsEnabled = false;
        }

        /// <summary>
        /// Re-enables the locked controls but restores none of their earlier values. It also clears
        /// chbOdNetto, because net mode forces this box on and cannot stay checked without it.
        /// </summary>
        private void chbOdliczenie_Unchecked(object sender, RoutedEventArgs e)
        {
            chbOdNetto.IsChecked = false;
            cmbWliczaneDoNadgodzin.IsEnabled = true;
            chbSkalowaneChorobowym.IsEnabled = true;
            chbSkalowaneNieobecnosciami.IsEnabled = true;
            chbSkalowaneUrlopem.IsEnabled = true;
            cmbWliczaneDoUrlopu.IsEnabled = true;
            cmbSzablonProporcjonalnosc.IsEnabled = true;
            cmbSzablonZUS.IsEnabled = true;
        }

        /// <summary>
        /// Covering contributions by ZUS and calculating from hours exclude each other, so the
        /// hours box is cleared and locked.
        /// </summary>
        private void chbSkladkiPokrywaZUS_Checked(object sender, RoutedEventArgs e)
        {
            chbWyliczaneZGodzin.IsChecked = false;
            chbWyliczaneZGodzin.IsEnabled = false;
        }

        /// <summary>
        /// Only unlocks the hours box; it stays unchecked until the user checks it again.
        /// </summary>
        private void chbSkladkiPokrywaZUS_Unchecked(object sender, RoutedEventArgs e)
        {
            chbWyliczaneZGodzin.IsEnabled = true;
        }

        /// <summary>
        /// Opens the code dictionary modally with the constructor's connection; this window waits
        /// until it is closed.
        /// </summary>
        private void btnSlownik_Click(object sender, RoutedEventArgs e)
        {
            WindowSlownikiKodow ws = new WindowSlownikiKodow(zusAssistant, connection);
            ws.ShowDialog();
        }

        /// <summary>
        /// Checking chbOdliczenie first lets its handler apply the deduction setup, and the lines
        /// after it then override that setup by clearing tax and all contributions. Reversing this
        /// order would leave them checked. Duty inclusion, hours calculation and every scaling box
        /// are cleared, and the holiday combo is locked at index 0.
        /// </summary>
        private void chbOdNetto_Checked(object sender, RoutedEventArgs e)
        {
            chbOdliczenie.IsChecked = true;
            chbPodatek.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = false;
            chbSkladkiEmerytalne.IsChecked = false;
            chbSkladkiRentowe.IsChecked = false;
            chbSkladkiWypadkowe.IsChecked = false;
            chbSkladkiZdrowotne.IsChecked = false;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoUrlopu.SelectedIndex = 0;
            cmbWliczaneDoUrlopu.IsEnabled = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
        }

        /// <summary>
        /// Unchecking net mode changes nothing else; chbOdliczenie and the values cleared on
        /// checking stay as they are.
        /// </summary>
        private void chbOdNetto_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Hours-based components are locked to holiday index 2, the "do podstawy" entry.
        /// </summary>
        private void chbWyliczaneZGodzin_Checked(object sender, RoutedEventArgs e)
        {
            cmbWliczaneDoUrlopu.SelectedIndex = 2;
            cmbWliczaneDoUrlopu.IsEnabled = false;
        }

        /// <summary>
        /// After unlocking, the holiday choice returns to index 1 only if some scaling box is
        /// checked; otherwise index 2 stays selected.
        /// </summary>
        private void chbWyliczaneZGodzin_Unchecked(object sender, RoutedEventArgs e)
        {
            cmbWliczaneDoUrlopu.IsEnabled = true;
            if (chbSkalowaneChorobowym.IsChecked.Value || chbSkalowaneNieobecnosciami.IsChecked.Value || chbSkalowaneUrlopem.IsChecked.Value)
            {
                cmbWliczaneDoUrlopu.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Sets holiday index 1 only while neither the hours option nor the deduction is checked,
        /// so it does not override the holiday value those two lock in.
        /// </summary>
        private void chbSkalowane_Checked(object sender, RoutedEventArgs e)
        {
            if (!chbWyliczaneZGodzin.IsChecked.Value && !chbOdliczenie.IsChecked.Value)
            {
                cmbWliczaneDoUrlopu.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Applies a fixed reset, then takes contribution, tax and holiday defaults from the
        /// UstUEDE settings: one setting drives all five contribution boxes. Clearing chbOdliczenie
        /// also runs its Unchecked handler, which clears chbOdNetto and re-enables locked controls.
        /// The holiday index is assigned last, so it wins over any handler fired earlier, and the
        /// setting must be 0, 1 or 2 to select an item. Other compensation checkboxes are not
        /// cleared, so several can end up checked together.
        /// </summary>
        private void chbWyrownanieMilog_Checked(object sender, RoutedEventArgs e)
        {
            chbZasilek.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbOdNetto.IsChecked = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
            chbSkladkiEmerytalne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
            chbSkladkiRentowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
            chbSkladkiWypadkowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
            chbSkladkiZdrowotne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEskladki);
            chbSkladkiPokrywaZUS.IsChecked = false;
            chbOdliczenie.IsChecked = false;
            chbPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEDEpodatek);
            cmbWliczaneDoUrlopu.SelectedIndex = Properties.Settings.Default.UstUEDEurlopy;
        }

        /// <summary>
        /// Same reset as the Milog handler, with contribution, tax and holiday defaults read from
        /// the UstUEFR settings.
        /// </summary>
        private void chbWyrownanieFrancja_Checked(object sender, RoutedEventArgs e)
        {
            chbZasilek.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbOdNetto.IsChecked = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
            chbSkladkiEmerytalne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
            chbSkladkiRentowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
            chbSkladkiWypadkowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
            chbSkladkiZdrowotne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRskladki);
            chbSkladkiPokrywaZUS.IsChecked = false;
            chbOdliczenie.IsChecked = false;
            chbPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEFRpodatek);
            cmbWliczaneDoUrlopu.SelectedIndex = Properties.Settings.Default.UstUEFRurlopy;
        }

        /// <summary>
        /// Same reset as the Milog handler, with contribution, tax and holiday defaults read from
        /// the UstUEAT settings.
        /// </summary>
        private void chbWyrownanieAustria_Checked(object sender, RoutedEventArgs e)
        {
            chbZasilek.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbOdNetto.IsChecked = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
            chbSkladkiEmerytalne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
            chbSkladkiRentowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
            chbSkladkiWypadkowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
            chbSkladkiZdrowotne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATSkladki);
            chbSkladkiPokrywaZUS.IsChecked = false;
            chbOdliczenie.IsChecked = false;
            chbPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEATPodatek);
            cmbWliczaneDoUrlopu.SelectedIndex = Properties.Settings.Default.UstUEATUrlopy;
        }

        /// <summary>
        /// Same reset as the Milog handler, with contribution, tax and holiday defaults read from
        /// the UstUEIT settings.
        /// </summary>
        private void chbWyrownanieWlochy_Checked(object sender, RoutedEventArgs e)
        {
            chbZasilek.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbOdNetto.IsChecked = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
            chbSkladkiEmerytalne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
            chbSkladkiRentowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
            chbSkladkiWypadkowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
            chbSkladkiZdrowotne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITSkladki);
            chbSkladkiPokrywaZUS.IsChecked = false;
            chbOdliczenie.IsChecked = false;
            chbPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUEITPodatek);
            cmbWliczaneDoUrlopu.SelectedIndex = Properties.Settings.Default.UstUEITUrlopy;
        }

        /// <summary>
        /// Same reset as the Milog handler, with contribution, tax and holiday defaults read from
        /// the UstUENL settings.
        /// </summary>
        private void chbWyrownanieHolandia_Checked(object sender, RoutedEventArgs e)
        {
            chbZasilek.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            cmbPonadMinimalnaUmowa.SelectedIndex = 0;
            chbWliczaneDoDyzurow.IsChecked = false;
            cmbWliczaneDoNadgodzin.SelectedIndex = 0;
            chbOdNetto.IsChecked = false;
            chbWyliczaneZGodzin.IsChecked = false;
            chbSkladkiChorobowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
            chbSkladkiEmerytalne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
            chbSkladkiRentowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
            chbSkladkiWypadkowe.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
            chbSkladkiZdrowotne.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLSkladki);
            chbSkladkiPokrywaZUS.IsChecked = false;
            chbOdliczenie.IsChecked = false;
            chbPodatek.IsChecked = Pomocnicze.Object2Bool(Properties.Settings.Default.UstUENLPodatek);
            cmbWliczaneDoUrlopu.SelectedIndex = Properties.Settings.Default.UstUENLUrlopy;
        }
    }
}
