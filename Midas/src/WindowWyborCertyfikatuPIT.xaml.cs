/*
 * Modal dialog that lists certificate names for the user to pick from. The caller reads the
 * outcome from the public save field once the window has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWyborCertyfikatuPIT.xaml
    /// </summary>
    public partial class WindowWyborCertyfikatuPIT : Window
    {
        /// <summary>
        /// True only after OK. It stays false (its default) if the window is closed by Anuluj or in
        /// any other way.
        /// </summary>
        public Boolean save;

        public WindowWyborCertyfikatuPIT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the given names and preselects the first one, so OK can be pressed without
        /// clicking a name.
        /// </summary>
        public WindowWyborCertyfikatuPIT(List<String> listaCertyfikatow)
        {
            InitializeComponent();
            lbxCertyfikaty.ItemsSource = listaCertyfikatow;
            lbxCertyfikaty.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            save = false;
            this.Close();
        }
    }
}
