/*
 * Dialog window whose public save flag, readable after the window closes, shows whether OK closed
 * it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Data.SqlServerCe;
using Midas.Properties;
namespace Midas
{
    public partial class WindowKorektaPIT : Window
    {
        /// <summary>
        /// Starts false; closing the window any way other than OK leaves it false.
        /// </summary>
        public bool save;

        public WindowKorektaPIT()
        {
            InitializeComponent();
            save = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so the flag is already true once the window has closed.
            save = true;
            this.Close();
        }
       
        
    }
}
