namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportOdcinkiDoWyplaty).
    /// </summary>
    public partial class ReportOdcinkiDoWyplaty : Telerik.Reporting.Report
    {
        public ReportOdcinkiDoWyplaty()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
