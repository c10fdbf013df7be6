// Stands in for RibbonToggleButton of the 2008 WPF Ribbon (RibbonControlsLibrary): the
// framework's System.Windows.Controls.Ribbon.RibbonToggleButton under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A ribbon button that stays pressed (IsChecked) until pressed again.
    /// </summary>
    public class RibbonToggleButton : System.Windows.Controls.Ribbon.RibbonToggleButton
    {
    }
}
