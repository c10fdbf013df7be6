namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.generujZestawienieDoGUSZ03, Reports.GenerujZestawienieDoGUSZ03).
    /// </summary>
    public partial class ReportZestawienieGUSZ03 : Telerik.Reporting.Report
    {
        public ReportZestawienieGUSZ03()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
