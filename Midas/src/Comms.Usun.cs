/*
 * Inserts and deletes rows in a SQL Server Compact database for the Comms class: companies,
 * employee groups and schedules are written, and payroll-related tables are cleared by employee,
 * payment, contract or group. Every method builds a SqlCeCommand on the caller's connection and
 * runs it at once; none opens, closes or wraps the connection in a transaction, so the caller owns
 * connection state and any atomicity. Deleting an employee's data fans out: UsunDaneKierowcy
 * clears per-driver tables and calls UsunWyplateFull for each payment ID it reads, which also
 * drops that payment from the in-memory ModulPlacowy lists. UsunGrupePracownicza chains group
 * detachment, schedule removal and benefit cleanup before removing the group row itself.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows;

namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Converts any value to text for a command parameter: null becomes an empty string and
        /// anything else its ToString() result. Every parameter added through this helper is
        /// therefore sent as a string, including the Bool2Int results.
        /// </summary>
        private static object ParametrTekstowy(object wartosc)
        {
            return wartosc == null ? "" : wartosc.ToString();
        }

        /// <summary>
        /// Inserts one Firma as a row of 23 columns, each bound as a named parameter. When id is
        /// true it returns the new row's identity; otherwise it returns 0, which is not a row ID.
        /// </summary>
        public static int ZapiszFirme(Firma firma, bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // The VALUES list must stay in the same order as the column list. Several parameter
            // names differ from their columns (@konto goes to NrKonta, @powyzej24Miesiecy to
            // czy24Miesiace, @czyOsobaFizyczna to OsobaFizyczna), so a new column has to be added
            // at the same position in both lists.
            command.CommandText = "insert into Firmy(Nazwa, NIP, REGON, Numer, Ulica, Kod,Miasto , Email, Telefon, NrKonta, ReprezentantImie, ReprezentantNazwisko, ReprezentantStanowisko, NazwaSkrocona, Gmina, Bank, NumerLokalu, czy24Miesiace, SporzadzaImie, SporzadzaNazwisko, OsobaFizyczna, REGONosfizyczna, NAZWAosfizyczna )VALUES(@nazwa, @nip, @regon, @numer, @ulica, @kod, @miasto, @email, @telefon, @konto, @repImie, @repNazwisko, @repStanowisko, @nazwaSkrocona, @gmina, @bank, @numerLokalu, @powyzej24Miesiecy, @sporzadzaImie, @sporzadzaNazwisko, @czyOsobaFizyczna, @osFizycznaREGON, @osFizycznaNazwa)";
            command.Parameters.AddWithValue("@nazwa", ParametrTekstowy(firma.nazwa));
            command.Parameters.AddWithValue("@nip", ParametrTekstowy(firma.nIP));
            command.Parameters.AddWithValue("@regon", ParametrTekstowy(firma.rEGON));
            command.Parameters.AddWithValue("@numer", ParametrTekstowy(firma.numer));
            command.Parameters.AddWithValue("@ulica", ParametrTekstowy(firma.ulica));
            command.Parameters.AddWithValue("@kod", ParametrTekstowy(firma.kod));
            command.Parameters.AddWithValue("@miasto", ParametrTekstowy(firma.miasto));
            command.Parameters.AddWithValue("@email", ParametrTekstowy(firma.email));
            command.Parameters.AddWithValue("@telefon", ParametrTekstowy(firma.telefon));
            command.Parameters.AddWithValue("@konto", ParametrTekstowy(firma.konto));
            command.Parameters.AddWithValue("@repImie", ParametrTekstowy(firma.repImie));
            command.Parameters.AddWithValue("@repNazwisko", ParametrTekstowy(firma.repNazwisko));
            command.Parameters.AddWithValue("@repStanowisko", ParametrTekstowy(firma.repStanowisko));
            command.Parameters.AddWithValue("@nazwaSkrocona", ParametrTekstowy(firma.nazwaSkrocona));
            command.Parameters.AddWithValue("@gmina", ParametrTekstowy(firma.gmina));
            command.Parameters.AddWithValue("@bank", ParametrTekstowy(firma.bank));
            command.Parameters.AddWithValue("@numerLokalu", ParametrTekstowy(firma.numerLokalu));
            // This flag, like @czyOsobaFizyczna below, goes through Bool2Int and then
            // ParametrTekstowy, so it is stored as the text of that integer.
            command.Parameters.AddWithValue("@powyzej24Miesiecy", ParametrTekstowy(Pomocnicze.Bool2Int(firma.powyzej24Miesiecy)));
            command.Parameters.AddWithValue("@sporzadzaImie", ParametrTekstowy(firma.sporzadzaImie));
            command.Parameters.AddWithValue("@sporzadzaNazwisko", ParametrTekstowy(firma.sporzadzaNazwisko));
            command.Parameters.AddWithValue("@czyOsobaFizyczna", ParametrTekstowy(Pomocnicze.Bool2Int(firma.czyOsobaFizyczna)));
            command.Parameters.AddWithValue("@osFizycznaREGON", ParametrTekstowy(firma.osFizycznaREGON));
            command.Parameters.AddWithValue("@osFizycznaNazwa", ParametrTekstowy(firma.osFizycznaNazwa));
            command.ExecuteNonQuery();
            if (id)
            {
                // @@IDENTITY returns the last identity value generated on this connection. It must
                // run on the same connection straight after the insert. The scalar is read back as
                // text and parsed with int.Parse.
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int _id = int.Parse(command.ExecuteScalar().ToString());
                return _id;
            }
            return 0; 
        }
        /// <summary>
        /// Inserts a group with only its name and follows the same id/identity pattern as
        /// ZapiszFirme.
        /// </summary>
        public static int ZapiszGrupe(GrupaPracownicza grupa, bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "insert into GrupyPracownicze(Nazwa) VALUES(@nazwa)";
            command.Parameters.AddWithValue("@nazwa", ParametrTekstowy(grupa.NazwaGrupy));
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int _id = int.Parse(command.ExecuteScalar().ToString());
                return _id;
            }
            return 0; 
        }
        /// <summary>
        /// Inserts one schedule row for a group, with three shifts and an overtime-limit flag.
        /// Values are written into the SQL text as single-quoted literals rather than parameters,
        /// so the database has to convert each value's ToString() text to its column type. The
        /// flags pass through Bool2Int first.
        /// </summary>
        public static int ZapiszHarmonogram(Harmonogram h, bool id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "insert into Harmonogram(IDGRUPY, CzyZmiana1, CzyZmiana2, CzyZmiana3, Zmiana1Start, Zmiana2Start, Zmiana3Start, Zmiana1Czas, Zmiana2Czas, Zmiana3Czas, GranicaNadgodzinPlan) VALUES('" + h.idGrupy + "','" + Pomocnicze.Bool2Int(h.czyZmiana1) + "','" + Pomocnicze.Bool2Int(h.czyZmiana2) + "','" + Pomocnicze.Bool2Int(h.czyZmiana3) + "','" + h.zmiana1.startPracy + "','" + h.zmiana2.startPracy + "','" + h.zmiana3.startPracy + "','" + h.zmiana1.czasPracy + "','" + h.zmiana2.czasPracy + "','" + h.zmiana3.czasPracy + "','" + Pomocnicze.Bool2Int(h.granicaNadgodzinRownaPlanowi) + "')";
            command.ExecuteNonQuery();
            if (id)
            {
                command = new SqlCeCommand("select @@IDENTITY;", connection);
                int _id = int.Parse(command.ExecuteScalar().ToString());
                return _id;
            }
            return 0; 
        }

        /// <summary>
        /// When refID is true, rows are matched on RefID; otherwise they are matched on ID. The id
        /// is bound as a text parameter, so null matches rows whose column is an empty string.
        /// </summary>
        public static void UsunWyslanePIT(string id, bool refID, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (refID)
            {
                command.CommandText = "delete from WyslanePIT where RefID = @id ;";
            }
            else
            {
                command.CommandText = "delete from WyslanePIT where ID = @id ;";
            }
            command.Parameters.AddWithValue("@id", ParametrTekstowy(id));
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// This overload removes every WyslanePIT row whose Opis equals the given text.
        /// </summary>
        public static void UsunWyslanePIT(string opis, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "delete from WyslanePIT where Opis = @opis ;";
            command.Parameters.AddWithValue("@opis", ParametrTekstowy(opis));
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes a single company by its numeric ID.
        /// </summary>
        public static void UsunFirme(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "delete from Firmy where ID = " + id + " ;";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Empties the Firmy table with no filter.
        /// </summary>
        public static void UsunFirmy(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "Delete from Firmy;";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The string argument is compared against the nazwa column, not ID. Every company with
        /// that name is deleted.
        /// </summary>
        public static void UsunFirme(string id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "delete from Firmy where nazwa = @nazwa ;";
            command.Parameters.AddWithValue("@nazwa", ParametrTekstowy(id));
            command.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Marks the driver as removed by setting Usuniety to Bool2Int(true). The Kierowcy row
        /// stays, and neither the related tables nor the in-memory module are touched here.
        /// </summary>
        public static void UsunKierowceFull(int idKierowcy, ModulPlacowy modulplacowy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "update Kierowcy set Usuniety ='" + Pomocnicze.Bool2Int(true) + "' where DriverID =" + idKierowcy + " ;";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes everything stored for one driver. A single command object is reused by swapping
        /// its CommandText between statements.
        /// </summary>
        public static void UsunDaneKierowcy(int IDKierowcy, ModulPlacowy modulPlacowy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;

            command.CommandText = "delete from Dni where (DriverID = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from PlaceKierowcy where (DriverID = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from RozkladWyplaty where (DriverID = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from Nieobecnosci where (DriverID = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            // Each payment ID is passed to UsunWyplateFull, which deletes the payment's dependent
            // rows and removes it from modulPlacowy. This runs while the reader is still open on
            // the same connection.
            command.CommandText = "select ID from Platnosci where (DriverID = '" + IDKierowcy + "');";
            using (SqlCeDataReader reader = command.ExecuteReader())
            {
                int idPlatnosci;
                while (reader.Read())
                {
                    idPlatnosci = int.Parse(reader["ID"].ToString());
                    UsunWyplateFull(idPlatnosci, modulPlacowy, IDKierowcy, connection);
                }
            }

            // ExecuteScalar yields only the first row's ID, so only one Umowa contract's
            // conditions are found. The query runs a second time to read the value. With no
            // contract, idUmowy stays 0 and the next delete matches IDUmowy 0.
            command.CommandText = "select ID from Umowa where (IDPracownika = '" + IDKierowcy + "');";
            int idUmowy = 0;
            if (command.ExecuteScalar() != null)
                idUmowy = int.Parse(command.ExecuteScalar().ToString());

            // Conditions are deleted before Umowa because their contract ID comes from Umowa;
            // reversing the two steps would lose the ID. For example, contract 12 removes
            // WarunkiUmowy rows with IDUmowy 12 and any TypUmowy except 1.
            command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy <> '1');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from Umowa where (IDPracownika = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            // The same first-row lookup is repeated for UmowyZlecenia. Its conditions are the
            // WarunkiUmowy rows with TypUmowy 1, which keeps them apart from the Umowa conditions
            // deleted above.
            command.CommandText = "select ID from UmowyZlecenia where (IdKierowcy = '" + IDKierowcy + "');";
            idUmowy = 0;
            if (command.ExecuteScalar() != null)
                idUmowy = int.Parse(command.ExecuteScalar().ToString());

            command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + idUmowy + "' and TypUmowy = '1');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from UmowyZlecenia where (IdKierowcy = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            // The remaining per-employee tables are keyed on an employee column (IdPracownika or
            // IDPracownika) instead of DriverID.
            command.CommandText = "delete from Ryczalty where (IdPracownika = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPracownika = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from PlaceMikro where (IdPracownika = '" + IDKierowcy + "');";
            command.ExecuteNonQuery();

        }   


        /// <summary>
        /// TypUmowy is part of the match because the same IDUmowy value can belong to different
        /// contract tables, as the two deletes in UsunDaneKierowcy show.
        /// </summary>
        public  static void UsunWarunkiUmowy(int iDumowy, int typUmowy, SqlCeConnection connection)
        {
            SqlCeCommand command;
            command = new SqlCeCommand("delete from WarunkiUmowy where IDUmowy = '" + iDumowy + "' and TypUmowy = '" + typUmowy + "';", connection);
            command.ExecuteNonQuery();
        }
      

        /// <summary>
        /// Deletes the payment row and the rows keyed by its ID in nine dependent tables. If a
        /// module is given, it then removes the matching payment from the driver's in-memory list.
        /// </summary>
        public static void UsunWyplateFull(int id, ModulPlacowy modulPlacowy, int idKierowcy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "delete from Platnosci where ID = '" + id + "';";
            command.ExecuteNonQuery();

            command.CommandText = "delete from DniZaksiegowane where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from DetalePlatnosci where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from UstawieniaPlacoweZaksiegowane where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from Pasek where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from SkladkiZaksiegowane where (IDPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            command.CommandText = "delete from Ryczalty where (IdPlatnosci = '" + id + "');";
            command.ExecuteNonQuery();

            // @id is added to Parameters only once here. It stays on the command, so the
            // WyrownaniaPlacy delete reuses it; the earlier statements embed the ID as a literal
            // instead.
            command.CommandText = "delete from Podsumowania where (IDPlatnosci = @id);";
            command.Parameters.AddWithValue("@id", id);
            command.ExecuteNonQuery();

            command.CommandText = "delete from WyrownaniaPlacy where (IDPlatnosci = @id);";
            command.ExecuteNonQuery();

            // With a null module, only the database rows are removed.
            if (modulPlacowy == null)
                return;

            // Finds the driver by idKierowcy, then the payment by id. Only the first match is
            // removed, and wykonane breaks out of both loops. If the driver or the payment is not
            // found, the lists are left unchanged.
            bool wykonane = false;
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                if (modulPlacowy.listaKierowcow[i].ID == idKierowcy)
                {
                    for (int j = 0; j < modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.Count; j++)
                    {
                        if (modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci[j].id == id)
                        {
                            modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.RemoveAt(j);
                            wykonane = true;
                            break;
                        }
                    }
                    if (wykonane)
                        break;
                }
            }
        }
        /// <summary>
        /// zapytanie picks the column to match: 0 IDPracownika, 1 IDPlatnosci, 2 ID, 3 IDUmowy, and
        /// 4 IDGRUPY limited to unsaved rows. A value outside 0–4 matches no case, so the command
        /// runs with no text set.
        /// </summary>
        public static void UsunDodatkoweSwiadczenia(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            switch (zapytanie)
            {
                case 0://IDPracownika
                    command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPracownika = '" + id + "';";
                    break;
                case 1://IDPlatnosci
                    command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '" + id + "';";
                    break;
                case 2://ID
                    command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where ID = '" + id + "';";
                    break;
                case 3://IDUmowy
                    command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDUmowy = '" + id + "';";
                    break;
                case 4://IDGRUPY - różne
                    command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDGRUPY = '" + id + "' and (IDPlatnosci = 0 or IDPlatnosci = -1);";//usuwać tylko jeżeli jest jeszcze nie zapisane tzn ma statusy 0 i -1 -- nie usuwać nie będą widziane
                    break;
            }
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// An idKierowcy of -1 clears the whole group; any other value clears only that employee
        /// within the group. Both branches touch only rows with IDPlatnosci 0 or -1, so benefits
        /// already attached to a payment stay.
        /// </summary>
        public static void UsunSwiadczeniaDodatkoweGrupaKierowca(int idKierowcy, int idGrupy, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (idKierowcy == -1)// wszyscy w danej grupie
            {
                command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDGRUPY = '" + idGrupy + "' and (IDPlatnosci  = 0 or IDPlatnosci = -1);";//usuwać tylko jeżeli jest jeszcze nie zapisane tzn ma statusy 0 i -1 -- nie usuwać nie będą widziane
            }
            else
            {
                command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where IDGRUPY = '" + idGrupy + "' and IDPracownika = '" + idKierowcy + "' and (IDPlatnosci  = 0 or IDPlatnosci = -1);";//usuwać tylko jeżeli jest jeszcze nie zapisane tzn ma statusy 0 i -1 -- nie usuwać nie będą widziane
            }
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Detaches a payment from the employee's contract by resetting that contract's IDPlatnosci
        /// to 0; the contract row itself is kept. A typUmowy of 0 or less does nothing. A positive
        /// type other than NaDzielo or Zlecenie reaches ExecuteNonQuery with no text set.
        /// </summary>
        public static void UsunSladyZUmow(int id, int idKierowcy, int typUmowy, SqlCeConnection connection)
        {
            if (typUmowy > 0)
            {
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = connection;
                if (typUmowy == (int)Pomocnicze.RodzajeUmow.NaDzielo)
                {
                    command.CommandText = "update UmowyODzielo set IDPlatnosci = '0' where IDPlatnosci = '" + id + "' and IDPracownika = '" + idKierowcy + "';";
                }
                else if (typUmowy == (int)Pomocnicze.RodzajeUmow.Zlecenie)
                {
                    command.CommandText = "update UmowyZlecenia set IDPlatnosci = '0' where IdPlatnosci = '" + id + "' and IdKierowcy = '" + idKierowcy + "';";
                }
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// A zapytanie of 1 deletes a single row by ID. Any other value deletes all rows of the
        /// employee with that ID.
        /// </summary>
        public static void UsunPlatnoscMikro(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (zapytanie == 1)
            {
                command.CommandText = "Delete from PlaceMikro where ID ='" + id + "';";
            }
            else
            {
                command.CommandText = "Delete from PlaceMikro where IdPracownika ='" + id + "';";
            }
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Empties PlaceMikro with no filter.
        /// </summary>
        public static void UsunWszystkiePlatnosciMikro(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "Delete from PlaceMikro;";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The convention is the reverse of UsunPlatnoscMikro. Here 0 means id is a driver and
        /// deletes all of that driver's absences; any other value deletes a single row by ID.
        /// </summary>
        public static void UsunNieobecnosci(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (zapytanie == 0)
            {
                command.CommandText = "delete from Nieobecnosci where DriverID =" + id + " ;";
            }
            else
            {
                command.CommandText = "delete from Nieobecnosci where ID =" + id + " ;";
            }
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the same PlaceKierowcy delete that UsunDaneKierowcy performs as one of its steps.
        /// </summary>
        public static void UsunDanePlacoweKierowcy(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "delete from PlaceKierowcy where (DriverID = '" + id + "');";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Empties the whole Podstawy table.
        /// </summary>
        public static void UsunPodstawy(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from Podstawy;";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Empties the whole Ustawienia table.
        /// </summary>
        public static void UsunUstawienia(SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from Ustawienia;";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Rows are matched on the month text of d in yyyy-MM form. Only the year and month matter,
        /// so any day of the same month deletes the same rows.
        /// </summary>
        public static void UsunUbezpieczenia(DateTime d, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from Ubezpieczenia where Data='" + d.ToString("yyyy-MM") + "';";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// The range is widened by a day on each side and compared with strict &gt; and &lt;, which
        /// keeps whole days from start through stop inclusive. For example, start on the 10th and
        /// stop on the 12th give &gt; 9th and &lt; 13th, covering the 10th, 11th and 12th. With
        /// tabela 0, id is a driver in Dni; otherwise id is a payment in DniZaksiegowane.
        /// </summary>
        public static void UsunDni(DateTime start, DateTime stop, int id, int tabela, SqlCeConnection connection)
        {
            start = start.AddDays(-1);
            stop = stop.AddDays(1);
            SqlCeCommand command = new SqlCeCommand();
            if (tabela == 0)
            {
                command.CommandText = "Delete from Dni where DriverID =" + id + " and Dzien >'" + start.ToString("yyyy-MM-dd") + "' and Dzien <'" + stop.ToString("yyyy-MM-dd") + "';";
            }
            else
            {
                command.CommandText = "Delete from DniZaksiegowane where IDPlatnosci =" + id + " and Dzien >'" + start.ToString("yyyy-MM-dd") + "' and Dzien <'" + stop.ToString("yyyy-MM-dd") + "';";
            }
            command.Connection = connection;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the driver's whole pay schedule from RozkladWyplaty.
        /// </summary>
        public static void UsunRozkladWyplaty(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from RozkladWyplaty where DriverID = '" + id + "';";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// When typ equals PrzypisaniDoPracownika, id is an employee ID. Any other typ treats id as
        /// a payment ID.
        /// </summary>
        public static void UsunRyczalty(int id, int typ, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            if (typ == (int)Pomocnicze.TypRyczaltu.PrzypisaniDoPracownika)
            {
                command.CommandText = "Delete from Ryczalty where IdPracownika ='" + id + "';";
            }
            else
            {
                command.CommandText = "Delete from Ryczalty where IdPlatnosci ='" + id + "';";
            }
            command.Connection = connection;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// A zapytanie of 0 removes all contracts of the employee; any other value removes one
        /// contract by ID. Their WarunkiUmowy rows stay; UsunWarunkiUmowy deletes those separately.
        /// </summary>
        public static void UsunUmoweKierowcy(int id, int zapytanie, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from Umowa where ";
            if (zapytanie == 0)
            {
                command.CommandText += "IDPracownika =" + id + " ;";
            }
            else
            {
                command.CommandText += "ID =" + id + " ;";
            }
            command.Connection = connection;
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes one UrzedySkarbowe2 row by ID.
        /// </summary>
        public static void UsunUrzadSkarbowy2(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from UrzedySkarbowe2 where ID =" + id + " ;";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes one KodyZUS row by ID.
        /// </summary>
        public static void UsunKodZUS(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from KodyZUS where ID =" + id + " ;";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }


        /// <summary>
        /// Dependent data goes first: members are detached when CheckCzyWGrupieKierowcy returns
        /// more than zero, then the group's schedules and unsaved benefits are deleted. The group
        /// row itself is removed last.
        /// </summary>
        public static void UsunGrupePracownicza(int id, SqlCeConnection connection)
        {
            if (CheckCzyWGrupieKierowcy(id, connection) > 0)
                UsunGrupeZPracownikow(id, connection);
            // Passing -1 as the schedule ID skips the by-ID branch, so only the group's schedules
            // are deleted.
            UsunHarmonogram(id, -1, connection);
            UsunDodatkoweSwiadczenia(id, 4, connection);
            SqlCeCommand command = new SqlCeCommand();
            command.CommandText = "Delete from GrupyPracownicze where ID = " + id + " ;";
            command.Connection = connection;
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the group's unsaved benefits for all of its members, then sets IDGRUPY to 0 on
        /// every driver in the group. UsunGrupePracownicza runs the same benefit delete again
        /// through case 4.
        /// </summary>
        public static void UsunGrupeZPracownikow(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            UsunSwiadczeniaDodatkoweGrupaKierowca(-1, id, connection);
            command.CommandText = "Update Kierowcy set IDGRUPY = 0 where IDGRUPY ='" + id + "'";
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Each argument takes effect only when it is greater than 0, and both deletes can run in
        /// the same call. A value of 0 or less skips its step.
        /// </summary>
        public static void UsunHarmonogram(int idGrupy, int idHarmonogramu, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            if (idGrupy > 0)
            {
                command.CommandText = "Delete from Harmonogram where IDGRUPY ='" + idGrupy + "';";
                command.ExecuteNonQuery();
            }
            if (idHarmonogramu > 0)
            {
                command.CommandText = "Delete from Harmonogram where ID ='" + idHarmonogramu + "';";
                command.ExecuteNonQuery();
            }
        }
    }
}
