/*
 * Offers three actions on the error log under the machine-wide application data folder: mail it
 * through a MAPI compose popup, delete it, or just close. Both file actions rebuild the same path.
 * When the file is missing, each shows a message and closes the window. Otherwise each closes the
 * window once its action is done.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Midas
{
    /// <summary>
    /// Interaction logic for SendLogWindow.xaml
    /// </summary>
    public partial class SendLogWindow : Window
    {
        public SendLogWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The path sits in the machine-wide data folder rather than a user profile, so every
        /// account on the machine reads and clears the same log.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            string commapData = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); //C:\ProgramData\
            commapData = System.IO.Path.Combine(commapData, "Fennonor"); //C:\ProgramData\Fennonor\
            commapData = System.IO.Path.Combine(commapData, "Midas"); //C:\ProgramData\Fennonor\Midas\
            string plik = System.IO.Path.Combine(commapData, "logfile.txt"); //C:\ProgramData\Fennonor\Midas\logfile.txt

            if (!File.Exists(plik))
            {
                MessageBox.Show("Nie znaleziono pliku raportu błędów");
                this.Close();
                return;
            }

            // The attachment is passed by path, so the file must still exist while the popup is
            // open and is deleted only after the send call returns.
            SendFileTo.MAPI k = new SendFileTo.MAPI();
            k.AddRecipientTo("errors@support.example");
            k.AddAttachment(plik);
            // The log is deleted only when the mail call reports success (0), so the next error
            // run starts a fresh file; a cancelled or failed send keeps it.
            if (k.SendMailPopup("Raport błędów " + DateTime.Now.ToShortDateString(), "Przygotowano do wysłania plik raportu błędów") == 0)
            {
                File.Delete(plik);
            }
            this.Close();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Discards the log without sending it, and asks for no confirmation first.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            string commapData = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); //C:\ProgramData\
            commapData = System.IO.Path.Combine(commapData, "Fennonor"); //C:\ProgramData\Fennonor\
            commapData = System.IO.Path.Combine(commapData, "Midas"); //C:\ProgramData\Fennonor\Midas\
            string plik = System.IO.Path.Combine(commapData, "logfile.txt"); //C:\ProgramData\Fennonor\Midas\logfile.txt

            if (!File.Exists(plik))
            {
                MessageBox.Show("Nie znaleziono pliku raportu błędów");
                this.Close();
                return;
            }

            File.Delete(plik);
            this.Close();
        }
    }
}
