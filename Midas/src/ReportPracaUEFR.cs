namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRozliczeniePracyUEFR).
    /// </summary>
    public partial class ReportPracaUEFR : Telerik.Reporting.Report
    {
        public ReportPracaUEFR()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
