namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPelnyPasek).
    /// </summary>
    public partial class ReportPelnyPasek : Telerik.Reporting.Report
    {
        public ReportPelnyPasek()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
