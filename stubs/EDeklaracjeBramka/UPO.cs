// Stands in for the e-Deklaracje gateway (the government web service): the UPO (urzędowe
// poświadczenie odbioru), the receipt it issues for a document it accepted.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace EDeklaracjeBramka
{
    /// <summary>
    /// Writes a Potwierdzenie document with the elements Midas reads from a UPO: the receiver, the
    /// reference number, the document's SHA-1 digest (and the attachment's, when one came), the
    /// declaration's schema namespace, the time of receipt and of issue, the first NIP or PESEL of
    /// Podmiot1 and Podmiot2, the tax office code and the form code. Elements whose value the
    /// declaration lacks are left out.
    /// </summary>
    static class UPO
    {
        public static string Utworz(Dokument dokument, XmlElement deklaracja, string skrotDokumentu, string skrotZalacznika, DateTime wystawiono)
        {
            MemoryStream tekst = new MemoryStream();
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Encoding = new UTF8Encoding(false);
            ustawienia.Indent = true;
            using (XmlWriter w = XmlWriter.Create(tekst, ustawienia))
            {
                w.WriteStartDocument();
                w.WriteStartElement("Potwierdzenie");
                Element(w, "NazwaPodmiotuPrzyjmujacego", "Bramka e-Deklaracje (zastępcza, lokalna)");
                Element(w, "NumerReferencyjny", dokument.RefId);
                Element(w, "SkrotDokumentu", skrotDokumentu);
                Element(w, "SkrotZlozonejStruktury", skrotZalacznika);
                Element(w, "NazwaStrukturyLogicznej", deklaracja.NamespaceURI);
                Element(w, "DataWplyniecia", dokument.DataWplyniecia.ToString("yyyy-MM-ddTHH:mm:ss"));
                Element(w, "StempelCzasu", wystawiono.ToString("yyyy-MM-ddTHH:mm:ss"));
                Identyfikator(w, deklaracja, "Podmiot1", "1");
                Identyfikator(w, deklaracja, "Podmiot2", "2");
                Element(w, "KodUrzedu", Wartosc(deklaracja, ".//*[local-name()='KodUrzedu']"));
                Element(w, "KodFormularza", Wartosc(deklaracja, ".//*[local-name()='KodFormularza']"));
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return Encoding.UTF8.GetString(tekst.ToArray());
        }

        /// <summary>
        /// Writes NIP1 or PESEL1 (NIP2/PESEL2) from the first of those elements inside the subject.
        /// </summary>
        private static void Identyfikator(XmlWriter w, XmlElement deklaracja, string podmiot, string numer)
        {
            XmlNode id = deklaracja.SelectSingleNode(".//*[local-name()='" + podmiot + "']//*[local-name()='NIP' or local-name()='PESEL']");
            if (id != null)
                Element(w, id.LocalName + numer, id.InnerText.Trim());
        }

        private static string Wartosc(XmlElement deklaracja, string sciezka)
        {
            XmlNode wezel = deklaracja.SelectSingleNode(sciezka);
            return wezel == null ? null : wezel.InnerText.Trim();
        }

        private static void Element(XmlWriter w, string nazwa, string wartosc)
        {
            if (!String.IsNullOrEmpty(wartosc))
                w.WriteElementString(nazwa, wartosc);
        }
    }
}
