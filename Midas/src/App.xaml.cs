/*
 * Runs the WPF application as a single instance and logs unhandled UI-thread exceptions to a text
 * file. At startup, InstanceMutex is asked whether another instance already answers on a
 * named-pipe address. Only the first instance hosts itself as a WCF service there and opens the
 * main window. The first command-line argument, whether given at launch or received later through
 * Signal, is kept in the application property ArgsFileName.
 */
using System;
using System.Linq;
using System.Windows;

using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Reflection;
using Midas.Properties;

namespace Midas
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class App : Application, IPriorInstance
    {
        /// <summary>
        /// Writes one block per exception: the time, the assembly version, the full text, the
        /// message and the stack trace. The same details follow for each inner exception. e.Handled
        /// is never set, so after logging, the exception still goes on to WPF's default handling.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            /* Logi wyjatkow w :
             * CommonApplicationData\Fennonor\Midas\logfile.txt
             */
            Exception exc1 = (Exception)e.Exception;
            StreamWriter log1;

            // CommonApplicationData is shared by all users of the machine. The folder is created
            // the first time an exception is logged.
            string folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            folderName = Path.Combine(folderName, "Fennonor");
            folderName = Path.Combine(folderName, "Midas");
            if (!Directory.Exists(folderName))
                Directory.CreateDirectory(folderName);
            

            string fname = Path.Combine(folderName, "logfile.txt");
            // A new file is created when none exists. Otherwise entries are appended, so the log
            // only grows.
            if (!File.Exists(fname))
                    log1 = new StreamWriter(fname);

                else
                    log1 = File.AppendText(fname);

                log1.WriteLine("------------Exception Start---------------");
                log1.WriteLine(DateTime.Now);
                log1.WriteLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                log1.WriteLine("------------Exception Description---------------");
                log1.WriteLine(e.Exception.ToString());
                log1.WriteLine("------------Exception Message---------------");
                log1.WriteLine(e.Exception.Message);
                log1.WriteLine("------------Exception StackTrace---------------");
                log1.WriteLine(e.Exception.StackTrace);

                // exc1 moves down one level per pass, so each inner exception is written once and
                // the loop ends at the innermost one.
                while (exc1.InnerException != null)
                {
                    log1.WriteLine("----------------InnerException Start-----------------");
                    log1.WriteLine("------------Exception Description---------------");
                    log1.WriteLine(exc1.InnerException.ToString());
                    log1.WriteLine("------------Exception Message---------------");
                    log1.WriteLine(exc1.InnerException.Message);
                    log1.WriteLine("------------Exception StackTrace---------------");
                    log1.WriteLine(exc1.InnerException.StackTrace);
                    log1.WriteLine("----------------InnerException End-----------------");
                    exc1 = exc1.InnerException;
                }
                log1.WriteLine("------------Exception End---------------");


                log1.Close();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Set before anything else, so that ArgsFileName holds an empty string when no
            // argument is given.
            Properties["ArgsFileName"] = "";
            // True when an earlier instance already answers on this address. The launch arguments
            // are passed along with the query.
            bool secondInstance = InstanceMutex.QueryPriorInstance(e.Args, "net.pipe://localhost/Midas/SingleInstance");

            // Only the first instance hosts the service, and it uses the same address that later
            // launches query.
            if (!secondInstance)
                InstanceMutex.RunAppAsServiceHost(this, "net.pipe://localhost/Midas/SingleInstance");

            if (secondInstance)
            {
                // Exit code 1 marks a launch that deferred to the running instance; it returns
                // before the main window is made, so no window opens.
                Shutdown(1);
                return;
            }

            if (e.Args != null)
                if (e.Args.Length > 0)
                {
                    Properties["ArgsFileName"] = e.Args[0];
                }

            // The main window is built in code (it has no XAML) and made here, after the
            // single-instance check, so a second instance never creates it.
            new MainWindow().Show();
        }


        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
        }

        /// <summary>
        /// Reached through IPriorInstance. It replaces ArgsFileName with the first parameter and
        /// ignores null or empty arrays. It does not open the file or update any window.
        /// </summary>
        public void Signal(string[] parameters)
        {
            if (parameters != null)
            {
                if (parameters.Length > 0)
                {
                    Properties["ArgsFileName"] = parameters[0];
                }
            }
        }

        /// <summary>
        /// Explicit interface member. It starts the message loop through Application.Run and
        /// returns that method's exit code.
        /// </summary>
        int IPriorInstance.Run()
        {
            return Run();
        }
    }

}
