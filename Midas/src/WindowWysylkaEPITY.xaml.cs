/*
 * Sends signed PIT declarations, tracks what was sent and builds reports from the receipts (UPO).
 * Actions that change sent records write them through the Comms helpers on the shared connection.
 * OdswiezGrid then rebuilds the WyslanePITDT table of the shared dataset from the database and
 * rebinds the grid, so the grid always mirrors stored data. The status, receipt, delete and report
 * actions all start from PobierzAktualnieWybrane, which turns selected grid rows back into
 * WyslanePIT objects. Signing is a separate step that works on files the user picks. The report
 * path parses receipt XML into a UPO table that is shown in a report viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;

using System.Security.Cryptography.Xml;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWysylkaEPITY.xaml
    /// </summary>
    public partial class WindowWysylkaEPITY : Window
    {
        /// <summary>
        /// Connection supplied by the caller and passed to every Comms read and write in this
        /// window.
        /// </summary>
        SqlCeConnection Baza;
        /// <summary>
        /// Shared dataset whose WyslanePITDT table backs the grid; that table is cleared and
        /// refilled on each refresh.
        /// </summary>
        DSEwidencja Ewidencja;
        /// <summary>
        /// Tax office list, used only to turn a KodUrzedu found in a receipt into an office name.
        /// </summary>
        private List<UrzadSkarbowy> listaUrzedowSkarbowych;

        /// <summary>
        /// The grid is filled at once, so the dataset and the connection must be ready before the
        /// window is created.
        /// </summary>
        public WindowWysylkaEPITY(DSEwidencja ewidencja, SqlCeConnection baza, List<UrzadSkarbowy> listaUS)
        {
            InitializeComponent();
            Baza = baza;
            Ewidencja = ewidencja;
            listaUrzedowSkarbowych = listaUS;
            OdswiezGrid();
        }

        /// <summary>
        /// Reloads from the database first, then rebinds the grid to the table's DefaultView and
        /// forces the grid to redraw its rows.
        /// </summary>
        private void OdswiezGrid()
        {
            DSWyslanePITImport();
            dgWyslanePIT.ItemsSource = Ewidencja.Tables["WyslanePITDT"].DefaultView;
            dgWyslanePIT.Items.Refresh();
        }
        
        private void btnWyslijPIT_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Title = "Wybierz podpisane pliki do wysyłki";
            dialog.DefaultExt = "xades";
            dialog.AddExtension = true;
            dialog.Multiselect = true;
            dialog.Filter = "Plik xades(*.xades)|*.xades;|Wszystkie pliki(*.*)|*.*";
            bool? result = dialog.ShowDialog();
            if ((result == true) && ((bool)result))
            {
                WyslanePIT nowydokument;
                Midas.KomunikacjaEDEKLARACJE komunikacja;

                // Each file gets its own KomunikacjaEDEKLARACJE. A null result means nothing is
                // stored for that file, and the loop goes on with the next one.
                foreach (string filePath in dialog.FileNames)
                {
                    komunikacja = new Midas.KomunikacjaEDEKLARACJE(); 
                    nowydokument = komunikacja.WyslijEDEKLARACJE(filePath);
                    if (nowydokument != null)
                    {
                        Comms.ZapiszWyslanePIT(nowydokument, Baza);
                    }
                }
                // The grid is refreshed once after the whole batch, so new rows appear only when
                // every file has been handled.
                OdswiezGrid();
            }            
        }

        private void DSWyslanePITImport()
        {

            // The table is cleared first so that repeated refreshes do not pile up duplicate rows.
            Ewidencja.Tables["WyslanePITDT"].Clear();
            DataRow nowyWiersz;
            List<WyslanePIT> listaPIT = Comms.WczytajWyslanePIT(Baza);

            for (int i = 0; i < listaPIT.Count; i++)
            {
                nowyWiersz = Ewidencja.Tables["WyslanePITDT"].NewRow();
                nowyWiersz["RefID"] = listaPIT[i].RefID;
                nowyWiersz["PITID"] = listaPIT[i].pitID;
                nowyWiersz["OsobaZaint"] = listaPIT[i].OsobaZainteresowana;
                nowyWiersz["Status"] = listaPIT[i].Status;
                nowyWiersz["StatusOpis"] = listaPIT[i].StatusOpis;
                nowyWiersz["DataWysylki"] = listaPIT[i].DataWyslania;
                nowyWiersz["PobranoUPO"] = listaPIT[i].PobranoUPO;

                Ewidencja.Tables["WyslanePITDT"].Rows.Add(nowyWiersz);
            }
        }

        /// <summary>
        /// Appends a row for one record to the grid table, using the same column mapping as
        /// DSWyslanePITImport, without touching the database.
        /// </summary>
        private void DodajDoDataSetu(WyslanePIT pit)
        {
            DataRow nowyWiersz;
            nowyWiersz = Ewidencja.Tables["WyslanePITDT"].NewRow();
            nowyWiersz["RefID"] = pit.RefID;
            nowyWiersz["PITID"] = pit.pitID;
            nowyWiersz["OsobaZaint"] = pit.OsobaZainteresowana;
            nowyWiersz["Status"] = pit.Status;
            nowyWiersz["StatusOpis"] = pit.StatusOpis;
            nowyWiersz["DataWysylki"] = pit.DataWyslania;
            nowyWiersz["PobranoUPO"] = pit.PobranoUPO;

            Ewidencja.Tables["WyslanePITDT"].Rows.Add(nowyWiersz);
        }

        private void btnSprawdzStatus_Click(object sender, RoutedEventArgs e)
        {
            List<WyslanePIT> AktualnieWybrane = PobierzAktualnieWybrane();

            // With nothing selected, the user is told and no status check is made.
            if (AktualnieWybrane.Count == 0)
            {
                MessageBox.Show("Proszę wybrać plik z listy");
                return;
            }

            for (int i = 0; i < AktualnieWybrane.Count; i++)
            {
                KomunikacjaEDEKLARACJE komunikacja = new KomunikacjaEDEKLARACJE();
                // The returned object replaces the list entry. Only a non-null result is written
                // back; a null one is skipped.
                AktualnieWybrane[i] = komunikacja.SprawdzStatus(AktualnieWybrane[i]);
                if (AktualnieWybrane[i] != null)
                {
                    Comms.ZmienWyslanePIT(AktualnieWybrane[i], Baza);
                }
            }

            OdswiezGrid();
        }

        /// <summary>
        /// Returns an empty list when the grid has no rows. Otherwise it builds a new WyslanePIT
        /// for each selected row, in SelectedItems order.
        /// </summary>
        private List<WyslanePIT> PobierzAktualnieWybrane()
        {
            List<WyslanePIT> AktualnieWybrane = new List<WyslanePIT>();

            if (dgWyslanePIT.Items.Count > 0)
            {
                WyslanePIT aktualnyPit;
                // Each item is a DataRowView because the grid is bound to the table's DefaultView.
                foreach (DataRowView drv in dgWyslanePIT.SelectedItems)
                {
                    aktualnyPit = new WyslanePIT();

                    // Only these six columns are copied back, each converted with ToString, so
                    // every field becomes a string copy of the grid cell.
                    aktualnyPit.RefID = drv["RefID"].ToString();
                    aktualnyPit.OsobaZainteresowana = drv["OsobaZaint"].ToString();
                    aktualnyPit.Status = drv["Status"].ToString();
                    aktualnyPit.StatusOpis = drv["StatusOpis"].ToString();
                    aktualnyPit.DataWyslania = drv["DataWysylki"].ToString();
                    aktualnyPit.pitID = drv["PITID"].ToString();

                    AktualnieWybrane.Add(aktualnyPit);
                }

                return AktualnieWybrane;
            }
            else
                return AktualnieWybrane;
        }

        private void UsunAktualnieWybrane()
        {
            List<WyslanePIT> AktualnieWybrane = PobierzAktualnieWybrane();

            for (int i = 0; i < AktualnieWybrane.Count; i++)
            {
                // Records are deleted by RefID. The refresh afterwards drops them from the grid.
                Comms.UsunWyslanePIT(AktualnieWybrane[i].RefID, true, Baza);
            }
            
            OdswiezGrid();
        }

        private void btnZapiszPotwierdzenie_Click(object sender, RoutedEventArgs e)
        {
            List<WyslanePIT> AktualnieWybrane = PobierzAktualnieWybrane();

            // With nothing selected, the loop does nothing and only the grid is refreshed.
            for (int i = 0; i < AktualnieWybrane.Count; i++)
            {
                if (AktualnieWybrane[i] != null)
                {
                    KomunikacjaEDEKLARACJE komunikacja = new KomunikacjaEDEKLARACJE();
                    // The result of the receipt save is converted with Object2Bool and stored as
                    // PobranoUPO before the record is written back.
                    AktualnieWybrane[i].PobranoUPO = Pomocnicze.Object2Bool(komunikacja.ZapiszPotwierdzenieOdbioru(AktualnieWybrane[i].RefID)); 
                    if (AktualnieWybrane[i] != null)
                    {
                        Comms.ZmienWyslanePIT(AktualnieWybrane[i], Baza);
                    }
                }
            }
            OdswiezGrid();
        }

        private void btnUsunWybrany_Click(object sender, RoutedEventArgs e)
        {
            UsunAktualnieWybrane();
        }

        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {
            Close();   
        }

        private void chbCzekajNaPotwierdzenie_Checked(object sender, RoutedEventArgs e)
        {
            // Stored as 1 or 0 and saved at once, so the checkbox state is persisted in the user
            // settings each time it changes.
            Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
            Properties.Settings.Default.Save();
        }

        private void chbCzekajNaPotwierdzenie_Unchecked(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.CzekajNaPotwierdzenie = 0;
            Properties.Settings.Default.Save();
        }

        private void btnPodpisz_Click(object sender, RoutedEventArgs e)
        {
            Boolean sukces = false;
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Title = "Wybierz pliki deklaracji do podpisania";
            dialog.DefaultExt = "xml";
            dialog.AddExtension = true;
            dialog.Multiselect = true;
            dialog.Filter = "Plik xml(*.xml)|*.xml;|Wszystkie pliki(*.*)|*.*";
            bool? result = dialog.ShowDialog();

            if ((result == true) && ((bool)result))
            {
                PodpisX509Cert podpis = new PodpisX509Cert();
                // A certificate is chosen once per batch. If the choice fails, no file is signed;
                // otherwise every picked file is signed with the same PodpisX509Cert instance.
                sukces = podpis.WybierzCertyfikat();
                if (!sukces)
                {
                    return;
                }

                foreach (string filePath in dialog.FileNames)
                {
                    podpis.PodpiszXML(filePath);
                }
            }
        }

        /// <summary>
        /// Parses each string in listaXml into one row of a new UPO table. Each string is treated
        /// as a path when files is true and as XML text otherwise. Inputs that fail to load, or
        /// that have no Potwierdzenie element, are counted as skipped instead of ending the loop.
        /// </summary>
        private DSEwidencja.UPOPitDTDataTable WypelnijDataSetUPO(List<string> listaXml, bool files)
        {
            int pominiete = 0;
            XmlDocument plikXml;
            DataRow noweWiersze;
            XmlNodeList listanodow;
            DSEwidencja.UPOPitDTDataTable TabelaUPO = new DSEwidencja.UPOPitDTDataTable();
            for (int i = 0; i < listaXml.Count; i++)
			{
                plikXml = new XmlDocument();
                noweWiersze = TabelaUPO.NewRow();

                try
                {
                    if (files)
                    {
                        plikXml.Load(listaXml[i]);
                    }
                    else
                    {
                        plikXml.LoadXml(listaXml[i]);
                    }
                }
                catch (Exception)
                {
                    pominiete++;
                    continue;
                }

                // The whole loaded document is kept in XMLFile next to the extracted fields.
                noweWiersze["XMLFile"] = plikXml.InnerXml;
                listanodow = plikXml.GetElementsByTagName("Potwierdzenie");
                if (listanodow.Count == 0)
                {
                    pominiete++;
                    continue;
                }

                // Only the first Potwierdzenie element is read. Child names not listed in the
                // switch are ignored, and each value is taken from the child's last node.
                foreach (XmlNode dzieckopotwierdzenie in listanodow[0].ChildNodes)
                {
                    switch (dzieckopotwierdzenie.Name)
                    {
                        case "NazwaPodmiotuPrzyjmujacego":
                            noweWiersze["NazwaPodmiotuPrzyjmujacego"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "NumerReferencyjny":
                            noweWiersze["NumerReferencyjny"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "SkrotDokumentu":
                            noweWiersze["SkrotDokumentu"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "SkrotZlozonejStruktury":
                            noweWiersze["SkrotZlozonejStruktury"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "NazwaStrukturyLogicznej":
                            noweWiersze["NazwaStrukturyLogicznej"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "DataWplyniecia":
                            noweWiersze["DataWplyniecia"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "StempelCzasu":
                            noweWiersze["StempelCzasu"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        // NIP1 and PESEL1 both fill Podmiot1, each with its own label prefix. If
                        // both appear, whichever comes later in the document wins. NIP2 and PESEL2
                        // share Podmiot2 in the same way.
                        case "NIP1":
                            noweWiersze["Podmiot1"] = "NIP: " + dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "PESEL1":
                            noweWiersze["Podmiot1"] = "PESEL: " + dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "NIP2":
                            noweWiersze["Podmiot2"] = "NIP: " + dzieckopotwierdzenie.LastChild.Value;
                            break;
                        case "PESEL2":
                            noweWiersze["Podmiot2"] = "PESEL: " + dzieckopotwierdzenie.LastChild.Value;
                            break;
                        // The code is stored as it is and also looked up in listaUrzedowSkarbowych
                        // to fill the office name.
                        case "KodUrzedu":
                            noweWiersze["KodUrzedu"] = dzieckopotwierdzenie.LastChild.Value;
                            noweWiersze["NazwaUrzedu"] = Pomocnicze.UrzadSkarbowyByKodPit(dzieckopotwierdzenie.LastChild.Value, listaUrzedowSkarbowych).nazwa;
                            break;
                        case "KodFormularza":
                            noweWiersze["KodFormularza"] = dzieckopotwierdzenie.LastChild.Value;
                            break;
                        default:
                            break;
                    }
                }
                TabelaUPO.Rows.Add(noweWiersze);
            }

            // Example: with 3 inputs and 1 unreadable, a message reports 1 of 3 skipped and a
            // 2-row table is returned. With all 3 unreadable, the message is shown and null is
            // returned, and the caller stops on null.
            if (pominiete > 0)
            {
                MessageBox.Show("Ze względu na niepoprawny format pliku pominięto informacje o " + pominiete.ToString() + " z" + listaXml.Count + " wybranych dokumentów.");
                if (pominiete == listaXml.Count)
                {
                    return null;
                }
            }

            return TabelaUPO;

        }

        private void btnRaportUPO_Click(object sender, RoutedEventArgs e)
        {
            WindowRaportUPO ow = new WindowRaportUPO();
            ow.ShowDialog();
            // The checkbox is read from the closed dialog's controls, before the cancel check.
            bool XMLreport = (bool)ow.chbPlikXML.IsChecked;

            if (ow.save == -1)
                return; //anulowano wybór

            List<string> listaXml = new List<string>();

            // Mode 0 checks the status of each selected entry again and writes it back. Any
            // non-empty XML an entry carries is collected for the report; entries without XML are
            // left out.
            if (ow.save ==0)
            {
                List<WyslanePIT> AktualnieWybrane = PobierzAktualnieWybrane();

                if (AktualnieWybrane.Count == 0)
                {
                    MessageBox.Show("Proszę zaznaczyć co najmniej jeden element na liście lub wybrać opcję odczytu z pliku upo zapisanego na dysku");
                    return;
                }

                for (int i = 0; i < AktualnieWybrane.Count; i++)
                {
                    KomunikacjaEDEKLARACJE komunikacja = new KomunikacjaEDEKLARACJE();
                    AktualnieWybrane[i] = komunikacja.SprawdzStatus(AktualnieWybrane[i]);
                    if (AktualnieWybrane[i] != null)
                    {
                        Comms.ZmienWyslanePIT(AktualnieWybrane[i], Baza);
                        if (AktualnieWybrane[i].XML != null && AktualnieWybrane[i].XML.Length > 0)
                            listaXml.Add(AktualnieWybrane[i].XML);
                    }
                }

                // Refreshed because the status checks above may have changed stored records.
                OdswiezGrid();

            }
            // Mode 1 reads the picked upo or xml files as UTF-8 text, so both modes pass XML
            // strings, not paths, on to WypelnijDataSetUPO.
            if (ow.save == 1)
            {
                Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
                dialog.Title = "Wybierz pobrane pliki upo";
                dialog.Multiselect = true;
                dialog.Filter = "Pliki potwierdzenia odbioru upo xml(*.upo, *.xml)|*.upo;*.xml;|Wszystkie pliki(*.*)|*.*";
                bool? result = dialog.ShowDialog();
                if ((result == true) && ((bool)result))
                {
                    
                    foreach (string filePath in dialog.FileNames)
                    {
                        string tekst = File.ReadAllText(filePath, System.Text.Encoding.UTF8);

                        listaXml.Add(tekst);
                    }
                }
                else
                {
                    MessageBox.Show("Nie wybrano żadnego pliku");
                    return;
                }
            }

            // Reached, for example, when none of the entries checked in mode 0 returned any XML.
            if (listaXml.Count == 0)
            {
                MessageBox.Show("Nie udało się pobrać danych o wybranych upo");
                return;
            }

            #region przygotowanie raportu
            // Passes false because listaXml holds XML text in both modes.
            DSEwidencja.UPOPitDTDataTable TabelaUPO = WypelnijDataSetUPO(listaXml, false);
            if (TabelaUPO == null)
            {
                return;
            }
            ReportUPOXML nowyRaportXML;

            ReportUPO nowyRaport;
            // The dialog's checkbox chooses between ReportUPOXML and ReportUPO. Either one opens
            // in a modal viewer centred on screen and owned by this window, and focus returns here
            // when the viewer closes.
            if (XMLreport)
            {
                nowyRaportXML = Reports.GenerujReportUPOXML(TabelaUPO);
                WindowReportViewer okno = new WindowReportViewer(nowyRaportXML);
                okno.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                okno.Owner = this;
                okno.ShowDialog();
                this.Focus();
            }
            else
            {
                nowyRaport = Reports.GenerujReportUPO(TabelaUPO);
                WindowReportViewer okno = new WindowReportViewer(nowyRaport);
                okno.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                okno.Owner = this;
                okno.ShowDialog();
                this.Focus();
            }
            #endregion

        }
    }
}
