namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit4Rv6).
    /// </summary>
    public partial class ReportPIT4Rv6 : Telerik.Reporting.Report
    {
        public ReportPIT4Rv6()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
