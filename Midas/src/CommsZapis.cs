/*
 * Writes contract, contract-condition, payslip, summary and lump-sum rows into SQL Server Compact
 * tables over a connection the caller supplies. Each method builds one INSERT or UPDATE by
 * concatenating values into quoted literals, passes text fields through EscapujSql, and runs the
 * statement on that connection. The two contract savers insert when the given id is 0 and update
 * otherwise. They can also delete the old condition rows and save a new list through
 * ZapiszListeWarunkowUmowy and ZapiszWarunekUmowy. New keys are read with @@IDENTITY on the same
 * connection right after an insert, so no other insert may run on that connection in between. None
 * of these methods opens, closes or commits the connection.
 */
namespace Midas
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
    using System.Windows;

    internal partial class Comms
    {
        /// <summary>
        /// Saves one UmowaZlecenie row. idUmowy 0 inserts a new row and any other value updates the
        /// row with that ID. zWarunkami also saves uz.warunkiDodatkowe, and wyczyscStareWarunki
        /// deletes the existing conditions first, but only on update. With id true it returns the
        /// contract's key; otherwise it returns 0, even after an update.
        /// </summary>
        public static int ZapiszUmoweZlecenie(int idUmowy, UmowaZlecenie uz, SqlCeConnection connection, bool zWarunkami, bool id, bool wyczyscStareWarunki)
        {
            // One command object carries either the insert or the update. Identity lookups below
            // replace it with a fresh command on the same connection.
            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = connection;
            int idUmowyZlecenia = 0;
            if (idUmowy == 0)
            {
                // Columns and values pair up only by position, so both lists must change together.
                // Flags are stored as whatever Bool2Int returns. Dates use ToShortDateString,
                // which follows the current culture's short date format. Numbers use their default
                // ToString, also culture-dependent. Every value is written as a quoted literal.
                comm.CommandText = "Insert into UmowyZlecenia (IdKierowcy, Imie, Nazwisko, NrDowodu, DWydanyPrzez, Ulica, NrDomu, NrLokalu, Kod, Miasto, " +
                                   "NazwaFirmy, NIP, REGON, RImie, RNazwisko, Usluga, DataZawarcia, DataRealizacji, Wynagrodzenie, Czas, WynagrodzenieH, Stala, Zatrudniony, " +
                                   "PowyzejMinimalnego, UczenStudent, EmeryturaRenta, UEmerytalne, UChorobowe, URentowe, UWypadkowe, UZdrowotne, Identyfikator, " +
                                   "DataUtworzenia, KosztyUzyskania, Zagraniczny) " +
                                   "Values('" + uz.IDPracownika + "','" + EscapujSql(uz.imie) + "','" + EscapujSql(uz.nazwisko) +
                                   "','" + EscapujSql(uz.nrDowodu) + "','" + EscapujSql(uz.dWydanyPrzez) + "','" + EscapujSql(uz.ulica) +
                                   "','" + EscapujSql(uz.nrDomu) + "','" + EscapujSql(uz.nrLokalu) + "','" + EscapujSql(uz.kod) +
                                   "','" + EscapujSql(uz.miasto) + "','" + EscapujSql(uz.nazwaFirmy) + "','" + EscapujSql(uz.NIP) + "','" + EscapujSql(uz.REGON) + "','" + EscapujSql(uz.reprezentantImie) + "','" + EscapujSql(uz.ReprezentantNazwisko) +
                                   "','" + EscapujSql(uz.usluga) + "','" + uz.dataZawarcia.ToShortDateString() + "','" + uz.dataRealizacji.ToShortDateString() + "','" + uz.wynagrodzenie +
                                   "','" + uz.czas + "','" + uz.wynagrodzenieH + "','" + Pomocnicze.Bool2Int(uz.stala) + "','" + Pomocnicze.Bool2Int(uz.zatrudniony) +
                                   "','" + Pomocnicze.Bool2Int(uz.powyzejMinimum) + "','" + Pomocnicze.Bool2Int(uz.uczenStudent) + "','" + Pomocnicze.Bool2Int(uz.emeryturaRenta) + "','" +
                                   Pomocnicze.Bool2Int(uz.uEmerytalne) + "','" + Pomocnicze.Bool2Int(uz.uChorobowe) + "','" + Pomocnicze.Bool2Int(uz.uRentowe) + "','" +
                                   Pomocnicze.Bool2Int(uz.uWypadkowe) + "','" + Pomocnicze.Bool2Int(uz.uZdrowotne) + "','" + EscapujSql(uz.identyfikator) + "','" + uz.dataUtworzenia.ToShortDateString() + "','" +
                                   Pomocnicze.ObjectToLDouble(uz.kosztyUzyskania) + "','" + Pomocnicze.Bool2Int(uz.zagraniczny) + "');";
                comm.ExecuteNonQuery();
            }
            else
            {
                // The update rewrites only the service, dates, pay, flag, identifier, creation
                // date and cost columns. Driver, personal, address and company columns keep the
                // values stored at insert.
                comm.CommandText = "update UmowyZlecenia set Usluga ='" + EscapujSql(uz.usluga) + "', DataZawarcia='" + uz.dataZawarcia.ToShortDateString() + "'," +
                                    "DataRealizacji = '" + uz.dataRealizacji.ToShortDateString() + "', Wynagrodzenie ='" + uz.wynagrodzenie + "', Czas ='" + uz.czas +
                                    "'," + "WynagrodzenieH = '" + uz.wynagrodzenieH + "'," + "Stala ='" + Pomocnicze.Bool2Int(uz.stala) + "'," + "Zatrudniony ='" + Pomocnicze.Bool2Int(uz.zatrudniony) + "'," +
                                    "PowyzejMinimalnego ='" + Pomocnicze.Bool2Int(uz.powyzejMinimum) + "', UczenStudent ='" + Pomocnicze.Bool2Int(uz.uczenStudent) + "'," +
                                    "EmeryturaRenta = '" + Pomocnicze.Bool2Int(uz.emeryturaRenta) + "'," +
                                    "Identyfikator = '" + EscapujSql(uz.identyfikator) + "'," +
                                    "UEmerytalne = '" + Pomocnicze.Bool2Int(uz.uEmerytalne) + "'," +
                                    "UChorobowe = '" + Pomocnicze.Bool2Int(uz.uChorobowe) + "'," +
                                    "URentowe = '" + Pomocnicze.Bool2Int(uz.uRentowe) + "'," +
                                    "UWypadkowe = '" + Pomocnicze.Bool2Int(uz.uWypadkowe) + "'," +
                                    "UZdrowotne = '" + Pomocnicze.Bool2Int(uz.uZdrowotne) + "'," +
                                    "DataUtworzenia = '" + uz.dataUtworzenia.ToShortDateString() + "'," +
                                    "KosztyUzyskania = '" + Pomocnicze.ObjectToLDouble(uz.kosztyUzyskania) + "', " +
                                    "Zagraniczny = '" + Pomocnicze.Bool2Int(uz.zagraniczny) + "' " +
                                    "where ID ='" + idUmowy.ToString() + "' ;";
                comm.ExecuteNonQuery();

                // Deleting before the re-save below makes the new list replace the old conditions.
                // If this flag is false and zWarunkami is true, the list is added on top of the
                // existing rows.
                if (wyczyscStareWarunki)
                {
                    Comms.UsunWarunkiUmowy(idUmowy, 1, connection);//1 - UMOWA ZLECENIE
                }
            }

            if (zWarunkami)
            {
                if (idUmowy == 0)//czyli dodajemy
                {
                    // The key must be read here, before any condition is inserted. Each
                    // ZapiszWarunekUmowy insert changes @@IDENTITY, so a later read would return a
                    // condition's key instead of the contract's.
                    comm = new SqlCeCommand("select @@IDENTITY;", connection);
                    idUmowyZlecenia = int.Parse(comm.ExecuteScalar().ToString());
                }
                else
                {
                    idUmowyZlecenia = idUmowy;
                }

                // Every condition row gets this contract key in IDUmowy. An empty list inserts
                // nothing.
                ZapiszListeWarunkowUmowy(uz.warunkiDodatkowe, connection, idUmowyZlecenia);
            }

            if (id)
            {
                // When conditions were not saved, idUmowyZlecenia is still 0 here, so the update
                // case takes idUmowy.
                if (idUmowyZlecenia == 0)
                {
                    idUmowyZlecenia = idUmowy;
                }

                if (idUmowyZlecenia == 0)
                {
                    // Only a new contract saved without conditions reaches this point. No insert
                    // has run since the contract row, so @@IDENTITY still holds its key. Example:
                    // the row got key 42, there were no conditions, and id is true, so the method
                    // returns 42.
                    comm = new SqlCeCommand("select @@IDENTITY;", connection);
                    idUmowyZlecenia = int.Parse(comm.ExecuteScalar().ToString());
                }

                return idUmowyZlecenia;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same flow as ZapiszUmoweZlecenie, but for the UmowyODzielo table. The conditions are
        /// deleted under type code 2, and PodajId selects whether the key is returned or 0.
        /// </summary>
        public static int ZapiszUmoweODzielo(int idUmowy, UmowaODzielo uod, SqlCeConnection connection, bool zWarunkami, bool PodajId, bool wyczyscStareWarunki)
        {
            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = connection;
            int idUmowyODzielo = 0;

            if (idUmowy == 0) //nowy wpis
            {
                // The contract and delivery dates are written as yyyy-MM-dd, while DataUtworzenia
                // uses the culture's short date. The insert also stores the payment id, the
                // F-prefixed address fields, day count, PESEL, account number and employee NIP.
                comm.CommandText = "Insert into UmowyODzielo (IDPracownika, IDPlatnosci, Imie, Nazwisko, NumerDowodu, DWydanyPrzez, Ulica, NrDomu, NrLokalu, Kod, Miasto, " +
                                  "NazwaFirmy, NIP, REGON, RImie, RNazwisko, Dzielo, DataZawarcia, DataRealizacji, Wynagrodzenie, Identyfikator, KosztyUzyskania, FUlica, FNrDomu, FNrLokalu, FKod, FMiasto, Dni, PESEL, NrKonta, NIPPracownika, " +
                                  "DataUtworzenia) " +
                                  "Values('" + uod.IDPracownika + "','" + uod.IDPlatnosci + "','" + EscapujSql(uod.imie) + "','" + EscapujSql(uod.nazwisko) + "','" + EscapujSql(uod.numerDowodu) + "','" + EscapujSql(uod.dWydanyPrzez) + "','" + EscapujSql(uod.ulica) +
                                  "','" + EscapujSql(uod.nrDomu) + "','" + EscapujSql(uod.nrLokalu) + "','" + EscapujSql(uod.kod) + "','" + EscapujSql(uod.miasto) + "','" + EscapujSql(uod.nazwaFirmy) + "','" + EscapujSql(uod.NIP) + "','" + EscapujSql(uod.REGON) + "','" + EscapujSql(uod.rImie) + "','" + EscapujSql(uod.rNazwisko) +
                                  "','" + EscapujSql(uod.dzielo) + "','" + uod.dataZawarcia.ToString("yyyy-MM-dd") + "','" + uod.dataRealizacji.ToString("yyyy-MM-dd") + "','" + uod.wynagrodzenie +
                                  "','" + EscapujSql(uod.identyfikator) + "','" + uod.kosztyUzyskania + "','" + EscapujSql(uod.fUlica) + "','" + EscapujSql(uod.fNrDomu) + "','" + EscapujSql(uod.fNrLokalu) + "','" + EscapujSql(uod.fKod) + "','" + EscapujSql(uod.fMiasto) + "','" + uod.dni + "','" +
                                   EscapujSql(uod.PESEL) + "','" + EscapujSql(uod.nrKonta) + "','" + EscapujSql(uod.NIPPracownika) + "','" + uod.dataUtworzenia.ToShortDateString() + "');";
                comm.ExecuteNonQuery();
            }
            else //aktualizacja wpisu
            {
                // Wynagrodzenie goes through Pomocnicze.Zaokraglij here, but the insert above
                // writes the raw value. Personal, company and F-prefixed address columns are not
                // part of the update.
                comm.CommandText = "update UmowyODzielo set Dzielo ='" + EscapujSql(uod.dzielo) +
                                   "', DataZawarcia='" + uod.dataZawarcia.ToString("yyyy-MM-dd") + "'," +
                                   "DataRealizacji = '" + uod.dataRealizacji.ToString("yyyy-MM-dd") + "', Wynagrodzenie ='" + Pomocnicze.Zaokraglij(uod.wynagrodzenie) + "'," +
                                   "Identyfikator = '" + EscapujSql(uod.identyfikator) + "'," +
                                   "Dni = '" + uod.dni + "'," +
                                   "PESEL = '" + EscapujSql(uod.PESEL) + "'," +
                                   "NrKonta = '" + EscapujSql(uod.nrKonta) + "'," +
                                   "NIPPracownika = '" + EscapujSql(uod.NIPPracownika) + "'," +
                                   "KosztyUzyskania = '" + uod.kosztyUzyskania + "'," +
                                   "DataUtworzenia = '" + uod.dataUtworzenia.ToShortDateString() + "' " +
                                   "where ID ='" + idUmowy + "' ;";

                comm.ExecuteNonQuery();

                if (wyczyscStareWarunki)
                {
                    Comms.UsunWarunkiUmowy(idUmowy, 2, connection);//2 - U DZIELO
                }
            }

            if (zWarunkami)
            {
                if (idUmowy == 0)//czyli dodajemy
                {
                    // As in ZapiszUmoweZlecenie, the key is read before the condition inserts
                    // change @@IDENTITY.
                    comm = new SqlCeCommand("select @@IDENTITY;", connection);
                    idUmowyODzielo = int.Parse(comm.ExecuteScalar().ToString());
                }
                else
                {
                    idUmowyODzielo = idUmowy;
                }

                ZapiszListeWarunkowUmowy(uod.warunkiDodatkowe, connection, idUmowyODzielo);
            }

            if (PodajId)
            {
                if (idUmowyODzielo == 0)
                {
                    idUmowyODzielo = idUmowy;
                }

                if (idUmowyODzielo == 0)
                {
                    // Reached only for a new contract saved without conditions, when the last
                    // insert on the connection is still the UmowyODzielo row.
                    comm = new SqlCeCommand("select @@IDENTITY;", connection);
                    idUmowyODzielo = int.Parse(comm.ExecuteScalar().ToString());
                }

                return idUmowyODzielo;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts each condition in list order without reading keys. A null list throws on
        /// lista.Count before any insert runs, so the rows already written by the calling contract
        /// method stay in place.
        /// </summary>
        public static void ZapiszListeWarunkowUmowy(List<WarunkiUmowy> lista, SqlCeConnection connection, int idUmowy)
        {
            for (int a = 0; a < lista.Count; a++)
            {
                ZapiszWarunekUmowy(lista[a], connection, idUmowy, false);
            }
        }

        public static int ZapiszWarunekUmowy(WarunkiUmowy warunek, SqlCeConnection connection, int idUmowy, bool id)
        {
            SqlCeCommand comm;

            // tresc goes into Tresc and opis goes into the Naglowek column.
            comm = new SqlCeCommand("Insert into WarunkiUmowy (IDUmowy, Tresc, Naglowek, TypUmowy) VALUES ('" + idUmowy +
                                        "','" + EscapujSql(warunek.tresc) + "','" + EscapujSql(warunek.opis) + "','" + warunek.typUmowy + "')",
                                        connection);
            comm.ExecuteNonQuery();

            if (id)
            {
                comm = new SqlCeCommand("select @@IDENTITY;", connection);
                int id2 = int.Parse(comm.ExecuteScalar().ToString());
                return id2;
            }
            else
            {
                return 0;
            }
        }

        public static int ZapiszPasek(Pasek p, int idPlatnosci, bool id, SqlCeConnection connection)
        {
            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = connection;

            // The P-prefixed columns receive the podstawa fields, so for example PZdrowotne gets
            // p.podstawaZdrowotne. The U…ZUS columns receive fields such as p.EmerytalneZUS, and
            // the P…ZUS columns receive podstawa…ZUS. Sztuczny gets p.sztuczna through Bool2Int.
            // Columns and values match only by position.
            comm.CommandText = "insert into Pasek(IDPlatnosci, Netto, Brutto, Dodatki, PZdrowotne, PEmerytalne, " +
                                          "PChorobowe, PRentowe, PWypadkowe, PPodatek, ZdrowotnePl, ZdrowotnePr,ChorobowePl, ChorobowePr, " +
                                          "EmerytalnePl, EmerytalnePr, RentowePl, RentowePr, WypadkowePl, WypadkowePr, FPPl, FGSPPl, FEPPl, " +
                                          "ZdrowotneDoOdliczenia, ZaliczkaNaPodatek,ZaliczkaDoUS, ZdrowotneZredukowane, " +
                                          "ZdrowotneDoOdliczeniaZredukowane, SumaSkladekPracownik, SumaSkladekPlatnik, Sztuczny, KosztyUzyskania, " +
                                          "UEmerytalneZUS, URentoweZUS, UChoroboweZUS, UWypadkoweZUS, UZdrowotneZUS, " +
                                          "PEmerytalneZUS, PRentoweZUS, PChoroboweZUS, PWypadkoweZUS, PZdrowotneZUS, " +
                                          "ZasilkiZUS, ZasilekChorobowy, BruttoBezZasilkow, Odliczenia, OdliczeniaOdNetto, PitZUS) "+
                                          "VALUES('" + idPlatnosci + "','" + p.netto + "','" + p.brutto + "','" + p.dodatki + "','" + p.podstawaZdrowotne + "','" + p.podstawaEmerytalne +
                                          "','" + p.podstawaChorobowe + "','" + p.podstawaRentowe + "','" + p.podstawaWypadkowe + "','" + p.podstawaPodatek + "','" + p.zdrowotnePl + "','" + p.zdrowotnePr +
                                          "','" + p.chorobowePl + "','" + p.chorobowePr + "','" + p.emerytalnePl + "','" + p.emerytalnePr + "','" + p.rentowePl + "','" + p.rentowePr +
                                          "','" + p.wypadkowePl + "','" + p.wypadkowePr + "','" + p.FPPl + "','" + p.FGSPPl + "','" + p.FEPPl + "','" + p.zdrowotneDoOdliczenia + "','" +
                                          p.zaliczkaNaPodatek + "','" + p.zaliczkaDoUS + "','" + p.zdrowotneZredukowane + "','" + p.zdrowotneDoOdliczeniaZredukowane + "','" + p.sumaSkladekPracownika +
                                          "','" + p.sumaSkladekPlatnika + "','" + Pomocnicze.Bool2Int(p.sztuczna) + "','" + p.kosztyUzyskania + "','" + p.EmerytalneZUS + "','" + p.RentoweZUS +
                                          "','" + p.ChoroboweZUS + "','" + p.WypadkoweZUS + "','" + p.ZdrowotneZUS + "','" + p.podstawaEmerytalneZUS + "','" + p.podstawaRentoweZUS + "','" + p.podstawaChoroboweZUS +
                                          "','" + p.podstawaWypadkoweZUS + "','" + p.podstawaZdrowotneZUS + "','" + p.zasilkiZUS + "','" + p.zasilekChorobowy + "','" + p.bruttoBezZasilkow + "','" + p.odliczenia +
                                          "','" + p.odliczeniaOdNetto + "','" + p.pitZUS + "');";
            comm.ExecuteNonQuery();

            if (id)
            {
                comm = new SqlCeCommand("select @@IDENTITY;", connection);
                int idPaska = int.Parse(comm.ExecuteScalar().ToString());
                return idPaska;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts one summary row linked to idPlatnosci and returns its key when id is true, or 0
        /// otherwise.
        /// </summary>
        public static int ZapiszPodsumowanie(Podsumowanie p, int idPlatnosci, bool id, SqlCeConnection connection)
        {
            // Without this default, the reads of dodatkiFrancja fields below would throw on null.
            // The default is stored on the caller's object, so p.dodatkiFrancja is non-null after
            // the call.
            if (p.dodatkiFrancja == null)
            {
                p.dodatkiFrancja = new FrancjaNadgodziny();
            }

            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = connection;

            // Several column names differ from their fields: akordowa gets p.akordowo,
            // nieobecnoscUsprBezpl gets p.nieobecnoscUsprawiedliwionaBezplatna, and
            // pracaWNiemczech gets p.pracaNiemcy. pracaFrancjaN25 receives francja_n25 +
            // francja_r25. The parentheses make that + apply to the two fields themselves before
            // string concatenation, so no separate column holds francja_r25.
            comm.CommandText = "insert into Podsumowania (IDPlatnosci, Start, Stop, dodatekDyzurowy, norma, normaSkorygowana, pracaRealna, przestoj, nadgodziny50, nadgodziny100, dyzur50, dyzur100," +
                                              "rekompensataDyzur50, rekompensataDyzur100, rekompensataNadgodziny50, rekompensataNadgodziny100, godzinyNiS, godzinySredniookresowe, chorobowe100, chorobowe100hrs, " +
                                              "chorobowe80, chorobowe80hrs, chorobowe70, chorobowe70hrs, chorobowe100ZUS," +
                                              "chorobowe100hrsZUS, chorobowe80ZUS, chorobowe80hrsZUS, chorobowe70ZUS, chorobowe70hrsZUS, " +
                                              "urlopWypoczynkowy, urlopOkolicznosciowy, urlopBezplatny, nieobecnoscUsprawiedliwiona, nieobecnoscNieusprawiedliwiona, nocne, pracaWTrudnychWarunkach, " +
                                              "ileDni, akordowa, prowizyjna, ileDniZDanymi, pracaWNormie, n50zTeraz, n100zTeraz, d100zTeraz, ileDniRoboczych, " +
                                              "ileDniRoboczychZDanymi, StartOkresu, StopOkresu, stygTeraz, urlopMacierzynski, urlopWychowawczy, urlopMacierzynskihrs, urlopWychowawczyhrs, udzielonyCzasWolny," +
                                              "ponadwymiarowe, godzinyNiSWszystkie, kilometry, nieobecnoscUsprBezpl, pracaWNiemczech, pracaWNorwegii, dietyDE, noclegiDE, " +
                                              "dietyNO, noclegiNO, pracaFrancja, pracaFrancjaN25, pracaFrancjaN50, DniDietyDE, DniNolegiDE, AmplitudaFrancja, pracaFrancjaNocne," +
                                              "pracaFrancjaNiS, dietyFR, noclegiFR, pracaWAustrii, dietyAT, noclegiAT, DniNoclegiAT, DniDietyAT, pracaWeWloszech, pracaWHolandii) " +
                                              "VALUES('" + idPlatnosci + "','" + p.start +
                                              "','" + p.stop + "','" + p.dodatekDyzurowy + "','" + p.norma + "','" + p.normaSkorygowana + "','" + p.pracaRealna + "','" + p.Przestoj +
                                              "','" + p.nadgodziny50 + "','" + p.nadgodziny100 + "','" + p.dyzur50 + "','" + p.dyzur100 + "','" + p.rekompensataDyzur50 +
                                              "','" + p.rekompensataDyzur100 + "','" + p.rekompensataNadgodziny50 + "','" + p.rekompensataNadgodziny100 + "','" + p.godzinyNiS +
                                              "','" + p.godzinySrednioOkresowe + "','" + p.chorobowe100 + "','" + p.chorobowe100hrs + "','" + p.chorobowe80 + "','" + p.chorobowe80hrs + "','" +
                                              p.chorobowe70 + "','" + p.chorobowe70hrs + "','" + p.chorobowe100ZUS + "','" + p.chorobowe100hrsZUS + "','" + p.chorobowe80ZUS + "','" +
                                              p.chorobowe80hrsZUS + "','" + p.chorobowe70ZUS + "','" + p.chorobowe70hrsZUS + "','" + p.urlopWypoczynkowy + "','" +
                                              p.urlopOkolicznosciowy + "','" + p.urlopBezplatny + "','" + p.nieobecnoscUsprawiedliwiona + "','" + p.nieobecnoscNieusprawiedliwiona + "','" +
                                              p.nocne + "','" + p.pracaWTrudnychWarunkach + "','" + p.ileDni + "','" + p.akordowo + "','" + p.prowizyjnie + "','" + p.ileDniZDanymi + "','" + p.pracaWNormie + "','" + p.n50zTeraz + "','" +
                                              p.n100zTeraz + "','" + p.d100zTeraz + "','" + p.ileDniRoboczych + "','" + p.ileDniRoboczychZDanymi + "','" + p.startOkresu + "','" + p.stopOkresu + "','" + p.stygTeraz + 
                                              "','" + p.urlopMacierzynski + "','" + p.urlopWychowawczy + "','" + p.urlopMacierzynskihrs + "','" + p.urlopWychowawczyhrs + "','" + p.udzielonyCzasWolny + "','" +
                                              p.ponadwymiarowe + "','" + p.godzinyNiSWszystkie + "','" + p.kilometry + "','" + p.nieobecnoscUsprawiedliwionaBezplatna + "','" + p.pracaNiemcy + "','" + p.pracaNorwegia + "','" + p.kwotaDietyDE + "','" + p.kwotaNoclegiDE +
                                              "','" + p.kwotaDietyNO + "','" + p.kwotaNoclegiNO + "','" + p.pracaFrancja + "','" + (p.dodatkiFrancja.francja_n25 + p.dodatkiFrancja.francja_r25) + "','" + p.dodatkiFrancja.francja_n50 + "','" +
                                              p.dniDietyDE + "','" + p.dniNoclegiDE + "','" + p.dodatkiFrancja.amplituda + "','" + p.dodatkiFrancja.francja_nocne + "','" + p.dodatkiFrancja.francja_nis + "','" +
                                              p.kwotaDietyFR + "','" + p.kwotaNoclegiFR + "','" + p.pracaAustria + "','" + p.kwotaDietyAT + "','" + p.kwotaNoclegiAT + "','" + p.dniNoclegiAT + "','" + p.dniDietyAT + "','" +
                                              p.pracaWlochy + "','" + p.pracaHolandia + "');";

            comm.ExecuteNonQuery();

            if (id)
            {
                comm = new SqlCeCommand("select @@IDENTITY;", connection);
                int idPodsumowania = int.Parse(comm.ExecuteScalar().ToString());
                return idPodsumowania;
            }
            else
            {
                return 0;
            }
        }

        public static int ZapiszRyczalt(int typ, int idP, Ryczalty ryczalt, double skala, bool id, SqlCeConnection connection)
        {
            SqlCeCommand comm = new SqlCeCommand();
            comm.Connection = connection;

            int op, pid;

            //typ - 0 - umowa
            //idP to albo id umowy albo id podliczenia
            if (typ == 0)
            {
                op = idP;
                pid = 0;
            }
            else
            {
                op = 0;
                pid = idP;
            }

            // skala is cut to at most 11 characters of its ToString text, without rounding.
            // Example with a dot separator: 1.0/3 prints as 0.333333333333333 and is stored as
            // 0.333333333, while 1.5 stays 1.5.
            comm.CommandText = "insert into Ryczalty(IdPracownika, Nadgodziny, Dyzury, Nocne, PracaWTrudnychWarunkach, Sredniotygodniowe, NiS, CzyNadgodziny, CzyDyzury, CzyNocne, CzyPracaWTrudnychWarunkach, CzySredniotygodniowe, " +
                                "CzyNiS, CzySkalowane, Skala, IdPlatnosci) VALUES ('" + op + "','" + ryczalt.nadgodziny.ToString() + "','" + ryczalt.dyzury.ToString() + "','" +
                                ryczalt.nocne.ToString() + "','" + ryczalt.pracaWTrudnychWarunkach.ToString() + "','" + ryczalt.sredniotygodniowe.ToString() + "','" + ryczalt.nis.ToString() + "','" + Pomocnicze.Bool2Int(ryczalt.czyNadgodziny) + "','" + Pomocnicze.Bool2Int(ryczalt.czyDyzury) + "','" + Pomocnicze.Bool2Int(ryczalt.czyNocne) + "','" +
                                Pomocnicze.Bool2Int(ryczalt.czyPracaWTrudnychWarunkach) + "','" + Pomocnicze.Bool2Int(ryczalt.czySredniotygodniowe) + "','" + Pomocnicze.Bool2Int(ryczalt.czyNiS) + "','" + Pomocnicze.Bool2Int(ryczalt.czySkalowane) + "', '" + skala.ToString().Substring(0, Math.Min(11, skala.ToString().Length)) + "','" + pid + "');";
            comm.ExecuteNonQuery();

            if (id)
            {
                comm = new SqlCeCommand("select @@IDENTITY;", connection);
                int idRyczaltu = int.Parse(comm.ExecuteScalar().ToString());
                return idRyczaltu;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal. Only fields built as text go
        /// through it; numbers, ids and dates are concatenated directly.
        /// </summary>
        private static string EscapujSql(object wartosc)
        {
            // A null value becomes an empty literal, so the column stores an empty string rather
            // than SQL NULL.
            if (wartosc == null)
            {
                return string.Empty;
            }

            // Each apostrophe is doubled so it stays inside the quoted literal. Example: it's
            // becomes it''s.
            return wartosc.ToString().Replace("'", "''");
        }
    }

}
