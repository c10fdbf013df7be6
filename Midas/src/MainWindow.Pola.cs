/*
 * Holds fields shared by the partial MainWindow class: the SQL Server Compact connection, the pay
 * module, the loaded XML report, the minimum-wage list, and a few counters and flags. The XML
 * import code reads and updates raport, modulPlacowy and listaPensjiMinimalnych.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Data.SqlServerCe;
using System.Xml;
using Telerik;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using System.Windows.Documents;
using System.Windows.Threading;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        private WindowImportKierowcy windowNewDriver;
        public int iloscUserow;
        public bool isDemo;
        private int totalKierowcy;

        public SqlCeConnection Baza;
        public ModulPlacowy modulPlacowy;
        public XmlDocument raport = new XmlDocument();
        public List<PensjaMinimalna> listaPensjiMinimalnych;
    }
}
