/*
 * Code-behind for a WPF dialog that fills a monthly form from a Firma record, a UrzadSkarbowy
 * record and two lists of monthly values, lets the user adjust the figures, and passes the window
 * to ClassesPIT to produce XML. The parameterized constructor fills the header fields and writes
 * sixteen numbered rows plus row 6_2015, twelve boxes each. Rows 1–12 and 6_2015 start at zero,
 * row 14 copies row 13, and row 16 is row 14 minus row 15. When a numeric box loses focus, its
 * text is normalized and, unless edit mode is on, rows 14 and 16 are recomputed from the boxes.
 * Paired checkboxes act as mutually exclusive choices, and the confirm and cancel buttons record
 * the outcome in save before closing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowPIT8AR : Window
    {
        /// <summary>
        /// Edit-mode flag, false by default, so recalculation is active when the window opens. In
        /// the shown code only Editable_Click changes it. While true, NaniesPoprawki does nothing,
        /// so hand-typed values in rows 14 and 16 are not overwritten.
        /// </summary>
        public bool edit;
        /// <summary>
        /// Outcome of the dialog: 1 after the confirm button and 0 after cancel. Both are set
        /// before Close, so the value is already in place once the window has closed. Closing the
        /// window any other way leaves it unchanged, which is 0 if neither button was ever pressed.
        /// </summary>
        public int save;
        /// <summary>
        /// Holds the tax office passed to the constructor, even when that argument is null. Only
        /// the non-null case fills txtUrzadSkarbowy. Editing that text box later does not change
        /// this object.
        /// </summary>
        public UrzadSkarbowy USkarb = null;
        /// <summary>
        /// Firm record from the constructor, kept so XML_Click can pass it to the XML generator.
        /// Only the parameterized constructor sets it, so after the parameterless one it stays
        /// null.
        /// </summary>
        private Firma firma;
        /// <summary>
        /// When true, XML_Click shows a message and returns before any ClassesPIT object is
        /// created.
        /// </summary>
        public bool demo = false;

        /// <summary>
        /// Builds the controls only. No field is assigned, so firma stays null and none of the
        /// boxes are filled.
        /// </summary>
        public WindowPIT8AR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the whole form. f and listaKrajowPIT are dereferenced without checks. wiersz13 and
        /// wiersz15 are read at indices 0 to 11, so each needs at least twelve items, or the List
        /// indexer throws ArgumentOutOfRangeException; any items past the twelfth are ignored.
        /// urzadSkarbowy may be null, in which case the tax-office box keeps its initial text.
        /// </summary>
        public WindowPIT8AR(Firma f, UrzadSkarbowy urzadSkarbowy, int rok, List<double> wiersz13, List<double> wiersz15, List<Kraj> listaKrajowPIT)
        {
            InitializeComponent();
            firma = f;
            // Fifteen local lists, one per displayed row, each filled below to exactly twelve
            // entries. Index 0 feeds the styczen box and index 11 feeds the grudzien box of its
            // row.
            List<double> A = new List<double>();
            List<double> B = new List<double>();
            List<double> C = new List<double>();
            List<double> D = new List<double>();
            List<double> E = new List<double>();
            List<double> G = new List<double>();
            List<double> H = new List<double>();
            List<double> I = new List<double>();
            List<double> K = new List<double>();
            List<double> L = new List<double>();
            List<double> M = new List<double>();
            List<double> N = new List<double>();
            List<double> O = new List<double>();
            List<double> P = new List<double>();
            List<double> R = new List<double>();

            // Assigned before the null check, so USkarb mirrors the argument in every case.
            USkarb = urzadSkarbowy;

            if (urzadSkarbowy != null)
            {
                string nazwa = urzadSkarbowy.nazwa;
                // The ", " separator is added only when nazwa is non-empty, so an empty name does
                // not leave a leading comma. Example: nazwa "X" gives "X, " + ulica + ", " + kod +
                // " " + miasto, while nazwa "" starts directly with ulica.
                if (urzadSkarbowy.nazwa.Length != 0)
                {
                    nazwa += ", ";
                }

                nazwa = nazwa + urzadSkarbowy.ulica + ", " + urzadSkarbowy.kod + " " + urzadSkarbowy.miasto;
                txtUrzadSkarbowy.Text = nazwa;
            }

            // Each of the twelve iterations appends one entry to every list. A through O receive
            // 0.0, P copies wiersz13, and R holds the difference.
            for (int i = 0; i < 12; i++)
            {
                A.Add(0.0);
                B.Add(0.0);
                C.Add(0.0);
                D.Add(0.0);
                E.Add(0.0);
                H.Add(0.0);
                G.Add(0.0);
                I.Add(0.0);
                K.Add(0.0);
                L.Add(0.0);
                M.Add(0.0);
                N.Add(0.0);
                O.Add(0.0);
                // P is appended before R in the same iteration because the next line reads P[i].
                // In the reverse order, P[i] would not exist yet and the indexer would throw.
                P.Add(wiersz13[i]);
                // Row 16 value: wiersz13[i] minus wiersz15[i], passed through
                // Pomocnicze.Zaokraglij. Example: 1250.40 − 312.60 = 937.80, which then goes
                // through Zaokraglij and is shown with two decimals.
                R.Add(Pomocnicze.Zaokraglij(P[i] - wiersz15[i]));
            }

            // The year is written as plain text here and parsed back from this box by XML_Click,
            // so whatever the box holds at click time is what gets used.
            txtNIPPlatnika.Text = f.nIP;
            txtrOK.Text = rok.ToString();
            // Starting state of the first-time/correction pair: first-time checked, correction
            // unchecked. The pair handlers further down keep exactly one of the two checked
            // afterwards.
            chbPierwszyRaz.IsChecked = true;
            chbKorekta.IsChecked = false;

            // czyOsobaFizyczna selects both the layout of the identification text and which box of
            // the Fizyczny/NieFizyczny pair starts checked.
            if (f.czyOsobaFizyczna)
            {
                // Joins nazwa, nazwaSkrocona, rEGON and the result of Pomocnicze.zPESELnaUR
                // applied to that same rEGON value, separated by single spaces.
                txtIDPlatnika.Text = f.nazwa + " " + f.nazwaSkrocona + " " + f.rEGON + " " + Pomocnicze.zPESELnaUR(f.rEGON);
                chbFizyczny.IsChecked = true;
                chbNieFizyczny.IsChecked = false;
            }
            else
            {
                // The other branch uses only nazwa and rEGON.
                txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
                chbFizyczny.IsChecked = false;
                chbNieFizyczny.IsChecked = true;
            }

            // WPF refuses direct Items.Add while ItemsSource is in use, so ItemsSource is cleared
            // first. The items are then added one by one.
            cmbKraj.ItemsSource = null;

            // Items are added in list order, so combo index i corresponds to listaKrajowPIT[i].
            // Only pelnaNazwa is stored, not the Kraj object.
            for (int i = 0; i < listaKrajowPIT.Count; i++)
            {
                cmbKraj.Items.Add((object)listaKrajowPIT[i].pelnaNazwa);
            }

            // Preselects the entry at index 165 of the names just added. Which entry that is
            // depends entirely on the order of listaKrajowPIT.
            cmbKraj.SelectedIndex = 165;
            txtGmina.Text = f.gmina;
            txtUlica.Text = f.ulica;
            txtNrDomu.Text = f.numer;
            txtNrLokalu.Text = f.numerLokalu;
            txtMiejscowosc.Text = f.miasto;
            txtKodPocztowy.Text = f.kod;
            // The poczta box is filled from f.miasto, the same value used for txtMiejscowosc just
            // above.
            txtPoczta.Text = f.miasto;
            // The province text is not stored on the firm. It is derived from the postal code by
            // Pomocnicze.ZKoduPocztowegoNaWojewodztwo.
            txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            // The preparer's first and last names come from the firm record, not from a separate
            // input.
            txtImie.Text = f.sporzadzaImie;
            txtNazwisko.Text = f.sporzadzaNazwisko;

            // Every row block formats its value with "0.00". That format uses the current
            // culture's decimal separator, so 0.0 appears as "0.00" or "0,00" depending on the
            // machine. Rows 1–12 come from all-zero lists, so they all start at zero.
            txt1styczenK.Text = A[0].ToString("0.00");
            txt1lutyK.Text = A[1].ToString("0.00");
            txt1marzecK.Text = A[2].ToString("0.00");
            txt1kwiecienK.Text = A[3].ToString("0.00");
            txt1majK.Text = A[4].ToString("0.00");
            txt1czerwiecK.Text = A[5].ToString("0.00");
            txt1lipiecK.Text = A[6].ToString("0.00");
            txt1sierpienK.Text = A[7].ToString("0.00");
            txt1wrzesienK.Text = A[8].ToString("0.00");
            txt1pazdziernikK.Text = A[9].ToString("0.00");
            txt1listopadK.Text = A[10].ToString("0.00");
            txt1grudzienK.Text = A[11].ToString("0.00");

            txt2styczenK.Text = B[0].ToString("0.00");
            txt2lutyK.Text = B[1].ToString("0.00");
            txt2marzecK.Text = B[2].ToString("0.00");
            txt2kwiecienK.Text = B[3].ToString("0.00");
            txt2majK.Text = B[4].ToString("0.00");
            txt2czerwiecK.Text = B[5].ToString("0.00");
            txt2lipiecK.Text = B[6].ToString("0.00");
            txt2sierpienK.Text = B[7].ToString("0.00");
            txt2wrzesienK.Text = B[8].ToString("0.00");
            txt2pazdziernikK.Text = B[9].ToString("0.00");
            txt2listopadK.Text = B[10].ToString("0.00");
            txt2grudzienK.Text = B[11].ToString("0.00");

            txt3styczenK.Text = C[0].ToString("0.00");
            txt3lutyK.Text = C[1].ToString("0.00");
            txt3marzecK.Text = C[2].ToString("0.00");
            txt3kwiecienK.Text = C[3].ToString("0.00");
            txt3majK.Text = C[4].ToString("0.00");
            txt3czerwiecK.Text = C[5].ToString("0.00");
            txt3lipiecK.Text = C[6].ToString("0.00");
            txt3sierpienK.Text = C[7].ToString("0.00");
            txt3wrzesienK.Text = C[8].ToString("0.00");
            txt3pazdziernikK.Text = C[9].ToString("0.00");
            txt3listopadK.Text = C[10].ToString("0.00");
            txt3grudzienK.Text = C[11].ToString("0.00");

            txt4styczenK.Text = D[0].ToString("0.00");
            txt4lutyK.Text = D[1].ToString("0.00");
            txt4marzecK.Text = D[2].ToString("0.00");
            txt4kwiecienK.Text = D[3].ToString("0.00");
            txt4majK.Text = D[4].ToString("0.00");
            txt4czerwiecK.Text = D[5].ToString("0.00");
            txt4lipiecK.Text = D[6].ToString("0.00");
            txt4sierpienK.Text = D[7].ToString("0.00");
            txt4wrzesienK.Text = D[8].ToString("0.00");
            txt4pazdziernikK.Text = D[9].ToString("0.00");
            txt4listopadK.Text = D[10].ToString("0.00");
            txt4grudzienK.Text = D[11].ToString("0.00");

            txt5styczenK.Text = E[0].ToString("0.00");
            txt5lutyK.Text = E[1].ToString("0.00");
            txt5marzecK.Text = E[2].ToString("0.00");
            txt5kwiecienK.Text = E[3].ToString("0.00");
            txt5majK.Text = E[4].ToString("0.00");
            txt5czerwiecK.Text = E[5].ToString("0.00");
            txt5lipiecK.Text = E[6].ToString("0.00");
            txt5sierpienK.Text = E[7].ToString("0.00");
            txt5wrzesienK.Text = E[8].ToString("0.00");
            txt5pazdziernikK.Text = E[9].ToString("0.00");
            txt5listopadK.Text = E[10].ToString("0.00");
            txt5grudzienK.Text = E[11].ToString("0.00");

            // H feeds the txt6_2015 boxes and G feeds the txt6 boxes. Both start at zero, and only
            // the txt6 boxes are read by NaniesPoprawki.
            txt6_2015styczenK.Text = H[0].ToString("0.00");
            txt6_2015lutyK.Text = H[1].ToString("0.00");
            txt6_2015marzecK.Text = H[2].ToString("0.00");
            txt6_2015kwiecienK.Text = H[3].ToString("0.00");
            txt6_2015majK.Text = H[4].ToString("0.00");
            txt6_2015czerwiecK.Text = H[5].ToString("0.00");
            txt6_2015lipiecK.Text = H[6].ToString("0.00");
            txt6_2015sierpienK.Text = H[7].ToString("0.00");
            txt6_2015wrzesienK.Text = H[8].ToString("0.00");
            txt6_2015pazdziernikK.Text = H[9].ToString("0.00");
            txt6_2015listopadK.Text = H[10].ToString("0.00");
            txt6_2015grudzienK.Text = H[11].ToString("0.00");

            txt6styczenK.Text = G[0].ToString("0.00");
            txt6lutyK.Text = G[1].ToString("0.00");
            txt6marzecK.Text = G[2].ToString("0.00");
            txt6kwiecienK.Text = G[3].ToString("0.00");
            txt6majK.Text = G[4].ToString("0.00");
            txt6czerwiecK.Text = G[5].ToString("0.00");
            txt6lipiecK.Text = G[6].ToString("0.00");
            txt6sierpienK.Text = G[7].ToString("0.00");
            txt6wrzesienK.Text = G[8].ToString("0.00");
            txt6pazdziernikK.Text = G[9].ToString("0.00");
            txt6listopadK.Text = G[10].ToString("0.00");
            txt6grudzienK.Text = G[11].ToString("0.00");

            txt7styczenK.Text = I[0].ToString("0.00");
            txt7lutyK.Text = I[1].ToString("0.00");
            txt7marzecK.Text = I[2].ToString("0.00");
            txt7kwiecienK.Text = I[3].ToString("0.00");
            txt7majK.Text = I[4].ToString("0.00");
            txt7czerwiecK.Text = I[5].ToString("0.00");
            txt7lipiecK.Text = I[6].ToString("0.00");
            txt7sierpienK.Text = I[7].ToString("0.00");
            txt7wrzesienK.Text = I[8].ToString("0.00");
            txt7pazdziernikK.Text = I[9].ToString("0.00");
            txt7listopadK.Text = I[10].ToString("0.00");
            txt7grudzienK.Text = I[11].ToString("0.00");

            txt8styczenK.Text = K[0].ToString("0.00");
            txt8lutyK.Text = K[1].ToString("0.00");
            txt8marzecK.Text = K[2].ToString("0.00");
            txt8kwiecienK.Text = K[3].ToString("0.00");
            txt8majK.Text = K[4].ToString("0.00");
            txt8czerwiecK.Text = K[5].ToString("0.00");
            txt8lipiecK.Text = K[6].ToString("0.00");
            txt8sierpienK.Text = K[7].ToString("0.00");
            txt8wrzesienK.Text = K[8].ToString("0.00");
            txt8pazdziernikK.Text = K[9].ToString("0.00");
            txt8listopadK.Text = K[10].ToString("0.00");
            txt8grudzienK.Text = K[11].ToString("0.00");

            txt9styczenK.Text = L[0].ToString("0.00");
            txt9lutyK.Text = L[1].ToString("0.00");
            txt9marzecK.Text = L[2].ToString("0.00");
            txt9kwiecienK.Text = L[3].ToString("0.00");
            txt9majK.Text = L[4].ToString("0.00");
            txt9czerwiecK.Text = L[5].ToString("0.00");
            txt9lipiecK.Text = L[6].ToString("0.00");
            txt9sierpienK.Text = L[7].ToString("0.00");
            txt9wrzesienK.Text = L[8].ToString("0.00");
            txt9pazdziernikK.Text = L[9].ToString("0.00");
            txt9listopadK.Text = L[10].ToString("0.00");
            txt9grudzienK.Text = L[11].ToString("0.00");

            txt10styczenK.Text = M[0].ToString("0.00");
            txt10lutyK.Text = M[1].ToString("0.00");
            txt10marzecK.Text = M[2].ToString("0.00");
            txt10kwiecienK.Text = M[3].ToString("0.00");
            txt10majK.Text = M[4].ToString("0.00");
            txt10czerwiecK.Text = M[5].ToString("0.00");
            txt10lipiecK.Text = M[6].ToString("0.00");
            txt10sierpienK.Text = M[7].ToString("0.00");
            txt10wrzesienK.Text = M[8].ToString("0.00");
            txt10pazdziernikK.Text = M[9].ToString("0.00");
            txt10listopadK.Text = M[10].ToString("0.00");
            txt10grudzienK.Text = M[11].ToString("0.00");

            txt11styczenK.Text = N[0].ToString("0.00");
            txt11lutyK.Text = N[1].ToString("0.00");
            txt11marzecK.Text = N[2].ToString("0.00");
            txt11kwiecienK.Text = N[3].ToString("0.00");
            txt11majK.Text = N[4].ToString("0.00");
            txt11czerwiecK.Text = N[5].ToString("0.00");
            txt11lipiecK.Text = N[6].ToString("0.00");
            txt11sierpienK.Text = N[7].ToString("0.00");
            txt11wrzesienK.Text = N[8].ToString("0.00");
            txt11pazdziernikK.Text = N[9].ToString("0.00");
            txt11listopadK.Text = N[10].ToString("0.00");
            txt11grudzienK.Text = N[11].ToString("0.00");

            txt12styczenK.Text = O[0].ToString("0.00");
            txt12lutyK.Text = O[1].ToString("0.00");
            txt12marzecK.Text = O[2].ToString("0.00");
            txt12kwiecienK.Text = O[3].ToString("0.00");
            txt12majK.Text = O[4].ToString("0.00");
            txt12czerwiecK.Text = O[5].ToString("0.00");
            txt12lipiecK.Text = O[6].ToString("0.00");
            txt12sierpienK.Text = O[7].ToString("0.00");
            txt12wrzesienK.Text = O[8].ToString("0.00");
            txt12pazdziernikK.Text = O[9].ToString("0.00");
            txt12listopadK.Text = O[10].ToString("0.00");
            txt12grudzienK.Text = O[11].ToString("0.00");

            // Row 13 shows wiersz13 directly, and P is a copy of it. As a result, rows 13 and 14
            // display identical numbers right after construction.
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

            txt14styczenK.Text = P[0].ToString("0.00");
            txt14lutyK.Text = P[1].ToString("0.00");
            txt14marzecK.Text = P[2].ToString("0.00");
            txt14kwiecienK.Text = P[3].ToString("0.00");
            txt14majK.Text = P[4].ToString("0.00");
            txt14czerwiecK.Text = P[5].ToString("0.00");
            txt14lipiecK.Text = P[6].ToString("0.00");
            txt14sierpienK.Text = P[7].ToString("0.00");
            txt14wrzesienK.Text = P[8].ToString("0.00");
            txt14pazdziernikK.Text = P[9].ToString("0.00");
            txt14listopadK.Text = P[10].ToString("0.00");
            txt14grudzienK.Text = P[11].ToString("0.00");

            // Row 15 shows wiersz15 unchanged. NaniesPoprawki later reads these boxes as the
            // amount subtracted from row 14.
            txt15styczenK.Text = wiersz15[0].ToString("0.00");
            txt15lutyK.Text = wiersz15[1].ToString("0.00");
            txt15marzecK.Text = wiersz15[2].ToString("0.00");
            txt15kwiecienK.Text = wiersz15[3].ToString("0.00");
            txt15majK.Text = wiersz15[4].ToString("0.00");
            txt15czerwiecK.Text = wiersz15[5].ToString("0.00");
            txt15lipiecK.Text = wiersz15[6].ToString("0.00");
            txt15sierpienK.Text = wiersz15[7].ToString("0.00");
            txt15wrzesienK.Text = wiersz15[8].ToString("0.00");
            txt15pazdziernikK.Text = wiersz15[9].ToString("0.00");
            txt15listopadK.Text = wiersz15[10].ToString("0.00");
            txt15grudzienK.Text = wiersz15[11].ToString("0.00");

            // Row 16 shows R, the rounded difference computed in the loop. It is consistent with
            // rows 14 and 15 at this point, before the user edits anything.
            txt16styczenK.Text = R[0].ToString("0.00");
            txt16lutyK.Text = R[1].ToString("0.00");
            txt16marzecK.Text = R[2].ToString("0.00");
            txt16kwiecienK.Text = R[3].ToString("0.00");
            txt16majK.Text = R[4].ToString("0.00");
            txt16czerwiecK.Text = R[5].ToString("0.00");
            txt16lipiecK.Text = R[6].ToString("0.00");
            txt16sierpienK.Text = R[7].ToString("0.00");
            txt16wrzesienK.Text = R[8].ToString("0.00");
            txt16pazdziernikK.Text = R[9].ToString("0.00");
            txt16listopadK.Text = R[10].ToString("0.00");
            txt16grudzienK.Text = R[11].ToString("0.00");
        }

        public void Begin()
        {
        }

        /// <summary>
        /// Marks the dialog as confirmed. No fields are validated and nothing is saved here.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = 1;
            Close();
        }

        /// <summary>
        /// Marks the dialog as cancelled. The boxes keep whatever the user typed, but save tells
        /// the outcome apart.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = 0;
            Close();
        }

        /// <summary>
        /// Shared focus-loss handler for the numeric boxes. It assumes sender is a TextBox, because
        /// the `as` cast result is used directly.
        /// </summary>
        private void txtLiczby_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = sender as TextBox;
            // The normalized text from Pomocnicze.PoprawkaTextBoxa replaces the box's text before
            // any arithmetic. Otherwise the recalculation would parse whatever raw text the user
            // left in the box.
            t.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);

            // Recalculation runs after every focus loss, so the row 14 and row 16 totals follow
            // each edit to rows 1–15.
            NaniesPoprawki();
        }

        /// <summary>
        /// Recomputes rows 14 and 16 for all twelve months directly from the text of the boxes,
        /// using no stored numbers. In edit mode it leaves every box untouched, so manual overrides
        /// of rows 14 and 16 survive focus changes.
        /// </summary>
        private void NaniesPoprawki()
        {
            if (!edit)
            {
                // Row 14 for each month is the sum of rows 1 to 13 as parsed by
                // Pomocnicze.ObjectToDecimal. Row 7 appears once added and once subtracted, so its
                // net contribution is zero, and the txt6_2015 boxes are not read. Example: rows
                // 1–12 at 0 and row 13 at 100.00 give "100.00"; setting row 7 to 50 still gives
                // "100.00".
                txt14styczenK.Text = (Pomocnicze.ObjectToDecimal(txt1styczenK.Text) + Pomocnicze.ObjectToDecimal(txt2styczenK.Text) + Pomocnicze.ObjectToDecimal(txt3styczenK.Text) + Pomocnicze.ObjectToDecimal(txt4styczenK.Text) + Pomocnicze.ObjectToDecimal(txt5styczenK.Text) + Pomocnicze.ObjectToDecimal(txt6styczenK.Text) + Pomocnicze.ObjectToDecimal(txt7styczenK.Text) + Pomocnicze.ObjectToDecimal(txt8styczenK.Text) + Pomocnicze.ObjectToDecimal(txt9styczenK.Text) + Pomocnicze.ObjectToDecimal(txt10styczenK.Text) + Pomocnicze.ObjectToDecimal(txt11styczenK.Text) - Pomocnicze.ObjectToDecimal(txt7styczenK.Text) + Pomocnicze.ObjectToDecimal(txt12styczenK.Text) + Pomocnicze.ObjectToDecimal(txt13styczenK.Text)).ToString("0.00");
                txt14lutyK.Text = (Pomocnicze.ObjectToDecimal(txt1lutyK.Text) + Pomocnicze.ObjectToDecimal(txt2lutyK.Text) + Pomocnicze.ObjectToDecimal(txt3lutyK.Text) + Pomocnicze.ObjectToDecimal(txt4lutyK.Text) + Pomocnicze.ObjectToDecimal(txt5lutyK.Text) + Pomocnicze.ObjectToDecimal(txt6lutyK.Text) + Pomocnicze.ObjectToDecimal(txt7lutyK.Text) + Pomocnicze.ObjectToDecimal(txt8lutyK.Text) + Pomocnicze.ObjectToDecimal(txt9lutyK.Text) + Pomocnicze.ObjectToDecimal(txt10lutyK.Text) + Pomocnicze.ObjectToDecimal(txt11lutyK.Text) - Pomocnicze.ObjectToDecimal(txt7lutyK.Text) + Pomocnicze.ObjectToDecimal(txt12lutyK.Text) + Pomocnicze.ObjectToDecimal(txt13lutyK.Text)).ToString("0.00");
                txt14marzecK.Text = (Pomocnicze.ObjectToDecimal(txt1marzecK.Text) + Pomocnicze.ObjectToDecimal(txt2marzecK.Text) + Pomocnicze.ObjectToDecimal(txt3marzecK.Text) + Pomocnicze.ObjectToDecimal(txt4marzecK.Text) + Pomocnicze.ObjectToDecimal(txt5marzecK.Text) + Pomocnicze.ObjectToDecimal(txt6marzecK.Text) + Pomocnicze.ObjectToDecimal(txt7marzecK.Text) + Pomocnicze.ObjectToDecimal(txt8marzecK.Text) + Pomocnicze.ObjectToDecimal(txt9marzecK.Text) + Pomocnicze.ObjectToDecimal(txt10marzecK.Text) + Pomocnicze.ObjectToDecimal(txt11marzecK.Text) - Pomocnicze.ObjectToDecimal(txt7marzecK.Text) + Pomocnicze.ObjectToDecimal(txt12marzecK.Text) + Pomocnicze.ObjectToDecimal(txt13marzecK.Text)).ToString("0.00");
                txt14kwiecienK.Text = (Pomocnicze.ObjectToDecimal(txt1kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt2kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt3kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt4kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt5kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt6kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt7kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt8kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt9kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt10kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt11kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt7kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt12kwiecienK.Text) + Pomocnicze.ObjectToDecimal(txt13kwiecienK.Text)).ToString("0.00");
                txt14majK.Text = (Pomocnicze.ObjectToDecimal(txt1majK.Text) + Pomocnicze.ObjectToDecimal(txt2majK.Text) + Pomocnicze.ObjectToDecimal(txt3majK.Text) + Pomocnicze.ObjectToDecimal(txt4majK.Text) + Pomocnicze.ObjectToDecimal(txt5majK.Text) + Pomocnicze.ObjectToDecimal(txt6majK.Text) + Pomocnicze.ObjectToDecimal(txt7majK.Text) + Pomocnicze.ObjectToDecimal(txt8majK.Text) + Pomocnicze.ObjectToDecimal(txt9majK.Text) + Pomocnicze.ObjectToDecimal(txt10majK.Text) + Pomocnicze.ObjectToDecimal(txt11majK.Text) - Pomocnicze.ObjectToDecimal(txt7majK.Text) + Pomocnicze.ObjectToDecimal(txt12majK.Text) + Pomocnicze.ObjectToDecimal(txt13majK.Text)).ToString("0.00");
                txt14czerwiecK.Text = (Pomocnicze.ObjectToDecimal(txt1czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt2czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt3czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt4czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt5czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt6czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt7czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt8czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt9czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt10czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt11czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt7czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt12czerwiecK.Text) + Pomocnicze.ObjectToDecimal(txt13czerwiecK.Text)).ToString("0.00");
                txt14lipiecK.Text = (Pomocnicze.ObjectToDecimal(txt1lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt2lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt3lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt4lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt5lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt6lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt7lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt8lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt9lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt10lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt11lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt7lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt12lipiecK.Text) + Pomocnicze.ObjectToDecimal(txt13lipiecK.Text)).ToString("0.00");
                txt14sierpienK.Text = (Pomocnicze.ObjectToDecimal(txt1sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt2sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt3sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt4sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt5sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt6sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt7sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt8sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt9sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt10sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt11sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt7sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt12sierpienK.Text) + Pomocnicze.ObjectToDecimal(txt13sierpienK.Text)).ToString("0.00");
                txt14wrzesienK.Text = (Pomocnicze.ObjectToDecimal(txt1wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt2wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt3wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt4wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt5wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt6wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt7wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt8wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt9wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt10wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt11wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt7wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt12wrzesienK.Text) + Pomocnicze.ObjectToDecimal(txt13wrzesienK.Text)).ToString("0.00");
                txt14pazdziernikK.Text = (Pomocnicze.ObjectToDecimal(txt1pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt2pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt3pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt4pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt5pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt6pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt7pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt8pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt9pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt10pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt11pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt7pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt12pazdziernikK.Text) + Pomocnicze.ObjectToDecimal(txt13pazdziernikK.Text)).ToString("0.00");
                txt14listopadK.Text = (Pomocnicze.ObjectToDecimal(txt1listopadK.Text) + Pomocnicze.ObjectToDecimal(txt2listopadK.Text) + Pomocnicze.ObjectToDecimal(txt3listopadK.Text) + Pomocnicze.ObjectToDecimal(txt4listopadK.Text) + Pomocnicze.ObjectToDecimal(txt5listopadK.Text) + Pomocnicze.ObjectToDecimal(txt6listopadK.Text) + Pomocnicze.ObjectToDecimal(txt7listopadK.Text) + Pomocnicze.ObjectToDecimal(txt8listopadK.Text) + Pomocnicze.ObjectToDecimal(txt9listopadK.Text) + Pomocnicze.ObjectToDecimal(txt10listopadK.Text) + Pomocnicze.ObjectToDecimal(txt11listopadK.Text) - Pomocnicze.ObjectToDecimal(txt7listopadK.Text) + Pomocnicze.ObjectToDecimal(txt12listopadK.Text) + Pomocnicze.ObjectToDecimal(txt13listopadK.Text)).ToString("0.00");
                txt14grudzienK.Text = (Pomocnicze.ObjectToDecimal(txt1grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt2grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt3grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt4grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt5grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt6grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt7grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt8grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt9grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt10grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt11grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt7grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt12grudzienK.Text) + Pomocnicze.ObjectToDecimal(txt13grudzienK.Text)).ToString("0.00");

                // Row 16 is computed after row 14 so it reads the freshly written row 14 text.
                // Example: row 14 "100.00" and row 15 "30.00" give "70.00". Unlike the
                // constructor, this step does not call Zaokraglij.
                txt16styczenK.Text = (Pomocnicze.ObjectToDecimal(txt14styczenK.Text) - Pomocnicze.ObjectToDecimal(txt15styczenK.Text)).ToString("0.00");
                txt16lutyK.Text = (Pomocnicze.ObjectToDecimal(txt14lutyK.Text) - Pomocnicze.ObjectToDecimal(txt15lutyK.Text)).ToString("0.00");
                txt16marzecK.Text = (Pomocnicze.ObjectToDecimal(txt14marzecK.Text) - Pomocnicze.ObjectToDecimal(txt15marzecK.Text)).ToString("0.00");
                txt16kwiecienK.Text = (Pomocnicze.ObjectToDecimal(txt14kwiecienK.Text) - Pomocnicze.ObjectToDecimal(txt15kwiecienK.Text)).ToString("0.00");
                txt16majK.Text = (Pomocnicze.ObjectToDecimal(txt14majK.Text) - Pomocnicze.ObjectToDecimal(txt15majK.Text)).ToString("0.00");
                txt16czerwiecK.Text = (Pomocnicze.ObjectToDecimal(txt14czerwiecK.Text) - Pomocnicze.ObjectToDecimal(txt15czerwiecK.Text)).ToString("0.00");
                txt16lipiecK.Text = (Pomocnicze.ObjectToDecimal(txt14lipiecK.Text) - Pomocnicze.ObjectToDecimal(txt15lipiecK.Text)).ToString("0.00");
                txt16sierpienK.Text = (Pomocnicze.ObjectToDecimal(txt14sierpienK.Text) - Pomocnicze.ObjectToDecimal(txt15sierpienK.Text)).ToString("0.00");
                txt16wrzesienK.Text = (Pomocnicze.ObjectToDecimal(txt14wrzesienK.Text) - Pomocnicze.ObjectToDecimal(txt15wrzesienK.Text)).ToString("0.00");
                txt16pazdziernikK.Text = (Pomocnicze.ObjectToDecimal(txt14pazdziernikK.Text) - Pomocnicze.ObjectToDecimal(txt15pazdziernikK.Text)).ToString("0.00");
                txt16listopadK.Text = (Pomocnicze.ObjectToDecimal(txt14listopadK.Text) - Pomocnicze.ObjectToDecimal(txt15listopadK.Text)).ToString("0.00");
                txt16grudzienK.Text = (Pomocnicze.ObjectToDecimal(txt14grudzienK.Text) - Pomocnicze.ObjectToDecimal(txt15grudzienK.Text)).ToString("0.00");
            }
        }

        /// <summary>
        /// The first-time and correction checkboxes behave as a radio pair. Checking the correction
        /// box runs chbKorekta_Checked, which unchecks this box; that fires
        /// chbPierwszyRaz_Unchecked, which sets the correction box to true again. Since it is
        /// already true, no further Checked event follows, so the chain stops with exactly one box
        /// checked.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = false;
        }

        /// <summary>
        /// Mirror of the handler above: checking the correction box clears the first-time box.
        /// </summary>
        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = false;
        }

        /// <summary>
        /// Unchecking the first-time box directly forces the correction box on, so the pair can
        /// never end up with neither box checked.
        /// </summary>
        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = true;
        }

        /// <summary>
        /// Mirror case: clearing the correction box re-checks the first-time box.
        /// </summary>
        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// The Fizyczny/NieFizyczny pair uses the same four-handler scheme as the
        /// first-time/correction pair. Checking one clears the other, and the resulting Unchecked
        /// event finds the first box already checked, so no loop occurs.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = false;
        }

        /// <summary>
        /// Checking the natural-person box clears the other box of the pair.
        /// </summary>
        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = false;
        }

        /// <summary>
        /// Clearing the non-natural-person box forces the natural-person box on.
        /// </summary>
        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Clearing the natural-person box forces the other box on, keeping exactly one of the pair
        /// checked.
        /// </summary>
        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Toggles edit mode with a single button. Entering it unlocks rows 4, 13, 14 and 16 and
        /// the tax-office box. Leaving it relocks the four row groups. The edit flag is flipped
        /// first so that any focus loss during the switch already sees the new mode.
        /// </summary>
        private void Editable_Click(object sender, RoutedEventArgs e)
        {
            if (!edit)
            {
                edit = true;
                // The button label shows the action available next: "Powrót" while editing and
                // "Edycja" otherwise.
                Editable.Content = "Powrót";

                // Row 13 becomes writable only in edit mode. Because NaniesPoprawki is suspended
                // while editing, a change here does not show up in row 14 until edit mode is left
                // and a box loses focus.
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

                // Rows 14 and 16 are normally derived values. Unlocking them only makes sense
                // while recalculation is off, otherwise the next focus loss would overwrite them.
                txt14styczenK.IsReadOnly = false;
                txt14lutyK.IsReadOnly = false;
                txt14marzecK.IsReadOnly = false;
                txt14kwiecienK.IsReadOnly = false;
                txt14majK.IsReadOnly = false;
                txt14czerwiecK.IsReadOnly = false;
                txt14lipiecK.IsReadOnly = false;
                txt14sierpienK.IsReadOnly = false;
                txt14wrzesienK.IsReadOnly = false;
                txt14pazdziernikK.IsReadOnly = false;
                txt14listopadK.IsReadOnly = false;
                txt14grudzienK.IsReadOnly = false;

                txt16styczenK.IsReadOnly = false;
                txt16lutyK.IsReadOnly = false;
                txt16marzecK.IsReadOnly = false;
                txt16kwiecienK.IsReadOnly = false;
                txt16majK.IsReadOnly = false;
                txt16czerwiecK.IsReadOnly = false;
                txt16lipiecK.IsReadOnly = false;
                txt16sierpienK.IsReadOnly = false;
                txt16wrzesienK.IsReadOnly = false;
                txt16pazdziernikK.IsReadOnly = false;
                txt16listopadK.IsReadOnly = false;
                txt16grudzienK.IsReadOnly = false;

                // Row 4 is the only one of rows 1–12 that edit mode unlocks. The others keep
                // whatever read-only state the XAML gives them.
                txt4styczenK.IsReadOnly = false;
                txt4lutyK.IsReadOnly = false;
                txt4marzecK.IsReadOnly = false;
                txt4kwiecienK.IsReadOnly = false;
                txt4majK.IsReadOnly = false;
                txt4czerwiecK.IsReadOnly = false;
                txt4lipiecK.IsReadOnly = false;
                txt4sierpienK.IsReadOnly = false;
                txt4wrzesienK.IsReadOnly = false;
                txt4pazdziernikK.IsReadOnly = false;
                txt4listopadK.IsReadOnly = false;
                txt4grudzienK.IsReadOnly = false;

                // Only the displayed text becomes editable. USkarb keeps the object passed to the
                // constructor.
                txtUrzadSkarbowy.IsReadOnly = false;
            }
            else
            {
                // Leaving edit mode does not recompute anything. Values typed into rows 14 and 16
                // stay on screen until the next focus loss on a numeric box triggers
                // NaniesPoprawki and replaces them with computed sums.
                edit = false;
                Editable.Content = "Edycja";

                // Relocks the same four row groups that were unlocked when entering edit mode.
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

                txt14styczenK.IsReadOnly = true;
                txt14lutyK.IsReadOnly = true;
                txt14marzecK.IsReadOnly = true;
                txt14kwiecienK.IsReadOnly = true;
                txt14majK.IsReadOnly = true;
                txt14czerwiecK.IsReadOnly = true;
                txt14lipiecK.IsReadOnly = true;
                txt14sierpienK.IsReadOnly = true;
                txt14wrzesienK.IsReadOnly = true;
                txt14pazdziernikK.IsReadOnly = true;
                txt14listopadK.IsReadOnly = true;
                txt14grudzienK.IsReadOnly = true;

                txt16styczenK.IsReadOnly = true;
                txt16lutyK.IsReadOnly = true;
                txt16marzecK.IsReadOnly = true;
                txt16kwiecienK.IsReadOnly = true;
                txt16majK.IsReadOnly = true;
                txt16czerwiecK.IsReadOnly = true;
                txt16lipiecK.IsReadOnly = true;
                txt16sierpienK.IsReadOnly = true;
                txt16wrzesienK.IsReadOnly = true;
                txt16pazdziernikK.IsReadOnly = true;
                txt16listopadK.IsReadOnly = true;
                txt16grudzienK.IsReadOnly = true;

                txt4styczenK.IsReadOnly = true;
                txt4lutyK.IsReadOnly = true;
                txt4marzecK.IsReadOnly = true;
                txt4kwiecienK.IsReadOnly = true;
                txt4majK.IsReadOnly = true;
                txt4czerwiecK.IsReadOnly = true;
                txt4lipiecK.IsReadOnly = true;
                txt4sierpienK.IsReadOnly = true;
                txt4wrzesienK.IsReadOnly = true;
                txt4pazdziernikK.IsReadOnly = true;
                txt4listopadK.IsReadOnly = true;
                txt4grudzienK.IsReadOnly = true;
            }
        }

        /// <summary>
        /// Produces the declaration XML from the current state of the window. In demo mode it stops
        /// with a message before anything is built.
        /// </summary>
        private void XML_Click(object sender, RoutedEventArgs e)
        {
            if (demo == true)
            {
                System.Windows.MessageBox.Show("Funkcja nieaktywna w wersji DEMO");
                return;
            }

            // A fresh ClassesPIT of type TypPit.ePIT8AR is created on each click, so nothing
            // carries over between clicks.
            ClassesPIT sXMLPit = new ClassesPIT(TypPit.ePIT8AR);
            bool generuj = false;
            // The generator receives this window along with the firm and the year parsed from
            // txtrOK at click time, so edits to the year box are honored. The result tells whether
            // the file write below should run.
            generuj = sXMLPit.GenerujXML_PIT8AR(this, firma, Pomocnicze.ObjectToInt(txtrOK.Text));

            // The file is written only when GenerujXML_PIT8AR returned true. A false result ends
            // the click without writing anything.
            if (generuj)
            {
                sXMLPit.ZapiszPlikXMLNaDysk();
            }
        }

        /// <summary>
        /// These settings handlers store 1 for checked and 0 for unchecked in
        /// Midas.Properties.Settings.Default. They change only the in-memory setting value, since
        /// no Save call is made here.
        /// </summary>
        private void chbZapiszNaDysk_Checked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.ZapiszXMLPitNaDysk = 1;
        }

        private void chbZapiszNaDysk_Unchecked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.ZapiszXMLPitNaDysk = 0;
        }

        /// <summary>
        /// Same 1/0 scheme as the handlers above, applied to the CzekajNaPotwierdzenie setting.
        /// </summary>
        private void chbCzekajNaPotwierdzenie_Checked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
        }

        private void chbCzekajNaPotwierdzenie_Unchecked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.CzekajNaPotwierdzenie = 0;
        }
    }
}
