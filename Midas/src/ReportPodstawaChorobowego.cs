namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPodstawaChorobowego).
    /// </summary>
    public partial class ReportPodstawaChorobowego : Telerik.Reporting.Report
    {
        public ReportPodstawaChorobowego()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
