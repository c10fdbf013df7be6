namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportKartaKontrolnaPIT).
    /// </summary>
    public partial class ReportKartaKontrolnaPIT : Telerik.Reporting.Report
    {
        public ReportKartaKontrolnaPIT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
