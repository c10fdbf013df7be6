namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPIT40v20).
    /// </summary>
    public partial class ReportPIT40v20 : Telerik.Reporting.Report
    {
        public ReportPIT40v20()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
