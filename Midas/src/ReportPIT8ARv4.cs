namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit8ARv4).
    /// </summary>
    public partial class ReportPIT8ARv4 : Telerik.Reporting.Report
    {
        public ReportPIT8ARv4()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
