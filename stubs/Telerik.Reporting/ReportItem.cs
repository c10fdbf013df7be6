// Stands in for Telerik Reporting: Telerik.Reporting.ReportItem, an item placed in a section.
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }

        public SizeU Size { get; set; }
    }
}
