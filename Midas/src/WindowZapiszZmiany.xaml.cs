using System.Windows;

namespace Midas
{
    /// <summary>
    /// Asks whether the edits made in a ZUS form are to be kept before the form moves on.
    /// </summary>
    public partial class WindowZapiszZmiany : Window
    {
        /// <summary>
        /// True only after Tak; closing the window any other way leaves it false.
        /// </summary>
        public bool zmiana = false;

        public WindowZapiszZmiany()
        {
            InitializeComponent();
        }

        private void btnTak_Click(object sender, RoutedEventArgs e)
        {
            zmiana = true;
            this.Close();
        }

        private void btnNie_Click(object sender, RoutedEventArgs e)
        {
            zmiana = false;
            this.Close();
        }
    }
}
