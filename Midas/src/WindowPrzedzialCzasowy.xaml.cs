/*
 * Dialog for choosing a date range; the caller reads save, start and stop after the window closes,
 * and only the OK path sets them.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPrzedzialCzasowy.xaml
    /// </summary>
    public partial class WindowPrzedzialCzasowy : Window
    {
        /// <summary>
        /// Stays false on cancel or any other way of closing, so callers must check it before using
        /// start and stop.
        /// </summary>
        public bool save;
        public DateTime start;
        public DateTime stop;

        public WindowPrzedzialCzasowy()
        {
            InitializeComponent();
            // Without a given range, both pickers default to the current date and time.
            dtpStart.SelectedDate = DateTime.Now;
            dtpStop.SelectedDate = DateTime.Now;
        }
        public WindowPrzedzialCzasowy(DateTime start, DateTime koniec)
        {
            InitializeComponent();
            dtpStart.SelectedDate = start;
            dtpStop.SelectedDate = koniec;
        }


        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // OK does nothing while either picker is empty, leaving the window open.
            if (!dtpStart.SelectedDate.HasValue || !dtpStop.SelectedDate.HasValue)
                return;
            save = true;
            start = dtpStart.SelectedDate.Value;
            stop = dtpStop.SelectedDate.Value;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
