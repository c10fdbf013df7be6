// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.UnitType, the unit of a Unit.
namespace Telerik.Reporting.Drawing
{
    public enum UnitType
    {
        Cm,
        Point
    }
}
