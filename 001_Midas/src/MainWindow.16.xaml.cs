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
        /// <summary>
        /// Discards the pending edit: reselects the active worker, drops the placeholder benefits
        /// and reloads the worker panel.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            // Removes benefits stored under the placeholder ID -2, which are the ones added while
            // a new worker was being created. Without this they would stay after a discarded
            // creation.
            Comms.UsunDodatkoweSwiadczenia(-2, 0, Baza);
            UpdatePanelKierowcyPoWyborze();
        }

        private void OnWorkerModify(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Passing a null sender makes OnChangeWorkerClicked take its edit branch whatever the
            // state of rbbZmien.
            OnChangeWorkerClicked(null, null);
        }

        private void OnWorkerDelete(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (dataGridPracownicy.SelectedIndex != -1)
            {
                DataRowView selectedRow = (DataRowView)dataGridPracownicy.SelectedItem;
                // Column 0 of the grid row holds the worker ID. The worker is made active first
                // because the delete call reads kierowcaAktywny.ID.
                int key = (int)selectedRow[0];
                modulPlacowy.SetKierowcaById(key);

                SqlCeCommand cmd = new SqlCeCommand();

                // A failed delete is only reported. The lists below are reloaded in either case.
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
                    MessageBox.Show(ex.ToString());
                }



                // The lists are emptied before GetDanePracownicze. The count check after it
                // decides which worker becomes active.
                modulPlacowy.listaKierowcow.Clear();
                modulPlacowy.listaNazwiskPracownicy.Clear();
                modulPlacowy.listaNazwisk.Clear();

                GetDanePracownicze();
                rcbWorkersWorkers.IsEnabled = true;
                rcbWorkersWorkers.Items.Refresh();
                if (modulPlacowy.listaKierowcow.Count > 0)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[0];
                    rcbWorkersWorkers.SelectedIndex = 0;
                }
                else
                {
                    // With no workers left, the active worker is null. Handlers that read
                    // kierowcaAktywny.ID, such as btnBack_Click, need a worker to be selected
                    // again first.
                    modulPlacowy.kierowcaAktywny = null;
                }


                UpdatePanelKierowcyPoWyborze();
                panelEwidencyjnyChanged = true;

            }
        }

        private void OnConfirmWorkerChangesClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            // The modify branch also runs when no toggle is checked, so confirming with no mode
            // selected saves edits to the current worker.
            if (rbbZmien.IsChecked == true || (rbbNowyPracownik.IsChecked == false && rbbUsun.IsChecked == false))
            {

                // The account number is checked before btnModify_Click, so the warning checkbox
                // already matches this number when the save runs.
                sprawdzNrKonta(txtNrKonta);
                if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta)
                {
                    chbOstrzezenieKonto.IsChecked = true;
                }
                else
                {
                    chbOstrzezenieKonto.IsChecked = false;
                }

                btnModify_Click(null, null);
                rbbZmien.IsChecked = false;
            }


            // These are separate ifs, not else-if. If more than one toggle is checked, modify,
            // create and delete run in that order. Each toggle is cleared after its action.
            if (rbbNowyPracownik.IsChecked == true)
            {

                sprawdzNrKonta(txtNrKonta);
                if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta)
                {
                    chbOstrzezenieKonto.IsChecked = true;
                }
                else
                {
                    chbOstrzezenieKonto.IsChecked = false;
                }


                btnCreate_Click(null, null);
                rbbNowyPracownik.IsChecked = false;
            }

            if (rbbUsun.IsChecked == true)
            {
                btnDelete_Click(null, null);
                rbbUsun.IsChecked = false;
            }
        }

        /// <summary>
        /// Rejecting any mode takes the same path as the back button.
        /// </summary>
        private void OnRejectWorkerChangesClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            btnBack_Click(null, null);
        }



        private void OnNewWorkerClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {


            if (rbbNowyPracownik.IsChecked == true)
            {
                // Switching modes while another one is open discards the pending edit first. The
                // toggle is then set again so the new-worker mode stays selected.
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbNowyPracownik.IsChecked = true;
                }

                rbgYesNo.Visibility = Visibility.Visible;
                // Clearing the selection keeps the form from showing an existing worker while a
                // new one is entered.
                rcbWorkersWorkers.SelectedIndex = -1;

                rcbWorkersWorkers.SelectedIndex = -1;

                txtImiona.Text = "";
                txtNazwisko.Text = "";
                txtUlica.Text = "";
                txtKod.Text = "";
                txtNrDomu.Text = "";
                txtNrLokalu.Text = "";
                txtMiasto.Text = "";

                txtPesel.Text = "";
                txtNIP.Text = "";
                txtNumer.Text = "";
                txtNrKonta.Text = "";
                // A new worker starts with 0 in the sick and leave fields, the minimum wage from
                // settings as base pay, and 8 in txtPWymiar.
                txtPChorobowe.Text = "0";
                txtPUrlop.Text = "0";
                txtPPZasadnicza.Text = Settings.Default.PlacaMinimalna.ToString();
                txtPDFunkcyjny.Text = "0";
                txtPDStazowy.Text = "0";
                txtPWymiar.Text = "8";
                txtTelefon.Text = "";
                txtGmina.Text = "";
                txtPowiat.Text = "";
                txtPoczta.Text = "";
                txtWojewodztwo.Text = "";
                txtNrUbezpieczenia.Text = "";

                txtPRDyzury.Text = "";
                txtPRNadgodziny.Text = "";
                txtPRNiS.Text = "";
                txtPRNocne.Text = "";
                txtPRSredniotygodniowe.Text = "";
                txtPRTrudneWarunki.Text = "";

                chbPRNiS.IsChecked = false;
                chbPRNocne.IsChecked = false;
                chbPRSredniotygodniowe.IsChecked = false;
                chbPRTrudneWarunki.IsChecked = false;
                chbPUBrakUmowy.IsChecked = false;
                chbPUPierwszyRok.IsChecked = false;
                chbPRDyzury.IsChecked = false;
                chbPRNadgodziny.IsChecked = false;
                chbPRCzyRyczaltSkalowany.IsChecked = false;



                //Widoczność przycisków

                txtImiona.IsReadOnly = false;
                txtNazwisko.IsReadOnly = false;
                txtUlica.IsReadOnly = false;
                txtKod.IsReadOnly = false;
                txtMiasto.IsReadOnly = false;
                txtPesel.IsReadOnly = false;
                txtNIP.IsReadOnly = false;
                txtNumer.IsReadOnly = false;
                txtNrKonta.IsReadOnly = false;
                txtPPZasadnicza.IsReadOnly = false;
                txtPDFunkcyjny.IsReadOnly = false;
                txtPDStazowy.IsReadOnly = false;
                txtNrDowodu.IsReadOnly = false;
                txtDowodWystawionyPrzez.IsReadOnly = false;
                txtPWymiar.IsReadOnly = false;
                txtNrDomu.IsReadOnly = false;
                txtNrLokalu.IsReadOnly = false;
                txtNrUbezpieczenia.IsReadOnly = false;
                txtTelefon.IsReadOnly = false;
                txtGmina.IsReadOnly = false;
                txtPowiat.IsReadOnly = false;
                txtWojewodztwo.IsReadOnly = false;
                txtPoczta.IsReadOnly = false;

                cmbPOKosztyUzyskania.IsEnabled = true;
                cmbPOKosztyUzyskania.SelectedIndex = 0;
                chbUlgaPodatkowa.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.SelectedIndex = 0;
                cmbPOkresRozliczeniowyJednostka.IsEnabled = true;
                cmbPSystemPracy.IsEnabled = true;
                cmbPSystemPracy.SelectedIndex = 0;
                cmbPPStawka.IsEnabled = true;
                cmbPJakPlacic.IsEnabled = true;
                cmbPWyksztalcenie.IsEnabled = true;
                txtPZatrudnienie.IsReadOnly = false;

                //Restartowanie ustawień

                cmbPOkresRozliczeniowyJednostka.SelectedIndex = 1;
                cmbPOWyplataCoIlosc.IsEnabled = true;
                cmbPOWyplataCoIlosc.SelectedIndex = 0;
                lblPWyplataCoJednostka.Content = "miesiąc";
                cmbPTypNiepelnosprawnosci.IsEnabled = true;
                txtPChorobowe.IsReadOnly = false;
                txtPUrlopPrzyslugujacy.IsReadOnly = false;
                btnPUrlopOblicz.IsEnabled = true;
                txtPUrlop.IsReadOnly = false;
                chbPWskaznikiObliczane.IsEnabled = true;
                chbPWskaznikiObliczane.IsChecked = true;
                chbPPrzestojJakPlaca.IsEnabled = true;
                chbPPrzestojJakPlaca.IsChecked = true;
                txtPPrzestoj.IsReadOnly = false;
                chbPCzyZSU.IsEnabled = true;
                chbPCzyPrzestoj.IsEnabled = true;
                chbPCzyChorobowe.IsEnabled = true;
                chbPCzyChoroboweHr.IsEnabled = true;
                txtPPodstawaChorobowe.IsReadOnly = false;
                txtPPodstawaChoroboweHr.IsReadOnly = false;
                txtPZmienneSkladnikiUrlopowe.IsReadOnly = false;


                chbCzyUORecznie.IsEnabled = true;
                chbCzyUORecznie.IsChecked = false;
                txtUORecznie.IsReadOnly = false;
                txtStanowisko.Text = "";
                dtpPUDataZawarcia.SelectedDate = DateTime.Now;
                txtStanowisko.IsReadOnly = false;

                cmbPCzasUmowy.IsEnabled = true;
                cmbPOkresUmowy.IsEnabled = true;
                cmbPUUrzedySkarbowe.IsEnabled = true;
                dtpPUDataZawarcia.IsEnabled = true;
                dtpPUDataZawarcia.SelectedDate = DateTime.Now;
                dtpPUDataRozpoczecia.IsEnabled = true;
                dtpPUDataRozpoczecia.SelectedDate = DateTime.Now;

                chbPUDataZwolnienia.IsEnabled = true;
                dtpPUDataZwolnienia.IsEnabled = true;
                txtPUMiejsceWykonywania.IsEnabled = true;

                dtpPUDataZwolnienia.SelectedDate = DateTime.MinValue;
                dtpPUDataZwolnienia.Visibility = Visibility.Hidden;
                btnWarunkiUmowy.Visibility = Visibility.Visible;
                btnArchiwizuj.Visibility = Visibility.Visible;
                LbxSwiadczeniaPracownicze.Items.Clear();
                btnDodajSwiadczenie.IsEnabled = true;
                btnModyfikujSwiadczenie.IsEnabled = true;
                btnUsunSwiadczenie.IsEnabled = true;

                txtPRDyzury.IsReadOnly = false;
                txtPRNadgodziny.IsReadOnly = false;
                txtPRNiS.IsReadOnly = false;
                txtPRNocne.IsReadOnly = false;
                txtPRSredniotygodniowe.IsReadOnly = false;
                txtPRTrudneWarunki.IsReadOnly = false;
                chbPRNiS.IsEnabled = true;
                chbPRNocne.IsEnabled = true;
                chbPRSredniotygodniowe.IsEnabled = true;
                chbPRTrudneWarunki.IsEnabled = true;
                chbPUBrakUmowy.IsEnabled = true;
                chbPUPierwszyRok.IsEnabled = true;
                chbPRDyzury.IsEnabled = true;
                chbPRNadgodziny.IsEnabled = true;
                chbPRCzyRyczaltSkalowany.IsEnabled = true;
                btnPROszacujRyczaltDyzury.IsEnabled = true;
                btnPROszacujRyczaltNadgodziny.IsEnabled = true;
                btnPROszacujRyczaltNis.IsEnabled = true;
                btnPROszacujRyczaltNocne.IsEnabled = true;
                btnPROszacujRyczaltSredniotygodniowe.IsEnabled = true;
                btnPROszacujRyczaltTrudneWarunki.IsEnabled = true;
                chbPPodbijajDoUmowy.IsEnabled = true;
                cmbPDomyslnyDzienWolny.IsEnabled = true;
                chbPUNieaktywny.IsEnabled = true;
                cmbPDomyslnyDzienWolny.SelectedIndex = 5;

                chbPracaNiemcy.IsEnabled = true;
                chbPracaNorwegia.IsEnabled = true;
                chbPracaFrancja.IsEnabled = true;
                chbPracaAustria.IsEnabled = true;
                chbPracaWlochy.IsEnabled = true;
                chbPracaHolandia.IsEnabled = true;
                txtFRDodatekStazowy.IsEnabled = true;


                btnPMiasto.IsEnabled = true;
                ObliczPodstawy(true);

                // The new worker starts with an empty absence list, which List2Appointments puts
                // into the calendar.
                clndrPNNieobecnosci.listOfAbsences = new List<Nieobecnosc>();
                clndrPNNieobecnosci.List2Appointments();
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Decade;
                clndrPNNieobecnosci.DisplayMode = System.Windows.Controls.CalendarMode.Month;
                clndrPNNieobecnosci.setOn = true;
            }
            else
            {

                // Reaching here means the toggle was pressed again to leave the mode. OK saves the
                // new worker. Cancel discards it and reselects the active worker.
                if (MessageBox.Show("Czy chcesz zapisać zmiany?", "Utworzenie nowego pracownika", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnCreate_Click(null, null);
                }
                else
                {
                    btnBack_Click(null, null);
                    rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                }
            }
        }

        private void OnChangeWorkerClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            // A null sender means the call came from OnWorkerModify, which always opens edit mode
            // even when the ribbon toggle is unchecked. A real click with the toggle unchecked
            // goes to the save prompt instead.
            if (rbbZmien.IsChecked == true || (rbbZmien.IsChecked == false && sender == null))
            {


                // Same rule as for a new worker: any open edit is discarded first, and the toggle
                // is restored afterwards.
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbZmien.IsChecked = true;
                }

                rbgYesNo.Visibility = Visibility.Visible;

                /*  rzeczy które pozwalają na zmiany.  */
                txtImiona.IsReadOnly = false;
                txtNazwisko.IsReadOnly = false;
                txtUlica.IsReadOnly = false;
                txtKod.IsReadOnly = false;
                txtMiasto.IsReadOnly = false;
                txtPesel.IsReadOnly = false;
                txtNIP.IsReadOnly = false;
                txtNumer.IsReadOnly = false;
                txtNrKonta.IsReadOnly = false;
                txtPPZasadnicza.IsReadOnly = false;
                txtPDFunkcyjny.IsReadOnly = false;
                txtPDStazowy.IsReadOnly = false;
                txtDowodWystawionyPrzez.IsReadOnly = false;
                txtNrDowodu.IsReadOnly = false;
                txtPWymiar.IsReadOnly = false;
                txtNrDomu.IsReadOnly = false;
                txtNrLokalu.IsReadOnly = false;
                txtNrUbezpieczenia.IsReadOnly = false;
                txtTelefon.IsReadOnly = false;
                txtGmina.IsReadOnly = false;
                txtPowiat.IsReadOnly = false;
                txtPoczta.IsReadOnly = false;
                txtWojewodztwo.IsReadOnly = false;
                txtPZatrudnienie.IsReadOnly = false;
                chbUlgaPodatkowa.IsEnabled = true;

                chbPPrzestojJakPlaca.IsEnabled = true;
                cmbPOkresRozliczeniowyIlosc.IsEnabled = true;
                cmbPOkresRozliczeniowyJednostka.IsEnabled = true;
                cmbPSystemPracy.IsEnabled = true;
                cmbPPStawka.IsEnabled = true;
                cmbPJakPlacic.IsEnabled = true;
                cmbPWyksztalcenie.IsEnabled = true;
                cmbPTypNiepelnosprawnosci.IsEnabled = true;
                cmbPOWyplataCoIlosc.IsEnabled = true;
                txtPChorobowe.IsReadOnly = false;
                txtPUrlop.IsReadOnly = false;
                txtPUrlopPrzyslugujacy.IsReadOnly = false;
                btnPUrlopOblicz.IsEnabled = true;
                chbPWskaznikiObliczane.IsEnabled = true;
                txtPPrzestoj.IsReadOnly = false;
                chbPCzyChorobowe.IsEnabled = true;
                chbPCzyChoroboweHr.IsEnabled = true;
                chbPCzyPrzestoj.IsEnabled = true;
                chbPCzyZSU.IsEnabled = true;

                txtPPodstawaChorobowe.IsReadOnly = false;
                txtPPodstawaChoroboweHr.IsReadOnly = false;

                txtPZmienneSkladnikiUrlopowe.IsReadOnly = false;

                chbCzyUORecznie.IsEnabled = true;
                // Entering edit mode always unchecks chbCzyUORecznie.
                chbCzyUORecznie.IsChecked = false;
                txtUORecznie.IsReadOnly = false;
                txtStanowisko.IsReadOnly = false;

                cmbPOKosztyUzyskania.IsEnabled = true;
                cmbPCzasUmowy.IsEnabled = true;
                cmbPUUrzedySkarbowe.IsEnabled = true;
                cmbPOkresUmowy.IsEnabled = true;
                dtpPUDataZawarcia.IsEnabled = true;
                dtpPUDataRozpoczecia.IsEnabled = true;
                chbPUDataZwolnienia.IsEnabled = true;
                dtpPUDataZwolnienia.IsEnabled = true;
                txtPUMiejsceWykonywania.IsEnabled = true;

                dtpPUDataZwolnienia.Visibility = Visibility.Hidden;
                btnWarunkiUmowy.Visibility = Visibility.Visible;
                btnArchiwizuj.Visibility = Visibility.Visible;

                clndrPNNieobecnosci.setOn = true;

                btnDodajSwiadczenie.IsEnabled = true;
                btnKSDodajPlatnoscMikro.IsEnabled = true;

                txtPRDyzury.IsReadOnly = false;
                txtPRNadgodziny.IsReadOnly = false;
                txtPRNiS.IsReadOnly = false;
                txtPRNocne.IsReadOnly = false;
                txtPRSredniotygodniowe.IsReadOnly = false;
                txtPRTrudneWarunki.IsReadOnly = false;
                chbPRNiS.IsEnabled = true;
                chbPRNocne.IsEnabled = true;
                chbPRSredniotygodniowe.IsEnabled = true;
                chbPRTrudneWarunki.IsEnabled = true;
                chbPUBrakUmowy.IsEnabled = true;
                chbPUPierwszyRok.IsEnabled = true;
                chbPRDyzury.IsEnabled = true;
                chbPRNadgodziny.IsEnabled = true;
                chbPRCzyRyczaltSkalowany.IsEnabled = true;
                btnPROszacujRyczaltDyzury.IsEnabled = true;
                btnPROszacujRyczaltNadgodziny.IsEnabled = true;
                btnPROszacujRyczaltNis.IsEnabled = true;
                btnPROszacujRyczaltNocne.IsEnabled = true;
                btnPROszacujRyczaltSredniotygodniowe.IsEnabled = true;
                btnPROszacujRyczaltTrudneWarunki.IsEnabled = true;
                chbPUNieaktywny.IsEnabled = true;
                cmbPDomyslnyDzienWolny.IsEnabled = true;
                chbPPodbijajDoUmowy.IsEnabled = true;
                btnPMiasto.IsEnabled = true;

                chbPracaNiemcy.IsEnabled = true;
                chbPracaNorwegia.IsEnabled = true;
                chbPracaFrancja.IsEnabled = true;
                chbPracaAustria.IsEnabled = true;
                chbPracaWlochy.IsEnabled = true;
                chbPracaHolandia.IsEnabled = true;
                txtFRDodatekStazowy.IsEnabled = true;



                // Modify and delete for a benefit are enabled only when one is selected in the
                // list.
                if (LbxSwiadczeniaPracownicze.SelectedIndex != -1)
                {
                    btnModyfikujSwiadczenie.IsEnabled = true;
                    btnUsunSwiadczenie.IsEnabled = true;
                    btnModyfikujSwiadczenie.Visibility = Visibility.Visible;
                    btnUsunSwiadczenie.Visibility = Visibility.Visible;
                }
            }
            else
            {

                if (MessageBox.Show("Czy chcesz zapisać zmiany?", "Zmiana danych", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnModify_Click(null, null);
                }
                else
                {
                    btnBack_Click(null, null);
                }
            }
        }

        private void OnDeleteWorkerClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            if (rbbUsun.IsChecked == true)
            {
                // The first press only shows the confirm/reject group. Pressing the toggle again
                // lands in the else branch, which asks before deleting.
                if (rbgYesNo.Visibility == Visibility.Visible)
                {
                    btnBack_Click(null, null);
                    rbbUsun.IsChecked = true;
                }
                rbgYesNo.Visibility = Visibility.Visible;
            } else {
                if (MessageBox.Show("Czy chcesz usunąć wybranego pracownika?", "Usunięcie pracownika", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    btnDelete_Click(null, null);
                }
                else
                {
                    btnBack_Click(null, null);
                }
            }

        }
 

        private void Porada(int przyczyna)
        {
            // The hint appears only while Settings.Default.Porady is 0. It warns that changes do
            // not alter pay that is already booked.
            if (Settings.Default.Porady == 0)
            {
                WindowPorada window = new WindowPorada("Wprowadzone zmiany nie wpływają na już zaksięgowane wynagrodzenia. Jeżeli chcesz zmienić zaksięgowane wynagrodzenie, przejdź do zakładki Lista Płac, usuń je, a następnie zatwierdź pensję w zakładce Ewidencja");
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.ShowDialog();
            }
        }

        private void UpdateKierowca(int id, int del)
        {
            Kierowca tmp;
            int i;
            // del selects the operation: 0 adds, 1 replaces the entry with the same ID, and any
            // other value removes it.
            if (del == 0) //dodajemy nowego pracownika do listy
            {
                tmp = GetKierowcaFull(id);
                // An ID of 0 is never added to the list.
                if (tmp.ID != 0)
                {
                    modulPlacowy.listaKierowcow.Add(tmp);
                }
            }
            else if (del == 1) //zmieniamy pracownika
            {
                tmp = GetKierowcaFull(id);
                i = modulPlacowy.GetIndexKierowcyByID(id);
                if (i != -1)
                {
                    modulPlacowy.listaKierowcow[i] = tmp;
                }
            }
            else //usuwamy pracownika z listy
            {
                i = modulPlacowy.GetIndexKierowcyByID(id);
                if (i != -1)
                {
                    modulPlacowy.listaKierowcow.RemoveAt(i);

                }
            }

            //Update do datatable
            modulPlacowy.listaKierowcow = Pomocnicze.SortujListeKierowcow(modulPlacowy.listaKierowcow);
            // The list is sorted before the data set and combo lists are rebuilt from it, so the
            // grid and combo boxes follow the sorted order.
            NaniesKierowcowNaDataSet();
            modulPlacowy.listaNazwisk = GenerujListeDoComboBoxow(false);
            modulPlacowy.listaNazwiskPracownicy = GenerujListeDoComboBoxow(false);

            rcbWorkersEwidencja.ItemsSource = modulPlacowy.listaNazwisk;
            rcbWorkersEwidencja.Items.Refresh();

            // Both combo boxes are bound to the same listaNazwisk instance.
            rcbWorkersWorkers.ItemsSource = modulPlacowy.listaNazwisk;
            rcbWorkersWorkers.Items.Refresh();

            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy;

            // For add and modify, the active worker is looked up again in the re-sorted list, so
            // the id must be present in listaKierowcow at this point. An index of -1 would throw.
            if (del != 2) //nie usuwamy
            {
                i = modulPlacowy.GetIndexKierowcyByID(id);
                modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[i];
            }

        }

       

        private void btnMiasto_Click(object sender, RoutedEventArgs e)
        {
            // Each field is overwritten only when its lookup returns a non-empty string, so an
            // unknown code keeps what the user typed.
            string miasto = Pomocnicze.MiastoByCode(txtKod.Text, listaKodowPocztowych);
            if (miasto != "") { txtMiasto.Text = miasto; }

            string tmp = Pomocnicze.ZKoduPocztowegoNaWojewodztwo(txtKod.Text);
            if (tmp != "") { txtWojewodztwo.Text = tmp; }
        }

        private void txtNrKontaGotFocus(object sender, EventArgs e)
        {
            // The popup editor opens only when the field is editable. The typed value is copied
            // back to txtNrKonta when the popup loses focus.
            if (!txtNrKonta.IsReadOnly)
            {
                pupNrKonta.IsOpen = true;
                puptxtNrKonta.Focus();
                puptxtNrKonta.Text = txtNrKonta.Text;
            }
        }

        private void puptxtNrKontaLostFocus(object sender, EventArgs e)
        {
            txtNrKonta.Text = puptxtNrKonta.Text;
            pupNrKonta.IsOpen = false;
        }

        private void puptxtNrKonta_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        private void btnPUrlopOblicz_Click(object sender, RoutedEventArgs e)
        {
            // Computed for the stored active worker as of today's date.
            txtPUrlopPrzyslugujacy.Text = Pomocnicze.ObliczWymiarUrlopu(modulPlacowy.kierowcaAktywny, DateTime.Now, false).ToString();
        }

        private void cmbPOkresRozliczeniowyJednostka_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 of the unit combo means weeks and any other index means months. The payout
            // label follows the unit, and both selection handlers apply the same rule.
            if (cmbPOkresRozliczeniowyJednostka.SelectedIndex == 0)
            {
                lblPWyplataCoJednostka.Content = "tydzień";
            }
            else
            {
                lblPWyplataCoJednostka.Content = "miesiąc";
            }
        }

        private void cmbPOkresRozliczeniowyIlosc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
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
            // With nothing selected, the period count falls back to "1".
            if (cmbPOkresRozliczeniowyIlosc.SelectedIndex != -1)
            {
                return cmbPOkresRozliczeniowyIlosc.SelectedItem.ToString();
            }
            else
            {
                return "1";
            }
        }

        private void RozkladWyplaty()
        {
            // The existing split is deleted before a new one is written, so this call replaces the
            // worker's pay split rather than adding a second one.
            Comms.UsunRozkladWyplaty(modulPlacowy.kierowcaAktywny.ID, Baza);

            UtworzRozkladWyplaty();
        }

        private void UtworzRozkladWyplaty()
        {
            int tp, pp;
            // Index 0 gives tp = 1 and pp = 0; any other index gives the reverse. Exactly one of
            // them is 1, and the middle argument is always 0.
            if (cmbPJakPlacic.SelectedIndex == 0) { tp = 1; pp = 0; }
            else { tp = 0; pp = 1; }

            Comms.ZapiszRozkladWyplaty(tp, 0, pp, modulPlacowy.kierowcaAktywny.ID, Baza);
        }

        private void ZmienRozkladWyplaty()
        {
            int tp, pp;
            // Same mapping as in UtworzRozkladWyplaty; keep the two in step.
            if (cmbPJakPlacic.SelectedIndex == 0) { tp = 1; pp = 0; }
            else { tp = 0; pp = 1; }

            Comms.ZmienRozkladWyplaty(tp, 0, pp, modulPlacowy.kierowcaAktywny.ID, Baza);
        }

        private void cmbPPStawka_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 means a monthly gross base salary and any other index an hourly rate. Only
            // the label changes here.
            if (cmbPPStawka.SelectedIndex == 0)
            {
                lblPPPZasadnicza.Content = "P. zasadnicza (brutto):";
            }
            else
            {
                lblPPPZasadnicza.Content = "Stawka godzinowa:";
            }
        }

        private void btnDodajSwiadczenie_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia modyfikacja = new WindowDodatkoweSwiadczenia(zusAssistant, Baza);
            modyfikacja.modify = false;
            if (rbbNowyPracownik.IsChecked == true)
            {
                // A worker still being created has no ID yet, so benefits added now are stored
                // under -2. btnBack_Click deletes the -2 entries when the creation is discarded.
                modyfikacja.idPracownika = -2;
            }
            else
            {
                modyfikacja.idPracownika = modulPlacowy.kierowcaAktywny.ID;
            }

            // modify = false together with payment ID -1 opens the dialog for a new entry.
            modyfikacja.idPlatnosci = -1;
            modyfikacja.Owner = this;
            modyfikacja.ShowDialog();

            // The lists are reloaded after the dialog closes, whatever its result, since the
            // dialog was given Baza.
            GetSwiadczeniaPlatnosci();
            CzysciPrzygotujPlatnosciBiezace();
            SwiadczeniaDodatkoweLbx();

            // For a worker still being created, the benefit list is refilled with the true flag.
            if (rbbNowyPracownik.IsChecked == true)
            {
                WypelnijListeSwiadczenPracownicy(true);
            }
            panelEwidencyjnyChanged = true;
        }

    }
}
