/*
 * Lets the user pick one or more consecutive periods between two dates and turns the picks into
 * one date range for the caller to read. The constructor splits the span into periods with
 * PoczatkiIKonce, builds one label per period with Zakresy and binds the labels to the list box;
 * poczatki, konce and zakresy share indexes. On confirm, the handler parses the selected labels
 * back into dates, stores the earliest start in dataLow and the latest end in dataHigh, copies the
 * checkbox into czyDni and clears interrupetd.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWybierzZakresDoImportu.xaml
    /// </summary>
    public partial class WindowWybierzZakresDoImportu : Window
    {
        public DateTime dataHigh;
        public DateTime dataLow;
        public bool czyDni;
        /// <summary>
        /// Set to true by the constructor and cleared only by the confirm handler, so it stays true
        /// if the window is closed any other way.
        /// </summary>
        public bool interrupetd;
        List<String> zakresy = new List<string>();
        List<DateTime> poczatki = new List<DateTime>();
        List<DateTime> konce = new List<DateTime>();
        public WindowWybierzZakresDoImportu(DateTime start, DateTime stop)
        {
            InitializeComponent();
            // Order matters: Zakresy reads poczatki and konce, so they must be filled first.
            PoczatkiIKonce(start, stop);            
            Zakresy();
            lbxZakresy.ItemsSource = zakresy;
            interrupetd = true;
        }


        public void PoczatkiIKonce(DateTime start, DateTime stop)
        {
            DateTime poczatek = start;
            poczatki = new List<DateTime>();
            konce = new List<DateTime>();

            DateTime koniec = poczatek;
            // Each period ends where the helper says and the next begins the day after, so periods
            // follow each other without gaps; a start equal to or past stop ends the loop, so the
            // last period may end after stop.
            while (poczatek < stop)
            {
                poczatki.Add(poczatek);
                koniec = Pomocnicze.KoniecOkresuRozliczeniowego(poczatek, 30, 1);
                konce.Add(koniec);
                poczatek = koniec.AddDays(1);
            }
        }
        public void Zakresy()
        {
            

            {
                String zakres;
                for (int a = 0; a < poczatki.Count; a++)
                {
                    DateTime poczatek = poczatki[a];
                    // Each label is two short dates joined by a dash; the confirm handler relies
                    // on this layout, reading the first 10 characters as the start and the tail as
                    // the end.
                    zakres = poczatek.ToShortDateString() + "-" + konce[a].ToShortDateString();
                    zakresy.Add(zakres);
                }
            }
        }

        private void chbWszyscy_Checked(object sender, RoutedEventArgs e)
        {
            lbxZakresy.SelectAll();
        }

        private void chbWszyscy_Unchecked(object sender, RoutedEventArgs e)
        {
            lbxZakresy.UnselectAll();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            interrupetd = false;

            czyDni = chbDni.IsChecked.Value;

            if (lbxZakresy.SelectedItems.Count == 0)
            {
                dataHigh = DateTime.MinValue;
                dataLow = DateTime.MaxValue;
                this.Close();
            }
            // SelectedItems keeps the order in which items were picked, so the first and last
            // picks are compared to find the earlier one. Picks in between widen the range below.
            if (lbxZakresy.SelectedItems.Count > 0)
            {
                // Substring(0, 10) assumes the short date format gives 10 characters. The end date
                // is read from offset zakresy[0].Length - 10: with a 21-character label that is
                // offset 11, just past the dash.
                DateTime start = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[0].ToString().Substring(0, 10));
                DateTime stop = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[lbxZakresy.SelectedItems.Count - 1].ToString().Substring(0, 10));

                if (start < stop)
                {
                    dataLow = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[0].ToString().Substring(0, 10));
                    dataHigh = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[lbxZakresy.SelectedItems.Count - 1].ToString().Substring(zakresy[0].Length-10));
                }
                else
                {
                    dataLow = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[lbxZakresy.SelectedItems.Count - 1].ToString().Substring(0, 10));
                    dataHigh = Pomocnicze.ObjectToDateTime(lbxZakresy.SelectedItems[0].ToString().Substring(zakresy[0].Length - 10));
                }
                // Every pick is checked, so the result is the earliest start and latest end among
                // all selected items, whatever order they were picked in.
                foreach (object zaznaczony in lbxZakresy.SelectedItems)
                {
                    DateTime od = Pomocnicze.ObjectToDateTime(zaznaczony.ToString().Substring(0, 10));
                    DateTime doDnia = Pomocnicze.ObjectToDateTime(zaznaczony.ToString().Substring(zakresy[0].Length - 10));
                    if (od < dataLow)
                    {
                        dataLow = od;
                    }
                    if (doDnia > dataHigh)
                    {
                        dataHigh = doDnia;
                    }
                }
            }
            else
            {
                // Reached when nothing is selected: the range becomes the whole listed span, from
                // the first period's start to the last period's end.
                DateTime start = poczatki[0];
                DateTime stop = konce[konce.Count-1];
                dataLow = start;
                dataHigh = stop;
            }
            this.Close();
        }
    }
}
