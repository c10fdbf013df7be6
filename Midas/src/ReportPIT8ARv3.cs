namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPit8ARv3).
    /// </summary>
    public partial class ReportPIT8ARv3 : Telerik.Reporting.Report
    {
        public ReportPIT8ARv3()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
