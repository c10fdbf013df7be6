// Stands in for the e-Deklaracje gateway (the government web service): answers its four SOAP 1.2
// operations sendDocument, sendDocumentWithAttachment, sendUnsignDocument and requestUPO over HTTP
// on a local address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace EDeklaracjeBramka
{
    /// <summary>
    /// Keeps every document it is sent, in memory for as long as it runs, under a new reference
    /// number. A document is checked on a worker thread: until the check ends requestUPO answers
    /// 301 (in progress), then the final status and, when the document passed, its UPO.
    /// </summary>
    class Bramka
    {
        public const string SoapNamespace = "http://www.w3.org/2003/05/soap-envelope";
        public const string BramkaNamespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd";

        private readonly string adres;
        private readonly Dictionary<string, Dokument> dokumenty = new Dictionary<string, Dokument>();

        public Bramka(string adres)
        {
            this.adres = adres;
        }

        public void Uruchom()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(adres);
            listener.Start();
            Console.WriteLine("Bramka e-Deklaracje (zastępcza) nasłuchuje pod " + adres);
            while (true)
            {
                HttpListenerContext kontekst = listener.GetContext();
                Obsluz(kontekst);
            }
        }

        private void Obsluz(HttpListenerContext kontekst)
        {
            int kodHttp = 200;
            byte[] odpowiedz;
            try
            {
                XmlDocument koperta = new XmlDocument();
                koperta.XmlResolver = null;
                koperta.Load(kontekst.Request.InputStream);
                odpowiedz = Koperta(Wykonaj(ElementCiala(koperta)));
            }
            catch (Exception ex)
            {
                // A request that is not a SOAP 1.2 call of these operations gets a Sender fault.
                Console.WriteLine("Błędne żądanie: " + ex.Message);
                kodHttp = 500;
                odpowiedz = Koperta(w => Blad(w, ex.Message));
            }
            kontekst.Response.StatusCode = kodHttp;
            kontekst.Response.ContentType = "application/soap+xml; charset=utf-8";
            kontekst.Response.ContentLength64 = odpowiedz.Length;
            kontekst.Response.OutputStream.Write(odpowiedz, 0, odpowiedz.Length);
            kontekst.Response.Close();
        }

        private static XmlElement ElementCiala(XmlDocument koperta)
        {
            XmlElement envelope = koperta.DocumentElement;
            if (envelope == null || envelope.LocalName != "Envelope" || envelope.NamespaceURI != SoapNamespace)
                throw new InvalidDataException("Oczekiwano koperty SOAP 1.2");
            foreach (XmlNode wezel in envelope.ChildNodes)
            {
                if (wezel is XmlElement && wezel.LocalName == "Body" && wezel.NamespaceURI == SoapNamespace)
                {
                    foreach (XmlNode dziecko in wezel.ChildNodes)
                    {
                        if (dziecko is XmlElement)
                            return (XmlElement)dziecko;
                    }
                }
            }
            throw new InvalidDataException("Pusta treść koperty SOAP");
        }

        /// <summary>
        /// Returns the writer of the answer's body element for the operation named by the request
        /// body element.
        /// </summary>
        private Action<XmlWriter> Wykonaj(XmlElement zadanie)
        {
            if (zadanie.NamespaceURI != BramkaNamespace)
                throw new InvalidDataException("Nieznana przestrzeń nazw " + zadanie.NamespaceURI);
            switch (zadanie.LocalName)
            {
                case "sendDocument":
                    return Przyjmij(zadanie, true);
                case "sendDocumentWithAttachment":
                    return Przyjmij(zadanie, true);
                case "sendUnsignDocument":
                    return Przyjmij(zadanie, false);
                case "requestUPO":
                    return PodajUPO(zadanie);
                default:
                    throw new InvalidDataException("Nieznana operacja " + zadanie.LocalName);
            }
        }

        private Action<XmlWriter> Przyjmij(XmlElement zadanie, bool podpisany)
        {
            byte[] tresc = Binarne(zadanie, "document");
            if (tresc == null)
                throw new InvalidDataException("Brak elementu document");
            Dokument dokument = new Dokument(Guid.NewGuid().ToString("N"), tresc, Binarne(zadanie, "attachment"), podpisany, DateTime.Now);
            lock (dokumenty)
            {
                dokumenty.Add(dokument.RefId, dokument);
            }
            Console.WriteLine(zadanie.LocalName + ": przyjęto " + tresc.Length + " B, numer " + dokument.RefId);
            ThreadPool.QueueUserWorkItem(stan => dokument.Przetworz());

            string nazwa = zadanie.LocalName + "Response";
            return w =>
            {
                w.WriteStartElement(nazwa, BramkaNamespace);
                w.WriteElementString("refId", BramkaNamespace, dokument.RefId);
                w.WriteElementString("status", BramkaNamespace, Dokument.Przyjety.ToString());
                w.WriteElementString("statusOpis", BramkaNamespace, Dokument.PrzyjetyOpis);
                w.WriteEndElement();
            };
        }

        private Action<XmlWriter> PodajUPO(XmlElement zadanie)
        {
            string refId = Tekst(zadanie, "refId");
            Dokument dokument = null;
            if (refId != null)
            {
                lock (dokumenty)
                {
                    dokumenty.TryGetValue(refId, out dokument);
                }
            }
            int status;
            string statusOpis;
            string upo = null;
            if (dokument == null)
            {
                status = Dokument.BrakDokumentu;
                statusOpis = "Brak dokumentu o numerze " + refId;
            }
            else
            {
                upo = dokument.PodajStatus(out status, out statusOpis);
            }
            Console.WriteLine("requestUPO " + refId + ": " + status);
            return w =>
            {
                w.WriteStartElement("requestUPOResponse", BramkaNamespace);
                if (upo != null)
                    w.WriteElementString("upo", BramkaNamespace, upo);
                w.WriteElementString("status", BramkaNamespace, status.ToString());
                w.WriteElementString("statusOpis", BramkaNamespace, statusOpis);
                w.WriteEndElement();
            };
        }

        private static string Tekst(XmlElement zadanie, string nazwa)
        {
            foreach (XmlNode wezel in zadanie.ChildNodes)
            {
                if (wezel is XmlElement && wezel.LocalName == nazwa)
                    return wezel.InnerText;
            }
            return null;
        }

        private static byte[] Binarne(XmlElement zadanie, string nazwa)
        {
            string tekst = Tekst(zadanie, nazwa);
            return tekst == null ? null : Convert.FromBase64String(tekst);
        }

        private static void Blad(XmlWriter w, string powod)
        {
            w.WriteStartElement("soap", "Fault", SoapNamespace);
            w.WriteStartElement("soap", "Code", SoapNamespace);
            w.WriteElementString("soap", "Value", SoapNamespace, "soap:Sender");
            w.WriteEndElement();
            w.WriteStartElement("soap", "Reason", SoapNamespace);
            w.WriteStartElement("soap", "Text", SoapNamespace);
            w.WriteAttributeString("xml", "lang", null, "pl");
            w.WriteString(powod);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static byte[] Koperta(Action<XmlWriter> cialo)
        {
            MemoryStream strumien = new MemoryStream();
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(strumien, ustawienia))
            {
                w.WriteStartElement("soap", "Envelope", SoapNamespace);
                w.WriteStartElement("soap", "Body", SoapNamespace);
                cialo(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return strumien.ToArray();
        }
    }
}
