namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportSkladkiOplaconePrzezZUS).
    /// </summary>
    public partial class ReportSkladkiOplaconePrzezZUS : Telerik.Reporting.Report
    {
        public ReportSkladkiOplaconePrzezZUS()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
