namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportDlaBanku).
    /// </summary>
    public partial class ReportDlaBanku : Telerik.Reporting.Report
    {
        public ReportDlaBanku()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
