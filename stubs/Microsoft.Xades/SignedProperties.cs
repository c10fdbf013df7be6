// Stands in for SignedProperties of the Microsoft.Xades library (XAdES 1.3.2
// xades:SignedProperties, the part of the properties that is signed).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:SignedProperties; its Id is what the signature's SignedProperties reference points at.
    /// </summary>
    public class SignedProperties
    {
        public SignedProperties()
        {
            SignedSignatureProperties = new SignedSignatureProperties();
            SignedDataObjectProperties = new SignedDataObjectProperties();
        }

        public string Id { get; set; }

        public SignedSignatureProperties SignedSignatureProperties { get; set; }

        public SignedDataObjectProperties SignedDataObjectProperties { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "SignedProperties", XadesSignedXml.XadesNamespaceUri);
            if (!string.IsNullOrEmpty(Id))
                element.SetAttribute("Id", Id);
            element.AppendChild(SignedSignatureProperties.GetXml(document));
            if (SignedDataObjectProperties.DataObjectFormatCollection.Count > 0)
                element.AppendChild(SignedDataObjectProperties.GetXml(document));
            return element;
        }
    }
}
