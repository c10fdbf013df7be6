namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegolyPLFR).
    /// </summary>
    public partial class ReportZbiorczeSzczegolyPLFR : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegolyPLFR()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
