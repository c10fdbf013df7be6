namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportEwidencjaZatrudnienia).
    /// </summary>
    public partial class ReportEwidencjaZatrudnienia : Telerik.Reporting.Report
    {
        public ReportEwidencjaZatrudnienia()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
