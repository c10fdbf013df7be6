namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRozliczenieRyczaltow).
    /// </summary>
    public partial class ReportRozliczenieRyczaltow : Telerik.Reporting.Report
    {
        public ReportRozliczenieRyczaltow()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
