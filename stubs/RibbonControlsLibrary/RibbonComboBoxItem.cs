// Stands in for RibbonComboBoxItem of the 2008 WPF Ribbon (RibbonControlsLibrary). Here it is a
// plain item, not a control: one list of them feeds several combo boxes, and the classes that
// keep such lists load where WPF does not. This file must use no WPF type.
namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// One entry of a RibbonComboBox. The combo box shows it through ToString, which gives the
    /// text of Content.
    /// </summary>
    public class RibbonComboBoxItem
    {
        public object Content { get; set; }

        public override string ToString()
        {
            return Content == null ? string.Empty : Content.ToString();
        }
    }
}
