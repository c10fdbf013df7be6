/*
 * Handles the worker panel's actions in the main window: returning from editing, modify and delete
 * commands, a tip dialog, leave calculation, the settlement-period label and adding extra
 * benefits. Each action works on the shared modulPlacowy state and its kierowcaAktywny worker,
 * then refreshes the combo box, lists and panels from the database held in Baza. Delete and
 * benefit changes set panelEwidencyjnyChanged so that another part of the window can pick up the
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

using Midas.Properties;

using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

using System.Security.Cryptography.X509Certificates;

using Microsoft.Xades;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // The combo box index is looked up from the active worker's ID, so the previous
            // selection comes back even if the list order differs from the ID order.
            rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            // -2 is the same worker ID that btnDodajSwiadczenie_Click gives benefits added while
            // "new worker" is checked, so this call targets those staged entries.
            Comms.UsunDodatkoweSwiadczenia(-2, 0, Baza);
            UpdatePanelKierowcyPoWyborze();
        }

        private void OnWorkerModify(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            OnChangeWorkerClicked(null, null);
        }

        private void OnWorkerDelete(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Nothing happens unless a grid row is selected (SelectedIndex -1 means no selection).
            if (dataGridPracownicy.SelectedIndex != -1)
            {
                DataRowView selectedRow = (DataRowView)dataGridPracownicy.SelectedItem;
                // The first column of the row is taken as the worker ID and must hold an int, or
                // the cast throws.
                int key = (int)selectedRow[0];
                modulPlacowy.SetKierowcaById(key);

                SqlCeCommand cmd = new SqlCeCommand();

                try
                {
                    Comms.UsunKierowceFull(modulPlacowy.kierowcaAktywny.ID, modulPlacowy, Baza);

                    if (modulPlacowy.listaKierowcow.Count > 0)
                    {
                        modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[0];
                    }
                }
                catch (Exception ex)
                {
                    // A failed delete only shows the exception text; the lists are still cleared
                    // and reloaded below.
                    MessageBox.Show(ex.ToString());
                }



                // All three name and worker lists are emptied before GetDanePracownicze so the
                // reload does not add duplicates.
                modulPlacowy.listaKierowcow.Clear();
                modulPlacowy.listaNazwiskPracownicy.Clear();
                modulPlacowy.listaNazwisk.Clear();

                GetDanePracownicze();
                rcbWorkersWorkers.IsEnabled = true;
                rcbWorkersWorkers.Items.Refresh();
                // After reload the first worker becomes active and selected; with an empty list
                // the active worker is set to null.
                if (modulPlacowy.listaKierowcow.Count > 0)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[0];
                    rcbWorkersWorkers.SelectedIndex = 0;
                }
                else
                {
                    modulPlacowy.kierowcaAktywny = null;
                }


                UpdatePanelKierowcyPoWyborze();
                panelEwidencyjnyChanged = true;

            }
        }




        private void Porada(int przyczyna)
        {
            // The tip is shown only while the Porady setting is 0.
            if (Settings.Default.Porady == 0)
            {
                WindowPorada window = new WindowPorada("Wprowadzone zmiany nie wpływają na już zaksięgowane wynagrodzenia. Jeżeli chcesz zmienić zaksięgowane wynagrodzenie, przejdź do zakładki Lista Płac, usuń je, a następnie zatwierdź pensję w zakładce Ewidencja");
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.ShowDialog();
            }
        }

       

        private void btnPUrlopOblicz_Click(object sender, RoutedEventArgs e)
        {
            // Leave is worked out for the active worker as of the current date and time.
            txtPUrlopPrzyslugujacy.Text = Pomocnicze.ObliczWymiarUrlopu(modulPlacowy.kierowcaAktywny, DateTime.Now, false).ToString();
        }

        private void cmbPOkresRozliczeniowyJednostka_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 labels the pay interval as a week; any other index, including -1 for no
            // selection, labels it as a month.
            if (cmbPOkresRozliczeniowyJednostka.SelectedIndex == 0)
            {
                lblPWyplataCoJednostka.Content = "tydzień";
            }
            else
            {
                lblPWyplataCoJednostka.Content = "miesiąc";
            }
        }

        private string OldCzasRozliczeniowyIlosc()
        {
            if (cmbPOkresRozliczeniowyIlosc.SelectedIndex != -1)
            {
                return cmbPOkresRozliczeniowyIlosc.SelectedItem.ToString();
            }
            else
            {
                // With no selection the quantity defaults to "1".
                return "1";
            }
        }

        private void btnDodajSwiadczenie_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia modyfikacja = new WindowDodatkoweSwiadczenia(zusAssistant, Baza);
            modyfikacja.modify = false;
            if (rbbNowyPracownik.IsChecked == true)
            {
                // While "new worker" is checked there is no saved ID yet, so the dialog stores
                // benefits under -2.
                modyfikacja.idPracownika = -2;
            }
            else
            {
                modyfikacja.idPracownika = modulPlacowy.kierowcaAktywny.ID;
            }

            modyfikacja.idPlatnosci = -1;
            modyfikacja.Owner = this;
            // ShowDialog blocks, so the refresh calls below run only after the dialog closes.
            modyfikacja.ShowDialog();

            GetSwiadczeniaPlatnosci();
            CzysciPrzygotujPlatnosciBiezace();
            SwiadczeniaDodatkoweLbx();

            if (rbbNowyPracownik.IsChecked == true)
            {
                WypelnijListeSwiadczenPracownicy(true);
            }
            panelEwidencyjnyChanged = true;
        }

    }
}
