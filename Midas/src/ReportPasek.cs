namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPasek).
    /// </summary>
    public partial class ReportPasek : Telerik.Reporting.Report
    {
        public ReportPasek()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
