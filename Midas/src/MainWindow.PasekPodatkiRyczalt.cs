/*
 * Reads the payroll records stored for one payment from a SQL Server Compact database and sums
 * payments for one driver over a date range. WczytajPasek opens its own connection from the
 * settings string, while the other three methods run their commands on the shared Baza connection.
 * Each loader starts from a default object and fills it from the matching rows, so when no row
 * matches the caller gets the defaults. ImportPlatnosciDoGUS builds its filter from two combo
 * boxes on this window, then for each payment found looks up its Pasek and Podsumowania rows by
 * payment ID and adds four values into one total.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region Platnosci

        // wczytuje paski wynagrodzenia
        Pasek WczytajPasek(int idPlatnosci)
        {
            // Returned unchanged when no Pasek row has this payment ID.
            Pasek pasek = new Pasek();
            // A connection of its own, separate from Baza, closed again before returning.
            SqlCeConnection baza = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            baza.Open();
            SqlCeCommand komenda = new SqlCeCommand();
            komenda.Connection = baza;
            komenda.CommandText = "select * from Pasek where IDPlatnosci = @idPlatnosci;";
            komenda.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader reader = komenda.ExecuteReader();
            // Each row replaces pasek with a fresh object, so if several rows share the payment ID
            // only the last one read is returned.
            while (reader.Read())
            {
                pasek = new Pasek();
                // Column names and field names differ in places, for example PChorobowe feeds
                // podstawaChorobowe, so a renamed column must be changed here by hand.
                pasek.idPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]);
                pasek.brutto = Pomocnicze.ObjectToDouble((reader["Brutto"]));
                pasek.chorobowePl = Pomocnicze.ObjectToDouble((reader["ChorobowePl"]));
                pasek.chorobowePr = Pomocnicze.ObjectToDouble((reader["ChorobowePr"]));
                pasek.dodatki = Pomocnicze.ObjectToDouble((reader["Dodatki"]));
                pasek.emerytalnePl = Pomocnicze.ObjectToDouble((reader["EmerytalnePl"]));
                pasek.emerytalnePr = Pomocnicze.ObjectToDouble((reader["EmerytalnePr"]));
                pasek.FEPPl = Pomocnicze.ObjectToDouble((reader["FEPPl"]));
                pasek.FGSPPl = Pomocnicze.ObjectToDouble((reader["FGSPPl"]));
                pasek.FPPl = Pomocnicze.ObjectToDouble((reader["FPPl"]));
                pasek.netto = Pomocnicze.ObjectToDouble((reader["Netto"]));
                pasek.podstawaChorobowe = Pomocnicze.ObjectToDouble((reader["PChorobowe"]));
                pasek.podstawaEmerytalne = Pomocnicze.ObjectToDouble((reader["PEmerytalne"]));
                pasek.podstawaPodatek = Pomocnicze.ObjectToDouble((reader["PPodatek"]));
                pasek.podstawaRentowe = Pomocnicze.ObjectToDouble((reader["PRentowe"]));
                pasek.podstawaWypadkowe = Pomocnicze.ObjectToDouble((reader["PWypadkowe"]));
                pasek.podstawaZdrowotne = Pomocnicze.ObjectToDouble((reader["PZdrowotne"]));
                pasek.rentowePl = Pomocnicze.ObjectToDouble((reader["RentowePl"]));
                pasek.rentowePr = Pomocnicze.ObjectToDouble((reader["RentowePr"]));
                pasek.sumaSkladekPlatnika = Pomocnicze.ObjectToDouble((reader["SumaSkladekPlatnik"]));
                pasek.sumaSkladekPracownika = Pomocnicze.ObjectToDouble((reader["SumaSkladekPracownik"]));
                pasek.wypadkowePl = Pomocnicze.ObjectToDouble((reader["WypadkowePl"]));
                pasek.wypadkowePr = Pomocnicze.ObjectToDouble((reader["WypadkowePr"]));
                pasek.zaliczkaDoUS = Pomocnicze.ObjectToDouble((reader["ZaliczkaDoUS"]));
                pasek.zaliczkaNaPodatek = Pomocnicze.ObjectToDouble((reader["ZaliczkaNaPodatek"]));
                pasek.odliczenia = Pomocnicze.ObjectToDouble((reader["Odliczenia"]));
                pasek.odliczeniaOdNetto = Pomocnicze.ObjectToDouble((reader["OdliczeniaOdNetto"]));
                pasek.zdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble((reader["ZdrowotneDoOdliczenia"]));
                pasek.zdrowotneDoOdliczeniaZredukowane = Pomocnicze.ObjectToDouble((reader["ZdrowotneDoOdliczeniaZredukowane"]));
                pasek.zdrowotnePl = Pomocnicze.ObjectToDouble((reader["ZdrowotnePl"]));
                pasek.zdrowotnePr = Pomocnicze.ObjectToDouble((reader["ZdrowotnePr"]));
                pasek.zdrowotneZredukowane = Pomocnicze.ObjectToDouble((reader["ZdrowotneZredukowane"]));
                // The Sztuczny column is the only boolean on the payslip and is stored in
                // sztuczna.
                pasek.sztuczna = Pomocnicze.Object2Bool((reader["Sztuczny"]));
                pasek.kosztyUzyskania = Pomocnicze.ObjectToDouble((reader["KosztyUzyskania"]));
                pasek.podstawaChoroboweZUS = Pomocnicze.ObjectToDouble((reader["PChoroboweZUS"]));
                pasek.podstawaEmerytalneZUS = Pomocnicze.ObjectToDouble((reader["PEmerytalneZUS"]));
                pasek.podstawaRentoweZUS = Pomocnicze.ObjectToDouble((reader["PRentoweZUS"]));
                pasek.podstawaWypadkoweZUS = Pomocnicze.ObjectToDouble((reader["PWypadkoweZUS"]));
                pasek.podstawaZdrowotneZUS = Pomocnicze.ObjectToDouble((reader["PZdrowotneZUS"]));
                // The U-prefixed columns go to the capitalised ZUS fields, while the P...ZUS
                // columns above hold the matching bases.
                pasek.WypadkoweZUS = Pomocnicze.ObjectToDouble((reader["UWypadkoweZUS"]));
                pasek.ZdrowotneZUS = Pomocnicze.ObjectToDouble((reader["UZdrowotneZUS"]));
                pasek.EmerytalneZUS = Pomocnicze.ObjectToDouble((reader["UEmerytalneZUS"]));
                pasek.ChoroboweZUS = Pomocnicze.ObjectToDouble((reader["UChoroboweZUS"]));
                pasek.RentoweZUS = Pomocnicze.ObjectToDouble((reader["URentoweZUS"]));
                pasek.zasilkiZUS = Pomocnicze.ObjectToDouble((reader["ZasilkiZUS"]));
                pasek.zasilekChorobowy = Pomocnicze.ObjectToDouble((reader["ZasilekChorobowy"]));
                pasek.bruttoBezZasilkow = Pomocnicze.ObjectToDouble((reader["BruttoBezZasilkow"]));
            }
            baza.Close();
            return pasek;
        }

        // wczytuje procenty podatkowe
        Podatki WczytajPodatki(int idPlatnosci)
        {
            // Kept as returned when no SkladkiZaksiegowane row exists for the payment.
            Podatki podatki = new Podatki(false);

            SqlCeCommand command = new SqlCeCommand();
            command.Connection = Baza;
            command.CommandText = "select * from SkladkiZaksiegowane where IDPlatnosci = @idPlatnosci;";
            command.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader reader = command.ExecuteReader();
            // Fields are overwritten on the same object, so with several matching rows the values
            // of the last row win.
            while (reader.Read())
            {
                podatki.ChorobowePl = Pomocnicze.ObjectToDouble(reader["ProcChorobowePl"]);
                podatki.ChorobowePr = Pomocnicze.ObjectToDouble(reader["ProcChorobowePr"]);
                podatki.EmerytalnePl = Pomocnicze.ObjectToDouble(reader["ProcEmerytalnePl"]);
                podatki.EmerytalnePr = Pomocnicze.ObjectToDouble(reader["ProcEmerytalnePr"]);
                podatki.RentowePl = Pomocnicze.ObjectToDouble(reader["ProcRentowePl"]);
                podatki.RentowePr = Pomocnicze.ObjectToDouble(reader["ProcRentowePr"]);
                podatki.WypadkowePl = Pomocnicze.ObjectToDouble(reader["ProcWypadkowePl"]);
                podatki.WypadkowePr = Pomocnicze.ObjectToDouble(reader["ProcWypadkowePr"]);
                // Only one health rate column exists, and it is stored on the employee side only.
                // Podatki fields not set in this loop keep whatever the constructor gave them.
                podatki.ZdrowotnePr = Pomocnicze.ObjectToDouble(reader["ProcZdrowotne"]);
                podatki.FGSPPl = Pomocnicze.ObjectToDouble(reader["ProcFGSP"]);
                podatki.FPPl = Pomocnicze.ObjectToDouble(reader["ProcFP"]);
                podatki.FEPPl = Pomocnicze.ObjectToDouble(reader["ProcFEP"]);
            }

            return podatki;
        }

        Ryczalty WczytajRyczalt(int idPlatnosci)
        {
            // Runs on the shared Baza connection, the same one used by WczytajPodatki.
            SqlCeCommand polecenie = new SqlCeCommand("select * from Ryczalty where IdPlatnosci = @idPlatnosci;", Baza);
            polecenie.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader reader = polecenie.ExecuteReader();
            Ryczalty ryczalt = new Ryczalty();
            // Only the first matching row is read, and a payment with no Ryczalty row yields a
            // default Ryczalty.
            if (reader.Read())
            {
                ryczalt.czyDyzury = Pomocnicze.Object2Bool(reader["CzyDyzury"]);
                ryczalt.czyNadgodziny = Pomocnicze.Object2Bool(reader["CzyNadgodziny"]);
                ryczalt.czyNiS = Pomocnicze.Object2Bool(reader["CzyNiS"]);
                ryczalt.czyNocne = Pomocnicze.Object2Bool(reader["CzyNocne"]);
                ryczalt.czyPracaWTrudnychWarunkach = Pomocnicze.Object2Bool(reader["CzyPracaWTrudnychWarunkach"]);
                ryczalt.czySredniotygodniowe = Pomocnicze.Object2Bool(reader["CzySredniotygodniowe"]);
                ryczalt.dyzury = Pomocnicze.ObjectToDouble(reader["Dyzury"]);
                ryczalt.nadgodziny = Pomocnicze.ObjectToDouble(reader["Nadgodziny"]);
                ryczalt.nis = Pomocnicze.ObjectToDouble(reader["NiS"]);
                ryczalt.nocne = Pomocnicze.ObjectToDouble(reader["Nocne"]);
                ryczalt.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(reader["PracaWTrudnychWarunkach"]);
                ryczalt.sredniotygodniowe = Pomocnicze.ObjectToDouble(reader["Sredniotygodniowe"]);

                // The scaling flag and its factor are read together with the six flat-rate pairs
                // above.
                ryczalt.czySkalowane = Pomocnicze.Object2Bool(reader["CzySkalowane"]);
                ryczalt.skala = Pomocnicze.ObjectToDouble(reader["Skala"]);
            }
            return ryczalt;
        }


        /// <summary>
        /// Totals gross pay without allowances, income tax advance, employee contributions and
        /// worked time across the selected driver's payments between start and stop, using the
        /// report options chosen on the window.
        /// </summary>
        PlatnosciDoGUS ImportPlatnosciDoGUS( Kierowca k, DateTime start, DateTime stop)
        {
            SqlCeCommand command = new SqlCeCommand();
            SqlCeDataReader reader;
            PlatnosciDoGUS suma = new PlatnosciDoGUS();

            try
            {
                command.Connection = Baza;

                command.CommandText = "select * from Platnosci;";
                reader = command.ExecuteReader();

                PlatnosciDoGUS temp;

                // Index 0 picks payments whose Data falls in the half-open range from start up to
                // but not including stop. Any other index picks payments whose DataStart to
                // DataStop period overlaps the range with inclusive ends, for example a period of
                // 10 to 20 with a range of 15 to 25 matches through the first test.
                if (cmbReportsDataType.SelectedIndex == 0)
                {
                    command.CommandText = "select * from Platnosci where (Data >= @start and Data < @stop) and DriverID = @driverId ";
                }
                else
                {
                    command.CommandText = "select * from Platnosci where ((DataStart <= @start and DataStop >= @start) or (DataStart <= @stop"
                        + " and DataStop >= @stop) or (DataStart >= @start and DataStop <= @stop)) and DriverID = @driverId ";
                }
                // Dates are sent as yyyy-MM-dd text and the driver ID as a string, so the
                // comparisons depend on how the columns store these values.
                command.Parameters.AddWithValue("@start", start.ToString("yyyy-MM-dd"));
                command.Parameters.AddWithValue("@stop", stop.ToString("yyyy-MM-dd"));
                command.Parameters.AddWithValue("@driverId", k.ID.ToString());
                // Index 1 matches contract type 0 or a missing type, 2 matches type 1 and 3
                // matches type 2. Any other index adds no contract filter. Each fragment begins
                // with and, which relies on the trailing space left by the base query.
                if (cmbReportsPaymentType.SelectedIndex == 1)
                {
                    command.CommandText += "and (TypUmowy = '0' or TypUmowy IS NULL)";
                }
                else if (cmbReportsPaymentType.SelectedIndex == 2)
                {
                    command.CommandText += "and TypUmowy = '1' ";
                }
                else if (cmbReportsPaymentType.SelectedIndex == 3)
                {
                    command.CommandText += "and TypUmowy = '2' ";
                }
                // The leading space keeps order by apart from the index 1 fragment, which ends
                // without one.
                command.CommandText += " order by Data;";

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    temp = new PlatnosciDoGUS();
                    // Sick pay and holiday pay are taken out of gross, for example 5000 minus 300
                    // minus 200 gives 4500. Values go through ToString and Double.Parse, so a NULL
                    // column turns into empty text, fails to parse and ends the whole loop in the
                    // catch below.
                    temp.bruttoBezDodatkow = (Double.Parse(reader["Brutto"].ToString()) - Double.Parse(reader["ZaChoroboweZUS"].ToString())) - Double.Parse(reader["ZaUrlopy"].ToString());

                    int id = Int32.Parse(reader["ID"].ToString());
                    SqlCeCommand cmd = new SqlCeCommand();
                    cmd.Connection = Baza;
                    cmd.CommandText = "select * from Pasek where IDPlatnosci = @id";
                    cmd.Parameters.AddWithValue("@id", id);
                    // If the payment has no Pasek row, temp keeps its default tax and contribution
                    // values. If it has several, the last one read is used.
                    SqlCeDataReader pasek = cmd.ExecuteReader();
                    while (pasek.Read())
                    {
                        temp.podatekDochodowy = Double.Parse(pasek["ZaliczkaNaPodatek"].ToString());
                        // Adds the employee shares of the sickness, pension and disability
                        // contributions, for example 100 plus 400 plus 150 gives 650.
                        temp.skladnikiNaUS = Double.Parse(pasek["ChorobowePr"].ToString()) + Double.Parse(pasek["EmerytalnePr"].ToString()) + Double.Parse(pasek["RentowePr"].ToString());
                    }
                    // The same command is reused, so the @id parameter added above still applies
                    // to this query.
                    cmd.CommandText = "select * from Podsumowania where IDPlatnosci = @id";
                    pasek = cmd.ExecuteReader();
                    while (pasek.Read())
                    {
                        // Worked time counts real work plus downtime as integers, for example 160
                        // plus 8 gives 168.
                        temp.czasPrzepracowany = Int32.Parse(pasek["pracaRealna"].ToString()) + Int32.Parse(pasek["przestoj"].ToString());
                    }

                    // Totals are added only after both lookups for this payment have finished, so
                    // a payment that throws midway adds nothing.
                    suma.bruttoBezDodatkow += temp.bruttoBezDodatkow;
                    suma.czasPrzepracowany += temp.czasPrzepracowany;
                    suma.podatekDochodowy += temp.podatekDochodowy;
                    suma.skladnikiNaUS += temp.skladnikiNaUS;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a parse error, is shown with its full text and ends the
                // loop. The method then still returns the totals built up to that point.
                MessageBox.Show(ex.ToString());
            }

            // With no matching payments this is a fresh PlatnosciDoGUS with its default values.
            return suma;
        }

        #endregion Platnosci

    }
}
