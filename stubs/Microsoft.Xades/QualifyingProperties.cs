// Stands in for QualifyingProperties of the Microsoft.Xades library (XAdES 1.3.2
// xades:QualifyingProperties).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:QualifyingProperties: Target names the signature ("#" and its Id).
    /// </summary>
    public class QualifyingProperties
    {
        public QualifyingProperties()
        {
            SignedProperties = new SignedProperties();
        }

        public string Target { get; set; }

        public string Id { get; set; }

        public SignedProperties SignedProperties { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "QualifyingProperties", XadesSignedXml.XadesNamespaceUri);
            if (!string.IsNullOrEmpty(Id))
                element.SetAttribute("Id", Id);
            element.SetAttribute("Target", Target ?? string.Empty);
            element.AppendChild(SignedProperties.GetXml(document));
            return element;
        }
    }
}
