using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// HR documents and lists, followed from the Pracownicy ribbon commands (Main.xaml.cs,
    /// MainWindow.KartotekaWynagrodzen.cs): their handlers and dialogs are WPF, so each test runs the Comms,
    /// Pomocnicze and Reports calls the handler makes, with the arguments it hands them, on employees,
    /// contracts, days and payments saved in a fresh database.
    /// </summary>
    public class KadryTests : IDisposable
    {
        readonly BazaTestowa b = new BazaTestowa();
        readonly Firma firma;
        /// <summary>The main window's culture (MainWindow.cs:77), which the handlers hand on.</summary>
        readonly CultureInfo ci = new CultureInfo("en-GB", true);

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

        /// <summary>Jan under a contract without end since March 2012; Anna under a twelve months'
        /// contract from 2 January 2013, dismissed at the end of 2013.</summary>
        List<Kierowca> JanIAnna()
        {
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
            return new List<Kierowca> { jan, anna };
        }

        [Fact]
        public void UmowaOPrace_OknoWarunkowZatwierdzoneZachowujeWarunkiUmowy()
        {
            KierowcaUmowa umowa = new KierowcaUmowa();
            umowa.dataZawarcia = umowa.pierwszyDzienWPracy = new DateTime(2012, 3, 1);
            Kierowca zapisany = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", ""), umowa);
            WarunkiUmowy w1 = new WarunkiUmowy();
            w1.opis = "Premia";
            w1.tresc = "Premia kwartalna 10% wynagrodzenia zasadniczego";
            WarunkiUmowy w2 = new WarunkiUmowy();
            w2.opis = "Telefon";
            w2.tresc = "Telefon służbowy do użytku prywatnego";
            Comms.ZapiszListeWarunkowUmowy(new List<WarunkiUmowy> { w1, w2 }, b.Baza, zapisany.umowa.ID);
            Kierowca jan = Comms.WczytajKierowceFull(zapisany.ID, b.Baza, ci);

            // OnPracownicyUmowa hands the dialog the employee's contract (win.umowa); its "Warunki
            // umowy" opens the terms window on umowa.warunkiDodatkowe for kierowca.umowa.ID
            // (WindowUmowa.btnWarunki_Click), whose Zatwierdź deletes the stored terms and writes the
            // list back (WindowWarunkiUmowy.btnZatwierdz_Click_1)
            List<WarunkiUmowy> listaWarunkow = jan.umowa.warunkiDodatkowe;
            Assert.Equal(2, listaWarunkow.Count);
            Comms.UsunWarunkiUmowy(jan.umowa.ID, 0, b.Baza);
            for (int i = 0; i < listaWarunkow.Count; i++)
                Comms.ZapiszWarunekUmowy(listaWarunkow[i], b.Baza, jan.umowa.ID, false);

            // the handler reloads the terms the printout lists (savewarunkiUmowy); Lista umów ›
            // Drukuj (Reports.DrukUmowy) turns them into the printout's rows the same way
            jan.umowa.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(jan.umowa.ID, b.Baza, 0);
            DSEwidencja.WarunkiUmowyDataTable warunki = Reports.StworzListeWarunkow(jan.umowa);
            Assert.Equal(2, warunki.Rows.Count);
            Assert.Equal("Premia", warunki.Rows[0]["Opis"]);
            Assert.Equal("Telefon służbowy do użytku prywatnego", warunki.Rows[1]["Tekst"]);
            Assert.Equal(jan.umowa.ID.ToString(), warunki.Rows[1]["IdUmowy"].ToString());
        }

        [Fact]
        public void Wypowiedzenie_KoniecOkresuWypowiedzenia()
        {
            // Reports.GenerujReportWypowiedzenieUmowyOPrace: the end of the period chosen in the dialog
            DateTime od = new DateTime(2026, 12, 14);
            Assert.Equal("2027-03-14", Pomocnicze.dataKoncaWypowiedzenia("3 miesiące", od));
            Assert.Equal("2027-01-14", Pomocnicze.dataKoncaWypowiedzenia("1 miesiąc", od));
            Assert.Equal("2026-12-28", Pomocnicze.dataKoncaWypowiedzenia("2 tygodnie", od));
            Assert.Equal("K", Pomocnicze.zPESELnaplec("92110534562"));
        }

        [Fact]
        public void SwiadectwoPracy_DniNieobecnosciZBiezacegoRoku()
        {
            int rok = DateTime.Now.Year;
            KierowcaUmowa umowa = new KierowcaUmowa();
            umowa.dataZawarcia = umowa.pierwszyDzienWPracy = new DateTime(2012, 3, 1);
            Kierowca jan = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", ""), umowa);
            // a week of March this year: two days of leave, one unpaid, one unexcused, one sick;
            // and a payment this year with 3 days of sick pay from the employer
            ListaDni dni = new ListaDni(new DateTime(rok, 3, 2), new DateTime(rok, 3, 6), 480, 480, jan);
            dni[0].typNieobecnosci = dni[1].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
            dni[2].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
            dni[3].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
            dni[4].typNieobecnosci = TypNieobecnosci.chorobowe80;
            Comms.ZapiszDni(dni.lista, jan.ID, b.Baza);
            Platnosci p = new Platnosci();
            p.start = new DateTime(rok, 1, 1);
            p.data = p.stop = new DateTime(rok, 1, 31);
            p.choroboweFP = 3;
            Comms.ZapiszPlatnosc(p, jan, true, b.Baza);
            jan = Comms.WczytajKierowceFull(jan.ID, b.Baza, ci);

            // OnPracownicySwiadectwoPracy: the counts the dialog shows and prints
            Assert.Equal(2, Pomocnicze.ObliczDniZRokuPoDobach(rok, jan, 4, b.Baza, ci));
            Assert.Equal(1, Pomocnicze.ObliczDniZRokuPoDobach(rok, jan, 5, b.Baza, ci));
            Assert.Equal(1, Pomocnicze.ObliczDniZRokuPoDobach(rok, jan, 6, b.Baza, ci));
            Assert.Equal(3, Pomocnicze.ObliczDniZRoku(rok, jan, 2));
            Assert.Equal(new DateTime(1985, 3, 12), DateTime.Parse(Pomocnicze.zPESELnaUR(jan.pesel)));
        }

        [Fact]
        public void ZaswiadczenieOZarobkach_NaDzienIDataWystawieniaZOkna()
        {
            KierowcaUmowa umowa = new KierowcaUmowa();
            umowa.dataZawarcia = umowa.pierwszyDzienWPracy = new DateTime(2012, 3, 1);
            Kierowca jan = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "85031212357", ""), umowa);
            double[] brutto = { 6000, 6300, 6600, 9000 };
            double netto = 0;
            for (int m = 0; m < 4; m++)
            {
                Pasek pasek = Zatrudnieni.Pasek(brutto[m]);
                Zatrudnieni.ZapiszWyplate(b.Baza, jan, new DateTime(2025, m + 1, 1), pasek, 0, 0);
                if (m < 3) netto += pasek.netto;
            }
            jan = Comms.WczytajKierowceFull(jan.ID, b.Baza, ci);

            // OnPracownicyZaswiadczenieOZarobkach: 3 months, "Na dzień" 31.03.2025, "Utworzony w
            // dniu" 02.04.2025; April's pay lies after the chosen day
            ReportDlaBanku raport = Reports.GenerujReportDlaBanku(3, jan, firma, new DateTime(2025, 3, 31), new DateTime(2025, 4, 2));
            Assert.Equal("2025-04-02", raport.ReportParameters["DataDzisiaj"].Value);
            Assert.Equal("z okresu od styczeń 2025 do marzec 2025", raport.ReportParameters["ZakresSredniej"].Value);
            DataRow wiersz = ((DataTable)raport.DataSource).Rows[0];
            Assert.Equal(6300.0, Convert.ToDouble(wiersz["BruttoSr"]), 2);
            Assert.Equal(netto / 3, Convert.ToDouble(wiersz["NettoSr"]), 2);
            Assert.Equal("Czas nieokreślony", wiersz["TypUmowy"]);
        }

        [Fact]
        public void ListyKadrowe_ObecnosciStanZatrudnieniaIEwidencja()
        {
            List<Kierowca> pracownicy = JanIAnna();
            DateTime styczen = new DateTime(2013, 1, 1);

            // OnPracownicyListaObecnosci: January 2013 for both (1 January a holiday)
            DataTable obecnosci = (DataTable)Reports.GenerujReportListaObecnosci(pracownicy, styczen, firma).DataSource;
            Assert.Equal(2, obecnosci.Rows.Count);
            Assert.Equal("S", obecnosci.Rows[1]["D1"]);
            Assert.Equal("R", obecnosci.Rows[1]["D2"]);

            // OnPracownicyStanZatrudnienia: Anna counts from her first day, 2 January
            ReportStanZatrudnienia stan = Reports.GenerujRaportStanZatrudnienia(pracownicy, styczen, styczen.AddMonths(1).AddDays(-1), firma);
            DataTable dni = (DataTable)stan.DataSource;
            Assert.Equal(31, dni.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dni.Rows[0]["zatrWOsobach"]));
            Assert.Equal(2, Convert.ToInt32(dni.Rows[1]["zatrWOsobach"]));
            Assert.Equal(2.0, Convert.ToDouble(dni.Rows[1]["zatrWEtatach"]));
            // a significantly disabled employee is counted in both disabled FTE columns, at wymiar / 7
            pracownicy[1].niepelnosprawnosc = 2;
            DataRow znacznie = ((DataTable)Reports.GenerujRaportStanZatrudnienia(pracownicy, styczen, styczen.AddMonths(1).AddDays(-1), firma).DataSource).Rows[1];
            Assert.Equal(pracownicy[1].danePlacowe.wymiar / 7.0, Convert.ToDouble(znacznie["zatrWEtatachNiepeln"]), 4);
            Assert.Equal(pracownicy[1].danePlacowe.wymiar / 7.0, Convert.ToDouble(znacznie["zatrWEtatachZnacznieNiepeln"]), 4);
            pracownicy[1].niepelnosprawnosc = 0;

            // OnPracownicyStanZatrudnieniaSzczegoly: 2013 month by month, Anna hired in January
            DataTable miesiace = (DataTable)Reports.GenerujRaportStanZatrudnieniaSzczegoly(pracownicy, styczen, styczen.AddMonths(12).AddDays(-1), firma).DataSource;
            Assert.Equal(12, miesiace.Rows.Count);
            Assert.Equal("1", miesiace.Rows[0]["zatrudnionoOsoby"]);

            // OnPracownicyEwidencjaZatrudnien lists the contracts in force today; the archive
            // (OnPracownicyEwidencjaZatrudnienArchiwalna) every contract
            DataTable aktualne = (DataTable)Reports.GenerujReportEwidencjaZatrudnienia(pracownicy, firma, false).DataSource;
            Assert.Equal("Nowak", Assert.Single(aktualne.Rows.Cast<DataRow>())["Nazwisko"]);
            ReportEwidencjaZatrudnienia ewidencja = Reports.GenerujReportEwidencjaZatrudnienia(pracownicy, firma, true);
            DataTable umowy = (DataTable)ewidencja.DataSource;
            Assert.Equal(2, umowy.Rows.Count);
            Assert.Equal("czas nieokreślony", umowy.Rows[0]["TypUmowy"]);
            Assert.Equal("2012-03-01", umowy.Rows[0]["UmowaDataPodpisania"]);
            Assert.Equal("-------", umowy.Rows[0]["UmowaCzasZakonczenia"]);
            Assert.Equal("czas określony", umowy.Rows[1]["TypUmowy"]);
            Assert.Equal("12 mc.", umowy.Rows[1]["UmowaCzasUmowy"]);
            Assert.Equal("2013-12-31", umowy.Rows[1]["UmowaCzasZakonczenia"]);
            Assert.Equal(Pomocnicze.ObjectToPLN(3000), umowy.Rows[1]["KwotaBrutto"]);
            Assert.Equal("Umowy archiwalne, na dzień:", ewidencja.ReportParameters["NapisOpis"].Value);

            // OnPracownicyWarunkiZatrudnien lists only who works in the period
            ReportWarunkiZatrudnienia warunki = Reports.GenerujReportWarunkiZatrudnienia(pracownicy, firma, new DateTime(2014, 1, 1), new DateTime(2014, 12, 31));
            DataTable lista = (DataTable)warunki.DataSource;
            Assert.Equal("Jan Nowak", Assert.Single(lista.Rows.Cast<DataRow>())["Pracownik"]);
            Assert.Equal("pełny etat", lista.Rows[0]["Wymiar"]);
            Assert.Equal("01.03.2012", lista.Rows[0]["PoczatekPracy"]);
            // and for 2013 Anna too, whose fixed-term contract ran that year
            DataTable lista2013 = (DataTable)Reports.GenerujReportWarunkiZatrudnienia(pracownicy, firma, styczen, styczen.AddMonths(12).AddDays(-1)).DataSource;
            Assert.Equal(2, lista2013.Rows.Count);
        }

        [Fact]
        public void ZestawienieGUSZ03_PrzecietneZatrudnienieZaKwartal()
        {
            // a full-time and a half-time employee, both under contract since 2021, paid for
            // January to March 2025
            Kierowca pelny = Placowe.Kierowca(b.Baza, 6000);
            Kierowca polowa = Placowe.Kierowca(b.Baza, 3000, dp => dp.wymiar = 4);
            Pasek pasek = Zatrudnieni.Pasek(6000);
            for (int m = 1; m <= 3; m++)
                Zatrudnieni.ZapiszWyplate(b.Baza, pelny, new DateTime(2025, m, 1), pasek, 0, 0);
            // and one hired on 2 February 2025: 58 of the quarter's 90 days, her first day included
            KierowcaUmowa umowa = new KierowcaUmowa();
            umowa.dataZawarcia = umowa.pierwszyDzienWPracy = new DateTime(2025, 2, 2);
            Kierowca nowy = ZUmowa(Zatrudnieni.Zapisz(b.Baza, "Anna", "Wiśniewska", "92110534562", ""), umowa);

            // OnPracownicyZestawienieDoGUSZ03: 2025, the first quarter
            DSEwidencja ewidencja = new DSEwidencja();
            ReportZestawienieGUSZ03 raport = Reports.GenerujZestawienieDoGUSZ03(2025, 1, new List<Kierowca> { pelny, polowa, nowy }, firma, ewidencja._DoGUSZ_03, b.Baza, ci);
            DataTable tabela = (DataTable)raport.DataSource;
            Assert.Equal(Pomocnicze.LDouble(1.0), tabela.Rows[0]["zatrWOsobach"]);
            Assert.Equal(Pomocnicze.LDouble(1.0), tabela.Rows[0]["zatrWEtatach"]);
            Assert.Equal(Pomocnicze.LDouble(1.0), tabela.Rows[1]["zatrWOsobach"]);
            Assert.Equal(Pomocnicze.LDouble(0.5), tabela.Rows[1]["zatrWEtatach"]);
            Assert.Equal(Pomocnicze.LDouble(58 / 90.0), tabela.Rows[2]["zatrWOsobach"]);
            Assert.Equal(Pomocnicze.LDouble(18000), tabela.Rows[0]["WynagrodzenieBrutto"]);
            Assert.Equal(Pomocnicze.LDouble(3 * (pasek.chorobowePr + pasek.emerytalnePr + pasek.rentowePr)), tabela.Rows[0]["SkladkiNaUS"]);
            Assert.Equal(Pomocnicze.LDouble(3 * pasek.zaliczkaNaPodatek), tabela.Rows[0]["PodatekDochodowy"]);
            Assert.Equal("za pierwszy kwartał", raport.ReportParameters["Kwartaly"].Value);
        }
    }
}
