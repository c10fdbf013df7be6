namespace Midas
{
    /// <summary>
    /// Report that takes no parameters; Reports.GenerujReportUPO gives it only its data source.
    /// </summary>
    public partial class ReportUPO : Telerik.Reporting.Report
    {
        public ReportUPO()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
