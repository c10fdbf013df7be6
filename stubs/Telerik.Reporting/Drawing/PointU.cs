// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.PointU, the location of an item.
namespace Telerik.Reporting.Drawing
{
    public struct PointU
    {
        public PointU(Unit x, Unit y)
        {
            X = x;
            Y = y;
        }

        public Unit X { get; private set; }

        public Unit Y { get; private set; }
    }
}
