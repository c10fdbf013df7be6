// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.ImageSizeMode, how a picture fills its box.
namespace Telerik.Reporting.Drawing
{
    public enum ImageSizeMode
    {
        ScaleProportional,
        Stretch
    }
}
