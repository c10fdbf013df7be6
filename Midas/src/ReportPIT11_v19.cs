namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPIT11_v19).
    /// </summary>
    public partial class ReportPIT11_v19 : Telerik.Reporting.Report
    {
        public ReportPIT11_v19()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
