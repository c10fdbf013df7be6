// Stands in for RibbonApplicationMenu of the 2008 WPF Ribbon (RibbonControlsLibrary): the
// framework's System.Windows.Controls.Ribbon.RibbonApplicationMenu under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// The ribbon's application menu.
    /// </summary>
    public class RibbonApplicationMenu : System.Windows.Controls.Ribbon.RibbonApplicationMenu
    {
    }
}
