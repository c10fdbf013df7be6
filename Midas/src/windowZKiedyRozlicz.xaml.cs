/*
 * A dialog that lists the twelve months before a given date and reports the chosen one as a count
 * of months back in dawno. save is set only by confirm.
 */
namespace Midas
{
    using Midas;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    /// <summary>
    /// Logika interakcji dla klasy windowZKiedyRozlicz.xaml
    /// </summary>
    public partial class WindowZKiedyRozlicz : Window
    {
        public Boolean save = false;
        public int dawno;
        public WindowZKiedyRozlicz(DateTime data)
        {
            InitializeComponent();
            Daty(data);
        }

        /// <summary>
        /// i runs from 1 to 12, so the first item is the month before data and the last is twelve
        /// months back.
        /// </summary>
        public void Daty(DateTime data)
        {
            List<string> dates = new List<string>();
            DateTime date;
            string da = "";
            for (int i = 1; i < 13; i++)
            {
                date = data.AddMonths(-i);
                da = Pomocnicze.MiesiacNaNapis(date.Month) + " " + date.Year;
                dates.Add(da);
            }

            // Clearing ItemsSource first makes a repeated call replace the list cleanly.
            this.cmbKiedy.ItemsSource = null;
            this.cmbKiedy.ItemsSource = dates;
            this.cmbKiedy.SelectedIndex = 0;
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 gives 1 month back, and index 11 gives 12.
            dawno = cmbKiedy.SelectedIndex + 1;
            save = true;
            this.Close();
        }
    }
}
