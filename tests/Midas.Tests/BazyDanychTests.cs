using System;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace Midas.Tests
{
    // A company database made at start (WindowZaDuzoKierowcow "Utwórz" -> Pomocnicze.PrzygotujBazeDanych)
    // and opened again later (start-up / change of database).
    public class BazyDanychTests
    {
        private static long Ile(SqlCeConnection c, string sql)
        {
            long n = 0;
            SqlCeDataReader r = new SqlCeCommand(sql, c).ExecuteReader();
            while (r.Read()) n++;
            return n;
        }

        [Fact]
        public void NowaBaza_ZSzablonuNaNajnowszaWersjeZFirma()
        {
            using (var b = new BazaTestowa())
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Fennonor\Midas\";
                Assert.Equal("Data Source=" + folder + "BazaDemo.sdf", Comms.WczytajConnectionString(0, "Midas", true));
                Assert.StartsWith("Data Source=" + folder + "Test_", b.ConnectionString);
                Assert.EndsWith(".sdf", b.ConnectionString);
                Assert.Equal("", Comms.WczytajConnectionString(-1, "Midas", false));
                Assert.True(File.Exists(b.Plik));

                // DBUpdater took the template ("1") through every step.
                Assert.Equal("2.37", Comms.CheckWersja(b.Baza));
                Firma f = Assert.Single(Comms.WczytajFirmy(b.Baza));
                Assert.Equal(1, f.ID);
                Assert.Equal(BazaTestowa.NazwaFirmy, f.nazwa);
                Assert.Equal(BazaTestowa.NipFirmy, f.nIP);
                Assert.Equal(BazaTestowa.RegonFirmy, f.rEGON);
                // Step 2.00 wrote the default settings into Ustawienia.
                Assert.Equal(1L, Ile(b.Baza, "select * from Ustawienia;"));
            }
        }

        // A database at 1.47 whose Pasek already has ZasilkiZUS: the step still adds the other
        // three columns before it moves on to 1.48.
        [Fact]
        public void Krok147_IstniejacaKolumnaZasilkiZUS_PozostaleKolumnyDodane()
        {
            using (var b = new BazaTestowa())
            {
                new SqlCeCommand("drop table Pasek;", b.Baza).ExecuteNonQuery();
                new SqlCeCommand("create table Pasek (ID int IDENTITY, ZasilkiZUS nvarchar(15));", b.Baza).ExecuteNonQuery();
                new SqlCeCommand("drop table DodatkoweSwiadczeniaDlaPlatnosci;", b.Baza).ExecuteNonQuery();
                new SqlCeCommand("create table DodatkoweSwiadczeniaDlaPlatnosci (ID int IDENTITY);", b.Baza).ExecuteNonQuery();
                new SqlCeCommand("update Wersja set Wersja ='1.47';", b.Baza).ExecuteNonQuery();

                Assert.Equal(0, DBUpdater._UpdateDB("1.47", b.ConnectionString));

                Assert.Equal("1.48", Comms.CheckWersja(b.Baza));
                // the columns can be read (both tables are empty)
                Assert.Equal(0L, Ile(b.Baza, "select ZasilkiZUS, ZasilekChorobowy, BruttoBezZasilkow from Pasek;"));
                Assert.Equal(0L, Ile(b.Baza, "select zasilek from DodatkoweSwiadczeniaDlaPlatnosci;"));
            }
        }

        // The start-up path on an existing database: nothing is copied over it, no DBUpdater step runs
        // again, no second company row is inserted.
        [Fact]
        public void IstniejacaBaza_PonownePrzygotowanieNicNieZmienia()
        {
            using (var b = new BazaTestowa())
            {
                var k = new Kierowca { imie = "Jan", nazwisko = "Kowalski" };
                Comms.ZapiszKierowcePodstawa(k, b.Baza, true);
                long kolumny = Ile(b.Baza, "select * from INFORMATION_SCHEMA.COLUMNS;");

                Assert.Equal(0, DBUpdater.UpdateDB(b.ConnectionString));
                Properties.Settings.Default.Bazy = new System.Collections.Specialized.StringCollection();
                Properties.Settings.Default.Bazy.Add(Path.GetFileName(b.Plik));
                Pomocnicze.PrzygotujBazeDanych(0, "Midas", false, new Firma());

                Assert.Equal("2.37", Comms.CheckWersja(b.Baza));
                Assert.Equal(kolumny, Ile(b.Baza, "select * from INFORMATION_SCHEMA.COLUMNS;"));
                Assert.Equal(1L, Ile(b.Baza, "select * from Ustawienia;"));
                Assert.Single(Comms.WczytajFirmy(b.Baza));
                Assert.Equal("Kowalski", Comms.WczytajKierowcow(1, 0, b.Baza)[0].nazwisko);
            }
        }
    }
}
