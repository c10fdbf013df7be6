namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportListaPracownikowPelna).
    /// </summary>
    public partial class ReportListaPracownikowPelna : Telerik.Reporting.Report
    {
        public ReportListaPracownikowPelna()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
