/*
 * Dialog that runs the code typed in textBox1 through PPlaca.Przelicz and splits the result into
 * two numbers. The numbers, the raw result and the typed text are kept in public fields for the
 * caller to read after the window closes; ok becomes true only when parsing succeeds.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    public partial class ConvertUTF : Window
    {
        public int pracownicy;
        public int bazyDanych;
        public string kod;
        public string kodBaza;
        public bool ok = false;

        public ConvertUTF()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string kodRes = PPlaca.Przelicz(textBox1.Text);

                // A six-character result splits 3+3, so "012345" gives bazyDanych 12 and
                // pracownicy 345; any other length splits 2+3 and ignores characters past the
                // fifth.
                if (kodRes.Length == 6)
                {
                    bazyDanych = int.Parse("" + kodRes[0] + kodRes[1] + kodRes[2]);
                    pracownicy = int.Parse("" + kodRes[3] + kodRes[4] + kodRes[5]);
                }
                else
                {
                    bazyDanych = int.Parse("" + kodRes[0] + kodRes[1]);
                    pracownicy = int.Parse("" + kodRes[2] + kodRes[3] + kodRes[4]);
                }


                kod = kodRes;
                kodBaza = textBox1.Text;
                ok = true;
                Close();
            }
            catch
            {
                MessageBox.Show("Niewłaściwy kod");
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
