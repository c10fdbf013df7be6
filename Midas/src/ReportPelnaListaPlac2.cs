namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportPelnaListaPlac2).
    /// </summary>
    public partial class ReportPelnaListaPlac2 : Telerik.Reporting.Report
    {
        public ReportPelnaListaPlac2()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
