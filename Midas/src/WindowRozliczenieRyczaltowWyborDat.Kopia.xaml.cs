/*
 * Shows a dialog for choosing a date range and one of two settlement modes, and hands them back
 * through public fields when the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRozliczenieRyczaltowWyborDat.xaml
    /// </summary>
    public partial class WindowRozliczenieRyczaltowWyborDat : Window
    {
        /// <summary>
        /// Set only by the confirm button, so a caller can tell confirmation apart from closing the
        /// window any other way.
        /// </summary>
        public bool done = false;
        public DateTime start;
        public DateTime stop;
        /// <summary>
        /// Index of the chosen mode: 0 for the first list entry, 1 for the second.
        /// </summary>
        public int rozliczone;

        public WindowRozliczenieRyczaltowWyborDat()
        {
            InitializeComponent();
            cmbRozliczanie.ItemsSource = new List<string> { "zaksięgowane", "przysługujące za" };
            cmbRozliczanie.SelectedIndex = 0;
            dtpDo.SelectedDate = DateTime.Now;
            dtpOd.SelectedDate = DateTime.Now.AddMonths(-1);
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            done = true;
            rozliczone = cmbRozliczanie.SelectedIndex;
            // Value throws InvalidOperationException if the user has cleared a date picker.
            start = dtpOd.SelectedDate.Value;
            stop = dtpDo.SelectedDate.Value;
            this.Close();
        }
    }
}
