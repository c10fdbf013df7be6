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
        /// Starts as DateTime.MinValue until a date is confirmed. Cancelling sets it to DateTime.MinValue, which is how
        /// callers can detect a cancel.
        /// </summary>
        public DateTime data;
        public WindowDateSelection()
        {
            InitializeComponent();
            dtpData.SelectedDate = DateTime.Now;
            data = DateTime.MinValue;
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing while no date is selected in the picker.
            if (!dtpData.SelectedDate.HasValue)
                return;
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
