namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (MainWindow.RaportZbiorczyKierowca).
    /// </summary>
    public partial class ReportZbiorczyKierowca : Telerik.Reporting.Report
    {
        public ReportZbiorczyKierowca()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
