/*
 * Dialog that asks for a year and a month and shows a list of drivers with a select-all checkbox.
 * The constructor fills the month and year boxes and picks defaults from the current date.
 * Confirming stores the year in output and the month number in output2, then closes the window, so
 * the caller reads both fields after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowDetaleListaObecnosci.xaml
    /// </summary>
    public partial class WindowDetaleListaObecnosci : Window
    {
        /// <summary>
        /// Stays -1 unless the confirm button is pressed; then it holds the chosen year.
        /// </summary>
        public int output = -1;
        /// <summary>
        /// Month number 1–12 set on confirm, or -1 if the dialog was not confirmed.
        /// </summary>
        public int output2 = -1;

        public WindowDetaleListaObecnosci()
        {
            InitializeComponent();
        }

        public WindowDetaleListaObecnosci(List<Kierowca> listaKierowcow)
        {
            InitializeComponent();
            lblCowybieramy.Content = "Podaj rok: ";
            lblCowybieramy2.Content = "Podaj miesiąc: ";

            //miesiace
            cmbZakres2.Items.Add("styczeń");
            cmbZakres2.Items.Add("luty");
            cmbZakres2.Items.Add("marzec");
            cmbZakres2.Items.Add("kwiecień");
            cmbZakres2.Items.Add("maj");
            cmbZakres2.Items.Add("czerwiec"); 
            cmbZakres2.Items.Add("lipiec");
            cmbZakres2.Items.Add("sierpień");
            cmbZakres2.Items.Add("wrzesień");
            cmbZakres2.Items.Add("październik");
            cmbZakres2.Items.Add("listopad");
            cmbZakres2.Items.Add("grudzień");
            // In January index 11 selects "grudzień"; otherwise index Month-1 is used, e.g. March
            // gives index 2, "marzec".
            if (DateTime.Now.Month == 1)
            {
                cmbZakres2.SelectedIndex = 11;
            }
            else
            {
                cmbZakres2.SelectedIndex = DateTime.Now.Month - 1;
            }
            //lata
            for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; i++)
            {
                cmbZakres.Items.Add(i.ToString());
            }
            // Selects by string, so the value must match the ToString entries added above.
            cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();

            WypelnijListeKierowcow(listaKierowcow);
        }
        private void WypelnijListeKierowcow(List<Kierowca> lista)
        {
            string wpis;
            ListBoxItem item;
            List<ListBoxItem> listaDoListy = new List<ListBoxItem>();
            for (int i = 0; i < lista.Count; i++)
            {
                wpis = "(" + lista[i].ID + ") " + lista[i].nazwisko + " " + lista[i].imie;
                item = new ListBoxItem();
                item.Content = wpis;
                listaDoListy.Add(item);
            }
            // The chbAll handlers select or clear all of these items.
            lbxListaKierowcow.ItemsSource = listaDoListy;
        }

        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            output = Pomocnicze.ObjectToInt(cmbZakres.SelectedItem);
            // Index plus one turns "styczeń" at index 0 into month 1.
            output2 = cmbZakres2.SelectedIndex + 1;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            // Closes without touching the outputs, so they keep their previous values.
            this.Close();
        }

        private void chbAll_Checked(object sender, RoutedEventArgs e)
        {
            lbxListaKierowcow.SelectAll();
        }

        private void chbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            lbxListaKierowcow.UnselectAll();
        }
    }
}
