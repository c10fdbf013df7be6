namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportListaWszystkichUrlopow).
    /// </summary>
    public partial class ReportListaWszystkichUrlopow : Telerik.Reporting.Report
    {
        public ReportListaWszystkichUrlopow()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
