// Stands in for SigningCertificate of the Microsoft.Xades library (XAdES 1.3.2
// xades:SigningCertificate: the certificates that made the signature, by digest and issuer).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:SigningCertificate: one xades:Cert for each certificate in CertCollection.
    /// </summary>
    public class SigningCertificate
    {
        public SigningCertificate()
        {
            CertCollection = new CertCollection();
        }

        public CertCollection CertCollection { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "SigningCertificate", XadesSignedXml.XadesNamespaceUri);
            foreach (Cert cert in CertCollection)
                element.AppendChild(cert.GetXml(document));
            return element;
        }
    }
}
