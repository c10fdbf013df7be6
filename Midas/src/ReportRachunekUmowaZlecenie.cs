namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujRachunekUmowaZlecenie, WindowRibbonUmowaZlecenie.RaportRachunekUmowaZlecenie).
    /// </summary>
    public partial class ReportRachunekUmowaZlecenie : Telerik.Reporting.Report
    {
        public ReportRachunekUmowaZlecenie()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
