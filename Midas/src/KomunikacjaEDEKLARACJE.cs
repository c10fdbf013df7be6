/*
 * Talks to the e-deklaracje SOAP gateway: it sends a declaration XML file, asks for its processing
 * status and saves the receipt confirmation (upo). Each method sets TLS 1.2 on ServicePointManager
 * before it creates a client from the GateServiceSOAP12port endpoint configuration. Sending
 * returns a WyslanePIT with the reference id, the status, and the form code and ids read from the
 * file. SprawdzStatus and ZapiszPotwierdzenieOdbioru take that reference id and call requestUPO
 * with it. If the client cannot be created, a message box is shown and the result is null or 0.
 */
using System;
using System.Net;
using System.Text;

namespace Midas
{
    class KomunikacjaEDEKLARACJE
    {
        public const System.Security.Authentication.SslProtocols _Tls12 = System.Security.Authentication.SslProtocols.Tls12;
        public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

        /// <summary>
        /// Returns 1 only when the gateway returns an upo for refID and the user saves it. A
        /// missing upo, a cancelled dialog or a failed client all give 0. Exceptions from the
        /// requestUPO call itself are not caught here.
        /// </summary>
        public int ZapiszPotwierdzenieOdbioru(String refID)
        {
            // These are process-wide settings, so they also apply to every other
            // ServicePointManager-based connection the application makes afterwards.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Midas.ServiceDeklaracje.GateServicePortTypeClient portTypeClient1;
            try
            { portTypeClient1 = new Midas.ServiceDeklaracje.GateServicePortTypeClient("GateServiceSOAP12port"); }
            catch (Exception ex)
            { System.Windows.MessageBox.Show("Nie można ustanowić połączenia z serwisem e-deklaracje"); return 0; }

            Midas.ServiceDeklaracje.requestUPO reqUPO = new Midas.ServiceDeklaracje.requestUPO();
            Midas.ServiceDeklaracje.requestUPOResponse respUPO = new Midas.ServiceDeklaracje.requestUPOResponse();
            reqUPO.refId = refID;
            respUPO = portTypeClient1.requestUPO(reqUPO);
            if (respUPO.upo != null)
            {
                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                dialog.Title = "Wybierz miejsce zapisu potwierdzenia (upo)";
                dialog.DefaultExt = "upo";
                dialog.AddExtension = true;
                dialog.Filter = "Plik potwierdzenia odbioru upo(*.upo)|*.upo;|Wszystkie pliki(*.*)|*.*";
                dialog.FileName = "UPO" + refID;
                bool? result = dialog.ShowDialog();
                if (result == true && result != null)
                {
                    // Written as UTF-8 text under the name chosen in the dialog. The suggested
                    // name is UPO followed by the reference id.
                    System.IO.File.WriteAllText(dialog.FileName, respUPO.upo, System.Text.Encoding.UTF8);
                    return 1;
                }
                else
                    return 0;
            }
            else
            {
                System.Windows.MessageBox.Show("Nie można pobrać potwierdzenia odbioru dla wybranego dokumentu. Sprawdź status dokumentu.");
                return 0;
            }
        }

        /// <summary>
        /// Sets Status, StatusOpis and XML on the object passed in and returns that same instance.
        /// Any error returns null.
        /// </summary>
        public WyslanePIT SprawdzStatus(WyslanePIT pitDoSprawdzenia)
        {
            try
            {
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                Midas.ServiceDeklaracje.GateServicePortTypeClient portTypeClient1;
                try
                { portTypeClient1 = new Midas.ServiceDeklaracje.GateServicePortTypeClient("GateServiceSOAP12port"); }
                catch (Exception ex)
                { PokazKomunikat("Nie można ustanowić połączenia z serwisem e-deklaracje"); return null; }

                Midas.ServiceDeklaracje.requestUPO reqUPO = new Midas.ServiceDeklaracje.requestUPO();
                Midas.ServiceDeklaracje.requestUPOResponse respUPO = new Midas.ServiceDeklaracje.requestUPOResponse();
                reqUPO.refId = pitDoSprawdzenia.RefID;
                respUPO.status = 301;
                // requestUPO is called repeatedly, with no delay and no limit, for as long as the
                // status is 301. Setting 301 beforehand forces at least one call.
                while (respUPO.status == 301)
                {
                   respUPO = portTypeClient1.requestUPO(reqUPO);
                }
                // The upo text is copied as it is, so XML can end up null.
                pitDoSprawdzenia.Status = respUPO.status.ToString();
                pitDoSprawdzenia.StatusOpis = respUPO.statusOpis;
                pitDoSprawdzenia.XML = respUPO.upo;
                return pitDoSprawdzenia; 
            }
            catch(Exception e)
            {
                // Any exception from the calls above ends here with no message. The caller sees
                // only null, the same result as a failed client.
                return null;
            }
            
        }


        /// <summary>
        /// Reads the form code and ids from the XML at sciezka, then uploads the file's bytes. It
        /// returns a WyslanePIT with the gateway's reference id, the status and the send time.
        /// Missing XML fields produce only a warning, while a failed client or upload returns null.
        /// </summary>
        public WyslanePIT WyslijEDEKLARACJE(String sciezka)
        {
            WyslanePIT wyslanePIT = new WyslanePIT();
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Midas.ServiceDeklaracje.GateServicePortTypeClient portTypeClient1;
            try
            { portTypeClient1 = new Midas.ServiceDeklaracje.GateServicePortTypeClient("GateServiceSOAP12port"); }
            catch (Exception e)
            { PokazKomunikat("Nie można ustanowić połączenia z serwisem e-deklaracje");return null; }
            Midas.ServiceDeklaracje.sendDocument sendDocument1 = new Midas.ServiceDeklaracje.sendDocument();
            Midas.ServiceDeklaracje.sendDocumentWithAttachment sendDocumentWithAttachment1 = new Midas.ServiceDeklaracje.sendDocumentWithAttachment();
            Midas.ServiceDeklaracje.sendDocumentResponse sendDocumentResponse1 = new Midas.ServiceDeklaracje.sendDocumentResponse();
            Midas.ServiceDeklaracje.sendDocumentWithAttachmentResponse sendDocumentWithAttachmentResponse1 = new Midas.ServiceDeklaracje.sendDocumentWithAttachmentResponse();
            Midas.ServiceDeklaracje.requestUPO reqUPO = new Midas.ServiceDeklaracje.requestUPO();
            Midas.ServiceDeklaracje.requestUPOResponse respUPO = new Midas.ServiceDeklaracje.requestUPOResponse();
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            try
            {
                System.Xml.XmlDocument xDocSciezka = new System.Xml.XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the file
                // loads.
                xDocSciezka.XmlResolver = null;
                xDocSciezka.Load(sciezka);
                System.Xml.XmlNodeList passo = xDocSciezka.GetElementsByTagName("KodFormularza");
                
                // The form code is the text of the last child of the first KodFormularza element.
                // If there is no such element, passo[0] is null and the catch below shows a
                // warning.
                wyslanePIT.pitID = passo[0].LastChild.InnerText;
                String ids = "";

                passo = xDocSciezka.GetElementsByTagName("NIP");
                // Every NIP value and then every PESEL value is appended with a trailing
                // semicolon. Two NIPs and one PESEL give three ids, each ending in ';'.
                for(int i=0;i<passo.Count;i++)
                {
                    ids += (passo[i].LastChild.InnerText + ";");
                }

                passo = xDocSciezka.GetElementsByTagName("PESEL");
                for (int i = 0; i < passo.Count; i++)
                {
                    ids += (passo[i].LastChild.InnerText + ";");
                }
                wyslanePIT.OsobaZainteresowana = ids;
                

            }
            catch (Exception e)
            {
                // A parse failure does not stop the send. The file is still uploaded, and only the
                // fields read before the failure are set.
                PokazKomunikat("Nie udało się pobrać wszystkich informacji o picie z pliku "+sciezka);
            }
            // The text is read as UTF-8 and encoded again, so the bytes sent are UTF-8 without a
            // byte order mark. A missing file throws here, outside any catch.
            String fileText = System.IO.File.ReadAllText(sciezka, enc);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(fileText);
            String base64 = Convert.ToBase64String(bytes);

            // Converting to Base64 and back gives exactly the bytes produced above.
            byte[] value = Convert.FromBase64String(base64);

            sendDocument1.document = value;
            try
            {
                sendDocumentResponse1 = portTypeClient1.sendDocument(sendDocument1);
                wyslanePIT.RefID = sendDocumentResponse1.refId;
                wyslanePIT.Status = sendDocumentResponse1.status.ToString();
                wyslanePIT.StatusOpis = sendDocumentResponse1.statusOpis;
                // The send time is the local clock when the response arrives, formatted as
                // yyyy-MM-dd HH:mm.
                wyslanePIT.DataWyslania = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                reqUPO.refId = sendDocumentResponse1.refId;
                // When the CzekajNaPotwierdzenie setting is 1, the call blocks until requestUPO
                // returns a status other than 301, and that status replaces the one from
                // sendDocument. Otherwise the status from the send is kept.
                if (Properties.Settings.Default.CzekajNaPotwierdzenie == 1)
                {
                    respUPO.status = 301;                   
                    while (respUPO.status == 301)
                    {
                        respUPO = portTypeClient1.requestUPO(reqUPO);
                    }
                    wyslanePIT.Status = respUPO.status.ToString();
                    wyslanePIT.StatusOpis = respUPO.statusOpis;                  
                }

            }
            catch (Exception e)
            {
                PokazKomunikat("Wystąpił błąd podczas próby wysyłki pliku" + sciezka + " do serwisu e-deklaracje: "+e.Message);
                return null;
            }
            return wyslanePIT;
        }

        /// <summary>
        /// Shows the user a message box. Kept apart so that sending and checking the status name
        /// no window type themselves.
        /// </summary>
        private static void PokazKomunikat(string tekst)
        {
            System.Windows.MessageBox.Show(tekst);
        }
    }
}
