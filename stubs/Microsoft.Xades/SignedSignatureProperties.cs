// Stands in for SignedSignatureProperties of the Microsoft.Xades library (XAdES 1.3.2
// xades:SignedSignatureProperties: signing time, signing certificate, signature policy).
using System;
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// xades:SignedSignatureProperties. SigningTime is written when it has been set.
    /// </summary>
    public class SignedSignatureProperties
    {
        public SignedSignatureProperties()
        {
            SigningCertificate = new SigningCertificate();
            SignaturePolicyIdentifier = new SignaturePolicyIdentifier();
        }

        public DateTime SigningTime { get; set; }

        public SigningCertificate SigningCertificate { get; set; }

        public SignaturePolicyIdentifier SignaturePolicyIdentifier { get; set; }

        internal XmlElement GetXml(XmlDocument document)
        {
            XmlElement element = document.CreateElement("xades", "SignedSignatureProperties", XadesSignedXml.XadesNamespaceUri);
            if (SigningTime != DateTime.MinValue)
            {
                XmlElement signingTime = document.CreateElement("xades", "SigningTime", XadesSignedXml.XadesNamespaceUri);
                signingTime.InnerText = XmlConvert.ToString(SigningTime, XmlDateTimeSerializationMode.RoundtripKind);
                element.AppendChild(signingTime);
            }
            if (SigningCertificate.CertCollection.Count > 0)
                element.AppendChild(SigningCertificate.GetXml(document));
            if (SignaturePolicyIdentifier.SignaturePolicyImplied)
                element.AppendChild(SignaturePolicyIdentifier.GetXml(document));
            return element;
        }
    }
}
