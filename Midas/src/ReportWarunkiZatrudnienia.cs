namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportWarunkiZatrudnienia).
    /// </summary>
    public partial class ReportWarunkiZatrudnienia : Telerik.Reporting.Report
    {
        public ReportWarunkiZatrudnienia()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
