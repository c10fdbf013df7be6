// Stands in for XadesSignedXml of the Microsoft.Xades library: the framework's SignedXml that
// also carries XAdES qualifying properties. The signing and checking are SignedXml's own.
using System;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Microsoft.Xades
{
    /// <summary>
    /// A SignedXml that can carry a XAdES object (XAdES-BES): AddXadesObject puts the
    /// QualifyingProperties into a ds:Object of the signature and adds a Reference of type
    /// SignedProperties to its SignedProperties element, so ComputeSignature signs the signing
    /// time and the signing certificate's digest together with the data. The result is an
    /// ordinary XML signature that SignedXml.CheckSignature checks.
    /// </summary>
    public class XadesSignedXml : SignedXml
    {
        public const string XadesNamespaceUri = "http://uri.etsi.org/01903/v1.3.2#";
        public const string SignedPropertiesType = "http://uri.etsi.org/01903#SignedProperties";

        /// <summary>
        /// A signature over data of the given document (references to its Ids resolve there).
        /// The signature's own namespace context is the signature element alone, not the
        /// document's root: the signature is kept on its own, enveloping its data in ds:Object,
        /// and the namespaces declared on the document's root would otherwise be canonicalized
        /// into SignedInfo and make the signature fail its check once written out.
        /// </summary>
        public XadesSignedXml(XmlDocument signatureDocument)
            : base(SignatureContext(signatureDocument))
        {
        }

        private static XmlElement SignatureContext(XmlDocument signatureDocument)
        {
            if (signatureDocument == null)
                throw new ArgumentNullException("signatureDocument");
            return signatureDocument.CreateElement("Signature", XmlDsigNamespaceUrl);
        }

        /// <summary>
        /// Adds the XAdES object to the signature. Call it before ComputeSignature. A
        /// SignedProperties element without an Id gets one made from the signature's Id.
        /// </summary>
        public void AddXadesObject(XadesObject xadesObject)
        {
            if (xadesObject == null)
                throw new ArgumentNullException("xadesObject");
            SignedProperties signedProperties = xadesObject.QualifyingProperties.SignedProperties;
            if (string.IsNullOrEmpty(signedProperties.Id))
                signedProperties.Id = (Signature.Id ?? "Signature") + "-SignedProperties";

            XmlDocument document = new XmlDocument();
            document.AppendChild(xadesObject.QualifyingProperties.GetXml(document));
            DataObject dataObject = new DataObject();
            if (!string.IsNullOrEmpty(xadesObject.Id))
                dataObject.Id = xadesObject.Id;
            dataObject.Data = document.ChildNodes;
            AddObject(dataObject);

            // Exclusive canonicalization keeps the digest of SignedProperties free of the
            // namespaces declared around the signature, so it is the same when signing (the
            // element stands alone) and when checking (the element sits inside ds:Signature).
            Reference reference = new Reference("#" + signedProperties.Id);
            reference.Type = SignedPropertiesType;
            reference.AddTransform(new XmlDsigExcC14NTransform());
            AddReference(reference);
        }

        /// <summary>
        /// Finds an element by Id in the document and, failing that, inside the signature's own
        /// objects, where SignedProperties lives while the signature is being made.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement element = base.GetIdElement(document, idValue);
            if (element != null)
                return element;
            foreach (DataObject dataObject in Signature.ObjectList)
            {
                element = FindId(dataObject.GetXml(), idValue);
                if (element != null)
                    return element;
            }
            return null;
        }

        private static XmlElement FindId(XmlElement element, string idValue)
        {
            if (element.GetAttribute("Id") == idValue || element.GetAttribute("id") == idValue || element.GetAttribute("ID") == idValue)
                return element;
            foreach (XmlNode child in element.ChildNodes)
            {
                XmlElement childElement = child as XmlElement;
                if (childElement == null)
                    continue;
                XmlElement found = FindId(childElement, idValue);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
