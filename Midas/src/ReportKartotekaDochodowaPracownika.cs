namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportKartotekaDochodowaPracownika).
    /// </summary>
    public partial class ReportKartotekaDochodowaPracownika : Telerik.Reporting.Report
    {
        public ReportKartotekaDochodowaPracownika()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
