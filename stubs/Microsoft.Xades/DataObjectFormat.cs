// Stands in for DataObjectFormat of the Microsoft.Xades library (XAdES 1.3.2
// xades:DataObjectFormat: description, MIME type and encoding of a signed data object).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:DataObjectFormat. ObjectReferenceAttribute is written as its ObjectReference
    /// attribute; the other members become its child elements when set.
    /// </summary>
    public class DataObjectFormat
    {
        public string ObjectReferenceAttribute { get; set; }

        public string Description { get; set; }

        public string MimeType { get; set; }

        public string Encoding { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "DataObjectFormat", XadesSignedXml.XadesNamespaceUri);
            element.SetAttribute("ObjectReference", ObjectReferenceAttribute ?? string.Empty);
            AppendText(document, element, "Description", Description);
            AppendText(document, element, "MimeType", MimeType);
            AppendText(document, element, "Encoding", Encoding);
            return element;
        }

        private static void AppendText(XmlDocument document, XmlElement parent, string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                return;
            XmlElement element = document.CreateElement("xades", name, XadesSignedXml.XadesNamespaceUri);
            element.InnerText = value;
            parent.AppendChild(element);
        }
    }
}
