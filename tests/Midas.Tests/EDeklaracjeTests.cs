using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading;
using System.Xml;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// Sending PIT declarations to e-Deklaracje: KomunikacjaEDEKLARACJE sends a signed
    /// declaration through the generated client to the gateway stand-in, started for the test on
    /// the address of the GateServiceSOAP12port endpoint (App.config), and the send record and the
    /// UPO come back and are kept in the company database as the sending window keeps them.
    /// </summary>
    public class EDeklaracjeTests : IDisposable
    {
        const string PESEL = "85031212357";

        readonly BazaTestowa b = new BazaTestowa();
        readonly string katalog = Path.Combine(Path.GetTempPath(), "edek_" + Guid.NewGuid().ToString("N"));
        readonly Process bramka;

        public EDeklaracjeTests()
        {
            Directory.CreateDirectory(katalog);
            ClientSection klient = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri adres = klient.Endpoints[0].Address;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EDeklaracjeBramka.exe");
            ProcessStartInfo start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + adres)
                : new ProcessStartInfo(exe, adres.ToString());
            start.UseShellExecute = false;
            start.CreateNoWindow = true;
            start.RedirectStandardOutput = true;
            bramka = Process.Start(start);
            bramka.BeginOutputReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    using (TcpClient t = new TcpClient())
                        t.Connect(adres.Host, adres.Port);
                    break;
                }
                catch (SocketException)
                {
                    if (i == 100)
                        throw;
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (!bramka.HasExited)
                bramka.Kill();
            bramka.WaitForExit();
            bramka.Dispose();
            Properties.Settings.Default.CzekajNaPotwierdzenie = 1;
            b.Dispose();
            Directory.Delete(katalog, true);
        }

        /// <summary>
        /// A PIT-11 for 2013 (payer the test's company, the employee by PESEL), signed by the
        /// program's PodpisX509Cert with a certificate made for the test: an enveloping XAdES
        /// signature whose object "Dokument" holds the declaration, written beside it as .xades.
        /// </summary>
        string PodpisanyPIT11()
        {
            string plik = Path.Combine(katalog, "PIT11_2013.xml");
            File.WriteAllText(plik,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<Deklaracja><Naglowek><KodFormularza>PIT-11</KodFormularza><CelZlozenia>1</CelZlozenia><Rok>2013</Rok><KodUrzedu>1471</KodUrzedu></Naglowek>" +
                "<Podmiot1><OsobaNiefizyczna><NIP>" + BazaTestowa.NipFirmy + "</NIP><PelnaNazwa>" + BazaTestowa.NazwaFirmy + "</PelnaNazwa></OsobaNiefizyczna></Podmiot1>" +
                "<Podmiot2><OsobaFizyczna><PESEL>" + PESEL + "</PESEL><ImiePierwsze>Jan</ImiePierwsze><Nazwisko>Nowak</Nazwisko></OsobaFizyczna></Podmiot2>" +
                "<PozycjeSzczegolowe><P_29>48000.00</P_29><P_30>1335.00</P_30><P_33>3444</P_33></PozycjeSzczegolowe></Deklaracja>",
                new UTF8Encoding(false));

            return PodpisX509CertTests.Podpisz(plik, PodpisX509CertTests.Certyfikat(katalog));
        }

        [Fact]
        public void Wyslij_ZapiszSprawdzStatus_ZwracaNumerReferencyjnyIUPO()
        {
            string xades = PodpisanyPIT11();
            // the send does not wait for the final status; the status is checked afterwards
            Properties.Settings.Default.CzekajNaPotwierdzenie = 0;

            WyslanePIT wyslany = new KomunikacjaEDEKLARACJE().WyslijEDEKLARACJE(xades);
            Assert.NotNull(wyslany);
            Assert.Matches("^[0-9a-f]{32}$", wyslany.RefID);
            Assert.Equal("100", wyslany.Status);
            Assert.Equal("PIT-11", wyslany.pitID);
            Assert.Equal(BazaTestowa.NipFirmy + ";" + PESEL + ";", wyslany.OsobaZainteresowana);
            Comms.ZapiszWyslanePIT(wyslany, b.Baza);

            List<WyslanePIT> zapisane = Comms.WczytajWyslanePIT(b.Baza);
            Assert.Single(zapisane);
            Assert.Equal(wyslany.RefID, zapisane[0].RefID);
            Assert.Equal("100", zapisane[0].Status);

            WyslanePIT sprawdzony = new KomunikacjaEDEKLARACJE().SprawdzStatus(zapisane[0]);
            Assert.Equal("200", sprawdzony.Status);
            Comms.ZmienWyslanePIT(sprawdzony, b.Baza);
            Assert.Equal("200", Comms.WczytajWyslanePIT(b.Baza)[0].Status);

            // the UPO names the document by its reference number and by the SHA-1 of what was sent
            XmlDocument upo = new XmlDocument();
            upo.LoadXml(sprawdzony.XML);
            Func<string, string> w = n => upo.SelectSingleNode("/Potwierdzenie/" + n).InnerText;
            Assert.Equal(wyslany.RefID, w("NumerReferencyjny"));
            using (SHA1 sha1 = SHA1.Create())
                Assert.Equal(Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(File.ReadAllText(xades, Encoding.UTF8)))), w("SkrotDokumentu"));
            Assert.Equal("PIT-11", w("KodFormularza"));
            Assert.Equal("1471", w("KodUrzedu"));
            Assert.Equal(BazaTestowa.NipFirmy, w("NIP1"));
            Assert.Equal(PESEL, w("PESEL2"));
        }

        [Fact]
        public void PodpisNiezgodnyZTrescia_I_NieznanyNumer_BezUPO()
        {
            string xades = PodpisanyPIT11();
            // the amount changed after signing
            string zmieniony = Path.Combine(katalog, "zmieniony.xml.xades");
            File.WriteAllText(zmieniony, File.ReadAllText(xades).Replace("48000.00", "18000.00"));
            // waiting for the final status, as the setting is by default
            Properties.Settings.Default.CzekajNaPotwierdzenie = 1;

            WyslanePIT wyslany = new KomunikacjaEDEKLARACJE().WyslijEDEKLARACJE(zmieniony);
            Assert.Equal("403", wyslany.Status);
            WyslanePIT sprawdzony = new KomunikacjaEDEKLARACJE().SprawdzStatus(wyslany);
            Assert.Equal("403", sprawdzony.Status);
            Assert.Null(sprawdzony.XML);

            WyslanePIT nieznany = new WyslanePIT();
            nieznany.RefID = "0123456789abcdef0123456789abcdef";
            sprawdzony = new KomunikacjaEDEKLARACJE().SprawdzStatus(nieznany);
            Assert.Equal("300", sprawdzony.Status);
            Assert.Null(sprawdzony.XML);
        }
    }
}
