/*
 * Shows a monthly tax withholding declaration as an editable form and can hand it to the PIT XML
 * generator. The constructor fills the form from a company, an optional tax office, a year,
 * thirteen rows of twelve monthly integers and a country list. For years before 2017 it shows two
 * extra rows and numbers the row labels differently. Whenever a numeric box loses focus, the
 * derived rows 3, 11 and 13 are recalculated from the other rows, unless edit mode is on; edit
 * mode unlocks those rows for manual values until it is switched off, which recalculates them
 * again. The Confirm and Cancel buttons set the save field before closing, so the caller can read
 * the outcome after the window closes.
 */
using Microsoft.Xades;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPIT4R.xaml
    /// </summary>
    public partial class WindowPIT4R : Window
    {
        /// <summary>
        /// True while the derived rows are unlocked for manual entry. While it is true,
        /// txtLiczby_LostFocus skips NaniesPoprawki, so values typed into rows 3, 11 and 13 stay
        /// until edit mode is switched off.
        /// </summary>
        public bool edit = false;
        /// <summary>
        /// Outcome code for the caller: 1 after Confirm and 0 after Cancel. Only those two handlers
        /// write it, so closing the window any other way leaves the default 0.
        /// </summary>
        public int save = 0;
        /// <summary>
        /// The tax office passed to the constructor, which may be null; in that case
        /// txtUrzadSkarbowy keeps whatever text the XAML gives it.
        /// </summary>
        public UrzadSkarbowy USkarb;

        /// <summary>
        /// Company captured by the constructor and later passed to GenerujXML_PIT4R in XML_Click.
        /// It stays null when the parameterless constructor is used.
        /// </summary>
        Firma firma;

        /// <summary>
        /// When the caller sets this, XML_Click shows a message and returns before any XML is
        /// generated.
        /// </summary>
        public bool demo = false;

        /// <summary>
        /// Loads the XAML layout only: no boxes are filled and firma stays null.
        /// </summary>
        public WindowPIT4R()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every wiersz list is indexed from 0 to 11, so each one the code reads must hold at least
        /// twelve items. wiersz6 needs at least four, and wiersz6 and wiersz7 are read only when
        /// rok is below 2017. If a list is shorter, the indexer throws ArgumentOutOfRangeException.
        /// f and listaKrajowPIT are dereferenced without checks.
        /// </summary>
        public WindowPIT4R(Firma f, UrzadSkarbowy urzadSkarbowy, int rok,
            List<int> wiersz1A, List<int> wiersz1B, List<int> wiersz2, List<int> wiersz3, List<int> wiersz4,
            List<int> wiersz5, List<int> wiersz6, List<int> wiersz7, List<int> wiersz8, List<int> wiersz9,
            List<int> wiersz10, List<int> wiersz11, List<int> wiersz12, List<int> wiersz13, List<Kraj> listaKrajowPIT)
        {
            InitializeComponent();

            firma = f;

            // The form starts in calculated mode, so the first numeric box that loses focus
            // triggers a full recalculation of rows 3, 11 and 13.
            edit = false;

            txtNIPPlatnika.Text = f.nIP;
            txtrOK.Text = rok.ToString();

            // Defaults to a first filing rather than a correction. The Checked and Unchecked
            // handlers further down keep this pair so that exactly one box is checked.
            chbPierwszyRaz.IsChecked = true;
            chbKorekta.IsChecked = false;

            USkarb = urzadSkarbowy;

            // With a null office the address box is left untouched, but USkarb still holds the
            // null.
            if (urzadSkarbowy != null)
            {
                string nazwa = urzadSkarbowy.nazwa;
                // The separator is added only when the office name is non-empty. For example,
                // nazwa "N", ulica "U", kod "K" and miasto "M" give "N, U, K M", while an empty
                // nazwa gives "U, K M" with no leading comma. nazwa must not be null, because its
                // Length is read.
                if (urzadSkarbowy.nazwa.Length > 0)
                    nazwa += ", ";
                nazwa += urzadSkarbowy.ulica + ", " + urzadSkarbowy.kod + " " + urzadSkarbowy.miasto;
                txtUrzadSkarbowy.Text = nazwa;
            }

            // For a natural person, the identifier line joins nazwa, nazwaSkrocona, rEGON and the
            // value Pomocnicze.zPESELnaUR returns for rEGON, separated by spaces. Otherwise it
            // joins only nazwa and rEGON. The two person-type checkboxes are set to match
            // f.czyOsobaFizyczna.
            if (f.czyOsobaFizyczna)
            {
                txtIDPlatnika.Text = f.nazwa + " " + f.nazwaSkrocona + " " + f.rEGON + " " + Pomocnicze.zPESELnaUR(f.rEGON);
                chbFizyczny.IsChecked = true;
                chbNieFizyczny.IsChecked = false;
            }
            else
            {
                txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
                chbFizyczny.IsChecked = false;
                chbNieFizyczny.IsChecked = true;
            }

            // Kraj
            cmbKraj.ItemsSource = null;

            // Only the pelnaNazwa strings go into the combo box, not the Kraj objects. The
            // position in listaKrajowPIT is therefore the only link from a selection back to its
            // Kraj.
            for (int i = 0; i < listaKrajowPIT.Count; i++)
            {
                cmbKraj.Items.Add(listaKrajowPIT[i].pelnaNazwa);
            }
            // Preselects a fixed position, so which country appears selected depends entirely on
            // the order of listaKrajowPIT.
            cmbKraj.SelectedIndex = 165;

            //Podstawowe dane.                        
            txtGmina.Text = f.gmina;
            // Address boxes are copied straight from the company. The post office box reuses
            // f.miasto, and the province is derived from the postal code by
            // Pomocnicze.ZKoduPocztowegoNaWojewodztwo.
            txtUlica.Text = f.ulica;
            txtNrDomu.Text = f.numer;
            txtNrLokalu.Text = f.numerLokalu;
            txtMiejscowosc.Text = f.miasto;
            txtKodPocztowy.Text = f.kod;
            txtPoczta.Text = f.miasto;
            txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);

            // Podpis
            txtImie.Text = f.sporzadzaImie;
            txtNazwisko.Text = f.sporzadzaNazwisko;

            //
            // WIERSZE
            //            
            //#1            
            txt1styczenP.Text = wiersz1A[0].ToString();
            // Row 1 has two columns. The P boxes get the plain integer, for example 1500 becomes
            // "1500", while the K boxes below use the "0.00" pattern. Index 0 fills the styczen
            // box and index 11 fills the grudzien box, in the same order for every row.
            txt1lutyP.Text = wiersz1A[1].ToString();
            txt1marzecP.Text = wiersz1A[2].ToString();
            txt1kwiecienP.Text = wiersz1A[3].ToString();
            txt1majP.Text = wiersz1A[4].ToString();
            txt1czerwiecP.Text = wiersz1A[5].ToString();
            txt1lipiecP.Text = wiersz1A[6].ToString();
            txt1sierpienP.Text = wiersz1A[7].ToString();
            txt1wrzesienP.Text = wiersz1A[8].ToString();
            txt1pazdziernikP.Text = wiersz1A[9].ToString();
            txt1listopadP.Text = wiersz1A[10].ToString();
            txt1grudzienP.Text = wiersz1A[11].ToString();
            //
            txt1styczenK.Text = wiersz1B[0].ToString("0.00");
            // The "0.00" pattern on an int always yields two zero decimals, for example 250
            // becomes "250.00". The separator comes from the current culture, so a culture with a
            // decimal comma gives "250,00".
            txt1lutyK.Text = wiersz1B[1].ToString("0.00");
            txt1marzecK.Text = wiersz1B[2].ToString("0.00");
            txt1kwiecienK.Text = wiersz1B[3].ToString("0.00");
            txt1majK.Text = wiersz1B[4].ToString("0.00");
            txt1czerwiecK.Text = wiersz1B[5].ToString("0.00");
            txt1lipiecK.Text = wiersz1B[6].ToString("0.00");
            txt1sierpienK.Text = wiersz1B[7].ToString("0.00");
            txt1wrzesienK.Text = wiersz1B[8].ToString("0.00");
            txt1pazdziernikK.Text = wiersz1B[9].ToString("0.00");
            txt1listopadK.Text = wiersz1B[10].ToString("0.00");
            txt1grudzienK.Text = wiersz1B[11].ToString("0.00");

            //#2
            txt2styczenK.Text = wiersz2[0].ToString("0.00");
            // Row 2 is copied month by month. Together with row 1 K it feeds row 3 in
            // NaniesPoprawki.
            txt2lutyK.Text = wiersz2[1].ToString("0.00");
            txt2marzecK.Text = wiersz2[2].ToString("0.00");
            txt2kwiecienK.Text = wiersz2[3].ToString("0.00");
            txt2majK.Text = wiersz2[4].ToString("0.00");
            txt2czerwiecK.Text = wiersz2[5].ToString("0.00");
            txt2lipiecK.Text = wiersz2[6].ToString("0.00");
            txt2sierpienK.Text = wiersz2[7].ToString("0.00");
            txt2wrzesienK.Text = wiersz2[8].ToString("0.00");
            txt2pazdziernikK.Text = wiersz2[9].ToString("0.00");
            txt2listopadK.Text = wiersz2[10].ToString("0.00");
            txt2grudzienK.Text = wiersz2[11].ToString("0.00");

            //#3
            txt3styczenK.Text = wiersz3[0].ToString("0.00");
            // Row 3 is filled from the caller's list here, but the first recalculation replaces it
            // with row 1 K plus row 2.
            txt3lutyK.Text = wiersz3[1].ToString("0.00");
            txt3marzecK.Text = wiersz3[2].ToString("0.00");
            txt3kwiecienK.Text = wiersz3[3].ToString("0.00");
            txt3majK.Text = wiersz3[4].ToString("0.00");
            txt3czerwiecK.Text = wiersz3[5].ToString("0.00");
            txt3lipiecK.Text = wiersz3[6].ToString("0.00");
            txt3sierpienK.Text = wiersz3[7].ToString("0.00");
            txt3wrzesienK.Text = wiersz3[8].ToString("0.00");
            txt3pazdziernikK.Text = wiersz3[9].ToString("0.00");
            txt3listopadK.Text = wiersz3[10].ToString("0.00");
            txt3grudzienK.Text = wiersz3[11].ToString("0.00");

            //#4
            txt4styczenK.Text = wiersz4[0].ToString("0.00");
            // Row 4 is one of the amounts that NaniesPoprawki subtracts when it builds row 11.
            txt4lutyK.Text = wiersz4[1].ToString("0.00");
            txt4marzecK.Text = wiersz4[2].ToString("0.00");
            txt4kwiecienK.Text = wiersz4[3].ToString("0.00");
            txt4majK.Text = wiersz4[4].ToString("0.00");
            txt4czerwiecK.Text = wiersz4[5].ToString("0.00");
            txt4lipiecK.Text = wiersz4[6].ToString("0.00");
            txt4sierpienK.Text = wiersz4[7].ToString("0.00");
            txt4wrzesienK.Text = wiersz4[8].ToString("0.00");
            txt4pazdziernikK.Text = wiersz4[9].ToString("0.00");
            txt4listopadK.Text = wiersz4[10].ToString("0.00");
            txt4grudzienK.Text = wiersz4[11].ToString("0.00");

            //#5
            txt5styczenK.Text = wiersz5[0].ToString("0.00");
            // Row 5 is one of the amounts that NaniesPoprawki adds when it builds row 11.
            txt5lutyK.Text = wiersz5[1].ToString("0.00");
            txt5marzecK.Text = wiersz5[2].ToString("0.00");
            txt5kwiecienK.Text = wiersz5[3].ToString("0.00");
            txt5majK.Text = wiersz5[4].ToString("0.00");
            txt5czerwiecK.Text = wiersz5[5].ToString("0.00");
            txt5lipiecK.Text = wiersz5[6].ToString("0.00");
            txt5sierpienK.Text = wiersz5[7].ToString("0.00");
            txt5wrzesienK.Text = wiersz5[8].ToString("0.00");
            txt5pazdziernikK.Text = wiersz5[9].ToString("0.00");
            txt5listopadK.Text = wiersz5[10].ToString("0.00");
            txt5grudzienK.Text = wiersz5[11].ToString("0.00");

            //#6
            if (rok < 2017)
            {
                // Rows 6 and 7 appear only for years before 2017. For later years their grid rows
                // are collapsed, take no layout space, and their lists are never read.
                GridRow6V6.Visibility = Visibility.Visible;

                // Only the first four months of row 6 are filled. The remaining row 6 boxes keep
                // their XAML text, and NaniesPoprawki likewise adds row 6 only for styczen through
                // kwiecien.
                txt6styczenK.Text = wiersz6[0].ToString("0.00");
                txt6lutyK.Text = wiersz6[1].ToString("0.00");
                txt6marzecK.Text = wiersz6[2].ToString("0.00");
                txt6kwiecienK.Text = wiersz6[3].ToString("0.00");
            }
            else
            {
                // Collapsed boxes are not cleared. NaniesPoprawki still reads txt6 and txt7 for
                // every year, using whatever text those boxes hold.
                GridRow6V6.Visibility = Visibility.Collapsed;
            }
            //#7
            if (rok < 2017)
            {
                GridRow7V6.Visibility = Visibility.Visible;

                // Row 7 covers all twelve months and is one of the amounts subtracted for row 11.
                txt7styczenK.Text = wiersz7[0].ToString("0.00");
                txt7lutyK.Text = wiersz7[1].ToString("0.00");
                txt7marzecK.Text = wiersz7[2].ToString("0.00");
                txt7kwiecienK.Text = wiersz7[3].ToString("0.00");
                txt7majK.Text = wiersz7[4].ToString("0.00");
                txt7czerwiecK.Text = wiersz7[5].ToString("0.00");
                txt7lipiecK.Text = wiersz7[6].ToString("0.00");
                txt7sierpienK.Text = wiersz7[7].ToString("0.00");
                txt7wrzesienK.Text = wiersz7[8].ToString("0.00");
                txt7pazdziernikK.Text = wiersz7[9].ToString("0.00");
                txt7listopadK.Text = wiersz7[10].ToString("0.00");
                txt7grudzienK.Text = wiersz7[11].ToString("0.00");
            }
            else
            {
                GridRow7V6.Visibility = Visibility.Collapsed;
            }
            // #8
            string przekazaniePFRON = " Pobrany podatek, przekazany na PFRON oraz zakładowy fundusz rehabilitacji osób niepełnosprawnych albo zakładowy fundusz aktywności";
            if (rok < 2017)
            {
                // The verbatim prefix carries no escapes, so the label is simply the number, a dot
                // and the shared text.
                lblRow8v6Row6v7.Content = @"8." + przekazaniePFRON;
            }
            else
            {
                lblRow8v6Row6v7.Content = @"6." + przekazaniePFRON;
            }
            // Row 8 is subtracted when row 11 is built.
            txt8styczenK.Text = wiersz8[0].ToString("0.00");
            txt8lutyK.Text = wiersz8[1].ToString("0.00");
            txt8marzecK.Text = wiersz8[2].ToString("0.00");
            txt8kwiecienK.Text = wiersz8[3].ToString("0.00");
            txt8majK.Text = wiersz8[4].ToString("0.00");
            txt8czerwiecK.Text = wiersz8[5].ToString("0.00");
            txt8lipiecK.Text = wiersz8[6].ToString("0.00");
            txt8sierpienK.Text = wiersz8[7].ToString("0.00");
            txt8wrzesienK.Text = wiersz8[8].ToString("0.00");
            txt8pazdziernikK.Text = wiersz8[9].ToString("0.00");
            txt8listopadK.Text = wiersz8[10].ToString("0.00");
            txt8grudzienK.Text = wiersz8[11].ToString("0.00");
            //#9
            string zaliczkiZArt13 = " Zaliczki na podatek pobrane od świadczeni z tytułu działalności określonej w art.13 pkt.2 i 4-9 oraz w art.18 ustawy";
            if (rok < 2017)
            {
                lblRow9v6Row7v7.Content = @"9." + zaliczkiZArt13;
            }
            else
            {
                lblRow9v6Row7v7.Content = @"7." + zaliczkiZArt13;
            }
            // Row 9 is added when row 11 is built.
            txt9styczenK.Text = wiersz9[0].ToString("0.00");
            txt9lutyK.Text = wiersz9[1].ToString("0.00");
            txt9marzecK.Text = wiersz9[2].ToString("0.00");
            txt9kwiecienK.Text = wiersz9[3].ToString("0.00");
            txt9majK.Text = wiersz9[4].ToString("0.00");
            txt9czerwiecK.Text = wiersz9[5].ToString("0.00");
            txt9lipiecK.Text = wiersz9[6].ToString("0.00");
            txt9sierpienK.Text = wiersz9[7].ToString("0.00");
            txt9wrzesienK.Text = wiersz9[8].ToString("0.00");
            txt9pazdziernikK.Text = wiersz9[9].ToString("0.00");
            txt9listopadK.Text = wiersz9[10].ToString("0.00");
            txt9grudzienK.Text = wiersz9[11].ToString("0.00");
            //#10
            string pobrenePodatki = " Zaliczki na podatek pobrane od innych należności, w tym wynikających z umowy aktywizacyjnej";
            if (rok < 2017)
            {
                lblRow10v6Row8v7.Content = @"10." + pobrenePodatki;
            }
            else
            {
                lblRow10v6Row8v7.Content = @"8." + pobrenePodatki;
            }
            // Row 10 is added when row 11 is built.
            txt10styczenK.Text = wiersz10[0].ToString("0.00");
            txt10lutyK.Text = wiersz10[1].ToString("0.00");
            txt10marzecK.Text = wiersz10[2].ToString("0.00");
            txt10kwiecienK.Text = wiersz10[3].ToString("0.00");
            txt10majK.Text = wiersz10[4].ToString("0.00");
            txt10czerwiecK.Text = wiersz10[5].ToString("0.00");
            txt10lipiecK.Text = wiersz10[6].ToString("0.00");
            txt10sierpienK.Text = wiersz10[7].ToString("0.00");
            txt10wrzesienK.Text = wiersz10[8].ToString("0.00");
            txt10pazdziernikK.Text = wiersz10[9].ToString("0.00");
            txt10listopadK.Text = wiersz10[10].ToString("0.00");
            txt10grudzienK.Text = wiersz10[11].ToString("0.00");
            //#11
            string doPrzekazania = " Pobrany podatek do przekazania do urzędu skarbowego za poszczególne miesiące roku podatkowego";
            if (rok < 2017)
            {
                lblRow11v6Row9v7.Content = @"11." + doPrzekazania;
                // These instruction strings only describe the rule for the user. The calculation
                // itself is in NaniesPoprawki and uses box names, not the printed row numbers, so
                // changing the text does not change any result.
                lblRow11v6Row9v7_2.Content = "Od sumy kwot za poszczególne miesiące wiersza 3,5,6,9 i 10 należy odpowiednio odjąć sumę kwot z wierszy 4,7 i 8. Jeżeli różnica w danym miesiącu jest liczbą ujemną nalezy wpisać 0.";
            }
            else
            {
                lblRow11v6Row9v7.Content = @"9." + doPrzekazania;
                lblRow11v6Row9v7_2.Content = "Od sumy kwot za poszczególne miesiące wiersza 3,5,7 i 8 i 10 należy odpowiednio odjąć sumę kwot z wierszy 4 i 6. Jeżeli różnica w danym miesiącu jest liczbą ujemną nalezy wpisać 0.";
            }
            // Row 11 is loaded from the caller but is recalculated on the first focus loss outside
            // edit mode.
            txt11styczenK.Text = wiersz11[0].ToString("0.00");
            txt11lutyK.Text = wiersz11[1].ToString("0.00");
            txt11marzecK.Text = wiersz11[2].ToString("0.00");
            txt11kwiecienK.Text = wiersz11[3].ToString("0.00");
            txt11majK.Text = wiersz11[4].ToString("0.00");
            txt11czerwiecK.Text = wiersz11[5].ToString("0.00");
            txt11lipiecK.Text = wiersz11[6].ToString("0.00");
            txt11sierpienK.Text = wiersz11[7].ToString("0.00");
            txt11wrzesienK.Text = wiersz11[8].ToString("0.00");
            txt11pazdziernikK.Text = wiersz11[9].ToString("0.00");
            txt11listopadK.Text = wiersz11[10].ToString("0.00");
            txt11grudzienK.Text = wiersz11[11].ToString("0.00");
            //#12
            string wynagrodzeniePlatnika = " Wynagrodzenie z tytułu terminowego wpłacania podatku dochodowego za poszczególne miesiące, zgodnie z art.28 Ordynacji podatkowej";
            if (rok < 2017)
            {
                lblRow12v6Row10v7.Content = @"12." + wynagrodzeniePlatnika;
            }
            else
            {
                lblRow12v6Row10v7.Content = @"10." + wynagrodzeniePlatnika;
            }
            // Row 12 is never calculated. It is entered by the caller or typed in edit mode, and
            // it is subtracted from row 11 to give row 13.
            txt12styczenK.Text = wiersz12[0].ToString("0.00");
            txt12lutyK.Text = wiersz12[1].ToString("0.00");
            txt12marzecK.Text = wiersz12[2].ToString("0.00");
            txt12kwiecienK.Text = wiersz12[3].ToString("0.00");
            txt12majK.Text = wiersz12[4].ToString("0.00");
            txt12czerwiecK.Text = wiersz12[5].ToString("0.00");
            txt12lipiecK.Text = wiersz12[6].ToString("0.00");
            txt12sierpienK.Text = wiersz12[7].ToString("0.00");
            txt12wrzesienK.Text = wiersz12[8].ToString("0.00");
            txt12pazdziernikK.Text = wiersz12[9].ToString("0.00");
            txt12listopadK.Text = wiersz12[10].ToString("0.00");
            txt12grudzienK.Text = wiersz12[11].ToString("0.00");
            //#13
            string doWplaty = " Należne kwoty do wpłaty za poszczególne miesiące roku podatkowego";
            if (rok < 2017)
            {
                lblRow13v6Row11v7.Content = @"13." + doWplaty;
                lblRow13v6Row11v7_2.Content = "Od kwot za poszczególne miesiące wiersza 11 należy odpowiednio odjąć kwoty z wiersza 12. Jeżeli różnica w danym miesiącu będzie liczbą ujemną, należy wpisać 0.";
            }
            else
            {
                lblRow13v6Row11v7.Content = @"11." + doWplaty;
                lblRow13v6Row11v7_2.Content = "Od kwot za poszczególne miesiące wiersza 9 należy odpowiednio odjąć kwoty z wiersza 10. Jeżeli różnica w danym miesiącu będzie liczbą ujemną, należy wpisać 0.";
            }
            // Row 13 is the final derived row. NaniesPoprawki writes it last, from row 11 minus
            // row 12.
            txt13styczenK.Text = wiersz13[0].ToString("0.00");
            txt13lutyK.Text = wiersz13[1].ToString("0.00");
            txt13marzecK.Text = wiersz13[2].ToString("0.00");
            txt13kwiecienK.Text = wiersz13[3].ToString("0.00");
            txt13majK.Text = wiersz13[4].ToString("0.00");
            txt13czerwiecK.Text = wiersz13[5].ToString("0.00");
            txt13lipiecK.Text = wiersz13[6].ToString("0.00");
            txt13sierpienK.Text = wiersz13[7].ToString("0.00");
            txt13wrzesienK.Text = wiersz13[8].ToString("0.00");
            txt13pazdziernikK.Text = wiersz13[9].ToString("0.00");
            txt13listopadK.Text = wiersz13[10].ToString("0.00");
            txt13grudzienK.Text = wiersz13[11].ToString("0.00");
        }

        public void Begin()
        {
        }

        /// <summary>
        /// Sets the outcome code before Close, so the caller sees 1 once the window is gone.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = 1;
            Close();
        }
        /// <summary>
        /// Cancel explicitly stores 0, even if an earlier action had set save.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = 0;
            Close();
        }
        /// <summary>
        /// Shared LostFocus handler for numeric boxes. The sender is cast with as and used without
        /// a null check, so it must be a TextBox. Its text is replaced by what
        /// Pomocnicze.PoprawkaTextBoxa returns; then, outside edit mode, every derived row is
        /// recalculated, not just the one touched.
        /// </summary>
        private void txtLiczby_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            textBox.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);
            if (!edit)
            {
                NaniesPoprawki();
            }
        }

        /// <summary>
        /// Recalculates every derived row from the current box texts, which are parsed by
        /// Pomocnicze.ObjectToDecimal and written back with "0.00". The order matters: row 3 must
        /// be written before row 11 reads it, and row 11 before row 13 reads it. Example for
        /// styczen: row 1 K 100.00 and row 2 20.00 give row 3 = 120.00.
        /// </summary>
        private void NaniesPoprawki()
        {
            //3=1+2
            txt3styczenK.Text = (Pomocnicze.ObjectToDecimal(txt1styczenK.Text) + Pomocnicze.ObjectToDecimal(txt2styczenK.Text)).ToString("0.00");
            txt3lutyK.Text = (Pomocnicze.ObjectToDecimal(txt1lutyK.Text) + Pomocnicze.ObjectToDecimal(txt2lutyK.Text)).ToString("0.00");
            txt3marzecK.Text = (Pomocnicze.ObjectToDecimal(txt1marzecK.Text) + Pomocnicze.ObjectToDecimal(txt2marzecK.Text)).ToString("0.00");
            txt3kwiecienK.Text = (Pomocnicze.ObjectToDecimal(txt1kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt2kwiecienK.Text)).ToString("0.00");
            txt3majK.Text = (Pomocnicze.ObjectToDecimal(txt1majK.Text) + Pomocnicze.ObjectToDecimal(txt2majK.Text)).ToString("0.00");
            txt3czerwiecK.Text = (Pomocnicze.ObjectToDecimal(txt1czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt2czerwiecK.Text)).ToString("0.00");
            txt3lipiecK.Text = (Pomocnicze.ObjectToDecimal(txt1lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt2lipiecK.Text)).ToString("0.00");
            txt3sierpienK.Text = (Pomocnicze.ObjectToDecimal(txt1sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt2sierpienK.Text)).ToString("0.00");
            txt3wrzesienK.Text = (Pomocnicze.ObjectToDecimal(txt1wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt2wrzesienK.Text)).ToString("0.00");
            txt3pazdziernikK.Text = (Pomocnicze.ObjectToDecimal(txt1pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt2pazdziernikK.Text)).ToString("0.00");
            txt3listopadK.Text = (Pomocnicze.ObjectToDecimal(txt1listopadK.Text) + Pomocnicze.ObjectToDecimal(txt2listopadK.Text)).ToString("0.00");
            txt3grudzienK.Text = (Pomocnicze.ObjectToDecimal(txt1grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt2grudzienK.Text)).ToString("0.00");
            //11=3+5+..9+10-4-7-8
            txt11styczenK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3styczenK.Text) + Pomocnicze.ObjectToDecimal(txt5styczenK.Text) + Pomocnicze.ObjectToDecimal(txt6styczenK.Text) + Pomocnicze.ObjectToDecimal(txt9styczenK.Text) + Pomocnicze.ObjectToDecimal(txt10styczenK.Text) - Pomocnicze.ObjectToDecimal(txt4styczenK.Text) - Pomocnicze.ObjectToDecimal(txt7styczenK.Text) - Pomocnicze.ObjectToDecimal(txt8styczenK.Text)).ToString("0.00");
            txt11lutyK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3lutyK.Text) + Pomocnicze.ObjectToDecimal(txt5lutyK.Text) + Pomocnicze.ObjectToDecimal(txt6lutyK.Text) + Pomocnicze.ObjectToDecimal(txt9lutyK.Text) + Pomocnicze.ObjectToDecimal(txt10lutyK.Text) - Pomocnicze.ObjectToDecimal(txt4lutyK.Text) - Pomocnicze.ObjectToDecimal(txt7lutyK.Text) - Pomocnicze.ObjectToDecimal(txt8lutyK.Text)).ToString("0.00");
            txt11marzecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3marzecK.Text) + Pomocnicze.ObjectToDecimal(txt5marzecK.Text) + Pomocnicze.ObjectToDecimal(txt6marzecK.Text) + Pomocnicze.ObjectToDecimal(txt9marzecK.Text) + Pomocnicze.ObjectToDecimal(txt10marzecK.Text) - Pomocnicze.ObjectToDecimal(txt4marzecK.Text) - Pomocnicze.ObjectToDecimal(txt7marzecK.Text) - Pomocnicze.ObjectToDecimal(txt8marzecK.Text)).ToString("0.00");
            txt11kwiecienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt5kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt6kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt9kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt10kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt4kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt7kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt8kwiecienK.Text)).ToString("0.00");
            // From maj onward row 6 is not added; all the other terms stay the same.
            txt11majK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3majK.Text) + Pomocnicze.ObjectToDecimal(txt5majK.Text) + Pomocnicze.ObjectToDecimal(txt9majK.Text) + Pomocnicze.ObjectToDecimal(txt10majK.Text) - Pomocnicze.ObjectToDecimal(txt4majK.Text) - Pomocnicze.ObjectToDecimal(txt7majK.Text) - Pomocnicze.ObjectToDecimal(txt8majK.Text)).ToString("0.00");
            txt11czerwiecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt5czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt9czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt10czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt4czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt7czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt8czerwiecK.Text)).ToString("0.00");
            txt11lipiecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt5lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt9lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt10lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt4lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt7lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt8lipiecK.Text)).ToString("0.00");
            txt11sierpienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt5sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt9sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt10sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt4sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt7sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt8sierpienK.Text)).ToString("0.00");
            txt11wrzesienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt5wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt9wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt10wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt4wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt7wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt8wrzesienK.Text)).ToString("0.00");
            txt11pazdziernikK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt5pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt9pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt10pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt4pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt7pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt8pazdziernikK.Text)).ToString("0.00");
            txt11listopadK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3listopadK.Text) + Pomocnicze.ObjectToDecimal(txt5listopadK.Text) + Pomocnicze.ObjectToDecimal(txt9listopadK.Text) + Pomocnicze.ObjectToDecimal(txt10listopadK.Text) - Pomocnicze.ObjectToDecimal(txt4listopadK.Text) - Pomocnicze.ObjectToDecimal(txt7listopadK.Text) - Pomocnicze.ObjectToDecimal(txt8listopadK.Text)).ToString("0.00");
            txt11grudzienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt3grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt5grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt9grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt10grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt4grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt7grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt8grudzienK.Text)).ToString("0.00");
            //13=11-12
            txt13styczenK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11styczenK.Text) - Pomocnicze.ObjectToDecimal(txt12styczenK.Text)).ToString("0.00");
            txt13lutyK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11lutyK.Text) - Pomocnicze.ObjectToDecimal(txt12lutyK.Text)).ToString("0.00");
            txt13marzecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11marzecK.Text) - Pomocnicze.ObjectToDecimal(txt12marzecK.Text)).ToString("0.00");
            txt13kwiecienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt12kwiecienK.Text)).ToString("0.00");
            txt13majK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11majK.Text) - Pomocnicze.ObjectToDecimal(txt12majK.Text)).ToString("0.00");
            txt13czerwiecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt12czerwiecK.Text)).ToString("0.00");
            txt13lipiecK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt12lipiecK.Text)).ToString("0.00");
            txt13sierpienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt12sierpienK.Text)).ToString("0.00");
            txt13wrzesienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt12wrzesienK.Text)).ToString("0.00");
            txt13pazdziernikK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt12pazdziernikK.Text)).ToString("0.00");
            txt13listopadK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11listopadK.Text) - Pomocnicze.ObjectToDecimal(txt12listopadK.Text)).ToString("0.00");
            txt13grudzienK.Text = Math.Max(0m, Pomocnicze.ObjectToDecimal(txt11grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt12grudzienK.Text)).ToString("0.00");
        }

        /// <summary>
        /// The four handlers keep exactly one of the filing-type boxes checked. Checking one clears
        /// the other. Clearing that one then checks the first again, which is already checked, so
        /// WPF raises no further event and the chain stops.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = false;
        }

        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = false;
        }

        /// <summary>
        /// Unchecking the first-filing box forces the correction box on, so the pair can never be
        /// left with both unchecked.
        /// </summary>
        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = true;
        }

        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// Same exclusive-pair rule for the person-type boxes. The constructor's initial state
        /// follows f.czyOsobaFizyczna.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = false;
        }

        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = false;
        }

        /// <summary>
        /// Unchecking one person-type box checks the other, so one of them always stays checked.
        /// </summary>
        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = true;
        }

        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Toggles edit mode. Entering it unlocks rows 13, 12, 11 and 3 and renames the button. Row
        /// 11 is also enabled here, because leaving edit mode disables it as well as making it
        /// read-only.
        /// </summary>
        private void Editable_Click(object sender, RoutedEventArgs e)
        {
            if (!edit)
            {
                edit = true;
                Editable.Content = "Powrót";

                //doWyliczenia
                txt13styczenK.IsReadOnly = false;
                txt13lutyK.IsReadOnly = false;
                txt13marzecK.IsReadOnly = false;
                txt13kwiecienK.IsReadOnly = false;
                txt13majK.IsReadOnly = false;
                txt13czerwiecK.IsReadOnly = false;
                txt13lipiecK.IsReadOnly = false;
                txt13sierpienK.IsReadOnly = false;
                txt13wrzesienK.IsReadOnly = false;
                txt13pazdziernikK.IsReadOnly = false;
                txt13listopadK.IsReadOnly = false;
                txt13grudzienK.IsReadOnly = false;

                txt12styczenK.IsReadOnly = false;
                txt12lutyK.IsReadOnly = false;
                txt12marzecK.IsReadOnly = false;
                txt12kwiecienK.IsReadOnly = false;
                txt12majK.IsReadOnly = false;
                txt12czerwiecK.IsReadOnly = false;
                txt12lipiecK.IsReadOnly = false;
                txt12sierpienK.IsReadOnly = false;
                txt12wrzesienK.IsReadOnly = false;
                txt12pazdziernikK.IsReadOnly = false;
                txt12listopadK.IsReadOnly = false;
                txt12grudzienK.IsReadOnly = false;

                txt11styczenK.IsEnabled = true;
                txt11lutyK.IsEnabled = true;
                txt11marzecK.IsEnabled = true;
                txt11kwiecienK.IsEnabled = true;
                txt11majK.IsEnabled = true;
                txt11czerwiecK.IsEnabled = true;
                txt11lipiecK.IsEnabled = true;
                txt11sierpienK.IsEnabled = true;
                txt11wrzesienK.IsEnabled = true;
                txt11pazdziernikK.IsEnabled = true;
                txt11listopadK.IsEnabled = true;
                txt11grudzienK.IsEnabled = true;

                txt11styczenK.IsReadOnly = false;
                txt11lutyK.IsReadOnly = false;
                txt11marzecK.IsReadOnly = false;
                txt11kwiecienK.IsReadOnly = false;
                txt11majK.IsReadOnly = false;
                txt11czerwiecK.IsReadOnly = false;
                txt11lipiecK.IsReadOnly = false;
                txt11sierpienK.IsReadOnly = false;
                txt11wrzesienK.IsReadOnly = false;
                txt11pazdziernikK.IsReadOnly = false;
                txt11listopadK.IsReadOnly = false;
                txt11grudzienK.IsReadOnly = false;

                //#3
                txt3styczenK.IsReadOnly = false;
                txt3lutyK.IsReadOnly = false;
                txt3marzecK.IsReadOnly = false;
                txt3kwiecienK.IsReadOnly = false;
                txt3majK.IsReadOnly = false;
                txt3czerwiecK.IsReadOnly = false;
                txt3lipiecK.IsReadOnly = false;
                txt3sierpienK.IsReadOnly = false;
                txt3wrzesienK.IsReadOnly = false;
                txt3pazdziernikK.IsReadOnly = false;
                txt3listopadK.IsReadOnly = false;
                txt3grudzienK.IsReadOnly = false;
            }
            else
            {
                // Leaving edit mode locks the rows again and then calls NaniesPoprawki. Manual
                // values in rows 3, 11 and 13 are overwritten by calculated ones, while
                // hand-entered row 12 values are kept and feed row 13.
                edit = false;
                Editable.Content = "Edycja";

                //doWyliczenia
                txt13styczenK.IsReadOnly = true;
                txt13lutyK.IsReadOnly = true;
                txt13marzecK.IsReadOnly = true;
                txt13kwiecienK.IsReadOnly = true;
                txt13majK.IsReadOnly = true;
                txt13czerwiecK.IsReadOnly = true;
                txt13lipiecK.IsReadOnly = true;
                txt13sierpienK.IsReadOnly = true;
                txt13wrzesienK.IsReadOnly = true;
                txt13pazdziernikK.IsReadOnly = true;
                txt13listopadK.IsReadOnly = true;
                txt13grudzienK.IsReadOnly = true;

                txt12styczenK.IsReadOnly = true;
                txt12lutyK.IsReadOnly = true;
                txt12marzecK.IsReadOnly = true;
                txt12kwiecienK.IsReadOnly = true;
                txt12majK.IsReadOnly = true;
                txt12czerwiecK.IsReadOnly = true;
                txt12lipiecK.IsReadOnly = true;
                txt12sierpienK.IsReadOnly = true;
                txt12wrzesienK.IsReadOnly = true;
                txt12pazdziernikK.IsReadOnly = true;
                txt12listopadK.IsReadOnly = true;
                txt12grudzienK.IsReadOnly = true;

                txt11styczenK.IsReadOnly = true;
                txt11lutyK.IsReadOnly = true;
                txt11marzecK.IsReadOnly = true;
                txt11kwiecienK.IsReadOnly = true;
                txt11majK.IsReadOnly = true;
                txt11czerwiecK.IsReadOnly = true;
                txt11lipiecK.IsReadOnly = true;
                txt11sierpienK.IsReadOnly = true;
                txt11wrzesienK.IsReadOnly = true;
                txt11pazdziernikK.IsReadOnly = true;
                txt11listopadK.IsReadOnly = true;
                txt11grudzienK.IsReadOnly = true;

                // Row 11 is made read-only and also disabled, so outside edit mode it cannot
                // receive focus.
                txt11styczenK.IsEnabled = false;
                txt11lutyK.IsEnabled = false;
                txt11marzecK.IsEnabled = false;
                txt11kwiecienK.IsEnabled = false;
                txt11majK.IsEnabled = false;
                txt11czerwiecK.IsEnabled = false;
                txt11lipiecK.IsEnabled = false;
                txt11sierpienK.IsEnabled = false;
                txt11wrzesienK.IsEnabled = false;
                txt11pazdziernikK.IsEnabled = false;
                txt11listopadK.IsEnabled = false;
                txt11grudzienK.IsEnabled = false;

                txt3styczenK.IsReadOnly = true;
                txt3lutyK.IsReadOnly = true;
                txt3marzecK.IsReadOnly = true;
                txt3kwiecienK.IsReadOnly = true;
                txt3majK.IsReadOnly = true;
                txt3czerwiecK.IsReadOnly = true;
                txt3lipiecK.IsReadOnly = true;
                txt3sierpienK.IsReadOnly = true;
                txt3wrzesienK.IsReadOnly = true;
                txt3pazdziernikK.IsReadOnly = true;
                txt3listopadK.IsReadOnly = true;
                txt3grudzienK.IsReadOnly = true;

                // The recalculation runs after edit is set to false and the rows are locked, so
                // the final state on screen always matches the formula.
                NaniesPoprawki();
            }
        }
        /// <summary>
        /// Builds the XML only outside demo mode. The year is parsed from txtrOK with
        /// Pomocnicze.ObjectToInt rather than taken from the constructor argument. The window
        /// itself is passed to the generator together with firma.
        /// </summary>
        private void XML_Click(object sender, RoutedEventArgs e)
        {
            if (demo)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji DEMO");
                return;
            }
            ClassesPIT PIT = new ClassesPIT(TypPit.ePIT4R);
            bool result = false;
            result = PIT.GenerujXML_PIT4R(this, firma, Pomocnicze.ObjectToInt(txtrOK.Text));
            // The file is written to disk only when GenerujXML_PIT4R reports success; a false
            // result ends the handler without saving.
            if (result)
            {
                PIT.ZapiszPlikXMLNaDysk();
            }
        }

        /// <summary>
        /// Stores the checkbox state in the application settings as 1 or 0. This handler does not
        /// call Save on the settings object.
        /// </summary>
        private void chbZapiszNaDysk_Checked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ZapiszXMLPitNaDysk = 1;
        }

        private void chbZapiszNaDysk_Unchecked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ZapiszXMLPitNaDysk = 0;
        }

        /// <summary>
        /// Same 1 or 0 convention for the setting named CzekajNaPotwierdzenie.
        /// </summary>
        private void chbCzekajNaPotwierdzenie_Checked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
        }

        /// <summary>
        /// Writes 0 when the box is cleared, mirroring the Checked handler above.
        /// </summary>
        private void chbCzekajNaPotwierdzenie_Unchecked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.CzekajNaPotwierdzenie = 0;
        }
    }
}
