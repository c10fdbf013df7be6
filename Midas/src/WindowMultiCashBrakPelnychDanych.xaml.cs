/*
 * Shows how many positions lack full data and, when its button closes the window, records the
 * state of its checkbox in a static flag.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowMultiCashBrakPelnychDanych.xaml
    /// </summary>
    public partial class WindowMultiCashBrakPelnychDanych : Window
    {
        public static bool znacznikMultiCashBrakPelnychDanych;

        public WindowMultiCashBrakPelnychDanych()
        {
            InitializeComponent();
            // Appends the counts to the label's XAML text, so 3 and 10 give "3 z 10".
            this.labelMultiCashBrakPelnychDanych2.Content += MainWindow.licznikBlednychKierowcow.ToString() + " z " + MainWindow.licznikPozycji.ToString();
        }

        private void buttonWindowMultiCashBrakPelnychDanych_Click(object sender, RoutedEventArgs e)
        {
            // Static, so the choice outlives this window. Any state other than checked, including
            // null, counts as false.
            if (this.checkBoxMultiCashBrakPelnychDanych.IsChecked == true)
                znacznikMultiCashBrakPelnychDanych = true;
            else
                znacznikMultiCashBrakPelnychDanych = false;

            this.Close();
        }
    }
}
