using System.Windows;

namespace Midas
{
    /// <summary>
    /// Collects the positions P_12 to P_60 of the PIT-R attachment that ClassesPIT adds to a
    /// PIT-11 or PIT-40 declaration. Box txtN holds position P_N, as typed.
    /// </summary>
    public partial class WindowZalacznikiPIT : Window
    {
        /// <summary>
        /// True only after Zapisz; otherwise the caller leaves the attachment out.
        /// </summary>
        public bool save = false;

        public WindowZalacznikiPIT()
        {
            InitializeComponent();
        }

        private void btnZapisz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            save = false;
            this.Close();
        }
    }
}
