namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRaportKosztyIndywidualne).
    /// </summary>
    public partial class ReportKsiegowy : Telerik.Reporting.Report
    {
        public ReportKsiegowy()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
