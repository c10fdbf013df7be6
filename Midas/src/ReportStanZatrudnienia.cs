namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.generujRaportStanZatrudnienia, Reports.GenerujRaportStanZatrudnienia).
    /// </summary>
    public partial class ReportStanZatrudnienia : Telerik.Reporting.Report
    {
        public ReportStanZatrudnienia()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
