namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportListaUrlopow).
    /// </summary>
    public partial class ReportListaUrlopow : Telerik.Reporting.Report
    {
        public ReportListaUrlopow()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
