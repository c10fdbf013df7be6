using System;
using System.Collections.Generic;
using Xunit;

namespace Midas.Tests
{
    // Jobs 42-46 (Ustawienia tab): employer data, contribution and tax rates, payroll parameters and
    // bases, employee groups and schedules, tax offices; saved and read back through Comms.
    public class UstawieniaTests
    {
        [Fact]
        public void Pracodawca_ZapisOdczyt()
        {
            using (var b = new BazaTestowa())
            {
                var f = new Firma { nazwa = "Trans-Pol Sp. z o.o.", nIP = "7251801126", rEGON = "472836141", ulica = "Łąkowa", numer = "7", numerLokalu = "2", kod = "90-562", miasto = "Łódź", konto = "61109010140000071219812874", repImie = "Żaneta", repNazwisko = "Śliwińska", repStanowisko = "Prezes", powyzej24Miesiecy = true, czyOsobaFizyczna = false };
                Comms.UsunFirmy(b.Baza);
                Comms.ZapiszFirme(f, true, b.Baza);

                Firma z = Assert.Single(Comms.WczytajFirmy(b.Baza));
                Assert.Equal(f.nazwa, z.nazwa);
                Assert.Equal(f.nIP, z.nIP);
                Assert.Equal(f.rEGON, z.rEGON);
                Assert.Equal("Łąkowa", z.ulica);
                Assert.Equal("2", z.numerLokalu);
                Assert.Equal("90-562", z.kod);
                Assert.Equal(f.konto, z.konto);
                Assert.Equal("Śliwińska", z.repNazwisko);
                Assert.True(z.powyzej24Miesiecy);
            }
        }

        [Fact]
        public void SkladkiIPodatki_ZapisOdczytZmianaUsuniecieIUzycie()
        {
            using (var b = new BazaTestowa())
            {
                // The built-in rates, with the 2024 tax advance.
                Podatki p = new Podatki(true);
                p.PodatekZalPr = 12;
                p.FPPl = 2.45;
                Comms.ZapiszUbezpieczenia(p, new DateTime(2024, 1, 15), false, b.Baza);

                Podatki z = Assert.Single(Comms.WczytajPodatki(b.Baza));
                Assert.Equal(new DateTime(2024, 1, 1), z.data);
                Assert.Equal(12, z.zaliczkaDoPodatku);
                Assert.Equal(9.76, z.UEmerytalnePracownik);
                Assert.Equal(1.5, z.RentowePr);
                Assert.Equal(2.45, z.ChorobowePr);
                Assert.Equal(0.93, z.WypadkowePl);
                Assert.Equal(9, z.ZdrowotnePr);
                Assert.Equal(7.75, z.ZdrowotneDoOdlPr);
                Assert.Equal(2.45, z.FPPl);

                p.WypadkowePl = 1.67;
                Comms.ZmienUbezpieczenia(new DateTime(2024, 1, 31), p, b.Baza);
                Assert.Equal(1.67, Assert.Single(Comms.WczytajPodatki(b.Baza)).WypadkowePl);
                Comms.UsunUbezpieczenia(new DateTime(2024, 1, 2), b.Baza);
                Assert.Empty(Comms.WczytajPodatki(b.Baza));

                // The confirmed rates go into the settings, from which the payroll takes them.
                p.PodatkiSynchronize();
                Podatki uzyte = new Podatki(false);
                Assert.Equal(12, uzyte.PodatekZalPr);
                Assert.Equal(1.67, uzyte.WypadkowePl);
                Assert.Equal(2.45, uzyte.FPPl);
            }
        }

        [Fact]
        public void ParametryIPodstawy_ZapisOdczytIUzycie()
        {
            using (var b = new BazaTestowa())
            {
                new Podatki(true) { PodatekZalPr = 12 }.PodatkiSynchronize();
                Properties.Settings.Default.KosztUzyskania = 250;
                Properties.Settings.Default.UlgaPodatkowa = 300;
                Properties.Settings.Default.PlacaMinimalna = 4242;
                Properties.Settings.Default.PoczatekPracy = "06:30";
                Properties.Settings.Default.KursEuro = 4.3125;
                Properties.Settings.Default.Dodatek1 = "Premia kierowcy";
                // "Zapisz ustawienia": the settings are mirrored in table Ustawienia.
                Comms.UsunUstawienia(b.Baza);
                Comms.ZapiszUstawienia(false, b.Baza);
                var podstawy = new Podstawy(false);
                podstawy.nadgodziny50 = new List<int> { 1, 1, 0, 1 };
                podstawy.choroboweNadgodziny = 1;
                Comms.UsunPodstawy(b.Baza);
                Comms.ZapiszPodstawy(podstawy, true, b.Baza);

                // At the next start they are read back from the database.
                Properties.Settings.Default.KosztUzyskania = 1;
                Properties.Settings.Default.UlgaPodatkowa = 1;
                Properties.Settings.Default.PlacaMinimalna = 1;
                Properties.Settings.Default.PoczatekPracy = "";
                Properties.Settings.Default.KursEuro = 1;
                Properties.Settings.Default.Dodatek1 = "";
                Comms.WczytajUstawienia(b.Baza);
                Assert.Equal(250, Properties.Settings.Default.KosztUzyskania);
                Assert.Equal(300, Properties.Settings.Default.UlgaPodatkowa);
                Assert.Equal(4242, Properties.Settings.Default.PlacaMinimalna);
                Assert.Equal("06:30", Properties.Settings.Default.PoczatekPracy);
                Assert.Equal(4.3125, Properties.Settings.Default.KursEuro);
                Assert.Equal("Premia kierowcy", Properties.Settings.Default.Dodatek1);
                Podstawy z = Comms.WczytajPodstawy(b.Baza);
                Assert.Equal(1, z.id);
                Assert.Equal(new List<int> { 1, 1, 0, 1 }, z.nadgodziny50);
                Assert.Equal(new List<int> { 0, 0, 0, 0 }, z.dyzur100);
                Assert.Equal(1, z.choroboweNadgodziny);

                // Net pay from 6000 gross with these costs, relief and rates: contributions 822,60,
                // tax base 5177 - 250, advance 12% = 591,24 less 300 relief, all of it taken as health.
                var k = new Kierowca();
                k.danePlacowe.czyPrzyslugujeUlga = true;
                Assert.Equal(4886.16, Pomocnicze.NettoFromBrutto(6000, k), 2);
                // The work start hour is used for the days of the records.
                Assert.Equal(new DateTime(2024, 5, 2, 6, 30, 0), new ListaDni(new DateTime(2024, 5, 2), new DateTime(2024, 5, 2), k, 1, false)[0].start);
            }
        }

        [Fact]
        public void GrupyIHarmonogramy_ZapisOdczytUsuniecie()
        {
            using (var b = new BazaTestowa())
            {
                int idKierowcy = PracownicyTests.NowyKierowca(b.Baza, "Jan", "Kowalski");
                int idGrupy = Comms.ZapiszGrupe(new GrupaPracownicza { NazwaGrupy = "Kierowcy międzynarodowi" }, true, b.Baza);
                var h = new Harmonogram(idGrupy);
                h.czyZmiana2 = true;
                h.zmiana2.startPracy = 840;
                h.zmiana2.czasPracy = 420;
                h.granicaNadgodzinRownaPlanowi = false;
                Comms.ZapiszHarmonogram(h, false, b.Baza);
                // A group benefit (no worker, no payment yet).
                Comms.ZapiszDodatkoweSwiadczenia(0, 0, idGrupy, new List<DodatkoweSwiadczenie> { new DodatkoweSwiadczenie { opis = "Dieta", wysokosc = 45 } }, b.Baza);

                Assert.Equal("Kierowcy międzynarodowi", Assert.Single(Comms.WczytajGrupyPracownicze(b.Baza)).NazwaGrupy);
                Harmonogram hz = Comms.WczytajHarmonogram(idGrupy, b.Baza);
                Assert.True(hz.czyZmiana1);
                Assert.True(hz.czyZmiana2);
                Assert.False(hz.czyZmiana3);
                Assert.Equal(360, hz.zmiana1.startPracy);
                Assert.Equal(840, hz.zmiana2.startPracy);
                Assert.Equal(420, hz.zmiana2.czasPracy);
                Assert.False(hz.granicaNadgodzinRownaPlanowi);

                // A driver put into the group gets the group's benefits.
                Comms.ZmienGrupeKierowcy(idKierowcy, idGrupy, 0, b.Baza);
                Assert.Equal(idGrupy, Comms.WczytajKierowcow(0, idKierowcy, b.Baza)[0].IDGrupy);
                Assert.Equal(1, Comms.CheckCzyWGrupieKierowcy(idGrupy, b.Baza));
                DodatkoweSwiadczenie s = Assert.Single(Comms.WczytajDodatkoweSwiadczenia(idKierowcy, 0, b.Baza));
                Assert.Equal("Dieta", s.opis);
                Assert.Equal(45, s.wysokosc);

                // Deleting the group frees its drivers and drops its schedule and benefits.
                Comms.UsunGrupePracownicza(idGrupy, b.Baza);
                Assert.Empty(Comms.WczytajGrupyPracownicze(b.Baza));
                Assert.Null(Comms.WczytajHarmonogram(idGrupy, b.Baza));
                Assert.Equal(0, Comms.WczytajKierowcow(0, idKierowcy, b.Baza)[0].IDGrupy);
                Assert.Empty(Comms.WczytajDodatkoweSwiadczenia(idKierowcy, 0, b.Baza));
                Assert.Empty(Comms.WczytajDodatkoweSwiadczenia(idGrupy, 5, b.Baza));
            }
        }

        [Fact]
        public void UrzedySkarbowe_SlownikWgMiastaIDomyslny()
        {
            using (var b = new BazaTestowa())
            {
                Assert.True(Comms.CheckUrzedySkarbowe2(b.Dane));
                List<UrzadSkarbowy> lista = Comms.WczytajUrzedySkarbowe2(b.Dane);
                Assert.Equal(8, lista.Count);
                // Ordered by city by Polish rules: Ł after L, before M.
                Assert.Equal(new[] { "Gdańsk", "Kraków", "Łódź", "Poznań", "Radom", "Warszawa", "Warszawa", "Wrocław" }, lista.ConvertAll(u => u.miasto).ToArray());
                UrzadSkarbowy wroclaw = lista[7];
                Assert.Equal("0271", wroclaw.kodPIT);
                Assert.Equal("ul. Powstańców Śląskich 24-26", wroclaw.ulica);
                Assert.Equal(wroclaw.ID, Comms.WczytajIDUSWgMiasta("Wrocław", b.Dane));
                Assert.Equal(-1, Comms.WczytajIDUSWgMiasta("Sieradz", b.Dane));

                int id = Comms.ZapiszUSkarbowy2(new UrzadSkarbowy { nazwa = "Urząd Skarbowy w Sieradzu", miasto = "Sieradz", ulica = "ul. Jana Pawła II 8", kod = "98-200", kodPIT = "1016" }, true, b.Dane);
                Assert.Equal(id, Comms.WczytajIDUSWgMiasta("Sieradz", b.Dane));
                Assert.Equal("1016", Comms.WczytajUrzedySkarbowe2(b.Dane).Find(u => u.ID == id).kodPIT);

                // The default office in the settings goes into the company database with them.
                Properties.Settings.Default.DefaultUrzadSkarbowy = id;
                Comms.UsunUstawienia(b.Baza);
                Comms.ZapiszUstawienia(false, b.Baza);
                Properties.Settings.Default.DefaultUrzadSkarbowy = 0;
                Comms.WczytajUstawienia(b.Baza);
                Assert.Equal(id, Properties.Settings.Default.DefaultUrzadSkarbowy);

                Comms.UsunUrzadSkarbowy2(id, b.Dane);
                Assert.Equal(-1, Comms.WczytajIDUSWgMiasta("Sieradz", b.Dane));
                Assert.Equal(8, Comms.WczytajUrzedySkarbowe2(b.Dane).Count);
            }
        }
    }
}
