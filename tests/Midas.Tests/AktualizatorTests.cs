using System.IO;
using MidasAktualizator;
using Xunit;

namespace Midas.Tests
{
    public class AktualizatorTests
    {
        [Fact]
        public void ZwrocNowszyNrWersji_PorownujeBuildRewizjeIRowne()
        {
            Assert.Equal(2, MidasAktualizator.Pomocnicze.ZwrocNowszyNrWersji("1.05.0123", "1.05.0200"));
            Assert.Equal(1, MidasAktualizator.Pomocnicze.ZwrocNowszyNrWersji("1.06.0001", "1.05.0200"));
            Assert.Equal(0, MidasAktualizator.Pomocnicze.ZwrocNowszyNrWersji("1.05.0123", "1.05.0123"));
        }

        private static string Lokalizacja(string wersja)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, Aktualizacja.PlikWersji), wersja + "\n2026-12-01\nMidasSetup.exe\n");
            File.WriteAllText(Path.Combine(folder, "MidasSetup.exe"), "instalator");
            return folder + Path.DirectorySeparatorChar;
        }

        [Theory]
        [InlineData("1.26.1300", "1", "Zapytaj")]
        [InlineData("1.26.1300", "0", "Instaluj")]
        [InlineData("1.26.1215", "1", "BrakNowszej")]
        [InlineData("1.25.1300", "0", "BrakNowszej")]
        public void Zdecyduj_WgOpublikowanejWersjiITrybu(string opublikowana, string tryb, string oczekiwana)
        {
            Aktualizacja a = new Aktualizacja(new[] { "15.12.2026", "1.26.1215", tryb, "SERIAL" }, Lokalizacja(opublikowana));
            a.WczytajOpublikowana();
            Assert.Equal(oczekiwana, a.Zdecyduj().ToString());
        }

        // The window decides inside the try that reads wersja.txt, so these reach its message, not the user as a crash.
        [Theory]
        [InlineData("nowa wersja", "1.26.1215")]
        [InlineData("1.26.1300", "1.26")]
        public void ZlaWersja_ZdecydujRzucaWyjatek(string opublikowana, string zainstalowana)
        {
            Aktualizacja a = new Aktualizacja(new[] { "15.12.2026", zainstalowana, "1", "SERIAL" }, Lokalizacja(opublikowana));
            a.WczytajOpublikowana();
            Assert.ThrowsAny<System.Exception>(() => a.Zdecyduj());
        }

        [Fact]
        public void BezArgumentow_NicNieRobi_ANowszaPobieraInstalator()
        {
            string adres = Lokalizacja("1.27.0001");
            Aktualizacja bez = new Aktualizacja(null, adres);
            bez.WczytajOpublikowana();
            Assert.Equal(Aktualizacja.Decyzja.BrakArgumentow, bez.Zdecyduj());

            Aktualizacja a = new Aktualizacja(new[] { "15.12.2026", "1.26.1215", "0", "SERIAL" }, adres);
            a.WczytajOpublikowana();
            string pobrany = a.PobierzInstalator(Path.GetTempPath());
            Assert.Equal("instalator", File.ReadAllText(pobrany));
        }
    }
}
