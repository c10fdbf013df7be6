namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRaportSzczegolyNieobecnosci).
    /// </summary>
    public partial class ReportSzczegolyNieobecnosci : Telerik.Reporting.Report
    {
        public ReportSzczegolyNieobecnosci()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
