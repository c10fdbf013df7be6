// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Shapes.ShapeBase, the kind of shape a Shape draws.
namespace Telerik.Reporting.Drawing.Shapes
{
    public abstract class ShapeBase
    {
    }
}
