/*
 * Lets the user choose the start of a settlement period for driver k and shows that period's end,
 * with buttons that step to the next or previous period. The period length comes from
 * k.danePlacowe. start is the state that every handler reads and updates. k must be assigned
 * before the window loads, because Window_Loaded dereferences it. save becomes true only through
 * the confirm button.
 */
using System.Windows.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowZakresDat.xaml
    /// </summary>
    public partial class WindowZakresDat : Window
    {

        /// <summary>
        /// Current period start; its end is always recomputed from it rather than stored.
        /// </summary>
        public DateTime start;
        public Kierowca k;
        public bool save;

        public WindowZakresDat()
        {
            InitializeComponent();
        }

        private void bnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void dtpStart_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpStart.SelectedDate != null)
            {
                // Clearing the picker to null leaves start and the label unchanged.
                start = (DateTime)dtpStart.SelectedDate;
                lblEndDate.Content = Pomocnicze.KoniecOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc).ToShortDateString();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting the picker may also raise dtpStart_SelectedDateChanged, which recomputes the
            // same label.
            dtpStart.SelectedDate = start;
            lblEndDate.Content = Pomocnicze.KoniecOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc).ToShortDateString();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The next period begins the day after the current one ends, so consecutive periods
            // neither overlap nor leave gaps.
            start = Pomocnicze.KoniecOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc).AddDays(1);
            dtpStart.SelectedDate = start;
            lblEndDate.Content = Pomocnicze.KoniecOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc).ToShortDateString();
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            // Stepping back relies on the helper rather than subtracting a fixed length, since the
            // period unit is taken from k.danePlacowe.
            start = Pomocnicze.PoczatekPoprzedniegoOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc);
            dtpStart.SelectedDate = start;
            lblEndDate.Content = Pomocnicze.KoniecOkresuRozliczeniowego(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc).ToShortDateString();
        }
    }
}
