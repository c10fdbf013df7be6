namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegolyPLIT).
    /// </summary>
    public partial class ReportZbiorczeSzczegolyPLIT : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegolyPLIT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
