/*
 * Window that only loads its XAML-defined content and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data.OleDb;
using System.Windows.Controls;
using System.Data.SqlClient;


namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowZUA.xaml
    /// </summary>
    public partial class WindowZUA : Window
    {
        public WindowZUA()
        {
            InitializeComponent();
        }



    }
}
