namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRaportNoweSzczegolyWDlugichOkresach).
    /// </summary>
    public partial class ReportNoweSzczegolyWDlugichOkresach : Telerik.Reporting.Report
    {
        public ReportNoweSzczegolyWDlugichOkresach()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
