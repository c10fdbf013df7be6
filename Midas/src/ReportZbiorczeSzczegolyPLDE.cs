namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportZbiorczeSzczegolyPLDE).
    /// </summary>
    public partial class ReportZbiorczeSzczegolyPLDE : Telerik.Reporting.Report
    {
        public ReportZbiorczeSzczegolyPLDE()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
