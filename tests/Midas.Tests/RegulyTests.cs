using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Midas.Tests
{
    // The rules the jobs above rest on: pl-PL amount, time and date conversions, PESEL helpers and
    // the sorting helpers.
    public class RegulyTests
    {
        public RegulyTests()
        {
            Thread.CurrentThread.CurrentCulture = BazaTestowa.Pl;
            Thread.CurrentThread.CurrentUICulture = BazaTestowa.Pl;
        }

        [Fact]
        public void Kwoty_PolskiZapis()
        {
            Assert.Equal(1.5, Pomocnicze.ObjectToDouble("1.5"));
            Assert.Equal(1.5, Pomocnicze.ObjectToDouble("1,5"));
            Assert.Equal(0, Pomocnicze.ObjectToDouble("abc"));
            Assert.Equal(0, Pomocnicze.ObjectToDouble(null));
            Assert.Equal(7, Pomocnicze.ObjectToInt("7,9"));
            Assert.Equal("1234,50", Pomocnicze.ObjectToLDouble(1234.5));
            Assert.Equal(2.35, Pomocnicze.Zaokraglij(2.346));
            Assert.Equal("1234,50 zł", Pomocnicze.PLN(1234.5));
            Assert.Equal(1234.5, Pomocnicze.PLNToDouble("1234,50 zł"));
            Assert.Equal("50/100", Pomocnicze.Liczba2Grosze(12.5));
            Assert.Equal("dwa tysiące trzysta pięć ", Pomocnicze.Liczba2Napis(2305));
            Assert.Equal("pół etatu", Pomocnicze.Wymiar2Etat(4, false));
        }

        [Fact]
        public void CzasIDaty_PolskiZapis()
        {
            Assert.Equal("25:05", Pomocnicze.Minuty2Time(1505));
            Assert.Equal("08:00", Pomocnicze.Minuty2Time((object)"480"));
            Assert.Equal(750, Pomocnicze.Time2Minuty("12:3_"));
            Assert.Equal(0, Pomocnicze.Time2Minuty("--:--"));
            Assert.Equal(new DateTime(2024, 3, 5), Pomocnicze.ObjectToDateTime("05.03.2024"));
            Assert.Equal(DateTime.MinValue, Pomocnicze.ObjectToDateTime("32.03.2024"));
            Assert.Equal(new DateTime(2015, 3, 7), Pomocnicze.ImportedObjectToDateTime2("07-03-2015"));
            Assert.Equal(new DateTime(2015, 3, 7), Pomocnicze.ImportedObjectToDateTime2(" 2015-03-07"));
            Assert.Equal(new DateTime(2015, 3, 7), Pomocnicze.ImportedObjectToDateTime("07/03/2015"));
        }

        [Fact]
        public void Pesel_DataUrodzeniaIPlec()
        {
            Assert.Equal("1985-03-12", Pomocnicze.zPESELnaUR("85031212345"));
            Assert.Equal("2002-07-14", Pomocnicze.zPESELnaUR("02271412358"));
            Assert.Equal("", Pomocnicze.zPESELnaUR("85033512345"));
            Assert.Equal("", Pomocnicze.zPESELnaUR("850"));
            Assert.Equal("K", Pomocnicze.zPESELnaplec("85031212345"));
            Assert.Equal("M", Pomocnicze.zPESELnaplec("02271412358"));
        }

        [Fact]
        public void Sortowanie_NazwiskaPoPolskuDatyChronologicznie()
        {
            var kierowcy = new List<Kierowca> { new Kierowca { nazwisko = "Mazur", imie = "Jan" }, new Kierowca { nazwisko = "Łukasik", imie = "Ewa" }, new Kierowca { nazwisko = "Lis", imie = "Piotr" }, new Kierowca { nazwisko = "Lis", imie = "Adam" } };
            Assert.Equal(new[] { "Adam Lis", "Piotr Lis", "Ewa Łukasik", "Jan Mazur" }, Pomocnicze.SortujListeKierowcow(kierowcy).ConvertAll(k => k.imie + " " + k.nazwisko).ToArray());

            var nieobecnosci = new List<Nieobecnosc> { new Nieobecnosc { start = new DateTime(2024, 3, 5) }, new Nieobecnosc { start = new DateTime(2024, 2, 10) }, new Nieobecnosc { start = new DateTime(2023, 12, 20) } };
            Assert.Equal(new[] { new DateTime(2023, 12, 20), new DateTime(2024, 2, 10), new DateTime(2024, 3, 5) }, Pomocnicze.SortujNieobecnosci(nieobecnosci).ConvertAll(n => n.start).ToArray());

            var platnosci = new List<Platnosci> { new Platnosci { nazwisko = "Lis", imie = "Jan", data = new DateTime(2024, 3, 5) }, new Platnosci { nazwisko = "Lis", imie = "Jan", data = new DateTime(2024, 2, 10) }, new Platnosci { nazwisko = "Adamek", imie = "Jan", data = new DateTime(2024, 4, 1) } };
            Assert.Equal(new[] { new DateTime(2024, 4, 1), new DateTime(2024, 2, 10), new DateTime(2024, 3, 5) }, Pomocnicze.SortujListePlatnosci(platnosci, true).ConvertAll(p => p.data).ToArray());
        }
    }
}
