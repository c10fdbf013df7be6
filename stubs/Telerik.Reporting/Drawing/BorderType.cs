// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.BorderType (None when not set).
namespace Telerik.Reporting.Drawing
{
    public enum BorderType
    {
        None,
        Solid,
        Dotted
    }
}
