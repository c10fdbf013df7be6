// Stands in for RibbonDropDownButton of the 2008 WPF Ribbon (RibbonControlsLibrary). The
// framework has no such type; its RibbonMenuButton is the button that drops down a menu.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A ribbon button that opens a menu of RibbonMenuItem entries.
    /// </summary>
    public class RibbonDropDownButton : System.Windows.Controls.Ribbon.RibbonMenuButton
    {
    }
}
