// Stands in for Telerik Reporting: Telerik.Reporting.ReportHeaderSection, the band printed once at the start of the report.
namespace Telerik.Reporting
{
    public class ReportHeaderSection : ReportSectionBase
    {
    }
}
