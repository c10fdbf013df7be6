/*
 * Loads payroll configuration and per-driver data from the SQL Server Compact connection Baza into
 * modulPlacowy and the saved application settings. It also prepares the database file and company
 * row, and sets the main window's first date ranges, selections and button states. Most readers
 * take the first row or each row of a table and convert columns through Pomocnicze helpers;
 * GetPodstawy writes a default row when its table is empty. GetRozkladWyplaty and GetRyczalty
 * match rows to drivers by ID, so modulPlacowy.listaKierowcow must already be loaded.
 * PrzygotujBazeDanych resolves the connection string, checks the file, checks its version and then
 * inserts the company.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Midas.Properties;
using Microsoft.Windows.Controls.Ribbon;
using WPFForms = System.Windows.Forms;
using Microsoft.Win32;
using Telerik.ReportViewer;
using Telerik.Reporting;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Media.Converters;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region pobieranie danych z bazy
        #region Podstawy
        /// <summary>
        /// Reads only the first Podstawy row. Every column except ChoroboweNadgodziny goes through
        /// Pomocnicze.Dwojkowo(value, 4). If the table has no rows, a Podstawy built with true is
        /// inserted with Zadwojkoj applied to the same fields, so later calls find a row. In both
        /// branches the resulting object is stored in modulPlacowy.podstawy.
        /// </summary>
        private void GetPodstawy()
        {
            Podstawy c = new Podstawy(false);
            SqlCeCommand command = new SqlCeCommand("Select * from Podstawy", Baza);
            SqlCeDataReader dr = command.ExecuteReader();
            if (dr.Read())
            {
                c.choroboweNadgodziny = Pomocnicze.ObjectToInt(dr["ChoroboweNadgodziny"]);
                c.dyzur100 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Dyzur100"]), 4);
                c.dyzur50 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Dyzur50"]), 4);
                c.nadgodziny100 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Nadgodziny100"]), 4);
                c.nadgodziny50 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Nadgodziny50"]), 4);
                c.przestoj = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Przestoj"]), 4);
                c.sredniotygodniowe = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Sredniotygodniowe"]), 4);
                c.ns = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["NS"]), 4);
            }
            else
            {
                // The object built with false is dropped here. Both the inserted values and the
                // stored object come from this new instance.
                c = new Podstawy(true);
                SqlCeCommand insert = new SqlCeCommand(@"Insert into Podstawy(Przestoj, Dyzur50, Dyzur100, Nadgodziny50, Nadgodziny100, Sredniotygodniowe, NS, ChoroboweNadgodziny) Values ('" + Pomocnicze.Zadwojkoj(c.przestoj) + @"','" + Pomocnicze.Zadwojkoj(c.dyzur50) + @"','"
                    + Pomocnicze.Zadwojkoj(c.dyzur100) + @"','" + Pomocnicze.Zadwojkoj(c.nadgodziny50) + @"','" + Pomocnicze.Zadwojkoj(c.nadgodziny100) + @"','"
                    + Pomocnicze.Zadwojkoj(c.sredniotygodniowe) + @"','" + Pomocnicze.Zadwojkoj(c.ns) + @"','" + c.choroboweNadgodziny + @"')", Baza);
                insert.ExecuteNonQuery();
            }
            modulPlacowy.podstawy = c;
        }
        #endregion
        #region Platnosci
        /// <summary>
        /// For each RozkladWyplaty row, finds the driver in modulPlacowy.listaKierowcow and copies
        /// naROR, Przekazem and Gotowka into its danePlacowe. Rows whose driver is not loaded are
        /// skipped. Any exception ends the loop and is shown in a message box, and drivers updated
        /// before it keep their new values.
        /// </summary>
        private void GetRozkladWyplaty()
        {
            SqlCeCommand command = new SqlCeCommand();
            Platnosci platnosci = new Platnosci();
            try
            {
                command.Connection = Baza;
                command.CommandText = @"select * from RozkladWyplaty";
                SqlCeDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    // DriverID is parsed from its string form, so a DBNull or non-numeric value
                    // throws here and is handled by the catch below.
                    int driverId = int.Parse(dr["DriverID"].ToString());
                    int aktywnyIndex = modulPlacowy.GetIndexKierowcyByID(driverId);
                    if (aktywnyIndex > -1)
                    {
                        modulPlacowy.listaKierowcow[aktywnyIndex].danePlacowe.naROR = Pomocnicze.ObjectToDouble(dr["naROR"]);
                        modulPlacowy.listaKierowcow[aktywnyIndex].danePlacowe.Przekazem = Pomocnicze.ObjectToDouble(dr["Przekazem"]);
                        modulPlacowy.listaKierowcow[aktywnyIndex].danePlacowe.Gotowka = Pomocnicze.ObjectToDouble(dr["Gotowka"]);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        #endregion
        #region Ryczalty
        /// <summary>
        /// Attaches each loaded Ryczalty to the driver whose ID matches IdPracownika. Entries for
        /// unknown drivers are ignored. If two entries name the same driver, the later one wins.
        /// </summary>
        private void GetRyczalty()
        {
            List<Ryczalty> temporaryList = Pomocnicze.WczytajRyczalty(0, Baza, 2);

            for (int i = 0; i < temporaryList.Count; i++)
            {
                int aktywnaIndex = modulPlacowy.GetIndexKierowcyByID(temporaryList[i].IdPracownika);
                if (aktywnaIndex != -1)
                {
                    modulPlacowy.listaKierowcow[aktywnaIndex].danePlacowe.ryczalt = temporaryList[i];
                }
            }
        }
        #endregion
        #region Nieobecnosci
        #endregion
        #region Ustawienia
        /// <summary>
        /// Copies the first Ustawienia row into Settings.Default and then saves. Save also runs
        /// when the table is empty, which just persists the current settings.
        /// </summary>
        private void GetUstawienia()
        {
            SqlCeCommand uzyskaj = new SqlCeCommand(@"Select * from Ustawienia;", Baza);
            SqlCeDataReader dr = uzyskaj.ExecuteReader();
            if (dr.Read())
            {
                Midas.Properties.Settings.Default.UlgaPodatkowa = Pomocnicze.ObjectToDouble(dr["Ulga"]);
                Midas.Properties.Settings.Default.PlacaMinimalna = Pomocnicze.ObjectToDouble(dr["PensjaMinimalna"]);
                // This check and the next two only overwrite when the stored value is non-zero. A
                // zero in the database keeps the value already in settings, such as the fallback
                // set by SetupUstawien.
                if (Pomocnicze.ObjectToDouble(dr["KosztyUzyskaniaLow"]) != 0)
                    Midas.Properties.Settings.Default.KosztUzyskania = Pomocnicze.ObjectToDouble(dr["KosztyUzyskaniaLow"]);
                if (Pomocnicze.ObjectToDouble(dr["KosztyUzyskaniaHigh"]) != 0)
                    Midas.Properties.Settings.Default.ZwiekszenieKosztuUzyskania = Pomocnicze.ObjectToDouble(dr["KosztyUzyskaniaHigh"]);
                if (Pomocnicze.ObjectToDouble(dr["ZaNocne"]) != 0)
                    Midas.Properties.Settings.Default.DNocny = Pomocnicze.ObjectToDouble(dr["ZaNocne"]);
                Midas.Properties.Settings.Default.SrednieNS = Pomocnicze.ObjectToInt(dr["OdbiorNiSWplywaST"]);
                Midas.Properties.Settings.Default.PodstawaChorobowegoNadgodziny = Pomocnicze.ObjectToInt(dr["NiDDoPodstChorobowego"]);
                Midas.Properties.Settings.Default.PodwyzszajDoMin = Pomocnicze.ObjectToInt(dr["PodnosDoMinimum"]);
                Midas.Properties.Settings.Default.Dodatek200Procent = Pomocnicze.ObjectToInt(dr["NiSWyliczaneWg"]);
                Midas.Properties.Settings.Default.SkladkiPracodawcyWypadkowa = Pomocnicze.ObjectToDouble(dr["SklPrWypadkowa"]);
                Midas.Properties.Settings.Default.SkladkiPracodawcyCzyChorobowa = Pomocnicze.Object2Bool(dr["SklPrChorobowa"]);
                Midas.Properties.Settings.Default.Dodatek1 = Pomocnicze.ObjectToString(dr["Dodatek1"]);
                // A blank column is replaced by a fixed label, so the allowance always has a
                // caption. The same is done for Dodatek2 below.
                if (Midas.Properties.Settings.Default.Dodatek1 == "")
                    Midas.Properties.Settings.Default.Dodatek1 = "D. funkcyjny";
                Midas.Properties.Settings.Default.Dodatek2 = Pomocnicze.ObjectToString(dr["Dodatek2"]);
                if (Midas.Properties.Settings.Default.Dodatek2 == "")
                    Midas.Properties.Settings.Default.Dodatek2 = "D. stażowy";
                Midas.Properties.Settings.Default.Dodatek2Chorobowe = Pomocnicze.ObjectToInt(dr["Dodatek2Chorobowe"]);
                Midas.Properties.Settings.Default.Dodatek1Chorobowe = Pomocnicze.ObjectToInt(dr["Dodatek1Chorobowe"]);
            }
            Midas.Properties.Settings.Default.Save();
        }
        #endregion
        #region Default
        /// <summary>
        /// Mirrors saved settings into four text boxes and the current general indicators of
        /// modulPlacowy. Premia and DNocny reach only the module, not any text box.
        /// </summary>
        private void GetDefaults()
        {
            txtPPZasadnicza.Text = Midas.Properties.Settings.Default.PZasadnicza.ToString();
            txtPDFunkcyjny.Text = Midas.Properties.Settings.Default.DFunkcyjny.ToString();
            txtPDStazowy.Text = Midas.Properties.Settings.Default.DStazowy.ToString();
            txtPWymiar.Text = Midas.Properties.Settings.Default.Wymiar.ToString();
            modulPlacowy.wskaznikiOgolneBiezace.wynagrodzenieZasadnicze = Midas.Properties.Settings.Default.PZasadnicza;
            modulPlacowy.wskaznikiOgolneBiezace.premia = Midas.Properties.Settings.Default.Premia;
            modulPlacowy.wskaznikiOgolneBiezace.dodatekFunkcyjny = Midas.Properties.Settings.Default.DFunkcyjny;
            modulPlacowy.wskaznikiOgolneBiezace.dodatekStazowy = Midas.Properties.Settings.Default.DStazowy;
            modulPlacowy.wskaznikiOgolneBiezace.mnoznikGodzinNocnych = Midas.Properties.Settings.Default.DNocny;
            modulPlacowy.wskaznikiOgolneBiezace.wymiar = Midas.Properties.Settings.Default.Wymiar;
        }
        #endregion
        #region Wskazniki
        /// <summary>
        /// Prepares the window after data is loaded. It appends the company name to the title, sets
        /// the comparison range to the previous calendar month, and restores the selected driver.
        /// It fills the driver's days when any driver exists, then sets the extra-benefit buttons.
        /// </summary>
        private void WskaznikiStart()
        {
            this.Title = this.Title + ", firma: " + firma.nazwa;
            ribbon.Title = this.Title;
            ZmienTabeleKosztowUzyskania();
            // Start of previous month. For 15 March, AddMonths(-1) gives 15 February, and
            // subtracting 14 days gives 1 February. For 31 March, AddMonths(-1) clamps to 28
            // February and 27 days are subtracted, again giving 1 February.
            lblStart.Content = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).ToShortDateString();
            // Adding one month to that first day and subtracting one day gives the month's last
            // day, for example 28 or 29 February.
            lblStop.Content = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).AddMonths(1).AddDays(-1).ToShortDateString();
            zakresPorownaniaStart = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1));
            zakresPorownaniaStop = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).AddMonths(1).AddDays(-1);
            rcbWorkersEwidencja.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            lblPlaca.Content = "--";
            lbxPNLegenda.ItemsSource = clndrPNNieobecnosci.listOfTypes;
            dtpWyplatyOd.SelectedDate = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1));
            dtpWyplatyDo.SelectedDate = DateTime.Now;
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                // A saved index is used only when it lies within the driver list. Otherwise the
                // first driver is selected and 0 is persisted. In that branch
                // modulPlacowy.kierowcaAktywny keeps its earlier value.
                if ((Midas.Properties.Settings.Default.ActiveWorkerIndex != -1) && (Midas.Properties.Settings.Default.ActiveWorkerIndex < modulPlacowy.listaKierowcow.Count))
                {
                    rcbWorkersEwidencja.SelectedIndex = Midas.Properties.Settings.Default.ActiveWorkerIndex;
                    rcbWorkersWorkers.SelectedIndex = Midas.Properties.Settings.Default.ActiveWorkerIndex;
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[rcbWorkersEwidencja.SelectedIndex];
                }
                else
                {
                    rcbWorkersEwidencja.SelectedIndex = 0;
                    rcbWorkersWorkers.SelectedIndex = 0;
                    Midas.Properties.Settings.Default.ActiveWorkerIndex = 0;
                    Midas.Properties.Settings.Default.Save();
                }

                UstawZakresNaKoniecDanych(modulPlacowy.kierowcaAktywny);
                zmianaParametrowEwidencji = true;
                SwiadczeniaDodatkoweLbx();
                lblOkresRozliczeniowy.Content = OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
                // The range is read back from the labels with culture ci, so whatever text they
                // hold at this point must parse in that culture.
                DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));
            }
            cmbReportsDataType.SelectedIndex = 0;
            cmbReportsPaymentType.SelectedIndex = 0;
            // Adding an extra benefit needs a selected driver. Modify and delete also need a
            // selected benefit.
            if (rcbWorkersEwidencja.SelectedIndex != -1)
            {
                btnEDodajSwDodatkowe.Visibility = System.Windows.Visibility.Visible;
                if (lbxESDSwiadczenia.SelectedIndex != -1)
                {
                    btnEModyfikujSwDodatkowe.Visibility = System.Windows.Visibility.Visible;
                    btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    btnEModyfikujSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                    btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                btnEDodajSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                btnEModyfikujSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
        #region DopelnijDoPelnegoOkresuRozliczeniowego
        /// <summary>
        /// Runs only for an active driver with ID above 0, and extends ListaDob to cover
        /// start..stop. The original list is snapshotted first. A gap before its first day is
        /// filled and copied into middle, and a gap after its last day into last. The three lists
        /// are then merged. Example: days 5–20 Feb with range 1–28 Feb fill 1–4 and 21–28, giving
        /// 1–28. When nothing exists, the whole range is filled. Recalculation runs only if
        /// something was filled or firstLoad is set.
        /// </summary>
        private void DopelnijDoPelnegoOkresuRozliczeniowego(DateTime start, DateTime stop)
        {
            if(modulPlacowy.kierowcaAktywny.ID > 0)
            {
                List<Doba> first = new List<Doba>(), middle = new List<Doba>(), last= new List<Doba>();                
                bool trigger = false;
                // The snapshot is taken before any FillActivities call, so the tail check below
                // uses the original last day even after ListaDob changes.
                first = kopiujListeDob(ListaDob);

                if(ListaDob.Count > 0)
                {
                    if(start < ListaDob[0].data)
                    {
                        FillActivities(start, ListaDob[0].data.AddDays(-1), modulPlacowy.kierowcaAktywny, 0);
                        middle = kopiujListeDob(ListaDob);
                        trigger = true;
                    }
                    if(stop > first[first.Count - 1].data)
                    {
                        FillActivities(first[first.Count-1].data.AddDays(1), stop, modulPlacowy.kierowcaAktywny, 0);
                        last = kopiujListeDob(ListaDob);
                        trigger = true;
                    }
                    // middle and last stay empty lists when their side needed no filling, so the
                    // merges still receive valid lists.
                    ListaDob = ScalListyDob(middle, first);
                    ListaDob = ScalListyDob(ListaDob, last);                    
                }
                else
                {
                    FillActivities(start, stop, modulPlacowy.kierowcaAktywny, 0);
                    trigger = true;
                }
                // On the final ListaDob, this block applies absences for start..stop, fills the
                // dataset, rebuilds the payroll module from start, and refreshes the summary and
                // lump-sum panels and the grid.
                if(trigger || firstLoad)
                {
                    ListaDob = NaniesNieobecnosci(modulPlacowy.kierowcaAktywny.listaNieobecnosci, start, stop, ListaDob);
                    WypelnijDataSet2(ListaDob);
                    PrzygotujModulPlacowy(ListaDob, start);
                    UpdatePanelPoZmianiePodsumowania();
                    GenerujPanelRyczaltu();
                    Wskazniki();
                }
            }
        }
        #endregion
        #region Wskazniki
        /// <summary>
        /// Binds dataGrid1 to the Ewidencja table of the ewidencja dataset and forces a redraw. If
        /// lblPlaca contains "nie", it is reset to "--".
        /// </summary>
        private void Wskazniki()
        {
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            dataGrid1.ItemsSource = TabelaPlacowa.DefaultView;
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            dataGrid1.InvalidateVisual();
            if (lblPlaca.Content.ToString().Contains("nie"))
                lblPlaca.Content = "--";
        }
        #endregion
        #endregion
        #region Database preparation
        /// <summary>
        /// The connection string for aktywnaBazaDanych must be resolved first, because the
        /// existence and version checks both read BazaCustomConnect. The company is inserted last,
        /// against the prepared file.
        /// </summary>
        private void PrzygotujBazeDanych()
        {
            GetConnectionString(aktywnaBazaDanych);
            Pomocnicze.KontrolaIstnieniaBazaDanych(Midas.Properties.Settings.Default.BazaCustomConnect, aktywnaBazaDanych, applicationName);
            CzyBazaUpToDate(Midas.Properties.Settings.Default.BazaCustomConnect);
            InsertFirm();
        }
        #endregion
        /// <summary>
        /// Acts only when firma.kod is "nowa". It opens its own connection and inserts the company
        /// with fixed ID 1. Null name, NIP or REGON values are passed as empty strings through
        /// parameters.
        /// </summary>
        private void InsertFirm()
        {
            if (firma.kod == "nowa")
            {
                SqlCeConnection con = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                con.Open();
                SqlCeCommand insFirm = new SqlCeCommand();
                insFirm.Connection = con;
                insFirm.CommandText = "insert into Firmy(ID,Nazwa, NIP, REGON) VALUES( '1',@nazwa,@nip,@regon)";
                insFirm.Parameters.AddWithValue("@nazwa", firma.nazwa ?? "");
                insFirm.Parameters.AddWithValue("@nip", firma.nIP ?? "");
                insFirm.Parameters.AddWithValue("@regon", firma.rEGON ?? "");
                insFirm.ExecuteNonQuery();
                con.Close();
            }
        }
       
        /// <summary>
        /// Compares the version in settings with the first Wersja row, using an empty string if
        /// there is none. Two empty values count as equal, so nothing happens. On a mismatch, data
        /// is exported to XML, the database file is replaced, and the XML is passed to
        /// WypelnijBazeZXML. Every exception is caught and discarded.
        /// </summary>
        public void CheckVersion()
        {
            string settVersion = Midas.Properties.Settings.Default.Wersja;
            string baseVersion = "";
            try
            {
                SqlCeCommand command = new SqlCeCommand("select * from Wersja;", Baza);
                SqlCeDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    baseVersion = dr["Wersja"].ToString();
                }
                if (settVersion != baseVersion)
                {
                    Export ex = new Export();
                    XmlDocument document = ex.ExportData();
                    CopyDataBase();
                    WypelnijBazeZXML(document);
                }
            } catch
            {

            }
        }
        public void WypelnijBazeZXML(XmlDocument dokument)
        {

        }
        /// <summary>
        /// Does nothing when aktywnaBazaDanych is negative. Otherwise it overwrites the database
        /// file with Baza.sdf from the executable's directory and grants write access on it. It
        /// then stores the copy's Wersja value in settings, so the next CheckVersion finds the two
        /// versions equal.
        /// </summary>
        public void CopyDataBase()
        {
            if (aktywnaBazaDanych < 0)
                return;
            #region baza 1

            string source1 = @"Baza.sdf";

            string sourcePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // This CommonApplicationData folder is built from the company and application names,
            // separately from destPath. It is created when missing.
            string localAppData = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + Pomocnicze.WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly()) + @"\" + applicationName;
            string targetPath1 = System.IO.Path.Combine(sourcePath, source1);
            // The file path is taken from the connection string by removing its prefix. For
            // example, "Data Source=C:\d\Baza.sdf" becomes "C:\d\Baza.sdf".
            string destPath = Midas.Properties.Settings.Default.BazaCustomConnect.Replace("Data Source=", "");

            if (!Directory.Exists(localAppData))
            {
                Directory.CreateDirectory(localAppData);
            }
            System.IO.File.Copy(targetPath1, destPath, true);
            // A Write rule for the well-known world SID, translated to its account name, is added
            // to the file's existing access rules.
            SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            NTAccount account = (NTAccount)sid.Translate(typeof(NTAccount));
            FileSecurity fileSecurity = File.GetAccessControl(destPath);
            fileSecurity.AddAccessRule(new FileSystemAccessRule(account, FileSystemRights.Write, AccessControlType.Allow));
            File.SetAccessControl(destPath, fileSecurity);
            SqlCeConnection con = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("select Wersja from Wersja;", con);
            SqlCeDataReader dr = command.ExecuteReader();
            string version = "";
            if (dr.Read())
            {
                version = dr["Wersja"].ToString();
            }
            con.Close();
            Midas.Properties.Settings.Default.Wersja = version;
            Midas.Properties.Settings.Default.Save();
            #endregion
        }
        /// <summary>
        /// Gives every driver whose umowa.ID is 0 a default open-ended contract dated now, with the
        /// date formatted as text in the current culture. A failed insert is shown and the loop
        /// continues. Contracts are reloaded with GetUmowy once, and only if at least one insert
        /// succeeded.
        /// </summary>
        public void CheckPracownicy4Umowy()
        {
            //gdy są pracownicy w bazie bez umowy
            bool zWieksz = false;
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                if (modulPlacowy.listaKierowcow[i].umowa.ID == 0)
                {
                    SqlCeCommand command = new SqlCeCommand();
                    try
                    {
                        command.Connection = Baza;
                        command.CommandText = @"insert into Umowa (IDPracownika, CzasUmowy, IloscMiesiecy, Stanowisko, DataZawarcia) VALUES('" + modulPlacowy.listaKierowcow[i].ID + @"','nieokreślony','0','pracownik','" + DateTime.Now + @"');";
                        command.ExecuteNonQuery();
                        zWieksz = true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
            }
            if (zWieksz)
            {
                GetUmowy();
            }
        }
        /// <summary>
        /// Replaces zero-valued settings with fixed fallbacks but does not save them. It then
        /// mirrors CzyHasloPIN into the UI: 0 hides the change-PIN button and unchecks the box, and
        /// any other value shows it and checks the box.
        /// </summary>
        public void SetupUstawien()
        {

            if (Midas.Properties.Settings.Default.PlacaMinimalna == 0)
                Midas.Properties.Settings.Default.PlacaMinimalna = 1386;
            if (Midas.Properties.Settings.Default.KosztUzyskania == 0)
                Midas.Properties.Settings.Default.KosztUzyskania = 111.25;
            if (Midas.Properties.Settings.Default.DNocny == 0)
                Midas.Properties.Settings.Default.DNocny = 0.20;
            if (Midas.Properties.Settings.Default.IleChorobowegoZFP == 0)
                Midas.Properties.Settings.Default.IleChorobowegoZFP = 33;
            if (Midas.Properties.Settings.Default.ProgPodatkowy == 0)
                Midas.Properties.Settings.Default.ProgPodatkowy = 85528;
            if (Midas.Properties.Settings.Default.UlgaPodatkowa == 0)
                Midas.Properties.Settings.Default.UlgaPodatkowa = 46.33;
            if (Properties.Settings.Default.CzyHasloPIN == 0)
            {
                btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Collapsed;
                chbCzyHasloPIN.IsChecked = false;
            }
            else
            {
                btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Visible;
                chbCzyHasloPIN.IsChecked = true;
            }
        }
        /// <summary>
        /// Asks in a modal dialog how many months back to settle. When saved, it builds a benefit
        /// for that whole month with SkladnikiDodatkoweWstecz. Example: aktywne.start of 1 March
        /// and dawno 2 give 1 January to 31 January. The benefit is inserted with payment and
        /// employee IDs 0, and the views are then refreshed.
        /// </summary>
        private void btnEDolaczRozliczenieRyczaltu_Click(object sender, RoutedEventArgs e)
        {
            WindowZKiedyRozlicz okno = new WindowZKiedyRozlicz(modulPlacowy.poczatek);
            okno.Owner = this;
            okno.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            okno.ResizeMode = ResizeMode.NoResize;
            okno.ShowDialog();
            if (okno.save)
            {
                DodatkoweSwiadczenie swiadczenie = SkladnikiDodatkoweWstecz(modulPlacowy.aktywne.start.AddMonths(-okno.dawno), modulPlacowy.aktywne.start.AddMonths(-okno.dawno + 1).AddDays(-1), true, true);
                // The amount is concatenated as text. The description goes through the @opis
                // parameter, with null replaced by an empty string.
                string text = @"insert into DodatkoweSwiadczeniaDlaPlatnosci(IDPlatnosci, IDPracownika, Wartosc, Opis, SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, SkladkiWypadkowePl, wyliczaneZGodzin, czyWliczaneDoUrlopu, czyWliczaneDoNadgodzin) Values('"
                 + 0 + @"','" + 0 + @"','" + swiadczenie.wysokosc + @"',@opis,'" + 1 + @"','" + 1 + @"','" + 1 + @"','"
                 + 1 + @"','" + 1 + @"','" + 1 + @"','" + 1 + @"','" + 1 + @"','" + 0 + @"','" + 1 + @"','" + 1 + @"');";
                SqlCeConnection con = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
                con.Open();
                SqlCeCommand command = new SqlCeCommand(text, con);
                command.Parameters.AddWithValue("@opis", swiadczenie.opis ?? "");
                command.ExecuteNonQuery();
                con.Close();

                // Refresh order: current extra benefits, payment benefits, the list box, then the
                // payroll module rebuilt from the existing ListaDob at modulPlacowy.poczatek, then
                // the summary panel.
                ListaBiezaceSwiadczeniaDodatkoweWypelnij(true);
                GetSwiadczeniaPlatnosci();
                SwiadczeniaDodatkoweLbx();
                PrzygotujModulPlacowy(ListaDob, modulPlacowy.poczatek);
                UpdatePanelPoZmianiePodsumowania();
            }
        }
    }
}
