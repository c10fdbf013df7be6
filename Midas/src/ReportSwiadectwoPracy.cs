namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.btnSwiadectwoPracy_Click).
    /// </summary>
    public partial class ReportSwiadectwoPracy : Telerik.Reporting.Report
    {
        public ReportSwiadectwoPracy()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
