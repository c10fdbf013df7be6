// Stands in for RibbonMenuItem of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.RibbonMenuItem under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// An item of a ribbon drop-down menu.
    /// </summary>
    public class RibbonMenuItem : System.Windows.Controls.Ribbon.RibbonMenuItem
    {
    }
}
