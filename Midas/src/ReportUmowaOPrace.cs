namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportUmowaOPrace).
    /// </summary>
    public partial class ReportUmowaOPrace : Telerik.Reporting.Report
    {
        public ReportUmowaOPrace()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
