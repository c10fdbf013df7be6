using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// PIT forms: the tax offices and countries the PIT windows are given, and the
    /// payments that RaportPit11Pit40 sums for a year.
    /// </summary>
    public class PitTests : IDisposable
    {
        readonly BazaTestowa b = new BazaTestowa();

        public void Dispose()
        {
            b.Dispose();
        }

        /// <summary>
        /// The office list that MainWindow.GetData loads at start (Comms.WczytajUrzedySkarbowe2 on
        /// Dane): the PIT windows show each office's name and ClassesPIT writes its code as KodUrzedu.
        /// </summary>
        [Fact]
        public void UrzedyZeStartu_MajaNazwyIKodyPIT()
        {
            List<UrzadSkarbowy> urzedy = Comms.WczytajUrzedySkarbowe2(b.Dane);

            Assert.NotEmpty(urzedy);
            Assert.All(urzedy, u => Assert.NotEmpty(u.nazwa));
            Assert.All(urzedy, u => Assert.Matches("^[0-9]{4}$", u.kodPIT));
        }

        /// <summary>
        /// The PIT-11, PIT-40, PIT-4R and PIT-8AR windows preselect item 165 of the country list
        /// (Comms.WczytajListeKrajowPIT) and write its code as KodKraju: that item is Polska, PL.
        /// </summary>
        [Fact]
        public void ListaKrajow_PozycjaOkienPITToPolska()
        {
            List<Kraj> kraje = Comms.WczytajListeKrajowPIT(b.Dane);

            Assert.Equal("Polska", kraje[165].pelnaNazwa);
            Assert.Equal("PL", kraje[165].kod);
        }

        /// <summary>
        /// RaportPit11Pit40 (MainWindow.GrupyUstawieniaPit11.cs) selects the employee's payments of the year through
        /// Comms.WczytajPlatnosciSpecialized from 1 January to 31 December, the dates parsed with
        /// MainWindow.ci: the payment of 31 December counts, the one of January next year does not.
        /// </summary>
        [Fact]
        public void RaportPit11Pit40_PlatnosciRokuZ31Grudnia()
        {
            Kierowca k = Zatrudnieni.Zapisz(b.Baza, "Jan", "Nowak", "80010112345", "");
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 11, 1), 4000);
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 12, 1), 4000);
            Placowe.Wyplata(b.Baza, k, new DateTime(2022, 1, 1), 4000);
            CultureInfo ci = new CultureInfo("en-GB", true);
            int rok = 2021;

            DateTime poczatekRoku = DateTime.Parse(rok + "-01-01", ci);
            DateTime koniecRoku = poczatekRoku.AddYears(1).AddDays(-1);
            List<int> idKierowcow = new List<int>();
            idKierowcow.Add(k.ID);
            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(idKierowcow, poczatekRoku, koniecRoku, -1, 0, 0, b.Baza, ci);

            Assert.Equal(new[] { new DateTime(2021, 11, 30), new DateTime(2021, 12, 31) }, platnosci.Select(p => p.data));
        }
    }
}
