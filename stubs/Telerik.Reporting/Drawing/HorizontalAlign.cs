// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.HorizontalAlign (Left when not set).
namespace Telerik.Reporting.Drawing
{
    public enum HorizontalAlign
    {
        Left,
        Center,
        Right
    }
}
