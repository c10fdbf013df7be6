namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {

        /// <summary>
        /// Clears lblPlaca back to "--" when its text contains "liczb". The match is a
        /// case-sensitive substring test, and any other text is left alone.
        /// </summary>
        private void hdrGlowneSelected(object sender, System.EventArgs e)
        {
            // lblPlaca.Content must be non-null here, because ToString() is called on it directly.
            if (lblPlaca.Content.ToString().Contains("liczb"))
            {
                lblPlaca.Content = "--";
            }
        }
    }
}
