/*
 * Dialog for choosing a notice start date and one of five fixed notice periods, with save
 * recording whether the user confirmed or cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWarunkiWypowiedzenia.xaml
    /// </summary>
    public partial class WindowWarunkiWypowiedzenia : Window
    {
        public bool save;

        public List<String> listaOkresowWypowiedzenia = new List<string>() { "3 dni robocze", "1 tydzień", "2 tygodnie", "1 miesiąc", "3 miesiące"};

        public WindowWarunkiWypowiedzenia()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Call after construction and before showing: it fills the controls that
        /// InitializeComponent created, sets the date to now and selects the first period.
        /// </summary>
        public void Begin()
        {
            dtpWypowiedzenieOd.SelectedDate = DateTime.Now;
            lbxOkresWypowiedzenia.ItemsSource  = listaOkresowWypowiedzenia;
            lbxOkresWypowiedzenia.SelectedIndex = 0;
        }


        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
