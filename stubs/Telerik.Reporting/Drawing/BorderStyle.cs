// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.BorderStyle, the border line of each side.
namespace Telerik.Reporting.Drawing
{
    public class BorderStyle
    {
        public BorderType Top { get; set; }

        public BorderType Right { get; set; }

        public BorderType Bottom { get; set; }
    }
}
