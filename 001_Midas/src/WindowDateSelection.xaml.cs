using System;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowDateSelection.xaml
    /// </summary>
    public partial class WindowDateSelection : System.Windows.Window
    {
        /// <summary>
        /// Starts as the current time. Cancelling sets it to DateTime.MinValue, which is how
        /// callers can detect a cancel.
        /// </summary>
        public DateTime data;
        public WindowDateSelection()
        {
            InitializeComponent();
            dtpData.SelectedDate = DateTime.Now;
            data = DateTime.Now;
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Assumes a date is selected in the picker; .Value is read without a check.
            data = dtpData.SelectedDate.Value;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            data = DateTime.MinValue;
            this.Close();
        }
    }
}
