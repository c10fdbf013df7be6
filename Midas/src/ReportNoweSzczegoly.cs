namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRaportNoweSzczegoly).
    /// </summary>
    public partial class ReportNoweSzczegoly : Telerik.Reporting.Report
    {
        public ReportNoweSzczegoly()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
