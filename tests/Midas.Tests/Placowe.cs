using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;

namespace Midas.Tests
{
    /// <summary>
    /// The payroll's inputs as the payroll tests make them in a test's company database: a driver
    /// on a contract of employment (Kierowcy, PlaceKierowcy, Umowa) loaded back as the program
    /// loads him, the contribution and tax rates, a month of days saved and read back, a
    /// ModulPlacowy set up for the month as MainWindow.PrzygotujModulPlacowy sets it up, and the
    /// payment saved as MainWindow.OnExportPlatnoscClicked saves it.
    /// </summary>
    static class Placowe
    {
        /// <summary>March 2021: 31 days from Monday 1 March, 23 working days of 8 hours (184 h).</summary>
        public static readonly DateTime Od = new DateTime(2021, 3, 1);
        public static readonly DateTime Do = new DateTime(2021, 3, 31);
        public const double PlacaMinimalna = 2800;

        /// <summary>
        /// Saves a driver born on 1 January 1980 with a full-time (8 h) monthly pay, settled and
        /// paid monthly, Saturday as his day off, the standard costs (111,25 zł) and the tax relief
        /// (46,33 zł), and a contract of employment from 1 January 2021; ustaw may change his pay
        /// data before they are saved. Returns him as Comms.WczytajKierowceFull loads him.
        /// </summary>
        public static Kierowca Kierowca(SqlCeConnection baza, double pensja, Action<DanePlacoweKierowcy> ustaw = null)
        {
            Kierowca k = new Kierowca();
            k.imie = "Jan";
            k.nazwisko = "Nowak";
            k.pesel = "80010112345";
            k.nip = "";
            k.numer = "";
            k.nrKonta = "";
            int id = Comms.ZapiszKierowcePodstawa(k, baza, true);

            DanePlacoweKierowcy dp = new DanePlacoweKierowcy();
            dp.IDKierowcy = id;
            dp.pZasadnicza = pensja;
            dp.wymiar = 8;
            dp.okresRozliczeniowyJednostka = 30;
            dp.okresRozliczeniowyIlosc = 1;
            dp.coIleWyplataJednostka = 30;
            dp.coIleWyplataIlosc = 1;
            dp.kosztaUzyskania = 0;
            dp.czyPrzyslugujeUlga = true;
            dp.czyUzywamyDefaultow = true;
            dp.domyslnyDzienWolny = 6;
            dp.urlopPrzyslugujacy = 26;
            if (ustaw != null)
            {
                ustaw(dp);
            }
            Comms.ZapiszDanePlacoweKierowcy(dp, false, baza);

            KierowcaUmowa u = new KierowcaUmowa();
            u.IDPracownika = id;
            u.stanowisko = "kierowca";
            u.miejsceWykonywania = "";
            u.dataZawarcia = new DateTime(2021, 1, 1);
            u.pierwszyDzienWPracy = new DateTime(2021, 1, 1);
            u.pZasadnicza = pensja;
            u.dFunkcyjny = dp.dFunkcyjny;
            u.wymiar = dp.wymiar;
            Comms.ZapiszKierowcaUmowa(u, false, baza);

            return Comms.WczytajKierowceFull(id, baza, BazaTestowa.Pl);
        }

        /// <summary>
        /// Saves a monthly extra payment for driver k, subject to contributions and tax (the
        /// driver's own list in DodatkoweSwiadczeniaDlaPlatnosci), and returns him loaded again;
        /// ustaw may change the payment before it is saved.
        /// </summary>
        public static Kierowca ZeSwiadczeniem(SqlCeConnection baza, Kierowca k, string opis, double kwota, Action<DodatkoweSwiadczenie> ustaw = null)
        {
            DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
            ds.opis = opis;
            ds.wysokosc = kwota;
            ds.wysokoscOrginalna = kwota;
            if (ustaw != null)
            {
                ustaw(ds);
            }
            Comms.ZapiszDodatkoweSwiadczenia(0, k.ID, 0, new List<DodatkoweSwiadczenie> { ds }, baza);
            return Comms.WczytajKierowceFull(k.ID, baza, BazaTestowa.Pl);
        }

        /// <summary>
        /// Saves an earlier payment of driver k for the month that starts at od, with its gross
        /// pay, as the payroll's save writes the Platnosci row.
        /// </summary>
        public static void Wyplata(SqlCeConnection baza, Kierowca k, DateTime od, double brutto)
        {
            Platnosci p = new Platnosci();
            p.start = od;
            p.stop = od.AddMonths(1).AddDays(-1);
            p.data = p.stop;
            p.timeStamp = DateTime.Now;
            p.brutto = brutto;
            p.placaZasadnicza = brutto;
            Comms.ZapiszPlatnosc(p, k, true, baza);
        }

        /// <summary>
        /// The rates of the tests: employee pension 9,76 %, disability 1,5 %, sickness 2,45 %;
        /// employer pension 9,76 %, disability 6,5 %, accident 1,67 %, FP 2,45 %, FGŚP 0,10 %;
        /// health 9 %, of which 7,75 % is deducted from the tax; tax advance 17 %.
        /// </summary>
        public static Podatki Podatki()
        {
            Podatki p = new Podatki(false);
            p.EmerytalnePr = 9.76;
            p.EmerytalnePl = 9.76;
            p.RentowePr = 1.5;
            p.RentowePl = 6.5;
            p.ChorobowePr = 2.45;
            p.WypadkowePl = 1.67;
            p.ZdrowotnePr = 9;
            p.ZdrowotneDoOdlPr = 7.75;
            p.PodatekZalPr = 17;
            p.FPPl = 2.45;
            p.FGSPPl = 0.1;
            return p;
        }

        /// <summary>
        /// The days of March 2021 for driver k as ListaDni makes them (8 hours worked on each
        /// working day), after zmien has changed them (index 0 is Monday 1 March), saved with
        /// Comms.ZapiszDni and read back with Comms.WczytajDni.
        /// </summary>
        public static List<Doba> Marzec(SqlCeConnection baza, Kierowca k, Action<ListaDni> zmien)
        {
            return Miesiac(baza, k, Od, zmien);
        }

        /// <summary>The days of the month that starts at od, made as Marzec makes March's.</summary>
        public static List<Doba> Miesiac(SqlCeConnection baza, Kierowca k, DateTime od, Action<ListaDni> zmien)
        {
            ListaDni dni = new ListaDni(od, od.AddMonths(1).AddDays(-1), 480, 480, k);
            zmien(dni);
            Comms.ZapiszDni(dni.lista, k.ID, baza);
            return Comms.WczytajDni(od, od.AddMonths(1).AddDays(-1), 0, k.ID, baza, false, BazaTestowa.Pl).lista;
        }

        /// <summary>
        /// The pay module for driver k and the days dni of a month (March 2021 in most tests), as
        /// MainWindow.PrzygotujModulPlacowy prepares it: the days, the minimum wage, the rates of
        /// the tests, the company's overtime bases, the month's summary and the driver's extra
        /// payments.
        /// </summary>
        public static ModulPlacowy Modul(SqlCeConnection baza, Kierowca k, List<Doba> dni)
        {
            ModulPlacowy mp = new ModulPlacowy();
            mp.connection = baza;
            mp.ci = BazaTestowa.Pl;
            mp.listaKierowcow.Add(k);
            mp.kierowcaAktywny = k;
            mp.listaDob = dni;
            mp.listaDobPelna = new List<Doba>(dni);
            mp.poczatek = dni[0].data;
            mp.koniec = dni[dni.Count - 1].data;
            mp.pensjaMinimalna = PlacaMinimalna;
            mp.podatki = Podatki();
            // A new company has no Podstawy row yet: as MainWindow.GetPodstawy does, Podstawy(true)
            // is written, the overtime, on-call and Sunday supplements counted on the base pay alone.
            mp.podstawy = Comms.WczytajPodstawy(baza);
            if (mp.podstawy.id != 1)
            {
                Comms.ZapiszPodstawy(new Podstawy(true), false, baza);
                mp.podstawy = Comms.WczytajPodstawy(baza);
            }
            mp.aktywne = mp.GenerujPodsumowanie(mp.poczatek, mp.koniec);
            mp.PrzygotujListePlatnosciDodatkowych(k.danePlacowe.dodatkoweSwiadczenia);
            return mp;
        }

        /// <summary>
        /// Saves the payment mp has computed, with all its parts, by the Comms calls of
        /// MainWindow.OnExportPlatnoscClicked (MainWindow.xaml.Placa.cs) in their order and with
        /// its arguments, for the ribbon's button (date setting 0: the period's last day) and a
        /// period no saved payment overlaps (the ListaDob it saves is the module's listaDob). The
        /// record p carries what those calls read. Returns the payment's id.
        /// </summary>
        public static int Zapisz(SqlCeConnection baza, ModulPlacowy mp)
        {
            Platnosci p = new Platnosci();
            mp.pensjaSzczegoly.data = mp.aktywne.stop;
            p.data = mp.pensjaSzczegoly.data;
            p.start = mp.aktywne.start;
            p.stop = mp.aktywne.stop;
            p.listaWyrownan = mp.pensjaSzczegoly.listaWyrownan;
            int idPlatnosci = Comms.ZapiszPlatnosc(mp.pensjaSzczegoly, mp.kierowcaAktywny, true, baza);
            p.id = idPlatnosci;
            Comms.ZapiszWyrownaniaPlacy(p.id, p.listaWyrownan, false, baza);
            Comms.ZapiszDniDlaPlatnosci(mp.listaDob, p, baza);
            Comms.ZapiszUstawieniaPlacowe(mp.kierowcaAktywny, p, mp.daneDoPrzeliczen, false, baza);
            Comms.ZapiszSkladkiDlaPlatnosci(p, mp.pasek, false, baza);
            Comms.ZapiszDetalePlacy(idPlatnosci, mp.daneDoPrzeliczen, mp.pensjaSzczegoly, false, baza);
            Comms.ZapiszDodatkoweSwiadczenia(idPlatnosci, mp.kierowcaAktywny.ID, 0, mp.pasek.swiadczeniaDodatkoweZmodyfikowane, baza);
            Comms.ZapiszPasek(mp.pasek, idPlatnosci, false, baza);
            Comms.ZapiszPodsumowanie(mp.aktywne, idPlatnosci, false, baza);
            Comms.ZapiszRyczalt(1, idPlatnosci, mp.kierowcaAktywny.danePlacowe.ryczalt, mp.skalaRyczaltu, false, baza);
            return idPlatnosci;
        }

        /// <summary>
        /// The rows kept for payment id in each table the payment is saved to, in the order
        /// Platnosci, WyrownaniaPlacy, DniZaksiegowane, UstawieniaPlacoweZaksiegowane,
        /// SkladkiZaksiegowane, DodatkoweSwiadczeniaDlaPlatnosci, DetalePlatnosci, Ryczalty, Pasek,
        /// Podsumowania.
        /// </summary>
        public static int[] Czesci(SqlCeConnection baza, int id)
        {
            string[] tabele = { "Platnosci", "WyrownaniaPlacy", "DniZaksiegowane", "UstawieniaPlacoweZaksiegowane", "SkladkiZaksiegowane",
                "DodatkoweSwiadczeniaDlaPlatnosci", "DetalePlatnosci", "Ryczalty", "Pasek", "Podsumowania" };
            int[] ile = new int[tabele.Length];
            for (int i = 0; i < tabele.Length; i++)
            {
                SqlCeCommand c = new SqlCeCommand("select count(*) from " + tabele[i] + " where " + (i == 0 ? "ID" : "IDPlatnosci") + " = @id;", baza);
                c.Parameters.AddWithValue("@id", id);
                ile[i] = Convert.ToInt32(c.ExecuteScalar());
            }
            return ile;
        }
    }
}
