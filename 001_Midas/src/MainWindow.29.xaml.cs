using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Pipes;
using System.IO.Ports;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Midas
{
    public partial class MainWindow
    {
        public DataTable TabelaPlacowa { get; set; }

        /// <summary>
        /// "----" sits at index 0, ahead of the real absence types.
        /// </summary>
        public List<string> listaTypowNieobecnosci = new List<string>
            {
                "----",
                "Chorobowe 100",
                "Chorobowe 80",
                "Chorobowe 70",
                "Urlop wypoczynkowy",
                "Urlop okolicznościowy",
                "Urlop bezpłatny",
                "Nieobecność usprawiedliwiona",
                "Nieobecność nieusprawiedliwiona",
                "Niezatrudniony",
                "Urlop macierzyński",
                "Urlop wychowawczy",
                "Urlop na żądanie",
                "Urlop ojcowski",
                "Opieka nad dzieckiem"
            };

        /// <summary>
        /// The income cost options are kept as display strings: two amounts with a comma decimal
        /// separator, a percentage, and zero.
        /// </summary>
        public List<string> listaKosztowUzyskania = new List<string>{"111,25","139,06","20%","0"};



        public List<Doba> ListaDob = new List<Doba>();

        /// <summary>
        /// Copies the two configurable allowance names onto every label that shows them. The
        /// lump-sum view only shows the second one.
        /// </summary>
        private void SetDodatki()
        {
            lblPPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblPPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblDFunkcyjnyR1.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblDStazowyR1.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblRSPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblRSPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblUPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblUPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;

            //ryczaltowe
            lblRDWDStazowy1.Content = Midas.Properties.Settings.Default.Dodatek2;
        }

        /// <summary>
        /// Reloads the window for a database chosen from a running session. Unlike the constructor,
        /// it honours the installer date, has no start-date or extension path, and does not reopen
        /// Data.sdf.
        /// </summary>
        void StartUp(int aktywna)
        {
            firstLoad = true;
            isDemo = true;
            Version wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            this.Title = "MIDAS " + wersja.ToString();
            ribbon.Title = this.Title;
            applicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            String nameOfDataDir = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

            ci.DateTimeFormat.FullDateTimePattern = "yyyy-MM-dd hh:mm:ss";

            this.Title += " WERSJA DEMO";
            ribbon.Title = this.Title;
            nameOfDataDir += "Demo";
            applicationName += "_demo";

            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Fennonor\\Midas_demo",true);
            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Fennonor\\Midas_demo");
            }
            String LastRun = (String)rk.GetValue("LastRun");
            String FirstRun = (String)rk.GetValue("FirstRun");

            if (FirstRun == null)
            {
                String dateInstalled = null;
                String StringFirstRun = DateTime.Now.ToShortDateString();
                FirstRun = StringFirstRun;
                // On a first run, the install date from the machine-wide key is used when it
                // exists, so the trial counts from installation rather than first launch.
                RegistryKey rkInstall = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas_demo", false);
                if (rkInstall != null)
                {
                    dateInstalled = (String)rkInstall.GetValue("DateInstalled");
                }
                if (dateInstalled == null)
                {
                    FirstRun = DateTime.Now.ToShortDateString();
                }
                else
                {
                    FirstRun = DateTime.Parse(dateInstalled, ci).ToShortDateString();
                }
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");
                FirstRun = Blow.Encrypt(FirstRun);
                rk.SetValue("FirstRun", FirstRun, RegistryValueKind.String);
                rk.SetValue("LastRun", FirstRun, RegistryValueKind.String);
                
            }
            else
            {
                BlowfishNET.BlowfishSimple Blow = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

                FirstRun = Blow.Decrypt(FirstRun);
                DateTime lastRun = DateTime.MaxValue;

                if (LastRun != null)
                {
                        LastRun = Blow.Decrypt(LastRun);
                        lastRun = DateTime.Parse(LastRun, ci);
                }
                else
                {
                    MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    if (OK == MessageBoxResult.OK)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }

                
                DateTime firstRun = DateTime.Parse(FirstRun, ci);

                // There is no unlock-code dialog here: an expired demo always shuts down.
                if (DateTime.Today - firstRun >= TimeSpan.FromDays(30) || DateTime.Today < lastRun)
                {
                    MessageBoxResult OK = System.Windows.MessageBox.Show("Minął trzydziestodniowy okres działania wersji demo. Zapraszamy do zakupu pełnej wersji programu");
                    if (OK == MessageBoxResult.OK)
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                    else
                    {
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }
            }

            BlowfishNET.BlowfishSimple blowf = new BlowfishNET.BlowfishSimple("BLOWFISH_KEY_PLACEHOLDER");

            String stringDateToWrite = blowf.Encrypt(DateTime.Today.ToShortDateString());
            rk.SetValue("LastRun", stringDateToWrite, RegistryValueKind.String);


            String appPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            appPath = System.IO.Path.Combine(appPath, "Fennonor");
            appPath = System.IO.Path.Combine(appPath, "Midas_demo");
            String loggingFileName = System.IO.Path.Combine(appPath, "logfile.txt");



            if (System.IO.File.Exists(loggingFileName))
            {
                SendLogWindow sendLogWindow = new SendLogWindow();
                sendLogWindow.ShowDialog();
            }

            if (TestSeriala() < 0)
            {
                return;
            }

            SelectBazaDanych(false,aktywna, iloscUserow,wersja.ToString());
            // Picking the database that is already active, or none, leaves the current data
            // untouched.
            if (aktywnaBazaDanych == aktywna)
            {
                return;
            }
            if (aktywnaBazaDanych < 0)
            {
                return;
            }

            // Fresh module and data set objects are created so rows from the previous database do
            // not remain.
            modulPlacowy = new ModulPlacowy();
            ewidencja = new DSEwidencja();

            TabelaPlacowa = ewidencja.Tables["Ewidencja"];


            PrzygotujBazeDanych();


            totalKierowcy = IluJestKierowcow();
            if (totalKierowcy > iloscUserow)
            {
                System.Windows.MessageBox.Show("Zbyt dużo użytkowników.");
                System.Windows.Application.Current.Shutdown();
                return;
            }

            Baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            Baza.Open();

            GetUstawienia();
            GetDanePracownicze();
            GetFirmy();
            GetDefaults();
            GetPodatki();
            GetPodstawy();
            kontrolaKierowcow();

            tabelaPracownicy = ewidencja.Tables["Kierowcy"];
            dataGridPracownicy.ItemsSource = tabelaPracownicy;
            // The grid again shows only the rebuilt "Kierowcy" table, read-only.
            dataGridPracownicy.ItemsSource = tabelaPracownicy;
            dataGridPracownicy.IsReadOnly = true;
            _TypNieobecnosciCombo.ItemsSource = listaTypowNieobecnosci;

            lbxZUSSelectRaport.ItemsSource = listaRaportowZUS;
            lbxZUSZgloszenie.ItemsSource = listaRodzajeZgloszenZUS;
            lbxZUSWyrejestrowanie.ItemsSource = listaWyrejestrowanieZUS;
            lbxZUSRodzajZmiany.ItemsSource = listaRodzajZmianyZUS;





            SetupUstawien();


            WskaznikiStart();
            lblVersion.Content = wersja;
            // The serial label here comes from saved settings, not from serialNumber as in the
            // constructor.
            lblSerialNo.Content = Midas.Properties.Settings.Default.SerialCode;
            lblWorkersNo.Content = iloscUserow.ToString();
            firstLoad = false;
        }

    }
}
