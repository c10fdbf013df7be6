// Stands in for RibbonCommand of the 2008 WPF Ribbon (RibbonControlsLibrary): a routed command
// that carries its own CanExecute and Executed handlers. The framework has no such type.
using System.Windows;
using System.Windows.Input;

namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A command whose handlers travel with it: given as the Command of a ribbon button (or any
    /// other command source), it asks its CanExecute handlers whether it is enabled and runs its
    /// Executed handlers when the button is pressed. A command with no CanExecute handler is
    /// enabled when it has an Executed handler, as a CommandBinding with no CanExecute handler is.
    /// </summary>
    public class RibbonCommand : RoutedCommand
    {
        static RibbonCommand()
        {
            // The command's routed events start at the command source (the button). These class
            // handlers answer them there for any RibbonCommand that no CommandBinding has taken.
            EventManager.RegisterClassHandler(typeof(UIElement), CommandManager.CanExecuteEvent, new CanExecuteRoutedEventHandler(OnCanExecuteRouted));
            EventManager.RegisterClassHandler(typeof(UIElement), CommandManager.ExecutedEvent, new ExecutedRoutedEventHandler(OnExecutedRouted));
        }

        public new event CanExecuteRoutedEventHandler CanExecute;

        public event ExecutedRoutedEventHandler Executed;

        private static void OnCanExecuteRouted(object sender, CanExecuteRoutedEventArgs e)
        {
            RibbonCommand command = e.Command as RibbonCommand;
            if (command == null)
                return;
            CanExecuteRoutedEventHandler canExecute = command.CanExecute;
            if (canExecute != null)
                canExecute(sender, e);
            else
                e.CanExecute = command.Executed != null;
            e.Handled = true;
        }

        private static void OnExecutedRouted(object sender, ExecutedRoutedEventArgs e)
        {
            RibbonCommand command = e.Command as RibbonCommand;
            if (command == null)
                return;
            ExecutedRoutedEventHandler executed = command.Executed;
            if (executed != null)
            {
                executed(sender, e);
                e.Handled = true;
            }
        }
    }
}
