// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Shapes.LineShape, a straight line.
namespace Telerik.Reporting.Drawing.Shapes
{
    public class LineShape : ShapeBase
    {
        public LineShape(LineDirection direction)
        {
            Direction = direction;
        }

        public LineDirection Direction { get; private set; }
    }
}
