namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPelnaListaPlac).
    /// </summary>
    public partial class ReportPelnaListaPlac : Telerik.Reporting.Report
    {
        public ReportPelnaListaPlac()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
