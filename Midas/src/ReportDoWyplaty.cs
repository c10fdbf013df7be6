namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportDoWyplaty).
    /// </summary>
    public partial class ReportDoWyplaty : Telerik.Reporting.Report
    {
        public ReportDoWyplaty()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
