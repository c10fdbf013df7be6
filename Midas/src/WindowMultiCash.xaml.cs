using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class WindowMultiCash : System.Windows.Window
    {
        public WindowMultiCash()
        {
            // Builds the layout and controls declared in the XAML; until it runs, the named
            // controls are null.
            InitializeComponent();
        }

        private void buttonMultiCash_Click(object sender, RoutedEventArgs e)
        {
            // The click only closes the window, without reading or saving anything.
            Close();
        }
    }
}
