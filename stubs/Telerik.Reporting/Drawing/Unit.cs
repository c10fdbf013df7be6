// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Unit, a length with its unit.
namespace Telerik.Reporting.Drawing
{
    public struct Unit
    {
        public Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; private set; }

        public UnitType Type { get; private set; }

        public static Unit Cm(double value)
        {
            return new Unit(value, UnitType.Cm);
        }

        public static Unit Point(double value)
        {
            return new Unit(value, UnitType.Point);
        }
    }
}
