// Stands in for SignaturePolicyIdentifier of the Microsoft.Xades library (XAdES 1.3.2
// xades:SignaturePolicyIdentifier, here only its implied-policy form).
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:SignaturePolicyIdentifier; with SignaturePolicyImplied the policy is implied by the
    /// signed data (xades:SignaturePolicyImplied).
    /// </summary>
    public class SignaturePolicyIdentifier
    {
        public bool SignaturePolicyImplied { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "SignaturePolicyIdentifier", XadesSignedXml.XadesNamespaceUri);
            element.AppendChild(document.CreateElement("xades", "SignaturePolicyImplied", XadesSignedXml.XadesNamespaceUri));
            return element;
        }
    }
}
