using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using Xunit;

namespace Midas.Tests
{
    // An employee with his pay data, contract, lump sums, benefits and micro-payments,
    // saved and read back through Comms, changed and deleted.
    public class PracownicyTests
    {
        // A new driver as the program stores one (Comms.ZapiszKierowcePodstawa and the rows that hang
        // on him, as MainWindow.ImportCsv does), returning his DriverID.
        internal static int NowyKierowca(SqlCeConnection baza, string imie, string nazwisko)
        {
            var k = new Kierowca { imie = imie, nazwisko = nazwisko, pesel = "85031212345", miasto = "Łódź", kod = "90-001", ulica = "Piotrkowska", nrDomu = "10" };
            int id = Comms.ZapiszKierowcePodstawa(k, baza, true);

            var dpk = new DanePlacoweKierowcy { IDKierowcy = id, pZasadnicza = 4300.5, dStazowy = 120, wymiar = 8, okresRozliczeniowyJednostka = 30, okresRozliczeniowyIlosc = 3, coIleWyplataJednostka = 30, coIleWyplataIlosc = 1, domyslnyDzienWolny = 6, czyPrzyslugujeUlga = true };
            Comms.ZapiszDanePlacoweKierowcy(dpk, true, baza);

            var umowa = new KierowcaUmowa { IDPracownika = id, czasOkreslony = true, czasUmowy = 12, stanowisko = "Kierowca", dataZawarcia = new DateTime(2024, 1, 15), pierwszyDzienWPracy = new DateTime(2024, 2, 1), dataZwolnienia = new DateTime(2025, 1, 31), pZasadnicza = 4300.5, wymiar = 8 };
            Comms.ZapiszKierowcaUmowa(umowa, true, baza);

            var r = new Ryczalty { nadgodziny = 150.5, czyNadgodziny = true, nocne = 80 };
            Comms.ZapiszRyczalt(0, id, r, 1, false, baza);
            Comms.ZapiszRozkladWyplaty(0.75, 0, 0.25, id, baza);
            return id;
        }

        [Fact]
        public void Pracownik_ZapisOdczytZmianaUsuniecie()
        {
            using (var b = new BazaTestowa())
            {
                int id = NowyKierowca(b.Baza, "Jan", "Kowalski");
                Assert.Equal(1, Comms.CheckKierowcyIlosc(b.Baza));

                Kierowca k = Comms.WczytajKierowceFull(id, b.Baza, BazaTestowa.Pl);
                Assert.Equal(id, k.ID);
                Assert.Equal("Łódź", k.miasto);
                Assert.Equal(4300.5, k.danePlacowe.pZasadnicza);
                Assert.Equal(3, k.danePlacowe.okresRozliczeniowyIlosc);
                Assert.True(k.danePlacowe.czyPrzyslugujeUlga);
                Assert.True(k.umowa.czasOkreslony);
                Assert.Equal(12, k.umowa.czasUmowy);
                Assert.Equal(new DateTime(2024, 2, 1), k.umowa.pierwszyDzienWPracy);
                Assert.Equal(new DateTime(2025, 1, 31), k.umowa.dataZwolnienia);
                Assert.Equal(150.5, k.danePlacowe.ryczalt.nadgodziny);
                Assert.True(k.danePlacowe.ryczalt.czyNadgodziny);
                Assert.False(k.danePlacowe.ryczalt.czyNocne);
                Assert.Equal(0.75, k.danePlacowe.naROR);
                Assert.Equal(0.25, k.danePlacowe.Gotowka);

                // Changes as the worker panel saves them.
                k.nazwisko = "Nowak";
                k.nieaktywny = true;
                k.kod = "38-300";
                Comms.ZmienKierowce(id, k, b.Baza);
                k.danePlacowe.pZasadnicza = 5000;
                k.danePlacowe.wymiar = 4;
                Comms.ZmienUstawieniaPlacowe(id, k.danePlacowe, b.Baza);
                k.danePlacowe.ryczalt.nocne = 99.99;
                k.danePlacowe.ryczalt.czyNocne = true;
                Comms.ZmienRyczalt(id, k.danePlacowe.ryczalt, b.Baza);

                k = Comms.WczytajKierowceFull(id, b.Baza, BazaTestowa.Pl);
                Assert.Equal("Nowak", k.nazwisko);
                Assert.True(k.nieaktywny);
                // The PIT forms fill the employee's voivodeship from his postal code (Gorlice).
                Assert.Equal("małopolskie", Pomocnicze.ZKoduPocztowegoNaWojewodztwo(k.kod));
                Assert.Equal("śląskie", Pomocnicze.ZKoduPocztowegoNaWojewodztwo("47-450"));
                Assert.Equal(5000, k.danePlacowe.pZasadnicza);
                Assert.Equal(4, k.danePlacowe.wymiar);
                Assert.Equal(99.99, k.danePlacowe.ryczalt.nocne);
                Assert.True(k.danePlacowe.ryczalt.czyNocne);
                Assert.Single(Comms.WczytajRyczalty(id, b.Baza, 0));

                // "Usuń" in the program: the driver is marked deleted and drops out of the lists and
                // of the licence count.
                int drugi = NowyKierowca(b.Baza, "Anna", "Zielińska");
                Comms.UsunKierowceFull(id, null, b.Baza);
                Assert.Equal(1, Comms.CheckKierowcyIlosc(b.Baza));
                Assert.Equal(drugi, Assert.Single(Comms.WczytajKierowcow(1, 0, b.Baza)).ID);
                Assert.Equal(0, Comms.WczytajKierowcow(0, id, b.Baza)[0].ID);

                // Removing him with everything that hangs on him leaves the other driver's rows.
                Comms.ZapiszDodatkoweSwiadczenia(-1, id, 0, new List<DodatkoweSwiadczenie> { new DodatkoweSwiadczenie { opis = "Premia", wysokosc = 100 } }, b.Baza);
                Comms.ZapiszPlatnoscMikro(new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 3, 5), wysokosc = 10 }, b.Baza, false);
                Pomocnicze.UsunKierowceFull(id, null, b.Baza);
                Assert.Equal(0, Comms.WczytajDanePlacowe(0, id, b.Baza)[0].IDKierowcy);
                Assert.Equal(0, Comms.WczytajUmowe(0, id, b.Baza, 0)[0].ID);
                Assert.Equal(0, Comms.WczytajRyczalty(id, b.Baza, 0)[0].ID);
                Assert.Empty(Comms.WczytajDodatkoweSwiadczenia(id, 0, b.Baza));
                Assert.Empty(Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl));
                Assert.Equal(1, Comms.WczytajRozkladWyplaty(id, b.Baza)[0]);
                Assert.Equal(drugi, Comms.WczytajKierowceFull(drugi, b.Baza, BazaTestowa.Pl).ID);
                Assert.Single(Comms.WczytajRyczalty(drugi, b.Baza, 0));

                // A driver row with no first name (NULL) is listed with an empty one, after the others.
                SqlCeCommand c = new SqlCeCommand("insert into Kierowcy (Nazwisko) values (@nazwisko);", b.Baza);
                c.Parameters.AddWithValue("@nazwisko", "Bezimienny");
                c.ExecuteNonQuery();
                List<Kierowca> lista = Comms.WczytajKierowcow(1, 0, b.Baza);
                Assert.Equal(new[] { "Zielińska", "Bezimienny" }, lista.Select(p => p.nazwisko));
                Assert.Equal("", lista[1].imie);
                // and alone, as the absence details report reads its worker
                Assert.Equal("Bezimienny", Pomocnicze.WczytajKierowcow(0, lista[1].ID, b.Baza)[0].nazwisko);
            }
        }

        [Fact]
        public void SwiadczeniaIMikroplatnosci_ZapisOdczytZmianaUsuniecie()
        {
            using (var b = new BazaTestowa())
            {
                int id = NowyKierowca(b.Baza, "Jan", "Kowalski");

                // A recurring benefit as WindowDodatkoweSwiadczenia saves it (not yet tied to a payment).
                var s = new DodatkoweSwiadczenie { idPracownika = id, idPlatnosci = -1, opis = "Dodatek za telefon", wysokosc = 55.5, wysokoscOrginalna = 55.5, podatek = true, uEmerytalnePr = true, idKodSwiadczenia = 11 };
                Comms.ZapiszDodatkoweSwiadczenia(s.idPlatnosci, s.idPracownika, s.idGrupy, new List<DodatkoweSwiadczenie> { s }, b.Baza);
                // An empty row is not written.
                Comms.ZapiszDodatkoweSwiadczenia(-1, id, 0, new List<DodatkoweSwiadczenie> { new DodatkoweSwiadczenie { opis = "" } }, b.Baza);

                DodatkoweSwiadczenie z = Assert.Single(Comms.WczytajKierowceFull(id, b.Baza, BazaTestowa.Pl).danePlacowe.dodatkoweSwiadczenia);
                Assert.Equal("Dodatek za telefon", z.opis);
                Assert.Equal(55.5, z.wysokosc);
                Assert.True(z.podatek);
                Assert.True(z.uEmerytalnePr);
                Assert.False(z.uRentowePr);
                Assert.Equal(11, z.idKodSwiadczenia);
                Comms.UsunDodatkoweSwiadczenia(z.id, 2, b.Baza);
                Assert.Empty(Comms.WczytajDodatkoweSwiadczenia(id, 0, b.Baza));

                // Micro-payments: added, changed, listed by date, deleted.
                Comms.ZapiszPlatnoscMikro(new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 3, 5), wysokosc = 100.25, brutto = 130, dodatki = 5 }, b.Baza, false);
                int druga = Comms.ZapiszPlatnoscMikro(new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 2, 10), wysokosc = 50 }, b.Baza, true);
                Comms.ZmienMikroPlatnosc(druga, new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 2, 12), wysokosc = 60.555, brutto = 80 }, b.Baza);

                List<PlatnosciMikro> lista = Pomocnicze.SortujListePlatnosciMikro(Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl));
                Assert.Equal(2, lista.Count);
                Assert.Equal(new DateTime(2024, 2, 12), lista[0].data);
                Assert.Equal(60.56, lista[0].wysokosc);
                Assert.Equal(80, lista[0].brutto);
                Assert.Equal(new DateTime(2024, 3, 5), lista[1].data);
                Assert.Equal(100.25, lista[1].wysokosc);
                Assert.Equal(5, lista[1].dodatki);

                Comms.UsunPlatnoscMikro(druga, 1, b.Baza);
                Assert.Equal(new DateTime(2024, 3, 5), Assert.Single(Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl)).data);
                Comms.UsunPlatnoscMikro(id, 0, b.Baza);
                Assert.Empty(Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl));
            }
        }

        [Fact]
        public void NowyPracownik_SwiadczeniaZTworzeniaIWlasnaUmowa()
        {
            using (var b = new BazaTestowa())
            {
                int jan = NowyKierowca(b.Baza, "Jan", "Kowalski");
                // "Dodaj świadczenie" while a new worker is made: WindowDodatkoweSwiadczenia keeps it under worker -2.
                var s = new DodatkoweSwiadczenie { idPracownika = -2, idPlatnosci = -1, opis = "Dodatek za telefon", wysokosc = 55.5, wysokoscOrginalna = 55.5 };
                Comms.ZapiszDodatkoweSwiadczenia(s.idPlatnosci, s.idPracownika, s.idGrupy, new List<DodatkoweSwiadczenie> { s }, b.Baza);

                // "Zatwierdź" (btnCreate_Click): the worker saved, the benefits under -2 made his, and
                // UtworzUmowe saving his own contract only.
                int anna = Comms.ZapiszKierowcePodstawa(new Kierowca { imie = "Anna", nazwisko = "Zielińska" }, b.Baza, true);
                Comms.ZapiszDodatkoweSwiadczenia(-1, anna, 0, Comms.WczytajDodatkoweSwiadczenia(-2, 0, b.Baza), b.Baza);
                Comms.UsunDodatkoweSwiadczenia(-2, 0, b.Baza);
                Comms.ZapiszKierowcaUmowa(new KierowcaUmowa { IDPracownika = anna, stanowisko = "Spedytor", dataZawarcia = new DateTime(2024, 3, 1), pierwszyDzienWPracy = new DateTime(2024, 3, 1) }, false, b.Baza);

                DodatkoweSwiadczenie jej = Assert.Single(Comms.WczytajDodatkoweSwiadczenia(anna, 0, b.Baza));
                Assert.Equal("Dodatek za telefon", jej.opis);
                Assert.Equal(55.5, jej.wysokosc);
                Assert.Empty(Comms.WczytajDodatkoweSwiadczenia(-2, 0, b.Baza));
                Assert.Equal("Spedytor", Assert.Single(Comms.WczytajUmowe(0, anna, b.Baza, 0)).stanowisko);
                KierowcaUmowa jego = Comms.WczytajKierowceFull(jan, b.Baza, BazaTestowa.Pl).umowa;
                Assert.Equal("Kierowca", jego.stanowisko);
                Assert.True(jego.czasOkreslony);
                Assert.Equal(12, jego.czasUmowy);
            }
        }

        [Fact]
        public void UmowaArchiwalnaIWyplatyUsunietego_ZostajaWBazie()
        {
            using (var b = new BazaTestowa())
            {
                int id = NowyKierowca(b.Baza, "Jan", "Kowalski");
                Kierowca k = Comms.WczytajKierowceFull(id, b.Baza, BazaTestowa.Pl);
                // "Archiwizuj umowę" (btnArchiwizuj_Click) saves the form's contract once more, marked archival.
                KierowcaUmowa archiwalna = k.umowa.KopiujUmowe();
                archiwalna.archiwalna = 1;
                Comms.ZapiszKierowcaUmowa(archiwalna, true, b.Baza);
                // The next start's GetUmowy reads every contract and keeps both for the worker.
                Assert.Equal(new[] { 0, 1 }, Comms.WczytajUmowe(1, 0, b.Baza, 0).Where(u => u.IDPracownika == id).Select(u => u.archiwalna));

                // "Usuń" (btnDelete_Click) marks him deleted; his payments stay for the year's PIT and ZUS reports.
                Zatrudnieni.ZapiszWyplate(b.Baza, k, new DateTime(2024, 3, 1), Zatrudnieni.Pasek(5000), 0, 0);
                Comms.UsunKierowceFull(id, null, b.Baza);
                Assert.Equal(0, Comms.CheckKierowcyIlosc(b.Baza));
                // GetKierowcy's read at the next start leaves him out.
                Assert.DoesNotContain(Comms.WczytajKierowcow(1, 0, b.Baza), p => p.ID == id);
                Assert.Equal(5000, Assert.Single(Comms.WczytajPlatnosci(id, 0, b.Baza, BazaTestowa.Pl)).brutto);
            }
        }

        [Fact]
        public void Mikroplatnosc_IdZSiatkiDoZmianyIUsuniecia()
        {
            using (var b = new BazaTestowa())
            {
                int id = NowyKierowca(b.Baza, "Jan", "Kowalski");
                Comms.ZapiszPlatnoscMikro(new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 3, 5), wysokosc = 100.25 }, b.Baza, false);
                Comms.ZapiszPlatnoscMikro(new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 2, 10), wysokosc = 50 }, b.Baza, false);

                // The grid dgKSecret as WypelnijDgSekret fills it; btnKSZmien/UsunPlatnoscMikro_Click
                // take the selected payment's id from column 2.
                List<PlatnosciMikro> lista = Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl);
                var ds = new DSEwidencja();
                foreach (PlatnosciMikro pm in lista)
                {
                    DataRow r = ds.Tables["PlaceMikro"].NewRow();
                    r["ID"] = pm.id;
                    r["Data"] = pm.data.ToShortDateString();
                    r["Wysokosc"] = Pomocnicze.LDouble(pm.wysokosc);
                    r["Brutto"] = Pomocnicze.LDouble(pm.brutto);
                    r["Dodatki"] = Pomocnicze.LDouble(pm.dodatki);
                    ds.Tables["PlaceMikro"].Rows.Add(r);
                }
                DataRowView wybrany = ds.PlaceMikro.DefaultView[1];
                int wybranyId = int.Parse(wybrany[2].ToString());
                Assert.Equal(lista[1].id, wybranyId);

                Comms.ZmienMikroPlatnosc(wybranyId, new PlatnosciMikro { idPracownika = id, data = new DateTime(2024, 2, 12), wysokosc = 60 }, b.Baza);
                Assert.Equal(60, Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl).Single(m => m.id == wybranyId).wysokosc);
                Comms.UsunPlatnoscMikro(wybranyId, 1, b.Baza);
                Assert.Equal(lista[0].id, Assert.Single(Comms.WczytajPlatnosciMikro(0, id, b.Baza, BazaTestowa.Pl)).id);
            }
        }
    }
}
