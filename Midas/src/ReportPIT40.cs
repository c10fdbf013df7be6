namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.RaportPit11Pit40, Reports.GenerujReportPIT40).
    /// </summary>
    public partial class ReportPIT40 : Telerik.Reporting.Report
    {
        public ReportPIT40()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
