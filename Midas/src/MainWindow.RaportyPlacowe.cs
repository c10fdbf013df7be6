/*
 * Keeps six report toggle buttons on the ribbon mutually exclusive and switches the tcPlace tab to
 * the page that matches the checked one. It also opens two modal dialogs built from the active
 * driver and the current state of modulPlacowy. KtoraZakladka turns the checked toggle into a
 * numeric code, and SelectZakladka turns such a code back into a call to a handler, so a selection
 * can be read and later restored.
 */
using System;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using Telerik.Reporting.Processing;
using System.Net.Mail;
using System.Windows.Media.TextFormatting;
using System.Net.Mime;

#region My namespaces

using Microsoft.Windows.Controls.Ribbon;
   
#endregion

namespace Midas
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        /// <summary>
        /// Checks only the details toggle and clears the other five, then runs
        /// RaportSzczegoly2Wypelnij before switching tcPlace to page 6.
        /// </summary>
        private void OnRaportSzczegoly(object sender, EventArgs e)
        {
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            RaportSzczegoly2Wypelnij();
            tcPlace.SelectedIndex = 6;
        }

        /// <summary>
        /// Opens a centered modal dialog for the active driver, starting at the active period's
        /// start; ShowDialog blocks until it closes, and its result is not read.
        /// </summary>
        private void btnUPZmienneSkladniki_Click(object sender, RoutedEventArgs e)
        {
            WindowPodstawyUrlopu dlg = new WindowPodstawyUrlopu(
                modulPlacowy.kierowcaAktywny,
                modulPlacowy.aktywne.start,
                Baza, ci, firma);
            dlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Passes the driver, the period start, the active norm, the minimum wage and its list to a
        /// modal dialog; no startup location is set here.
        /// </summary>
        private void btnUPChorobowe_Click(object sender, RoutedEventArgs e)
        {
            WindowPodstawaChorobowego dlg = new WindowPodstawaChorobowego(
                modulPlacowy.kierowcaAktywny,
                modulPlacowy.poczatek,
                modulPlacowy.aktywne.norma,
                modulPlacowy.pensjaMinimalna,
                listaPensjiMinimalnych,
                Baza);
            dlg.ShowDialog();
        }

        /// <summary>
        /// The handlers ignore sender and e, which is why SelectZakladka can call them with null;
        /// this one shows page 0.
        /// </summary>
        private void OnRaportPodstawa(object sender, EventArgs e)
        {
            rbbRaportyPodstawa.IsChecked = true;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 0;
        }

      

        /// <summary>
        /// Same exclusive pattern as the other handlers, showing page 1.
        /// </summary>
        private void OnRaportDoWyplaty(object sender, EventArgs e)
        {

            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 1;
        }

        /// <summary>
        /// Same exclusive pattern as the other handlers, showing page 4.
        /// </summary>
        private void OnRaportKsiegowy(object sender, EventArgs e)
        {
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = true;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 4;
        }

        /// <summary>
        /// Returns a code rather than a tcPlace page: with details checked it gives 2, although
        /// that page is 6. Codes come only while tabControl1 is on page 2, and any other page gives
        /// -1. Toggles are tested in a fixed order and the first one checked wins; if none is
        /// checked, the result is 0.
        /// </summary>
        int KtoraZakladka()
        {
            switch (tabControl1.SelectedIndex)
            {
                case 2:
                    if (rbbRaportyDoWyplaty.IsChecked == true)
                        return 1;
                    if (rbbRaportySkladki.IsChecked == true)
                        return 3;
                    if (rbbRaportySzczegoly.IsChecked == true)
                        return 2;
                    if (rbbRaportyPodstawa.IsChecked == true)
                        return 0;
                    if (rbbRaportyKsiegowy.IsChecked == true)
                        return 4;
                    if (rbbRaportySzczegoly2.IsChecked == true)
                        return 5;
                    return 0;
            }
            return -1;
        }

        /// <summary>
        /// Codes 0 to 3 call the matching handlers, and 4 calls OnRaportKoszty. Code 5, -1 or any
        /// other value changes nothing.
        /// </summary>
        void SelectZakladka(int ktora)
        {
            switch (ktora)
            {
                case 0:
                    OnRaportPodstawa(null, null);
                    break;
                case 1:
                    OnRaportDoWyplaty(null, null);
                    break;
                case 2:
                    OnRaportSzczegoly(null, null);
                    break;
                case 3:
                    OnRaportSkladki(null, null);
                    break;
                case 4:
                    OnRaportKoszty(null, null);
                    break;
            }
        }
    }
}
