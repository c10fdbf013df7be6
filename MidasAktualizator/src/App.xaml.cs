/*
 * Stores any command-line arguments passed at startup in a static field, which stays null when
 * none are given.
 */
using System.Windows;

namespace MidasAktualizator {
    public partial class App : Application {

        public static string[] mArgs;

        private void Application_Startup(object sender, StartupEventArgs e) {
            if (e.Args.Length > 0) {
                mArgs = e.Args;
            }
        }
    }
}
