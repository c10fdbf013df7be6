/*
 * Part of the main ribbon window: command enable checks, a driver count across every configured
 * database, registry entries for the install, choice of the active database at startup, tax office
 * lookup, and loading of drivers and their contracts into modulPlacowy and the window's controls.
 * IluJestKierowcow changes the shared BazaCustomConnect setting while it runs and puts the saved
 * value back before returning. GetUmowyZleceniaOld and GetKierowcy read through the already opened
 * this.Baza connection. Contracts are attached to drivers by ID through
 * modulPlacowy.GetIndexKierowcyByID, so they are only kept when the matching driver is already in
 * listaKierowcow.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Resources;
using System.Windows.Shapes;
using System.Xml.Serialization;
using Telerik.Reporting;

using Microsoft.Win32;

using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    ///<summary>
    ///Klasa głównego okna aplikacji Midas
    ///</summary>

    public partial class MainWindow : RibbonWindow
    {
        #region CommandControl

        #region CommandBinding

        /// <summary>
        /// Adding stays enabled only while totalKierowcy is below iloscUserow: with a limit of 5, 4
        /// drivers allows adding and 5 or more disables it.
        /// </summary>
        private void OnCanExecuteAdd(object target, CanExecuteRoutedEventArgs args)
        {          
            if (totalKierowcy >= iloscUserow)
            {
                args.CanExecute = false;
                return;
            }
            args.CanExecute = true;
        }

        /// <summary>
        /// SelectedIndex is -1 when lbxWorkersReports has no selection, so the PIT-4R command is
        /// enabled only once a worker report is picked.
        /// </summary>
        private void OnCanExecutePIT4R(object target, CanExecuteRoutedEventArgs args)
        {        
                if (lbxWorkersReports.SelectedIndex == -1)
                {
                    args.CanExecute = false;
                    return;
                }
                args.CanExecute = true;
            
        }

        #endregion

        #endregion

        #region Obsługa raportów

        /// <summary>
        /// Report commands are disabled while listaPlatnosciRaportowe holds no payments.
        /// </summary>
        private void OnCanExecuteRaporty(object target, CanExecuteRoutedEventArgs args)
        {
            if (listaPlatnosciRaportowe.Count == 0)
            {
                args.CanExecute = false;
                return;
            }
            args.CanExecute = true;
        }

        #endregion

        #region Ewidencja.cs

        /// <summary>
        /// Adds up the row counts of the Kierowcy table over every database index in Settings.Bazy.
        /// Each pass calls GetConnectionString(i) and then connects with BazaCustomConnect, so the
        /// count depends on that setting changing between passes.
        /// </summary>
        int IluJestKierowcow()
        {
            int result = 0;

            // The current connection string is kept here so the shared setting can be restored
            // after the loop.
            string tempBaza = Properties.Settings.Default.BazaCustomConnect;

            for (int i = 0; i < Properties.Settings.Default.Bazy.Count; i++)
            {
                GetConnectionString(i);
                Pomocnicze.KontrolaIstnieniaBazaDanych(Properties.Settings.Default.BazaCustomConnect, this.aktywnaBazaDanych, this.applicationName);
                var Baza = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);

                Baza.Open();
                var com = new SqlCeCommand("select Count(*) from Kierowcy", Baza);
                // ExecuteScalar returns the single COUNT(*) value, which ObjectToInt converts
                // before it is added to the running total.
                result += Pomocnicze.ObjectToInt(com.ExecuteScalar());
                Baza.Close();
            }

            // Without this restore, BazaCustomConnect would be left pointing at the last database
            // in the loop and saved that way.
            Properties.Settings.Default.BazaCustomConnect = tempBaza;
            Properties.Settings.Default.Save();

            return result;
        }

        /// <summary>
        /// Writes the same four values (SerialNumber, InstallLocation, Publisher, DisplayName)
        /// under SOFTWARE\Fennonor\Midas twice, first in LocalMachine and then in CurrentUser.
        /// </summary>
        void UpdateSciezki(string serial)
        {
            RegistryKey rkLocalMachKey2 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);

            Assembly executingAssembly = Assembly.GetExecutingAssembly();

            // When the key does not exist yet, it is created and then opened again with write
            // access so that SetValue has a writable handle.
            if (rkLocalMachKey2 == null)
            {
                rkLocalMachKey2 = Registry.LocalMachine;
                rkLocalMachKey2.CreateSubKey("SOFTWARE\\Fennonor\\Midas");
                rkLocalMachKey2 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
            }


            rkLocalMachKey2.SetValue("SerialNumber", serial, RegistryValueKind.String);

            // InstallLocation is the folder that holds the running assembly's file, not the file
            // path itself.
            string temp = System.IO.Path.GetDirectoryName(executingAssembly.Location);
            rkLocalMachKey2.SetValue("InstallLocation", temp, RegistryValueKind.String);


            string aboutcomp = Pomocnicze.WczytajCompanyName(executingAssembly);
            rkLocalMachKey2.SetValue("Publisher", aboutcomp, RegistryValueKind.String);


            string aboutname = "Midas";
            rkLocalMachKey2.SetValue("DisplayName", aboutname, RegistryValueKind.String);


            //dla Current user
            rkLocalMachKey2 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);

            if (rkLocalMachKey2 == null)
            {
                rkLocalMachKey2 = Registry.CurrentUser;
                rkLocalMachKey2.CreateSubKey("SOFTWARE\\Fennonor\\Midas");
                rkLocalMachKey2 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
            }


            rkLocalMachKey2.SetValue("SerialNumber", serial, RegistryValueKind.String);


            temp = System.IO.Path.GetDirectoryName(executingAssembly.Location);
            rkLocalMachKey2.SetValue("InstallLocation", temp, RegistryValueKind.String);


            aboutcomp = Pomocnicze.WczytajCompanyName(executingAssembly);
            rkLocalMachKey2.SetValue("Publisher", aboutcomp, RegistryValueKind.String);


            aboutname = "Midas";
            rkLocalMachKey2.SetValue("DisplayName", aboutname, RegistryValueKind.String);
        }

        /// <summary>
        /// Sets aktywnaBazaDanych. The selection dialog is shown when more than one database is
        /// allowed or when none is configured outside demo mode. In every other case index 0 is
        /// used: for example iloscBaz 1 with two entries in Bazy and no demo skips the dialog and
        /// picks 0.
        /// </summary>
        void SelectBazaDanych(bool startProgramu, int aktywna, int limitKierowcow, string wersja)
        {
            // Bazy can be null when the setting was never filled, so an empty collection is put in
            // its place before Count is read below.
            if (Properties.Settings.Default.Bazy == null)
            {
                Properties.Settings.Default.Bazy = new StringCollection();
            }
            if (this.iloscBaz > 1 || (Properties.Settings.Default.Bazy.Count == 0 && !this.isDemo))
            {

                var w = new WindowZaDuzoKierowcow(this.isDemo, this.applicationName, this.aktywnaBazaDanych, limitKierowcow);
                w.Title = w.Title + " (ver. " + wersja + ")";
                w.applicationName = this.applicationName;
                w.limitBaz = this.iloscBaz;
                w.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                w.ShowDialog();
                this.aktywnaBazaDanych = w.aktywnaBazaDanych;

                // For a newly created database, the company data typed into the dialog is copied
                // into firma, and kod is marked "nowa".
                if (w.nowa)
                {
                    this.firma.nazwa = w.nazwaFirmy;
                    this.firma.nIP = w.nipFirmy;
                    this.firma.rEGON = w.regonFirmy;
                    this.firma.kod = "nowa";
                }

                // A cancelled choice (index -1 or dalej false) closes the application at startup.
                // Later in the session it restores the previously active index passed in as
                // aktywna.
                if (this.aktywnaBazaDanych == -1 || !w.dalej)
                {
                    if (startProgramu)
                    {
                        this.Close();
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    this.aktywnaBazaDanych = aktywna;
                }
            }

            else
            {
                this.aktywnaBazaDanych = 0;
            }
        }

        #region skarbyy

        /// <summary>
        /// Maps a tax office ID to its position in listaUrzedowSkarbowych. ID 0 is treated as 1,
        /// and an ID with no match gives position 0. With IDs [1, 5, 9]: 5 gives 1, 0 gives 0, and
        /// 7 also gives 0.
        /// </summary>
        int UrzadSkarbowyByID(int id)
        {
            if (id == 0)
            {
                id = 1;
            }
            for (int j = 0; j < this.listaUrzedowSkarbowych.Count; j++)
            {
                if (this.listaUrzedowSkarbowych[j].ID == id)
                    return j;
            }
            return 0;
        }

        /// <summary>
        /// Rebuilds the "city, street" display strings in the same order as listaUrzedowSkarbowych,
        /// so a combo box index matches the index returned by UrzadSkarbowyByID.
        /// </summary>
        private void ListaUrzedowSkarbowych()
        {
            this.listaUrzedowS.Clear();
            for (int i = 0; i < this.listaUrzedowSkarbowych.Count; i++)
            {
                this.listaUrzedowS.Add(this.listaUrzedowSkarbowych[i].miasto + ", " + this.listaUrzedowSkarbowych[i].ulica);
            }

            // ItemsSource is cleared before the same list instance is assigned again. Assigning an
            // unchanged reference would not make WPF rebuild the displayed items.
            this.cmbPUUrzedySkarbowe.ItemsSource = null;
            this.cmbPUUrzedySkarbowe.ItemsSource = this.listaUrzedowS;
            cmbUrzadSkarbowyDomyslny.ItemsSource = null;
            cmbUrzadSkarbowyDomyslny.ItemsSource = listaUrzedowS;
        }
        #endregion


       

        /// <summary>
        /// Reads every row of UmowyZlecenia and adds each contract to the umowyZlecenia list of the
        /// driver whose ID equals IdKierowcy.
        /// </summary>
        private void GetUmowyZleceniaOld()
        {
            //czyszczę listy umów przed wczytaniem
            for (int i = 0; i < this.modulPlacowy.listaKierowcow.Count; i++)
            {
                this.modulPlacowy.listaKierowcow[i].umowyZlecenia.Clear();
            }

            SqlCeCommand tempStatement = new SqlCeCommand();
            int index;
            try
            {
                tempStatement.Connection = this.Baza;
                tempStatement.CommandText = "select * from UmowyZlecenia";
                SqlCeDataReader reader = tempStatement.ExecuteReader();
                while (reader.Read())
                {
                    UmowaZlecenie u = new UmowaZlecenie();
                    u.ID = Pomocnicze.ObjectToInt(reader["ID"]);
                    u.IDPracownika = Pomocnicze.ObjectToInt(reader["IdKierowcy"]);
                    u.miejsceWykonania = Pomocnicze.ObjectToString(reader["miejsceWykonania"]);
                    u.imie = Pomocnicze.ObjectToString(reader["Imie"]);
                    u.nazwisko = Pomocnicze.ObjectToString(reader["Nazwisko"]);
                    u.nrDowodu = Pomocnicze.ObjectToString(reader["NrDowodu"]);
                    u.dWydanyPrzez = Pomocnicze.ObjectToString(reader["DWydanyPrzez"]);
                    u.ulica = Pomocnicze.ObjectToString(reader["Ulica"]);
                    u.nrDomu = Pomocnicze.ObjectToString(reader["NrDomu"]);
                    u.nrLokalu = Pomocnicze.ObjectToString(reader["NrLokalu"]);
                    u.kod = Pomocnicze.ObjectToString(reader["Kod"]);
                    u.miasto = Pomocnicze.ObjectToString(reader["Miasto"]);
                    u.nazwaFirmy = Pomocnicze.ObjectToString(reader["NazwaFirmy"]);
                    u.NIP = Pomocnicze.ObjectToString(reader["NIP"]);
                    u.REGON = Pomocnicze.ObjectToString(reader["REGON"]);
                    u.reprezentantImie = Pomocnicze.ObjectToString(reader["RImie"]);
                    u.ReprezentantNazwisko = Pomocnicze.ObjectToString(reader["RNazwisko"]);
                    u.usluga = Pomocnicze.ObjectToString(reader["Usluga"]);
                    u.dataZawarcia = Pomocnicze.ObjectToDateTime(reader["DataZawarcia"]);
                    u.dataRealizacji = Pomocnicze.ObjectToDateTime(reader["DataRealizacji"]);

                    // A contract whose IdKierowcy matches no loaded driver gets index -1 and is
                    // not added to any list.
                    index = this.modulPlacowy.GetIndexKierowcyByID(u.IDPracownika);
                    if (index > -1)
                    {
                        this.modulPlacowy.listaKierowcow[index].umowyZlecenia.Add(u);
                    }

                    // Extra contract terms are read through the same connection while the reader
                    // is still open.
                    u.warunkiDodatkowe = Pomocnicze.WczytajWarunkiUmowy(u.ID, this.Baza, 1);

                    u.stala = Pomocnicze.Object2Bool(reader["Stala"]);
                    u.uChorobowe = Pomocnicze.Object2Bool(reader["UChorobowe"]);
                    u.uczenStudent = Pomocnicze.Object2Bool(reader["UczenStudent"]);
                    u.uEmerytalne = Pomocnicze.Object2Bool(reader["UEmerytalne"]);
                    u.uRentowe = Pomocnicze.Object2Bool(reader["URentowe"]);
                    u.uWypadkowe = Pomocnicze.Object2Bool(reader["UWypadkowe"]);
                    u.uZdrowotne = Pomocnicze.Object2Bool(reader["UZdrowotne"]);
                    u.zatrudniony = Pomocnicze.Object2Bool(reader["Zatrudniony"]);
                    u.emeryturaRenta = Pomocnicze.Object2Bool(reader["EmeryturaRenta"]);
                    u.idPlatnosci = Pomocnicze.ObjectToInt(reader["IdPlatnosci"]);
                    u.wynagrodzenie = Pomocnicze.ObjectToDouble(reader["Wynagrodzenie"]);
                    u.czas = Pomocnicze.ObjectToInt(reader["Czas"]);
                    u.powyzejMinimum = Pomocnicze.Object2Bool(reader["PowyzejMinimalnego"]);
                    u.stala = Pomocnicze.Object2Bool(reader["Stala"]);
                    u.identyfikator = Pomocnicze.ObjectToString(reader["Identyfikator"]);
                    // An empty stored identifier is replaced by one generated from the contract ID
                    // and its conclusion date.
                    if (u.identyfikator == "")
                    {
                        u.identyfikator = Pomocnicze.DlugiIdZlecenia(u.ID, u.dataZawarcia, 1);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure shows the full exception text and stops reading further rows.
                // Contracts added before the failure stay in the lists.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Loads drivers from this.Baza, sorts them and rebinds every driver view: the data set,
        /// two combo boxes, the grid and the worker list box.
        /// </summary>
        private void GetKierowcy()
        {
            var tempListaKierowcow = Comms.WczytajKierowcow(1, 0, this.Baza);
            // A first entry with ID 0 makes the method return early, so the previous list and
            // controls stay unchanged.
            if (tempListaKierowcow[0].ID == 0)
                return;
            
            this.modulPlacowy.listaKierowcow = tempListaKierowcow;

            //sortowanie kierowców
            this.modulPlacowy.listaKierowcow = Pomocnicze.SortujListeKierowcow(this.modulPlacowy.listaKierowcow);
            // This runs before the "Kierowcy" table is read from ewidencja further down, so the
            // grid is bound to the freshly written rows.
            NaniesKierowcowNaDataSet();


            // Two separate lists are built because a WPF element can belong to only one parent.
            // The same RibbonComboBoxItem objects cannot be shown in two combo boxes.
            this.modulPlacowy.listaNazwisk = this.GenerujListeDoComboBoxow();
            this.modulPlacowy.listaNazwiskPracownicy = this.GenerujListeDoComboBoxow();

            this.rcbWorkersEwidencja.ItemsSource = this.modulPlacowy.listaNazwisk;
            this.rcbWorkersEwidencja.Items.Refresh();
            this.rcbWorkersWorkers.ItemsSource = this.modulPlacowy.listaNazwiskPracownicy;
            this.rcbWorkersWorkers.Items.Refresh();

            this.tabelaPracownicy = this.ewidencja.Tables["Kierowcy"];
            this.dataGridPracownicy.ItemsSource = this.tabelaPracownicy.DefaultView;
            this.LbxWorkers();

        }

        /// <summary>
        /// Creates one item per driver, in listaKierowcow order, with the surname and first name
        /// joined by a space. A combo box index therefore equals the driver's index in that list.
        /// </summary>
        private List<RibbonComboBoxItem> GenerujListeDoComboBoxow()
        {
            List<RibbonComboBoxItem> result = new List<RibbonComboBoxItem>();
            {
                RibbonComboBoxItem item;
                for (int j = 0; j < this.modulPlacowy.listaKierowcow.Count; j++)
                {
                    item = new RibbonComboBoxItem();

                    item.Content = this.modulPlacowy.listaKierowcow[j].nazwisko + " " + this.modulPlacowy.listaKierowcow[j].imie;
                    result.Add(item);
                }
                return result;
            }
        }
        #endregion
    }

}
