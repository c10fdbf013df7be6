namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPodstawaUrlopowego).
    /// </summary>
    public partial class ReportPodstawaUrlopowego : Telerik.Reporting.Report
    {
        public ReportPodstawaUrlopowego()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
