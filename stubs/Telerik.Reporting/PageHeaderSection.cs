// Stands in for Telerik Reporting: Telerik.Reporting.PageHeaderSection, the band printed at the top of every page.
namespace Telerik.Reporting
{
    public class PageHeaderSection : ReportSectionBase
    {
    }
}
