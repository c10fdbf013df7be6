namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit12).
    /// </summary>
    public partial class ReportPIT12 : Telerik.Reporting.Report
    {
        public ReportPIT12()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
