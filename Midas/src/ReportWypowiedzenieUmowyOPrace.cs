namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportWypowiedzenieUmowyOPrace).
    /// </summary>
    public partial class ReportWypowiedzenieUmowyOPrace : Telerik.Reporting.Report
    {
        public ReportWypowiedzenieUmowyOPrace()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
