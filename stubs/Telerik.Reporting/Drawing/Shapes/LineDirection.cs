// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Shapes.LineDirection (EW: a horizontal line).
namespace Telerik.Reporting.Drawing.Shapes
{
    public enum LineDirection
    {
        EW
    }
}
