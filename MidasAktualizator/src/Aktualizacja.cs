using System;
using System.IO;
using System.Net;

namespace MidasAktualizator
{
    /// <summary>
    /// What the updater does with the four arguments that Midas starts it with (build date,
    /// version M.RR.BBBB, mode 0 silent / 1 interactive, serial number) and with the version
    /// published at the update location.
    /// </summary>
    class Aktualizacja
    {
        /// <summary>
        /// The update location holds this file: the published version (M.RR.BBBB), its date
        /// and the installer's file name, one a line.
        /// </summary>
        public const string PlikWersji = "wersja.txt";

        public enum Decyzja { BrakArgumentow, BrakNowszej, Zapytaj, Instaluj }

        public DateTime DataWersji;
        public string WersjaZainstalowana;
        public int Tryb;

        public string WersjaDostepna;
        public DateTime DataDostepnej;
        public string Instalator;

        private string adres;

        public Aktualizacja(string[] args, string adres)
        {
            this.adres = adres;
            if (args == null || args.Length < 4)
                return;
            DataWersji = Pomocnicze.ObjectToDateTime(args[0]);
            WersjaZainstalowana = args[1];
            Tryb = args[2] == "0" ? 0 : 1;
        }

        /// <summary>
        /// Reads the published version from the update location.
        /// </summary>
        public void WczytajOpublikowana()
        {
            string[] linie;
            using (WebClient client = new WebClient())
            {
                linie = client.DownloadString(Adres(PlikWersji)).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            WersjaDostepna = linie[0].Trim();
            DataDostepnej = Pomocnicze.ObjectToDateTime(linie[1].Trim());
            Instalator = linie[2].Trim();
        }

        public Decyzja Zdecyduj()
        {
            if (WersjaZainstalowana == null)
                return Decyzja.BrakArgumentow;
            if (Pomocnicze.ZwrocNowszyNrWersji(WersjaDostepna, WersjaZainstalowana) != 1)
                return Decyzja.BrakNowszej;
            return Tryb == 0 ? Decyzja.Instaluj : Decyzja.Zapytaj;
        }

        /// <summary>
        /// Fetches the installer of the published version into the given folder and returns its path.
        /// </summary>
        public string PobierzInstalator(string folder)
        {
            string sciezka = Path.Combine(folder, Path.GetFileName(Instalator));
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(Adres(Instalator), sciezka);
            }
            return sciezka;
        }

        private Uri Adres(string plik)
        {
            string baza = adres.EndsWith("/") || adres.EndsWith("\\") ? adres : adres + "/";
            return new Uri(new Uri(baza), plik);
        }
    }
}
