// Stands in for RibbonButton of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.RibbonButton under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A ribbon button; a RibbonCommand can be given as its Command.
    /// </summary>
    public class RibbonButton : System.Windows.Controls.Ribbon.RibbonButton
    {
    }
}
