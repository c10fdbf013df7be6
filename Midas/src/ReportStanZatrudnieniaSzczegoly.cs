namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.generujRaportStanZatrudnieniaSzczegoly, Reports.GenerujRaportStanZatrudnieniaSzczegoly).
    /// </summary>
    public partial class ReportStanZatrudnieniaSzczegoly : Telerik.Reporting.Report
    {
        public ReportStanZatrudnieniaSzczegoly()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
