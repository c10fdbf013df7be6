namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit4Rv4).
    /// </summary>
    public partial class ReportPIT4Rv4 : Telerik.Reporting.Report
    {
        public ReportPIT4Rv4()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
