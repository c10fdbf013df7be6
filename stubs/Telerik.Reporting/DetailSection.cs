// Stands in for Telerik Reporting: Telerik.Reporting.DetailSection, the band printed once per data row.
namespace Telerik.Reporting
{
    public class DetailSection : ReportSectionBase
    {
    }
}
