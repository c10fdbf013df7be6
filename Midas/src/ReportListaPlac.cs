namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportListePlac).
    /// </summary>
    public partial class ReportListaPlac : Telerik.Reporting.Report
    {
        public ReportListaPlac()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
