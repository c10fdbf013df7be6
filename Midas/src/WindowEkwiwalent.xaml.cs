/*
 * Dialog that computes a cash equivalent for unused leave. The caller sets the public fields, mp
 * and k, then calls Start, which fills the text boxes and runs the calculation once. Each
 * recalculation reads the text boxes back, so the user's edits take effect. done tells the caller
 * whether the result in suma was confirmed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls;
namespace Midas
{
    public partial class WindowEkwiwalent : Window
    {
        public int urlopPrzyslugujacy, urlopWykorzystany;
        public double zaDzienUrlopu, srednieWynagrodzenie, suma, normalnaPlaca, zmienneSkladniki, wskaznik;

        public ModulPlacowy mp;
        public Kierowca k;


        /// <summary>
        /// Set only by the confirm button, so closing any other way leaves it false.
        /// </summary>
        public bool done = false;

        public WindowEkwiwalent()
        {
            InitializeComponent();
        }

        public void Start()
        {
            txtIlePrzysluguje.Text = urlopPrzyslugujacy.ToString();
            txtIleZuzyl.Text = urlopWykorzystany.ToString();
            txtSrednieWynagrodzenie.Text = Pomocnicze.LDouble(srednieWynagrodzenie);
            txtWskaznik.Text = Pomocnicze.LDouble(wskaznik);

            btnOblicz_Click(null, null);
        }

        #region Events

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            done = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnOblicz_Click(object sender, RoutedEventArgs e)
        {                        
            urlopPrzyslugujacy = Pomocnicze.ObjectToInt(txtIlePrzysluguje.Text);
            urlopWykorzystany = Pomocnicze.ObjectToInt(txtIleZuzyl.Text);
            srednieWynagrodzenie = Pomocnicze.ObjectToDouble(txtSrednieWynagrodzenie.Text);
            // This local shadows the wskaznik field, so the field keeps the value it had before
            // Start.
            double wskaznik = Pomocnicze.ObjectToDouble(txtWskaznik.Text);

            DateTime data = (DateTime)dtpData.SelectedDate;

            
            // A hire date on or after the chosen date stops the calculation and leaves the labels
            // and suma unchanged.
            if (k.umowa.pierwszyDzienWPracy >= data)
            {
                MessageBox.Show("Data rozpoczęcia pracy kierowcy późniejsza niż wybrana. Możesz wprowadzić datę rozpoczęcia pracy w zakładce \"Pracownicy\" w dziale \"Dokumenty\"");
                return;
            }

            double ekwiwalentDzien = mp.ObliczEkwiwalentZaDzien(srednieWynagrodzenie, data, k, wskaznik);
            if (ekwiwalentDzien < 0) ekwiwalentDzien = 0;
            lblStawkaZaDzien.Content = Pomocnicze.PLN(ekwiwalentDzien);

            // Example: 30.50 per day with 26 days due and 20 used gives 6 × 30.50 = 183.00. Using
            // more days than are due is clamped to 0.
            suma = ekwiwalentDzien * (urlopPrzyslugujacy - urlopWykorzystany);
            if (suma < 0) suma = 0;
            lblSuma.Content = Pomocnicze.PLN(suma);
        }

        private void btnObliczWskaznik_Click(object sender, RoutedEventArgs e)
        {
            DateTime dn = (DateTime)dtpData.SelectedDate;

            double wskaznik = mp.ObliczWskaznikDoEkwiwalentu(dn, k);
            txtWskaznik.Text = wskaznik.ToString();

            // The window spans the three months before the chosen date but never starts before the
            // hire date. For 15 May with a hire on 1 March, it runs from 1 March.
            DateTime dd = dn.AddMonths(-3);
            if (dd < k.umowa.pierwszyDzienWPracy)
            {
                dd = k.umowa.pierwszyDzienWPracy;
            }
            mp.ObliczSumePlacOdDo(mp.kierowcaAktywny, dd, dn);
        }
        #endregion

    }
}
