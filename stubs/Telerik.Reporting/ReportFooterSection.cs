// Stands in for Telerik Reporting: Telerik.Reporting.ReportFooterSection, the band printed once at the end of the report.
namespace Telerik.Reporting
{
    public class ReportFooterSection : ReportSectionBase
    {
    }
}
