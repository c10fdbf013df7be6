/*
 * Shows a contract's signing, start and end dates plus two text values for editing, and hands them
 * back through its public fields. The caller fills poczatek, koniec, zawarcie, stanowisko, miejsce
 * and czasOkreslony, then calls Begin to copy them into the controls. Once the window closes, the
 * caller reads those fields and the save flag. A nested terms dialog can raise savewarunkiUmowy.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.Data;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowUmowa.xaml
    /// </summary>
    public partial class WindowUmowa : Window
    {

        public DateTime poczatek;
        public DateTime koniec;
        public DateTime zawarcie;
        public string stanowisko;
        public string miejsce;
        public bool czasOkreslony;
        public Kierowca kierowca = new Kierowca();
        /// <summary>
        /// Becomes true only in btnZatwierdz_Click; closing through btnCofnij or the window frame
        /// leaves it as it was.
        /// </summary>
        public bool save;
        public DataTable ewidencja = new DataTable();
        public bool savewarunkiUmowy;
        public KierowcaUmowa umowa = new KierowcaUmowa();

        public WindowUmowa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after the fields are set and before the window is shown. The checkbox is the
        /// inverse of czasOkreslony, and the end-date label and picker are visible only when
        /// czasOkreslony is true.
        /// </summary>
        public void Begin()
        {
            dtpDataZawarcia.SelectedDate = zawarcie;
            dtpDataWejscia.SelectedDate = poczatek;
            dtpDataKonca.SelectedDate = koniec;
            txtStanowisko.Text = stanowisko;
            txtMiejsce.Text = miejsce;
            if (czasOkreslony)
            {
                chbCzasNieokreslony.IsChecked = false;
                lblDataWygasniecia.Visibility = Visibility.Visible;
                dtpDataKonca.Visibility = Visibility.Visible;
            }
            else
            {
                chbCzasNieokreslony.IsChecked = true;
                lblDataWygasniecia.Visibility = Visibility.Hidden;
                dtpDataKonca.Visibility = Visibility.Hidden;
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // Each SelectedDate.Value throws if its picker holds no date; koniec is read even
            // while its picker is hidden.
            poczatek = dtpDataWejscia.SelectedDate.Value;
            zawarcie = dtpDataZawarcia.SelectedDate.Value;
            koniec = dtpDataKonca.SelectedDate.Value;
            stanowisko = txtStanowisko.Text;
            miejsce = txtMiejsce.Text;
            save = true;
            Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void chbCzasNieokreslony_Checked(object sender, RoutedEventArgs e)
        {
            lblDataWygasniecia.Visibility = Visibility.Hidden;
            dtpDataKonca.Visibility = Visibility.Hidden;
        }

        private void chbCzasNieokreslony_Unchecked(object sender, RoutedEventArgs e)
        {
            lblDataWygasniecia.Visibility = Visibility.Visible;
            dtpDataKonca.Visibility = Visibility.Visible;
        }

        private void btnWarunki_Click(object sender, RoutedEventArgs e)
        {
            WindowWarunkiUmowy wwu = new WindowWarunkiUmowy();
            wwu.Owner = this;
            // The contract id comes from kierowca.umowa, while the terms list comes from the
            // separate umowa field.
            wwu.UmowaID = kierowca.umowa.ID;
            wwu.tabela = ewidencja;
            wwu.listaWarunkow = umowa.warunkiDodatkowe;
            wwu.ShowDialog();
            // savewarunkiUmowy is only ever set to true here and is never reset by this window.
            if (wwu.changed)
            {
                savewarunkiUmowy = true;
            }
        }
    }
}
