using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// Collective payroll reports for a period: the data set that RaportyZbiorcze and
    /// Reports hand to the report, and the report's declared parameters filled.
    /// </summary>
    public class RaportyZbiorczeTests : IDisposable
    {
        static readonly DateTime Od = new DateTime(2013, 5, 1);
        static readonly DateTime Do = new DateTime(2013, 5, 31);

        readonly BazaTestowa b = new BazaTestowa();
        readonly Firma firma;
        readonly Kierowca jan, anna;

        public RaportyZbiorczeTests()
        {
            Properties.Settings.Default.WyplacanieZasilkow = 0;
            firma = Comms.WczytajFirmy(b.Baza)[0];
            firma.sporzadzaImie = "Ewa";
            firma.sporzadzaNazwisko = "Kowal";
            jan = Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", "12102010260000110200000001");
            anna = Zatrudnieni.Zapisz(b.Baza, "Anna", "Wiśniewska", "92110534562", "12102010260000110200000002");
            // Anna takes three quarters of her pay to her account and a quarter in cash
            anna.danePlacowe.naROR = 0.75;
            anna.danePlacowe.Gotowka = 0.25;
        }

        public void Dispose()
        {
            b.Dispose();
        }

        static decimal D(object o)
        {
            return decimal.Parse(o.ToString(), BazaTestowa.Pl);
        }

        /// <summary>
        /// The month's payouts as the payroll list window hands them over (one KierowcaWyplata
        /// per payment, the employee at the same index): Jan 4000.00 gross, 2900.00 net; Anna
        /// 3000.00 gross, 2000.00 net with 200.00 net sickness benefit on top, 100.00 deducted
        /// from her net pay, and ZUS paying 50.00 of her pension contribution.
        /// </summary>
        RaportyZbiorcze Wyplaty()
        {
            RaportyZbiorcze r = new RaportyZbiorcze();
            r.listaPracodawcow = Comms.WczytajPracodawcow(b.Baza);

            KierowcaWyplata kj = new KierowcaWyplata();
            kj.ID = 1;
            kj.IDKierowcy = jan.ID;
            kj.start = Od;
            kj.stop = Do;
            kj.Brutto = 4000;
            kj.Netto = 2900;
            kj.NettoBezZUS = 2900;
            kj.PlacaZasadnicza = 4000;
            kj.UEmerytalnePracownik = 390.40;
            kj.URentowePracownik = 60;
            kj.UChorobowePracownik = 98;
            kj.ZdrowotneFull = 310.64;
            kj.SkladkiPracownika = 859.04;
            kj.Podatek = 287;

            KierowcaWyplata ka = new KierowcaWyplata();
            ka.ID = 2;
            ka.IDKierowcy = anna.ID;
            ka.start = Od;
            ka.stop = Do;
            ka.Brutto = 3000;
            ka.ChoroboweZUSKwota = 250;
            ka.Netto = 2200;
            ka.NettoBezZUS = 2000;
            ka.nettoZUS = 200;
            ka.odliczeniaOdNetto = 100;
            ka.PlacaZasadnicza = 2750;
            ka.UEmerytalnePracownik = 292.80;
            ka.UEmerytalneZUS = 50;
            ka.podstawaEmerytalne = 512.30;
            ka.SkladkiPracownika = 644.28;
            ka.Podatek = 180;

            r.listaWyplat.Add(kj);
            r.listaWyplat.Add(ka);
            r.listaKierowcow.Add(jan);
            r.listaKierowcow.Add(anna);
            return r;
        }

        /// <summary>
        /// Raporty › Lista płac (rbbRaportyListaPlac → btnListaPlac_Click → RaportListaPlacZOkna(0,
        /// false)) on the payments saved for May and listed in the grid: they are read as
        /// RaportListaPlacZOkna(int, bool) reads them, and each goes into the list with the net that
        /// RaportListaPlacZOkna(int, bool, List&lt;Platnosci&gt;, bool) sets (MainWindow members, which
        /// Mono cannot load: only those lines are written out here). The net to pay is then split
        /// by each employee's settings.
        /// </summary>
        [Fact]
        public void ListaPlac_ZWyplatWSiatce_NettoDoWyplatyRozdzielone()
        {
            int idJan = Zatrudnieni.ZapiszWyplate(b.Baza, jan, Od, Zatrudnieni.Pasek(4000), 0, 0);
            int idAnna = Zatrudnieni.ZapiszWyplate(b.Baza, anna, Od, Zatrudnieni.Pasek(3000), 150, 200);
            List<Platnosci> platnosci = Comms.WczytajPlatnosci(new List<int> { idAnna, idJan }, new List<int> { anna.ID, jan.ID }, 3, b.Baza, BazaTestowa.Pl);

            RaportyZbiorcze r = new RaportyZbiorcze();
            r.listaPracodawcow = Comms.WczytajPracodawcow(b.Baza);
            foreach (Platnosci p in platnosci)
            {
                KierowcaWyplata kw = new KierowcaWyplata();
                kw.ID = p.id;
                kw.IDKierowcy = p.idDriver;
                kw.Brutto = p.brutto;
                kw.nettoZUS = p.nettoZUS;
                // WyplacanieZasilkow 0
                kw.Netto = p.netto + p.nettoZUS;
                kw.NettoBezZUS = p.netto;
                kw.odliczeniaOdNetto = Comms.WczytajPasek(0, kw.ID, b.Baza)[0].odliczeniaOdNetto;
                r.listaWyplat.Add(kw);
                r.listaKierowcow.Add(p.idDriver == jan.ID ? jan : anna);
            }
            r.WypelnijDSListyPlac(0, false);
            ReportListaPlac raport = Reports.GenerujReportListePlac(r.raportyZbiorcze, firma, Od, Do, 0);

            DataTable lista = ((DSRaportyZbiorcze)raport.DataSource).Tables["ListaPlac"];
            Assert.Equal(2, lista.Rows.Count);
            // sorted by surname in the month: Nowak, then Wiśniewska
            DataRow j = lista.Rows[0], a = lista.Rows[1];
            Assert.Equal("Nowak", j["Nazwisko"]);
            Assert.Equal(2853.96m, D(j["NettoFull"]));
            Assert.Equal("2853,96", j["NaROR"]);
            Assert.Equal("0,00", j["Gotowka"]);
            Assert.Equal(2156.72m, D(a["NettoFull"]));
            Assert.Equal("1617,54", a["NaROR"]);
            Assert.Equal("0,00", a["Przekazem"]);
            Assert.Equal("539,18", a["Gotowka"]);
        }

        [Fact]
        public void PelnaListaPlac_ZaOkres_WierszPracownikaIParametryRaportu()
        {
            RaportyZbiorcze r = Wyplaty();
            r.WypelnijDSListyPlac(1, false);
            ReportPelnaListaPlac2 raport = Reports.GenerujReportPelnaListaPlac2(r.raportyZbiorcze, firma, Od, Do, 0);

            Assert.Same(r.raportyZbiorcze, raport.DataSource);
            DataTable lista = r.raportyZbiorcze.Tables["ListaPlac"];
            Assert.Equal(2, lista.Rows.Count);
            DataRow j = lista.Rows[0], a = lista.Rows[1];
            Assert.Equal("1", j["Lp"]);
            Assert.Equal("Nowak", j["Nazwisko"]);
            Assert.Equal("12102010260000110200000001", j["NrKonta"]);
            Assert.Equal("4000,00", j["Brutto"]);
            Assert.Equal(2900m, D(j["Netto"]));
            Assert.Equal("859,04", j["SPracownika"]);
            Assert.Equal("287,00", j["Podatek"]);
            Assert.Equal("2900,00", j["NaROR"]);
            Assert.Equal("0,00", j["Gotowka"]);
            Assert.Equal("01.05.2013", j["DataStart"]);

            // Anna's net to pay leaves out the ZUS benefit and her deduction: 2000 - 100, split
            // 3/4 to her account and 1/4 in cash
            Assert.Equal("2", a["Lp"]);
            Assert.Equal("12102010260000110200000002", a["NrKonta"]);
            Assert.Equal(2100m, D(a["Netto"]));
            Assert.Equal("1425,00", a["NaROR"]);
            Assert.Equal("475,00", a["Gotowka"]);
            Assert.Equal("200,00", a["NettoZUS"]);
            // in the full list the employee's pension contribution is his own part only
            Assert.Equal("292,80", a["UEmerytalnePracownik"]);

            Assert.Equal(BazaTestowa.NazwaFirmy, raport.ReportParameters["NazwaFirmy"].Value);
            Assert.Equal(BazaTestowa.NipFirmy, raport.ReportParameters["NIPFirmy"].Value);
            Assert.Equal("Ewa Kowal", raport.ReportParameters["Sporzadzil"].Value);
            Assert.Equal("01.05.2013", raport.ReportParameters["DataStart"].Value);
            Assert.Equal("31.05.2013", raport.ReportParameters["DataStop"].Value);
            Assert.Equal(Properties.Settings.Default.UWypadkowePlatnik, raport.ReportParameters["Wypadkowe"].Value);
            Assert.Equal(true, raport.ReportParameters["Zaksiegowanie"].Value);
        }

        [Fact]
        public void OdcinkiIZUS_SkladkiOplacanePrzezZUSWKolumnachPracownika()
        {
            // the pay slips list (typ 0): a part paid by ZUS shows as "employee/ZUS"
            RaportyZbiorcze r = Wyplaty();
            r.WypelnijDSListyPlac(0, false);
            ReportOdcinkiDoWyplaty odcinki = Reports.GenerujReportOdcinkiDoWyplaty(r.raportyZbiorcze, firma, Od, Do, 1);
            DataTable lista = ((DSRaportyZbiorcze)odcinki.DataSource).Tables["ListaPlac"];
            Assert.Equal(2, lista.Rows.Count);
            Assert.Equal("390,40", lista.Rows[0]["UEmerytalnePracownik"]);
            Assert.Equal("292,80/50,00", lista.Rows[1]["UEmerytalnePracownik"]);
            Assert.Equal(false, odcinki.ReportParameters["Zaksiegowanie"].Value);

            // the list of contributions paid by ZUS (typ 2): only Anna, still numbered 2, with the
            // ZUS amounts in the employee's columns and the bases in the employer's
            r.WypelnijDSListyPlac(2, false);
            lista = r.raportyZbiorcze.Tables["ListaPlac"];
            Assert.Equal(1, lista.Rows.Count);
            Assert.Equal("2", lista.Rows[0]["Lp"]);
            Assert.Equal("50,00", lista.Rows[0]["UEmerytalnePracownik"]);
            Assert.Equal(512.30m, D(lista.Rows[0]["UEmerytalnePlatnik"]));
            Assert.Equal("50,00", lista.Rows[0]["SPracownika"]);

            // gross without benefits: Anna's gross less the sickness benefit from ZUS
            r.WypelnijDSListyPlac(1, true);
            lista = r.raportyZbiorcze.Tables["ListaPlac"];
            Assert.Equal("4000,00", lista.Rows[0]["Brutto"]);
            Assert.Equal("2750,00", lista.Rows[1]["Brutto"]);
        }

        [Fact]
        public void ZbiorczeSzczegoly_PlatnosciOkresuZBazy()
        {
            int idJan = Zatrudnieni.ZapiszWyplate(b.Baza, jan, Od, Zatrudnieni.Pasek(4000), 0, 0);
            int idAnna = Zatrudnieni.ZapiszWyplate(b.Baza, anna, Od, Zatrudnieni.Pasek(3000), 0, 0);
            // a bonus of 300.00 on Jan's payment, neither from hours nor from net pay
            DodatkoweSwiadczenie premia = new DodatkoweSwiadczenie();
            premia.opis = "Premia";
            premia.wysokosc = 300;
            premia.wysokoscOrginalna = 300;
            Comms.ZapiszDodatkoweSwiadczenia(idJan, jan.ID, 0, new List<DodatkoweSwiadczenie> { premia }, b.Baza);
            // a payment of June is outside the period
            Zatrudnieni.ZapiszWyplate(b.Baza, jan, Od.AddMonths(1), Zatrudnieni.Pasek(4100), 0, 0);

            // as the automatic reports call it: booked by payment date, every contract type and amount
            ReportZbiorczeSzczegoly raport = Reports.GenerujReportZbiorczeSzczegoly(new List<Kierowca> { jan, anna }, Od, Do, firma, 0, -1, 0, b.Baza, BazaTestowa.Pl);

            DataTable dane = (DataTable)raport.DataSource;
            Assert.Equal(2, dane.Rows.Count);
            DataRow j = null, a = null;
            foreach (DataRow w in dane.Rows)
            {
                if ((string)w["Nazwisko"] == "Nowak") j = w;
                if ((string)w["Nazwisko"] == "Wiśniewska") a = w;
            }
            Assert.Equal("Jan", j["Imie"]);
            Assert.Equal("5 /2013", j["Miesiac"]);
            Assert.Equal(4000m, D(j["Brutto"]));
            Assert.Equal(300m, D(j["SwiadczeniaDodatkowe"]));
            Assert.StartsWith("w tym:\nPremia: ", (string)j["SzczegolySwiadczen"]);
            Assert.Equal(3000m, D(a["Brutto"]));
            Assert.Equal(0m, D(a["SwiadczeniaDodatkowe"]));

            Assert.Equal(true, raport.ReportParameters["Zaksiegowanie"].Value);
            Assert.Equal("01.05.2013", raport.ReportParameters["DataStart"].Value);
            Assert.Equal(Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8), raport.ReportParameters["DFunkcyjny"].Value);
        }
    }
}
