// Stands in for Ribbon of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.Ribbon (Title and the tabs) under the old namespace.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// The ribbon bar itself; its Title is the framework ribbon's Title.
    /// </summary>
    public class Ribbon : System.Windows.Controls.Ribbon.Ribbon
    {
    }
}
