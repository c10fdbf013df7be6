/*
 * Shows a Telerik report inside a WPF window by hosting the WinForms ReportViewer. The report
 * passed to the constructor is stored and only handed to the viewer once the host control has
 * loaded, followed by a refresh so it renders.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowReportViewer.xaml
    /// </summary>
    public partial class WindowReportViewer : Window
    {
        Telerik.Reporting.IReportDocument report;
        public WindowReportViewer(IReportDocument report)
        {
            InitializeComponent();
            this.report = report;
        }

        private void windowsFormsHost1_Loaded(object sender, RoutedEventArgs e)
        {
            WindowsFormsHost host = (WindowsFormsHost)sender;
            // The cast assumes the host's child is a ReportViewer.
            ReportViewer viewer = (ReportViewer)host.Child;

            viewer.Report = report;

            // Refresh report to show the update
            viewer.RefreshReport();
        }
    }
}
