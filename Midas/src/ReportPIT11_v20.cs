namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPIT11_v20).
    /// </summary>
    public partial class ReportPIT11_v20 : Telerik.Reporting.Report
    {
        public ReportPIT11_v20()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
