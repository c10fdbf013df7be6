/*
 * A dialog for entering or editing one additional benefit tied to the payment `idPlatnosci` and
 * the employee `idPracownika`. Two template combo boxes preset groups of checkboxes, one for tax
 * and contributions and one for scaling. The deduction checkbox forces a fixed set of flags and
 * locks the scaling controls. On confirm, the amount is normalised and a `DodatkoweSwiadczenie` is
 * built from the checkboxes. It is then inserted through `Pomocnicze.ZapiszDodatkoweSwiadczenia`
 * when `modify` is false, or written with an UPDATE to the row whose ID equals `id`. The caller
 * sets the ids and `modify` before showing the window and reads `save` after it closes.
 */
namespace Midas
{
    using Midas;
    using System.Windows.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Data.SqlServerCe;
    using System.Windows;
    using System.Windows.Controls;

    public partial class WindowDodatkoweSwiadczenia : Window
    {
        /// <summary>
        /// The order of these entries matters. cmbSzablonZUS_SelectionChanged works by index: 0 and
        /// 3 clear every tax and contribution box, 1 checks them all, 2 clears them, and 4 checks
        /// only tax.
        /// </summary>
        public List<String> szablonyZUS = new List<string>() { "własny", "premia/nagroda", "dieta", "zapomoga do wys 2280 zł", "zapomoga powyżej 2280 zł" };
        /// <summary>
        /// Index 0 clears the five scaling boxes, and 1 checks all of them except
        /// chbCharakterStaly. Index 2 checks all five, and 3 checks only chbCharakterStaly.
        /// </summary>
        public List<String> szablonySkalowanie = new List<string>() { "własny", "proporcjonalny b/n", "proporcjonalny z/n", "niezależny" };
        /// <summary>
        /// idPracownika and idPlatnosci are copied into the new record. id is the key used in the
        /// WHERE clause of the update path.
        /// </summary>
        public int idPracownika, idPlatnosci, id, idSwiadczenia;
        /// <summary>
        /// modify starts true, so confirm takes the update path unless the caller sets it to false.
        /// save turns true only after confirm has written the data.
        /// </summary>
        public Boolean trybEdycji, modify = true, nowy = true, save = false;
        public ZUSAssistant zusAssistant;
        /// <summary>
        /// Connection handed in by the caller. Here it is only passed on to the code dictionary
        /// window, because confirm opens its own connection.
        /// </summary>
        public SqlCeConnection connection;

        /// <summary>
        /// Both constructors load the template lists and select index 0 ("własny"), which the
        /// selection handlers treat as all boxes cleared.
        /// </summary>
        public WindowDodatkoweSwiadczenia(ZUSAssistant zus, SqlCeConnection con)
        {
            InitializeComponent();
            cmbSzablonZUS.ItemsSource = szablonyZUS;
            cmbSzablonProporcjonalnosc.ItemsSource = szablonySkalowanie;
            cmbSzablonZUS.SelectedIndex = 0;
            cmbSzablonProporcjonalnosc.SelectedIndex = 0;
            zusAssistant = zus;
            connection = con;
            // Must run after zusAssistant is assigned, because it reads
            // zusAssistant.zkSwiadczenia.
            this.KodySwiadczen();
        }

        /// <summary>
        /// Same setup as the other constructor, except that Owner is set before
        /// InitializeComponent.
        /// </summary>
        public WindowDodatkoweSwiadczenia(Window owner, ZUSAssistant zus, SqlCeConnection con)
        {
            this.Owner = owner;
            InitializeComponent();
            cmbSzablonZUS.ItemsSource = szablonyZUS;
            cmbSzablonZUS.SelectedIndex = 0;
            cmbSzablonProporcjonalnosc.ItemsSource = szablonySkalowanie;
            cmbSzablonProporcjonalnosc.SelectedIndex = 0;

            zusAssistant = zus;
            connection = con;
            this.KodySwiadczen();
        }

        /// <summary>
        /// Fills cmbOdpowiadajacyKod with a "---" placeholder followed by every entry of
        /// zkSwiadczenia in order, so two codes give three items. The placeholder stays selected by
        /// default.
        /// </summary>
        public void KodySwiadczen()
        {
            List<String> kody = new List<String>();
            kody.Add("---");
            for (int i = 0; i < zusAssistant.zkSwiadczenia.Count; i++)
            {
                kody.Add(zusAssistant.zkSwiadczenia[i]);
            }

            cmbOdpowiadajacyKod.ItemsSource = kody;
            cmbOdpowiadajacyKod.SelectedIndex = 0;
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            DodatkoweSwiadczenie nowe = new DodatkoweSwiadczenie();

            string text = txtWysokosc.Text;
            Double s;
            // Parsing follows the current culture. For example, "150" with chbOdliczenie checked
            // becomes -150 and then the text "-150", while unparsable text becomes "0".
            var result = double.TryParse(text, out s);

            if (result)
            {
                if (chbOdliczenie.IsChecked == true)
                    s = -s;
                text = s.ToString();
            }
            else
                text = "0";

            // The normalised text is written back so that the record fields and the UPDATE
            // statement both use the sign-adjusted value.
            txtWysokosc.Text = text;

            nowe.idPlatnosci = idPlatnosci;
            nowe.idPracownika = idPracownika;
            nowe.wysokosc = Pomocnicze.ObjectToDouble(txtWysokosc.Text);
            nowe.wysokoscOrginalna = Pomocnicze.ObjectToDouble(txtWysokosc.Text);
            // IsChecked.Value throws InvalidOperationException if a checkbox is in the
            // indeterminate (null) state.
            nowe.czyPomniejszaneOChorobowe = chbSkalowaneChorobowym.IsChecked.Value;
            nowe.czyPomniejszaneONieobecnosci = chbSkalowaneNieobecnosciami.IsChecked.Value;
            nowe.czyPomniejszaneOUrlop = chbSkalowaneUrlopem.IsChecked.Value;
            nowe.czyWliczaneDoNadgodzin = chbCharakterStaly.IsChecked.Value;
            nowe.czyWliczaneDoUrlopu = chbWliczaneDoUrlopu.IsChecked.Value;
            // The selected display text is turned into a code by KodFromZrodlo, and int.Parse
            // throws FormatException unless the returned text is an integer.
            nowe.idKodSwiadczenia = int.Parse(zusAssistant.KodFromZrodlo(cmbOdpowiadajacyKod.SelectedItem.ToString()));
            nowe.odNetto = chbOdNetto.IsChecked.Value;
            nowe.opis = txtTytul.Text;
            nowe.podatek = chbPodatek.IsChecked.Value;
            nowe.skladkiPokrywaZUS = chbSkladkiPokrywaZUS.IsChecked.Value;
            nowe.uChorobowePr = chbSkladkiChorobowe.IsChecked.Value;
            nowe.uEmerytalnePl = chbSkladkiEmerytalne.IsChecked.Value;
            // A single checkbox drives both the Pl and Pr flags for emerytalne, and likewise for
            // rentowe just below.
            nowe.uEmerytalnePr = nowe.uEmerytalnePl;
            nowe.uRentowePl = chbSkladkiRentowe.IsChecked.Value;
            nowe.uRentowePr = nowe.uRentowePl;
            nowe.uWypadkowePl = chbSkladkiWypadkowe.IsChecked.Value;
            nowe.uZdrowotnePr = chbSkladkiZdrowotne.IsChecked.Value;
            nowe.wyliczaneZGodzin = chbWyliczaneZGodzin.IsChecked.Value;
            nowe.zasilek = chbZasilek.IsChecked.Value;

            List<DodatkoweSwiadczenie> dodatkoweSwiadczenia = new List<DodatkoweSwiadczenie>();
            dodatkoweSwiadczenia.Add(nowe);
            // This local connection is built from the BazaCustomConnect setting and hides the
            // connection field inside this method.
            SqlCeConnection connection = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            connection.Open();

            // The insert path wraps the record in a one-element list for the helper, and the
            // update path rewrites the existing row.
            if (!modify)
                Pomocnicze.ZapiszDodatkoweSwiadczenia(nowe.idPlatnosci, nowe.idPracownika, dodatkoweSwiadczenia, connection);
            else
            {
                // Every flag is written through CheckBoxToInt, and the already sign-adjusted
                // amount text goes into both Wartosc and WartoscOrginalna. Opis is the only bound
                // parameter.
                string sqlcommand =
                    "update DodatkoweSwiadczeniaDlaPlatnosci set Wartosc = '" + txtWysokosc.Text.ToString() +
                    "', WartoscOrginalna = '" + txtWysokosc.Text +
                    "', Opis = @opis" +
                    ", SkladkiEmerytalnePr = '" + Pomocnicze.CheckBoxToInt(chbSkladkiEmerytalne) +
                    "', SkladkiEmerytalnePl ='" + Pomocnicze.CheckBoxToInt(chbSkladkiEmerytalne) +
                    "', SkladkiRentowePr ='" + Pomocnicze.CheckBoxToInt(chbSkladkiRentowe) +
                    "', SkladkiRentowePl = '" + Pomocnicze.CheckBoxToInt(chbSkladkiRentowe) +
                    "', SkladkiZdrowotnePr = '" + Pomocnicze.CheckBoxToInt(chbSkladkiZdrowotne) +
                    "', SkladkiChorobowePr ='" + Pomocnicze.CheckBoxToInt(chbSkladkiChorobowe) +
                    "', Podatek ='" + Pomocnicze.CheckBoxToInt(chbPodatek) +
                    "', SkladkiWypadkowePl ='" + Pomocnicze.CheckBoxToInt(chbSkladkiWypadkowe) +
                    "', czyWliczaneDoNadgodzin ='" + Pomocnicze.CheckBoxToInt(chbCharakterStaly) +
                    "', czyPomniejszaneOUrlop ='" + Pomocnicze.CheckBoxToInt(chbSkalowaneUrlopem) +
                    "', czyPomniejszaneOChorobowe ='" + Pomocnicze.CheckBoxToInt(chbSkalowaneChorobowym) +
                    "', czyPomniejszaneONieobecnosci ='" + Pomocnicze.CheckBoxToInt(chbSkalowaneNieobecnosciami) +
                    "', czyWliczaneDoUrlopu ='" + Pomocnicze.CheckBoxToInt(chbWliczaneDoUrlopu) +
                    "', wyliczaneZGodzin ='" + Pomocnicze.CheckBoxToInt(chbWyliczaneZGodzin) +
                    "', skladkiPokrywaZUS ='" + Pomocnicze.CheckBoxToInt(chbSkladkiPokrywaZUS) +
                    "', zasilek ='" + Pomocnicze.CheckBoxToInt(chbZasilek) +
                    "', odNetto ='" + Pomocnicze.CheckBoxToInt(chbOdNetto) +
                    "', SwiadczenieZUS ='" + nowe.idKodSwiadczenia.ToString() +
                    "' where ID='" + id + "';";
                SqlCeCommand command = new SqlCeCommand(sqlcommand, connection);
                // A null title is bound as an empty string.
                command.Parameters.AddWithValue("@opis", txtTytul.Text ?? "");
                command.ExecuteNonQuery();
            }

            connection.Close();
            // save is set before Close, so a caller reading it after ShowDialog sees true only
            // when this handler reached this point.
            save = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the tax and contribution template chosen by index, following the order of
        /// szablonyZUS. It changes only the six tax and contribution boxes.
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
            else if (cmbSzablonZUS.SelectedIndex == 1)
            {

                chbPodatek.IsChecked = true;
                chbSkladkiChorobowe.IsChecked = true;
                chbSkladkiEmerytalne.IsChecked = true;
                chbSkladkiRentowe.IsChecked = true;
                chbSkladkiWypadkowe.IsChecked = true;
                chbSkladkiZdrowotne.IsChecked = true;
            }
            else if (cmbSzablonZUS.SelectedIndex == 2)
            {

                chbPodatek.IsChecked = false;
                chbSkladkiChorobowe.IsChecked = false;
                chbSkladkiEmerytalne.IsChecked = false;
                chbSkladkiRentowe.IsChecked = false;
                chbSkladkiWypadkowe.IsChecked = false;
                chbSkladkiZdrowotne.IsChecked = false;
            }
            else if (cmbSzablonZUS.SelectedIndex == 4)
            {

                chbPodatek.IsChecked = true;
                chbSkladkiChorobowe.IsChecked = false;
                chbSkladkiEmerytalne.IsChecked = false;
                chbSkladkiRentowe.IsChecked = false;
                chbSkladkiWypadkowe.IsChecked = false;
                chbSkladkiZdrowotne.IsChecked = false;
            }
        }

        /// <summary>
        /// The ifs are separate but the indexes exclude each other, so at most one block runs. An
        /// index outside 0–3 leaves the boxes unchanged.
        /// </summary>
        private void cmbSzablonProporcjonalnosc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 0)
            {
                chbCharakterStaly.IsChecked = false;
                chbSkalowaneChorobowym.IsChecked = false;
                chbSkalowaneNieobecnosciami.IsChecked = false;
                chbSkalowaneUrlopem.IsChecked = false;
                chbWliczaneDoUrlopu.IsChecked = false;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 1)
            {
                chbCharakterStaly.IsChecked = false;
                chbSkalowaneChorobowym.IsChecked = true;
                chbSkalowaneNieobecnosciami.IsChecked = true;
                chbSkalowaneUrlopem.IsChecked = true;
                chbWliczaneDoUrlopu.IsChecked = true;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 2)
            {
                chbCharakterStaly.IsChecked = true;
                chbSkalowaneChorobowym.IsChecked = true;
                chbSkalowaneNieobecnosciami.IsChecked = true;
                chbSkalowaneUrlopem.IsChecked = true;
                chbWliczaneDoUrlopu.IsChecked = true;
            }
            if (cmbSzablonProporcjonalnosc.SelectedIndex == 3)
            {
                chbCharakterStaly.IsChecked = true;
                chbSkalowaneChorobowym.IsChecked = false;
                chbSkalowaneNieobecnosciami.IsChecked = false;
                chbSkalowaneUrlopem.IsChecked = false;
                chbWliczaneDoUrlopu.IsChecked = false;
            }
        }

        /// <summary>
        /// A deduction clears and disables the scaling boxes and both templates. It checks every
        /// tax and contribution box but leaves them editable.
        /// </summary>
        private void chbOdliczenie_Checked(object sender, RoutedEventArgs e)
        {
            chbCharakterStaly.IsChecked = false;
            chbSkalowaneChorobowym.IsChecked = false;
            chbSkalowaneNieobecnosciami.IsChecked = false;
            chbSkalowaneUrlopem.IsChecked = false;
            chbWliczaneDoUrlopu.IsChecked = false;

            chbPodatek.IsChecked = true;
            chbSkladkiChorobowe.IsChecked = true;
            chbSkladkiEmerytalne.IsChecked = true;
            chbSkladkiRentowe.IsChecked = true;
            chbSkladkiWypadkowe.IsChecked = true;
            chbSkladkiZdrowotne.IsChecked = true;

            chbCharakterStaly.IsEnabled = false;
            chbSkalowaneChorobowym.IsEnabled = false;
            chbSkalowaneNieobecnosciami.IsEnabled = false;
            chbSkalowaneUrlopem.IsEnabled = false;
            chbWliczaneDoUrlopu.IsEnabled = false;
            cmbSzablonProporcjonalnosc.IsEnabled = false;
            cmbSzablonZUS.IsEnabled = false;

        }

        /// <summary>
        /// Only re-enables the controls. The values forced by the checked handler stay as they
        /// were.
        /// </summary>
        private void chbOdliczenie_Unchecked(object sender, RoutedEventArgs e)
        {
            chbCharakterStaly.IsEnabled = true;
            chbSkalowaneChorobowym.IsEnabled = true;
            chbSkalowaneNieobecnosciami.IsEnabled = true;
            chbSkalowaneUrlopem.IsEnabled = true;
            chbWliczaneDoUrlopu.IsEnabled = true;
            cmbSzablonProporcjonalnosc.IsEnabled = true;
            cmbSzablonZUS.IsEnabled = true;
        }

        /// <summary>
        /// While ZUS covers the contributions, hours-based calculation is switched off and locked.
        /// Unchecking only unlocks it and does not restore the previous value.
        /// </summary>
        private void chbSkladkiPokrywaZUS_Checked(object sender, RoutedEventArgs e)
        {
            chbWyliczaneZGodzin.IsChecked = false;
            chbWyliczaneZGodzin.IsEnabled = false;
        }

        private void chbSkladkiPokrywaZUS_Unchecked(object sender, RoutedEventArgs e)
        {
            chbWyliczaneZGodzin.IsEnabled = true;
        }

        private void btnSlownik_Click(object sender, RoutedEventArgs e)
        {
            // Opens the code dictionary modally with the connection given to the constructor.
            WindowSlownikiKodow window = new WindowSlownikiKodow(zusAssistant, connection);
            window.ShowDialog();
        }

    }
}
