/*
 * Runs the main window's startup: it checks the licence code in the registry, lets the user pick a
 * database, opens a shared SQL Server CE connection and loads employees, contracts, settings and
 * lookup lists into the payroll module and the bound grids. StartUp drives the sequence.
 * TestSeriala sets the user and database limits, and SelectBazaDanych then uses them to choose
 * aktywnaBazaDanych. The connection string that StartUp opens comes from the BazaCustomConnect
 * setting, which GetConnectionString fills. The employee list must be loaded first, because the
 * contract loaders look each record up by employee ID and attach it to that employee or delete it.
 * readDataFromPipe separately imports records sent over a named pipe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Globalization;//do daty
using System.IO;
using System.IO.Pipes;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Microsoft.Win32;
using Microsoft.Windows.Controls.Ribbon;
using Midas;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.WinForms;





namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Runs only when the ArgsFileName application property holds a pipe name; any other
        /// exception than NotSupportedException leaves this method.
        /// </summary>
        private void readDataFromPipe()
        {
            if (Application.Current.Properties["ArgsFileName"].ToString() != "")
            {
                string name = Application.Current.Properties["ArgsFileName"].ToString();
                // The property is cleared before anything else, so a later call does nothing
                // unless a new name is stored.
                Application.Current.Properties["ArgsFileName"] = "";
                // The user's Yes or No is asked before connecting, but the answer is only acted on
                // after the optional PIN check below.
                MessageBoxResult mboxres = MessageBox.Show(Window, "Program Tachospeed przesyła dane ewidencyjne", "Import danych", MessageBoxButton.YesNo);
                try
                {
                    using (var pipeStream = new NamedPipeClientStream(".", name, PipeDirection.InOut, PipeOptions.None))
                    {
                        bool czyhaslo = true;
                        // The PIN dialog is shown only when the setting equals 1; otherwise the
                        // import counts as authorised.
                        if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
                        {
                            WindowHasloPIN windowhaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                            windowhaslo.Owner = this;
                            windowhaslo.ShowDialog();
                            czyhaslo = (Boolean)windowhaslo.DialogResult;
                        }


                        // A refusal of either the question or the PIN still connects and then
                        // closes at once, so the pipe's other end gets a client but no data is
                        // read.
                        if (!czyhaslo || mboxres == MessageBoxResult.No)
                        {
                            //anulowanie dostepu do bazy
                            pipeStream.Connect();  //handshake
                            pipeStream.Close();
                            return;
                        }

                        using (var sr = new StreamReader(pipeStream))
                        {
                            pipeStream.Connect();
                            // The XML is loaded into raport first, because GetZbiorczeDaneFromXML
                            // and WypelnijDataSet2 work on what was just read into it and
                            // ListaDob.
                            raport.Load(sr);

                            GetZbiorczeDaneFromXML();
                            WypelnijDataSet2(ListaDob);
                        }
                        pipeStream.Close();
                    }
                }
                catch (NotSupportedException)
                {
                }
            }
        }

        /// <summary>
        /// Shows or hides the new-employee ribbon button according to the employee limit; in demo
        /// mode it also hides the change-database button, and the non-demo branch never shows that
        /// button again.
        /// </summary>
        public void setDemoMode(bool demo)
        {
            if (demo)
            {
                // In demo mode the cap is fixed: with 3 or more loaded drivers the button is
                // hidden.
                if (modulPlacowy.listaKierowcow.Count > 2)
                {
                    rbbNowyPracownik.Visibility = Visibility.Collapsed;
                }
                else
                {
                    rbbNowyPracownik.Visibility = Visibility.Visible;
                }
                btnZmienBaze.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Outside demo the licensed limit applies; for example with iloscUserow 10, a
                // total of 10 or more hides the button and 9 shows it.
                if (this.totalKierowcy >= iloscUserow)
                {
                    rbbNowyPracownik.Visibility = Visibility.Collapsed;
                }
                else
                {
                    rbbNowyPracownik.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// The aktywna argument is the index of the database in use before the call, and startup
        /// stops early unless a different valid database gets selected.
        /// </summary>
        private void StartUp(int aktywna)
        {
            // GetDanePracownicze reads firstLoad to skip re-binding the active driver during this
            // first load; the early returns below leave it true.
            firstLoad = true;
            System.Version wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.Title = "MIDAS " + wersja.ToString();
            ribbon.Title = this.Title;
            applicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            //formatowanie daty i czasu
            ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

            //wyświetlenie przed czestkowym wyslaniem maila
            string folderName = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The log file is looked for in a vendor subfolder of the common application data
            // folder; if it exists, a modal dialog is shown before anything else loads.
            string pathString = System.IO.Path.Combine(folderName, "Fennonor");
            pathString = System.IO.Path.Combine(pathString, "Midas");
            string fileNameX = System.IO.Path.Combine(pathString, "logfile.txt");

            if (System.IO.File.Exists(fileNameX))
            {
                SendLogWindow sendLW = new SendLogWindow();
                sendLW.ShowDialog();

            }

            // A negative result means the licence check failed or the application is shutting
            // down, so nothing else is loaded.
            if (TestSeriala() < 0)
            {
                return;
            }
               
            

            // The Boolean result is ignored; the index check below covers both the cancel case,
            // where aktywna is restored, and the -1 case.
            SelectBazaDanych(false, aktywna, this.iloscUserow, wersja.ToString(), this.serialNumber, this.dataWersji);
            // For example, with one licensed database and an existing entry, SelectBazaDanych sets
            // index 0, so a call with aktywna 0 stops here.
            if (this.aktywnaBazaDanych == aktywna || this.aktywnaBazaDanych < 0)
            {
                return;
            }


            

            // A fresh payroll module is created for each database switch and shares this window's
            // culture settings.
            modulPlacowy = new ModulPlacowy();
            modulPlacowy.ci = this.ci;

            //ewidencja przejazdów - import z tachografów
            ewidencja = new DSEwidencja();
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];

            PrzygotujBazeDanych();

            //sprawdz limity pracowników
            totalKierowcy = IluJestKierowcow();

            // Shutdown does not end this method, so the explicit return is needed to stop the
            // loading that follows.
            if (totalKierowcy > iloscUserow)
            {
                MessageBox.Show("Zbyt dużo użytkowników.");
                Application.Current.Shutdown();
                return;
            }


            //otwarcie polaczenia z baza
            Baza.Close();
            // The old connection is closed and replaced with one built from the stored connection
            // string; the payroll module is then given the same connection object.
            Baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);

            Baza.Open();
            modulPlacowy.connection = this.Baza;
            Comms.WczytajFirmy(Baza);

            Comms.WczytajUstawienia(Baza);
            Comms.WczytajUstawienia(Baza);



            //wczytanie persky
            listaGrupyPracownicze = Comms.WczytajGrupyPracownicze(Baza);

            //sprawdzenie stawki Euro
            bool zmienEuro = (Midas.Properties.Settings.Default.PytajOStawkeEuro == 1);
            double kursEuro = Midas.Properties.Settings.Default.KursEuro;
            // In 2015 and 2016, a chain of month ranges compares the stored rate with fixed
            // constants, and the prompt stays on when a branch that is reached finds a different
            // rate. In any other year the prompt is switched off.
            if (zmienEuro)
            {
                DateTime dzis = DateTime.Now;
                if (dzis.Year == 2015)
                {
                    if (dzis.Month <= 3 && kursEuro != 4.20664)
                    {
                        zmienEuro = true;
                    }
                    else if (dzis.Month > 3 && dzis.Month <= 6 && kursEuro != 4.27833)
                    {
                        zmienEuro = true;
                    }
                    else if (dzis.Month > 6 && dzis.Month <= 9 && kursEuro != 4.01801)
                    {
                        zmienEuro = true;
                    }
                    else if (dzis.Month > 9 && kursEuro != 4.15237)
                    {
                        zmienEuro = true;
                    }
                    else
                    {
                        zmienEuro = false;
                    }
                }
                else if (dzis.Year == 2016)
                {
                    if (dzis.Month <= 3 && kursEuro != 4.25078)
                    {
                        zmienEuro = true;
                    }
                    else if (dzis.Month <= 6 && kursEuro != 4.40738)
                    {
                        zmienEuro = true;
                    }
                    else if (kursEuro != 4.31057)
                    {
                        zmienEuro = true;
                    }
                    else
                    {
                        zmienEuro = false;
                    }
                }
                else
                {
                    zmienEuro = false;
                }
            }

            if (zmienEuro)
            {
                WindowPytanieStawkaEuro pytanieok = new WindowPytanieStawkaEuro();
                pytanieok.ShowDialog();

                // Settings are rewritten only when the dialog reports changes: the existing rows
                // are deleted first and the current values are saved again.
                if (pytanieok.zmiany)
                {
                    Comms.UsunUstawienia(Baza);
                    Comms.ZapiszUstawienia(false, Baza, false);
                }
            }


            //wczytanie danych pracowniczych i platnosci

            this.GetDanePracownicze();
            this.GetFirmy();
            this.GetPodatki();
            this.GetPodstawy();
            GetZusAssistant();
            SetDodatki();



            kontrolaKierowcow();

            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy.DefaultView;

            //wczytaj pracownikow
            dataGridPracownicy.ItemsSource = tabelaPracownicy.DefaultView;

            // The employee grid is only a view; editing is done elsewhere.
            dataGridPracownicy.IsReadOnly = true;

            //wczytanie typow nieobecnosci
            _TypNieobecnosciCombo.ItemsSource = listaTypowNieobecnosci;

            //listy rozwijane - ZUS
            this.lbxZUSSelectRaport.ItemsSource = listaRaportowZUS;
            this.lbxZUSZgloszenie.ItemsSource = listaRodzajeZgloszenZUS;
            this.lbxZUSWyrejestrowanie.ItemsSource = listaWyrejestrowanieZUS;
            this.lbxZUSRodzajZmiany.ItemsSource = listaRodzajZmianyZUS;

           

            // Settings and indicators are set up last, after all lists are bound; firstLoad is
            // reset only when startup runs to the end.
            SetupUstawien();
            WskaznikiStart();

            lblVersion.Content = wersja;
            lblSerialNo.Content = Midas.Properties.Settings.Default.SerialCode;
            lblWorkersNo.Content = this.iloscUserow.ToString();
            firstLoad = false;
        }

        /// <summary>
        /// Returns 0 when a valid code is found or newly entered, and -1 when the code is rejected
        /// or the user cancels.
        /// </summary>
        private int TestSeriala() //test seriala
        {
            try
            {

                string kod = Midas.Properties.Settings.Default.SerialCode;
                Microsoft.Win32.RegistryKey registryView;
                // If the registry key or value is missing, OpenSubKey returns null and the call
                // below throws, so control goes to the catch block that asks for a code.
                registryView = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", false);

                string bazaSerial = (string)registryView.GetValue("SerialNumber");

                this.serialNumber = bazaSerial;

                //testowanie serialnumbera
                string wynik = PPlaca.Przelicz(serialNumber);
                int cyferkaAkcji, cyferkaPracownikow;
                // The decoded string is split into two numbers: with 6 characters, "255010" gives
                // 255 and 10; with 5 characters, "25010" gives 25 and 10, and 25 fails the check
                // below.
                if (wynik.Length == 6)
                {
                    cyferkaAkcji = int.Parse(wynik[0].ToString() + wynik[1] + wynik[2]);
                    cyferkaPracownikow = int.Parse(wynik[3].ToString() + wynik[4] + wynik[5]);
                }
                else
                {
                    cyferkaAkcji = int.Parse(wynik[0].ToString() + wynik[1]);
                    cyferkaPracownikow = int.Parse(wynik[2].ToString() + wynik[3] + wynik[4]);
                }

                // Only the values 255 and 254 pass; any other value returns -1 without showing a
                // dialog or shutting down.
                if (cyferkaAkcji != 255 && cyferkaAkcji != 254)
                {
                    return -1;
                }

                // A user count of 999 is widened to 9999.
                if (cyferkaPracownikow == 999)
                {
                    cyferkaPracownikow = 9999;
                }

                if (cyferkaAkcji == 254)
                {
                    WERSJAVIGGEN = true;
                }

                this.iloscUserow = cyferkaPracownikow;

                // A valid registry code always allows 99 databases.
                this.iloscBaz = 99;
            }
            catch
            {


                // Any failure above, such as a missing key or a string too short to parse, opens
                // the code-entry dialog, which supplies the limits and the code to store.
                ConvertUTF j = new ConvertUTF();
                j.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                j.ShowDialog();

                if (j.ok)
                {
                    this.iloscUserow = j.pracownicy;
                    this.iloscBaz = j.bazyDanych;

                    //zapisanie rejestracyjnego kodu
                    try
                    {
                        RegistryKey registryView = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
                        // If the key does not exist yet, it is created under LocalMachine and
                        // opened again for writing. Writing there needs elevated rights, which the
                        // catch blocks report.
                        if (registryView == null)
                        {
                            registryView = Registry.LocalMachine;
                            registryView.CreateSubKey("SOFTWARE\\Fennonor\\Midas");
                            registryView = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
                        }
                        // The code is written to the registry before UpdateSciezki and the
                        // serialNumber field are updated.
                        registryView.SetValue("SerialNumber", j.kodBaza, RegistryValueKind.String);
                        UpdateSciezki(j.kodBaza);
                        this.serialNumber = j.kodBaza;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                        Application.Current.Shutdown();
                        return -1;
                    }
                    catch (System.Security.SecurityException)
                    {
                        MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                        Application.Current.Shutdown();
                        return -1;
                    }



                }
                else
                {
                    Application.Current.Shutdown();
                    return -1;

                }

            }




            return 0;
        }

        /// <summary>
        /// With zmien set, the limits and the code are replaced from Pomocnicze.ZmianaSeriala,
        /// whose list is read as users, databases and code. An empty list leaves them as they were.
        /// The method returns 0 in every case, even when the plain check fails.
        /// </summary>
        private int TestSeriala(bool zmien)
        {


            List<string> lista = new List<string>();
            if (zmien)
            {
                lista = Pomocnicze.ZmianaSeriala();
                if (lista.Count > 0)
                {
                    this.iloscUserow = Pomocnicze.ObjectToInt(lista[0]);
                    this.iloscBaz = Pomocnicze.ObjectToInt(lista[1]);
                    this.serialNumber = lista[2];
                    lblSerialNo.Content = this.serialNumber;
                }
            }
            else
            {
                this.TestSeriala();
            }

            return 0;
        }

        /// <summary>
        /// Calls DBUpdater.UpdateDB at most three times in a row while it returns 1; after three
        /// such results it shuts the application down. Any other result ends the retries at once.
        /// </summary>
        private void CzyBazaUpToDate(string connectionString)
        {

            int updateDBres = DBUpdater.UpdateDB(connectionString);
            if (updateDBres == 1)
            {
                updateDBres = DBUpdater.UpdateDB(connectionString);
                if (updateDBres == 1)
                {
                    updateDBres = DBUpdater.UpdateDB(connectionString);
                    if (updateDBres == 1)
                    {
                        MessageBox.Show("Nastąpił problem z aktualizacją bazy danych, aplikacja zostanie zamknięta");
                        // Shutdown is requested but this method simply returns; callers are not
                        // told.
                        Application.Current.Shutdown();

                    }
                }
            }

        }

        /// <summary>
        /// Asks the user to choose a database when more than one is licensed, or when none is
        /// registered yet outside demo; otherwise it selects index 0.
        /// </summary>
        private Boolean SelectBazaDanych(bool startProgramu, int aktywna, int limitKierowcow, string wersja, string serialNumber, DateTime dataAktualizacji)
        {
            // A null collection is replaced with an empty one, so the Count test below cannot
            // throw.
            if (Midas.Properties.Settings.Default.Bazy == null)
            {
                Midas.Properties.Settings.Default.Bazy = new System.Collections.Specialized.StringCollection();
            }
            if (this.iloscBaz > 1 || (Midas.Properties.Settings.Default.Bazy.Count == 0 && !isDemo))
            {
                // tutaj opcje bazy danych - wybór lub przejście do nowej.
                WindowZaDuzoKierowcow wzdk = new WindowZaDuzoKierowcow(this.isDemo, this.applicationName, this.aktywnaBazaDanych, limitKierowcow, serialNumber, dataAktualizacji);
                // The dialog's constructor may set explode, in which case it is never shown and
                // the active index is left unchanged.
                if (wzdk.explode)
                {
                    return false;
                }
                wzdk.Title = wzdk.Title + " (ver. " + wersja + ")";
                wzdk.applicationName = this.applicationName;
                wzdk.limitBaz = this.iloscBaz;
                wzdk.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wzdk.ShowDialog();
                aktywnaBazaDanych = wzdk.aktywnaBazaDanych;

                // For a new database, the company name, tax number and REGON entered in the dialog
                // are copied into firma.
                if (wzdk.nowa || this.aktywnaBazaDanych == wzdk.nowa2)
                {
                    firma.nazwa = wzdk.nazwaFirmy;
                    firma.nIP = wzdk.nipFirmy;
                    firma.rEGON = wzdk.regonFirmy;

                }

                // On cancel, or when the dialog gives no go-ahead, the window closes if this is
                // program start; otherwise the previous index is restored, which StartUp reads as
                // "no change".
                if (this.aktywnaBazaDanych == -1 || (!wzdk.dalej && wzdk.dalej2 == 0))
                {
                    if (startProgramu == true)
                    {
                        this.Close();
                        return false;
                    }
                    this.aktywnaBazaDanych = aktywna;
                }
            }
            else
            {
                this.aktywnaBazaDanych = 0;
            }

            return true;
        }

        /// <summary>
        /// Stores the connection string for database numer in settings, where StartUp later reads
        /// it.
        /// </summary>
        private void GetConnectionString(int numer)
        {
            string connstr = Comms.WczytajConnectionString(numer, applicationName, isDemo);
            Midas.Properties.Settings.Default.BazaCustomConnect = connstr;
        }

        /// <summary>
        /// Returns true outside demo mode; in demo it returns false once the day count from the
        /// database exceeds 180, so 180 passes and 181 fails.
        /// </summary>
        private bool CzyNieMa180Dni(bool demo)
        {
            //sprawdzenie ilosci dni

            if (!demo)
            {
                return true;
            }

            int ileDni = Comms.CheckDniIlosc(0, this.Baza);
            if (ileDni > 180)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Postal codes are read from the Dane connection. When none are stored, they are loaded
        /// from a file and written to the database, which relies on KodyPocztoweZPliku having
        /// filled listaKodowPocztowych.
        /// </summary>
        private void KodyPocztowe()
        {
            listaKodowPocztowych = Comms.WczytajKodyPocztowe(Dane);
            if (listaKodowPocztowych.Count == 0)
            {
                //jeżeli lista kodów nie istnieje w bazie danych...
                KodyPocztoweZPliku();

                //..wgraj kody pocztowe do bazy danych
                KodyPocztoweDoBazy(listaKodowPocztowych);
            }
        }

        private void GetDanePracownicze()
        {
            // The drivers are loaded first, because the loaders after this one attach records by
            // looking up each employee ID in listaKierowcow.
            GetKierowcy();
            GetWskaznikiOgolne();
            GetDanePlacowe();
            GetRozkladWyplaty();
            GetPlatnosci();
            GetSwiadczeniaPlatnosci();
            GetUmowy();
            GetUmowyZlecenia();
            GetRyczalty();
            GetNieobecnosci();


            // Contracts loaded with mode 2 are handed one by one to RozdzielUmowy.
            List<UmowaODzielo> listaUmowODziela = Comms.WczytajUmowyODzielo(0, this.Baza, 2);
            for (int i = 0; i < listaUmowODziela.Count; i++)
            {
                this.RozdzielUmowy(listaUmowODziela[i], 2);
            }

            // After a reload, the active driver is replaced by the new object with the same ID, so
            // it no longer points to an instance from the old list. This is skipped on first load,
            // for ID 0, or when the ID is gone.
            if (modulPlacowy.kierowcaAktywny != null && firstLoad == false && modulPlacowy.kierowcaAktywny.ID != 0)
                if (modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID) != -1)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID)];
                }

        }

        /// <summary>
        /// Contracts whose employee ID is not in the loaded list are skipped; unlike in GetUmowy,
        /// they are not deleted.
        /// </summary>
        private void GetUmowyZlecenia()
        {
            int idIndex;
            List<UmowaZlecenie> listaUmowZleceniaAll = Comms.WczytajUmoweZlecenie(0, this.Baza, 2);

            for (int i = 0; i < listaUmowZleceniaAll.Count; i++)
            {
                idIndex = modulPlacowy.GetIndexKierowcyByID(listaUmowZleceniaAll[i].IDPracownika);
                if (idIndex > -1)
                {
                    modulPlacowy.listaKierowcow[idIndex].umowyZlecenia.Add(listaUmowZleceniaAll[i]);
                }
            }
        }

        /// <summary>
        /// Keeps one contract per driver in umowa. Rows for unknown employees are deleted from the
        /// database, and so is any later row for a driver whose umowa already has a non-zero ID.
        /// </summary>
        private void GetNewUmowy()
        {
            List<KierowcaUmowa> listaUmow = Comms.WczytajUmowe(1, 0, this.Baza, 0);

            int idPracownika;
            int indexPracownikowy;
            for (int i = 0; i < listaUmow.Count; i++)
            {
                idPracownika = listaUmow[i].IDPracownika;
                indexPracownikowy = modulPlacowy.GetIndexKierowcyByID(idPracownika);
                if (indexPracownikowy == -1)//nie ma takiego IDPracownika w bazie - usuń umowy
                {
                    SqlCeCommand pol = new SqlCeCommand("delete from Umowa where ID = @id;", this.Baza);
                    pol.Parameters.AddWithValue("@id", listaUmow[i].ID);
                    pol.ExecuteNonQuery();
                }
                else if (modulPlacowy.listaKierowcow[indexPracownikowy].umowa.ID != 0)//pracownik niewazny - ma umowę, ale w innej bazie, usun
                {
                    // For example, a driver with rows 5 then 8: row 5 becomes umowa, then row 8 is
                    // deleted because umowa.ID is 5.
                    SqlCeCommand pol = new SqlCeCommand("delete from Umowa where ID = @id;", this.Baza);
                    pol.Parameters.AddWithValue("@id", listaUmow[i].ID);
                    pol.ExecuteNonQuery();
                }
                else
                {
                    modulPlacowy.listaKierowcow[indexPracownikowy].umowa = listaUmow[i];
                }

            }

            this.CheckPracownicy4Umowy();

        }

        /// <summary>
        /// Every contract whose employee exists is copied into that employee's umowyOPrace history,
        /// and orphaned rows are deleted from the database; the current contract is then chosen
        /// from that history.
        /// </summary>
        private void GetUmowy()
        {
            List<KierowcaUmowa> listaUmow = Comms.WczytajUmowe(1, 0, this.Baza, 0);
            int idPracownika;
            int indexPracownikowy = -1;
            for (int i = 0; i < listaUmow.Count; i++)
            {
                idPracownika = listaUmow[i].IDPracownika;
                indexPracownikowy = modulPlacowy.GetIndexKierowcyByID(idPracownika);
                if (indexPracownikowy == -1)//nie ma takiego IDPracownika w bazie - usuń umowy
                {
                    SqlCeCommand pol = new SqlCeCommand("delete from Umowa where ID = @id;", this.Baza);
                    pol.Parameters.AddWithValue("@id", listaUmow[i].ID);
                    pol.ExecuteNonQuery();
                }
                else
                {
                    modulPlacowy.listaKierowcow[indexPracownikowy].umowyOPrace.Add(listaUmow[i].KopiujUmowe());
                }
            }
            // UporzadkujUmowy must run after all copies are added so it can pick from each
            // complete history before CheckPracownicy4Umowy runs.
            this.UporzadkujUmowy();
            this.CheckPracownicy4Umowy();
        }

        /// <summary>
        /// For each driver, the first contract with archiwalna 0 is moved out of umowyOPrace into
        /// umowa. With flags [1, 0, 0], the second contract becomes current and the list becomes
        /// [1, 0].
        /// </summary>
        private void UporzadkujUmowy()
        {
            for (int idPracownika = 0; idPracownika < modulPlacowy.listaKierowcow.Count; idPracownika++)
            {
                for (int idUmowy = 0; idUmowy < modulPlacowy.listaKierowcow[idPracownika].umowyOPrace.Count; idUmowy++)
                {
                    if (modulPlacowy.listaKierowcow[idPracownika].umowyOPrace[idUmowy].archiwalna == 0)
                    {
                        modulPlacowy.listaKierowcow[idPracownika].umowa = modulPlacowy.listaKierowcow[idPracownika].umowyOPrace[idUmowy].KopiujUmowe();
                        modulPlacowy.listaKierowcow[idPracownika].umowyOPrace.RemoveAt(idUmowy);
                        // The break stops after the first match, so the removal does not shift the
                        // indices of a loop still running, and later non-archived contracts stay
                        // in the history. If no contract matches, umowa keeps its previous value.
                        break;
                    }
                }
            }
        }

    }
}
