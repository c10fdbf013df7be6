/*
 * A question dialog with three buttons, each recording its answer in public fields before closing,
 * so the caller reads tak and closed after the window shuts.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowPytanieRaportReferencyjny : Window
    {
        /// <summary>
        /// Stays 0 for btnNie, becomes 1 for btnTak and 2 for btnWMiesiacu.
        /// </summary>
        public int tak = 0;
        /// <summary>
        /// Remains false if the window is closed any way other than by one of its buttons.
        /// </summary>
        public bool closed = false;

        public WindowPytanieRaportReferencyjny()
        {
            InitializeComponent();
        }

        private void btnTak_Click(object sender, RoutedEventArgs e)
        {
            tak = 1;
            closed = true;
            this.Close();
        }

        private void btnNie_Click(object sender, RoutedEventArgs e)
        {
            closed = true;
            this.Close();
        }

        private void btnWMiesiacu_Click(object sender, RoutedEventArgs e)
        {
            tak = 2;
            closed = true;
            this.Close();
        }
    }
}
