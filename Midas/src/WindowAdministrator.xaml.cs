/*
 * A dialog whose Dalej button sets dalej, copies a checked chbNiePokazuj into niePokazujChecked
 * and closes the window; closing it any other way leaves both fields false.
 */
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowAdministrator.xaml
    /// </summary>
    public partial class WindowAdministrator : Window
    {
        public bool dalej;
        public bool niePokazujChecked;

        public WindowAdministrator()
        {
            InitializeComponent();
        }

        private void btnDalej_Click(object sender, RoutedEventArgs e)
        {
            dalej = true;
            if (chbNiePokazuj.IsChecked.Value == true)
            { niePokazujChecked = true; }
            this.Close();
        }
    }
}
