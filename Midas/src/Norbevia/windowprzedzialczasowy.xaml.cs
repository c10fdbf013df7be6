using System;
using System.Windows;

namespace Norbevia
{
    /// <summary>
    /// Interaction logic for WindowPrzedzialCzasowy.xaml
    /// </summary>
    public partial class WindowPrzedzialCzasowy : Window
    {
        /// <summary>
        /// Czy przycisk OK został naciśnięty
        /// </summary>
        public bool save = false;

        /// <summary>
        /// Początek zakresu czasowego
        /// </summary>
        public DateTime start;

        /// <summary>
        /// Koniec zakresu czasowego
        /// </summary>
        public DateTime stop;

        /// <summary>
        /// Domyślny konstruktor
        /// </summary>
        public WindowPrzedzialCzasowy()
        {
            // This must run before dtpStart and dtpStop are used, since those fields are assigned
            // only here.
            this.InitializeComponent();
            this.dtpStart.SelectedDate = DateTime.Now;
            this.dtpStop.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// Konstruktor z parametrami
        /// </summary>
        /// <param name="start">Początek zakresu</param>
        /// <param name="koniec">Koniec zakresu</param>
        public WindowPrzedzialCzasowy(DateTime start, DateTime koniec)
        {
            this.InitializeComponent();
            this.dtpStart.SelectedDate = start;
            this.dtpStop.SelectedDate = koniec;
        }

        /// <summary>
        /// Obsługa przycisku OK
        /// </summary>
        /// <param name="sender">Wywołujący obiekt</param>
        /// <param name="e">Argumenty</param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // The caller reads save after the dialog closes to tell OK apart from Anuluj or the
            // window's close box, which all close the window the same way.
            if (!dtpStart.SelectedDate.HasValue || !dtpStop.SelectedDate.HasValue)
                return;
            this.save = true;
            this.start = (DateTime)dtpStart.SelectedDate;
            this.stop = (DateTime)dtpStop.SelectedDate;
            Close();
        }

        /// <summary>
        /// Obsługa przycisku Anuluj
        /// </summary>
        /// <param name="sender">Wywoławyjący obiekt</param>
        /// <param name="e">Argumenty</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Here save stays false and start and stop keep their defaults, so the caller should
            // read them only when save is true.
            Close();
        }

    }
}
