namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegolyPLNL).
    /// </summary>
    public partial class ReportZbiorczeSzczegolyPLNL : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegolyPLNL()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
