/*
 * Modal dialog that asks how the UPO report should be built. The caller reads the choice from the
 * public save field after ShowDialog returns.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRaportUPO.xaml
    /// </summary>
    public partial class WindowRaportUPO : Window
    {
        /// <summary>
        /// Set to the combo index on Dalej: 0 means entries selected on the list, 1 means upo files
        /// on disk. It is -1 on Anuluj or if the window is closed any other way.
        /// </summary>
        public int save = -1;

        public WindowRaportUPO()
        {
            InitializeComponent();
            List<string> items = new List<string>();
            items.Add("dla wybranych na liście");
            items.Add("dla już istniejących plików upo na dysku");
            cmbWyborSposobu.Items.Clear();
            cmbWyborSposobu.ItemsSource = items;
            cmbWyborSposobu.SelectedIndex = 0;
        }

        private void btnDalej_Click(object sender, RoutedEventArgs e)
        {
            save = cmbWyborSposobu.SelectedIndex;
            Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            save = -1;
            Close();
        }
    }
}
