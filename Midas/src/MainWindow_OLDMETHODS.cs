/*
 * Standalone helpers on the main window, none of which calls another. One decompresses a BZip2
 * file and looks up a comma-separated row by its first field. Others compute an uppercase MD5 hex
 * string, gunzip a file stream into memory, download a file and open its permissions to everyone,
 * build a sample XML file and render a Telerik report to PDF. The rest load an employer's
 * contribution settings from the SQL CE connection Baza, falling back to checkboxes and
 * application settings, and total the additional benefits held by modulPlacowy.
 */
using Microsoft.Windows.Controls.Ribbon;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Media.Media3D;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.IO;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting.Drawing;

using System.Security.Cryptography;
using System.IO.Compression;



using System.Net;

using System.Xml.Serialization;
using System.Xml;

using System.Security.Principal;
using System.Security.AccessControl;
using System.ServiceModel;
using ICSharpCode.SharpZipLib.BZip2;
using System.ServiceModel.Security;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Returns the fields of the first line whose first field equals hash exactly
        /// (case-sensitive), or an empty array when the file is missing or nothing matches. For
        /// example, the line "K1,5,7" with hash "K1" yields {"K1","5","7"}.
        /// </summary>
        private string[] OldPrawaZPliku(string fileName, string hash)
        {
            StreamReader sr; //this is the text reader you'll use to read lines of text from the file
            string line; //this string will temporarly hold the current line while processing
            string[] words = new string[0];

            //open the file
            if (File.Exists(fileName))
            {
                // The whole file is loaded into one byte array before any transformation.
                int bytes = (int)File.OpenRead(fileName).Length;
                byte[] bytearray = new byte[bytes];
                File.OpenRead(fileName).Read(bytearray, 0, bytes);
                MemoryStream MS2 = new MemoryStream(bytearray);
                // The raw file bytes pass through PPlaca.PrzeliczAktualizacje, and its output, not
                // the file contents, is what gets decompressed below.
                bytearray = PPlaca.PrzeliczAktualizacje(MS2);

                //unzip the file
                byte[] buffer = new byte[2048];
                MemoryStream ms = new MemoryStream(bytearray);

                // Decompresses in 2048-byte chunks into memory; a read returning zero marks the
                // end of the BZip2 data and leaves the loop.
                using (BZip2InputStream gzip = new BZip2InputStream(ms))
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int count = 0;
                    while (true)
                    {
                        count = gzip.Read(buffer, 0, buffer.Length);
                        if (count <= 0)
                        {
                            break;
                        }
                        memoryStream.Write(buffer, 0, count);
                    }
                    // Rewinds after writing so the StreamReader starts at the first decompressed
                    // byte instead of the end.
                    memoryStream.Seek(0, SeekOrigin.Begin);


                    sr = new StreamReader(memoryStream); //pass the file path and file name to the StreamReader constructor
                    line = sr.ReadLine(); //read the first line of text

                    //read all lines until you reach the end of the file
                    while (line != null)
                    {
                        //split the line into different words base on the predefined separaters
                        words = line.Split(',');

                        // Only the first field is compared, and the first match returns at once,
                        // so later lines with the same key are never seen.
                        if (words[0] == hash)
                        {
                          return words;
                        }
                        line = sr.ReadLine(); //read the next line
                    }
                    // Resets words so an unsuccessful scan does not return the split of the last
                    // line read.
                    words = new string[0];
                }
            }
            return words;

        }

        /// <summary>
        /// Hashes the UTF-8 bytes of serial and returns 32 uppercase hex characters, two per hash
        /// byte.
        /// </summary>
        private string OldComputeMD5Hash(string serial)
        {
            MD5 md5Hash = MD5.Create();
            StringBuilder sBuilder = new StringBuilder();
            // Convert the input string to a byte array and compute the hash.

            byte[] bytes = Encoding.UTF8.GetBytes(serial);
            byte[] data = md5Hash.ComputeHash(bytes);
            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            foreach (byte dat in data)
            {
                // "X2" pads each byte to two uppercase digits, e.g. 10 becomes "0A" and 255
                // becomes "FF".
                sBuilder.Append(dat.ToString("X2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();

        }


        /// <summary>
        /// Reads inFile to its end, rewinds it, then reads it again through a GZipStream, so the
        /// stream must be seekable; the decompressed bytes come back in a new stream positioned at
        /// zero.
        /// </summary>
        private MemoryStream OldDecompress(FileStream inFile)
        {
            MemoryStream ms = new MemoryStream();
             byte[] buffer = new byte[4096];
            int count = 0;
            do
            {

                count = inFile.Read(buffer, 0, 4096);
                if (count > 0)
                {
                    ms.Write(buffer, 0, count);
                }

            } while (count > 0);

            // Without this rewind the copy loop above would leave the file at its end and the
            // GZipStream would read no data.
            inFile.Seek(0, SeekOrigin.Begin);
            // Create the decompressed file.

            MemoryStream outFile = new MemoryStream();

            // Disposing a GZipStream created without leaveOpen also closes inFile, so the caller
            // cannot use that stream afterwards.
            using (GZipStream Decompress = new GZipStream(inFile,
               CompressionMode.Decompress))
            {
                // Copy the decompression stream 
                // into the output file.

                byte[] buffer2 = new byte[4096];
                int count2 = 0;
                do
                {

                    count2 = Decompress.Read(buffer2, 0, 4096);
                    if (count2 > 0)
                    {
                        outFile.Write(buffer2, 0, count2);
                    }

                } while (count2 > 0);
            }
            // Rewound so the caller reads the decompressed data from the beginning.
            outFile.Seek(0, SeekOrigin.Begin);


            return outFile;
        }

        /// <summary>
        /// Returns true after downloading url to path and replacing the file's access rules.
        /// Returns false on a WebException; exceptions thrown by SetAccessControl are not caught
        /// here and propagate.
        /// </summary>
        private bool OldDownloadFile(string url, string path)
        {
            try
            {
                WebClient webClient = new WebClient();
                webClient.DownloadFile(url, path);

                FileSecurity fileSecurity = new FileSecurity();
                // WorldSid is the well-known Everyone group, so the single rule grants full
                // control to all users.
                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                fileSecurity.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl, AccessControlType.Allow));
                File.SetAccessControl(path, fileSecurity);
            }
            catch (WebException e)
            {
                // The connection message appears only when the exception text contains one of
                // these fragments; any other web failure returns false without a message.
                if ((e.Message.Contains("serwer-aktualizacji.example")) || (e.Message.Contains("żądania")))
                {
                    MessageBox.Show("Problemy z połączeniem sieciowym. W celu sprawdzenia możliwości uruchomienia tej wersji programu MIDAS skontaktuj się z biurem firmy Fennonor", "Problem z połączeniem", MessageBoxButton.OK);
                    MessageBox.Show("Problemy z połączeniem sieciowym. W celu sprawdzenia możliwości uruchomienia tej wersji programu MIDAS skontaktuj się z biurem firmy Fennonor", "Problem z połączeniem", MessageBoxButton.OK);

                }
                return false;
            }
            return true;

        }

        /// <summary>
        /// Builds a products root with two product elements, ids 1001 and 1002. Only the second
        /// gets productName and productPrice, because productNode has been reassigned before those
        /// children are appended.
        /// </summary>
        private void OldGenerujXMLa()
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(node);

            XmlNode productsNode = xmlDoc.CreateElement("products");
            xmlDoc.AppendChild(productsNode);

            XmlNode productNode = xmlDoc.CreateElement("product");
            XmlAttribute attribute = xmlDoc.CreateAttribute("id");
            attribute.Value = "1001";
            productNode.Attributes.Append(attribute);
            productsNode.AppendChild(productNode);

            productNode = xmlDoc.CreateElement("product");
            attribute = xmlDoc.CreateAttribute("id");
            attribute.Value = "1002";
            productNode.Attributes.Append(attribute);
            productsNode.AppendChild(productNode);

            XmlNode productName = xmlDoc.CreateElement("productName");
            productName.AppendChild(xmlDoc.CreateTextNode("Pot"));
            productNode.AppendChild(productName);

            XmlNode productPrice = xmlDoc.CreateElement("productPrice");
            productPrice.AppendChild(xmlDoc.CreateTextNode("102.99"));
            productNode.AppendChild(productPrice);


            // Any failure to save, such as missing write access to the drive root, is swallowed
            // and nothing is reported.
            try
            {
                xmlDoc.Save(@"c:\testowy.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Renders the report to PDF bytes and writes them to reportName plus ".pdf", relative to
        /// the current directory.
        /// </summary>
        private void OldExportToPDF(String reportName, Telerik.Reporting.Report reportToExport)
        {
            ReportProcessor reportProcessor = new ReportProcessor();
            RenderingResult result = reportProcessor.RenderReport("PDF", reportToExport, null);

            string fileName = reportName + ".pdf";
            // FileMode.CreateNew throws an IOException when the file already exists, so an earlier
            // export is never overwritten.
            using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
            {
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
            }
        }
        
        /// <summary>
        /// Loads the employer's contribution settings by IDPracodawcy. When no row exists it builds
        /// defaults and sets id to -1, so callers can tell an unsaved record from a stored one.
        /// </summary>
        private PodstawyPracodawcy OldWczytajPodstawyPracodawcy(int id)
        {
            PodstawyPracodawcy podstawyPracodawcy = new PodstawyPracodawcy();
            SqlCeCommand cmdZapytanie = new SqlCeCommand();
            cmdZapytanie.Connection = Baza;
            cmdZapytanie.CommandText = "select * from PodstawyPracodawcy where IDPracodawcy=@id;";
            cmdZapytanie.Parameters.AddWithValue("@id", id);


            SqlCeDataReader oZapytanie = cmdZapytanie.ExecuteReader();

            // Only the first matching row is read; values are converted through the Pomocnicze
            // helpers.
            if (oZapytanie.Read())
            {
                podstawyPracodawcy.id = Pomocnicze.ObjectToInt(oZapytanie["ID"]);
                podstawyPracodawcy.idPracodawcy = id;
                podstawyPracodawcy.chorobowe = Pomocnicze.Object2Bool(oZapytanie["Chorobowe"]);
                podstawyPracodawcy.wypadkowe = Pomocnicze.ObjectToDouble(oZapytanie["Wypadkowe"]);
                podstawyPracodawcy.podstawaZUS = Pomocnicze.ObjectToDouble(oZapytanie["PodstawaZUS"]);
                podstawyPracodawcy.podstawaNFZ = Pomocnicze.ObjectToDouble(oZapytanie["PodstawaNFZ"]);
            }
            else
            {
                
                // IsChecked.Value throws if the checkbox is in the indeterminate (null) state.
                podstawyPracodawcy.chorobowe = chbUCzyChorobowe.IsChecked.Value;
                podstawyPracodawcy.idPracodawcy = id;
                podstawyPracodawcy.id = -1;
                podstawyPracodawcy.podstawaNFZ = Midas.Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                // Checked chbUCzyFirmaMaDwaLata selects SkladkiPracodawcyZUSPref; unchecked
                // selects SkladkiPracodawcyZUS.
                podstawyPracodawcy.podstawaZUS = chbUCzyFirmaMaDwaLata.IsChecked.Value ? Midas.Properties.Settings.Default.SkladkiPracodawcyZUSPref : Midas.Properties.Settings.Default.SkladkiPracodawcyZUS;
                podstawyPracodawcy.wypadkowe = Midas.Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
            
            }
            return podstawyPracodawcy;

        }

        private void OldRozliczUmoweODzielo(int idUmowy)
        {
        }

        /// <summary>
        /// Adds wysokosc for every modified additional benefit not flagged wyliczaneZGodzin, and
        /// returns 0 for an empty list. For example, amounts 100 (unflagged), 50 (flagged) and 20
        /// (unflagged) give 120.
        /// </summary>
        private double OldSumaSwiadczenDodatkowych()
        {
            double sumagratykilka = 0;

            for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (!modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
                {
                    sumagratykilka = sumagratykilka + modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }

            return sumagratykilka;
        }
    }
}
