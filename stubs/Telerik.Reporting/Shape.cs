// Stands in for Telerik Reporting: Telerik.Reporting.Shape, a drawn shape such as a line.
using Telerik.Reporting.Drawing.Shapes;

namespace Telerik.Reporting
{
    public class Shape : ReportItem
    {
        public ShapeBase ShapeType { get; set; }
    }
}
