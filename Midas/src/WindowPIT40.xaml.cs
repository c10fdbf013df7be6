/*
 * Shows a form for one employee (a Kierowca) of an employer (a Firma) for a given year, filled
 * from the passed records and amounts, and lets the user adjust it before export. Either
 * constructor writes identity, address and amount fields, then calls Zupdateuj, which recomputes
 * every derived amount from the text boxes. The amount handlers call Zupdateuj again after each
 * edit. Paired check boxes are kept opposite by their Checked and Unchecked handlers, and the five
 * cost options keep one of them selected when the user clears the last. XML_Click hands the window
 * itself to ClassesPIT to build and save an XML file, and save records whether the user confirmed
 * or cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPIT40.xaml
    /// </summary>
    public partial class WindowPIT40 : Window
    {
        /// <summary>
        /// Set to 1 by btnConfirm_Click and to 0 by btnCancel_Click, each right before Close;
        /// nothing else here assigns it, so it keeps the int default 0 when the window is closed
        /// any other way.
        /// </summary>
        public int save;
        public UrzadSkarbowy USkarb;
        /// <summary>
        /// Entries of listaKrajow that match the selections in cmbKrajPrac and cmbKrajPracZagr;
        /// they are looked up by combo index, so the combo items must stay in the same order as the
        /// list.
        /// </summary>
        public Kraj krajPIT;
        public Kraj krajPITZagr;
        /// <summary>
        /// Country list from the caller; the combo boxes hold only its pelnaNazwa strings, and a
        /// combo's SelectedIndex is used directly as an index into this list.
        /// </summary>
        List<Kraj> listaKrajow;
        Firma firma;
        /// <summary>
        /// When true, XML_Click shows a message and returns before any XML is built.
        /// </summary>
        public Boolean demo;
        /// <summary>
        /// Item source for cmbRodzajDokumentuZagr; the constructor picks entries by position (0 by
        /// default, 3 when a nrDowodu is present, 1 when only nrUbezpieczenia is), so reordering
        /// this list changes which label those indices select.
        /// </summary>
        List<string> typDokumentu = new List<string>() { "numer identyfikacyjny TIN", "numer ubezpieczeniowy", "paszport", "urzędowy dokument potwierdzający tożsamość", "inny rodzaj identyfikacji podatkowej", "inny dokument potwierdzający tożsamośc" };
        
        public WindowPIT40()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Fills the form from the employee, employer, tax office and per-field amounts, including
        /// the second income group (uzlecenie, its costs and its tax) and both country combo boxes;
        /// each parameter named poleNN goes to the matching txtNN box.
        /// </summary>
        public WindowPIT40(int rok, Kierowca k, Firma f, double pole37, double pole38, double pole40, double pole41, double pole43, double pole68, double pole77, UrzadSkarbowy us, double uzlecenie, double uzleceniepodatek, double kosztyUzyskaniaUZ, List<Kraj> listaKrajowPIT)
        {
            InitializeComponent();
            firma = f;
            USkarb = us;
            txtRok.Text = rok.ToString();
            txtNIPPlatnika.Text = f.nIP;
            // A natural-person employer gets name, short name, rEGON and the value zPESELnaUR
            // derives from rEGON; any other employer gets name and rEGON. The two check boxes are
            // set together so their paired handlers agree.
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

            // Must be assigned before any SelectedIndex is set below, because the SelectionChanged
            // handlers index into listaKrajow as soon as a selection changes.
            listaKrajow = listaKrajowPIT;
            cmbRodzajDokumentuZagr.ItemsSource = typDokumentu;
            cmbRodzajDokumentuZagr.SelectedIndex = 0;
            // WPF refuses Items.Add while ItemsSource is in use, so it is cleared before the names
            // are added one by one to both combos in list order.
            cmbKrajPrac.ItemsSource = null;
            for (int i = 0; i < listaKrajowPIT.Count; i++)
            {
                cmbKrajPrac.Items.Add(listaKrajowPIT[i].pelnaNazwa);
                cmbKrajPracZagr.Items.Add(listaKrajowPIT[i].pelnaNazwa);
            }
            // The same fixed index is used for both combos, so the list needs more than 165
            // entries; krajPIT and krajPITZagr are then read from the list at that index.
            cmbKrajPrac.SelectedIndex = 165;
            krajPIT = listaKrajowPIT[cmbKrajPrac.SelectedIndex];
            // Resident mode disables the foreign document type, number and country through
            // chbRezydent_Checked.
            chbRezydent.IsChecked = true;
            cmbKrajPracZagr.SelectedIndex = 165;
            krajPITZagr = listaKrajow[cmbKrajPracZagr.SelectedIndex];
            // Prefers nrDowodu over nrUbezpieczenia for the foreign identification number; when
            // both are empty the number box is left as is and the document type stays at index 0.
            if (k.nrDowodu.Length != 0)
            {
                txtNumerZagr.Text = k.nrDowodu;
                cmbRodzajDokumentuZagr.SelectedIndex = 3;
            }
            else if (k.nrUbezpieczenia.Length != 0)
            {
                txtNumerZagr.Text = k.nrUbezpieczenia;
                cmbRodzajDokumentuZagr.SelectedIndex = 1;
            }

            // A null nip is shown as an empty string.
            if (k.nip == null)
            {
                txtNIPPrac.Text = "";
            }
            else
            {
                txtNIPPrac.Text = k.nip;
            }
           
            txtNazwiskoPrac.Text = k.nazwisko;
            txtPierwszeImie.Text = k.imie;
            // The birth date comes from the PESEL through zPESELnaUR and is then converted by
            // ObjectToDateTime.
            dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            txtPeselPrac.Text = k.pesel;
            txtGminaPrac.Text = k.gmina;
            txtUlicaPrac.Text = k.ulica;
            txtNrDomuPrac.Text = k.nrDomu;
            txtNrLokaluPrac.Text = k.nrLokalu;
            txtMiejscowoscPrac.Text = k.miasto;
            txtKodPocztowyPrac.Text = k.kod;
            // An empty poczta falls back to the town name, and an empty wojewodztwo is derived
            // from the postal code.
            if (k.poczta.Length > 0)
            {
                txtPocztaPrac.Text = k.poczta;
            }
            else
            {
                txtPocztaPrac.Text = k.miasto;
            }

            if(k.wojewodztwo.Length > 0)
            {
                txtWojewodztwoPrac.Text = k.wojewodztwo;
            }
            else
            {
                txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            }
            
            txtPowiatPrac.Text = k.powiat;

            // Skipped when no tax office is passed. The comma after the name is added only for a
            // non-empty name, so an empty nazwa gives "ulica, kod miasto".
            if (us != null)
            {
                string adr_us = us.nazwa;
                if (us.nazwa.Length != 0) adr_us += ", ";
                adr_us += us.ulica + ", " + us.kod + " " + us.miasto;
                txtUrzadSkarbowy.Text = adr_us;
            }

            chbKorekta.IsChecked = false;
            chbPierwszyRaz.IsChecked = true;

            // Raised deductible costs select the single-employment raised option, otherwise the
            // plain single-employment option; both multi-employment options start cleared.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                chbJedenStosunekPracyPodw.IsChecked = true;
                chbJedenStosunekPracy.IsChecked = false;
            }
            else {
                chbJedenStosunekPracy.IsChecked = true;
                chbJedenStosunekPracyPodw.IsChecked = false;
            }
            
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;


            txt37.Text = pole37.ToString("0.00");
            txt38.Text = pole38.ToString("0.00");
            // This value and the copy into txt44 are provisional: Zupdateuj at the end recomputes
            // txt39 including txt41 and txt42, and copies txt43 into txt44 again.
            txt39.Text = (pole37 - pole38).ToString("0.00");
            txt40.Text = pole40.ToString("0.00");
            txt41.Text = pole41.ToString("0.00");
            txt43.Text = pole43.ToString("0.00");
            txt44.Text = pole43.ToString("0.00");
            txt68.Text = pole68.ToString("0.00");
            txt77.Text = pole77.ToString("0.00");
            // Every amount box without a source value starts at "0.00", so Zupdateuj reads a
            // formatted number from each box it sums.
            txt42.Text = "0.00";

            txt45.Text = "0.00";
            txt46.Text = "0.00";
            txt47.Text = "0.00";
            txt48.Text = "0.00";
            txt49.Text = "0.00";
            txt50.Text = "0.00";
            txt51.Text = "0.00";
            // txt52 takes uzlecenie, txt53 kosztyUzyskaniaUZ, txt54 their difference (3000 and 600
            // give 2400.00) and txt55 uzleceniepodatek.
            txt52.Text = uzlecenie.ToString("0.00");
            txt53.Text = kosztyUzyskaniaUZ.ToString("0.00");
            txt54.Text = (uzlecenie - kosztyUzyskaniaUZ).ToString("0.00");
            txt55.Text = uzleceniepodatek.ToString("0.00");
            txt56.Text = "0.00";
            txt57.Text = "0.00";
            txt58.Text = "0.00";
            txt59.Text = "0.00";
            txt60.Text = "0.00";
            txt61.Text = "0.00";
            txt62.Text = "0.00";
            txt63.Text = "0.00";
            txt64.Text = "0.00";
            txt65.Text = "0.00";
            txt66.Text = "0.00";
            txt67.Text = "0.00";
            txt69.Text = "0.00";
            txt70.Text = "0.00";
            txt72.Text = "0.00";
            txt73.Text = "0.00";
            txt74.Text = "0.00";
            txt75.Text = "0.00";
            txt76.Text = "0.00";
            txt78.Text = "0.00";
            txt79.Text = "0.00";
            txt81.Text = "0.00";
            txt82.Text = "0.00";
            txt83.Text = "0.00";
            txt84.Text = "0.00";
            // Brings every derived box in line with the values just written.
            Zupdateuj();

        }

        /// <summary>
        /// Shorter variant: it also fills the employer address boxes from the Firma, marks the
        /// employer as not a natural person whatever the Firma says, writes "Polska" as both
        /// countries and uses the town as post office for both parties. The second income group
        /// starts at "0.00".
        /// </summary>
        public WindowPIT40(int rok, Kierowca k, Firma f, Double pole37, Double pole38, Double pole40, Double pole41, Double pole43, Double pole68, Double pole77, UrzadSkarbowy us)
        {
            this.InitializeComponent();

            this.txtRok.Text = rok.ToString();
            this.txtNIPPlatnika.Text = f.nIP;
            this.chbFizyczny.IsChecked = false;
            this.chbNieFizyczny.IsChecked = true;
            this.txtIDPlatnika.Text = f.nazwa + " " + f.rEGON;
            this.txtKraj.Text = "Polska";
            this.txtGmina.Text = f.gmina;
            this.txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            this.txtUlica.Text = f.ulica;
            this.txtNrDomu.Text = f.numer;
            this.txtNrLokalu.Text = f.numerLokalu;
            this.txtMiejscowosc.Text = f.miasto;
            this.txtKodPocztowy.Text = f.kod;
            this.txtPoczta.Text = f.miasto;
            this.txtNIPPrac.Text = k.nip;
            this.txtNazwiskoPrac.Text = k.nazwisko;
            this.txtPierwszeImie.Text = k.imie;
            this.dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            this.txtPESELPrac.Text = k.pesel;
            this.txtKrajPrac.Text = "Polska";
            this.txtGminaPrac.Text = k.gmina;
            this.txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            this.txtUlicaPrac.Text = k.ulica;
            this.txtNrDomuPrac.Text = k.nrDomu;
            this.txtNrLokaluPrac.Text = k.nrLokalu;
            this.txtMiejscowoscPrac.Text = k.miasto;
            this.txtKodPocztowyPrac.Text = k.kod;
            this.txtPocztaPrac.Text = k.miasto;
            this.txtWojewodztwo.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(f.kod);
            this.txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            // The tax office address is built here as "kod miasto, ulica", a different order from
            // the other constructor.
            this.txtUrzadSkarbowy.Text = us.kod + " " + us.miasto + ", " + us.ulica;
            this.chbKorekta.IsChecked = false;
            this.chbPierwszyRaz.IsChecked = true;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania == true)
            {
                this.chbJedenStosunekPracyPodw.IsChecked = true;
                this.chbJedenStosunekPracy.IsChecked = false;
            }
            else
            {
                this.chbJedenStosunekPracy.IsChecked = true;
                this.chbJedenStosunekPracyPodw.IsChecked = false;
            }
            this.chbWiecejStosunkowPracy.IsChecked = false;
            this.chbWiecejStosunkowPracyPodw.IsChecked = false;

            this.txt37.Text = pole37.ToString("0.00");
            this.txt38.Text = pole38.ToString("0.00");
            this.txt39.Text = (pole37 - pole38).ToString("0.00");
            this.txt40.Text = pole40.ToString("0.00");
            this.txt41.Text = pole41.ToString("0.00");
            this.txt43.Text = pole43.ToString("0.00");
            this.txt44.Text = pole43.ToString("0.00");
            this.txt68.Text = pole68.ToString("0.00");
            this.txt77.Text = pole77.ToString("0.00");
            this.txt42.Text = "0.00";
            this.txt45.Text = "0.00";
            this.txt46.Text = "0.00";
            this.txt47.Text = "0.00";
            this.txt48.Text = "0.00";
            this.txt49.Text = "0.00";
            this.txt50.Text = "0.00";
            this.txt51.Text = "0.00";
            this.txt52.Text = "0.00";
            this.txt53.Text = "0.00";
            this.txt54.Text = "0.00";
            this.txt55.Text = "0.00";
            this.txt56.Text = "0.00";
            this.txt57.Text = "0.00";
            this.txt58.Text = "0.00";
            this.txt59.Text = "0.00";
            this.txt60.Text = "0.00";
            this.txt61.Text = "0.00";
            this.txt62.Text = "0.00";
            this.txt63.Text = "0.00";
            this.txt64.Text = "0.00";
            this.txt65.Text = "0.00";
            this.txt66.Text = "0.00";
            this.txt67.Text = "0.00";
            this.txt69.Text = "0.00";
            this.txt70.Text = "0.00";
            this.txt72.Text = "0.00";
            this.txt73.Text = "0.00";
            this.txt74.Text = "0.00";
            this.txt75.Text = "0.00";
            this.txt76.Text = "0.00";
            this.txt78.Text = "0.00";
            this.txt79.Text = "0.00";
            this.txt81.Text = "0.00";
            this.txt82.Text = "0.00";
            this.txt83.Text = "0.00";
            this.txt84.Text = "0.00";


            Zupdateuj();
        }

        /// <summary>
        /// Handler for edits in an amount box: replaces the text with what PoprawkaTextBoxa returns
        /// for the sender, then recomputes all derived fields.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            t.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);
            Zupdateuj();
        }

        /// <summary>
        /// Recomputes every derived amount from the current text of the boxes. Each result is
        /// written as text with two decimals and later steps parse that text back, so every
        /// intermediate is rounded to 0.01 and the order of assignments matters: txt39 to txt62
        /// feed txt66, which feeds txt73, then txt74, txt76, txt79, txt82 and finally txt83 or
        /// txt84.
        /// </summary>
        private void Zupdateuj()
        {
            // txt37 + txt41 - txt38 - txt42; for example 5000 + 0 - 1000 - 0 gives 4000.00.
            this.txt39.Text = (Pomocnicze.ObjectToDecimal(this.txt37.Text) + Pomocnicze.ObjectToDecimal(this.txt41.Text) - Pomocnicze.ObjectToDecimal(this.txt38.Text) - Pomocnicze.ObjectToDecimal(this.txt42.Text)).ToString("0.00");
            this.txt44.Text = this.txt43.Text;
            this.txt47.Text = this.txt46.Text;
            this.txt50.Text = this.txt49.Text;
            this.txt54.Text = (Pomocnicze.ObjectToDecimal(this.txt52.Text) - Pomocnicze.ObjectToDecimal(this.txt53.Text)).ToString("0.00");
            this.txt58.Text = (Pomocnicze.ObjectToDecimal(this.txt56.Text) - Pomocnicze.ObjectToDecimal(this.txt57.Text)).ToString("0.00");
            this.txt62.Text = (Pomocnicze.ObjectToDecimal(this.txt60.Text) - Pomocnicze.ObjectToDecimal(this.txt61.Text)).ToString("0.00");
            // These four totals each list their boxes by hand, so a box added to one of the groups
            // must also be added to the matching total.
            this.txt64.Text = (Pomocnicze.ObjectToDecimal(this.txt37.Text) + Pomocnicze.ObjectToDecimal(this.txt41.Text) + Pomocnicze.ObjectToDecimal(this.txt43.Text) + Pomocnicze.ObjectToDecimal(this.txt46.Text) + Pomocnicze.ObjectToDecimal(this.txt49.Text) + Pomocnicze.ObjectToDecimal(this.txt52.Text) + Pomocnicze.ObjectToDecimal(this.txt56.Text) + Pomocnicze.ObjectToDecimal(this.txt60.Text)).ToString("0.00");
            this.txt65.Text = (Pomocnicze.ObjectToDecimal(this.txt38.Text) + Pomocnicze.ObjectToDecimal(this.txt42.Text) + Pomocnicze.ObjectToDecimal(this.txt53.Text) + Pomocnicze.ObjectToDecimal(this.txt57.Text) + Pomocnicze.ObjectToDecimal(this.txt61.Text)).ToString("0.00");
            this.txt66.Text = (Pomocnicze.ObjectToDecimal(this.txt39.Text) + Pomocnicze.ObjectToDecimal(this.txt44.Text) + Pomocnicze.ObjectToDecimal(this.txt47.Text) + Pomocnicze.ObjectToDecimal(this.txt50.Text) + Pomocnicze.ObjectToDecimal(this.txt54.Text) + Pomocnicze.ObjectToDecimal(this.txt58.Text) + Pomocnicze.ObjectToDecimal(this.txt62.Text)).ToString("0.00");
            this.txt67.Text = (Pomocnicze.ObjectToDecimal(this.txt40.Text) + Pomocnicze.ObjectToDecimal(this.txt45.Text) + Pomocnicze.ObjectToDecimal(this.txt48.Text) + Pomocnicze.ObjectToDecimal(this.txt51.Text) + Pomocnicze.ObjectToDecimal(this.txt55.Text) + Pomocnicze.ObjectToDecimal(this.txt59.Text) + Pomocnicze.ObjectToDecimal(this.txt63.Text)).ToString("0.00");
            // txt66 less the sum of txt68, txt70 and txt72; for example 4000 - 500 gives 3500.00,
            // and the result can go negative.
            this.txt73.Text = (Pomocnicze.ObjectToDecimal(this.txt66.Text) - (Pomocnicze.ObjectToDecimal(this.txt68.Text) + Pomocnicze.ObjectToDecimal(this.txt70.Text) + Pomocnicze.ObjectToDecimal(this.txt72.Text))).ToString("0.00");

            // Piecewise formula on txt73 read as Double: up to 85528 it is 18% less 556.02,
            // floored at zero (10000 gives 1243.98, 3000 gives 0.00); above that, 14839.02 plus
            // 32% of the excess (95528 gives 18039.02). Both parts give 14839.02 at 85528, so
            // there is no jump at the boundary.
            Double temp;
            if (Pomocnicze.ObjectToDouble(this.txt73.Text) <= 85528)
            {
                temp = ((Pomocnicze.ObjectToDouble(this.txt73.Text) * 0.18) - 556.02);
                if (temp < 0)
                {
                    this.txt74.Text = "0.00";
                }
                else
                {
                    this.txt74.Text = temp.ToString("0.00");
                }
            }
            else
            {
                this.txt74.Text = (14839.02 + (0.32 * (Pomocnicze.ObjectToDouble(txt73.Text) - 85528))).ToString("0.00");
            }

            // txt76 is txt74 plus txt75.
            this.txt76.Text = (Pomocnicze.ObjectToDecimal(this.txt74.Text) + Pomocnicze.ObjectToDecimal(this.txt75.Text)).ToString("0.00");
            // txt79 takes the smaller of txt76 and txt77, with a tie taking txt77; with txt76 at
            // 1243.98 and txt77 at 2000, it gets 1243.98.
            if (Pomocnicze.ObjectToDecimal(this.txt77.Text) > Pomocnicze.ObjectToDecimal(this.txt76.Text))
            {
                this.txt79.Text = this.txt76.Text;
            }
            else
            {
                this.txt79.Text = this.txt77.Text;
            }
            // Remainder of txt76 after txt79 and txt81; since txt79 never exceeds txt76, it is
            // negative only when txt81 is larger than what is left.
            this.txt82.Text = (Pomocnicze.ObjectToDecimal(this.txt76.Text) - (Pomocnicze.ObjectToDecimal(this.txt79.Text) + Pomocnicze.ObjectToDecimal(this.txt81.Text))).ToString("0.00");
            // At most one of txt83 and txt84 is non-zero: a positive txt82 - txt67 goes to txt83,
            // a negative one goes to txt84 as a positive number (500 and 800 give 0.00 and
            // 300.00), and zero leaves both at 0.00.
            Decimal temp2 = Pomocnicze.ObjectToDecimal(this.txt82.Text) - Pomocnicze.ObjectToDecimal(this.txt67.Text);
            if (temp2 < 0)
            {
                this.txt83.Text = "0.00";
                this.txt84.Text = (-1 * temp2).ToString("0.00");
            }
            else
            {
                this.txt83.Text = temp2.ToString("0.00");
                this.txt84.Text = "0.00";
            }
        }

        /// <summary>
        /// Marks the result as confirmed before closing; no field is validated here.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = 1;
            Close();
         }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = 0;
            Close();
        }


        /// <summary>
        /// The four handlers for chbPierwszyRaz and chbKorekta keep the pair opposite: checking one
        /// clears the other, and clearing one checks the other.
        /// </summary>
        private void chbPierwszyRaz_Checked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = false;
        }

        private void chbPierwszyRaz_Unchecked(object sender, RoutedEventArgs e)
        {
            chbKorekta.IsChecked = true;
        }

        private void chbKorekta_Checked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = false;
        }

        private void chbKorekta_Unchecked(object sender, RoutedEventArgs e)
        {
            chbPierwszyRaz.IsChecked = true;
        }

        /// <summary>
        /// Same opposite-pair rule for chbFizyczny and chbNieFizyczny.
        /// </summary>
        private void chbNieFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = false;
        }

        private void chbNieFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbFizyczny.IsChecked = true;
        }

        private void chbFizyczny_Checked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = false;
        }

        private void chbFizyczny_Unchecked(object sender, RoutedEventArgs e)
        {
            chbNieFizyczny.IsChecked = true;
        }

        /// <summary>
        /// Each of the five cost options clears the other four when checked. By then the sender is
        /// already checked, so the Unchecked handlers fired by the cleared boxes find a selection
        /// and do not re-check themselves.
        /// </summary>
        private void chbJedenStosunekPracy_Checked(object sender, RoutedEventArgs e)
        {
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
            chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbWiecejStosunkowPracy_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
            chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbJedenStosunekPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbWiecejStosunkowPracyPodw_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
            chbNaPodstawieWydatkow.IsChecked = false;
        }

        private void chbNaPodstawieWydatkow_Checked(object sender, RoutedEventArgs e)
        {
            chbJedenStosunekPracy.IsChecked = false;
            chbWiecejStosunkowPracy.IsChecked = false;
            chbWiecejStosunkowPracyPodw.IsChecked = false;
            chbJedenStosunekPracyPodw.IsChecked = false;
        }

        /// <summary>
        /// True only when all five cost options are exactly false; a null (indeterminate) IsChecked
        /// counts as selected, because null == false is false.
        /// </summary>
        private Boolean nicNieZaznaczone()
        {
            if (this.chbJedenStosunekPracy.IsChecked == false)
            {
                if (this.chbJedenStosunekPracyPodw.IsChecked == false)
                {
                    if (this.chbWiecejStosunkowPracy.IsChecked == false)
                    {
                        if (this.chbWiecejStosunkowPracyPodw.IsChecked == false)
                        {
                            if (this.chbNaPodstawieWydatkow.IsChecked == false)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each cost option's Unchecked handler checks its own box again when no option is left, so
        /// the user cannot clear the last selected one.
        /// </summary>
        private void chbNaPodstawieWydatkow_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
            { 
                chbNaPodstawieWydatkow.IsChecked = true;
            }
        }

        private void chbWiecejStosunkowPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
            {
                chbWiecejStosunkowPracyPodw.IsChecked = true;
            }
        }

        private void chbJedenStosunekPracyPodw_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
            {
                chbJedenStosunekPracyPodw.IsChecked = true;
            }
        }

        private void chbWiecejStosunkowPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
            {
                chbWiecejStosunkowPracy.IsChecked = true;
            }
        }

        private void chbJedenStosunekPracy_Unchecked(object sender, RoutedEventArgs e)
        {
            if (nicNieZaznaczone())
            {
                chbJedenStosunekPracy.IsChecked = true;
            }
        }

        /// <summary>
        /// Overload taking RoutedEventArgs that only recomputes, without passing the text through
        /// PoprawkaTextBoxa.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, RoutedEventArgs e)
        {
            Zupdateuj();
        }

        /// <summary>
        /// Builds the XML from this window's controls, the stored firma and the year in txtRok, and
        /// writes it to disk only when GenerujXML_PIT40 returns true.
        /// </summary>
        private void XML_Click(object sender, RoutedEventArgs e)
        {
            if (demo)
            {
               MessageBox.Show("Funkcja nieaktywna w wersji DEMO");
               return;
            }


            ClassesPIT documentXML = new ClassesPIT(TypPit.ePIT40);
            Boolean jest = false;


            jest = documentXML.GenerujXML_PIT40(this, firma,Pomocnicze.ObjectToInt(txtRok.Text));


            if (jest)
                documentXML.ZapiszPlikXMLNaDysk();

        }

        /// <summary>
        /// Updates krajPIT from the combo index, then applies resident mode when the entry's kod is
        /// "PL" and non-resident mode otherwise. The Checked handlers are called directly, so the
        /// foreign document controls change at once; the check boxes themselves change only when
        /// the handler clears the other box.
        /// </summary>
        private void cmbKrajPrac_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPIT = listaKrajow[cmbKrajPrac.SelectedIndex];
            if(krajPIT.kod == "PL")
            {
                chbRezydent_Checked(sender, e);
            }
            else
            {
                chbNierezydent_Checked(sender, e);
            }
        }

        /// <summary>
        /// This pair and the confirmation pair below store 1 or 0 in the application settings
        /// object; the handlers only set the values.
        /// </summary>
        private void chbZapiszNaDysk_Checked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.ZapiszXMLPitNaDysk = 1;
        }

        private void chbZapiszNaDysk_Unchecked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.ZapiszXMLPitNaDysk = 0;
        }

        private void chbCzekajNaPotwierdzenie_Checked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
        }

        private void chbCzekajNaPotwierdzenie_Unchecked(object sender, RoutedEventArgs e)
        {
            Midas.Properties.Settings.Default.CzekajNaPotwierdzenie = 0;
        }

        /// <summary>
        /// Resident mode disables the foreign document type, number and country, and non-resident
        /// mode enables them. Unchecking either box checks the other and applies the matching
        /// enabled state, so the pair stays opposite.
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
        /// Keeps krajPITZagr at the listaKrajow entry with the same index as the selection.
        /// </summary>
        private void cmbKrajPracZagr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPITZagr = listaKrajow[cmbKrajPracZagr.SelectedIndex];
        }
    }
}
