namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegoly).
    /// </summary>
    public partial class ReportZbiorczeSzczegoly : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegoly()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
