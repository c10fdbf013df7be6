// Stands in for IssuerSerial of the Microsoft.Xades library (xades:IssuerSerial: the issuer's
// name and the certificate's serial number).
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:IssuerSerial with ds:X509IssuerName and ds:X509SerialNumber, written as given.
    /// </summary>
    public class IssuerSerial
    {
        public string X509IssuerName { get; set; }

        public string X509SerialNumber { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "IssuerSerial", XadesSignedXml.XadesNamespaceUri);
            XmlElement issuerName = document.CreateElement("ds", "X509IssuerName", SignedXml.XmlDsigNamespaceUrl);
            issuerName.InnerText = X509IssuerName ?? string.Empty;
            element.AppendChild(issuerName);
            XmlElement serialNumber = document.CreateElement("ds", "X509SerialNumber", SignedXml.XmlDsigNamespaceUrl);
            serialNumber.InnerText = X509SerialNumber ?? string.Empty;
            element.AppendChild(serialNumber);
            return element;
        }
    }
}
