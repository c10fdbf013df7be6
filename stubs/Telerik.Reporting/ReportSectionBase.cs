// Stands in for Telerik Reporting: Telerik.Reporting.ReportSectionBase, a band of a report holding items.
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
    }
}
