namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit4Rv5).
    /// </summary>
    public partial class ReportPIT4Rv5 : Telerik.Reporting.Report
    {
        public ReportPIT4Rv5()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
