/*
 * Defines a window with no logic beyond loading its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Midas
{
    public partial class WindowProgressBar : Window
    {
        public WindowProgressBar()
        {
            InitializeComponent();
        }
    }
}
