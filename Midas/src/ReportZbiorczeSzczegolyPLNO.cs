namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegolyPLNO).
    /// </summary>
    public partial class ReportZbiorczeSzczegolyPLNO : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegolyPLNO()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
