namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRozliczeniePracyUE).
    /// </summary>
    public partial class ReportPracaUE : Telerik.Reporting.Report
    {
        public ReportPracaUE()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
