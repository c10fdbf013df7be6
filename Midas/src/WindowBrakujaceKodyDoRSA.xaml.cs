/*
 * Lets the user assign a benefit code to each sick-leave interval that lacks one. The constructor
 * lists each entry as a line starting with its index in parentheses, and the save handler reads
 * that prefix back to find the entry to update. The continue handler sets save only once every
 * entry is marked corrected.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika dla WindowBrakujaceKodyDoRSA.xaml
    /// </summary>
    public partial class WindowBrakujaceKodyDoRSA : Window
    {
        /// <summary>
        /// Set to true only by btnDalej_Click; it stays false if the window is closed any other
        /// way.
        /// </summary>
        public bool save;
        public List<KDUExport.BrakujaceKodyRSA> brakujaceDane;
        public ZUSAssistant zusAssist;
        public SqlCeConnection Baza;      
        public WindowBrakujaceKodyDoRSA()
        {
            InitializeComponent();         
        }
        /// <summary>
        /// Each entry's indeksDniCh and indeksPrzedzialCh select the interval in dniRSA, so both
        /// must be in range or the indexer throws.
        /// </summary>
        public WindowBrakujaceKodyDoRSA(ZUSAssistant zusAss, List<KDUExport.BrakujaceKodyRSA> brakDane, List<DniChoroboweDoRSA> dniRSA, SqlCeConnection B)
        {
            InitializeComponent();               
            Baza = B;
            brakujaceDane = brakDane;
            cmbKodPrzyczyny.ItemsSource = zusAss.zkSwiadczenia;
            zusAssist = zusAss;
            for (int i = 0; i < brakDane.Count; i++)
            {
                string s = brakDane[i].k.nazwisko +" "+ brakDane[i].k.imie;
                int ii = brakDane[i].indeksDniCh;
                int ii2 = brakDane[i].indeksPrzedzialCh;

                // The "(i)" prefix is the entry's index in brakujaceDane, and btnZapisz_Click
                // depends on it staying at the start of the text.
                lbxPrzedzialChorobowy.Items.Add("(" + i + ")" + s + " " + dniRSA[ii].przedzialyChorobowe[ii2].poczatek.ToShortDateString() + "-" + dniRSA[ii].przedzialyChorobowe[ii2].koniec.ToShortDateString());
            }
        }
        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            if (cmbKodPrzyczyny.SelectedIndex < 0)
            {
                MessageBox.Show("Wybierz kod świadczenia dla wybranych nieobecności");
                return;  
            }
            // The selection is copied first because the loop replaces list items, which changes
            // the live selection.
            object[] zaznaczone = new object[lbxPrzedzialChorobowy.SelectedItems.Count];
            lbxPrzedzialChorobowy.SelectedItems.CopyTo(zaznaczone, 0);
            for (int i = 0; i < zaznaczone.Length; i++)
            {
                string s = zaznaczone[i].ToString();
                // Takes the digits between the leading "(" and the first ")": for "(12)..."
                // IndexOf returns 3, so Substring(1, 2) yields "12".
                string si = s.Substring(1, s.IndexOf(")") - 1);
                int ii = Pomocnicze.ObjectToInt(si);
                brakujaceDane[ii].kodSw = cmbKodPrzyczyny.SelectedItem.ToString();
                brakujaceDane[ii].poprawione = true;               
                int idx = lbxPrzedzialChorobowy.Items.IndexOf(zaznaczone[i]);
                // The new text keeps the "(i)" prefix, so the row can be saved again, and each
                // save appends another code after the previous one.
                lbxPrzedzialChorobowy.Items[idx] = s + " "+ cmbKodPrzyczyny.SelectedItem.ToString();
            }   
        }

        private void btnDalej_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < brakujaceDane.Count; i++)
            {
                if (!brakujaceDane[i].poprawione)
                {
                    MessageBox.Show("Nie wszystkie dane zostały uzupełnione");
                    return;
                }                    
            }            
            save = true;
            this.Close();

        }
        private void btnSlownikZUS_Click(object sender, RoutedEventArgs e)
        {
            WindowSlownikiKodow w = new WindowSlownikiKodow(zusAssist,Baza);
            w.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            w.ShowDialog();
            // The dialog's assistant replaces the stored one, and the combo box is rebound so the
            // new codes show.
            zusAssist = w.assistant;
            cmbKodPrzyczyny.ItemsSource = zusAssist.zkSwiadczenia;
        }
    }
}
