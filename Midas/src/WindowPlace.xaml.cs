/*
 * Takes a code from textBox1, converts it with PPlaca.Przelicz and, on success, splits the result
 * into a database count and an employee count that the caller reads once ok is true.
 */
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowPlace.xaml
    /// </summary>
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

        /// <summary>
        /// The first two characters become bazyDanych and the next three pracownicy, so "03150"
        /// gives 3 and 150. A shorter result or non-digits throw, the catch shows the message, and
        /// ok stays false.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string s = PPlaca.Przelicz(textBox1.Text);

                bazyDanych = int.Parse(s[0].ToString() + s[1].ToString());
                pracownicy = int.Parse(s[2].ToString() + s[3].ToString() + s[4].ToString());
                kod = s;
                kodBaza = textBox1.Text;
                ok = true;
                this.Close();
            }
            catch 
            {
                MessageBox.Show("Niewłaściwy kod");
            }

        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
