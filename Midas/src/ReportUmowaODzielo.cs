namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujUmowaODzielo).
    /// </summary>
    public partial class ReportUmowaODzielo : Telerik.Reporting.Report
    {
        public ReportUmowaODzielo()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
