/*
 * Asks for a date range and a settlement mode, and stores them in public fields once confirmed.
 * The caller checks done before reading start, stop and rozliczone. The range defaults to the
 * month ending today.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRozliczenieRyczaltowWyborDat.xaml
    /// </summary>
    public partial class WindowRozliczenieRyczaltowWyborDat : Window
    {
        public bool done;
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// Holds the combo box index: 0 for the first listed option, 1 for the second.
        /// </summary>
        public int rozliczone;

        public WindowRozliczenieRyczaltowWyborDat()
        {
            InitializeComponent();

            cmbRozliczanie.ItemsSource = new List<string>() {"zaksięgowane", "przysługujące za"};
            cmbRozliczanie.SelectedIndex = 0;

            dtpDo.SelectedDate = DateTime.Now;
            dtpOd.SelectedDate = DateTime.Now.AddMonths(-1);
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // If either date is empty, the window stays open with no message, and done keeps its
            // previous value.
            if (!dtpOd.SelectedDate.HasValue || !dtpDo.SelectedDate.HasValue)
                return;
            done = true;
            rozliczone = cmbRozliczanie.SelectedIndex;
            start = dtpOd.SelectedDate.Value;
            stop = dtpDo.SelectedDate.Value;
            Close();
        }
    }
}
