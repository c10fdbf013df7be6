// Stands in for the e-Deklaracje gateway (the government web service): one document it was sent,
// its check and its status.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace EDeklaracjeBramka
{
    /// <summary>
    /// A received document. Its status is 301 (in progress) until Przetworz has checked it: the
    /// content must be XML holding a Deklaracja element and, for a signed send, its first XML
    /// signature must verify against the key the signature carries (the certificate itself is not
    /// validated). A document that passes gets status 200 and a UPO.
    /// </summary>
    class Dokument
    {
        public const int Przyjety = 100;
        public const string PrzyjetyOpis = "Rozpoczęto przetwarzanie dokumentu";
        public const int Poprawny = 200;
        public const int BrakDokumentu = 300;
        public const int WTrakcie = 301;
        public const int NiepoprawnyPodpis = 403;
        public const int BledyDokumentu = 408;

        public readonly string RefId;
        public readonly byte[] Tresc;
        public readonly byte[] Zalacznik;
        public readonly bool Podpisany;
        public readonly DateTime DataWplyniecia;

        private int status = WTrakcie;
        private string statusOpis = "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu";
        private string upo;

        public Dokument(string refId, byte[] tresc, byte[] zalacznik, bool podpisany, DateTime dataWplyniecia)
        {
            RefId = refId;
            Tresc = tresc;
            Zalacznik = zalacznik;
            Podpisany = podpisany;
            DataWplyniecia = dataWplyniecia;
        }

        /// <summary>
        /// Returns the UPO, or null while there is none.
        /// </summary>
        public string PodajStatus(out int status, out string statusOpis)
        {
            lock (this)
            {
                status = this.status;
                statusOpis = this.statusOpis;
                return upo;
            }
        }

        public void Przetworz()
        {
            XmlDocument xml = new XmlDocument();
            xml.PreserveWhitespace = true;
            xml.XmlResolver = null;
            try
            {
                xml.Load(new System.IO.MemoryStream(Tresc));
            }
            catch (XmlException ex)
            {
                Ustaw(BledyDokumentu, "Dokument nie jest poprawnym plikiem XML: " + ex.Message, null);
                return;
            }

            XmlElement deklaracja = (XmlElement)xml.SelectSingleNode("//*[local-name()='Deklaracja']");
            if (deklaracja == null)
            {
                Ustaw(BledyDokumentu, "Dokument nie zawiera deklaracji", null);
                return;
            }

            if (Podpisany && !PodpisPoprawny(xml))
            {
                Ustaw(NiepoprawnyPodpis, "Dokument z niepoprawnym podpisem", null);
                return;
            }

            string potwierdzenie = UPO.Utworz(this, deklaracja, Skrot(Tresc), Zalacznik == null ? null : Skrot(Zalacznik), DateTime.Now);
            Ustaw(Poprawny, "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO", potwierdzenie);
        }

        private static bool PodpisPoprawny(XmlDocument xml)
        {
            XmlNodeList podpisy = xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (podpisy.Count == 0)
                return false;
            try
            {
                SignedXml podpis = new SignedXml(xml);
                podpis.LoadXml((XmlElement)podpisy[0]);
                return podpis.CheckSignature();
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        private static string Skrot(byte[] dane)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return Convert.ToBase64String(sha1.ComputeHash(dane));
            }
        }

        private void Ustaw(int status, string statusOpis, string upo)
        {
            lock (this)
            {
                this.status = status;
                this.statusOpis = statusOpis;
                this.upo = upo;
            }
            Console.WriteLine("Dokument " + RefId + ": " + status + " " + statusOpis);
        }
    }
}
