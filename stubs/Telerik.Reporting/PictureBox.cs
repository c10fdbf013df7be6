// Stands in for Telerik Reporting: Telerik.Reporting.PictureBox. Value holds the image.
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class PictureBox : ReportItem
    {
        public string MimeType { get; set; }

        public ImageSizeMode Sizing { get; set; }

        public object Value { get; set; }
    }
}
