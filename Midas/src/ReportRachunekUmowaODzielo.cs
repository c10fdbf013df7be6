namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRachunekUmowaODzielo).
    /// </summary>
    public partial class ReportRachunekUmowaODzielo : Telerik.Reporting.Report
    {
        public ReportRachunekUmowaODzielo()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
