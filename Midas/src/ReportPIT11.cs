namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.RaportPit11Pit40, Reports.GenerujReportPIT11).
    /// </summary>
    public partial class ReportPIT11 : Telerik.Reporting.Report
    {
        public ReportPIT11()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
