/*
 * A WPF dialog where the user ticks leave types and picks a year from the last ten, with both
 * handed back through public fields. The year list is built in the constructor and defaults to
 * last year. Dalej fills both fields and closes, while Cofnij just closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Midas
{
    public partial class WindowWyborTypowUrlopow : Window
    {
        /// <summary>
        /// Stays -1 unless Dalej runs, so a caller can tell the dialog was left without confirming.
        /// </summary>
        public int output = -1;
        public List<TypNieobecnosci> zaznaczone = new List<TypNieobecnosci>();

        public WindowWyborTypowUrlopow()
        {
            InitializeComponent();
            // With current year Y, items run from Y-9 to Y.
            for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; i++)
                cmbRok.Items.Add(i.ToString());
            cmbRok.SelectedItem = (DateTime.Now.Year - 1).ToString();
        }

        private void btnDalej_Click(object sender, RoutedEventArgs e)
        {
            // The list is appended to, never cleared, with one entry per ticked box in this fixed
            // order.
            if (chbUBezplatny.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopBezplatny);
            if (chbUMacierzynski.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopMacierzynski);
            if (chbUNaZadanie.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopNaZadanie);
            if (chbUOkolicznosciowy.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopOkolicznosciowy);
            if (chbUWypoczynkowy.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopWypoczynkowy);
            if (chbUWychowawczy.IsChecked == true)
                zaznaczone.Add(TypNieobecnosci.urlopWychowawczy);

            this.output = Pomocnicze.ObjectToInt(cmbRok.SelectedValue);
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
