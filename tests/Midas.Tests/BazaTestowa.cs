using System;
using System.Collections.Specialized;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

// The program keeps its settings (Properties.Settings.Default) and DBUpdater's state in statics,
// so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Midas.Tests
{
    /// <summary>
    /// A fresh company database for one test, made as the program makes a new one ("Utwórz",
    /// WindowZaDuzoKierowcow.btnDodaj_Click): a new name in Settings.Bazy, the company's Firma filled
    /// as that handler fills it, and its call Pomocnicze.PrzygotujBazeDanych (template Baza.sdf beside
    /// Midas.exe copied, DBUpdater up to the newest version, the company row inserted); then Baza
    /// opened with Comms.WczytajConnectionString's string and Dane opened on a copy of Data.sdf as the
    /// program opens its Data.ddf. The culture is pl-PL.
    /// usage: using (var b = new BazaTestowa()) { ... b.Baza ... b.Dane ... }
    /// </summary>
    public sealed class BazaTestowa : IDisposable
    {
        public const string NazwaFirmy = "Firma Testowa";
        public const string NipFirmy = "5260250274";
        public const string RegonFirmy = "012345678";

        public static readonly CultureInfo Pl = new CultureInfo("pl-PL");

        public SqlCeConnection Baza { get; private set; }
        public SqlCeConnection Dane { get; private set; }
        /// <summary>"Data Source=..." of the company file, as Comms.WczytajConnectionString gives it.</summary>
        public string ConnectionString { get; private set; }
        /// <summary>The company file's path (the connection string without "Data Source=", in this system's separators).</summary>
        public string Plik { get; private set; }
        public int AktywnaBazaDanych { get; private set; }

        private readonly string nazwa;
        private readonly string plikDanych;

        public BazaTestowa()
        {
            Thread.CurrentThread.CurrentCulture = Pl;
            Thread.CurrentThread.CurrentUICulture = Pl;

            nazwa = "Test_" + Guid.NewGuid().ToString("N");
            if (Properties.Settings.Default.Bazy == null)
                Properties.Settings.Default.Bazy = new StringCollection();
            Properties.Settings.Default.Bazy.Add(nazwa);
            AktywnaBazaDanych = Properties.Settings.Default.Bazy.Count - 1;
            // DBUpdater's step 2.00 resets the settings (Bazy too), so the string is taken first.
            ConnectionString = Comms.WczytajConnectionString(AktywnaBazaDanych, "Midas", false);
            Plik = ConnectionString.Replace("Data Source=", "").Replace('\\', Path.DirectorySeparatorChar);

            // btnDodaj_Click's lines: name, NIP and REGON from its text boxes, and the mark of a new
            // company, kod "nowa", which makes PrzygotujBazeDanych insert the company row.
            Firma firma = new Firma();
            firma.nazwa = NazwaFirmy;
            firma.nIP = NipFirmy;
            firma.rEGON = RegonFirmy;
            firma.kod = "nowa";
            Pomocnicze.PrzygotujBazeDanych(AktywnaBazaDanych, "Midas", false, firma);
            Properties.Settings.Default.BazaCustomConnect = ConnectionString;

            Baza = new SqlCeConnection(ConnectionString);
            Baza.Open();

            string exeFolder = Path.GetDirectoryName(typeof(Comms).Assembly.Location);
            plikDanych = Path.Combine(Path.GetDirectoryName(Plik), nazwa + ".ddf");
            File.Copy(Path.Combine(exeFolder, "Data.sdf"), plikDanych, true);
            Dane = new SqlCeConnection(@"DataSource=" + plikDanych + ";");
            Dane.Open();
        }

        public void Dispose()
        {
            Baza.Close();
            Dane.Close();
            File.Delete(Plik);
            File.Delete(plikDanych);
            if (Properties.Settings.Default.Bazy != null)
                Properties.Settings.Default.Bazy.Remove(nazwa);
        }
    }
}
