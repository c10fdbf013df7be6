// Stands in for DigestMethod of the Microsoft.Xades library (ds:DigestMethod with its Algorithm).
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// ds:DigestMethod: Algorithm is the URI of the digest algorithm.
    /// </summary>
    public class DigestMethod
    {
        public string Algorithm { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("ds", "DigestMethod", SignedXml.XmlDsigNamespaceUrl);
            element.SetAttribute("Algorithm", Algorithm ?? string.Empty);
            return element;
        }
    }
}
