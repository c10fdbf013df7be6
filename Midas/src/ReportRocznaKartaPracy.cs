namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportRocznaKartaPracy).
    /// </summary>
    public partial class ReportRocznaKartaPracy : Telerik.Reporting.Report
    {
        public ReportRocznaKartaPracy()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
