/*
 * Shows an editable form for one Kierowca and a payer Firma, prefilled from the constructor's
 * arguments, and turns it into an XML file through ClassesPIT. Either constructor copies the
 * payer, employee, tax-office and amount data into the controls, sets the remaining amount boxes
 * to "0.00" and ends by calling Zupdateuj, which recomputes the boxes derived from others. Paired
 * check boxes stay mutually exclusive because their Checked and Unchecked handlers set each
 * other's IsChecked and so trigger each other. The country combo boxes list listaKrajow in its own
 * order, so a SelectedIndex maps straight to a Kraj. The caller reads save after the window closes
 * to learn whether the user confirmed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPIT11.xaml
    /// </summary>
    public partial class WindowPIT11
    {
        /// <summary>
        /// Set to 1 by the confirm button and 0 by the cancel button just before closing; closing
        /// the window any other way leaves it as it was, which is 0 for a fresh Int32 field unless
        /// set elsewhere.
        /// </summary>
        public Int32        save;
        /// <summary>
        /// Set to true only in the longer constructor when the Firma is a natural person; otherwise
        /// it keeps its default false.
        /// </summary>
        public Boolean      czyOsFiz;
        public UrzadSkarbowy USkarb;
        /// <summary>
        /// Kraj at cmbKrajPrac's selected index in listaKrajow; krajPITZagr below does the same for
        /// cmbKrajPracZagr.
        /// </summary>
        public Kraj         krajPIT;
        public Kraj         krajPITZagr;
        /// <summary>
        /// Holds the list passed to the longer constructor; both country combo boxes are filled
        /// from it in the same order, so their SelectedIndex is an index into it.
        /// </summary>
        List<Kraj>          listaKrajow;
        Firma               firma;
        /// <summary>
        /// When true, XML_Click shows a message and generates nothing.
        /// </summary>
        public Boolean      demo;
        public WindowPIT11()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Items of cmbRodzajDokumentuZagr; the constructor selects entries by position (0, 1 and
        /// 3), so inserting or reordering entries changes which type gets chosen.
        /// </summary>
        List<String> typDokumentu = new List<String>()
        {
            "numer identyfikacyjny TIN",
            "numer ubezpieczeniowy",
            "paszport",
            "urzędowy dokument potwierdzający tożsamość",
            "inny rodzaj identyfikacji podatkowej",
            "inny dokument potwierdzający tożsamośc",
        };
        /// <summary>
        /// Prefills the form from the period dates, payer, employee, amounts, tax office and a
        /// country list. Amounts are written with the "0.00" format, which uses the current
        /// culture's decimal separator.
        /// </summary>
        public WindowPIT11(DateTime start, DateTime stop, Kierowca k, Firma f, Double pole36, Double pole37, Double pole39, Double pole40, Double pole53, Double pole76, Double pole78, UrzadSkarbowy urzadSkarbowy, Double pole56, Double pole57, Double kosztyUzyskaniaUZ,List<Kraj> listaKrajowPIT)
        {
            InitializeComponent();
            
            // Kept in a field because XML_Click passes it to GenerujXML_PIT11.
            firma = f;
            dtpOkresOd.SelectedDate = start;
            dtpOkresDo.SelectedDate = stop;
            USkarb = urzadSkarbowy;

            txtNIPPlatnika.Text = f.nIP;
            // A natural-person payer gets a longer identification text built from nazwa,
            // nazwaSkrocona and rEGON plus the chbFizyczny box; any other payer gets nazwa and
            // rEGON and the chbNieFizyczny box.
            if (f.czyOsobaFizyczna == true)
            {
                txtIDPlatnika.Text = f.nazwa + " " + f.nazwaSkrocona + " " + f.rEGON + " " + Pomocnicze.zPESELnaUR(f.rEGON);
                chbFizyczny.IsChecked = true;
                chbNieFizyczny.IsChecked = false;
                czyOsFiz = true;
            }
            else
            {
                txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
                chbFizyczny.IsChecked = false;
                chbNieFizyczny.IsChecked = true;
            }
            // The source is set before SelectedIndex 0 so there is an item to select; the
            // employee's document numbers below may replace that selection.
            cmbRodzajDokumentuZagr.ItemsSource = typDokumentu;
            cmbRodzajDokumentuZagr.SelectedIndex = 0;
            txtNIPPrac.Text = k.nip;
            // A null nip ends up as an empty string in the box.
            if (k.nip == null)
            {
                txtNIPPrac.Text = "";
            }
            txtNazwiskoPrac.Text = k.nazwisko;
            txtPierwszeImie.Text = k.imie;
            // The birth date comes from the PESEL through Pomocnicze.zPESELnaUR and is converted
            // with ObjectToDateTime.
            dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            txtPeselPrac.Text = k.pesel;
            txtImie.Text = f.sporzadzaImie;
            txtNazwisko.Text = f.sporzadzaNazwisko;

            // Must be assigned before either country box gets a selection, because both
            // SelectionChanged handlers index into listaKrajow.
            listaKrajow = listaKrajowPIT;
            // WPF lets code add to Items only while ItemsSource is null (otherwise it throws
            // InvalidOperationException), so both boxes are cleared before the loop adds each
            // pelnaNazwa in list order.
            cmbKrajPrac.ItemsSource = null;
            cmbKrajPracZagr.ItemsSource = null;
            for (int i = 0; i < listaKrajowPIT.Count; i++)
            {
                    cmbKrajPrac.Items.Add(listaKrajowPIT[i].pelnaNazwa);
                    cmbKrajPracZagr.Items.Add(listaKrajowPIT[i].pelnaNazwa);
            }
            // Index 165 requires at least 166 entries in the list; krajPIT is read from that same
            // position so field and combo box agree.
            cmbKrajPrac.SelectedIndex = 165;
            krajPIT = listaKrajowPIT[cmbKrajPrac.SelectedIndex];

            // If the box was not yet checked, this runs chbRezydent_Checked, which clears the
            // non-resident box and disables the foreign-document controls.
            chbRezydent.IsChecked = true;

            // Same position as cmbKrajPrac, so both countries start equal.
            cmbKrajPracZagr.SelectedIndex = 165;
            krajPITZagr = listaKrajowPIT[cmbKrajPracZagr.SelectedIndex];
            // nrDowodu, nrUbezpieczenia, poczta and wojewodztwo must not be null, since Length is
            // read directly. The indices 3 and 1 point into typDokumentu, so that list's order
            // must stay fixed.
            if (k.nrDowodu.Length > 0)
            {
                // The identity-document number wins when both numbers are present; with neither,
                // txtNumerZagr is left unchanged and the type stays at index 0.
                txtNumerZagr.Text = k.nrDowodu;
                cmbRodzajDokumentuZagr.SelectedIndex = 3;
            }
            else if (k.nrUbezpieczenia.Length > 0)
            {
                txtNumerZagr.Text = k.nrUbezpieczenia;
                cmbRodzajDokumentuZagr.SelectedIndex = 1;
            }
            txtGminaPrac.Text = k.gmina;

            txtUlicaPrac.Text = k.ulica;
            txtNrDomuPrac.Text = k.nrDomu;
            txtNrLokaluPrac.Text = k.nrLokalu;
            txtMiejscowoscPrac.Text = k.miasto;
            txtKodPocztowyPrac.Text = k.kod;
            txtPowiatPrac.Text = k.powiat;
            // An empty poczta falls back to the town name.
            if (k.poczta.Length > 0)
            {
                txtPocztaPrac.Text = k.poczta;
            }
            else
            {
                txtPocztaPrac.Text = k.miasto;
            }
            // An empty wojewodztwo is derived from the employee's postal code instead.
            if (k.wojewodztwo.Length > 0)
            {
                txtWojewodztwoPrac.Text = k.wojewodztwo;
            }
            else
            {
                
                txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            }

            // Example: nazwa "A", ulica "B 1", kod "00-000", miasto "C" gives "A, B 1, 00-000 C";
            // with an empty nazwa the leading comma is skipped and the text starts at the street.
            // A null urzadSkarbowy leaves the box unchanged.
            string uSkarb2;
            if (urzadSkarbowy != null)
            {
                uSkarb2 = urzadSkarbowy.nazwa;
                if (urzadSkarbowy.nazwa.Length > 0)
                    uSkarb2 = uSkarb2 + ", ";
                uSkarb2 = uSkarb2 + urzadSkarbowy.ulica + ", " + urzadSkarbowy.kod + " " + urzadSkarbowy.miasto;
                txtUrzadSkarbowy.Text = uSkarb2;
            }


            // Starts as a first filing rather than a correction, with chb82no selected.
            chbPierwszyRaz.IsChecked = true;
            chbKorekta.IsChecked = false;

            chb82yes.IsChecked = false;
            chb82no.IsChecked = true;
            // czyPodwyzszoneKosztyUzyskania picks which single-employment box starts checked; both
            // multiple-employment boxes start clear, so exactly one of the four is checked.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                chbJedenStosunekPracyPodw.IsChecked = true;
                chbJedenStosunekPracy.IsChecked = false;
            }
            else
            {
                chbJedenStosunekPracy.IsChecked = true;
                chbJedenStosunekPracyPodw.IsChecked = false;
            }
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;

            txt36.Text = pole36.ToString("0.00");
            txt37.Text = pole37.ToString("0.00");
            // Example: pole36 5000.00 and pole37 250.00 give 4750.00; Zupdateuj later recomputes
            // it with txt41 and txt42, which are "0.00" by then, so the value stays the same.
            txt38.Text = (pole36 - pole37).ToString("0.00");
            // txt40 receives pole39 as passed.
            txt40.Text = pole39.ToString("0.00");
            txt53.Text = pole53.ToString("0.00");
            txt76.Text = pole76.ToString("0.00");
            txt78.Text = pole78.ToString("0.00");

            // Every box Zupdateuj reads holds a number before it runs.
            txt39.Text = "0.00";
            txt41.Text = "0.00";
            txt42.Text = "0.00";
            txt43.Text = "0.00";
            txt44.Text = "0.00";
            txt45.Text = "0.00";
            txt46.Text = "0.00";
            txt47.Text = "0.00";
            txt48.Text = "0.00";
            txt49.Text = "0.00";
            txt50.Text = "0.00";
            txt52.Text = "0.00";
            txt51.Text = "0.00";
            txt54.Text = "0.00";
            txt55.Text = "0.00";
            // After Zupdateuj, txt58 becomes pole56 minus kosztyUzyskaniaUZ, e.g. 3000.00 - 250.00
            // = 2750.00.
            txt56.Text = pole56.ToString("0.00");
            txt57.Text = kosztyUzyskaniaUZ.ToString("0.00");
            txt58.Text = "0.00";
            txt59.Text = pole57.ToString("0.00");
            txt60.Text = "0.00";
            txt61.Text = "0.00";
            txt62.Text = "0.00";
            txt63.Text = "0.00";
            txt64.Text = "0.00";
            txt65.Text = "0.00";
            txt56nowy.Text = "0.00";
            txt66.Text = "0.00";
            txt67.Text = "0.00";
            txt68.Text = "0.00";
            txt69.Text = "0.00";
            txt70.Text = "0.00";
            txt71.Text = "0.00";
            txt72.Text = "0.00";
            txt73.Text = "0.00";
            txt74.Text = "0.00";
            txt75.Text = "0.00";
            txt77.Text = "0.00";
            txt79.Text = "0.00";
            txt80.Text = "0.00";
            txt81.Text = "0.00";
            // Runs last, once every box it reads has been filled.
            Zupdateuj();
        }

        /// <summary>
        /// Variant without a country list: writes the payer's own address and "Polska" for both
        /// countries into text boxes, always marks the payer as not a natural person, and formats
        /// the tax office as kod, miasto, ulica. It does not assign firma, USkarb or listaKrajow.
        /// </summary>
        public WindowPIT11(DateTime start, DateTime stop, Kierowca k, Firma f, double pole36, double pole37, double pole39
            , double pole40, double pole53, double pole76, double pole78, UrzadSkarbowy urzadSkarbowy, double pole56, double pole57, double kosztyUzyskaniaUZ)
        {
            InitializeComponent();
            dtpOkresOd.SelectedDate = start;
            dtpOkresDo.SelectedDate = stop;
            txtNIPPlatnika.Text = f.nIP;
            chbFizyczny.IsChecked = false;
            chbNieFizyczny.IsChecked = true;
            txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
            txtKraj.Text = "Polska";
            txtGmina.Text = f.gmina;
            txtUlica.Text = f.ulica;
            txtNrDomu.Text = f.numer;
            txtNrLokalu.Text = f.numerLokalu;
            txtMiejscowosc.Text = f.miasto;
            txtKodPocztowy.Text = f.kod;
            // The payer's post office and, below, the employee's are filled with the town name.
            txtPoczta.Text = f.miasto;
            //Dane pracownika
            txtNIPPrac.Text = k.nip;
            txtNazwiskoPrac.Text = k.nazwisko;
            txtPierwszeImie.Text = k.imie;
            dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            txtPESELPrac.Text = k.pesel;
            txtKrajPrac.Text = "Polska";
            txtGminaPrac.Text = k.gmina;
            txtUlicaPrac.Text = k.ulica;
            txtNrDomuPrac.Text = k.nrDomu;
            txtNrLokaluPrac.Text = k.nrLokalu;
            txtMiejscowoscPrac.Text = k.miasto;
            txtKodPocztowyPrac.Text = k.kod;
            txtPocztaPrac.Text = k.miasto;
            // Both wojewodztwo boxes are derived from the respective postal codes through
            // Pomocnicze.
            txtWojewodztwo.Text=Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            if (urzadSkarbowy != null)
            {
                txtUrzadSkarbowy.Text = urzadSkarbowy.kod + " " + urzadSkarbowy.miasto + ", " + urzadSkarbowy.ulica;
            }
            chbPierwszyRaz.IsChecked = true;
            chbKorekta.IsChecked = false;
            chb82yes.IsChecked = false;
            chb82no.IsChecked = true;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                chbJedenStosunekPracyPodw.IsChecked = true;
                chbJedenStosunekPracy.IsChecked = false;
            }
            else
            {
                chbJedenStosunekPracy.IsChecked = true;
                chbJedenStosunekPracyPodw.IsChecked = false;
            }
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            txt36.Text = pole36.ToString("0.00");
            txt37.Text = pole37.ToString("0.00");
            txt38.Text = (pole36 - pole37).ToString("0.00");
            txt40.Text = pole39.ToString("0.00");
            txt53.Text = pole53.ToString("0.00");
            txt76.Text = pole76.ToString("0.00");
            txt78.Text = pole78.ToString("0.00");

            txt39.Text = "0.00";
            txt41.Text = "0.00";
            txt42.Text = "0.00";
            txt43.Text = "0.00";
            txt44.Text = "0.00";
            txt45.Text = "0.00";
            txt46.Text = "0.00";
            txt47.Text = "0.00";
            txt48.Text = "0.00";
            txt49.Text = "0.00";
            txt50.Text = "0.00";
            txt52.Text = "0.00";
            txt51.Text = "0.00";
            txt54.Text = "0.00";
            txt55.Text = "0.00";
            txt56.Text = pole56.ToString("0.00");
            txt57.Text = kosztyUzyskaniaUZ.ToString("0.00");
            txt58.Text = "0.00";
            txt59.Text = pole57.ToString("0.00");
            txt60.Text = "0.00";
            txt61.Text = "0.00";
            txt62.Text = "0.00";
            txt63.Text = "0.00";
            txt64.Text = "0.00";
            txt65.Text = "0.00";
            txt66.Text = "0.00";
            txt67.Text = "0.00";
            txt68.Text = "0.00";
            txt69.Text = "0.00";
            txt70.Text = "0.00";
            txt71.Text = "0.00";
            txt72.Text = "0.00";
            txt73.Text = "0.00";
            txt74.Text = "0.00";
            txt75.Text = "0.00";
            txt77.Text = "0.00";
            txt79.Text = "0.00";
            txt80.Text = "0.00";
            txt81.Text = "0.00";
            Zupdateuj();
        }
        public void Begin()
        {
        }
        /// <summary>
        /// The flag is set before Close so the caller sees it once the window has closed.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = 1;
            this.Close();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = 0;
            this.Close();
        }

        /// <summary>
        /// Shared handler for amount boxes: the text is normalized through
        /// Pomocnicze.PoprawkaTextBoxa, then every derived box is recalculated.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);
            Zupdateuj();
        }

        /// <summary>
        /// Reads the current text of the input boxes with Pomocnicze.ObjectToDecimal and writes
        /// results with "0.00". It copies 43 to 44, 46 to 47, 50 to 51, 53 to 54 and 72 to 73, and
        /// sets 58, 62, 66 and 70 as the difference of the two boxes before each, e.g. txt64
        /// 1200.00 and txt65 180.00 give txt66 1020.00.
        /// </summary>
        private void Zupdateuj()
        {
            //6. Dochód (36-37+41-42 lub 39)
            txt38.Text = (Pomocnicze.ObjectToDecimal(txt36.Text) + Pomocnicze.ObjectToDecimal(txt41.Text)
                 - Pomocnicze.ObjectToDecimal(txt37.Text) - Pomocnicze.ObjectToDecimal(txt42.Text)).ToString("0.00");
            //11. Inne dochody (dodatnia różnica 43- 44)
            txt44.Text = txt43.Text;
            //16. Inne dochody (dodatnia różnica 46- 47)
            txt47.Text = txt46.Text;
            //Mali podatnicy (kategoria 6 z 38 do 42)
            txt51.Text = txt50.Text;
            //Zwrot kwoty z 43 do 46
            txt54.Text = txt53.Text;
            //Koszty poniesione na uzyskanie przychodów
            txt58.Text = (Pomocnicze.ObjectToDecimal(txt56.Text) - Pomocnicze.ObjectToDecimal(txt57.Text)).ToString("0.00");
            //Odsetki od lokat bakowych itp.
            txt62.Text = (Pomocnicze.ObjectToDecimal(txt60.Text) - Pomocnicze.ObjectToDecimal(txt61.Text)).ToString("0.00");
            //Dywidenda
            txt66.Text = (Pomocnicze.ObjectToDecimal(txt64.Text) - Pomocnicze.ObjectToDecimal(txt65.Text)).ToString("0.00");
            //Wydatki na rehabilitację niepełnosprawnego inne niż wymienione w poz.72
            txt70.Text = (Pomocnicze.ObjectToDecimal(txt68.Text) - Pomocnicze.ObjectToDecimal(txt69.Text)).ToString("0.00");
            //Wypłaty z zysku netto osobowej spółki handlowej, tytułem wynagrodzenia za pracę świadczoną na rzecz tej spółki
            txt73.Text = txt72.Text;
        }

        /// <summary>
        /// Checking one box of this pair clears the other; unchecking one re-checks the other.
        /// Trace: checking chbKorekta clears chbPierwszyRaz, whose Unchecked handler sets
        /// chbKorekta to true; it is already true, so no further event fires and exactly one box
        /// stays checked.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
                chbKorekta.IsChecked = false;
        }

        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
                chbPierwszyRaz.IsChecked = false;
        }

        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
                    chbKorekta.IsChecked = true;
        }

        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
                    chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// Same mutual exclusion as above, for the payer's natural-person and non-natural-person
        /// boxes.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = false;
        }

        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = false;
        }

        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = true;
        }

        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = true;
        }
        /// <summary>
        /// Returns true only when all four employment boxes are false; a null IsChecked is not
        /// equal to false, so it counts as selected.
        /// </summary>
        private Boolean nicNieZaznaczone()
        {
            if (chbJedenStosunekPracy.IsChecked == false)
            {
                if (chbJedenStosunekPracyPodw.IsChecked == false)
                {
                    if (chbWiecejStosunkowPracy.IsChecked == false)
                    {
                        if (chbWiecejStosunkowPracyPodw.IsChecked == false)
                        { return true; }
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Checking any of the four boxes clears the other three; each cleared box's Unchecked
        /// handler then finds this one checked and does nothing.
        /// </summary>
        private void chbJedenStosunekPracy_Checked(object sender, RoutedEventArgs e)
        {
                chbWiecejStosunkowPracy.IsChecked = false;
                chbWiecejStosunkowPracyPodw.IsChecked = false;
                chbJedenStosunekPracyPodw.IsChecked = false;
        }

        private void chbWiecejStosunkowPracy_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
                chbWiecejStosunkowPracyPodw.IsChecked = false;
                chbJedenStosunekPracyPodw.IsChecked = false;
        }

        private void chbJedenStosunekPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
        }

        private void chbWiecejStosunkowPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
        }

        /// <summary>
        /// Re-checks the same box only when clearing it left none checked, so the user cannot clear
        /// the last choice while clears made by another box's Checked handler go through.
        /// </summary>
        private void chbJedenStosunekPracy_Unchecked(object sender, RoutedEventArgs e)
        {
                if (nicNieZaznaczone() == true)
                    chbJedenStosunekPracy.IsChecked = true;
        }

        private void chbWiecejStosunkowPracy_Unchecked(object sender, RoutedEventArgs e)
        {
                if (nicNieZaznaczone() == true)
                    chbWiecejStosunkowPracy.IsChecked = true;
        }

        private void chbJedenStosunekPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
                if (nicNieZaznaczone() == true)
                    chbJedenStosunekPracyPodw.IsChecked = true;
        }

        private void chbWiecejStosunkowPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
                if (nicNieZaznaczone() == true)
                    chbWiecejStosunkowPracyPodw.IsChecked = true;
        }

        /// <summary>
        /// Same two-box exclusion as the first-filing and correction pair.
        /// </summary>
        private void chb82yes_Checked(object sender, RoutedEventArgs e)
        {
                chb82no.IsChecked = false;
        }

        private void chb82yes_Unchecked(object sender, RoutedEventArgs e)
        {         
                chb82no.IsChecked = true;
            
        }

        private void chb82no_Checked(object sender, RoutedEventArgs e)
        {
            chb82yes.IsChecked = false;
        }

        private void chb82no_Unchecked(object sender, RoutedEventArgs e)
        {
           
            
            chb82yes.IsChecked = true;
            
        }

        /// <summary>
        /// Stops in demo mode and, silently, when no start date is chosen. The year of the start
        /// date goes to GenerujXML_PIT11 together with this window and firma, and
        /// ZapiszPlikXMLNaDysk runs only when that call returns true.
        /// </summary>
        private void XML_Click(object sender, RoutedEventArgs e)
        {
            if (demo)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji DEMO");
                return;
            }
            
            ClassesPIT pit = new ClassesPIT(TypPit.ePIT11);
            Boolean wynikk = false;

            

            if (!this.dtpOkresOd.SelectedDate.HasValue)
            {
                return;
            }
            wynikk = pit.GenerujXML_PIT11(this, firma, this.dtpOkresOd.SelectedDate.Value.Year);


            if (wynikk)
            {
                pit.ZapiszPlikXMLNaDysk();
            }
        }

        /// <summary>
        /// Country code "PL" selects resident, any other code non-resident. The handlers are called
        /// directly; the boxes change through the chain: chbRezydent_Checked clears chbNierezydent,
        /// whose Unchecked handler then checks chbRezydent.
        /// </summary>
        private void cmbKrajPrac_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPIT = listaKrajow[cmbKrajPrac.SelectedIndex];
            if(krajPIT.kod=="PL")
            {
                chbRezydent_Checked(sender, e);
                return;
            }
            chbNierezydent_Checked(sender, e); ;
        }

        /// <summary>
        /// Stores 1 or 0 in the application setting so the choice is kept beyond this window; the
        /// next pair does the same for CzekajNaPotwierdzenie.
        /// </summary>
        private void chbZapiszNaDysk_Checked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ZapiszXMLPitNaDysk = 1;
        }

        private void chbZapiszNaDysk_Unchecked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.ZapiszXMLPitNaDysk = 0;
        }

        private void chbCzekajNaPotwierdzenie_Checked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
        }

        private void chbCzekajNaPotwierdzenie_Unchecked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.CzekajNaPotwierdzenie = 0;
        }

        /// <summary>
        /// Resident disables the foreign-document type, number and country controls and
        /// non-resident enables them; each Unchecked handler checks the partner and sets the same
        /// enabled state as the partner's Checked handler.
        /// </summary>
        private void chbRezydent_Checked(object sender, RoutedEventArgs e)
        {
            chbNierezydent.IsChecked = false;
            cmbRodzajDokumentuZagr.IsEnabled = false;
            txtNumerZagr.IsEnabled = false;
            cmbKrajPracZagr.IsEnabled = false;
        }

        private void chbNierezydent_Checked(object sender, RoutedEventArgs e)
        {
            chbRezydent.IsChecked = false;
            cmbRodzajDokumentuZagr.IsEnabled = true;
            txtNumerZagr.IsEnabled = true;
            cmbKrajPracZagr.IsEnabled = true;
        }

        private void chbRezydent_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNierezydent.IsChecked = true;
            cmbRodzajDokumentuZagr.IsEnabled = true;
            txtNumerZagr.IsEnabled = true;
            cmbKrajPracZagr.IsEnabled = true;
        }

        private void chbNierezydent_Unchecked(object sender, RoutedEventArgs e)
        {
            chbRezydent.IsChecked = true;
            cmbRodzajDokumentuZagr.IsEnabled = false;
            txtNumerZagr.IsEnabled = false;
            cmbKrajPracZagr.IsEnabled = false;
        }

        /// <summary>
        /// Keeps krajPITZagr at the same list position as the combo box selection.
        /// </summary>
        private void cmbKrajPracZagr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPITZagr = listaKrajow[cmbKrajPracZagr.SelectedIndex];
        }
    }
}
