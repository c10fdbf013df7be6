// Stands in for SignedDataObjectProperties of the Microsoft.Xades library (XAdES 1.3.2
// xades:SignedDataObjectProperties: what the signed data objects are).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:SignedDataObjectProperties: one xades:DataObjectFormat for each entry added.
    /// </summary>
    public class SignedDataObjectProperties
    {
        public SignedDataObjectProperties()
        {
            DataObjectFormatCollection = new DataObjectFormatCollection();
        }

        public DataObjectFormatCollection DataObjectFormatCollection { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "SignedDataObjectProperties", XadesSignedXml.XadesNamespaceUri);
            foreach (DataObjectFormat dataObjectFormat in DataObjectFormatCollection)
                element.AppendChild(dataObjectFormat.GetXml(document));
            return element;
        }
    }
}
