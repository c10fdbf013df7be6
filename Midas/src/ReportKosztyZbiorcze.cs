namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportKosztyZbiorcze).
    /// </summary>
    public partial class ReportKosztyZbiorcze : Telerik.Reporting.Report
    {
        public ReportKosztyZbiorcze()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
