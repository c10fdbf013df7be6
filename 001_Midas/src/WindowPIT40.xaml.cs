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
        public int save;
        public UrzadSkarbowy USkarb;
        public Kraj krajPIT;
        public Kraj krajPITZagr;
        List<Kraj> listaKrajow;
        Firma firma;
        public Boolean demo;
        List<string> typDokumentu = new List<string>() { "numer identyfikacyjny TIN", "numer ubezpieczeniowy", "paszport", "urzędowy dokument potwierdzający tożsamość", "inny rodzaj identyfikacji podatkowej", "inny dokument potwierdzający tożsamośc" };
        
        /// <summary>
        /// Leaves all fields empty and runs no calculation. firma, USkarb and the country lists
        /// stay unset.
        /// </summary>
        public WindowPIT40()
        {
            InitializeComponent();
           
        }

        public WindowPIT40(int rok, Kierowca k, Firma f, double pole37, double pole38, double pole40, double pole41, double pole43, double pole68, double pole77, UrzadSkarbowy us, double uzlecenie, double uzleceniepodatek, double kosztyUzyskaniaUZ, List<Kraj> listaKrajowPIT)
        {
            InitializeComponent();
            firma = f;
            USkarb = us;
            txtRok.Text = rok.ToString();
            txtNIPPlatnika.Text = f.nIP;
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

            listaKrajow = listaKrajowPIT;
            cmbRodzajDokumentuZagr.ItemsSource = typDokumentu;
            cmbRodzajDokumentuZagr.SelectedIndex = 0;
            // Items.Add below fails while ItemsSource is set, so it is cleared first. Item
            // positions must match list positions, because the selection handlers index
            // listaKrajow by SelectedIndex.
            cmbKrajPrac.ItemsSource = null;
            for (int i = 0; i < listaKrajowPIT.Count; i++)
            {
                cmbKrajPrac.Items.Add(listaKrajowPIT[i].pelnaNazwa);
                cmbKrajPracZagr.Items.Add(listaKrajowPIT[i].pelnaNazwa);
            }
            // Index 165 is used for both country lists, so listaKrajowPIT must keep the same order
            // and have at least 166 entries. Setting SelectedIndex raises
            // cmbKrajPrac_SelectionChanged, which already sets krajPIT and the resident boxes; the
            // next lines repeat that explicitly.
            cmbKrajPrac.SelectedIndex = 165;
            krajPIT = listaKrajowPIT[cmbKrajPrac.SelectedIndex];
            chbRezydent.IsChecked = true;
            cmbKrajPracZagr.SelectedIndex = 165;
            krajPITZagr = listaKrajow[cmbKrajPracZagr.SelectedIndex];
            if (k.nrDowodu.Length != 0)
            {
                txtNumerZagr.Text = k.nrDowodu;
                // Indices 3 and 1 are positions in typDokumentu, so reordering that list changes
                // which document type is picked. An ID number takes precedence over an insurance
                // number. With both empty, the type stays at index 0 and txtNumerZagr is left
                // unchanged.
                cmbRodzajDokumentuZagr.SelectedIndex = 3;
            }
            else if (k.nrUbezpieczenia.Length != 0)
            {
                txtNumerZagr.Text = k.nrUbezpieczenia;
                cmbRodzajDokumentuZagr.SelectedIndex = 1;
            }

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
            // The birth date is derived from the PESEL number.
            dtpDataUrodzeniaPrac.SelectedDate = Pomocnicze.ObjectToDateTime(Pomocnicze.zPESELnaUR(k.pesel));
            txtPeselPrac.Text = k.pesel;
            txtGminaPrac.Text = k.gmina;
            txtUlicaPrac.Text = k.ulica;
            txtNrDomuPrac.Text = k.nrDomu;
            txtNrLokaluPrac.Text = k.nrLokalu;
            txtMiejscowoscPrac.Text = k.miasto;
            txtKodPocztowyPrac.Text = k.kod;
            // Falls back to the town when no post office is stored.
            if (k.poczta.Length > 0)
            {
                txtPocztaPrac.Text = k.poczta;
            }
            else
            {
                txtPocztaPrac.Text = k.miasto;
            }

            // Derives the voivodeship from the postal code when none is stored.
            if(k.wojewodztwo.Length > 0)
            {
                txtWojewodztwoPrac.Text = k.wojewodztwo;
            }
            else
            {
                txtWojewodztwoPrac.Text = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod);
            }
            
            txtPowiatPrac.Text = k.powiat;

            if (us != null)
            {
                string adr_us = us.nazwa;
                // The comma is added only after a non-empty name. If us is null, the field stays
                // empty.
                if (us.nazwa.Length != 0) adr_us += ", ";
                adr_us += us.ulica + ", " + us.kod + " " + us.miasto;
                txtUrzadSkarbowy.Text = adr_us;
            }

            chbKorekta.IsChecked = false;
            chbPierwszyRaz.IsChecked = true;

            // Raised deductible costs select the second box of the cost group, and its handler
            // clears the rest.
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
            txt39.Text = (pole37 - pole38).ToString("0.00");
            txt40.Text = pole40.ToString("0.00");
            txt41.Text = pole41.ToString("0.00");
            txt43.Text = pole43.ToString("0.00");
            txt44.Text = pole43.ToString("0.00");
            txt68.Text = pole68.ToString("0.00");
            txt77.Text = pole77.ToString("0.00");
            txt42.Text = "0.00";

            txt45.Text = "0.00";
            txt46.Text = "0.00";
            txt47.Text = "0.00";
            txt48.Text = "0.00";
            txt49.Text = "0.00";
            txt50.Text = "0.00";
            txt51.Text = "0.00";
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
            // Called last so the derived fields reflect the amounts just filled in.
            Zupdateuj();

        }

        /// <summary>
        /// Attached to LostFocus. Normalizes the box's text with PoprawkaTextBoxa, then
        /// recalculates the whole form.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            t.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);
            Zupdateuj();
        }

        /// <summary>
        /// Recomputes every derived field from the text boxes, so the order of steps matters.
        /// txt39, txt44, txt47, txt50, txt54, txt58 and txt62 are written before txt66 sums them.
        /// txt73 is written before the tax, and txt76 before txt79 and txt82. Each result is stored
        /// as two-decimal text and parsed again by the next step.
        /// </summary>
        private void Zupdateuj()
        {
            // Overwrites the value set in the constructor, this time adding txt41 and subtracting
            // txt42.
            txt39.Text = (Pomocnicze.ObjectToDecimal(txt37.Text) + Pomocnicze.ObjectToDecimal(txt41.Text) - Pomocnicze.ObjectToDecimal(txt38.Text) - Pomocnicze.ObjectToDecimal(txt42.Text)).ToString("0.00");
            txt44.Text = txt43.Text;
            txt47.Text = txt46.Text;
            txt50.Text = txt49.Text;
            txt54.Text = (Pomocnicze.ObjectToDecimal(txt52.Text) - Pomocnicze.ObjectToDecimal(txt53.Text)).ToString("0.00");
            txt58.Text = (Pomocnicze.ObjectToDecimal(txt56.Text) - Pomocnicze.ObjectToDecimal(txt57.Text)).ToString("0.00");
            txt62.Text = (Pomocnicze.ObjectToDecimal(txt60.Text) - Pomocnicze.ObjectToDecimal(txt61.Text)).ToString("0.00");
            txt64.Text = (Pomocnicze.ObjectToDecimal(txt37.Text) + Pomocnicze.ObjectToDecimal(txt41.Text) + Pomocnicze.ObjectToDecimal(txt43.Text) + Pomocnicze.ObjectToDecimal(txt46.Text) + Pomocnicze.ObjectToDecimal(txt49.Text) + Pomocnicze.ObjectToDecimal(txt52.Text) + Pomocnicze.ObjectToDecimal(txt56.Text) + Pomocnicze.ObjectToDecimal(txt60.Text)).ToString("0.00");
            txt65.Text = (Pomocnicze.ObjectToDecimal(txt38.Text) + Pomocnicze.ObjectToDecimal(txt42.Text) + Pomocnicze.ObjectToDecimal(txt53.Text) + Pomocnicze.ObjectToDecimal(txt57.Text) + Pomocnicze.ObjectToDecimal(txt61.Text)).ToString("0.00");
            txt66.Text = (Pomocnicze.ObjectToDecimal(txt39.Text) + Pomocnicze.ObjectToDecimal(txt44.Text) + Pomocnicze.ObjectToDecimal(txt47.Text) + Pomocnicze.ObjectToDecimal(txt50.Text) + Pomocnicze.ObjectToDecimal(txt54.Text) + Pomocnicze.ObjectToDecimal(txt58.Text) + Pomocnicze.ObjectToDecimal(txt62.Text)).ToString("0.00");
            txt67.Text = (Pomocnicze.ObjectToDecimal(txt40.Text) + Pomocnicze.ObjectToDecimal(txt45.Text) + Pomocnicze.ObjectToDecimal(txt48.Text) + Pomocnicze.ObjectToDecimal(txt51.Text) + Pomocnicze.ObjectToDecimal(txt55.Text) + Pomocnicze.ObjectToDecimal(txt59.Text) + Pomocnicze.ObjectToDecimal(txt63.Text)).ToString("0.00");
            txt73.Text = (Pomocnicze.ObjectToDecimal(txt66.Text) - (Pomocnicze.ObjectToDecimal(txt68.Text) + Pomocnicze.ObjectToDecimal(txt70.Text) + Pomocnicze.ObjectToDecimal(txt72.Text))).ToString("0.00");
            // Two-bracket scale on the base in txt73. Up to 85528 it is 18% minus 556.02. Above
            // that it is 14839.02 plus 32% of the excess. The brackets meet at the threshold: 0.18
            // × 85528 − 556.02 = 14839.02. Example: a base of 100000 gives 14839.02 + 0.32 × 14472
            // = 19470.06.
            if (Pomocnicze.ObjectToDouble(txt73.Text) <= 85528)
            {
                double w;
                w = 0.18 * Pomocnicze.ObjectToDouble(txt73.Text) - 556.02;
                // Bases below 3089 give a negative amount, so it is floored at zero (0.18 × 3089 −
                // 556.02 = 0). This includes negative bases from the subtraction into txt73.
                if (w < 0)
                {
                    txt74.Text = "0.00";
                }
                else
                {
                    txt74.Text = w.ToString("0.00");
                }
            }
            else
            {
                txt74.Text = (14839.02 + 0.32 * (Pomocnicze.ObjectToDouble(txt73.Text) - 85528)).ToString("0.00");
            }
            txt76.Text = (Pomocnicze.ObjectToDecimal(txt74.Text) + Pomocnicze.ObjectToDecimal(txt75.Text)).ToString("0.00");
            // txt79 takes the smaller of txt77 and txt76, so the deduction never exceeds the
            // amount in txt76.
            if (Pomocnicze.ObjectToDecimal(txt77.Text) > Pomocnicze.ObjectToDecimal(txt76.Text))
            {
                txt79.Text = txt76.Text;
            }
            else
            {
                txt79.Text = txt77.Text;
            }
            txt82.Text = (Pomocnicze.ObjectToDecimal(txt76.Text) - (Pomocnicze.ObjectToDecimal(txt79.Text) + Pomocnicze.ObjectToDecimal(txt81.Text))).ToString("0.00");
            // The sign of r decides which field carries the balance. A positive r goes to txt83
            // and a negative one to txt84 as its absolute value; the other field is 0.00. With r =
            // 0 both are 0.00. Example: txt82 = 1200 and txt67 = 1500 give txt84 = 300.00.
            decimal r = Pomocnicze.ObjectToDecimal(txt82.Text) - Pomocnicze.ObjectToDecimal(txt67.Text);
            if (r < 0)
            {
                txt83.Text = "0.00";
                txt84.Text = (-r).ToString("0.00");
            }
            else
            {
                txt83.Text = (r).ToString("0.00");
                txt84.Text = "0.00";
            }
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // The caller reads save after the window closes: 1 for OK, 0 for Cancel. An int field
            // starts at 0, so closing the window another way leaves 0 unless it was set
            // beforehand.
            save = 1;
            Close();
         }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            save = 0;
            Close();
        }


        /// <summary>
        /// Each checkbox pair below is kept mutually exclusive: Checked clears the partner and
        /// Unchecked checks it, so exactly one stays checked. Setting IsChecked to its current
        /// value raises no event, which ends the chain.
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
        /// The five cost boxes act as one radio group: checking one clears the other four.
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

        private Boolean nicNieZaznaczone()
        {
            if (chbJedenStosunekPracy.IsChecked == false)
            {
                if (chbJedenStosunekPracyPodw.IsChecked == false)
                {
                    if (chbWiecejStosunkowPracy.IsChecked == false) 
                    {
                        if (chbWiecejStosunkowPracyPodw.IsChecked == false) 
                        {
                            if (chbNaPodstawieWydatkow.IsChecked == false) 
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
        /// Unchecking the only checked box of the five is undone here. When another box is checked
        /// instead, its Checked handler clears this one while the new box is already checked.
        /// nicNieZaznaczone then returns false and nothing is restored.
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

        private void txtLiczba_TextChanged(object sender, RoutedEventArgs e)
        {
            Zupdateuj();
        }

        private void XML_Click(object sender, RoutedEventArgs e)
        {
            // In demo mode, export stops here with a message.
            if (demo)
            {
               MessageBox.Show("Funkcja nieaktywna w wersji DEMO");
               return;
            }


            ClassesPIT documentXML = new ClassesPIT(TypPit.ePIT40);
            Boolean jest = false;


            jest = documentXML.GenerujXML_PIT40(this, firma,Pomocnicze.ObjectToInt(txtRok.Text));


            // The file is written only when generation reports success.
            if (jest)
                documentXML.ZapiszPlikXMLNaDysk();

        }

        private void cmbKrajPrac_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPIT = listaKrajow[cmbKrajPrac.SelectedIndex];
            // A country code of "PL" marks a resident. The handlers are called directly to enable
            // or disable the foreign document fields.
            if(krajPIT.kod == "PL")
            {
                chbRezydent_Checked(sender, e);
            }
            else
            {
                chbNierezydent_Checked(sender, e);
            }
        }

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

        private void cmbKrajPracZagr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            krajPITZagr = listaKrajow[cmbKrajPracZagr.SelectedIndex];
        }
    }
}
