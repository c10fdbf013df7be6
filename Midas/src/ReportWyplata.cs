namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRaportReferencyjny).
    /// </summary>
    public partial class ReportWyplata : Telerik.Reporting.Report
    {
        public ReportWyplata()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
