namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.OnRaportSzczegolyDodatkowExperimental).
    /// </summary>
    public partial class ReportSzczegolyExperimental : Telerik.Reporting.Report
    {
        public ReportSzczegolyExperimental()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
