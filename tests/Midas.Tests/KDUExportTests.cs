using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// ZUS declarations: the KEDU files that KDUExport writes for May 2013 and
    /// two insured people saved in a fresh company database, read back as XML.
    /// </summary>
    public class KDUExportTests : IDisposable
    {
        static readonly DateTime Maj = new DateTime(2013, 5, 1);
        static readonly DateTime KoniecMaja = new DateTime(2013, 5, 31);

        readonly BazaTestowa b = new BazaTestowa();
        readonly string katalog = Path.Combine(Path.GetTempPath(), "kdu_" + Guid.NewGuid().ToString("N"));
        readonly Firma firma;
        readonly Kierowca jan, anna;

        public KDUExportTests()
        {
            Directory.CreateDirectory(katalog);
            // the company as the program loads it at start; its short name is entered on the
            // employer's page before any ZUS form
            firma = Comms.WczytajFirmy(b.Baza)[0];
            firma.nazwaSkrocona = "TESTOWA";
            firma.kod = "00-950";
            firma.miasto = "Warszawa";
            firma.gmina = "Warszawa";
            firma.ulica = "Długa";
            firma.numer = "5";
            firma.konto = "12 1020 1026 0000 1102 0123 4567";
            jan = Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", "");
            anna = Zatrudnieni.Zapisz(b.Baza, "Anna", "Wiśniewska", "92110534562", "");
        }

        public void Dispose()
        {
            b.Dispose();
            Directory.Delete(katalog, true);
        }

        /// <summary>May's pay of both: Jan 4000.00, Anna 3000.00 with 150.00 sick pay from the
        /// employer and 200.00 sickness benefit from ZUS; read back as each form's window reads it.</summary>
        List<DaneZMiesiaca> ZapiszMaj()
        {
            Zatrudnieni.ZapiszWyplate(b.Baza, jan, Maj, Zatrudnieni.Pasek(4000), 0, 0);
            Zatrudnieni.ZapiszWyplate(b.Baza, anna, Maj, Zatrudnieni.Pasek(3000), 150, 200);
            return new List<DaneZMiesiaca> { Zatrudnieni.DaneZMiesiaca(b.Baza, jan, Maj), Zatrudnieni.DaneZMiesiaca(b.Baza, anna, Maj) };
        }

        XmlNamespaceManager ns;

        XmlDocument Czytaj(string plik)
        {
            XmlDocument d = new XmlDocument();
            d.Load(plik);
            ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("k", "http://www.zus.pl/2009/KEDU_3");
            return d;
        }

        /// <summary>The text at a path under KEDU, e.g. "ZUSDRA/IV/p1"; null when absent.</summary>
        string W(XmlNode d, string sciezka)
        {
            XmlNode n = d.SelectSingleNode((d is XmlDocument ? "/k:KEDU/k:" : "k:") + sciezka.Replace("/", "/k:"), ns);
            return n == null ? null : n.InnerText;
        }

        int Ile(XmlDocument d, string sciezka)
        {
            return d.SelectNodes("/k:KEDU/k:" + sciezka.Replace("/", "/k:"), ns).Count;
        }

        [Fact]
        public void DRA_ZaMiesiac_SumujeSkladkiObuUbezpieczonych()
        {
            List<DaneZMiesiaca> dane = ZapiszMaj();
            // the company's month: each person's first payment added up, as the DRA window does
            DaneZMiesiaca razem = new DaneZMiesiaca();
            razem.listaPaskow.Add(new Pasek());
            razem.listaPlatnosci.Add(new Platnosci());
            foreach (DaneZMiesiaca d in dane)
            {
                Pasek s = razem.listaPaskow[0], x = d.listaPaskow[0];
                s.emerytalnePl += x.emerytalnePl; s.emerytalnePr += x.emerytalnePr;
                s.rentowePl += x.rentowePl; s.rentowePr += x.rentowePr;
                s.chorobowePl += x.chorobowePl; s.chorobowePr += x.chorobowePr;
                s.wypadkowePl += x.wypadkowePl; s.wypadkowePr += x.wypadkowePr;
                s.podstawaWypadkowe += x.podstawaWypadkowe;
                s.zdrowotnePl += x.zdrowotnePl; s.zdrowotnePr += x.zdrowotnePr; s.zdrowotneZredukowane += x.zdrowotneZredukowane;
                s.FPPl += x.FPPl; s.FGSPPl += x.FGSPPl; s.FEPPl += x.FEPPl;
                razem.listaPlatnosci[0].zaChorobowe += d.listaPlatnosci[0].zaChorobowe;
                razem.listaPlatnosci[0].zaChoroboweZUS += d.listaPlatnosci[0].zaChoroboweZUS;
            }

            KDUExport.DRA dra = new KDUExport.DRA();
            dra.Clear();
            dra.f = firma;
            dra.DataZKtorejRaport = KoniecMaja;
            dra.ListaKierowcow.Add(jan);
            dra.ListaKierowcow.Add(anna);
            dra.WypelnijDRA(razem, 0);
            dra.nazwa = Path.Combine(katalog, "ZUSDRA.xml");

            Assert.Equal(0, new KDUExport().Export(dra, "DRA"));
            XmlDocument x1 = Czytaj(dra.nazwa);
            // the deadline code of the form in force from 2009 (before 2009 the earlier form's "3")
            Assert.Equal("6", W(x1, "ZUSDRA/I/p1"));
            Assert.Equal("3", KDUExport.podajDzienDoDRA(new DateTime(2008, 12, 31)));
            Assert.Equal("2013-05", W(x1, "ZUSDRA/I/p2/p2"));
            Assert.Equal(BazaTestowa.NipFirmy, W(x1, "ZUSDRA/II/p1"));
            Assert.Equal(BazaTestowa.RegonFirmy, W(x1, "ZUSDRA/II/p2"));
            Assert.Equal("TESTOWA", W(x1, "ZUSDRA/II/p6"));
            Assert.Equal("2", W(x1, "ZUSDRA/III/p1"));
            // accident rate: (72.00 + 54.00) / 7000.00
            Assert.Equal("1.80", W(x1, "ZUSDRA/III/p3"));
            // pension 2 x 390.40 + 2 x 292.80, disability 60 + 260 + 45 + 195
            Assert.Equal("1366.40", W(x1, "ZUSDRA/IV/p1"));
            Assert.Equal("560.00", W(x1, "ZUSDRA/IV/p2"));
            Assert.Equal("1926.40", W(x1, "ZUSDRA/IV/p3"));
            Assert.Equal("683.20", W(x1, "ZUSDRA/IV/p4"));
            Assert.Equal("683.20", W(x1, "ZUSDRA/IV/p7"));
            // sickness 98.00 + 73.50, accident 72.00 + 54.00
            Assert.Equal("171.50", W(x1, "ZUSDRA/IV/p19"));
            Assert.Equal("126.00", W(x1, "ZUSDRA/IV/p20"));
            Assert.Equal("297.50", W(x1, "ZUSDRA/IV/p21"));
            Assert.Equal("2223.90", W(x1, "ZUSDRA/IV/p32"));
            // benefits deducted: the ZUS benefit on its own line, all lines in the total, and
            // the total deducted from the contributions due
            Assert.Equal("200.00", W(x1, "ZUSDRA/V/p2"));
            decimal v = 0;
            for (int i = 1; i <= 4; i++)
                v += decimal.Parse(W(x1, "ZUSDRA/V/p" + i), System.Globalization.CultureInfo.InvariantCulture);
            Assert.Equal(v.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), W(x1, "ZUSDRA/V/p5"));
            Assert.Equal("0.00", W(x1, "ZUSDRA/VI/p1"));
            Assert.Equal((2223.90m - v).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), W(x1, "ZUSDRA/VI/p2"));
            // health 310.64 + 232.98 in full, 267.50 + 200.62 deductible
            Assert.Equal("543.62", W(x1, "ZUSDRA/VII/p1"));
            Assert.Equal("468.12", W(x1, "ZUSDRA/VII/p5"));
            // FP 98.00 + 73.50 and FGŚP 4.00 + 3.00
            Assert.Equal("178.50", W(x1, "ZUSDRA/VIII/p3"));
            Assert.Equal("2013-05-31", W(x1, "ZUSDRA/XI/p1"));

            // the old panel's DRA (ZUSDRA_Click → ExportDRA) of the same month: the amount to pay
            // is IV/p32 less V/p5, as in the new panel's file
            string stary = Path.Combine(katalog, "ZUSDRA_stary.xml");
            Assert.Equal(0, new KDUExport().ExportDRA(stary, firma, KoniecMaja, 2, razem, "01", 0));
            XmlDocument x2 = Czytaj(stary);
            decimal p32 = decimal.Parse(W(x2, "ZUSDRA/IV/p32"), System.Globalization.CultureInfo.InvariantCulture);
            decimal p5 = decimal.Parse(W(x2, "ZUSDRA/V/p5"), System.Globalization.CultureInfo.InvariantCulture);
            Assert.Equal("2223.90", W(x2, "ZUSDRA/IV/p32"));
            Assert.Equal((p32 - p5).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), W(x2, "ZUSDRA/VI/p2"));
            Assert.Equal(W(x1, "ZUSDRA/VI/p2"), W(x2, "ZUSDRA/VI/p2"));
            Assert.Equal("0.00", W(x2, "ZUSDRA/VI/p1"));
        }

        [Fact]
        public void RCA_I_RZA_ZaMiesiac_CzescIIIDlaKazdegoUbezpieczonego()
        {
            List<DaneZMiesiaca> dane = ZapiszMaj();

            KDUExport.RCA rca = new KDUExport.RCA();
            rca.Clear();
            rca.f = firma;
            rca.DataZKtorejRaport = KoniecMaja;
            rca.ListaKierowcow.Add(jan);
            rca.ListaKierowcow.Add(anna);
            rca.WypelnijRCA(dane);
            rca.ileLudzi = rca.ListaKierowcow.Count;
            rca.nazwa = Path.Combine(katalog, "ZUSRCA.xml");
            Assert.Equal(0, new KDUExport().Export(rca, "RCA"));

            XmlDocument x = Czytaj(rca.nazwa);
            Assert.Equal("2013-05", W(x, "ZUSRCA/I/p1/p2"));
            Assert.Equal(2, Ile(x, "ZUSRCA/III"));
            XmlNode a = x.SelectNodes("/k:KEDU/k:ZUSRCA/k:III", ns)[1];
            Assert.Equal("Wiśniewska", W(a, "A/p1"));
            Assert.Equal("Anna", W(a, "A/p2"));
            Assert.Equal("P", W(a, "A/p3"));
            Assert.Equal("92110534562", W(a, "A/p4"));
            Assert.Equal("0110", W(a, "B/p1/p1"));
            Assert.Equal("0", W(a, "B/p1/p2"));
            // full time: 8 hours a day is 1/1
            Assert.Equal("001", W(a, "B/p3/p1"));
            Assert.Equal("001", W(a, "B/p3/p2"));
            Assert.Equal("3000.00", W(a, "B/p4"));
            Assert.Equal("2588.70", W(a, "B/p6"));
            Assert.Equal("292.80", W(a, "B/p7"));
            Assert.Equal("45.00", W(a, "B/p8"));
            Assert.Equal("73.50", W(a, "B/p9"));
            Assert.Equal("232.98", W(a, "B/p10"));
            Assert.Equal("195.00", W(a, "B/p12"));
            Assert.Equal("54.00", W(a, "B/p13"));
            // everything paid for her: 292.80 + 45.00 + 73.50 + 232.98 + 292.80 + 195.00 + 54.00
            Assert.Equal("1186.08", W(a, "B/p15"));

            // without PESEL and NIP he is named by his ID card, which the form codes as 1
            jan.pesel = "";
            jan.nip = "";
            jan.nrDowodu = "ABC123456";
            KDUExport.RZA rza = new KDUExport.RZA();
            rza.Clear();
            rza.f = firma;
            rza.DataZKtorejRaport = KoniecMaja;
            rza.ListaKierowcow.Add(jan);
            rza.ListaKierowcow.Add(anna);
            rza.WypelnijRZA(dane);
            rza.nazwa = Path.Combine(katalog, "ZUSRZA.xml");
            Assert.Equal(0, new KDUExport().Export(rza, "RZA"));

            x = Czytaj(rza.nazwa);
            Assert.Equal(2, Ile(x, "ZUSRZA/III"));
            XmlNode j = x.SelectNodes("/k:KEDU/k:ZUSRZA/k:III", ns)[0];
            Assert.Equal("Nowak", W(j, "A/p1"));
            Assert.Equal("1", W(j, "A/p3"));
            Assert.Equal("ABC123456", W(j, "A/p4"));
            Assert.Equal("3451.60", W(j, "B/p2"));
            Assert.Equal("267.50", W(j, "B/p3"));
        }

        [Fact]
        public void RSA_OkresZasilkuChorobowego()
        {
            List<DaneZMiesiaca> dane = ZapiszMaj();
            // Anna's sickness in May: 6 to 10 May paid by ZUS (200.00), Jan was not ill
            DniChoroboweDoRSA bezChoroby = new DniChoroboweDoRSA();
            DniChoroboweDoRSA choroba = new DniChoroboweDoRSA();
            PrzedzialyChorobowe okres = new PrzedzialyChorobowe();
            okres.poczatek = new DateTime(2013, 5, 6);
            okres.koniec = new DateTime(2013, 5, 10);
            okres.ileDni = 5;
            okres.doZaplaty = 200;
            okres.CzyFP = false;
            okres.typDnia = 0;
            choroba.przedzialyChorobowe.Add(okres);

            string plik = Path.Combine(katalog, "ZUSRSA");
            int wynik = new KDUExport().ExportRSA(plik, firma, new List<Kierowca> { jan, anna }, KoniecMaja, Maj, dane, "01",
                new List<DniChoroboweDoRSA> { bezChoroby, choroba });

            Assert.Equal(0, wynik);
            XmlDocument x = Czytaj(plik + ".xml");
            Assert.Equal("2013-05", W(x, "ZUSRSA/I/p1/p2"));
            Assert.Equal(1, Ile(x, "ZUSRSA/III"));
            Assert.Equal("Wiśniewska", W(x, "ZUSRSA/III/A/p1"));
            Assert.Equal("92110534562", W(x, "ZUSRSA/III/A/p4"));
            Assert.Equal("0110", W(x, "ZUSRSA/III/B/p1/p1"));
            // sickness benefit from ZUS
            Assert.Equal("313", W(x, "ZUSRSA/III/B/p2"));
            Assert.Equal("2013-05-06", W(x, "ZUSRSA/III/B/p3"));
            Assert.Equal("2013-05-10", W(x, "ZUSRSA/III/B/p4"));
            Assert.Equal("5", W(x, "ZUSRSA/III/B/p5"));
            Assert.Equal("200.00", W(x, "ZUSRSA/III/B/p6"));
        }

        [Fact]
        public void ZUA_ZWUA_ZgloszenieIWyrejestrowanieUbezpieczonych()
        {
            foreach (Kierowca k in new[] { jan, anna })
            {
                KDUExport.ZUA zua = new KDUExport.ZUA();
                zua.Clear();
                zua.f = firma;
                zua.k = k;
                zua.DataZKtorejRaport = new DateTime(2013, 5, 6);
                zua.WypelnijZUA();
                // pension, disability, sickness and accident insurance ticked in the form
                zua.VI_02 = zua.VI_03 = zua.VI_04 = zua.VI_05 = true;
                zua.nazwa = Path.Combine(katalog, "ZUSZUA_" + k.ID + ".xml");
                Assert.Equal(0, new KDUExport().Export(zua, "ZUA"));

                XmlDocument x = Czytaj(zua.nazwa);
                Assert.Equal(BazaTestowa.NipFirmy, W(x, "ZUSZUA/II/p1"));
                Assert.Equal(k.pesel, W(x, "ZUSZUA/III/p1"));
                Assert.Equal(k.nazwisko, W(x, "ZUSZUA/III/p5"));
                Assert.Equal(k.imie, W(x, "ZUSZUA/III/p6"));
                // birth date and sex from the PESEL
                Assert.Equal(k == jan ? "1985-03-12" : "1992-11-05", W(x, "ZUSZUA/III/p7"));
                Assert.Equal(k == jan ? "M" : "K", W(x, "ZUSZUA/IV/p4"));
                Assert.Equal("0110", W(x, "ZUSZUA/V/p1/p1"));
                Assert.Equal("2013-05-06", W(x, "ZUSZUA/VI/p1"));
                Assert.Equal("true", W(x, "ZUSZUA/VI/p5"));
                Assert.Equal("05800", W(x, "ZUSZUA/XI/p1"));
                Assert.Equal("Pruszków", W(x, "ZUSZUA/XI/p2"));
            }

            string plik = Path.Combine(katalog, "ZUSZWUA.xml");
            // deregistration at the end of May for reason 100 (end of the contract); Jan has no
            // NIP, which the setting ZUSDopuszczajBzNIP allows
            Properties.Settings.Default.ZUSDopuszczajBzNIP = 1;
            try
            {
                Assert.Equal(0, new KDUExport().ExportZWUA(plik, firma, jan, KoniecMaja, 0, "100"));
            }
            finally
            {
                Properties.Settings.Default.ZUSDopuszczajBzNIP = 0;
            }
            XmlDocument w = Czytaj(plik);
            Assert.Equal(BazaTestowa.NipFirmy, W(w, "ZUSZWUA/II/p1"));
            Assert.Equal("85031212357", W(w, "ZUSZWUA/III/p1"));
            Assert.Equal("2013-05-31", W(w, "ZUSZWUA/IV/p2"));
            Assert.Equal("100", W(w, "ZUSZWUA/IV/p3"));
        }

        [Fact]
        public void ZPA_ZWPA_ZAA_ZBA_DanePlatnika()
        {
            KDUExport kdu = new KDUExport();

            string plik = Path.Combine(katalog, "ZUSZPA.xml");
            Assert.Equal(0, kdu.ExportZPA(plik, firma, 1, false, false, true, "", "Sąd Rejonowy", new DateTime(2005, 1, 3), "KRS 0000123456"));
            XmlDocument x = Czytaj(plik);
            Assert.Equal("false", W(x, "ZUSZPA/I/p1"));
            Assert.Equal("1", W(x, "ZUSZPA/I/p2"));
            Assert.Equal(BazaTestowa.NipFirmy, W(x, "ZUSZPA/II/p1"));
            Assert.Equal("KRS 0000123456", W(x, "ZUSZPA/III/p8"));

            plik = Path.Combine(katalog, "ZUSZWPA.xml");
            Assert.Equal(0, kdu.ExportZWPA(plik, firma, KoniecMaja, 0, "600"));
            x = Czytaj(plik);
            Assert.Equal("600", W(x, "ZUSZWPA/III/p1"));
            Assert.Equal("2013-05-31", W(x, "ZUSZWPA/III/p2"));

            KDUExport.ZAA zaa = new KDUExport.ZAA();
            zaa.Clear();
            zaa.f = firma;
            zaa.WypelnijZAA();
            zaa.nazwa = Path.Combine(katalog, "ZUSZAA.xml");
            Assert.Equal(0, kdu.Export(zaa, "ZAA"));
            x = Czytaj(zaa.nazwa);
            Assert.Equal("00950", W(x, "ZUSZAA/III/p2"));
            Assert.Equal("Warszawa", W(x, "ZUSZAA/III/p3"));
            Assert.Equal("Długa", W(x, "ZUSZAA/III/p5"));

            KDUExport.ZBA zba = new KDUExport.ZBA();
            zba.Clear();
            zba.f = firma;
            zba.WypelnijZBA();
            zba.nazwa = Path.Combine(katalog, "ZUSZBA.xml");
            Assert.Equal(0, kdu.Export(zba, "ZBA"));
            x = Czytaj(zba.nazwa);
            Assert.Equal("12 1020 1026 0000 1102 0123 4567", W(x, "ZUSZBA/III/p2"));
        }

        [Fact]
        public void ZIPA_DanePlatnika()
        {
            // a NIP stored with dashes and a civil partnership's name with a slash; the file goes
            // to the current folder
            firma.nIP = "526-025-02-74";
            firma.nazwa = "Nowak/Kowalski s.c.";
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = katalog;
            try
            {
                Assert.Equal(0, new KDUExport().ExportZIPA(firma));
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
            XmlDocument x = Czytaj(Path.Combine(katalog, "ZusZipa_Nowak_Kowalski s.c..xml"));
            Assert.Equal(BazaTestowa.NipFirmy, W(x, "ZUSZIPA/III/p1"));
            Assert.Equal(BazaTestowa.RegonFirmy, W(x, "ZUSZIPA/III/p2"));
        }

        [Fact]
        public void Bledy_BrakIdentyfikatoraPlatnikaNipuUbezpieczonegoLubNieznanyFormularz()
        {
            List<DaneZMiesiaca> dane = ZapiszMaj();
            KDUExport kdu = new KDUExport();

            // a payer with neither a 10-digit NIP nor a REGON: status 1
            Firma bezNumerow = Comms.WczytajFirmy(b.Baza)[0];
            bezNumerow.nazwaSkrocona = "TESTOWA";
            bezNumerow.nIP = "526-025";
            bezNumerow.rEGON = "";
            Assert.Equal(1, kdu.ExportRCA(Path.Combine(katalog, "rca.xml"), bezNumerow, new List<Kierowca> { jan, anna }, KoniecMaja, dane, "01", false));

            // a payer that is no natural person needs its short name: status 3
            Firma bezSkrotu = Comms.WczytajFirmy(b.Baza)[0];
            Assert.Equal(3, kdu.ExportRZA(Path.Combine(katalog, "rza.xml"), bezSkrotu, new List<Kierowca> { jan, anna }, KoniecMaja, dane, "01"));

            // the panel's ZUA of an insured person without NIP, while the setting does not allow
            // going without it: status 10
            Properties.Settings.Default.ZUSDopuszczajBzNIP = 0;
            ZUSUbezpieczeniaDoZUA ub = new ZUSUbezpieczeniaDoZUA();
            ub.o_emerytalne = ub.o_rentowe = ub.o_chorobowe = ub.o_wypadkowe = true;
            Assert.Equal(10, kdu.ExportZUA(Path.Combine(katalog, "zua.xml"), firma, jan, Maj, 0, false, "0", "0", jan.nrUbezpieczenia, Maj, Maj, ub));

            // RZA and RCA of an insured person with neither PESEL nor NIP: status 10, also where
            // the setting allows going without the NIP
            Kierowca bezPesel = jan.KopiujKierowce();
            bezPesel.pesel = "";
            Properties.Settings.Default.ZUSDopuszczajBzNIP = 1;
            try
            {
                Assert.Equal(10, kdu.ExportRZA(Path.Combine(katalog, "rza10.xml"), firma, new List<Kierowca> { bezPesel, anna }, KoniecMaja, dane, "01"));
                Assert.Equal(10, kdu.ExportRCA(Path.Combine(katalog, "rca10.xml"), firma, new List<Kierowca> { bezPesel, anna }, KoniecMaja, dane, "01", false));
            }
            finally
            {
                Properties.Settings.Default.ZUSDopuszczajBzNIP = 0;
            }

            // an unknown form symbol writes nothing
            KDUExport.ZBA zba = new KDUExport.ZBA();
            zba.Clear();
            zba.f = firma;
            zba.nazwa = Path.Combine(katalog, "nic.xml");
            Assert.Equal(-100, kdu.Export(zba, "zba"));
            Assert.False(File.Exists(zba.nazwa));
        }
    }
}
