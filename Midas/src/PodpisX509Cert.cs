/*
 * Lets the user pick a certificate from the current user's personal store and uses it to sign an
 * XML file as a XAdES signature that encloses the whole document. WybierzCertyfikat must run and
 * return true first, because it alone sets the Certyfikat field that every signing method reads
 * for the private key, the certificate digest and the issuer and serial. PodpiszXML then runs
 * PodpiszPlikXMLXades. That method puts the document's root element in a ds:Object with Id
 * "Dokument" and signs the reference "#Dokument" with RSA-SHA1. It writes the signature next to
 * the input with ".xades" added, verifies it twice and reports the outcome in a message box.
 */
using Microsoft.Xades;
using Midas.Properties;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows;
using System.Xml;
using DataObject = System.Security.Cryptography.Xml.DataObject;

namespace Midas
{
    class PodpisX509Cert
    {
        /// <summary>
        /// Certificate chosen in WybierzCertyfikat. It stays null until a choice is confirmed, and
        /// a later confirmed choice replaces it; signing while it is null throws on the first
        /// member access.
        /// </summary>
        X509Certificate2 Certyfikat;
        public bool WybierzCertyfikat()
        {


            // Reads only the current user's personal (My) store, so machine-wide certificates are
            // not offered, and OpenExistingOnly means the store is not created when absent.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            // An empty store ends the selection at once with false, before any dialog is shown.
            if (store.Certificates.Count == 0)
            {
                MessageBox.Show("Brak certyfikatów. Proszę sprawdzić, czy podłączono czytnik z certyfikatem");
                return false;
            }
            List<string> ceryfikatyDoSelecta = new List<string>();
            int i = 0;
            // Builds one display line per certificate in the same order as store.Certificates, so
            // the list index the dialog returns can be used directly as the store index below.
            for (i = 0; i < store.Certificates.Count; i++)
            {
                // Each entry joins the friendly name, the subject simple name, the issuer simple
                // name (the true argument selects the issuer) and the expiry date with single
                // spaces; an empty friendly name just leaves a leading space.
                ceryfikatyDoSelecta.Add(store.Certificates[i].FriendlyName + " " + store.Certificates[i].GetNameInfo(X509NameType.SimpleName, false) + " " + store.Certificates[i].GetNameInfo(X509NameType.SimpleName, true) + " " + store.Certificates[i].GetExpirationDateString());
            }
            WindowWyborCertyfikatuPIT wyborCertyfikatu = new WindowWyborCertyfikatuPIT(ceryfikatyDoSelecta);
            wyborCertyfikatu.ShowDialog();
            // save is false when the dialog was closed without confirming, and Certyfikat then
            // keeps any earlier choice.
            if (!wyborCertyfikatu.save)
                return false;
            int selectIndex = wyborCertyfikatu.lbxCertyfikaty.SelectedIndex;
            Certyfikat = store.Certificates[selectIndex];
            return true;
        }




        /// <summary>
        /// The true returned here does not depend on whether signing worked; the user learns the
        /// outcome only from the message box that PodpiszPlikXMLXades shows.
        /// </summary>
        public bool PodpiszXML(string plikDoPodpisu)
        {
            PodpiszPlikXMLXades(plikDoPodpisu);

            return true;
        }

        /// <summary>
        /// Builds a XAdES QualifyingProperties tree by hand in the 1.3.2 namespace, then signs the
        /// document root wrapped in object "Dokument" and appends the signature to the document in
        /// memory.
        /// </summary>
        private bool PodpiszPlikXMLXadesNewNew(string plikDoPodpisu)
        {

            #region wczytaj plik do podpisu
            XmlDocument xml = new XmlDocument();
            xml.PreserveWhitespace = false;
            xml.Load(plikDoPodpisu);
            #endregion

            #region PODPIS

            XmlElement QualifyingProperties;
            XmlElement SignedProperties;
            string QPNamespace = "http://uri.etsi.org/01903/v1.3.2#";

            QualifyingProperties = xml.CreateElement("xds", "QualifyingProperties", QPNamespace);
            QualifyingProperties.SetAttribute("Target", "#SignatureId");

            SignedProperties = xml.CreateElement("xds", "SignedProperties", QPNamespace);
            SignedProperties.SetAttribute("Id", "SignedPropertiesId");

            XmlElement SignedSignatureProperties = xml.CreateElement("xds", "SignedSignatureProperties", QPNamespace);


            XmlElement SigningTime = xml.CreateElement("xds", "SigningTime", QPNamespace);
            SigningTime.InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            SignedSignatureProperties.AppendChild(SigningTime);


            XmlElement SigningCertificate = xml.CreateElement("xds", "SigningCertificate", QPNamespace);

            XmlElement Cert = xml.CreateElement("xds", "Cert", QPNamespace);
            XmlElement CertDigest = xml.CreateElement("xds", "CertDigest", QPNamespace);


            SHA1 sha1 = new SHA1CryptoServiceProvider();
            // SHA-1 over RawData, the DER encoding of the certificate, which is the form a
            // SigningCertificate digest identifies; the Base64 of these 20 bytes goes into
            // DigestValue.
            byte[] sha1Hash = sha1.ComputeHash(Certyfikat.RawData);


            XmlElement DigestMethod = xml.CreateElement("xds", "DigestMethod", QPNamespace);
            DigestMethod.SetAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1");
            XmlElement DigestValue = xml.CreateElement("xds", "DigestValue", QPNamespace);
            DigestValue.InnerText = Convert.ToBase64String(sha1Hash);

            CertDigest.AppendChild(DigestMethod);
            CertDigest.AppendChild(DigestValue);
            Cert.AppendChild(CertDigest);

            XmlElement IssuerSerial = xml.CreateElement("xds", "IssuerSerial", QPNamespace);

            // IssuerSerial's children sit in the XML-DSig namespace (prefix ds) while their parent
            // uses xds, as the XAdES schema reuses the ds issuer-serial type.
            XmlElement X509IssuerName = xml.CreateElement("ds", "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#");
            X509IssuerName.InnerText = Certyfikat.IssuerName.Name;
            XmlElement X509SerialNumber = xml.CreateElement("ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
            X509SerialNumber.InnerText = Certyfikat.GetSerialNumberString();

            IssuerSerial.AppendChild(X509IssuerName);
            IssuerSerial.AppendChild(X509SerialNumber);
            Cert.AppendChild(IssuerSerial);

            SigningCertificate.AppendChild(Cert);

            SignedSignatureProperties.AppendChild(SigningCertificate);

            SignedProperties.AppendChild(SignedSignatureProperties);

            QualifyingProperties.AppendChild(SignedProperties);



            XadesSignedXml signedXml = new XadesSignedXml(xml);
            signedXml.Signature.Id = "SignatureID";
            signedXml.SigningKey = Certyfikat.PrivateKey;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            signedXml.SignedInfo.Id = "SignedInfoID";

            #region Reference1 params

            Reference reference = new Reference("#Dokument");
            reference.Id = "ReferenceDokumentID";
            reference.Uri = "#Dokument";
            // Exclusive C14N canonicalizes the referenced object before digesting, so namespace
            // declarations inherited from outside the object stay out of the digest.
            reference.AddTransform(new XmlDsigExcC14NTransform());

            signedXml.AddReference(reference);

            #endregion


            #region Kli
            KeyInfo KI = new KeyInfo();
            KI.AddClause(new KeyInfoX509Data(Certyfikat));

            // The cast requires a CryptoAPI RSA key; a private key of any other type throws
            // InvalidCastException here.
            RSACryptoServiceProvider Key = (RSACryptoServiceProvider)Certyfikat.PrivateKey;
            // RSAKeyValue carries only the public modulus and exponent, beside the full
            // certificate from the X509Data clause.
            KI.AddClause(new RSAKeyValue(Key));
            signedXml.KeyInfo = KI;
            #endregion

            // Wraps the document root in a ds:Object with Id "Dokument", which is what the
            // "#Dokument" reference resolves to, so the signature encloses the data it signs.
            DataObject obj = new DataObject("Dokument", "text/xml", "", xml.DocumentElement);

            signedXml.AddObject(obj);


            // The reference and the object must both be registered before this call, because the
            // reference digest is computed here by finding the Id among the added objects.
            signedXml.ComputeSignature();


            // get the XML representation of the signature and save
            // it to an XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            // append the element to the XML document.
            xml.DocumentElement.AppendChild(xml.ImportNode(xmlDigitalSignature, true));

            // Checks the signature with the key taken from the KeyInfo clauses written above.
            signedXml.CheckSignature();

            XmlDocument test = new XmlDocument();
            test.LoadXml(signedXml.GetXml().OuterXml);
            test.Save("X:/testKolejny.xml.xades");
            #endregion

            return true;
        }

        /// <summary>
        /// Signs with the plain SignedXml class and no XAdES properties. The document root becomes
        /// object "Dokument", and KeyInfo carries the RSA public key plus the certificate with its
        /// issuer and serial.
        /// </summary>
        private bool PodpiszPlikXMLXadesNew(string plikDoPodpisu)
        {

            #region wczytaj plik do podpisu
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.PreserveWhitespace = false;
            xmlDocument.Load(plikDoPodpisu);
            #endregion
            #region PREPARE SIGNEDXML
            SignedXml signedXml = new SignedXml(xmlDocument);
            XmlDsigC14NTransform c14NTransform = new XmlDsigC14NTransform();
            c14NTransform.Algorithm = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            signedXml.Signature.Id = "SignatureID";
            signedXml.SigningKey = Certyfikat.PrivateKey;
            signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            signedXml.SignedInfo.Id = "SignedInfoID";

            #region Reference1 params
            Reference reference = new Reference("#Dokument");
            reference.Id = "ReferenceDokumentID";
            // Uses inclusive C14N, unlike the exclusive form in the method above, so namespaces in
            // scope of the object become part of the digest.
            reference.AddTransform(new XmlDsigC14NTransform());

            SHA1 sha1 = new SHA1CryptoServiceProvider();
            // The referenced object is digested with SHA-1, matching the RSA-SHA1 signature method
            // set above.
            reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
            reference.Uri = "#Dokument";
            signedXml.AddReference(reference);
            #endregion


            KeyInfo keyInfo = new KeyInfo();
            RSACryptoServiceProvider key = (RSACryptoServiceProvider)Certyfikat.PrivateKey;

            keyInfo.AddClause(new RSAKeyValue(key));

            X509IssuerSerial serial = new X509IssuerSerial();
            serial.IssuerName = Certyfikat.IssuerName.Name;
            serial.SerialNumber = (Certyfikat.GetSerialNumberString());

            KeyInfoX509Data keyInfoData = new KeyInfoX509Data(Certyfikat);
            // Adds an IssuerSerial entry to the X509Data clause that already holds the
            // certificate, so one clause carries both.
            keyInfoData.AddIssuerSerial(serial.IssuerName, serial.SerialNumber);
            keyInfo.AddClause(keyInfoData);

            signedXml.KeyInfo = keyInfo;


            signedXml.EncryptedXml.Encoding = System.Text.Encoding.UTF8;

            #endregion

            #region PROPERTIES
            // The Encoding argument only labels the object in the output; its content is still the
            // XML element itself, not Base64 text.
            DataObject obj = new DataObject("Dokument", "text/xml", "http://www.w3.org/2000/09/xmldsig#base64", xmlDocument.DocumentElement);

            signedXml.AddObject(obj);


            #endregion

            signedXml.ComputeSignature();
            XmlDocument tet = new XmlDocument();
            tet.LoadXml(signedXml.GetXml().OuterXml);
            tet.CreateXmlDeclaration("1.0", "utf-8", "no");

            // Only the signature element is saved, and its Object carries the document, so the
            // ".xades" file holds the signed data as well.
            tet.Save(plikDoPodpisu + ".xades");

            return true;
        }

        /// <summary>
        /// Adds signed XAdES properties to the XML-DSig signature through the Microsoft.Xades
        /// classes: signing time, implied policy, the signing certificate's digest with its issuer
        /// and serial, and a data object format. It then writes the signature, checks it and
        /// reports the result. Any exception, including a null Certyfikat or an unreadable file, is
        /// shown with " Błąd przy podpisie" appended and turns into false.
        /// </summary>
        private bool PodpiszPlikXMLXades(string plikDoPodpisu)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(plikDoPodpisu);


                doc.PreserveWhitespace = false;
                XadesSignedXml signedXml = new XadesSignedXml(doc);
                XmlDsigC14NTransform envelopedSignatureTransform = new XmlDsigC14NTransform();
                signedXml.Signature.Id = "SignatureID";
                // PrivateKey is null for a certificate without a private key, and ComputeSignature
                // then fails into the catch below.
                signedXml.SigningKey = Certyfikat.PrivateKey;
                signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
                signedXml.SignedInfo.Id = "SignedInfoID";

                Reference reference = new Reference("#Dokument");
                reference.Id = "ReferenceDokumentID";
                reference.Uri = "#Dokument";

                // The referenced object is canonicalized with inclusive C14N before it is
                // digested.
                reference.AddTransform(envelopedSignatureTransform);

                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(Certyfikat));

                RSACryptoServiceProvider Key = (RSACryptoServiceProvider)Certyfikat.PrivateKey;
                keyInfo.AddClause(new RSAKeyValue(Key));
                signedXml.KeyInfo = keyInfo;


                XadesObject xadesObject = new XadesObject();
                Cert cert = new Cert();
                cert.IssuerSerial.X509IssuerName = Certyfikat.IssuerName.Name;
                cert.IssuerSerial.X509SerialNumber = Certyfikat.GetSerialNumberString();
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                // SHA-1 of the DER bytes in RawData gives the 20-byte certificate digest.
                cert.CertDigest.DigestValue = sha1.ComputeHash(Certyfikat.RawData);
                cert.CertDigest.DigestMethod.Algorithm = "http://www.w3.org/2000/09/xmldsig#sha1";
                // Target is derived from Signature.Id, giving "#SignatureID", so the properties
                // keep pointing at this signature if the Id set above changes.
                xadesObject.QualifyingProperties.Target = "#" + signedXml.Signature.Id;
                xadesObject.QualifyingProperties.Id = "QualifyingPropertiesID";
                xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties.SigningTime = DateTime.Now;
                // SignaturePolicyImplied declares that no explicit policy identifier is given.
                xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties.SignaturePolicyIdentifier.SignaturePolicyImplied = true;
                xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate.CertCollection.Add(cert);
                DataObjectFormat oDataObjectFormat = new DataObjectFormat();
                oDataObjectFormat.ObjectReferenceAttribute = "#Dokument";
                oDataObjectFormat.Description = "Dokument w formacie xml [XML]";
                oDataObjectFormat.Encoding = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
                oDataObjectFormat.MimeType = "text/plain";

                xadesObject.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormatCollection.Add(oDataObjectFormat);
                signedXml.AddXadesObject(xadesObject);


                // Same enveloping layout as elsewhere: the root element becomes object "Dokument",
                // the target of both the reference and the DataObjectFormat.
                DataObject obj = new DataObject("Dokument", "text/xml", "", doc.DocumentElement);

                signedXml.AddObject(obj);

                SignedXml sxml = signedXml;
                // The reference digest and the signature value are computed here, so the key,
                // reference, KeyInfo and objects must all be in place first.
                sxml.ComputeSignature();
                // The signed file goes beside the declaration with ".xades" added ("pit.xml" gives
                // "pit.xml.xades"), where the window's send dialog looks for it.
                System.IO.File.WriteAllText(plikDoPodpisu + ".xades", sxml.GetXml().OuterXml);

                bool res = false;
                bool res2 = false;
                // With true, only the signature value is checked against the certificate's public
                // key; with false, the certificate itself is also validated, including its chain
                // and validity period.
                res = sxml.CheckSignature(Certyfikat, true);
                res2 = sxml.CheckSignature(Certyfikat, false);

                // Example: a correct signature made with a certificate whose chain does not
                // validate on this machine gives "Podpis: poprawny. Certyfikat: niepoprawny."
                var result = "Podpis: ";
                if (res)
                {
                    result += "poprawny.";
                }
                else
                {
                    result += "niepoprawny.";
                }

                result += " Certyfikat: ";
                if (res2)
                {
                    result += "poprawny.";
                }
                else
                {
                    result += "niepoprawny.";
                }
                PokazKomunikat(result);


                XmlDocument test = new XmlDocument();
                test.LoadXml(signedXml.GetXml().OuterXml);

            }
            catch (Exception ex)
            {
                PokazKomunikat(ex.Message + " Błąd przy podpisie");
                return false;
            }
            return true;

        }

        /// <summary>
        /// Shows the user a message box. Kept apart so that signing names no window type itself.
        /// </summary>
        private static void PokazKomunikat(string tekst)
        {
            System.Windows.MessageBox.Show(tekst);
        }



        private bool PodpiszPlikXMLPKCS()
        {
            try
            {

                // Takes the certificate file path and its password from the application settings;
                // a missing file or a wrong password throws, which the catch shows before
                // returning false.
                X509Certificate2 certificate = new X509Certificate2(Settings.Default.SciezkaCert, Settings.Default.HasloCert);

                Encoding documentEncoding = Encoding.UTF8;
                Oid signingAlgorithm = new Oid();
                CmsSigner signer = new CmsSigner(certificate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }


    }
}
