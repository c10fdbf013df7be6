/*
 * WPF window that shows a Telerik report in a WinForms ReportViewer inside a WindowsFormsHost. The
 * constructor keeps the report, the host's Loaded handler attaches it to the viewer and renders
 * it, and closing disposes both.
 */
using System;
using System.Windows;
using Telerik.Reporting;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowReportViewer.xaml
    /// </summary>
    public partial class WindowReportViewer : Window
    {
        IReportDocument report;
        Telerik.ReportViewer.WinForms.ReportViewer viewer;

        public WindowReportViewer(IReportDocument report)
        {
            InitializeComponent();
            this.report = report;
            Closing += OnWindowClose;
        }
        private void windowsFormsHost1_Loaded(object sender, RoutedEventArgs e)
        {
            var host = (System.Windows.Forms.Integration.WindowsFormsHost)sender;
            // The cast throws unless the host's Child is a Telerik WinForms ReportViewer.
            viewer = (Telerik.ReportViewer.WinForms.ReportViewer)host.Child;

            viewer.ToolbarVisible = true;
            viewer.Report = report;
            viewer.RefreshReport();
        }
        private void OnWindowClose(object sender, System.ComponentModel.CancelEventArgs e)
        {
            viewer.ToolbarVisible = false;
            report.Dispose();
            viewer.Dispose();
            // Forces a collection and waits for finalizers once the report and viewer are
            // disposed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
