/*
 * Handles the settings tab of the main window: balancing three amount boxes against a total,
 * building and re-reading a small sample XML document, saving the calculation-base checkbox
 * choices to the Podstawy table, rebuilding the income-cost combo box and storing the company
 * details. The calculation-base save reduces each group of three checkboxes to one integer code,
 * replaces the table's contents with a single row and then calls GetPodstawy. The company handler
 * writes the same text fields to the shared firma object and to the application settings, and
 * persists them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Win32;
using Midas.Properties;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlServerCe;
using System.Windows.Controls;
using System.Xml;
using System.Windows.Forms;
using Application = System.Windows.Application;
using Binding = System.Windows.Data.Binding;
using CheckBox = System.Windows.Controls.CheckBox;
using Clipboard = System.Windows.Clipboard;
using ComboBox = System.Windows.Controls.ComboBox;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;
using System;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridCell = System.Windows.Controls.DataGridCell;
using Microsoft.Windows.Controls.Ribbon;
using RibbonButton = Microsoft.Windows.Controls.Ribbon.RibbonButton;
using RibbonGroup = Microsoft.Windows.Controls.Ribbon.RibbonGroup;
using RibbonToggleButton = Microsoft.Windows.Controls.Ribbon.RibbonToggleButton;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using System.Windows.Interop;


namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        #region Sterowanie głównymi kontrolkami ustawień

        /// <summary>
        /// Makes the three boxes add up to suma by taking the excess from txtbox2 first, then from
        /// txtbox3, and finally by setting txtbox1 to the whole total. Example: 1250, 50 and 200
        /// against suma 1400 gives an excess of 100, so txtbox2 becomes 0 and txtbox3 becomes 150.
        /// If the boxes add up to less than suma, roznica is negative and txtbox2 grows by the
        /// shortfall.
        /// </summary>
        public void KorektaTextBoxowSuma(TextBox txtbox1, TextBox txtbox2, TextBox txtbox3, double suma)
        {
            double roznica;
            double wartosc2 = Pomocnicze.ObjectToDouble(txtbox2.Text);
            double wartosc3 = Pomocnicze.ObjectToDouble(txtbox3.Text);
            double podatkiSuma = Pomocnicze.ObjectToDouble(txtbox1.Text) + wartosc2 + wartosc3;
            roznica = podatkiSuma - suma;
            if (wartosc2 - roznica >= 0)
            {
                txtbox2.Text = (wartosc2 - roznica).ToString();
            }
            else
            {
                txtbox2.Text = "0";
                // The part of the excess that txtbox2 could not absorb is roznica minus wartosc2,
                // and txtbox3 has to take it.
                if (wartosc3 - (roznica - wartosc2) >= 0)
                {
                    txtbox3.Text = (wartosc3 - (roznica - wartosc2)).ToString();
                }
                else
                {
                    // Neither box can absorb the excess, so both are zeroed and txtbox1 alone
                    // carries the total.
                    txtbox3.Text = "0";
                    txtbox1.Text = suma.ToString();
                }
            }
        }


        #endregion
        private void btnListaPlacZatwierdzZmiany_Click(object sender, RoutedEventArgs e)
        {
        }

        #region metody GenerujXML
        /// <summary>
        /// Builds a products root holding two product elements with ids 1001 and 1002. The name and
        /// price children are added only to the second product, because grupa1 has been reassigned
        /// by then.
        /// </summary>
        void GenerujXMLa()
        {
            XmlDocument xml = new XmlDocument();

            XmlNode header = xml.CreateXmlDeclaration("1.0", "UTF-8", null);
            xml.AppendChild(header);

            XmlNode rozrywkaElement = xml.CreateElement("products");
            xml.AppendChild(rozrywkaElement);

            XmlNode grupa1 = xml.CreateElement("product");
            XmlAttribute k = xml.CreateAttribute("id");
            k.Value = "1001";
            grupa1.Attributes.Append(k);
            rozrywkaElement.AppendChild(grupa1);

            grupa1 = xml.CreateElement("product");
            k = xml.CreateAttribute("id");
            k.Value = "1002";
            grupa1.Attributes.Append(k);
            rozrywkaElement.AppendChild(grupa1);

            XmlNode telewizja = xml.CreateElement("productName");
            telewizja.AppendChild(xml.CreateTextNode("Pot"));
            grupa1.AppendChild(telewizja);

            XmlNode nazwaFilmu = xml.CreateElement("productPrice");
            nazwaFilmu.AppendChild(xml.CreateTextNode("102.99"));
            grupa1.AppendChild(nazwaFilmu);
            // Any failure to write the file is swallowed, so the in-memory document is still
            // passed to OdczytajXMLa.
            try
            {
                xml.Save(@"c:\testowy.xml");
            }
            catch
            {}
            OdczytajXMLa(xml);

        }

        /// <summary>
        /// Index 1 is the second product element in document order, which is the one with id 1002
        /// and the name and price children.
        /// </summary>
        private void OdczytajXMLa(XmlDocument xml)
        {
            var produkty = xml.GetElementsByTagName("products");
            XmlNodeList produkt = xml.GetElementsByTagName("product");
            var elementy = produkt[1].ChildNodes;
            var id = produkt[1].Attributes["id"].Value;
        }
         #endregion


        #region metody Ustawienia
        private void btnUPPracodawcy_Click(object sender, RoutedEventArgs e)
        {
            WindowPracodawcy wp = new WindowPracodawcy();
            wp.ShowDialog();
        }

        /// <summary>
        /// Each variable is a code built from three checkboxes, in the column order the insert
        /// below uses.
        /// </summary>
        private void btnUPPodstawyZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            int przestoj, dyzur50, dyzur100, nadgodziny50, nadgodziny100, sredniotygodniowe, ns;

            dyzur50 = KodPodstaw(chbUPD501, chbUPD502, chbUPD503);
            dyzur100 = KodPodstaw(chbUPD1001, chbUPD1002, chbUPD1003);
            nadgodziny50 = KodPodstaw(chbUPN501, chbUPN502, chbUPN503);
            nadgodziny100 = KodPodstaw(chbUPN1001, chbUPN1002, chbUPN1003);
            przestoj = KodPodstaw(chbUPPrzestoj1, chbUPPrzestoj2, chbUPPrzestoj3);
            ns = KodPodstaw(chbUPNS1, chbUPNS2, chbUPNS3);
            sredniotygodniowe = KodPodstaw(chbUPST1, chbUPST2, chbUPST3);

            SqlCeCommand c = new SqlCeCommand();
            // Clearing the table before the insert leaves it with exactly one row of bases. If the
            // insert throws, the delete has already run.
            c.CommandText = "Delete from Podstawy;";
            c.Connection = Baza;
            c.ExecuteNonQuery();

            // ChoroboweNadgodziny is always written as 0, because there is no checkbox group for
            // it in this handler.
            c.CommandText = "Insert into Podstawy (Przestoj, Dyzur50, Dyzur100, Nadgodziny50, Nadgodziny100, Sredniotygodniowe, NS, ChoroboweNadgodziny) Values('" +
                            przestoj + "','" + dyzur50 + "','" + dyzur100 + "','" + nadgodziny50 + "','" + nadgodziny100 +
                            "','" + sredniotygodniowe + "','" + ns + "','0');";
            c.ExecuteNonQuery();
            // Called only after both commands complete; an exception from either one skips it.
            GetPodstawy();
        }

        /// <summary>
        /// Adds a fixed 0 as the fourth entry after the three checkbox values, then lets
        /// Pomocnicze.Zadwojkoj combine the four entries into one integer.
        /// </summary>
        private int KodPodstaw(CheckBox c1, CheckBox c2, CheckBox c3)
        {
            List<int> listaBaz = new List<int>();

            listaBaz.Add(Pomocnicze.CheckBoxToInt(c1));
            listaBaz.Add(Pomocnicze.CheckBoxToInt(c2));
            listaBaz.Add(Pomocnicze.CheckBoxToInt(c3));
            listaBaz.Add(0);

            return Pomocnicze.Zadwojkoj(listaBaz);
        }

        /// <summary>
        /// Fills the combo with four options in a fixed order: the base cost, the increased cost,
        /// "20%" and "0".
        /// </summary>
        private void ZmienTabeleKosztowUzyskania()
        {
            listaKosztowUzyskania.Clear();
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Settings.Default.KosztUzyskania));
            // The increased cost is the base times one plus the increase rate. For example, 250
            // with a rate of 0.25 gives 312.5.
            listaKosztowUzyskania.Add(Pomocnicze.LDouble(Settings.Default.KosztUzyskania * (1 + Settings.Default.ZwiekszenieKosztuUzyskania)));
            listaKosztowUzyskania.Add("20%");
            listaKosztowUzyskania.Add("0");
            cmbPOKosztyUzyskania.ItemsSource = listaKosztowUzyskania;
            // The same list object is assigned to ItemsSource again, so Refresh is needed to make
            // the combo re-read its changed contents.
            cmbPOKosztyUzyskania.Items.Refresh();
        }

        #endregion
        #region metody

        #endregion

        private void btnPotwierdzUstawienia_Click2(object sender, RoutedEventArgs e)
        {

            // Updates the firma object used by the rest of the window, so the new details take
            // effect without a restart.
            firma.kod = txtKodFirmy.Text;
            firma.miasto = txtMiastoFirmy.Text;
            firma.nazwa = txtNazwaFirmy.Text;
            firma.nIP = txtNIPFirmy.Text;
            firma.numer = txtNumerFirmy.Text;
            firma.rEGON = txtREGONFirmy.Text;
            firma.telefon = txtTelefonFirmy.Text;
            firma.ulica = txtUlicaFirmy.Text;
            firma.email = txtEmailFirmy.Text;
            firma.konto = txtKontoFirmy.Text;
            firma.bank = txtBankFirmy.Text;
            firma.repImie = txtReprezentantFirmyImie.Text;
            firma.repNazwisko = txtReprezentantFirmyNazwisko.Text;
            firma.repStanowisko = txtReprezentantFirmyStanowisko.Text;
            firma.nazwaSkrocona = txtUNazwaSkrotowaFirmy.Text;
            firma.gmina = txtGminaFirmy.Text;
            firma.numerLokalu = txtNumerLokaluFirmy.Text;
            
            // The settings keys do not always match the firma fields: for example, txtUlicaFirmy
            // is stored as AdresFirmy.
            Settings.Default.KodFirmy = txtKodFirmy.Text;
            Settings.Default.MiastoFirmy = txtMiastoFirmy.Text;
            Settings.Default.Firma = txtNazwaFirmy.Text;
            Settings.Default.NIPFirmy = txtNIPFirmy.Text;
            Settings.Default.NumerFirmy = txtNumerFirmy.Text;
            Settings.Default.REGONFirmy = txtREGONFirmy.Text;
            Settings.Default.TelefonFirmy = txtTelefonFirmy.Text;
            Settings.Default.AdresFirmy = txtUlicaFirmy.Text;
            Settings.Default.EmailFirmy = txtEmailFirmy.Text;
            Settings.Default.KontoFirmy = txtKontoFirmy.Text;
            Settings.Default.BankFirmy = txtBankFirmy.Text;
            Settings.Default.ReprezentantFirmyImie = txtReprezentantFirmyImie.Text;
            Settings.Default.ReprezentantFirmyNazwisko = txtReprezentantFirmyNazwisko.Text;
            Settings.Default.ReprezentantFirmyStanowisko = txtReprezentantFirmyStanowisko.Text;
            Settings.Default.FirmaGmina = txtGminaFirmy.Text;
            Settings.Default.FirmaNazwaSkrocona = txtUNazwaSkrotowaFirmy.Text;
            Settings.Default.NumerLokaluFirmy = txtNumerLokaluFirmy.Text;

            // Without Save, the new values would stay in memory only and would be lost when the
            // application closes.
            Settings.Default.Save();
        }

    }
}
