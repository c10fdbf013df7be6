/*
 * Dialog for picking a notice start date and one of five fixed notice periods; Begin must be
 * called to set today's date and select the first period.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWarunkiWypowiedzenia.xaml
    /// </summary>
    public partial class WindowWarunkiWypowiedzenia : Window
    {
        public List<string> listaOkresowWypowiedzenia = new List<string>
        { "3 dni robocze", "1 tydzień", "2 tygodnie", "1 miesiąc", "3 miesiące"};

        /// <summary>
        /// True only after confirming, so the caller can tell a confirm from a cancel.
        /// </summary>
        public bool save;

        public WindowWarunkiWypowiedzenia()
        {
            InitializeComponent();
        }

        public void Begin()
        {
            dtpWypowiedzenieOd.SelectedDate = DateTime.Now;
            lbxOkresWypowiedzenia.ItemsSource = listaOkresowWypowiedzenia;
            lbxOkresWypowiedzenia.SelectedIndex = 0;
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
