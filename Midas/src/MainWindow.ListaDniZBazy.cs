/*
 * Loads and stores payroll data in a SQL Server Compact database for the main window. Day records
 * (Doba) are read either for a driver or for a settled payment, trimmed to a date range in memory,
 * and converted column by column. Other methods count day rows for a demo limit, refill the list
 * of additional benefits and its list box, read one stored summary row, set the start and stop
 * labels from a driver's last stored day and then trigger an import, and insert a payment row and
 * return its new identity. Some methods open their own connection from the settings string, while
 * others use the shared Baza connection, which must already be open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.ServiceModel.Security;
using Microsoft.Windows.Controls.Ribbon;
using Telerik.Reporting.Processing;


namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region zmienione

        /// <summary>
        /// Returns the day records for one table and id, sorted by Dzien. When ktoraTabela is 0,
        /// rows come from Dni for the driver's ID. Any other value reads DniZaksiegowane with
        /// ktoraTabela used as the payment ID, and the driver is then only checked, not used as a
        /// filter. A null driver or an ID of 0 or less gives an empty list, with a message unless
        /// firstLoad is set.
        /// </summary>
        private List<Doba> GetListaDniFromDBase(DateTime start, DateTime stop, int ktoraTabela, Kierowca k)
        {
            List<Doba> zwrot = new List<Doba>();
            if ((k != null) && (k.ID > 0))
            {
                SqlCeCommand sqlcmd = new SqlCeCommand();
                SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                SqlCeDataReader reader;
                Doba doba;
                string lokData;
                string nieobecnosci;

                int mPlaceHolder = 0;

                string cmd;
                string parametr;
                if (ktoraTabela == 0)
                {
                    cmd = "select * from Dni where DriverID = @id order by Dzien";
                    parametr = k.ID.ToString();
                }
                else
                {
                    cmd = "select * from DniZaksiegowane where IDPlatnosci = @id order by Dzien";
                    parametr = ktoraTabela.ToString();
                }

                try
                {
                    conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                    conn.Open();
                    sqlcmd.Connection = conn;
                    sqlcmd.CommandText = cmd;
                    sqlcmd.Parameters.AddWithValue("@id", parametr);
                    reader = sqlcmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // The range is applied here in code, not in SQL, so every row for the id
                        // is read. Stop is widened by one day so its whole day counts: with start
                        // 1 Mar and stop 31 Mar (midnight), rows up to 31 Mar 23:59:59 are kept
                        // and 1 Apr is dropped.
                        if (((DateTime)reader["Dzien"] >= start) && ((DateTime)reader["Dzien"] < stop.AddDays(1)))
                        {
                            mPlaceHolder++;
                            doba = new Doba();
                            doba.data = (DateTime)reader["Dzien"];
                            // Start is turned into text and parsed back with the ci culture, so
                            // the text must be a date that culture accepts, or parsing throws.
                            doba.start = DateTime.Parse((reader["Start"]).ToString(), ci);
                            doba.norma = int.Parse(reader["Norma"].ToString());
                            // A null Praca reads as an empty string and is skipped, leaving realna
                            // at the Doba default. The other numeric columns use int.Parse with no
                            // such check, so a null there throws and ends the read.
                            if (reader["Praca"].ToString() != "")
                                doba.realna = int.Parse(reader["Praca"].ToString());
                            doba.nocne = int.Parse(reader["PracaNoca"].ToString());
                            doba.dyzur100 = int.Parse(reader["Dyzur100"].ToString());
                            doba.dyzur50 = int.Parse(reader["Dyzur50"].ToString());
                            doba.nadgodziny100 = int.Parse(reader["Nadgodziny100"].ToString());
                            doba.nadgodziny50 = int.Parse(reader["Nadgodziny50"].ToString());
                            doba.niedzielnoSwiateczne = int.Parse(reader["PracaNiS"].ToString());
                            doba.nieobecnosc = int.Parse(reader["Nieobecnosc"].ToString());
                            doba.przestoj = int.Parse(reader["Przestoj"].ToString());
                            doba.przestojPoczatkowy = int.Parse(reader["PrzestojPoczatkowy"].ToString());
                            // The cast needs a real string; a null TypNieobecnosci throws instead
                            // of reaching the default case.
                            nieobecnosci = (string)reader["TypNieobecnosci"];
                            // Maps the stored text to the enum with exact, case-sensitive matches.
                            // Any text not listed, including different casing, becomes brak.
                            switch (nieobecnosci)
                            {
                                case "brak":
                                    doba.typNieobecnosci = TypNieobecnosci.brak;
                                    break;

                                case "chorobowe100":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe100;
                                    break;

                                case "chorobowe70":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe70;
                                    break;

                                case "chorobowe80":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                    break;

                                case "nieobecnoscNieusprawiedliwiona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                                    break;

                                case "nieobecnoscUsprawiedliwiona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                    break;

                                case "urlopBezplatny":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                    break;

                                case "urlopNaZadanie":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                                    break;

                                case "urlopOkolicznosciowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                                    break;

                                case "urlopWypoczynkowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                    break;

                                case "urlopWychowawczy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                                    break;

                                case "urlopMacierzynski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                                    break;

                                case "urlopOjcowski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                                    break;

                                case "opiekaNadDzieckiem":
                                    doba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                                    break;

                                case "zasilekWypadkowy":
                                    doba.typNieobecnosci = TypNieobecnosci.zasilekWypadkowy;
                                    break;

                                default:
                                    doba.typNieobecnosci = TypNieobecnosci.brak;
                                    break;
                            }
                            lokData = (string)reader["Rodzaj"];

                            doba.typDnia = (lokData);
                            lokData = (reader["Odebrany"]).ToString();
                            // bool.Parse accepts only "True" or "False" in any casing, which is
                            // how a bit column prints; anything else throws.
                            doba.odebrany = bool.Parse(reader["Odebrany"].ToString());

                            doba.rnad100 = int.Parse(reader["RekompensataNadgodziny100"].ToString());
                            doba.rnad50 = int.Parse(reader["RekompensataNadgodziny50"].ToString());
                            doba.rdyz100 = int.Parse(reader["RekompensataDyzur100"].ToString());
                            doba.rdyz50 = int.Parse(reader["RekompensataDyzur50"].ToString());
                            zwrot.Add(doba);
                        }
                    }
                    conn.Close();

                }
                catch (Exception e)
                {
                    // Any parse or database error ends the loop here. The method then returns the
                    // days that were added before the failing row, so a partial list can reach the
                    // caller.
                    MessageBox.Show(e.ToString());
                }
            }
            else if(!firstLoad)
            {
                System.Windows.MessageBox.Show("Nie wybrano żadnego kierowcy");
            }

            return zwrot;
        }

        /// <summary>
        /// Outside demo mode this always returns true. In demo mode it counts every row in Dni,
        /// across all drivers, on the shared Baza connection, and returns false only above 180.
        /// Exactly 180 rows still returns true.
        /// </summary>
        private bool OldCzyNieMa180Dni(bool demo)

        {
            if (demo == false)
            {
                return true;
            }
            SqlCeCommand sqlcmd = new SqlCeCommand();
            int iloscDni = 0;

            sqlcmd.Connection = Baza;
            sqlcmd.CommandText = "select * from Dni;";

            SqlCeDataReader reader = sqlcmd.ExecuteReader();

            while (reader.Read())
            {
                iloscDni++;
            }

            if (iloscDni > 180)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wypełnira listę dodatkowych świadczeń
        /// </summary>
        private void OldListaBiezaceSwiadczeniaDodatkoweWypelnij(bool zeruj)
        {
            // Reads only benefit rows whose IDPlatnosci is 0, using the shared Baza connection.
            SqlCeCommand sqlcmd = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '0';", Baza);
            SqlCeDataReader reader = sqlcmd.ExecuteReader();
            DodatkoweSwiadczenie tempswiadczenie;

            // The list is emptied first, so repeated calls replace its contents instead of adding
            // to them.
            listaDodatkowychSwiadczenBiezaca.Clear();

            // Descriptions are collected in the same order as listaDodatkowychSwiadczenBiezaca.
            // The list box position of an item therefore matches its index in that list.
            List<String> statusy = new List<string>();

            while (reader.Read())
            {
                tempswiadczenie = new DodatkoweSwiadczenie();
                tempswiadczenie.id = Pomocnicze.ObjectToInt(reader["ID"]);
                tempswiadczenie.opis = Pomocnicze.ObjectToString(reader["Opis"]);
                tempswiadczenie.wysokosc = Pomocnicze.ObjectToDouble(reader["Wartosc"]);
                tempswiadczenie.uChorobowePr = Pomocnicze.Object2Bool(reader["SkladkiChorobowePr"]);
                tempswiadczenie.uEmerytalnePr = Pomocnicze.Object2Bool(reader["SkladkiEmerytalnePr"]);
                tempswiadczenie.uEmerytalnePl = Pomocnicze.Object2Bool(reader["SkladkiEmerytalnePl"]);
                tempswiadczenie.uRentowePr = Pomocnicze.Object2Bool(reader["SkladkiRentowePr"]);
                tempswiadczenie.uRentowePl = Pomocnicze.Object2Bool(reader["SkladkiRentowePl"]);
                tempswiadczenie.uWypadkowePl = Pomocnicze.Object2Bool(reader["SkladkiWypadkowePl"]);
                tempswiadczenie.uZdrowotnePr = Pomocnicze.Object2Bool(reader["SkladkiZdrowotnePr"]);
                tempswiadczenie.podatek = Pomocnicze.Object2Bool(reader["Podatek"]);
                tempswiadczenie.idPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]);
                tempswiadczenie.idPracownika = Pomocnicze.ObjectToInt(reader["IDPracownika"]);
                tempswiadczenie.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(reader["czyPomniejszaneOChorobowe"]);
                tempswiadczenie.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(reader["czyPomniejszaneONieobecnosci"]);
                tempswiadczenie.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(reader["czyPomniejszaneOUrlop"]);
                // The stored integer is cast straight to the enum with no range check, so a number
                // that no member defines still becomes a value of that enum type.
                tempswiadczenie.wliczaneDoNadgodzin = (TypNadgodzinyWliczajDo)Pomocnicze.ObjectToInt(reader["czyWliczaneDoNadgodzin"]);
                tempswiadczenie.wliczaneDoUrlopu = (TypUrlopWyliczaneWg)Pomocnicze.ObjectToInt(reader["czyWliczaneDoUrlopu"]);
                tempswiadczenie.wyliczaneZGodzin = Pomocnicze.Object2Bool(reader["wyliczaneZGodzin"]);

                // Keeps the amount as it was read, so later changes to wysokosc can be compared
                // with or reset to it.
                tempswiadczenie.wysokoscOrginalna = tempswiadczenie.wysokosc;
                tempswiadczenie.skladkiPokrywaZUS = Pomocnicze.Object2Bool(reader["skladkiPokrywaZUS"]);
                tempswiadczenie.zasilek = Pomocnicze.Object2Bool(reader["zasilek"]);
                tempswiadczenie.odNetto = Pomocnicze.Object2Bool(reader["odNetto"]);


                listaDodatkowychSwiadczenBiezaca.Add(tempswiadczenie);
                statusy.Add(tempswiadczenie.opis);
            }

            lbxESDSwiadczenia.ItemsSource = null;
            lbxESDSwiadczenia.ItemsSource = statusy;
        }

        /// <summary>
        /// Reads the Podsumowania row for one payment on its own connection. When no row matches,
        /// it returns a new Podsumowanie with default field values.
        /// </summary>
        private Podsumowanie OldGetPodsumowanie(int idPlatnosci)
        {
            Podsumowanie zwrot = new Podsumowanie();


            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            SqlCeCommand sqlcmd = new SqlCeCommand("select * from Podsumowania where idPlatnosci = @idPlatnosci;", conn);
            sqlcmd.Parameters.AddWithValue("@idPlatnosci", idPlatnosci.ToString());
            SqlCeDataReader reader = sqlcmd.ExecuteReader();

            // Only the first matching row is used; any further rows for the same payment are
            // ignored.
            if (reader.Read())
            {
                // Most counters are read as double and cast to int, which cuts off the fraction
                // toward zero: 7.9 becomes 7 and -2.5 becomes -2.
                zwrot.akordowo = (int)Pomocnicze.ObjectToDouble(reader["akordowa"]);
                zwrot.chorobowe100 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100"]);
                zwrot.chorobowe100hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100hrs"]);
                zwrot.chorobowe100hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100hrsZUS"]);
                zwrot.chorobowe100ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100ZUS"]);
                zwrot.chorobowe70 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70"]);
                zwrot.chorobowe70hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70hrs"]);
                zwrot.chorobowe70hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70hrsZUS"]);
                zwrot.chorobowe70ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70ZUS"]);
                zwrot.chorobowe80 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80"]);
                zwrot.chorobowe80hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80hrs"]);
                zwrot.chorobowe80hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80hrsZUS"]);
                zwrot.chorobowe80ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80ZUS"]);
                zwrot.dodatekDyzurowy = (int)Pomocnicze.ObjectToDouble(reader["dodatekDyzurowy"]);
                zwrot.dyzur100 = (int)Pomocnicze.ObjectToDouble(reader["dyzur100"]);
                zwrot.dyzur50 = (int)Pomocnicze.ObjectToDouble(reader["dyzur50"]);
                zwrot.godzinyNiS = (int)Pomocnicze.ObjectToDouble(reader["godzinyNiS"]);
                zwrot.godzinySrednioOkresowe = (int)Pomocnicze.ObjectToDouble(reader["godzinySredniookresowe"]);
                zwrot.ileDni = (int)Pomocnicze.ObjectToDouble(reader["ileDni"]);
                zwrot.ileDniZDanymi = Pomocnicze.ObjectToInt(reader["ileDniZDanymi"]);
                zwrot.nadgodziny100 = (int)Pomocnicze.ObjectToDouble(reader["nadgodziny100"]);
                zwrot.nadgodziny50 = (int)Pomocnicze.ObjectToDouble(reader["nadgodziny50"]);
                zwrot.nieobecnoscNieusprawiedliwiona = (int)Pomocnicze.ObjectToDouble(reader["nieobecnoscNieusprawiedliwiona"]);
                zwrot.nieobecnoscUsprawiedliwiona = (int)Pomocnicze.ObjectToDouble(reader["nieobecnoscUsprawiedliwiona"]);
                zwrot.nocne = (int)Pomocnicze.ObjectToDouble(reader["nocne"]);
                zwrot.norma = (int)Pomocnicze.ObjectToDouble(reader["norma"]);
                zwrot.normaSkorygowana = (int)Pomocnicze.ObjectToDouble(reader["normaSkorygowana"]);
                zwrot.pracaRealna = (int)Pomocnicze.ObjectToDouble(reader["pracaRealna"]);
                zwrot.pracaWTrudnychWarunkach = (int)Pomocnicze.ObjectToDouble(reader["pracaWTrudnychWarunkach"]);
                zwrot.prowizyjnie = (int)Pomocnicze.ObjectToDouble(reader["prowizyjna"]);
                zwrot.Przestoj = (int)Pomocnicze.ObjectToDouble(reader["przestoj"]);
                zwrot.przestojPoczatkowy = (int)Pomocnicze.ObjectToDouble(reader["przestojPoczatkowy"]);
                zwrot.rekompensataDyzur50 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataDyzur50"]);
                zwrot.rekompensataDyzur100 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataDyzur100"]);
                zwrot.rekompensataNadgodziny100 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataNadgodziny100"]);
                zwrot.rekompensataNadgodziny50 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataNadgodziny50"]);
                // Start and Stop are parsed through text with the ci culture. A null or unparsable
                // value throws, and nothing here catches it, so the exception goes to the caller.
                zwrot.start = DateTime.Parse((reader["Start"]).ToString(), ci);
                zwrot.stop = DateTime.Parse((reader["Stop"]).ToString(), ci);
                zwrot.ileDniRoboczychZDanymi = Pomocnicze.ObjectToInt(reader["ileDniRoboczychZDanymi"]);
                zwrot.ileDniRoboczych = Pomocnicze.ObjectToInt(reader["ileDniRoboczych"]);
                zwrot.n50zTeraz = Pomocnicze.ObjectToInt(reader["n50zTeraz"]);
                zwrot.n100zTeraz = Pomocnicze.ObjectToInt(reader["n100zTeraz"]);
                zwrot.d100zTeraz = Pomocnicze.ObjectToInt(reader["d100zTeraz"]);
                zwrot.pracaWNormie = Pomocnicze.ObjectToInt(reader["pracaWNormie"]);

                zwrot.startOkresu = Pomocnicze.ImportedObjectToDateTime(reader["StartOkresu"]);
                zwrot.stygTeraz = Pomocnicze.ObjectToInt(reader["stygTeraz"]);
                // A MinValue result is taken to mean no stored period start, and the summary's own
                // start is used instead. Stop is handled the same way below.
                if (zwrot.startOkresu == DateTime.MinValue)
                {
                    zwrot.startOkresu = zwrot.start;
                }

                zwrot.stopOkresu = Pomocnicze.ImportedObjectToDateTime(reader["StopOkresu"]);
                if (zwrot.stopOkresu == DateTime.MinValue)
                {
                    zwrot.stopOkresu = zwrot.stop;
                }

                zwrot.urlopMacierzynski = Pomocnicze.ObjectToInt(reader["urlopMacierzynski"]);
                zwrot.urlopWychowawczy = Pomocnicze.ObjectToInt(reader["urlopWychowawczy"]);
                zwrot.urlopWychowawczyhrs = Pomocnicze.ObjectToInt(reader["urlopWychowawczyhrs"]);
                zwrot.urlopMacierzynskihrs = Pomocnicze.ObjectToInt(reader["urlopMacierzynskihrs"]);
                zwrot.udzielonyCzasWolny = Pomocnicze.ObjectToInt(reader["udzielonyCzasWolny"]);
            }

            conn.Close();
            return zwrot;
        }

        /// <summary>
        /// Sets the start and stop labels from the last day stored for the driver and then starts
        /// an import. When the driver has no days, the stop falls back to the last day of the
        /// previous month.
        /// </summary>
        private void OldUstawZakresNaKoniecDanych(Kierowca k)
        {
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            DateTime czas = DateTime.MinValue;
            conn.Open();
            DateTime tempCzas;
            SqlCeCommand sqlcmd = new
                SqlCeCommand("select Dzien from Dni where DriverID = @driverId ORDER BY Dzien DESC;", conn);
            sqlcmd.Parameters.AddWithValue("@driverId", k.ID.ToString());
            SqlCeDataReader reader = null;
            try
            {
                reader = sqlcmd.ExecuteReader();
            }
            catch (Exception e)
            {
                string l = (e.ToString());
            }

            // The query already sorts newest first, but the loop still checks every row and keeps
            // the largest date, so the result does not depend on that order.
            while (reader.Read())
            {
                (reader["Dzien"]).ToString();
                tempCzas = Pomocnicze.ObjectToDateTime(reader["Dzien"].ToString());
                if (tempCzas > czas)
                {
                    czas = tempCzas;
                }
            }
            if (czas == DateTime.MinValue)
            {
                // Fallback trace for today on 15 May: one month back is 15 Apr. Going back Day - 1
                // = 14 days gives 1 Apr, adding a month gives 1 May, and one day less gives 30
                // Apr. If today is 31 Mar, AddMonths gives the last day of February, and the same
                // steps end on that day.
                DateTime tempdat = DateTime.Now.AddMonths(-1);
                DateTime tempdat2 = DateTime.Now.AddMonths(-1);
                DateTime tempdat3 = tempdat.AddDays(-(tempdat2.Day - 1));
                DateTime tempdat4 = tempdat3.AddMonths(+1);
                czas = tempdat4.AddDays(-1);
            }
            // The start label holds what ObliczPoczatekOkresuWyplaty computes from the stop date
            // and the driver. The stop label holds the stop date itself.
            lblStart.Content = Pomocnicze.ObliczPoczatekOkresuWyplaty(czas, k).ToShortDateString();
            lblStop.Content = czas.ToShortDateString();
            reader.Close();
            conn.Close();
            // The import is called only after both labels are set and the reader and connection
            // are closed. It gets null for both of its arguments.
            OnDBaseImport(null, null);
        }

        /// <summary>
        /// Inserts one Platnosci row on the shared Baza connection and returns its identity. The
        /// value placed in PensjaZasadnicza is the sum of placaZasadnicza and przestoj.
        /// </summary>
        private int OldSavePlatnosc(Platnosci ps, Kierowca k)
        {
            SqlCeCommand sqlcmd = new SqlCeCommand();

            sqlcmd.Connection = Baza;

            // The order of this array must match the column list below, because element N is bound
            // to @pN. For example, drobiazgi is element 10 and goes into Dodatki. The array has 28
            // entries for 28 columns and 28 placeholders.
            object[] wartosci = new object[]
            {
                ps.data, (ps.placaZasadnicza + ps.przestoj), ps.dodatekFunkcyjny, ps.dodatekStazowy,
                ps.norma, ps.zaNadgodziny, ps.zaChorobowe, ps.zaUrlopy, ps.premia, ps.skladkiZUS, ps.drobiazgi, ps.choroboweFP, ps.choroboweZUS,
                ps.nadgodziny, ps.dniNominalne, k.ID, ps.start, ps.stop, ps.brutto, ps.netto, ps.zaChoroboweZUS,
                ps.urlopWypoczynkowy, ps.zaSameNadgodziny, ps.zaDyzury, ps.zaNiS, ps.wyrownanie, ps.nocne, ps.macierzynski
            };

            sqlcmd.CommandText =
                "insert into Platnosci (Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, SkladkaZUS, Dodatki, DniChoroboweFP, DniChoroboweZUS, Nadgodziny, DniNominalne, DriverID, DataStart, DataStop, Brutto, Netto, ZaChoroboweZUS, UrlopWypoczynkowy, ZaSameNadgodziny, ZaDyzury, ZaNiS, Wyrownanie, Nocne, Macierzynski) VALUES(" +
                "@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, " +
                "@p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27);";

            for (int i = 0; i < wartosci.Length; i++)
            {
                // Every value, including dates and numbers, is sent as text from Convert.ToString
                // in the current culture. The database must be able to convert that text to each
                // column's type.
                sqlcmd.Parameters.AddWithValue("@p" + i, Convert.ToString(wartosci[i]));
            }

            sqlcmd.ExecuteNonQuery();
            // This query has to run on the same Baza connection straight after the insert.
            // @@IDENTITY gives the last identity created on that connection, so another insert
            // made in between would return the wrong id.
            SqlCeCommand sqlcmd2 = new SqlCeCommand("select @@IDENTITY;", Baza);
            int idPlatnosci = int.Parse(sqlcmd2.ExecuteScalar().ToString());
            return idPlatnosci;
        }
        #endregion
    }
}
