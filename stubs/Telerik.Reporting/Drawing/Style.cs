// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.Style, the look of a report or item.
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    public class Style
    {
        private readonly BorderStyle borderStyle = new BorderStyle();
        private readonly Font font = new Font();
        private readonly BackgroundImage backgroundImage = new BackgroundImage();

        public Style()
        {
            Visible = true;
        }

        public Color BackgroundColor { get; set; }

        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
        }

        public Font Font
        {
            get { return font; }
        }

        public BackgroundImage BackgroundImage
        {
            get { return backgroundImage; }
        }

        public HorizontalAlign TextAlign { get; set; }

        public VerticalAlign VerticalAlign { get; set; }

        public bool Visible { get; set; }
    }
}
