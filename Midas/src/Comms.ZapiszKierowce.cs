/*
 * Writes payroll and employee records into a SQL Server Compact database over a connection that
 * the caller supplies. Every insert is built by UstawZapytanie, which puts generated placeholders
 * @p0, @p1, … between a fixed SQL prefix and suffix and binds the values in the same order, so the
 * order of the arguments must match the column list. Several methods can read back the new row's
 * key with select @@IDENTITY on the same connection, right after their insert.
 * ZapiszPlatnoscDoBazyComplete drives the save of one whole payment: it checks the payment,
 * inserts it, and then stores its dependent records under the returned key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Text;

namespace Midas
{
    partial class Comms
    {
        private static void UstawZapytanie(SqlCeCommand command, string poczatek, string koniec, params object[] wartosci)
        {
            StringBuilder nazwy = new StringBuilder();
            // Needed because ZapiszDodatkoweSwiadczenia reuses one command for every row. Without
            // the clear, the previous row's parameters would stay on the command next to the new
            // ones.
            command.Parameters.Clear();
            for (int i = 0; i < wartosci.Length; i++)
            {
                // Commas go only between names, so the list has no leading or trailing comma.
                if (i > 0)
                {
                    nazwy.Append(",");
                }
                string nazwa = "@p" + i;
                nazwy.Append(nazwa);
                // Dates are bound with their own type; every other value is bound as text from
                // Convert.ToString, and the database converts it to the column type.
                command.Parameters.AddWithValue(nazwa, wartosci[i] is DateTime ? wartosci[i] : Convert.ToString(wartosci[i]));
            }
            command.CommandText = poczatek + nazwy.ToString() + koniec;
        }

        /// <summary>
        /// Inserts one DodatkoweSwiadczeniaDlaPlatnosci row per benefit in the list, all under the
        /// same payment, employee and group ids. The command is created once and refilled for each
        /// row. ZapiszPlatnoscDoBazyComplete passes 0 as the group id.
        /// </summary>
        public static void ZapiszDodatkoweSwiadczenia(int idPlatnosci, int idKierowcy, int idGrupy, List<DodatkoweSwiadczenie> lista, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            for (int i = 0; i < lista.Count; i++)
            {
                // A benefit is skipped only when opis equals "" and neither amount is above zero.
                // For example, opis "" with wysokosc 0 and wysokoscOrginalna -5 is not written. A
                // null opis does not equal "", so that row is inserted.
                if (lista[i].opis != "" || lista[i].wysokoscOrginalna > 0 || lista[i].wysokosc > 0)
                {
                    // The 34 columns and 34 values match position by position. Flags go through
                    // Bool2Int. The two enum fields are cast to int so that the number is stored:
                    // without the cast, Convert.ToString would bind the enum's name instead.
                    UstawZapytanie(command, "insert into DodatkoweSwiadczeniaDlaPlatnosci(IDPlatnosci, IDPracownika, IDGRUPY,  Wartosc, Opis, SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, SkladkiWypadkowePl, czyWliczaneDoNadgodzin, czyPomniejszaneOUrlop, czyPomniejszaneOChorobowe, czyPomniejszaneONieobecnosci, czyWliczaneDoUrlopu, WartoscOrginalna, wyliczaneZGodzin, skladkiPokrywaZUS, zasilek, odNetto, SwiadczenieZUS, IDUmowy, TypUmowy, czyWliczaneDoDyzurow, obnizkaZasilkowa, czyPonadMinimalne, czyWyrownanieMilog, czyWyrownanieNORGE, czyWyrownanieFrancja, czyWyrownanieAUSTRIA, czyWyrownanieWLOCHY) Values(", ");",
                        idPlatnosci, idKierowcy, idGrupy, lista[i].wysokosc, lista[i].opis, Pomocnicze.Bool2Int(lista[i].uEmerytalnePr), Pomocnicze.Bool2Int(lista[i].uEmerytalnePl), Pomocnicze.Bool2Int(lista[i].uRentowePr), Pomocnicze.Bool2Int(lista[i].uRentowePl), Pomocnicze.Bool2Int(lista[i].uZdrowotnePr), Pomocnicze.Bool2Int(lista[i].uChorobowePr), Pomocnicze.Bool2Int(lista[i].podatek), Pomocnicze.Bool2Int(lista[i].uWypadkowePl), (int)lista[i].wliczaneDoNadgodzin, Pomocnicze.Bool2Int(lista[i].czyPomniejszaneOUrlop), Pomocnicze.Bool2Int(lista[i].czyPomniejszaneOChorobowe), Pomocnicze.Bool2Int(lista[i].czyPomniejszaneONieobecnosci), (int)lista[i].wliczaneDoUrlopu, lista[i].wysokoscOrginalna, Pomocnicze.Bool2Int(lista[i].wyliczaneZGodzin), Pomocnicze.Bool2Int(lista[i].skladkiPokrywaZUS), Pomocnicze.Bool2Int(lista[i].zasilek), Pomocnicze.Bool2Int(lista[i].odNetto), Pomocnicze.ObjectToString(lista[i].idKodSwiadczenia), lista[i].idUmowy, lista[i].typUmowy, Pomocnicze.Bool2Int(lista[i].czyWliczaneDoDyzurow), lista[i].obnizkaZasilkowa, lista[i].czyPonadMinimalneUmowa, Pomocnicze.Bool2Int(lista[i].czyWyrownanieMilog), Pomocnicze.Bool2Int(lista[i].czyWyrownanieNorwegia), Pomocnicze.Bool2Int(lista[i].czyWyrownanieFrancja), Pomocnicze.Bool2Int(lista[i].czyWyrownanieAustria), Pomocnicze.Bool2Int(lista[i].czyWyrownanieWlochy));

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the new payment id, or 0 when nothing was saved. When the date check fails, it
        /// shows a message box and then returns 0.
        /// </summary>
        public static int ZapiszPlatnoscDoBazyComplete(Platnosci ps, Kierowca k, ModulPlacowy modulPlacowy, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            bool czyMoznaZapisac = Pomocnicze.CzyPlatnoscMoznaZapisacData(ps, k);
            if (czyMoznaZapisac)
            {
                int id = 0;
                // When this second check fails, id stays 0, nothing is written and no message is
                // shown.
                if (Pomocnicze.CzyMoznaZapisacPlatnoscJuzObsadzona(ps, k, modulPlacowy, connection, ci))
                {
                    // The payment row is inserted first because every later record is keyed by its
                    // id.
                    id = ZapiszPlatnosc(ps, k, true, connection);
                    // ps.id must be set here, because ZapiszWyrownaniaPlacy and
                    // ZapiszDodatkoweSwiadczenia read it from ps.
                    ps.id = id;
                    // Sets the payment date to its end date before ps is passed to the calls
                    // below.
                    ps.data = ps.stop;
                    ZapiszWyrownaniaPlacy(ps.id, ps.listaWyrownan, false, connection);
                    ZapiszDniDlaPlatnosci(modulPlacowy.listaDob, ps, connection);
                    ZapiszUstawieniaPlacowe(k, ps, modulPlacowy.daneDoPrzeliczen, false, connection);
                    ZapiszSkladkiDlaPlatnosci(ps, modulPlacowy.pasek, false, connection);
                    ZapiszDodatkoweSwiadczenia(ps.id, k.ID, 0, ps.listaDodatkowychSwiadczen, connection);
                    ZapiszDetalePlacy(id, modulPlacowy.daneDoPrzeliczen, ps, false, connection);
                    ZapiszRyczalt(1, id, k.danePlacowe.ryczalt, modulPlacowy.skalaRyczaltu, false, connection);
                    ZapiszPasek(modulPlacowy.pasek, id, false, connection);
                    ZapiszPodsumowanie(modulPlacowy.aktywne, id, false, connection);
                }
                return id;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Płatność sprzed daty początku umowy lub po jej zakończeniu");
            }
            return 0;
        }

        /// <summary>
        /// The date is bound as the text from ToShortDateString, which follows the current culture.
        /// Only DateTime values keep their own type in UstawZapytanie, so the database has to parse
        /// this string.
        /// </summary>
        public static int ZapiszPlatnoscMikro(PlatnosciMikro pm, SqlCeConnection connection, bool id)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "Insert into PlaceMikro(IdPracownika, Wysokosc, Data, Brutto, Dodatki) values (", ")",
                pm.idPracownika, pm.wysokosc, pm.data.ToShortDateString(), pm.brutto, pm.dodatki);
            command.ExecuteNonQuery();
            if (id)
            {
                // Uses a new command, so the insert's parameters are not carried over. @@IDENTITY
                // gives the last identity value produced on this connection, which is why the read
                // must follow the insert directly.
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                // The scalar is turned into text and then parsed, so a value that is not an
                // integer throws here.
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }


        /// <summary>
        /// Inserts one Kierowcy row with 26 columns, all bound in the listed order. typ is stored
        /// as its ToString text, and nieaktywny is stored as 0 or 1. When id is true, it returns
        /// the new row's identity; otherwise it returns 0.
        /// </summary>
        public static int ZapiszKierowcePodstawa(Kierowca k, SqlCeConnection connection, bool id)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "insert into Kierowcy (Imie, Nazwisko, Ulica, Kod, Miasto, PESEL, NIP, Numer, NumerKonta, Typ, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, Niepelnosprawnosc, NrDowodu, DowodWystawionyPrzez, TypUmowy, IDUrzadSkarbowy, Wyksztalcenie, Zatrudnienie, Nieaktywny, Powiat, Poczta, Wojewodztwo) VALUES(", ");",
                k.imie, k.nazwisko, k.ulica, k.kod, k.miasto, k.pesel, k.nip, k.numer, k.nrKonta, k.typ.ToString(), k.nrDomu, k.nrLokalu, k.nrUbezpieczenia, k.gmina, k.telefon, k.niepelnosprawnosc, k.nrDowodu, k.dowodWystawionyPrzez, k.typUmowy, k.IDUS, k.wyksztalcenie, k.zatrudnienie, Pomocnicze.Bool2Int(k.nieaktywny), k.powiat, k.poczta, k.wojewodztwo);
            command.ExecuteNonQuery();

            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }

        /// <summary>
        /// Inserts one absence for the given employee and can return the new row's identity.
        /// </summary>
        public static int ZapiszNieobecnosc(Nieobecnosc nb, int driverID, SqlCeConnection connection, bool id)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "insert into Nieobecnosci(Typ, Start, Stop, DriverID) VALUES (", ");",
                nb.typ.ToString(), nb.start, nb.stop, driverID);
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }

        /// <summary>
        /// Every absence in the list is stored under the one driverID passed in. No keys are read
        /// back.
        /// </summary>
        public static void ZapiszListeNieobecnosci(List<Nieobecnosc> lista, int driverID, SqlCeConnection connection)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                ZapiszNieobecnosc(lista[i], driverID,connection, false);
            }
        }

        /// <summary>
        /// Each absence is stored under its own idPracownika, so one list can cover several
        /// employees.
        /// </summary>
        public static void ZapiszListeNieobecnosci(List<Nieobecnosc> lista, SqlCeConnection connection)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                ZapiszNieobecnosc(lista[i], lista[i].idPracownika, connection, false);
            }
        }

        /// <summary>
        /// Stores how a payout is split among the three payment methods. The id parameter fills
        /// DriverID, and each amount passes through ObjectToLDouble before it is bound.
        /// </summary>
        public static void ZapiszRozkladWyplaty(double naRoR, double Przekazem, double Gotowka, int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "Insert into RozkladWyplaty (DriverID, NaROR, Przekazem, Gotowka) VALUES (", ");",
                id, Pomocnicze.ObjectToLDouble(naRoR), Pomocnicze.ObjectToLDouble(Przekazem), Pomocnicze.ObjectToLDouble(Gotowka));
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the employee's pay settings into PlaceKierowcy. Premia is always written as the
        /// text "0", whatever dpk holds. The amounts pass through ObjectToLDouble, and the flags
        /// pass through Bool2Int.
        /// </summary>
        public static int ZapiszDanePlacoweKierowcy(DanePlacoweKierowcy dpk, bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "insert into PlaceKierowcy (DriverID, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Wymiar, Premia, CzasRozliczeniowyJednostka, CzasRozliczeniowyIlosc, PodwyzszoneKosztaUzyskania, CzyPrzyslugujeUlga, DniChorobowe, WykorzystanyUrlop, UzywacPodstawDefault, PodstawaChorobowe, PodstawaChoroboweHr, PodstawaZmienneSkladnikiUrlopowe, PodstawaPrzestoj, PrzestojJakPraca, CoIleWyplataJednostka,CoIleWyplataIlosc, DomyslnyDzienWolny, StawkaNaliczana, SystemPracy, UrlopPrzyslugujacy, PodnosDoUmowy, CzyFEP, CzyFP, CzyFGSP, CzyChoroboweRecznie,CzyChoroboweHrRecznie,CzyPrzestojRecznie,CzyZSURecznie, CzyPierwszyRok, CzyPrzestojWProcentach, StawkaUrlopOkolicznosciowy, CzyStawkaUrlopOkolicznosciowy,CzyPracaNiemcy, CzyPracaNorwegia, CzyPracaFrancja, DodatekStazowyFR, CzyPracaAustria, CzyPracaWlochy, CzyPracaHolandia) VALUES(", ");",
                dpk.IDKierowcy, Pomocnicze.ObjectToLDouble(dpk.pZasadnicza), Pomocnicze.ObjectToLDouble(dpk.dFunkcyjny), Pomocnicze.ObjectToLDouble(dpk.dStazowy), Pomocnicze.ObjectToInt(dpk.wymiar), "0", dpk.okresRozliczeniowyJednostka, dpk.okresRozliczeniowyIlosc, dpk.kosztaUzyskania, Pomocnicze.Bool2Int(dpk.czyPrzyslugujeUlga), dpk.ileMaDniChorobowych, dpk.ileMaDniUrlopu, Pomocnicze.Bool2Int(dpk.czyUzywamyDefaultow), Pomocnicze.ObjectToLDouble(dpk.podstawaChorobowe), Pomocnicze.ObjectToLDouble(dpk.podstawaChoroboweHr), Pomocnicze.ObjectToLDouble(dpk.podstawaZmienneWskaznikiUrlopowe), Pomocnicze.ObjectToLDouble(dpk.podstawaPrzestoj), Pomocnicze.Bool2Int(dpk.czyPrzestojJakPrace), dpk.coIleWyplataJednostka, dpk.coIleWyplataIlosc, dpk.domyslnyDzienWolny, dpk.stawka, dpk.systemPracy, dpk.urlopPrzyslugujacy, Pomocnicze.Bool2Int(dpk.czyPodnosimyDoUmowy), Pomocnicze.Bool2Int(dpk.czyFEP), Pomocnicze.Bool2Int(dpk.czyFP), Pomocnicze.Bool2Int(dpk.czyFGSP), Pomocnicze.Bool2Int(dpk.czyChoroboweRecznie), Pomocnicze.Bool2Int(dpk.czyChorobweHrRecznie), Pomocnicze.Bool2Int(dpk.czyPrzestojRecznie), Pomocnicze.Bool2Int(dpk.czyZSURecznie), Pomocnicze.Bool2Int(dpk.czyPierwszyRok), Pomocnicze.Bool2Int(dpk.czyPrzestojWProcentach), Pomocnicze.ObjectToLDouble(dpk.urlopOkolRecznie), Pomocnicze.Bool2Int(dpk.czyUORecznie), Pomocnicze.Bool2Int(dpk.czyPracaNiemcy), Pomocnicze.Bool2Int(dpk.czyPracaNorwegia), Pomocnicze.Bool2Int(dpk.czyPracaFrancja), dpk.dodatekStazowyFR, Pomocnicze.Bool2Int(dpk.czyPracaAustria), Pomocnicze.Bool2Int(dpk.czyPracaWlochy), Pomocnicze.Bool2Int(dpk.czyPracaHolandia));
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }

        public static int ZapiszKierowcaUmowa(KierowcaUmowa ku,  bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            // CzasUmowy is stored as text: "określony" when czasOkreslony is true, otherwise
            // "nieokreślony".
            string czasOkreslony = ku.czasOkreslony == true ? "określony" : "nieokreślony";
            command.Connection = connection;
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB", true);
            
            // The three dates are bound as text in year-month-day form, such as "YYYY-MM-DD", with
            // two-digit month and day. The three amounts are rounded by Zaokraglij before they are
            // stored.
            UstawZapytanie(command, "insert into Umowa (IDPracownika, CzasUmowy, IloscMiesiecy, Stanowisko, DataZawarcia, DataRozpoczeciaPracy, DataZwolnienia, MiejsceWykonywania, Archiwalna, Rozliczenie, ORozliczeniowy, PZasadnicza, DFunkcyjny, DStazowy, Wymiar) VALUES(", ");",
                ku.IDPracownika, czasOkreslony, ku.czasUmowy, ku.stanowisko, ku.dataZawarcia.ToString("yyyy-MM-dd"), ku.pierwszyDzienWPracy.ToString("yyyy-MM-dd"), ku.dataZwolnienia.ToString("yyyy-MM-dd"), ku.miejsceWykonywania, ku.archiwalna, ku.rozliczenie, ku.oRozliczeniowy, Pomocnicze.Zaokraglij(ku.pZasadnicza), Pomocnicze.Zaokraglij(ku.dFunkcyjny), Pomocnicze.Zaokraglij(ku.dStazowy), ku.wymiar);
            command.ExecuteNonQuery();

            // The identity can be read back so that the caller can refer to the new contract row.
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }

        /// <summary>
        /// The Podstawy insert names no employee or payment column. The identity returned when id
        /// is true is therefore the caller's way to link this row. Seven of the values pass through
        /// Zadwojkoj, while choroboweNadgodziny is stored as given.
        /// </summary>
        public static int ZapiszPodstawy(Podstawy podstawy, bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UstawZapytanie(command, "Insert into Podstawy(Przestoj, Dyzur50, Dyzur100, Nadgodziny50, Nadgodziny100, Sredniotygodniowe, NS, ChoroboweNadgodziny) Values (", ")",
                Pomocnicze.Zadwojkoj(podstawy.przestoj), Pomocnicze.Zadwojkoj(podstawy.dyzur50), Pomocnicze.Zadwojkoj(podstawy.dyzur100), Pomocnicze.Zadwojkoj(podstawy.nadgodziny50), Pomocnicze.Zadwojkoj(podstawy.nadgodziny100), Pomocnicze.Zadwojkoj(podstawy.sredniotygodniowe), Pomocnicze.Zadwojkoj(podstawy.ns), podstawy.choroboweNadgodziny);
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int ID = int.Parse(command.ExecuteScalar().ToString());
                return ID;
            }
            return 0;
        }
    }
}
