/*
 * A dialog that edits three dates, a text field and whether an end date applies, all held in
 * public fields. A caller fills the fields, calls Begin to copy them into the controls, shows the
 * window and, if save is then true, reads the edited values back. The checkbox hides the end-date
 * picker, and a separate button opens WindowWarunkiUmowy.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowUmowa.xaml
    /// </summary>
    public partial class WindowUmowa : Window
    {
        public WindowUmowa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this after setting the fields and before showing the window. When czasOkreslony is
        /// true the end-date picker is shown; when false the box is checked and the picker hidden.
        /// </summary>
        public void Begin()
        {
            dtpDataZawarcia.SelectedDate = zawarcie;
            dtpDataWejscia.SelectedDate = poczatek;
            dtpDataKonca.SelectedDate = koniec;
            txtStanowisko.Text = stanowisko;
            if (czasOkreslony)
            {
                chbCzasNieokreslony.IsChecked = false;
                lblDataWygasniecia.Visibility = System.Windows.Visibility.Visible;
                dtpDataKonca.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                chbCzasNieokreslony.IsChecked = true;
                lblDataWygasniecia.Visibility = System.Windows.Visibility.Collapsed;
                dtpDataKonca.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Casting SelectedDate requires each of the three pickers to hold a date, the hidden
        /// end-date picker included; an empty one throws InvalidOperationException.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            poczatek = (DateTime)dtpDataWejscia.SelectedDate;
            zawarcie = (DateTime)dtpDataZawarcia.SelectedDate;
            koniec = (DateTime)dtpDataKonca.SelectedDate;
            stanowisko = txtStanowisko.Text;
            // save tells the caller to read the fields back; closing the window by any other route
            // leaves it false.
            save = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void chbCzasNieokreslony_Checked(object sender, RoutedEventArgs e)
        {
            lblDataWygasniecia.Visibility = System.Windows.Visibility.Collapsed;
            dtpDataKonca.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void chbCzasNieokreslony_Unchecked(object sender, RoutedEventArgs e)
        {
            lblDataWygasniecia.Visibility = System.Windows.Visibility.Visible;
            dtpDataKonca.Visibility = System.Windows.Visibility.Visible;
        }

        public Kierowca kierowca = new Kierowca();
        public DateTime poczatek;
        public DateTime koniec;
        public DateTime zawarcie;
        public string stanowisko;
        public bool czasOkreslony;
        public System.Data.DataTable ewidencja = new System.Data.DataTable();
        public bool save;
        public bool savewarunkiUmowy;

        /// <summary>
        /// Passes the ID from kierowca.umowa and the shared ewidencja table to the child window.
        /// savewarunkiUmowy is only ever set to true here, so once the child reports a change it
        /// stays set.
        /// </summary>
        private void btnWarunki_Click(object sender, RoutedEventArgs e)
        {
            WindowWarunkiUmowy win = new WindowWarunkiUmowy();
            win.Owner = this;
            win.UmowaID = kierowca.umowa.ID;
            win.tabela = ewidencja;
            win.ShowDialog();
            if (win.changed)
                savewarunkiUmowy = true;
        }
    }
}
