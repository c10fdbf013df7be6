namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujReportKartotekaDochodowaPracownikaExtended).
    /// </summary>
    public partial class ReportKartotekaDochodowaPracownikaExtended : Telerik.Reporting.Report
    {
        public ReportKartotekaDochodowaPracownikaExtended()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
