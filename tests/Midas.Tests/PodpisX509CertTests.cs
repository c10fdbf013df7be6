using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// Signing PIT declarations: PodpisX509Cert signs a declaration with a certificate
    /// made for the test into an enveloping XAdES-BES signature written beside it (.xades), and
    /// the framework's SignedXml checks that signature.
    /// </summary>
    public class PodpisX509CertTests : IDisposable
    {
        readonly string katalog = Path.Combine(Path.GetTempPath(), "podpis_" + Guid.NewGuid().ToString("N"));

        public PodpisX509CertTests()
        {
            Directory.CreateDirectory(katalog);
        }

        public void Dispose()
        {
            Directory.Delete(katalog, true);
        }

        /// <summary>
        /// A self-signed certificate with its RSA key, made by openssl as a PKCS#12 file in the
        /// old encryption that Mono reads.
        /// </summary>
        internal static X509Certificate2 Certyfikat(string katalog)
        {
            string klucz = Path.Combine(katalog, "klucz.pem"), cert = Path.Combine(katalog, "cert.pem"), pfx = Path.Combine(katalog, "cert.pfx");
            Openssl("req -x509 -newkey rsa:2048 -nodes -subj /CN=Midas-test -keyout \"" + klucz + "\" -out \"" + cert + "\"");
            Openssl("pkcs12 -export -in \"" + cert + "\" -inkey \"" + klucz + "\" -out \"" + pfx + "\" -passout pass:midas -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return new X509Certificate2(pfx, "midas");
        }

        static void Openssl(string argumenty)
        {
            ProcessStartInfo start = new ProcessStartInfo("openssl", argumenty);
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            using (Process p = Process.Start(start))
            {
                string bledy = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, bledy);
            }
        }

        /// <summary>
        /// Signs the file as the sending window does, the certificate set where WybierzCertyfikat
        /// (a dialog over the user's certificate store) puts it. Returns the signed file.
        /// </summary>
        internal static string Podpisz(string plik, X509Certificate2 certyfikat)
        {
            PodpisX509Cert podpis = new PodpisX509Cert();
            typeof(PodpisX509Cert).GetField("Certyfikat", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(podpis, certyfikat);
            try
            {
                podpis.PodpiszXML(plik);
            }
            catch (FileNotFoundException) when (Type.GetType("Mono.Runtime") != null)
            {
                // the signed file is written; then the program shows its own check's result in a
                // message box, which cannot load where WPF does not run
            }
            return plik + ".xades";
        }

        static bool Sprawdz(XmlDocument podpisany, X509Certificate2 certyfikat)
        {
            SignedXml podpis = new SignedXml(podpisany);
            podpis.LoadXml(podpisany.DocumentElement);
            return podpis.CheckSignature(certyfikat, true);
        }

        [Fact]
        public void PodpiszXML_PodpisXadesPrzyjmujeSignedXml_ZmianaPoPodpisieNie()
        {
            string plik = Path.Combine(katalog, "PIT11_2013.xml");
            File.WriteAllText(plik, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Deklaracja><Naglowek><KodFormularza>PIT-11</KodFormularza></Naglowek><PozycjeSzczegolowe><P_29>48000.00</P_29></PozycjeSzczegolowe></Deklaracja>", new UTF8Encoding(false));
            X509Certificate2 certyfikat = Certyfikat(katalog);
            string xades = Podpisz(plik, certyfikat);

            XmlDocument podpisany = new XmlDocument();
            podpisany.Load(xades);
            XmlNamespaceManager ns = new XmlNamespaceManager(podpisany.NameTable);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            Assert.True(Sprawdz(podpisany, certyfikat));
            // the declaration is inside the signature; the signed properties name the certificate
            Assert.Equal("48000.00", podpisany.SelectSingleNode("/ds:Signature/ds:Object[@Id='Dokument']/Deklaracja/PozycjeSzczegolowe/P_29", ns).InnerText);
            using (SHA1 sha1 = SHA1.Create())
                Assert.Equal(Convert.ToBase64String(sha1.ComputeHash(certyfikat.RawData)),
                    podpisany.SelectSingleNode("//xades:SignedProperties//xades:CertDigest/ds:DigestValue", ns).InnerText);

            // the amount or the signing time changed after signing
            podpisany.SelectSingleNode("//P_29").InnerText = "18000.00";
            Assert.False(Sprawdz(podpisany, certyfikat));
            podpisany.Load(xades);
            podpisany.SelectSingleNode("//xades:SigningTime", ns).InnerText = "2013-01-01T00:00:00Z";
            Assert.False(Sprawdz(podpisany, certyfikat));
        }
    }
}
