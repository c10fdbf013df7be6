// Stands in for DigestAlgAndValueType of the Microsoft.Xades library (XAdES 1.3.2: a digest
// method and a digest value, as in xades:CertDigest).
using System;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// A ds:DigestMethod and a ds:DigestValue (written as Base64).
    /// </summary>
    public class DigestAlgAndValueType
    {
        public DigestAlgAndValueType()
        {
            DigestMethod = new DigestMethod();
        }

        public DigestMethod DigestMethod { get; set; }

        public byte[] DigestValue { get; set; }

        internal XmlElement GetXml(XmlDocument document, string elementName)
        {
            XmlElement element = document.CreateElement("xades", elementName, XadesSignedXml.XadesNamespaceUri);
            element.AppendChild(DigestMethod.GetXml(document));
            XmlElement digestValue = document.CreateElement("ds", "DigestValue", SignedXml.XmlDsigNamespaceUrl);
            digestValue.InnerText = Convert.ToBase64String(DigestValue ?? new byte[0]);
            element.AppendChild(digestValue);
            return element;
        }
    }
}
