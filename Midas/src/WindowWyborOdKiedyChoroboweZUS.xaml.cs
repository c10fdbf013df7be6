/*
 * Asks for a single start date, preset to today; confirming stores it in data and sets output to
 * true, while going back sets output to false and leaves data at DateTime.MinValue.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWyborOdKiedyChoroboweZUS.xaml
    /// </summary>
    public partial class WindowWyborOdKiedyChoroboweZUS : Window
    {
        public DateTime data = DateTime.MinValue;
        public bool output;
        public WindowWyborOdKiedyChoroboweZUS()
        {
            InitializeComponent();
            dtpPoczatek.SelectedDate = DateTime.Now;
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // Without a picked date the click does nothing and the window stays open.
            if (!dtpPoczatek.SelectedDate.HasValue)
                return;
            data = dtpPoczatek.SelectedDate.Value;
            output = true;
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            output = false;
            this.Close();
        }
    }
}
