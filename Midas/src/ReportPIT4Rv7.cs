namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit4Rv7).
    /// </summary>
    public partial class ReportPIT4Rv7 : Telerik.Reporting.Report
    {
        public ReportPIT4Rv7()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
