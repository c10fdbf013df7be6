/*
 * Shows and recomputes a payout for days still owed, as a per-day rate times the difference
 * between two day counts. The caller sets the public fields, including mp and k, then calls Start,
 * which copies those fields into the text boxes and runs the same calculation as the Oblicz
 * button. The result stays in suma. The done flag tells the caller whether the window was closed
 * through Zatwierdz rather than Cofnij.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowEkwiwalent.xaml
    /// </summary>
    public partial class WindowEkwiwalent : Window
    {
        public int urlopPrzyslugujacy;
        public int urlopWykorzystany;
        public double zaDzienUrlopu;
        public double srednieWynagrodzenie;
        public double suma;
        public ModulPlacowy mp;
        public Kierowca k;

        public bool done = false;

        public WindowEkwiwalent()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // The boxes are filled first because btnOblicz_Click reads its inputs back from them,
            // not from the fields.
            txtIlePrzysluguje.Text = urlopPrzyslugujacy.ToString();
            txtIleZuzyl.Text = urlopWykorzystany.ToString();
            txtSrednieWynagrodzenie.Text = Pomocnicze.LDouble(srednieWynagrodzenie);
            btnOblicz_Click(null,null);
        }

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
            // The fields are overwritten from the boxes, so edits the user makes are kept in them
            // after the window closes.
            urlopPrzyslugujacy = Pomocnicze.ObjectToInt(txtIlePrzysluguje.Text);
            urlopWykorzystany = Pomocnicze.ObjectToInt(txtIleZuzyl.Text);
            srednieWynagrodzenie = Pomocnicze.ObjectToDouble(txtSrednieWynagrodzenie.Text);
            DateTime data = dtpData.SelectedDate.Value;
            // A start date on or after the chosen date stops the calculation, so suma keeps its
            // earlier value.
            if (k.umowa.pierwszyDzienWPracy >= data)
            {
                MessageBox.Show("Data rozpoczęcia pracy kierowcy późniejsza niż wybrana. Możesz wprowadzić datę rozpoczęcia pracy w zakładce \"Pracownicy\" w dziale \"Dokumenty\"");
                return;
            }
            double EkwiwalentZaDzien = mp.ObliczEkwiwalentZaDzien(srednieWynagrodzenie, data,k);
            
            if (EkwiwalentZaDzien < 0) EkwiwalentZaDzien = 0;
            lblStawkaZaDzien.Content = Pomocnicze.PLN(EkwiwalentZaDzien);
            // For example, a rate of 100 with 26 days due and 20 used gives 100 * 6 = 600; using
            // more days than are due would give a negative product, which is clamped to 0.
            suma = EkwiwalentZaDzien * (urlopPrzyslugujacy - urlopWykorzystany);
            if (suma < 0) suma = 0;
            lblSuma.Content = Pomocnicze.PLN(suma);
        }
    }
}
