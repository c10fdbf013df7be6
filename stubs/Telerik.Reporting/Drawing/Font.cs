// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Font, the font of a style.
namespace Telerik.Reporting.Drawing
{
    public class Font
    {
        public string Name { get; set; }

        public Unit Size { get; set; }

        public bool Bold { get; set; }
    }
}
