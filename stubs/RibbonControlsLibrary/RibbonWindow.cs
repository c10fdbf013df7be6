// Stands in for RibbonWindow of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.RibbonWindow under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A window that hosts a ribbon; all its behaviour comes from the framework's RibbonWindow.
    /// </summary>
    public class RibbonWindow : System.Windows.Controls.Ribbon.RibbonWindow
    {
    }
}
