/*
 * Handles the payroll-payment side of the main ribbon window. It reloads wages for workers picked
 * in a list box over the chosen date range, shows and restores payment details, opens cost,
 * payroll and employer-contribution reports, and stores per-worker flat-rate settings. Workers are
 * found by parsing an integer ID between parentheses in each selected item's text and resolving it
 * through modulPlacowy's driver list. Payment details are rebuilt into a fresh Kierowca from the
 * SQL CE tables through the shared Baza connection and handed to oknoDetaliPlacowych. Flat-rate
 * values come from the PR text boxes and check boxes and go into the Ryczalty table, inserted when
 * the worker has no row and updated otherwise.
 */
using Midas;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Controls;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Security.Cryptography;
using System.Net.Security;

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Controls.Primitives;
using System.ServiceModel.Channels;
using System.Net.NetworkInformation;
using System.Timers;
using System.ComponentModel.Design;


namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    
    public partial class MainWindow : RibbonWindow
    {
        // ************************************ AKCJE RIBBON GROUPA IMPORTU PŁATNOŚCI ***************************
        //
        //
        private void OnImportPlatnoscClicked(object sender, ExecutedRoutedEventArgs args)
        {
            List<Kierowca> pracownicyPlacowe = new List<Kierowca>();
            // The selected workers are resolved into Kierowca objects; an empty selection gives an
            // empty list, which is still passed on.
            pracownicyPlacowe = KierowcyZListBoxa(lbxWorkersReports);
          // Casting the nullable SelectedDate to DateTime throws InvalidOperationException when
          // either picker has no date, so both pickers must hold a date before this command runs.
          OnDBaseWynagrodzeniaImport((DateTime)dtpWyplatyOd.SelectedDate, (DateTime)dtpWyplatyDo.SelectedDate,pracownicyPlacowe);
        }
        
        private List<Kierowca> KierowcyZListBoxa(System.Windows.Controls.ListBox listBox)
        {
            // Builds the result only from selected items whose text holds a parenthesised ID known
            // to modulPlacowy; the order follows listBox.SelectedItems.
            List<Kierowca> pracownicyPlacowe = new List<Kierowca>();
            string kierowcaZListboxa = "";
            int id = -1;

            int lewyNawias;
            int prawyNawias;

            // Each selected entry must be a ListBoxItem, because the cast on the next line throws
            // InvalidCastException for any other item type.
            for (int i = 0; i < listBox.SelectedItems.Count; i++)
            {
                ListBoxItem currentItem = (ListBoxItem)listBox.SelectedItems[i];
                kierowcaZListboxa = currentItem.Content.ToString();
                // The string parsed below is the selected item's own ToString, which replaces the
                // content text read on the line above; for a ListBoxItem that string carries the
                // content, so the parenthesised ID can still be found in it.
                kierowcaZListboxa=listBox.SelectedItems[i].ToString();
                // The first '(' and the first ')' bound the ID, so any parentheses earlier in the
                // text would be taken instead.
                lewyNawias = kierowcaZListboxa.IndexOf('(');
                prawyNawias = kierowcaZListboxa.IndexOf(')');
                // Example: for "Driver (17)" lewyNawias is 7 and prawyNawias is 10, so
                // Substring(8, 2) yields "17". With no parentheses IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException.
                kierowcaZListboxa = kierowcaZListboxa.Substring(lewyNawias + 1, prawyNawias - lewyNawias - 1);
                // int.Parse throws FormatException when the text between the parentheses is not a
                // whole number, which stops the whole list from being built.
                id = int.Parse(kierowcaZListboxa);
                // GetIndexKierowcyByID gives -1 for an unknown ID; such entries are skipped
                // without any message. A known ID is looked up a second time to read the driver.
                if (modulPlacowy.GetIndexKierowcyByID(id) != -1)
                {
                    Kierowca kierowca = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(id)];
                    pracownicyPlacowe.Add(kierowca);
                }
            }
            return pracownicyPlacowe;
        }
        

        // ***************************************ANULUJ ZMIANĘ NA LIŚCIE PŁATNOŚCI ************************
        //
        //
        
        private void OnRejectPlatnoscChangesClicked(object sender, EventArgs e)
        {
            // Clears the report panel first, so that the call below can refill it from the payment
            // still selected in the grid.
            ResetPanelRaportow();
            dgPlatnosci_SelectionChanged(null, null); // tu trzeba przywrócić zaznaczone informacje, aby nie ginęły
        }

        // *************************************** Wyświetlanie szczegółów płatności ***********************

        private void OnDetailsPlatnoscClicked(object sender, EventArgs e) 
        {
            // With no row selected the cast yields null and row[0] throws NullReferenceException.
            DataRowView row = (DataRowView)dgPlatnosci.SelectedItem;
            // The first column of the grid row holds the payment ID as text; it is parsed to int
            // before the edit data is loaded.
            int id = int.Parse(row[0].ToString());

            DBaseImportPlatnoscDataDoEdycji(id);
        }



      //******************* Edycja płatności *****************
       
        /// <summary>
        /// Ta metoda ma za zadanie wyszukać elementy składowe wypłaty  i umieścić je w oknie szczegółów
        /// </summary>
        /// <param name="idPlatnosci"></param>
        private void PrzygotujPracownika(int idPlatnosci)
        {
            SqlCeCommand comUsatwieniaPlacowe = new SqlCeCommand();
            SqlCeDataReader rdUstawieniaPlacowe;

            // A fresh Kierowca collects all values. It is assigned to the details window at the
            // end even when a query fails, so any field not yet read keeps its default value.
            Kierowca kierowca = new Kierowca();

            try
            {
                comUsatwieniaPlacowe.Connection = Baza;
                // Reads the payroll settings booked with this payment. If several rows match, each
                // one overwrites the fields, so the last row wins.
                comUsatwieniaPlacowe.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = '" + idPlatnosci + "';";

                rdUstawieniaPlacowe = comUsatwieniaPlacowe.ExecuteReader();
                while (rdUstawieniaPlacowe.Read())
                {
                    // Every amount is parsed from the column's text, so a NULL or non-numeric
                    // value throws and jumps to the catch with the remaining fields unset.
                    kierowca.danePlacowe.pZasadnicza = double.Parse(rdUstawieniaPlacowe["PensjaZasadnicza"].ToString());
                    kierowca.danePlacowe.dFunkcyjny = double.Parse(rdUstawieniaPlacowe["DodatekFunkcyjny"].ToString());
                    kierowca.danePlacowe.dStazowy = double.Parse(rdUstawieniaPlacowe["DodatekStazowy"].ToString());
                    kierowca.danePlacowe.premia = double.Parse(rdUstawieniaPlacowe["Premia"].ToString());
                    kierowca.danePlacowe.podstawaChorobowe = double.Parse(rdUstawieniaPlacowe["DzienChorobowego"].ToString());
                    kierowca.danePlacowe.podstawaChoroboweHr = double.Parse(rdUstawieniaPlacowe["GodzinaChorobowego"].ToString());
                    kierowca.danePlacowe.podstawaZmienneWskaznikiUrlopowe = double.Parse(rdUstawieniaPlacowe["ZmienneUrlopowe"].ToString());
                    kierowca.danePlacowe.wymiar = int.Parse(rdUstawieniaPlacowe["Wymiar"].ToString());
                    kierowca.danePlacowe.okresRozliczeniowyIlosc = int.Parse(rdUstawieniaPlacowe["CzasRozliczeniowyIlosc"].ToString());
                    kierowca.danePlacowe.okresRozliczeniowyJednostka = int.Parse(rdUstawieniaPlacowe["CzasRozliczeniowyJednostka"].ToString());
                    // The flag is set only when the stored cost is strictly greater than the
                    // KosztUzyskania setting; a stored value equal to the setting gives false.
                    if (double.Parse(rdUstawieniaPlacowe["PodwyzszoneKosztaUzyskania"].ToString()) > Midas.Properties.Settings.Default.KosztUzyskania)
                    {
                        kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = true;

                    }
                    else
                    {
                        kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = false;
                    }
                    // Any positive stored number means the relief applies; zero or a negative
                    // number means it does not.
                    if (double.Parse(rdUstawieniaPlacowe["CzyPrzyslugujeUlga"].ToString()) > 0)
                    {
                        kierowca.danePlacowe.czyPrzyslugujeUlga = true;
                    }
                    else
                    { 
                        kierowca.danePlacowe.czyPrzyslugujeUlga = false;
                    }
                    kierowca.danePlacowe.ileMaDniUrlopu = int.Parse(rdUstawieniaPlacowe["WykorzystanyUrlop"].ToString());
                    kierowca.danePlacowe.ileMaDniChorobowych = int.Parse(rdUstawieniaPlacowe["DniChorobowe"].ToString());

                    // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                    // spaces; any other text throws.
                    kierowca.danePlacowe.czyPrzestojJakPrace = bool.Parse(rdUstawieniaPlacowe["PrzestojJakPlaca"].ToString());
                    
                    kierowca.danePlacowe.podstawaPrzestoj = double.Parse(rdUstawieniaPlacowe["Przestoj"].ToString());
                }


                // The same command object is reused to look up which driver the payment belongs
                // to.
                comUsatwieniaPlacowe.CommandText = "select DriverID from Platnosci where ID = '" + idPlatnosci + "';";
                rdUstawieniaPlacowe = comUsatwieniaPlacowe.ExecuteReader();
                string DriverIDString="";
                

                // Only the first matching row is read; if the payment has no row, DriverIDString
                // stays empty.
                if (rdUstawieniaPlacowe.Read())
                {
                    DriverIDString = rdUstawieniaPlacowe["DriverID"].ToString();
                }

                // The driver ID is bound as a parameter. The collection is empty before this call
                // because the earlier queries in this method add no parameters.
                comUsatwieniaPlacowe.CommandText = "select * from Kierowcy where DriverID = @DriverID;";
                comUsatwieniaPlacowe.Parameters.AddWithValue("@DriverID", DriverIDString);
                
                
                
                rdUstawieniaPlacowe = comUsatwieniaPlacowe.ExecuteReader();
                // Fills the personal and address fields from the driver's record; with several
                // matches the last row's values remain.
                while (rdUstawieniaPlacowe.Read())
                {
                    kierowca.imie = rdUstawieniaPlacowe["Imie"].ToString();
                    kierowca.nazwisko = rdUstawieniaPlacowe["Nazwisko"].ToString();
                    kierowca.ulica = rdUstawieniaPlacowe["Ulica"].ToString();
                    kierowca.nrDomu = rdUstawieniaPlacowe["NrDomu"].ToString();
                    kierowca.nrLokalu = rdUstawieniaPlacowe["NrLokalu"].ToString();
                    kierowca.kod = rdUstawieniaPlacowe["Kod"].ToString();
                    kierowca.miasto = rdUstawieniaPlacowe["Miasto"].ToString();
                    kierowca.pesel = rdUstawieniaPlacowe["Pesel"].ToString();
                    kierowca.nip = rdUstawieniaPlacowe["NIP"].ToString();
                    kierowca.numer = rdUstawieniaPlacowe["Numer"].ToString();
                    kierowca.nrKonta = rdUstawieniaPlacowe["NumerKonta"].ToString();
                    // Typ is parsed only when the column text is not empty; otherwise kierowca.typ
                    // keeps its default.
                    if (rdUstawieniaPlacowe["Typ"].ToString() != "")
                    {
                        kierowca.typ = int.Parse(rdUstawieniaPlacowe["Typ"].ToString());
                    }
                    // The remaining columns go through the Pomocnicze conversion helpers instead
                    // of the direct Parse calls used above.
                    kierowca.IDUS = Pomocnicze.ObjectToInt(rdUstawieniaPlacowe["IDUrzadSkarbowy"]); ;
                    kierowca.telefon = Pomocnicze.ObjectToString(rdUstawieniaPlacowe["Telefon"]);
                    kierowca.niepelnosprawnosc = Pomocnicze.ObjectToInt(rdUstawieniaPlacowe["Niepelnosprawnosc"]); 
                    kierowca.typUmowy = Pomocnicze.ObjectToInt(rdUstawieniaPlacowe["TypUmowy"]); 
                    kierowca.nrDowodu = Pomocnicze.ObjectToString(rdUstawieniaPlacowe["NrDowodu"]);
                    kierowca.dowodWystawionyPrzez = Pomocnicze.ObjectToString(rdUstawieniaPlacowe["DowodWystawionyPrzez"]);
                    kierowca.wyksztalcenie= Pomocnicze.ObjectToInt(rdUstawieniaPlacowe["Wyksztalcenie"]); 
                    kierowca.zatrudnienie= Pomocnicze.ObjectToInt(rdUstawieniaPlacowe["Zatrudnienie"]);
               
                }

                



            }
            catch (Exception ex)
            {
                // Shows the full exception text; execution then continues, and the partly filled
                // worker is still handed to the details window.
                System.Windows.MessageBox.Show(ex.ToString());
            }

            // The details window receives the rebuilt worker, whether or not every query
            // succeeded.
            oknoDetaliPlacowych.pracownik = kierowca;
        }

        /// <summary>
        /// Ta metoda ma za zadanie wyszukać elementy składowe wypłaty NIE z bazy danych i umieścić je w oknie szczegółów
        /// bo czasem ustawienia płacowe sie zmieniają
        /// </summary>
        /// <param name="idPlatnosci"></param>
        private void PrzygotujPracownika2(int idPlatnosci)
        {
            SqlCeCommand comUsatwieniaPlacowe = new SqlCeCommand();
            SqlCeDataReader rd;

            // Differs from PrzygotujPracownika in two ways: the flat-rate flags come from the
            // in-memory driver list, and the driver's personal and address data is not loaded at
            // all.
            Kierowca kierowca = new Kierowca();

            try
            {
                comUsatwieniaPlacowe.Connection = Baza;

                // First finds the driver of the payment; only the first row is read.
                comUsatwieniaPlacowe.CommandText = "select DriverID from Platnosci where ID = '" + idPlatnosci + "';";
                rd = comUsatwieniaPlacowe.ExecuteReader();
                Kierowca kierowcaBiezacy;
                string DriverID = "";
                if (rd.Read())
                {
                    DriverID = rd["DriverID"].ToString();
                }
                // An empty DriverID makes int.Parse throw. An unknown ID gives index -1, which
                // makes the list indexer throw. Either way control reaches the catch, and the
                // window gets a worker with default values.
                kierowcaBiezacy = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(int.Parse(DriverID))];

                // The flags are copied from the driver's current settings in modulPlacowy, not
                // from values stored with the payment, so they show what applies now.
                kierowca.danePlacowe.ryczalt.czyDyzury = kierowcaBiezacy.danePlacowe.ryczalt.czyDyzury;
                kierowca.danePlacowe.ryczalt.czyNadgodziny = kierowcaBiezacy.danePlacowe.ryczalt.czyNadgodziny;
                kierowca.danePlacowe.ryczalt.czyNiS = kierowcaBiezacy.danePlacowe.ryczalt.czyNiS;
                kierowca.danePlacowe.ryczalt.czyNocne = kierowcaBiezacy.danePlacowe.ryczalt.czyNocne;
                kierowca.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach = kierowcaBiezacy.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach;
                kierowca.danePlacowe.ryczalt.czySkalowane = kierowcaBiezacy.danePlacowe.ryczalt.czySkalowane;
                kierowca.danePlacowe.ryczalt.czySredniotygodniowe = kierowcaBiezacy.danePlacowe.ryczalt.czySredniotygodniowe;
                kierowca.danePlacowe.ryczalt.czyDyzury = kierowcaBiezacy.danePlacowe.ryczalt.czyDyzury;
                

                // The amounts themselves still come from the settings booked with this payment,
                // read the same way as in PrzygotujPracownika.
                comUsatwieniaPlacowe.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = '" + idPlatnosci + "';";
                rd = comUsatwieniaPlacowe.ExecuteReader();
                while (rd.Read())
                {
                    kierowca.danePlacowe.pZasadnicza = double.Parse(rd["PensjaZasadnicza"].ToString());
                    kierowca.danePlacowe.dFunkcyjny = double.Parse(rd["DodatekFunkcyjny"].ToString());
                    kierowca.danePlacowe.dStazowy = double.Parse(rd["DodatekStazowy"].ToString());
                    kierowca.danePlacowe.premia = double.Parse(rd["Premia"].ToString());
                    kierowca.danePlacowe.podstawaChorobowe = double.Parse(rd["DzienChorobowego"].ToString());
                    kierowca.danePlacowe.podstawaChoroboweHr = double.Parse(rd["GodzinaChorobowego"].ToString());
                    kierowca.danePlacowe.podstawaZmienneWskaznikiUrlopowe = double.Parse(rd["ZmienneUrlopowe"].ToString());
                    kierowca.danePlacowe.wymiar = int.Parse(rd["Wymiar"].ToString());
                    kierowca.danePlacowe.okresRozliczeniowyIlosc = int.Parse(rd["CzasRozliczeniowyIlosc"].ToString());
                    kierowca.danePlacowe.okresRozliczeniowyJednostka = int.Parse(rd["CzasRozliczeniowyJednostka"].ToString());
                    if (double.Parse(rd["PodwyzszoneKosztaUzyskania"].ToString()) > Midas.Properties.Settings.Default.KosztUzyskania)
                    {
                        kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = true;

                    }
                    else
                    {
                        kierowca.danePlacowe.czyPodwyzszoneKosztyUzyskania = false;
                    }
                    if (double.Parse(rd["CzyPrzyslugujeUlga"].ToString()) > 0)
                    {
                        kierowca.danePlacowe.czyPrzyslugujeUlga = true;
                    }
                    else
                    {
                        kierowca.danePlacowe.czyPrzyslugujeUlga = false;
                    }
                    kierowca.danePlacowe.ileMaDniUrlopu = int.Parse(rd["WykorzystanyUrlop"].ToString());
                    kierowca.danePlacowe.ileMaDniChorobowych = int.Parse(rd["DniChorobowe"].ToString());
                    // A PrzestojJakPlaca value other than "True" or "False" throws here, leaving
                    // Przestoj unread.
                    kierowca.danePlacowe.czyPrzestojJakPrace = bool.Parse(rd["PrzestojJakPlaca"].ToString());
                    kierowca.danePlacowe.podstawaPrzestoj = double.Parse(rd["Przestoj"].ToString());
                    
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.ToString());
            }

            // The window gets the merged worker: current flat-rate flags plus the booked payroll
            // amounts.
            oknoDetaliPlacowych.pracownik = kierowca;
        }


        //// *********** OBSŁUGA przycisków Check/Uncheck w panelu pracowniczym dla wypłat zbiorczych
        //
        //
        private void chbAllWorkers_Checked(object sender, RoutedEventArgs e)
        {
            // Selecting every worker raises the list's SelectionChanged when the selection
            // changes, so the handler below reloads wages for all of them.
            lbxWorkersReports.SelectAll();
        }

        private void lbxWorkersReports_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every change of selection reloads wages for the whole current selection over the
            // picker range, with the same date requirement as the import command.
            List<Kierowca> pracownicyPlacowe = new List<Kierowca>();

            pracownicyPlacowe = KierowcyZListBoxa(lbxWorkersReports);
            OnDBaseWynagrodzeniaImport((DateTime)dtpWyplatyOd.SelectedDate, (DateTime)dtpWyplatyDo.SelectedDate, pracownicyPlacowe);

        }
        // *********** OBSŁUGA przycisków Check/Uncheck w panelu pracowniczym dla wypłat zbiorczych
        //
        //
        private void chbZUSAllWorkers_Checked(object sender, RoutedEventArgs e)
        {
            // Only selects every entry in the ZUS worker list; no data is reloaded here.
            lbxPracownicyZUS.SelectAll();
        }

        
        // ************************************ Zgłoszenia CommandBindings ********************
        //
        // ************************************RAPORTY ******************







        // ******************************** GENROWANIE RAPORTU KOSZTY ZBIORCZY **********************************

        private void btnKoszty_Click(object sender, RoutedEventArgs e)
        {
             // Builds the collective cost report from the wage data already held in ewidencja,
             // filtered by the report's own date parameters.
             ReportKosztyZbiorcze repKosztyZbiorcze = new ReportKosztyZbiorcze();

             DateTime p_data1 = (DateTime)dtpWyplatyOd.SelectedDate;
             DateTime p_data2 = (DateTime)dtpWyplatyDo.SelectedDate;



             repKosztyZbiorcze.DataSource = this.ewidencja.Wynagrodzenia2;


             // Null company name or NIP is replaced with an empty string before it is passed to
             // the report parameters.
             if(firma.nazwa == null) { firma.nazwa = ""; }
             if(firma.nIP == null) { firma.nIP = ""; }
             
             repKosztyZbiorcze.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
             repKosztyZbiorcze.ReportParameters["NIPFirmy"].Value = firma.nIP;
            // The demo flag is passed to the report unchanged.
            repKosztyZbiorcze.ReportParameters["IsDemo"].Value = isDemo;

             // Index 0 of cmbReportsDataType selects booked data (Zaksiegowanie true); any other
             // index, including -1 with nothing selected, gives false.
             if (cmbReportsDataType.SelectedIndex == 0)
             {
                 repKosztyZbiorcze.ReportParameters["Zaksiegowanie"].Value = true;
             }
             else
             {
                 repKosztyZbiorcze.ReportParameters["Zaksiegowanie"].Value = false;
             }
             // Dates are passed as text in year-month-day form with zero-padded month and day, not
             // as DateTime values.
             repKosztyZbiorcze.ReportParameters["DataStart"].Value = p_data1.ToString("yyyy-MM-dd");
             repKosztyZbiorcze.ReportParameters["DataStop"].Value = p_data2.ToString("yyyy-MM-dd");

             // The viewer is modal and owned by this window, so the code below runs only after it
             // closes; focus is then returned to the main window.
             WindowReportViewer raport = new WindowReportViewer(repKosztyZbiorcze);
             raport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
             raport.Owner = this;
             raport.ShowDialog();

             this.Focus();
        }

        private void OnRaportPelnaListaPlac(object sender, EventArgs e)
        {
            // The style dialog is modal, and its outcome is passed to the payroll list report
            // however the dialog was closed.
            WindowWyborStyluRaportu winWyborStyluRaportu = new WindowWyborStyluRaportu();
            winWyborStyluRaportu.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            winWyborStyluRaportu.ShowDialog();
            btnPelnaListaPlac(winWyborStyluRaportu.outcome);
        }

        private void btnSkladkiPracodawcy_Click(object sender, RoutedEventArgs e)
        {

            // The date-range dialog starts from the current picker dates; the user may change them
            // there without affecting the main pickers.
            WindowPrzedzialCzasowy windowPrzedzialCzasowu = new WindowPrzedzialCzasowy((DateTime)dtpWyplatyOd.SelectedDate, (DateTime)dtpWyplatyDo.SelectedDate);
            
            windowPrzedzialCzasowu.Owner = this;
            windowPrzedzialCzasowu.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            windowPrzedzialCzasowu.ResizeMode = System.Windows.ResizeMode.NoResize;
            windowPrzedzialCzasowu.ShowDialog();

            // Employer contributions are computed only when the dialog reports save as true;
            // otherwise nothing happens.
            if (windowPrzedzialCzasowu.save == true)
            {
                // The range is read from the dialog's own pickers, which must both hold dates for
                // the casts to succeed.
                DateTime p_data1 = (DateTime) windowPrzedzialCzasowu.dtpStart.SelectedDate;
                DateTime p_data2 =(DateTime) windowPrzedzialCzasowu.dtpStop.SelectedDate;

                ZUSDlaPracodawcy(p_data1, p_data2);
            }
        }

        #region
        
        private void btnMiasto_Click(object sender, RoutedEventArgs e)
        {
            // An empty result means no postal code matched, and in that case the city box keeps
            // its current text.
            string miasto = MiastoByCode(txtKod.Text);
            if (miasto != "")
            {
                this.txtMiasto.Text = miasto;
            }

        }

        #endregion

        #region
        //************************** RYCZAŁTY UPDADTE ************** /////
        

        private string MiastoByCode(string code)
        {
            // A linear search that returns the location of the first entry whose code equals the
            // text exactly; spaces or a different format give no match.
            string miasto = "";
            for (int j = 0; j < listaKodowPocztowych.Count; j++)
            {
                if (listaKodowPocztowych[j].kod == code)
                {
                    return listaKodowPocztowych[j].lokacja;
                }
            }

            return miasto;
        }

        private void UtworzRyczalt(int id)
        {
            SqlCeCommand com = new SqlCeCommand();
            
            try
            {
                com.Connection = Baza;
                // Creating is skipped when the worker already has a flat-rate row, so at most one
                // row is inserted per call.
                com.CommandText = "select * from Ryczalty where IdPracownika ='" + id + "';";
                SqlCeDataReader rd = com.ExecuteReader();

                // Returning here leaves an existing row unchanged; ZmienRyczalt is the method that
                // updates it.
                if (rd.Read()) { return; }

                

                // The new row takes amounts and flags from the PR panel controls, with IdPlatnosci
                // fixed to '0'.
                com.CommandText = "insert into Ryczalty (IdPracownika, Nadgodziny, Dyzury, Nocne, PracaWTrudnychWarunkach, Sredniotygodniowe, NiS , CzyNadgodziny, CzyDyzury, CzyNocne, CzyPracaWTrudnychWarunkach, CzySredniotygodniowe, CzyNiS, IdPlatnosci, CzySkalowane) VALUES("
                                + "@IdPracownika, @Nadgodziny, @Dyzury, @Nocne, @PracaWTrudnychWarunkach, @Sredniotygodniowe, @NiS, "
                                + "@CzyNadgodziny, @CzyDyzury, @CzyNocne, @CzyPracaWTrudnychWarunkach, @CzySredniotygodniowe, @CzyNiS, '0', @CzySkalowane);";
                com.Parameters.AddWithValue("@IdPracownika", id);
                // Amounts are passed to ObjectToLDouble as the raw text box text; check boxes
                // become integers through CheckBoxToInt.
                com.Parameters.AddWithValue("@Nadgodziny", Pomocnicze.ObjectToLDouble(txtPRNadgodziny.Text));
                com.Parameters.AddWithValue("@Dyzury", Pomocnicze.ObjectToLDouble(txtPRDyzury.Text));
                com.Parameters.AddWithValue("@Nocne", Pomocnicze.ObjectToLDouble(txtPRNocne.Text));
                com.Parameters.AddWithValue("@PracaWTrudnychWarunkach", Pomocnicze.ObjectToLDouble(txtPRTrudneWarunki.Text));
                com.Parameters.AddWithValue("@Sredniotygodniowe", Pomocnicze.ObjectToLDouble(txtPRSredniotygodniowe.Text));
                com.Parameters.AddWithValue("@NiS", Pomocnicze.ObjectToLDouble(txtPRNiS.Text));
                com.Parameters.AddWithValue("@CzyNadgodziny", Pomocnicze.CheckBoxToInt(chbPRNadgodziny));
                com.Parameters.AddWithValue("@CzyDyzury", Pomocnicze.CheckBoxToInt(chbPRDyzury));
                com.Parameters.AddWithValue("@CzyNocne", Pomocnicze.CheckBoxToInt(chbPRNocne));
                com.Parameters.AddWithValue("@CzyPracaWTrudnychWarunkach", Pomocnicze.CheckBoxToInt(chbPRTrudneWarunki));
                com.Parameters.AddWithValue("@CzySredniotygodniowe", Pomocnicze.CheckBoxToInt(chbPRSredniotygodniowe));
                com.Parameters.AddWithValue("@CzyNiS", Pomocnicze.CheckBoxToInt(chbPRNiS));
                com.Parameters.AddWithValue("@CzySkalowane", Pomocnicze.CheckBoxToInt(chbPRCzyRyczaltSkalowany));
                com.ExecuteNonQuery();
            }
                    catch (Exception ex)
                    {
                        // Any failure is shown as the full exception text, and no row is written.
                        System.Windows.MessageBox.Show(ex.ToString());
                    }
        }

        private void ZmienRyczalt(int id)
        {
            SqlCeCommand com = new SqlCeCommand();
            com.Connection = Baza;

            // The existence check uses the active driver's ID, while the update below filters on
            // the id argument; both refer to the same row only when id equals
            // modulPlacowy.kierowcaAktywny.ID.
            com.CommandText = "select * from Ryczalty where IdPracownika ='" + modulPlacowy.kierowcaAktywny.ID + "';";
            SqlCeDataReader rd = com.ExecuteReader();


            if (rd.Read())
            {
                try
                {
                    // Overwrites every amount and flag column of the worker's row with the current
                    // PR panel values.
                    com.CommandText = "update Ryczalty set Nadgodziny = @Nadgodziny"
                                        + ", Dyzury = @Dyzury"
                                        + ", Nocne = @Nocne"
                                        + ", PracaWTrudnychWarunkach = @PracaWTrudnychWarunkach"
                                        + ", Sredniotygodniowe = @Sredniotygodniowe"
                                        + ", NiS = @NiS"
                                        + ", CzyNadgodziny = @CzyNadgodziny"
                                        + ", CzyDyzury = @CzyDyzury"
                                        + ", CzyNocne = @CzyNocne"
                                        + ", CzyPracaWTrudnychWarunkach = @CzyPracaWTrudnychWarunkach"
                                        + ", CzySredniotygodniowe = @CzySredniotygodniowe"
                                        + ", CzyNiS = @CzyNiS"
                                        + ", CzySkalowane = @CzySkalowane"
                                        + " where IdPracownika = @IdPracownika ;";
                    com.Parameters.AddWithValue("@Nadgodziny", Pomocnicze.ObjectToLDouble(txtPRNadgodziny.Text));
                    com.Parameters.AddWithValue("@Dyzury", Pomocnicze.ObjectToLDouble(txtPRDyzury.Text));
                    com.Parameters.AddWithValue("@Nocne", Pomocnicze.ObjectToLDouble(txtPRNocne.Text));
                    com.Parameters.AddWithValue("@PracaWTrudnychWarunkach", Pomocnicze.ObjectToLDouble(txtPRTrudneWarunki.Text));
                    com.Parameters.AddWithValue("@Sredniotygodniowe", Pomocnicze.ObjectToLDouble(txtPRSredniotygodniowe.Text));
                    com.Parameters.AddWithValue("@NiS", Pomocnicze.ObjectToLDouble(txtPRNiS.Text));
                    com.Parameters.AddWithValue("@CzyNadgodziny", Pomocnicze.CheckBoxToInt(chbPRNadgodziny));
                    com.Parameters.AddWithValue("@CzyDyzury", Pomocnicze.CheckBoxToInt(chbPRDyzury));
                    com.Parameters.AddWithValue("@CzyNocne", Pomocnicze.CheckBoxToInt(chbPRNocne));
                    com.Parameters.AddWithValue("@CzyPracaWTrudnychWarunkach", Pomocnicze.CheckBoxToInt(chbPRTrudneWarunki));
                    com.Parameters.AddWithValue("@CzySredniotygodniowe", Pomocnicze.CheckBoxToInt(chbPRSredniotygodniowe));
                    com.Parameters.AddWithValue("@CzyNiS", Pomocnicze.CheckBoxToInt(chbPRNiS));
                    com.Parameters.AddWithValue("@CzySkalowane", Pomocnicze.CheckBoxToInt(chbPRCzyRyczaltSkalowany));
                    com.Parameters.AddWithValue("@IdPracownika", id);
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.ToString());
                }

            }

            else
            {
                // With no existing row, a new one is created for the active driver instead;
                // UtworzRyczalt checks again before it inserts.
                UtworzRyczalt(modulPlacowy.kierowcaAktywny.ID);
            }


        }

        # region
        private void btnPROszacujRyczaltNadgodziny_Click(object sender, RoutedEventArgs e)
        {
            // The overtime flat-rate estimate for the active driver is computed by modulPlacowy
            // and written into the overtime box as text through ObjectToLDouble.
            double kwota = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 0);
            this.txtPRNadgodziny.Text = Pomocnicze.ObjectToLDouble(kwota);
        }

        #endregion
    }
}
#endregion
