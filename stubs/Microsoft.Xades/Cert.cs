// Stands in for Cert of the Microsoft.Xades library (XAdES 1.3.2 xades:Cert: a certificate's
// digest and its issuer and serial number).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:Cert: CertDigest (digest method and value of the certificate) and IssuerSerial.
    /// </summary>
    public class Cert
    {
        public Cert()
        {
            CertDigest = new DigestAlgAndValueType();
            IssuerSerial = new IssuerSerial();
        }

        public DigestAlgAndValueType CertDigest { get; set; }

        public IssuerSerial IssuerSerial { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "Cert", XadesSignedXml.XadesNamespaceUri);
            element.AppendChild(CertDigest.GetXml(document, "CertDigest"));
            element.AppendChild(IssuerSerial.GetXml(document));
            return element;
        }
    }
}
