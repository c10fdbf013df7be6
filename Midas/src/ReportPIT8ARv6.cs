namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit8ARv6).
    /// </summary>
    public partial class ReportPIT8ARv6 : Telerik.Reporting.Report
    {
        public ReportPIT8ARv6()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
