// Stands in for Telerik Reporting: Telerik.Reporting.Panel, an item that holds other items (in Items).
namespace Telerik.Reporting
{
    public class Panel : ReportItem
    {
    }
}
