using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Midas.Tests
{
    // A month's time records of a driver and the period helpers they rest on.
    public class EwidencjaTests
    {
        private static Kierowca Kierowca(int okresIlosc, int okresJednostka, int wyplataIlosc)
        {
            var k = new Kierowca();
            k.danePlacowe.wymiar = 8;
            k.danePlacowe.domyslnyDzienWolny = 6;
            k.danePlacowe.okresRozliczeniowyIlosc = okresIlosc;
            k.danePlacowe.okresRozliczeniowyJednostka = okresJednostka;
            k.danePlacowe.coIleWyplataIlosc = wyplataIlosc;
            k.danePlacowe.coIleWyplataJednostka = 30;
            k.umowa.pierwszyDzienWPracy = new DateTime(2024, 1, 1);
            return k;
        }

        [Fact]
        public void Miesiac_ZapisOdczytZmianaUsuniecie()
        {
            using (var b = new BazaTestowa())
            {
                int id = PracownicyTests.NowyKierowca(b.Baza, "Jan", "Kowalski");
                Kierowca k = Comms.WczytajKierowceFull(id, b.Baza, BazaTestowa.Pl);
                // Leave on 6-7 May, saved as the program keeps absences.
                Comms.ZapiszNieobecnosc(new Nieobecnosc { typ = TypNieobecnosci.urlopWypoczynkowy, start = new DateTime(2024, 5, 6), stop = new DateTime(2024, 5, 7) }, id, b.Baza, false);
                k.listaNieobecnosci = Comms.WczytajNieobecnosci(id, b.Baza, BazaTestowa.Pl);
                // Read as the main window reads them (en-GB) on a machine whose date format puts the month first.
                var gb = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                var wczytane = Comms.WczytajNieobecnosci(id, b.Baza, gb);
                wczytane.AddRange(Pomocnicze.WczytajNieobecnosci(id, b.Baza, gb));
                Thread.CurrentThread.CurrentCulture = BazaTestowa.Pl;
                Assert.All(wczytane, n => Assert.Equal(new DateTime(2024, 5, 7), n.stop));
                Assert.Equal(2, wczytane.Count);

                // "Wypełnij": the month's skeleton from the schedule, the holidays and the absences.
                var maj = new ListaDni(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), k, 1, true);
                Comms.ZapiszDni(maj.lista, id, b.Baza);
                Comms.ZapiszDni(new ListaDni(new DateTime(2024, 4, 30), new DateTime(2024, 4, 30), k, 1, false).lista, id, b.Baza);
                Comms.ZapiszDni(new ListaDni(new DateTime(2024, 6, 1), new DateTime(2024, 6, 3), k, 1, false).lista, id, b.Baza);

                ListaDni dni = Comms.WczytajDni(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), 0, id, b.Baza, false, BazaTestowa.Pl);
                Assert.Equal(31, dni.Count);
                Assert.Equal(new DateTime(2024, 5, 1), dni[0].data);
                Assert.Equal("N/Ś", dni[0].typDnia);           // 1 May, a holiday
                Assert.Equal(0, dni[0].norma);
                Assert.Equal(480, dni[1].norma);               // Thursday 2 May
                Assert.Equal(480, dni[1].realna);
                Assert.Equal(new DateTime(2024, 5, 2, 8, 0, 0), dni[1].start);
                Assert.Equal("R", dni[1].typDnia);
                Assert.Equal("W", dni[3].typDnia);             // Saturday 4 May, the day off
                Assert.Equal(TypNieobecnosci.urlopWypoczynkowy, dni[5].typNieobecnosci);
                Assert.Equal(0, dni[5].realna);
                Assert.Equal(480, dni[5].nieobecnosc);
                Assert.Equal(20 * 480, SumaNormy(dni));

                // A changed day is saved as the program saves the grid: the range deleted, the list written.
                dni[1].realna = 600;
                dni[1].nadgodziny50 = 120;
                Comms.UsunDni(dni[0].data, dni[dni.Count - 1].data, id, 0, b.Baza);
                Comms.ZapiszDni(dni.lista, id, b.Baza);
                dni = Comms.WczytajDni(new DateTime(2024, 5, 2), new DateTime(2024, 5, 2), 0, id, b.Baza, false, BazaTestowa.Pl);
                Assert.Equal(600, Assert.Single(dni.lista).realna);
                Assert.Equal(120, dni[0].nadgodziny50);

                // Deleting May leaves the neighbouring days.
                Comms.UsunDni(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), id, 0, b.Baza);
                Assert.Equal(0, Comms.WczytajDni(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), 0, id, b.Baza, false, BazaTestowa.Pl).Count);
                Assert.Equal(4, Comms.WczytajDni(new DateTime(2024, 4, 1), new DateTime(2024, 6, 30), 0, id, b.Baza, false, BazaTestowa.Pl).Count);
            }
        }

        private static int SumaNormy(ListaDni dni)
        {
            int suma = 0;
            for (int i = 0; i < dni.Count; i++) suma += dni[i].norma;
            return suma;
        }

        [Fact]
        public void Swieta_WielkanocIDniRobocze()
        {
            Kierowca k = Kierowca(1, 30, 1);
            Assert.Equal(new DateTime(2024, 4, 1), Pomocnicze.ObliczWielkanoc(2024));   // Easter Monday
            Assert.Equal(new DateTime(2025, 4, 21), Pomocnicze.ObliczWielkanoc(2025));
            Assert.Equal(new DateTime(2019, 4, 22), Pomocnicze.ObliczWielkanoc(2019));
            Assert.True(Pomocnicze.CzyDzienJestSwiateczny(new DateTime(2024, 5, 30, 14, 0, 0)));  // Corpus Christi
            Assert.True(Pomocnicze.CzyDzienJestSwiateczny(new DateTime(2024, 11, 11)));
            Assert.False(Pomocnicze.CzyDzienJestSwiateczny(new DateTime(2024, 12, 24)));
            Assert.False(Pomocnicze.CzyDzienJestSwiateczny(new DateTime(2010, 1, 6)));   // Epiphany from 2011
            Assert.True(Pomocnicze.CzyDzienJestSwiateczny(new DateTime(2011, 1, 6)));

            Assert.Equal(252, Pomocnicze.DniRoboczeWRoku(2024, k));
            // Up to a date, a holiday on the day off (Saturday 6 January) takes one more day off.
            Assert.Equal(251, Pomocnicze.DniRoboczeWRokuDo(new DateTime(2024, 12, 31), k));
            Assert.Equal(20, Pomocnicze.DniRoboczeWRokuOdDo(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), k));
        }

        [Fact]
        public void OkresRozliczeniowy_PoczatekKoniec()
        {
            // Three months, paid monthly.
            Kierowca k = Kierowca(3, 30, 1);
            Assert.Equal(new DateTime(2024, 3, 31), Pomocnicze.ObliczKoniecOkresu(new DateTime(2024, 1, 1), k));
            Assert.Equal(new DateTime(2024, 1, 1), Pomocnicze.ObliczPoczatekOkresu(new DateTime(2024, 3, 31), k));
            Assert.Equal(new DateTime(2024, 2, 1), Pomocnicze.ObliczPoczatekOkresu(new DateTime(2024, 2, 29), Kierowca(1, 30, 1)));
            // The payment for February is the 2nd of the period that starts in January; March closes it.
            Assert.Equal(2, Pomocnicze.KtoryElementOkresu(new DateTime(2024, 2, 15), k));
            Assert.Equal(new DateTime(2024, 1, 1), Pomocnicze.StartOkresuRozliczenowego(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), k));
            Assert.Equal(new DateTime(2024, 1, 1), Pomocnicze.StartOkresuRozliczenowego(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), k));
            Assert.Equal(new DateTime(2024, 3, 31), Pomocnicze.StopOkresuRozliczeniowego(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), k));
            // Period and payment of the same length: every month is a period of its own.
            Assert.Equal(new DateTime(2024, 2, 1), Pomocnicze.StartOkresuRozliczenowego(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), Kierowca(1, 30, 1)));

            // Weekly periods.
            Assert.Equal(new DateTime(2024, 3, 17), Pomocnicze.KoniecOkresuRozliczeniowego(new DateTime(2024, 3, 4), 7, 2));
            Assert.Equal(new DateTime(2024, 2, 19), Pomocnicze.PoczatekPoprzedniegoOkresuRozliczeniowego(new DateTime(2024, 3, 4), 7, 2));
            Assert.Equal(new DateTime(2023, 12, 1), Pomocnicze.PoczatekPoprzedniegoOkresuRozliczeniowego(new DateTime(2024, 3, 1), 30, 3));
            // A start on the 31st after a 30-day month: the period before starts on 30 April.
            Assert.Equal(new DateTime(2024, 4, 30), Pomocnicze.PoczatekPoprzedniegoOkresuRozliczeniowego(new DateTime(2024, 5, 31), 30, 1));
            Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1), Pomocnicze.PoczatekOstatniegoMiesiaca().Date);
            Assert.Equal(new DateTime(2024, 3, 4), Pomocnicze.ObliczPoczatekOkresu(new DateTime(2024, 3, 17), Kierowca(2, 7, 1)));

            // Five-month periods (January-May, June-October), paid monthly: mid-July is the 2nd payment of June's period.
            Assert.Equal(2, Pomocnicze.KtoryElementOkresu(new DateTime(2024, 7, 15), Kierowca(5, 30, 1)));
            // The payment from 1 June opens that period, it does not close January's.
            Assert.Equal(1, Pomocnicze.KtoryElementOkresu(new DateTime(2024, 6, 1), Kierowca(5, 30, 1)));
            // Paid weekly, the payment that closes the June-October period goes back to 1 June.
            Kierowca tyg = Kierowca(5, 30, 1);
            tyg.danePlacowe.coIleWyplataJednostka = 7;
            Assert.Equal(new DateTime(2024, 6, 1), Pomocnicze.ObliczPoczatekOkresuRozliczeniowego(new DateTime(2024, 10, 28), tyg));
            // Four-week periods paid weekly: the 3rd week's payment belongs to the period from 1 January.
            Kierowca tyg4 = Kierowca(4, 7, 1);
            tyg4.danePlacowe.coIleWyplataJednostka = 7;
            Assert.Equal(new DateTime(2024, 1, 1), Pomocnicze.StartOkresuRozliczenowego(new DateTime(2024, 1, 15), new DateTime(2024, 1, 21), tyg4));
        }

        [Fact]
        public void ListaDob_SortowanieZLukaIPowtorzeniem()
        {
            // 5, 3 and 3 March, 4 March missing: sorted by date, the repeated day kept.
            var d = new DateTime(2024, 3, 3);
            var lista = new List<Doba> { new Doba { data = d.AddDays(2) }, new Doba { data = d }, new Doba { data = d } };
            var zadanie = System.Threading.Tasks.Task.Run(() => Pomocnicze.OldSortujListeDob(lista));
            Assert.True(zadanie.Wait(5000));
            Assert.Equal(new[] { d, d, d.AddDays(2) }, zadanie.Result.ConvertAll(x => x.data));
        }

        [Fact]
        public void MiesiecznaKartaPracy_Raport()
        {
            using (var b = new BazaTestowa())
            {
                Kierowca k = Comms.WczytajKierowceFull(PracownicyTests.NowyKierowca(b.Baza, "Jan", "Kowalski"), b.Baza, BazaTestowa.Pl);
                DateTime start = new DateTime(2024, 5, 1), stop = new DateTime(2024, 5, 31);
                // "Miesięczna karta pracy" (OnPracownicyMiesiecznaKartaPracy): the month's days, their
                // summary and the report made from them.
                var dni = new ListaDni(start, stop, k, 1, true);
                Podsumowanie p = new Podsumowanie().GenerujPodsumowanie(start, stop, dni, dni, k, false, b.Baza, BazaTestowa.Pl);
                ReportEwidencja karta = Reports.GenerujReportEwidencja(k, p, new Firma { nazwa = BazaTestowa.NazwaFirmy }, Pomocnicze.ListaDobNaEwidencje(dni.lista, k), false);
                Assert.Equal("maj", karta.ReportParameters["Miesiac"].Value);
                Assert.Equal(31, ((DSEwidencja)karta.DataSource).Tables["Ewidencja"].Rows.Count);
                // The PIT-11 forms read their images from resources named the same way.
                Assert.NotNull(new ReportPIT11_v21().ReportParameters["ROK"]);
                Assert.NotNull(new ReportPIT11_v23().ReportParameters["ROK"]);
            }
        }
    }
}
