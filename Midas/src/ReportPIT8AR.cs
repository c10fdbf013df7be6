namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit8ar).
    /// </summary>
    public partial class ReportPIT8AR : Telerik.Reporting.Report
    {
        public ReportPIT8AR()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
