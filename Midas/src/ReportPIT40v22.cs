namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPIT40v22).
    /// </summary>
    public partial class ReportPIT40v22 : Telerik.Reporting.Report
    {
        public ReportPIT40v22()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
