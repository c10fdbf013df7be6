// Stands in for RibbonTab of the 2008 WPF Ribbon (RibbonControlsLibrary): the framework's
// System.Windows.Controls.Ribbon.RibbonTab, plus the old Selected event.
using System;
using System.Windows;

namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A ribbon tab. Selected is raised each time the tab becomes the selected one, whether the
    /// user picks it or the code sets IsSelected to true.
    /// </summary>
    public class RibbonTab : System.Windows.Controls.Ribbon.RibbonTab
    {
        public event EventHandler Selected;

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsSelectedProperty && (bool)e.NewValue)
            {
                EventHandler handler = Selected;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }
    }
}
