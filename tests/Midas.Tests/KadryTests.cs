using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// HR documents and lists (jobs 36 and 40): the data the employment contract printout and the
    /// employment registers are given, from employees and contracts saved in a fresh database.
    /// </summary>
    public class KadryTests : IDisposable
    {
        readonly BazaTestowa b = new BazaTestowa();
        readonly Firma firma;

        public KadryTests()
        {
            firma = Comms.WczytajFirmy(b.Baza)[0];
        }

        public void Dispose()
        {
            b.Dispose();
        }

        /// <summary>Saves a contract of employment for k and returns k with his contracts as the
        /// program loads them (Comms.WczytajUmowe, terms included).</summary>
        Kierowca ZUmowa(Kierowca k, KierowcaUmowa umowa)
        {
            umowa.IDPracownika = k.ID;
            umowa.stanowisko = "Kierowca";
            umowa.wymiar = 8;
            Comms.ZapiszKierowcaUmowa(umowa, true, b.Baza);
            k.umowyOPrace = Comms.WczytajUmowe(0, k.ID, b.Baza, 0);
            k.umowa = k.umowyOPrace[0];
            return k;
        }

        [Fact]
        public void UmowaOPrace_WarunkiDodatkoweZapisaneTrafiajaDoWydruku()
        {
            Kierowca jan = Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", "");
            KierowcaUmowa umowa = new KierowcaUmowa();
            umowa.dataZawarcia = umowa.pierwszyDzienWPracy = new DateTime(2012, 3, 1);
            jan = ZUmowa(jan, umowa);

            // two extra terms entered in the contract's terms window, saved, read back and turned
            // into the rows the contract printout shows (Reports.DrukUmowy after saving)
            WarunkiUmowy w1 = new WarunkiUmowy();
            w1.opis = "Premia";
            w1.tresc = "Premia kwartalna 10% wynagrodzenia zasadniczego";
            WarunkiUmowy w2 = new WarunkiUmowy();
            w2.opis = "Telefon";
            w2.tresc = "Telefon służbowy do użytku prywatnego";
            Comms.ZapiszListeWarunkowUmowy(new List<WarunkiUmowy> { w1, w2 }, b.Baza, jan.umowa.ID);
            jan.umowa.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(jan.umowa.ID, b.Baza, 0);

            DSEwidencja.WarunkiUmowyDataTable warunki = Reports.StworzListeWarunkow(jan.umowa);

            Assert.Equal(2, warunki.Rows.Count);
            Assert.Equal("Premia", warunki.Rows[0]["Opis"]);
            Assert.Equal("Premia kwartalna 10% wynagrodzenia zasadniczego", warunki.Rows[0]["Tekst"]);
            Assert.Equal("Telefon służbowy do użytku prywatnego", warunki.Rows[1]["Tekst"]);
            Assert.Equal(jan.umowa.ID.ToString(), warunki.Rows[1]["IdUmowy"].ToString());
        }

        [Fact]
        public void EwidencjaIWarunkiZatrudnienia_UmowyPracownikow()
        {
            // Jan works under a contract without end since March 2012; Anna's twelve months'
            // contract of 2013 ended with her dismissal at the end of 2013
            KierowcaUmowa nieokreslona = new KierowcaUmowa();
            nieokreslona.dataZawarcia = nieokreslona.pierwszyDzienWPracy = new DateTime(2012, 3, 1);
            nieokreslona.pZasadnicza = 4000;
            Kierowca jan = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", ""), nieokreslona);
            KierowcaUmowa okreslona = new KierowcaUmowa();
            okreslona.dataZawarcia = okreslona.pierwszyDzienWPracy = new DateTime(2013, 1, 2);
            okreslona.czasOkreslony = true;
            okreslona.czasUmowy = 12;
            okreslona.dataZwolnienia = new DateTime(2013, 12, 31);
            okreslona.pZasadnicza = 3000;
            Kierowca anna = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Anna", "Wiśniewska", "92110534562", ""), okreslona);
            List<Kierowca> pracownicy = new List<Kierowca> { jan, anna };

            // the register of all contracts, past ones included
            ReportEwidencjaZatrudnienia ewidencja = Reports.GenerujReportEwidencjaZatrudnienia(pracownicy, firma, true);
            DataTable umowy = (DataTable)ewidencja.DataSource;
            Assert.Equal(2, umowy.Rows.Count);
            Assert.Equal("Nowak", umowy.Rows[0]["Nazwisko"]);
            Assert.Equal("czas nieokreślony", umowy.Rows[0]["TypUmowy"]);
            Assert.Equal("2012-03-01", umowy.Rows[0]["UmowaDataPodpisania"]);
            Assert.Equal("-------", umowy.Rows[0]["UmowaCzasZakonczenia"]);
            Assert.Equal("czas określony", umowy.Rows[1]["TypUmowy"]);
            Assert.Equal("12 mc.", umowy.Rows[1]["UmowaCzasUmowy"]);
            Assert.Equal("2013-12-31", umowy.Rows[1]["UmowaCzasZakonczenia"]);
            Assert.Equal(Pomocnicze.ObjectToPLN(3000), umowy.Rows[1]["KwotaBrutto"]);
            Assert.Equal("Umowy archiwalne, na dzień:", ewidencja.ReportParameters["NapisOpis"].Value);
            Assert.Equal(BazaTestowa.NipFirmy, ewidencja.ReportParameters["NIPFirmy"].Value);

            // the conditions of employment list only who works today
            ReportWarunkiZatrudnienia warunki = Reports.GenerujReportWarunkiZatrudnienia(pracownicy, firma, new DateTime(2013, 1, 1), new DateTime(2013, 12, 31));
            DataTable lista = (DataTable)warunki.DataSource;
            Assert.Equal(1, lista.Rows.Count);
            Assert.Equal("Jan Nowak", lista.Rows[0]["Pracownik"]);
            Assert.Equal("pełny etat", lista.Rows[0]["Wymiar"]);
            Assert.Equal("01.03.2012", lista.Rows[0]["PoczatekPracy"]);
            Assert.Equal("podstawowy", lista.Rows[0]["SystemPracy"]);
            Assert.Equal("01.01.2013", warunki.ReportParameters["DataStart"].Value);
        }
    }
}
