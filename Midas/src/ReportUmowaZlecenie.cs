namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (WindowRibbonUmowaZlecenie.WyswietlDrukUmowy, WindowRibbonUmowaZlecenie.btnUZEdytuj_Click).
    /// </summary>
    public partial class ReportUmowaZlecenie : Telerik.Reporting.Report
    {
        public ReportUmowaZlecenie()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
