namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.RaportPit4R, Reports.GenerujReportPit4).
    /// </summary>
    public partial class ReportPIT4 : Telerik.Reporting.Report
    {
        public ReportPIT4()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
