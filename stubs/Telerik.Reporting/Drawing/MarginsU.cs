// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.MarginsU, the page margins.
namespace Telerik.Reporting.Drawing
{
    public class MarginsU
    {
        public Unit Top { get; set; }

        public Unit Bottom { get; set; }

        public Unit Left { get; set; }

        public Unit Right { get; set; }
    }
}
