// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.SizeU, the size of an item.
namespace Telerik.Reporting.Drawing
{
    public struct SizeU
    {
        public SizeU(Unit width, Unit height)
        {
            Width = width;
            Height = height;
        }

        public Unit Width { get; private set; }

        public Unit Height { get; private set; }
    }
}
