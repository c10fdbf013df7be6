namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.generujListeObecnosci, Reports.GenerujReportListaObecnosci).
    /// </summary>
    public partial class ReportListaObecnosci : Telerik.Reporting.Report
    {
        public ReportListaObecnosci()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
