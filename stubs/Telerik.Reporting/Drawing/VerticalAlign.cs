// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.VerticalAlign (Top when not set).
namespace Telerik.Reporting.Drawing
{
    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }
}
