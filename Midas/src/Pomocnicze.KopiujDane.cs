/*
 * Writes calculated pay data into a SQL Server Compact database and builds field-by-field copies
 * of the model objects that carry that data. ZapiszPlatnoscDoBazyComplete drives a save. It runs
 * two checks, stores the main row through ZapiszPlatnosc, and then writes every dependent table
 * keyed by the identity that call returns. ZapiszDetalePlacy and ZapiszPlatnoscMikro build INSERT
 * text by concatenating values, and they can read back @@IDENTITY on the same connection. The
 * Kopiuj methods create new instances and call one another for nested lists and for Podsumowanie,
 * so a copy never shares those lists or that summary object with its source.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Inserts one DetalePlatnosci row for the payment idPlatnosci. Hourly inputs and derived
        /// rates come from DaneDoPrzeliczen, and the amounts come from Platnosci. Pass id = true to
        /// get the new row's identity back; otherwise the method returns 0. The connection must
        /// already be open, because the method runs commands on it without opening it.
        /// </summary>
        public static int ZapiszDetalePlacy(int idPlatnosci, DaneDoPrzeliczen dane, Platnosci pensjaSzczegoly, bool id, System.Data.SqlServerCe.SqlCeConnection connection)
        {
            // A single command object is created here. If an identity is requested, the variable
            // is later replaced by a second command on the same connection.
            System.Data.SqlServerCe.SqlCeCommand returnValue = new System.Data.SqlServerCe.SqlCeCommand();
            returnValue.Connection = connection;
            // Combined hourly rate from base pay, seniority and function allowance. The two leave
            // columns below add it to their own component. For example, 20 + 2 + 3 gives 25, and
            // zmienneSkladnikiUrlopowe = 5 then stores 30 in UrlopWypoczynkowy.
            double singleSum = dane.wynagrodzenieZasadniczePerH + dane.dodatekStazowyPerH + dane.dodatekFunkcyjnyPerH;
            // The column list and the VALUES list are matched only by position, with 50 entries on
            // each side. Adding, removing or reordering a column means editing both lists at the
            // same index. Every value, numbers included, is turned into text by concatenation and
            // wrapped in single quotes.
            returnValue.CommandText = "insert into DetalePlatnosci(IDPlatnosci, PZasadnicza, DFunkcyjny, DStazowy, Dodatki, PZasadniczaH, DFunkcyjnyH, DStazowyH, " +
                "PracaNocnaH, " +
                "Nadgodziny100," +
                "Nadgodziny50," +
                "SrednioOkresowe," +
                "Chorobowe100," +
                "Chorobowe80," +
                "Chorobowe70," +
                "Chorobowe100H," +
                "Chorobowe80H," +
                "Chorobowe70H," +
                "UrlopWypoczynkowy," +
                "UrlopOkolicznosciowy," +
                "NieobecnoscUsprawiedliwiona," +
                "PrzestojH," +
                "TrudneWarunkiH," +
                "Dyzur100H," +
                "Dyzur50H," +
                "PZasadniczaKasa," +
                "DFunkcyjnyKasa," +
                "DStazowyKasa," +
                "PracaNocnaKasa," +
                "PracaWTrudnychWarunkachKasa," +
                "PracaNiedzielnoSwiatecznaKasa," +
                "PrzestojKasa," +
                "Nadgodziny50Kasa," +
                "Nadgodziny100Kasa," +
                "NadgodzinySrKasa," +
                "SrTTeraz," +
                "Dyzur100Kasa," +
                "Dyzur50Kasa," +
                "Chorobowe100Kasa," +
                "Chorobowe80Kasa," +
                "Chorobowe70Kasa ," +
                "Chorobowe100HKasa," +
                "Chorobowe80HKasa," +
                "Chorobowe70HKasa," +
                "UrlopWypoczynkowyKasa," +
                "UrlopOkolicznosciowyKasa," +
                "NieobecnoscUsprawiedliwionaKasa," +
                "NiSH," +
                "Nadgodziny50ztKasa," +
                "Nadgodziny100ztKasa)" +
                "VALUES('" +
                idPlatnosci + "','" + dane.wynagrodzenieZasadnicze + "','"
                + dane.dodatekFunkcyjny + "','"
                + dane.dodatekStazowy + "','"
                + pensjaSzczegoly.drobiazgi + "','"
                + dane.wynagrodzenieZasadniczePerH + "','"
                + dane.dodatekFunkcyjnyPerH + "','"
                + dane.dodatekStazowyPerH + "','"
                + dane.godzinyNocne + "','"
                + dane.nadgodziny100 + "','"
                + dane.nadgodziny50 + "','"
                + dane.nadgodzinySrednioOkresoweNieodrobione + "','"
                + dane.zaDzienChorobowego + "','"
                + dane.zaDzienChorobowego*0.8 + "','"
                + dane.zaDzienChorobowego*0.7 + "','"
                + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego + "','"
                + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego*0.8 + "','"
                + dane.dodatekStazowyZaHChorobyDoSposobuDrugiego*0.7 + "','"
                + (dane.zmienneSkladnikiUrlopowe+singleSum) + "','"
                + (dane.skladnikiZaUrlopOkolicznociowy + singleSum) + "','"
                + dane.nieobecnoscZPrawemDoWynagrodzenia + "','"
                + dane.przestoj + "','"
                + dane.pracaWTrudnychWarunkach + "','"
                + dane.dyzur100 + "','"
                + dane.dyzur50 + "','"
                + pensjaSzczegoly.placaZasadnicza + "','"
                + pensjaSzczegoly.dodatekFunkcyjny + "','"
                + pensjaSzczegoly.dodatekStazowy + "','"
                + pensjaSzczegoly.nocne + "','"
                + pensjaSzczegoly.trudneWarunki + "','"
                + pensjaSzczegoly.nis + "','"
                + pensjaSzczegoly.przestoj + "','"
                + pensjaSzczegoly.n50 + "','"
                + pensjaSzczegoly.n100 + "','"
                + pensjaSzczegoly.sredniotygodniowe + "','"
                + pensjaSzczegoly.zaSrTTeraz + "','"
                + pensjaSzczegoly.d100 + "','"
                + pensjaSzczegoly.d50 + "','"
                + pensjaSzczegoly.c100 + "','"
                + pensjaSzczegoly.c80 + "','"
                + pensjaSzczegoly.c70 + "','"
                + pensjaSzczegoly.c100h + "','"
                + pensjaSzczegoly.c80h + "','"
                + pensjaSzczegoly.c70h + "','"
                + pensjaSzczegoly.urlopWyp + "','"
                + pensjaSzczegoly.urlopOkol + "','"
                + pensjaSzczegoly.nieobecnoscUsprawiedliwiona + "','"
                + dane.nis + "','"
                + pensjaSzczegoly.n50zTeraz + "','"
                + pensjaSzczegoly.n100zTeraz + "');";
            // The row is written before any identity read, so @@IDENTITY reflects this insert.
            returnValue.ExecuteNonQuery();
            // The identity is read only on request. ZapiszPlatnoscDoBazyComplete passes false and
            // ignores the result, because it already holds the payment id.
            if (id)
            {
                // @@IDENTITY returns the last identity generated on this connection. The query
                // therefore has to run right after the insert and before any other insert on the
                // same connection.
                returnValue = new System.Data.SqlServerCe.SqlCeCommand("select @@IDENTITY;", connection);
                // ExecuteScalar's result is converted through its string form and parsed as Int32.
                int idPlatnosciDB = Int32.Parse(returnValue.ExecuteScalar().ToString());
                return idPlatnosciDB;
            }
            // Zero means no identity was requested, not that the insert failed. A failed insert
            // surfaces as an exception from ExecuteNonQuery.
            return 0;
        }
        /// <summary>
        /// Inserts one DodatkoweSwiadczeniaDlaPlatnosci row per list entry, tagged with the payment
        /// id and the employee id. Nothing is returned, and an empty list writes nothing.
        /// </summary>
        public static void ZapiszDodatkoweSwiadczenia(int idPlatnosci, int idKierowcy, List<DodatkoweSwiadczenie> lista, System.Data.SqlServerCe.SqlCeConnection connection)
        {
            // One command is reused for every row. Only its text and parameters change on each
            // pass.
            System.Data.SqlServerCe.SqlCeCommand returnValue = new System.Data.SqlServerCe.SqlCeCommand();
            returnValue.Connection = connection;
            for (int i = 0; i < lista.Count; i++)
            {
                // Entries are skipped only when opis is exactly "" and both amounts are zero or
                // negative. A null opis compares unequal to "", so that entry is still written.
                if (lista[i].opis != "" || lista[i].wysokoscOrginalna > 0 || lista[i].wysokosc > 0)
                {
                    // The parameter collection is cleared first because the command is reused.
                    // Without this, a second pass would add @opis again to the same command.
                    returnValue.Parameters.Clear();
                    // opis is the only value passed as a parameter. A null opis is stored as an
                    // empty string through the ?? fallback.
                    returnValue.Parameters.AddWithValue("@opis", (object)lista[i].opis ?? "");
                    // Flag fields go through Bool2Int, and idKodSwiadczenia goes through
                    // ObjectToString. All other values are concatenated inside quotes. As in
                    // ZapiszDetalePlacy, the columns and values are matched only by position.
                    returnValue.CommandText = "insert into DodatkoweSwiadczeniaDlaPlatnosci(IDPlatnosci, IDPracownika, Wartosc, Opis, " +
                   "SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, " +
                    "SkladkiWypadkowePl, czyWliczaneDoNadgodzin, czyPomniejszaneOUrlop, czyPomniejszaneOChorobowe, czyPomniejszaneONieobecnosci, " +
                    "czyWliczaneDoUrlopu, WartoscOrginalna, wyliczaneZGodzin, skladkiPokrywaZUS, zasilek, odNetto, SwiadczenieZUS) Values('" + idPlatnosci + "','" + idKierowcy + "','" + lista[i].wysokosc + "',@opis,'" + Bool2Int(lista[i].uEmerytalnePr) + "','"
                    + Bool2Int(lista[i].uEmerytalnePl) + "','" + Bool2Int(lista[i].uRentowePr) + "','"
                    + Bool2Int(lista[i].uRentowePl) + "','"
                    + Bool2Int(lista[i].uZdrowotnePr) + "','" + Bool2Int(lista[i].uChorobowePr) + "','"
                    + Bool2Int(lista[i].podatek) + "','" + Bool2Int(lista[i].uWypadkowePl) + "','" +
                    Bool2Int(lista[i].czyWliczaneDoNadgodzin) + "','" + Bool2Int(lista[i].czyPomniejszaneOUrlop) + "','" +
                    Bool2Int(lista[i].czyPomniejszaneOChorobowe) + "','" + Bool2Int(lista[i].czyPomniejszaneONieobecnosci) + "','" + Bool2Int(lista[i].czyWliczaneDoUrlopu) + "','" + lista[i].wysokoscOrginalna + "','" + Bool2Int(lista[i].wyliczaneZGodzin) + "','" + Bool2Int(lista[i].skladkiPokrywaZUS) + "','" + Bool2Int(lista[i].zasilek) +
                    "','" + Bool2Int(lista[i].odNetto) + "','" + ObjectToString(lista[i].idKodSwiadczenia) + "');";
                    // Each qualifying entry is inserted right away. If an insert fails partway,
                    // the earlier rows stay written.
                    returnValue.ExecuteNonQuery();
                }
            }

        }
        /// <summary>
        /// Saves a complete payment, meaning the main row plus all dependent tables, and returns
        /// its database id. It returns 0 if either check rejects the save.
        /// </summary>
        public static int ZapiszPlatnoscDoBazyComplete(Platnosci ps, Kierowca k, ModulPlacowy modulPlacowy, System.Data.SqlServerCe.SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            // The first check uses only the payment and the employee. When it fails, the user sees
            // a message box and nothing is written.
            bool czyMoznaZapisac = CzyPlatnoscMoznaZapisac(ps, k);
            if (czyMoznaZapisac)
            {
                int idZapisanej = 0;
                // The second check also receives the module, connection and culture. When it
                // fails, the method returns 0 without a message.
                if (CzyMoznaZapisacPlatnosc(ps, k, modulPlacowy, connection, ci))
                {
                    // Only this call asks for an identity (true). Every later call passes false,
                    // so the id captured here stays the payment's key even after later inserts
                    // change @@IDENTITY.
                    idZapisanej = ZapiszPlatnosc(ps, k, true, connection);
                    // ps.id is set before the dependent writes. Several of them read ps.id or
                    // receive ps itself, so moving this line down would key those rows wrongly.
                    ps.id = idZapisanej;
                    // data is overwritten with the period end (stop) before ps is handed to the
                    // following calls, so those calls see the updated value.
                    ps.data = ps.stop;
                    ZapiszWyrownaniaPlacy(ps.id, ps.listaWyrownan, false, connection);
                    // The day records come from modulPlacowy.listaDob. Calculation inputs,
                    // contribution data, lump-sum scale and summary come from the same module, so
                    // the module must hold the results for this payment.
                    ZapiszDniDlaPlatnosci(modulPlacowy.listaDob, ps, connection);
                    ZapiszUstawieniaPlacowe(k, ps, modulPlacowy.daneDoPrzeliczen, false, connection);
                    ZapiszSkladkiDlaPlatnosci(ps, modulPlacowy.pasek, false, connection);
                    // The extra benefits are taken from the payment's own list, not from the
                    // employee's defaults in danePlacowe.
                    ZapiszDodatkoweSwiadczenia(ps.id, k.ID, ps.listaDodatkowychSwiadczen, connection);
                    // ZapiszDetalePlacy is given idZapisanej, the same value just stored in ps.id.
                    ZapiszDetalePlacy(idZapisanej, modulPlacowy.daneDoPrzeliczen, ps, false, connection);
                    ZapiszRyczalt(idZapisanej, k.danePlacowe.ryczalt, modulPlacowy.skalaRyczaltu, false, connection);
                    ZapiszPasek(modulPlacowy.pasek, idZapisanej, false, connection);
                    ZapiszPodsumowanie(modulPlacowy.aktywne, idZapisanej, false, connection);
                }
                // idZapisanej is still 0 here when the second check refused the save.
                return idZapisanej;
            }
            else
            {
                MessageBox.Show("Płatność sprzed daty początku umowy lub po jej zakończeniu");
                return 0;
            }
        }
        public static int ZapiszPlatnoscMikro(PlatnosciMikro pm, System.Data.SqlServerCe.SqlCeConnection connection, bool id)
        {
            System.Data.SqlServerCe.SqlCeCommand returnValue = new System.Data.SqlServerCe.SqlCeCommand();
            returnValue.Connection = connection;
            // The date is stored as ToShortDateString text, which drops the time of day. The
            // numeric values are concatenated inside quotes.
            returnValue.CommandText = "Insert into PlaceMikro(IdPracownika, Wysokosc, Data, Brutto, Dodatki) values ('" + pm.idPracownika + "','" +
            pm.wysokosc + "','" +
            pm.data.ToShortDateString() + "','" +
            pm.brutto + "','" +
            pm.dodatki + "')";
            returnValue.ExecuteNonQuery();
            if (id)
            {
                // The identity read follows the same pattern as ZapiszDetalePlacy and must run
                // before any other insert on this connection.
                returnValue = new System.Data.SqlServerCe.SqlCeCommand("select @@IDENTITY;", connection);
                int idPlatnosciDB = Int32.Parse(returnValue.ExecuteScalar().ToString());
                return idPlatnosciDB;
            }
            return 0;
        }
        /// <summary>
        /// Returns a new KodZUS carrying the five listed fields of the source. A null argument
        /// throws when its first field is read.
        /// </summary>
        public static KodZUS KopiujKodZUS(KodZUS kod)
        {
            KodZUS returnValue = new KodZUS();
            returnValue.ID = kod.ID;
            returnValue.kod = kod.kod;
            returnValue.opis = kod.opis;
            returnValue.raport = kod.raport;
            returnValue.typNieobecnosci = kod.typNieobecnosci;
            return returnValue;
        }
        /// <summary>
        /// Returns a new Podatki with every rate and allowance field copied from p. The false
        /// passed to the constructor is kept as written, and the copied fields overwrite whatever
        /// that constructor set.
        /// </summary>
        public static Podatki KopiujPodatki(Podatki p)
        {
            Podatki returnValue = new Podatki(false);
            returnValue.bonusZaPodwyzszone = p.bonusZaPodwyzszone;
            returnValue.ChorobowePl = p.ChorobowePl;
            returnValue.ChorobowePr = p.ChorobowePr;
            returnValue.EmerytalnePl = p.EmerytalnePl;
            returnValue.EmerytalnePr = p.EmerytalnePr;
            returnValue.FEPPl = p.FEPPl;
            returnValue.FEPPr = p.FEPPr;
            returnValue.FGSPPl = p.FGSPPl;
            returnValue.FGSPPr = p.FGSPPr;
            returnValue.FPPl = p.FPPl;
            returnValue.FPPr = p.FPPr;
            returnValue.kosztyUzyskania = p.kosztyUzyskania;
            returnValue.PodatekZalPr = p.PodatekZalPr;
            returnValue.PodatekZalProg2 = p.PodatekZalProg2;
            returnValue.PodatekZalPl = p.PodatekZalPl;
            returnValue.RentowePl = p.RentowePl;
            returnValue.RentowePr = p.RentowePr;
            returnValue.ulgaPodatkowa = p.ulgaPodatkowa;
            returnValue.WypadkowePl = p.WypadkowePl;
            returnValue.WypadkowePr = p.WypadkowePr;
            returnValue.ZdrowotneDoOdlPl = p.ZdrowotneDoOdlPl;
            returnValue.ZdrowotneDoOdlPr = p.ZdrowotneDoOdlPr;
            returnValue.ZdrowotnePl = p.ZdrowotnePl;
            returnValue.ZdrowotnePr = p.ZdrowotnePr;
            return returnValue;
        }
        /// <summary>
        /// Returns a new Platnosci with fields copied from p. The benefit list and the Podsumowanie
        /// are rebuilt through their own copy methods, so later changes to them on the copy do not
        /// reach the source.
        /// </summary>
        public static Platnosci KopiujPlatnosci(Platnosci p)
        {
            Platnosci returnValue = new Platnosci();
            returnValue.akordowe = p.akordowe;
            returnValue.brutto = p.brutto;
            returnValue.c100 = p.c100;
            returnValue.c100h = p.c100h;
            returnValue.c70 = p.c70;
            returnValue.c70h = p.c70h;
            returnValue.c80 = p.c80;
            returnValue.c80h = p.c80h;
            returnValue.choroboweFP = p.choroboweFP;
            returnValue.choroboweZUS = p.choroboweZUS;
            returnValue.d100 = p.d100;
            returnValue.d50 = p.d50;
            returnValue.data = p.data;
            returnValue.dniNominalne = p.dniNominalne;
            returnValue.dodatekFunkcyjny = p.dodatekFunkcyjny;
            returnValue.dodatekStazowy = p.dodatekStazowy;
            returnValue.dodatki = p.dodatki;
            returnValue.drobiazgi = p.drobiazgi;
            returnValue.id = p.id;
            returnValue.idDriver = p.idDriver;
            // KopiujListeSwiadczenDodatkowych reads lista.Count, so a null benefit list on p
            // throws here.
            returnValue.listaDodatkowychSwiadczen = KopiujListeSwiadczenDodatkowych(p.listaDodatkowychSwiadczen);
            returnValue.n100 = p.n100;
            returnValue.n50 = p.n50;
            returnValue.nadgodziny = p.nadgodziny;
            returnValue.netto = p.netto;
            returnValue.nieobecnoscUsprawiedliwiona = p.nieobecnoscUsprawiedliwiona;
            returnValue.nis = p.nis;
            returnValue.nocne = p.nocne;
            returnValue.norma = p.norma;
            returnValue.placaZasadnicza = p.placaZasadnicza;
            // KopiujPodsumowanie reads fields of its argument, so p.podsumowanie must not be null.
            returnValue.podsumowanie = KopiujPodsumowanie(p.podsumowanie);
            returnValue.premia = p.premia;
            returnValue.prowizyjne = p.prowizyjne;
            returnValue.przestoj = p.przestoj;
            returnValue.skladkiZUS = p.skladkiZUS;
            returnValue.sredniotygodniowe = p.sredniotygodniowe;
            returnValue.start = p.start;
            returnValue.stop = p.stop;
            returnValue.sztuczna = p.sztuczna;
            returnValue.trudneWarunki = p.trudneWarunki;
            returnValue.typUmowy = p.typUmowy;
            returnValue.urlopOkol = p.urlopOkol;
            returnValue.urlopWyp = p.urlopWyp;
            returnValue.urlopWypoczynkowy = p.urlopWypoczynkowy;
            returnValue.zaChorobowe = p.zaChorobowe;
            returnValue.zaChoroboweZUS = p.zaChoroboweZUS;
            returnValue.zaNadgodziny = p.zaNadgodziny;
            returnValue.zaUrlopy = p.zaUrlopy;
            returnValue.zaSameNadgodziny = p.zaSameNadgodziny;
            returnValue.zaNiS = p.zaNiS;
            returnValue.zaDyzury = p.zaDyzury;
            returnValue.wyrownanie = p.wyrownanie;
            returnValue.macierzynski = p.macierzynski;
            returnValue.n100zTeraz = p.n100zTeraz;
            returnValue.n50zTeraz = p.n50zTeraz;
            returnValue.zaSrTTeraz = p.zaSrTTeraz;
            returnValue.udzielonyCzasWolny = p.udzielonyCzasWolny;
            returnValue.wNormie = p.wNormie;
            // The *Original fields are copied next to their working counterparts, so the copy
            // keeps both values of each pair.
            returnValue.dyzuryOriginal = p.dyzuryOriginal;
            returnValue.nadgodzinyOriginal = p.nadgodzinyOriginal;
            returnValue.nisOriginal = p.nisOriginal;
            returnValue.nocneOriginal = p.nocneOriginal;
            returnValue.sredniotygodnioweOriginal = p.sredniotygodnioweOriginal;
            returnValue.trudneWarunkiOriginal = p.trudneWarunkiOriginal;


            return returnValue;
        }
        /// <summary>
        /// Returns a new Kierowca that copies the personal data, the pay settings in danePlacowe,
        /// the payment history, the absences and the contract. Nested lists are rebuilt, so the
        /// copy can be edited without changing k's lists.
        /// </summary>
        public static Kierowca KopiujKierowce(Kierowca k)
        {
            Kierowca returnValue = new Kierowca();

            returnValue.adres = k.adres;
            // Pay settings are written into the danePlacowe object of the new Kierowca, not into a
            // replaced object. The copy depends on that object already existing after
            // construction.
            returnValue.danePlacowe.coIleWyplataIlosc = k.danePlacowe.coIleWyplataIlosc;
            returnValue.danePlacowe.coIleWyplataJednostka = k.danePlacowe.coIleWyplataJednostka;
            returnValue.danePlacowe.czyPodwyzszoneKosztyUzyskania = k.danePlacowe.czyPodwyzszoneKosztyUzyskania;
            returnValue.danePlacowe.czyPrzestojJakPrace = k.danePlacowe.czyPrzestojJakPrace;
            returnValue.danePlacowe.czyPrzyslugujeUlga = k.danePlacowe.czyPrzyslugujeUlga;
            returnValue.danePlacowe.czyUzywamyDefaultow = k.danePlacowe.czyUzywamyDefaultow;
            returnValue.danePlacowe.dFunkcyjny = k.danePlacowe.dFunkcyjny;
            // The employee's default benefits are copied through the same helper that payments
            // use.
            returnValue.danePlacowe.dodatkoweSwiadczenia = KopiujListeSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia);
            returnValue.danePlacowe.dStazowy = k.danePlacowe.dStazowy;
            returnValue.danePlacowe.Gotowka = k.danePlacowe.Gotowka;
            returnValue.danePlacowe.ileMaDniChorobowych = k.danePlacowe.ileMaDniChorobowych;
            returnValue.danePlacowe.ileMaDniUrlopu = k.danePlacowe.ileMaDniUrlopu;
            returnValue.danePlacowe.ileMaNieobecnosci = k.danePlacowe.ileMaNieobecnosci;
            returnValue.danePlacowe.naROR = k.danePlacowe.naROR;
            // Each past payment is rebuilt inline, one new Platnosci per source entry and in the
            // same order. An empty list gives an empty history.
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // This inline copy sets fewer fields than KopiujPlatnosci. Any Platnosci field not
                // assigned in this loop keeps the value a new Platnosci starts with.
                Platnosci tmp = new Platnosci();
                tmp.akordowe = k.danePlacowe.listaPlatnosci[i].akordowe;
                tmp.brutto = k.danePlacowe.listaPlatnosci[i].brutto;

                tmp.choroboweFP = k.danePlacowe.listaPlatnosci[i].choroboweFP;
                tmp.choroboweZUS = k.danePlacowe.listaPlatnosci[i].choroboweZUS;
                tmp.data = k.danePlacowe.listaPlatnosci[i].data;
                tmp.dniNominalne = k.danePlacowe.listaPlatnosci[i].dniNominalne;
                tmp.dodatekFunkcyjny = k.danePlacowe.listaPlatnosci[i].dodatekFunkcyjny;
                tmp.dodatekStazowy = k.danePlacowe.listaPlatnosci[i].dodatekStazowy;
                tmp.dodatki = k.danePlacowe.listaPlatnosci[i].dodatki;
                tmp.drobiazgi = k.danePlacowe.listaPlatnosci[i].drobiazgi;
                tmp.id = k.danePlacowe.listaPlatnosci[i].id;
                // Each payment's benefit list and summary get their own copies, so no payment in
                // the copy shares them with the source.
                tmp.listaDodatkowychSwiadczen = KopiujListeSwiadczenDodatkowych(k.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen);
                tmp.nadgodziny = k.danePlacowe.listaPlatnosci[i].nadgodziny;
                tmp.netto = k.danePlacowe.listaPlatnosci[i].netto;
                tmp.norma = k.danePlacowe.listaPlatnosci[i].norma;
                tmp.placaZasadnicza = k.danePlacowe.listaPlatnosci[i].placaZasadnicza;
                tmp.podsumowanie = KopiujPodsumowanie(k.danePlacowe.listaPlatnosci[i].podsumowanie);
                tmp.premia = k.danePlacowe.listaPlatnosci[i].premia;
                tmp.prowizyjne = k.danePlacowe.listaPlatnosci[i].prowizyjne;
                tmp.skladkiZUS = k.danePlacowe.listaPlatnosci[i].skladkiZUS;
                tmp.start = k.danePlacowe.listaPlatnosci[i].start;
                tmp.stop = k.danePlacowe.listaPlatnosci[i].stop;
                tmp.urlopWypoczynkowy = k.danePlacowe.listaPlatnosci[i].urlopWypoczynkowy;
                tmp.zaChorobowe = k.danePlacowe.listaPlatnosci[i].zaChorobowe;
                tmp.zaChoroboweZUS = k.danePlacowe.listaPlatnosci[i].zaChoroboweZUS;
                tmp.zaNadgodziny = k.danePlacowe.listaPlatnosci[i].zaNadgodziny;
                tmp.zaUrlopy = k.danePlacowe.listaPlatnosci[i].zaUrlopy;
                // The new payment is added to the list held by the new Kierowca's danePlacowe.
                returnValue.danePlacowe.listaPlatnosci.Add(tmp);

            }
            returnValue.danePlacowe.okresRozliczeniowyIlosc = k.danePlacowe.okresRozliczeniowyIlosc;
            returnValue.danePlacowe.okresRozliczeniowyJednostka = k.danePlacowe.okresRozliczeniowyJednostka;
            returnValue.danePlacowe.podstawaChorobowe = k.danePlacowe.podstawaChorobowe;
            returnValue.danePlacowe.podstawaChoroboweHr = k.danePlacowe.podstawaChoroboweHr;
            returnValue.danePlacowe.podstawaPrzestoj = k.danePlacowe.podstawaPrzestoj;
            returnValue.danePlacowe.podstawaZmienneWskaznikiUrlopowe = k.danePlacowe.podstawaZmienneWskaznikiUrlopowe;
            returnValue.danePlacowe.premia = k.danePlacowe.premia;
            returnValue.danePlacowe.Przekazem = k.danePlacowe.Przekazem;
            returnValue.danePlacowe.pZasadnicza = k.danePlacowe.pZasadnicza;
            returnValue.danePlacowe.trybPracy = k.danePlacowe.trybPracy;
            returnValue.danePlacowe.wymiar = k.danePlacowe.wymiar;
            returnValue.gmina = k.gmina;
            returnValue.ID = k.ID;
            returnValue.imie = k.imie;
            returnValue.kod = k.kod;
            // Absences are copied through KopiujListeNieobecnosci.
            returnValue.listaNieobecnosci = KopiujListeNieobecnosci(k.listaNieobecnosci);
            returnValue.miasto = k.miasto;
            returnValue.nazwisko = k.nazwisko;
            returnValue.nip = k.nip;
            returnValue.nrDomu = k.nrDomu;
            returnValue.nrKonta = k.nrKonta;
            returnValue.nrLokalu = k.nrLokalu;
            returnValue.nrUbezpieczenia = k.nrUbezpieczenia;
            returnValue.numer = k.numer;
            returnValue.pesel = k.pesel;
            returnValue.telefon = k.telefon;
            returnValue.typ = k.typ;
            returnValue.ulica = k.ulica;
            // The contract is copied through KopiujUmowe, so k.umowa and its warunkiDodatkowe list
            // must not be null.
            returnValue.umowa = KopiujUmowe(k.umowa);
            return returnValue;
        }
        /// <summary>
        /// Returns a new KierowcaUmowa with its scalar fields copied. Each additional condition is
        /// copied into a new WarunkiUmowy object, in the same order.
        /// </summary>
        public static KierowcaUmowa KopiujUmowe(KierowcaUmowa ku)
        {
            KierowcaUmowa returnValue = new KierowcaUmowa();
            returnValue.czasOkreslony = ku.czasOkreslony;
            returnValue.czasUmowy = ku.czasUmowy;
            returnValue.dataZawarcia = ku.dataZawarcia;
            returnValue.ID = ku.ID;
            returnValue.IDPracownika = ku.IDPracownika;
            returnValue.pierwszyDzienWPracy = ku.pierwszyDzienWPracy;
            returnValue.stanowisko = ku.stanowisko;
            // Conditions are appended to the list the new KierowcaUmowa already holds. The loop
            // does not assign a new list.
            for (int i = 0; i < ku.warunkiDodatkowe.Count; i++)
            {
                WarunkiUmowy tmp = new WarunkiUmowy();
                tmp.iD = ku.warunkiDodatkowe[i].iD;
                tmp.iDUmowy = ku.warunkiDodatkowe[i].iDUmowy;
                tmp.opis = ku.warunkiDodatkowe[i].opis;
                tmp.tresc = ku.warunkiDodatkowe[i].tresc;
                returnValue.warunkiDodatkowe.Add(tmp);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns a new Podsumowanie with every listed field copied from p. Fields added to
        /// Podsumowanie later are not copied unless a line is added here.
        /// </summary>
        public static Podsumowanie KopiujPodsumowanie(Podsumowanie p)
        {
            Podsumowanie returnValue = new Podsumowanie();
            returnValue.akordowo = p.akordowo;
            returnValue.chorobowe100 = p.chorobowe100;
            returnValue.chorobowe100hrs = p.chorobowe100hrs;
            returnValue.chorobowe100hrsZUS = p.chorobowe100hrsZUS;
            returnValue.chorobowe100ZUS = p.chorobowe100ZUS;
            returnValue.chorobowe80 = p.chorobowe80;
            returnValue.chorobowe80hrs = p.chorobowe80hrs;
            returnValue.chorobowe80hrsZUS = p.chorobowe80hrsZUS;
            returnValue.chorobowe80ZUS = p.chorobowe80ZUS;
            returnValue.chorobowe70 = p.chorobowe70;
            returnValue.chorobowe70hrs = p.chorobowe70hrs;
            returnValue.chorobowe70hrsZUS = p.chorobowe70hrsZUS;
            returnValue.chorobowe70ZUS = p.chorobowe70ZUS;
            returnValue.dodatekDyzurowy = p.dodatekDyzurowy;
            returnValue.dyzur100 = p.dyzur100;
            returnValue.dyzur50 = p.dyzur50;
            returnValue.godzinyNiS = p.godzinyNiS;
            returnValue.godzinySrednioOkresowe = p.godzinySrednioOkresowe;
            returnValue.ileDni = p.ileDni;
            returnValue.ileDniZDanymi = p.ileDniZDanymi;
            returnValue.nadgodziny100 = p.nadgodziny100;
            returnValue.nadgodziny50 = p.nadgodziny50;
            returnValue.nieobecnoscNieusprawiedliwiona = p.nieobecnoscNieusprawiedliwiona;
            returnValue.nieobecnoscUsprawiedliwiona = p.nieobecnoscUsprawiedliwiona;
            returnValue.nocne = p.nocne;
            returnValue.norma = p.norma;
            returnValue.normaSkorygowana = p.normaSkorygowana;
            returnValue.pracaRealna = p.pracaRealna;
            returnValue.pracaWNormie = p.pracaWNormie;
            returnValue.pracaWTrudnychWarunkach = p.pracaWTrudnychWarunkach;
            returnValue.prowizyjnie = p.prowizyjnie;
            returnValue.Przestoj = p.Przestoj;
            returnValue.przestojPoczatkowy = p.przestojPoczatkowy;
            returnValue.rekompensataDyzur50 = p.rekompensataDyzur50;
            returnValue.rekompensataDyzur100 = p.rekompensataDyzur100;
            returnValue.rekompensataNadgodziny100 = p.rekompensataNadgodziny100;
            returnValue.rekompensataNadgodziny50 = p.rekompensataNadgodziny50;
            returnValue.start = p.start;
            returnValue.stop = p.stop;
            returnValue.urlopBezplatny = p.urlopBezplatny;
            returnValue.urlopOkolicznosciowy = p.urlopOkolicznosciowy;
            returnValue.urlopWypoczynkowy = p.urlopWypoczynkowy;
            // The *zTeraz and stygTeraz values are copied next to the base counters they sit
            // beside, so a copied summary keeps both.
            returnValue.d100zTeraz = p.d100zTeraz;
            returnValue.n100zTeraz = p.n100zTeraz;
            returnValue.n50zTeraz = p.n50zTeraz;
            returnValue.stygTeraz = p.stygTeraz;
            returnValue.ileDniRoboczych = p.ileDniRoboczych;
            returnValue.ileDniRoboczychZDanymi = p.ileDniRoboczychZDanymi;
            returnValue.startOkresu = p.startOkresu;
            returnValue.stopOkresu = p.stopOkresu;
            returnValue.urlopMacierzynski = p.urlopMacierzynski;
            returnValue.urlopWychowawczy = p.urlopWychowawczy;
            returnValue.urlopWychowawczyhrs = p.urlopWychowawczyhrs;
            returnValue.urlopMacierzynskihrs = p.urlopMacierzynskihrs;
            returnValue.udzielonyCzasWolny = p.udzielonyCzasWolny;
            returnValue.tylkoNieodebrane = p.tylkoNieodebrane;
            return returnValue;
        }
        /// <summary>
        /// Builds a new list with a new DodatkoweSwiadczenie for each entry, in the same order. An
        /// empty source gives an empty list, and a null source throws on lista.Count.
        /// </summary>
        public static List<DodatkoweSwiadczenie> KopiujListeSwiadczenDodatkowych(List<DodatkoweSwiadczenie> lista)
        {
            List<DodatkoweSwiadczenie> returnValue = new List<DodatkoweSwiadczenie>();
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    DodatkoweSwiadczenie tmp = new DodatkoweSwiadczenie();
                    // The ids (id, idPlatnosci, idPracownika) are copied unchanged, so a copied
                    // entry still points at the same payment and employee as the original.
                    tmp.id = lista[i].id;
                    tmp.idPlatnosci = lista[i].idPlatnosci;
                    tmp.idPracownika = lista[i].idPracownika;
                    tmp.opis = lista[i].opis;
                    tmp.podatek = lista[i].podatek;
                    tmp.uChorobowePr = lista[i].uChorobowePr;
                    tmp.uEmerytalnePl = lista[i].uEmerytalnePl;
                    tmp.uEmerytalnePr = lista[i].uEmerytalnePr;
                    tmp.uRentowePl = lista[i].uRentowePl;
                    tmp.uRentowePr = lista[i].uRentowePr;
                    tmp.uWypadkowePl = lista[i].uWypadkowePl;
                    tmp.uZdrowotnePr = lista[i].uZdrowotnePr;
                    tmp.wysokosc = lista[i].wysokosc;
                    tmp.czyWliczaneDoNadgodzin = lista[i].czyWliczaneDoNadgodzin;
                    tmp.czyPomniejszaneOUrlop = lista[i].czyPomniejszaneOUrlop;
                    tmp.czyPomniejszaneONieobecnosci = lista[i].czyPomniejszaneONieobecnosci;
                    tmp.czyPomniejszaneOChorobowe = lista[i].czyPomniejszaneOChorobowe;
                    tmp.czyWliczaneDoUrlopu = lista[i].czyWliczaneDoUrlopu;
                    tmp.wyliczaneZGodzin = lista[i].wyliczaneZGodzin;
                    // wysokoscOrginalna is copied next to wysokosc. ZapiszDodatkoweSwiadczenia
                    // stores both and checks both when deciding whether to write an entry.
                    tmp.wysokoscOrginalna = lista[i].wysokoscOrginalna;
                    tmp.skladkiPokrywaZUS = lista[i].skladkiPokrywaZUS;
                    tmp.zasilek = lista[i].zasilek;
                    tmp.odNetto = lista[i].odNetto;
                    // idKodSwiadczenia is copied as it stands. ZapiszDodatkoweSwiadczenia later
                    // writes it through ObjectToString into the SwiadczenieZUS column.
                    tmp.idKodSwiadczenia = lista[i].idKodSwiadczenia;
                    returnValue.Add(tmp);
                }
            }
            // The returned list is always a new object, even when the source is empty.
            return returnValue;
        }
    }
}
