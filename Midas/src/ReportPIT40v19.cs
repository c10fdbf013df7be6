namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPIT40v19).
    /// </summary>
    public partial class ReportPIT40v19 : Telerik.Reporting.Report
    {
        public ReportPIT40v19()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
