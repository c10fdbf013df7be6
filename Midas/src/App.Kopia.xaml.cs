/*
 * Handles application startup and crash logging. At startup, InstanceMutex is asked whether
 * another instance answers on a named pipe address. If one does, this process exits with code 1.
 * Otherwise this App object is hosted as a service on that address, the main window is opened, and
 * the first command-line argument is kept in Properties["ArgsFileName"]. Signal later overwrites
 * the same property, and with InstanceContextMode.Single one App object serves every service call.
 */
using System;
using System.Linq;
using System.Windows;

namespace Midas
{
    using System.ServiceModel;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class App : Application, IPriorInstance
    {
        /// <summary>
        /// Appends one report per unhandled exception on the UI dispatcher: time, assembly version,
        /// the full text, message and stack trace, then the same three items for each inner
        /// exception. e.Handled is never set, so WPF's default handling goes on after the report is
        /// written.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            var ex = e.Exception;

            System.IO.StreamWriter log;
            // The log folder is two fixed subfolders of the common application data folder, which
            // all users share. CreateDirectory builds every missing level in one call.
            string localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            localApplicationData = System.IO.Path.Combine(localApplicationData, "Fennonor");
            localApplicationData = System.IO.Path.Combine(localApplicationData, "Midas_demo");
            if (!System.IO.Directory.Exists(localApplicationData))
            {
                System.IO.Directory.CreateDirectory(localApplicationData);
            }

            string logFile = System.IO.Path.Combine(localApplicationData, "logfile.txt");

            // A new StreamWriter creates the file. AppendText keeps the earlier reports and adds
            // this one after them.
            if (!System.IO.File.Exists(logFile))
            {
                log = new System.IO.StreamWriter(logFile);
            }
            else
            {
                log = System.IO.File.AppendText(logFile);
            }

            // Write to the file:
            log.WriteLine("------------Exception Start---------------");
            log.WriteLine(System.DateTime.Now);
            log.WriteLine(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            log.WriteLine("------------Exception Description---------------");
            log.WriteLine(e.Exception.ToString());
            log.WriteLine("------------Exception Message---------------");
            log.WriteLine(e.Exception.Message);
            log.WriteLine("------------Exception StackTrace---------------");
            log.WriteLine(e.Exception.StackTrace);
            // ex starts at the outer exception and moves down one level per pass, so each inner
            // exception is written once. The loop ends at the innermost one.
            while (ex.InnerException != null)
            {
                log.WriteLine("----------------InnerException Start-----------------");
                log.WriteLine("------------Exception Description---------------");
                log.WriteLine(ex.InnerException.ToString());
                log.WriteLine("------------Exception Message---------------");
                log.WriteLine(ex.InnerException.Message);
                log.WriteLine("------------Exception StackTrace---------------");
                log.WriteLine(ex.InnerException.StackTrace);
                log.WriteLine("----------------InnerException End-----------------");
                ex = ex.InnerException;
            }

            log.WriteLine("------------Exception End---------------");

            // Close the stream:
            log.Close();
        }

        /// <summary>
        /// Runs on the Startup event. Shutdown(1) and return come before StartupUri is set, so a
        /// process that defers to another instance never opens a window.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.Properties["ArgsFileName"] = ""; // пустая строка, а не null, чтобы не вызывать исключений в MainWindow.xaml.cs

            bool ret = false;

            // The arguments and the pipe address go to QueryPriorInstance. A false result makes
            // this process host the service on the same address, so that later launches can reach
            // it.
            if (!InstanceMutex.QueryPriorInstance(e.Args, "net.pipe://localhost/MidasDemo/SingleInstance"))
            {
                InstanceMutex.RunAppAsServiceHost(this, "net.pipe://localhost/MidasDemo/SingleInstance");
            }
            else
            {
                ret = true;
            }

            if (ret == true)
            {
                Shutdown(1);
                return;
            }

            // Setting StartupUri only on this path opens the main window just in the process that
            // keeps running.
            StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);

            // Only the first argument is used, and any further arguments are ignored.
            if (e.Args != null && e.Args.Length > 0)
            {
                this.Properties["ArgsFileName"] = e.Args[0];
            }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
        }

        /// <summary>
        /// A null or empty parameter list leaves the previous ArgsFileName unchanged.
        /// </summary>
        public void Signal(string[] parameters)
        {
            if (parameters != null && parameters.Length > 0)
            {
                this.Properties["ArgsFileName"] = parameters[0];
            }
        }

        /// <summary>
        /// The explicit interface implementation forwards to Application.Run, which starts the
        /// dispatcher loop and returns the exit code.
        /// </summary>
        int IPriorInstance.Run()
        {
            return this.Run();
        }
    }
}
