// Stands in for RibbonComboBox of the 2008 WPF Ribbon (RibbonControlsLibrary). That one was a
// ComboBox (SelectedIndex, SelectionChanged, Items, ItemsSource); the framework's later
// RibbonComboBox selects through a gallery instead, so this is the plain WPF ComboBox.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A combo box on the ribbon; its items are usually RibbonComboBoxItem objects, shown by
    /// their text.
    /// </summary>
    public class RibbonComboBox : ComboBox
    {
    }
}
