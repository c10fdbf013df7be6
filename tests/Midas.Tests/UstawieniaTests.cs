using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using Xunit;

namespace Midas.Tests
{
    // The Ustawienia tab: employer data, contribution and tax rates, payroll parameters and
    // bases, employee groups and schedules, tax offices; saved and read back through the handlers'
    // SQL and Comms calls.
    public class UstawieniaTests
    {
        // The SQL of a handler, its values given as MainWindow.UstawParametrySql gives them (@p0...).
        private static int Sql(SqlCeConnection baza, string sql, params object[] wartosci)
        {
            var c = new SqlCeCommand(sql, baza);
            for (int i = 0; i < wartosci.Length; i++)
                c.Parameters.AddWithValue("@p" + i, Convert.ToString(wartosci[i]));
            return c.ExecuteNonQuery();
        }

        // Employer data on a database made by "Utwórz": at start GetFirmy takes the last company that
        // Comms.WczytajFirmy reads; btnPotwierdzUstawienia_Click fills it from the employer page,
        // deletes its row, saves it anew and reads the list again. The box "Firma działa krócej niż
        // 24 miesiące" unticked gives powyzej24Miesiecy, which comes back unchanged at every save.
        [Fact]
        public void Pracodawca_PotwierdzenieNaNowejBazie()
        {
            using (var b = new BazaTestowa())
            {
                Firma firma = Comms.WczytajFirmy(b.Baza)[0];
                Assert.Equal(BazaTestowa.NazwaFirmy, firma.nazwa);
                for (int zapis = 0; zapis < 2; zapis++)
                {
                    firma.nazwa = "Trans-Pol Sp. z o.o.";
                    firma.ulica = "Łąkowa";
                    firma.konto = "61109010140000071219812874";
                    firma.repNazwisko = "Śliwińska";
                    firma.powyzej24Miesiecy = true;
                    firma.sporzadzaImie = "Żaneta";
                    firma.sporzadzaNazwisko = "Kowalczyk";
                    firma.czyOsobaFizyczna = true;
                    firma.osFizycznaNazwa = "Jan Nowak";
                    Comms.UsunFirme(firma.ID, b.Baza);
                    firma.ID = Comms.ZapiszFirme(firma, true, b.Baza);
                    List<Firma> lista = Comms.WczytajFirmy(b.Baza);
                    firma = lista[lista.Count - 1];
                }

                Firma z = Assert.Single(Comms.WczytajFirmy(b.Baza));
                Assert.Equal("Trans-Pol Sp. z o.o.", z.nazwa);
                Assert.Equal(BazaTestowa.NipFirmy, z.nIP);
                Assert.Equal("Łąkowa", z.ulica);
                Assert.Equal("61109010140000071219812874", z.konto);
                Assert.Equal("Śliwińska", z.repNazwisko);
                Assert.True(z.powyzej24Miesiecy);
                Assert.Equal("Żaneta Kowalczyk", z.sporzadzaImie + " " + z.sporzadzaNazwisko);
                Assert.True(z.czyOsobaFizyczna);
                Assert.Equal("Jan Nowak", z.osFizycznaNazwa);
            }
        }

        // The rates of a month as OnExportPodatkiClicked stores them (insert, then update of
        // the same month), OnModifyPodatkiClicked changes them and UsunPodatek deletes them, read as
        // GetPodatki reads them; btnZatwierdzUstawieniaPodatkow_Click hands them to the payroll.
        [Fact]
        public void SkladkiIPodatki_EksportZmianaUsuniecieIUzycie()
        {
            using (var b = new BazaTestowa())
            {
                const string wstaw = "insert into Ubezpieczenia (Data, ZaliczkaPodatek, ZdrowotneDoOdliczenia, PlZdrowotne, PrZdrowotne, PlChorobowe, PrChorobowe, PlWypadkowe, PrWypadkowe, PlRentowe, PrRentowe, PlEmerytalne, PrEmerytalne, PlFP, PrFP, PlFGSP, PrFGSP, PlFEP, PrFEP) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18);";
                const string eksportZmien = "update Ubezpieczenia set ZaliczkaPodatek =@p0, ZdrowotneDoOdliczenia=@p1,PlZdrowotne = @p2, PrZdrowotne =@p3, PlChorobowe =@p4,PrChorobowe = @p5,PlWypadkowe =@p6,PrWypadkowe =@p7, PlRentowe =@p8,PrRentowe = @p9,PlFP = @p10,PrFP = @p11,PlFGSP = @p12,PrFGSP = @p13,PlFEP = @p14,PrFEP = @p15,PlEmerytalne =@p16,PrEmerytalne =@p17 where Data =@p18 ;";
                const string modyfikuj = "update Ubezpieczenia set ZaliczkaPodatek =@p0, ZdrowotneDoOdliczenia=@p1,PlZdrowotne = @p2, PrZdrowotne =@p3, PlChorobowe =@p4,PrChorobowe = @p5,PlWypadkowe =@p6,PrWypadkowe =@p7, PlRentowe =@p8,PrRentowe = @p9,PlEmerytalne =@p10,PrEmerytalne =@p11,PlFP =@p12,PrFP =@p13,PlFGSP =@p14,PrFGSP =@p15,PlFEP =@p16,PrFEP =@p17 where Data =@p18 ;";
                // The text boxes as the page shows them; picked date 15 January 2024.
                string miesiac = new DateTime(2024, 1, 15).ToString("yyyy-MM");
                Assert.Equal(1, Sql(b.Baza, wstaw, miesiac, "12,00", "7,75", "0,00", "9,00", "0,00", "2,45", "0,93", "0,00", "6,50", "1,50", "9,76", "9,76", "2,45", "0,00", "0,10", "0,00", "0,00", "0,00"));
                Assert.Equal(1, Sql(b.Baza, eksportZmien, "17,00", "7,75", "0,00", "9,00", "0,00", "2,45", "0,93", "0,00", "6,50", "1,50", "2,45", "0,00", "0,10", "0,00", "0,00", "0,00", "9,76", "9,76", miesiac));

                var czytaj = new SqlCeCommand("select * from Ubezpieczenia", b.Baza).ExecuteReader();
                Assert.True(czytaj.Read());
                string klucz = DateTime.Parse(czytaj["Data"].ToString(), BazaTestowa.Pl).ToString("yyyy-MM");
                Assert.Equal("2024-01", klucz);
                Assert.Equal("17,00", Pomocnicze.ObjectToLDouble(czytaj["ZaliczkaPodatek"].ToString()));
                Assert.Equal("9,76", Pomocnicze.ObjectToLDouble(czytaj["PrEmerytalne"].ToString()));
                Assert.Equal("2,45", Pomocnicze.ObjectToLDouble(czytaj["PlFP"].ToString()));
                Assert.False(czytaj.Read());

                // Modify and delete find the row under the month the grid shows.
                Assert.Equal(1, Sql(b.Baza, modyfikuj, "12,00", "7,75", "0,00", "9,00", "0,00", "2,45", "1,67", "0,00", "6,50", "1,50", "9,76", "9,76", "2,45", "0,00", "0,10", "0,00", "0,00", "0,00", klucz));
                czytaj = new SqlCeCommand("select * from Ubezpieczenia", b.Baza).ExecuteReader();
                Assert.True(czytaj.Read());
                Assert.Equal("1,67", Pomocnicze.ObjectToLDouble(czytaj["PlWypadkowe"].ToString()));
                Assert.Equal(1, Sql(b.Baza, "delete from Ubezpieczenia where Data = @p0;", klucz));
                Assert.False(new SqlCeCommand("select * from Ubezpieczenia", b.Baza).ExecuteReader().Read());

                // The confirmed rates go into the settings, from which the payroll takes them.
                Podatki p = new Podatki(true);
                p.PodatekZalPr = 12;
                p.WypadkowePl = 1.67;
                p.FPPl = 2.45;
                p.FEPPl = 1.5;
                p.PodatkiSynchronize();
                Podatki uzyte = new Podatki(false);
                Assert.Equal(12, uzyte.PodatekZalPr);
                Assert.Equal(1.67, uzyte.WypadkowePl);
                Assert.Equal(2.45, uzyte.FPPl);
                Assert.Equal(1.5, uzyte.FEPPl);
            }
        }

        // btnZatwierdzParametryClick puts every page's settings into the company database
        // (Comms.UsunUstawienia, ZapiszUstawienia), and the next start reads them back from there
        // (Window_Loaded's Comms.WczytajUstawienia); btnUPPodstawyZatwierdz_Click's Podstawy row is
        // read back as GetPodstawy reads it.
        [Fact]
        public void ParametryIPodstawy_ZapisOdczytIUzycie()
        {
            using (var b = new BazaTestowa())
            {
                var u = Properties.Settings.Default;
                new Podatki(true) { PodatekZalPr = 12 }.PodatkiSynchronize();
                u.KosztUzyskania = 250; u.UlgaPodatkowa = 300; u.PlacaMinimalna = 4242; u.PoczatekPracy = "06:30"; u.Dodatek1 = "Premia kierowcy";
                // Left out of the former 15-column save, and the Zaawansowane, Urlopy i chorobowe and
                // Praca w UE pages.
                u.Miesieczny3NaSumach = 0; u.SkalowanieBrakuDanych = 1; u.RocznyLimitNadgodzin = 150; u.PrzelewDzien = 9; u.PrzelewMiesiac = 2;
                u.ZusPlaciPIT = 1; u.WyplacanieZasilkow = 1; u.DefaultUrzadSkarbowy = 5; u.SciezkaCert = "firma.p12"; u.HasloCert = "tajne";
                u.StawkaGodzinowaMin = 1; u.KontynuowanyZasilek = 1; u.KursEuro = 4.3125; u.UstUEDEdiety = 2; u.UstUENOdiety = 3; u.UstUEATDiety = 1; u.UstUEATNocleg = 5;
                u.Save();
                Comms.UsunUstawienia(b.Baza);
                Comms.ZapiszUstawienia(false, b.Baza, false);
                Sql(b.Baza, "Delete from Podstawy;");
                Sql(b.Baza, "Insert into Podstawy (Przestoj, Dyzur50, Dyzur100, Nadgodziny50, Nadgodziny100, Sredniotygodniowe, NS, ChoroboweNadgodziny) Values('0','0','0','" + Pomocnicze.Zadwojkoj(new List<int> { 1, 1, 0, 0 }) + "','0','0','0','0');");

                u.KosztUzyskania = 1; u.UlgaPodatkowa = 1; u.PlacaMinimalna = 1; u.PoczatekPracy = ""; u.Dodatek1 = "";
                u.Miesieczny3NaSumach = 1; u.SkalowanieBrakuDanych = 2; u.RocznyLimitNadgodzin = 0; u.PrzelewDzien = 0; u.PrzelewMiesiac = 0;
                u.ZusPlaciPIT = 0; u.WyplacanieZasilkow = 0; u.DefaultUrzadSkarbowy = 0; u.SciezkaCert = ""; u.HasloCert = "";
                u.StawkaGodzinowaMin = 0; u.KontynuowanyZasilek = 0; u.KursEuro = 1; u.UstUEDEdiety = 0; u.UstUENOdiety = 0; u.UstUEATDiety = 0; u.UstUEATNocleg = 0;
                Comms.WczytajUstawienia(b.Baza);
                Assert.Equal(new object[] { 250.0, 300.0, 4242.0, "06:30", "Premia kierowcy", 0, 1, 150, 9, 2, 1, 1, 5, "firma.p12", "tajne", 1, 1, 4.3125, 2, 3, 1, 5 },
                    new object[] { u.KosztUzyskania, u.UlgaPodatkowa, u.PlacaMinimalna, u.PoczatekPracy, u.Dodatek1, u.Miesieczny3NaSumach, u.SkalowanieBrakuDanych, u.RocznyLimitNadgodzin, u.PrzelewDzien, u.PrzelewMiesiac,
                        u.ZusPlaciPIT, u.WyplacanieZasilkow, u.DefaultUrzadSkarbowy, u.SciezkaCert, u.HasloCert, u.StawkaGodzinowaMin, u.KontynuowanyZasilek, u.KursEuro, u.UstUEDEdiety, u.UstUENOdiety, u.UstUEATDiety, u.UstUEATNocleg });
                SqlCeDataReader dr = new SqlCeCommand("Select * from Podstawy", b.Baza).ExecuteReader();
                Assert.True(dr.Read());
                Assert.Equal(new List<int> { 1, 1, 0, 0 }, Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Nadgodziny50"]), 4));
                Assert.Equal(new List<int> { 0, 0, 0, 0 }, Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Dyzur100"]), 4));

                // Net pay from 6000 gross with these costs, relief and rates: contributions 822,60,
                // tax base 5177 - 250, advance 12% = 591,24 less 300 relief, all of it taken as health.
                var k = new Kierowca();
                k.danePlacowe.czyPrzyslugujeUlga = true;
                Assert.Equal(4886.16, Pomocnicze.NettoFromBrutto(6000, k), 2);
                // A typed start of two hour digits and one minute digit keeps the saved start.
                Assert.Equal("06:30", Pomocnicze.ZapisCzasu("12:3"));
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
