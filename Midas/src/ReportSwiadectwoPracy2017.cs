namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportSwiadectwoPracy2017).
    /// </summary>
    public partial class ReportSwiadectwoPracy2017 : Telerik.Reporting.Report
    {
        public ReportSwiadectwoPracy2017()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
