namespace Midas
{
    /// <summary>
    /// Report that takes no parameters; Reports.GenerujReportUPOXML gives it only its data source.
    /// </summary>
    public partial class ReportUPOXML : Telerik.Reporting.Report
    {
        public ReportUPOXML()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
