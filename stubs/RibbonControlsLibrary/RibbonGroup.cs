// Stands in for RibbonGroup of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.RibbonGroup under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A group of controls on a ribbon tab.
    /// </summary>
    public class RibbonGroup : System.Windows.Controls.Ribbon.RibbonGroup
    {
    }
}
