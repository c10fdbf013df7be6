namespace Midas
{
    /// <summary>
    /// Report whose parameters are the ones its callers set (Reports.GenerujListaPracownikow).
    /// </summary>
    public partial class ListaPracownikow : Telerik.Reporting.Report
    {
        public ListaPracownikow()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
