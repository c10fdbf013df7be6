// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.BackgroundImage, the background image of a style.
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    public class BackgroundImage
    {
        public Image ImageData { get; set; }

        public string MimeType { get; set; }
    }
}
