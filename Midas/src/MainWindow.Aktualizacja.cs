/*
 * Handles the payments part of the main window and starts the external updater. Saving a payment
 * reads the figures from the form and from the pay module, checks the Platnosci table for a row
 * for the active driver and month, then either inserts a new row or passes the data to
 * AddPlatnoscWindow, and finally reloads the grid through GetPlatnosci. SetPlatnosciDataGrid
 * refills the shared ewidencja "Platnosci" table from the database for a date range. The Old*
 * methods read detail and pay-slip rows or write extra benefits keyed by payment ID. Aktualizuj
 * finds the install folder in the registry and launches MidasAktualizator.exe with the version,
 * mode and serial number.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.Data.SqlServerCe;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Drawing.Printing;
using Microsoft.Xades;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Diagnostics;
using Microsoft.Win32;
using System.ServiceModel;
using System.IO.Ports;
namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Saves the form's payment for the active driver after the user confirms. A payment is
        /// keyed by driver ID and month, so a second save in the same month does not insert
        /// directly. It asks first and then opens AddPlatnoscWindow with the data instead.
        /// </summary>
        private void btnDodajPlatnosci_Click(object sender, RoutedEventArgs e)
        {
            // The question shows the active driver's name, so modulPlacowy.kierowcaAktywny must be
            // set before this button is used. Cancel leaves the database and the grid unchanged.
            if (MessageBox.Show("Czy chcesz zapisać w bazie danych płatności przypisane do kierowcy: " + modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko, "Wyeksportuj do bazy danych", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                SqlCeCommand volvo = new SqlCeCommand();
                Platnosci platnosci = new Platnosci();
                // These parses have their own try block. An empty date or non-numeric text shows
                // the error and nothing is saved.
                try
                {
                // SelectedDate is nullable, and .Value throws when no date is picked. The catch
                // below turns that into the error message.
                platnosci.data = dtpPlatnosciData.SelectedDate.Value;
                platnosci.dodatekFunkcyjny = Double.Parse(txtPlatnoscDFunkcyjny.Text);
                platnosci.dodatekStazowy = Double.Parse(txtPlatnoscDStazowy.Text);
                platnosci.drobiazgi = Double.Parse(txtPlatnosciDodatki.Text);
                // Norma and, further down, nadgodziny go through Czas2Minuty and are stored as
                // int, unlike the money fields, which are doubles.
                platnosci.norma = Czas2Minuty(txtPlatnoscNorma.Text);
                platnosci.placaZasadnicza = Double.Parse(txtPlatnoscPZasadnicza.Text);
                platnosci.premia = Double.Parse(txtPlatnoscPremia.Text);
                platnosci.skladkiZUS = Double.Parse(txtPlatnosciSkladkaZUS.Text);
                platnosci.zaChorobowe = Double.Parse(txtPlatnoscZaChorobowe.Text);
                platnosci.zaNadgodziny = Double.Parse(txtPlatnoscZaNadgodziny.Text);
                // These five amounts are not read from text boxes. They come from
                // modulPlacowy.pensjaSzczegoly, so they are the last computed values, whatever the
                // form shows.
                platnosci.zaSameNadgodziny = modulPlacowy.pensjaSzczegoly.zaSameNadgodziny;
                platnosci.nocne = modulPlacowy.pensjaSzczegoly.nocne;
                platnosci.zaDyzury = modulPlacowy.pensjaSzczegoly.zaDyzury;
                platnosci.zaNiS = modulPlacowy.pensjaSzczegoly.zaNiS;
                platnosci.macierzynski = modulPlacowy.pensjaSzczegoly.macierzynski;
                platnosci.zaUrlopy = Double.Parse(txtPlatnoscZaUrlopy.Text);
                // The day counts are cast from double to int, which truncates toward zero. For
                // example, "2.7" becomes 2 days.
                platnosci.choroboweFP = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweFP.Text);
                platnosci.choroboweZUS = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweZUS.Text);
                platnosci.dniNominalne = (int)Pomocnicze.ObjectToDouble(txtPlatnoscDniNominalne.Text);
                platnosci.nadgodziny = Czas2Minuty(txtPlatnoscNadgodziny.Text);
                // The period bounds come from the active summary, modulPlacowy.aktywne, not from
                // the date picker.
                platnosci.start = modulPlacowy.aktywne.start;
                platnosci.stop = modulPlacowy.aktywne.stop;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }

                SqlCeDataReader reader;
                try
                {

                    volvo.Connection = Baza;
                    // Only "yyyy-MM" of the chosen date is used. Every day in a month gives the
                    // same Data value, so any existing row for that driver and month is found.
                    volvo.CommandText = "select * from Platnosci where DriverID ='" + modulPlacowy.kierowcaAktywny.ID + "' and Data='" + platnosci.data.ToString("yyyy-MM") + "';";
                    volvo.ExecuteNonQuery();
                    reader = volvo.ExecuteReader();
                    // An existing row means the month already has a payment. Cancel here skips
                    // both the window and the insert, but the grid refresh below still runs.
                    if (reader.Read())
                    {
                        if (MessageBox.Show("Istnieje już platność przyporządkowana na ten miesiąc. Czy chcesz kontynuować?", "Ostrzeżenie", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                        {
                            // The window gets the built payment and the driver ID. It is modal, so
                            // the refresh below waits until it is closed.
                            addPlatnoscWindow = new AddPlatnoscWindow();
                            addPlatnoscWindow.p = platnosci;
                            addPlatnoscWindow.idKierowcy = modulPlacowy.kierowcaAktywny.ID;
                            addPlatnoscWindow.ShowDialog();
                        }
                    }
                    else
                    {
                        // The insert gets a new command from Baza. The values are joined into the
                        // SQL text as quoted strings, so the doubles are written with the current
                        // culture's ToString format.
                        volvo = Baza.CreateCommand();
                        volvo.CommandText = "insert into Platnosci (DriverID, Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, Dodatki, SkladkaZUS, DniNominalne, Nadgodziny, DniChoroboweFP, DniChoroboweZUS, DataStart, DataStop, ZaSameNadgodziny, ZaDyzury, ZaNiS, Wyrownanie, Nocne, Macierzynski) " +
                            "VALUES('" + modulPlacowy.kierowcaAktywny.ID + "','" + platnosci.data.ToString("yyyy-MM") + "','" + platnosci.placaZasadnicza + "','" + platnosci.dodatekFunkcyjny + "','" + platnosci.dodatekStazowy + "','" + platnosci.norma + "','" + platnosci.zaNadgodziny + "','" + platnosci.zaChorobowe + "','" + platnosci.zaUrlopy + "','" + platnosci.premia + "','" + platnosci.drobiazgi + "','" + platnosci.skladkiZUS + "','" + platnosci.dniNominalne + "','" + platnosci.nadgodziny + "','" + platnosci.choroboweFP + "','" + platnosci.choroboweZUS + "','" + platnosci.start + "','" + platnosci.stop + "','" + platnosci.zaSameNadgodziny + "','" + platnosci.zaDyzury + "','" + platnosci.zaNiS + "','" + platnosci.wyrownanie + "','" + platnosci.nocne + "','" + platnosci.macierzynski + "');";
                        volvo.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // A database error is only shown. Execution goes on to reload the grid either
                    // way.
                    MessageBox.Show(ex.ToString());
                }

                // GetPlatnosci reloads ewidencja's "Platnosci" table. The grid is then rebound and
                // refreshed so it shows the reloaded rows.
                GetPlatnosci();
                dgPlatnosci.ItemsSource = ewidencja.Tables["Platnosci"].DefaultView;
                dgPlatnosci.Items.Refresh();
                // The filter pickers are set to one month on either side of the saved month, so
                // the new payment falls inside the visible range.
                dtpWyplatyOd.SelectedDate = platnosci.data.AddMonths(-1);
                dtpWyplatyDo.SelectedDate = platnosci.data.AddMonths(1);
            }
        }

        /// <summary>
        /// Rebuilds the Platnosci grid from rows whose Data falls between start and stop. When
        /// kierowcaIstotny is true, only the active driver's rows are kept; otherwise all drivers'
        /// rows are kept.
        /// </summary>
        private void SetPlatnosciDataGrid(DateTime start, DateTime stop, bool kierowcaIstotny)
        {
            SqlCeCommand volvo = new SqlCeCommand();
            try
            {
                volvo.Connection = Baza;
                // The bounds are written with DateTime.ToString() in the current culture. They are
                // compared with the stored Data values inside the SQL text.
                volvo.CommandText = "select * from Platnosci where Data >='" + start.ToString() + "' and Data <='" + stop.ToString() + "';";
                volvo.ExecuteNonQuery();

                SqlCeDataReader reader = volvo.ExecuteReader();
                // The shared table is cleared before reading. If an exception occurs partway
                // through, the grid shows only the rows added before it.
                ewidencja.Tables["Platnosci"].Clear();
                while (reader.Read())
                {
                    // A new row is created for every record, but it is added only when both
                    // filters below pass. Rows that fail a filter are dropped without being added.
                    DataRow myrow = ewidencja.Tables["Platnosci"].NewRow();
                    int driverID = int.Parse(reader["DriverID"].ToString());
                    if (!kierowcaIstotny || modulPlacowy.kierowcaAktywny.ID == driverID)
                    {
                        int index = modulPlacowy.GetIndexKierowcyByID(driverID);
                        // A driver ID that GetIndexKierowcyByID cannot find returns -1. Such
                        // payments are left out, since their name columns cannot be filled.
                        if (index != -1)
                        {
                            myrow["DriverID"] = int.Parse(reader["DriverID"].ToString());
                            myrow["Imie"] = modulPlacowy.listaKierowcow[index].imie;
                            myrow["Nazwisko"] = modulPlacowy.listaKierowcow[index].nazwisko;
                            // Data is parsed with the ci culture and shown as "yyyy-MM-dd". A
                            // stored month such as "yyyy-MM" therefore appears with the day set to
                            // 01.
                            myrow["Data"] = DateTime.Parse(reader["Data"].ToString(), ci).ToString("yyyy-MM-dd");
                            // The Double.Parse and int.Parse columns throw on a DBNull value,
                            // because DBNull.ToString() is empty. That aborts the whole load into
                            // the catch. Columns read through Pomocnicze.ObjectToDouble are
                            // handled by that helper instead.
                            myrow["PensjaZasadnicza"] = Double.Parse(reader["PensjaZasadnicza"].ToString());
                            myrow["DodatekFunkcyjny"] = Double.Parse(reader["DodatekFunkcyjny"].ToString());
                            myrow["DodatekStazowy"] = Double.Parse(reader["DodatekStazowy"].ToString());
                            myrow["Norma"] = int.Parse(reader["Norma"].ToString());
                            myrow["ZaNadgodziny"] = Double.Parse(reader["ZaNadgodziny"].ToString());
                            myrow["ZaSameNadgodziny"] = Pomocnicze.ObjectToDouble(reader["ZaSameNadgodziny"]);
                            myrow["ZaDyzury"] = Pomocnicze.ObjectToDouble(reader["ZaDyzury"]);
                            myrow["ZaNiS"] = Pomocnicze.ObjectToDouble(reader["ZaNiS"]);
                            myrow["ZaChorobowe"] = Double.Parse(reader["ZaChorobowe"].ToString());
                            myrow["ZaUrlopy"] = Double.Parse(reader["ZaUrlopy"].ToString());
                            myrow["Premia"] = Double.Parse(reader["Premia"].ToString());
                            myrow["SkladkaZUS"] = Double.Parse(reader["SkladkaZUS"].ToString());
                            myrow["DniNominalne"] = (int)Pomocnicze.ObjectToDouble(reader["DniNominalne"]);
                            myrow["ChoroboweFP"] = (int)Pomocnicze.ObjectToDouble(reader["DniChoroboweFP"]);
                            myrow["ChoroboweZUS"] = (int)Pomocnicze.ObjectToDouble(reader["DniChoroboweZUS"]);
                            myrow["Nadgodziny"] = (int)Pomocnicze.ObjectToDouble(reader["Nadgodziny"]);
                            // ID is cast directly, so the column must come back as an int. It is
                            // the payment key that the Old* readers below take as idPlatnosci.
                            myrow["ID"] = (int)reader["ID"];
                            myrow["Dodatki"] = Pomocnicze.ObjectToLDouble(reader["Dodatki"]);
                            ewidencja.Tables["Platnosci"].Rows.Add(myrow);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            dgPlatnosci.ItemsSource = ewidencja.Tables["Platnosci"].DefaultView;
            dgPlatnosci.Items.Refresh();
        }

        /// <summary>
        /// Reads the stored calculation details for one payment. If no DetalePlatnosci row exists,
        /// it returns the object built by new DaneDoPrzeliczen(false). If several rows exist, only
        /// the first is used.
        /// </summary>
        private DaneDoPrzeliczen OldWczytajDaneDoPrzeliczen(int idPlatnosci)
        {
            SqlCeCommand command = new SqlCeCommand("Select * from DetalePlatnosci where IDPlatnosci = '" + idPlatnosci + "';", Baza);
            SqlCeDataReader reader = command.ExecuteReader();
            DaneDoPrzeliczen pensja = new DaneDoPrzeliczen(false);
            if (reader.Read())
            {
                pensja.wynagrodzenieZasadnicze = Pomocnicze.ObjectToDouble(reader["PZasadnicza"]);
                pensja.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DFunkcyjny"]);
                pensja.dodatekStazowy = Pomocnicze.ObjectToDouble(reader["DStazowy"]);
                pensja.wynagrodzenieZasadniczePerH = Pomocnicze.ObjectToDouble(reader["PZasadniczaH"]);
                pensja.dodatekFunkcyjnyPerH = Pomocnicze.ObjectToDouble(reader["DFunkcyjnyH"]);
                pensja.dodatekStazowyPerH = Pomocnicze.ObjectToDouble(reader["DStazowyH"]);
                pensja.godzinyNocne = Pomocnicze.ObjectToDouble(reader["PracaNocnaH"]);
                pensja.nadgodziny50 = Pomocnicze.ObjectToDouble(reader["Nadgodziny50"]);
                pensja.nadgodziny100 = Pomocnicze.ObjectToDouble(reader["Nadgodziny100"]);
                pensja.zmienneSkladnikiUrlopowe = Pomocnicze.ObjectToDouble(reader["UrlopWypoczynkowy"]) - pensja.wynagrodzenieZasadniczePerH - pensja.dodatekStazowyPerH - pensja.dodatekFunkcyjnyPerH;
                pensja.skladnikiZaUrlopOkolicznociowy = Pomocnicze.ObjectToDouble(reader["UrlopOkolicznosciowy"]) - pensja.wynagrodzenieZasadniczePerH - pensja.dodatekStazowyPerH - pensja.dodatekFunkcyjnyPerH;
                pensja.nadgodzinySrednioOkresoweNieodrobione = Pomocnicze.ObjectToDouble(reader["SrednioOkresowe"]);
                pensja.zaDzienChorobowego = Pomocnicze.ObjectToDouble(reader["Chorobowe100"]);
                pensja.dodatekStazowyZaHChorobyDoSposobuDrugiego = Pomocnicze.ObjectToDouble(reader["Chorobowe100H"]);
                pensja.przestoj = Pomocnicze.ObjectToDouble(reader["PrzestojH"]);
                pensja.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(reader["TrudneWarunkiH"]);
                pensja.nis = Pomocnicze.ObjectToDouble(reader["NiSH"]);
                pensja.dyzur100 = Pomocnicze.ObjectToDouble(reader["Dyzur100H"]);
                pensja.dyzur50 = Pomocnicze.ObjectToDouble(reader["Dyzur50H"]);
                pensja.nieobecnoscZPrawemDoWynagrodzenia = Pomocnicze.ObjectToDouble(reader["NieobecnoscUsprawiedliwiona"]);
            }
            return pensja;
        }
        /// <summary>
        /// Reads the pay slip for one payment through a separate connection built from the
        /// BazaCustomConnect setting, not Baza. Each row read replaces pasek, so with several rows
        /// the last one wins. With none, the empty Pasek from the first line is returned.
        /// </summary>
        private Pasek OldWczytajPasek(int idPlatnosci)
        {
            Pasek pasek = new Pasek();
            SqlCeConnection customConnection = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            customConnection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = customConnection;
            command.CommandText = "select * from Pasek where IDPlatnosci ='" + idPlatnosci + "';";
            SqlCeDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                pasek = new Pasek();
                pasek.idPlatnosci = Pomocnicze.ObjectToInt(reader["IDPlatnosci"]);
                pasek.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);
                pasek.chorobowePl = Pomocnicze.ObjectToDouble(reader["ChorobowePl"]);
                pasek.chorobowePr = Pomocnicze.ObjectToDouble(reader["ChorobowePr"]);
                pasek.dodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"]);
                pasek.emerytalnePl = Pomocnicze.ObjectToDouble(reader["EmerytalnePl"]);
                pasek.emerytalnePr = Pomocnicze.ObjectToDouble(reader["EmerytalnePr"]);
                pasek.FEPPl = Pomocnicze.ObjectToDouble(reader["FEPPl"]);
                pasek.FGSPPl = Pomocnicze.ObjectToDouble(reader["FGSPPl"]);
                pasek.FPPl = Pomocnicze.ObjectToDouble(reader["FPPl"]);
                pasek.netto = Pomocnicze.ObjectToDouble(reader["Netto"]);
                pasek.podstawaChorobowe = Pomocnicze.ObjectToDouble(reader["PChorobowe"]);
                pasek.podstawaEmerytalne = Pomocnicze.ObjectToDouble(reader["PEmerytalne"]);
                pasek.podstawaPodatek = Pomocnicze.ObjectToDouble(reader["PPodatek"]);
                pasek.podstawaRentowe = Pomocnicze.ObjectToDouble(reader["PRentowe"]);
                pasek.podstawaWypadkowe = Pomocnicze.ObjectToDouble(reader["PWypadkowe"]);
                pasek.podstawaZdrowotne = Pomocnicze.ObjectToDouble(reader["PZdrowotne"]);
                pasek.rentowePl = Pomocnicze.ObjectToDouble(reader["RentowePl"]);
                pasek.rentowePr = Pomocnicze.ObjectToDouble(reader["RentowePr"]);
                pasek.sumaSkladekPlatnika = Pomocnicze.ObjectToDouble(reader["SumaSkladekPlatnik"]);
                pasek.sumaSkladekPracownika = Pomocnicze.ObjectToDouble(reader["SumaSkladekPracownik"]);
                pasek.wypadkowePl = Pomocnicze.ObjectToDouble(reader["WypadkowePl"]);
                pasek.wypadkowePr = Pomocnicze.ObjectToDouble(reader["WypadkowePr"]);
                pasek.zaliczkaDoUS = Pomocnicze.ObjectToDouble(reader["ZaliczkaDoUS"]);
                pasek.zaliczkaNaPodatek = Pomocnicze.ObjectToDouble(reader["ZaliczkaNaPodatek"]);
                pasek.odliczenia = Pomocnicze.ObjectToDouble(reader["Odliczenia"]);
                pasek.odliczeniaOdNetto = Pomocnicze.ObjectToDouble(reader["OdliczeniaOdNetto"]);
                pasek.zdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(reader["ZdrowotneDoOdliczenia"]);
                pasek.zdrowotneDoOdliczeniaZredukowane = Pomocnicze.ObjectToDouble(reader["ZdrowotneDoOdliczeniaZredukowane"]);
                pasek.zdrowotnePl = Pomocnicze.ObjectToDouble(reader["ZdrowotnePl"]);
                pasek.zdrowotnePr = Pomocnicze.ObjectToDouble(reader["ZdrowotnePr"]);
                pasek.zdrowotneZredukowane = Pomocnicze.ObjectToDouble(reader["ZdrowotneZredukowane"]);
                // Sztuczny is the only flag here. It goes through Object2Bool, while every other
                // column is read as a double, except the ID.
                pasek.sztuczna = Pomocnicze.Object2Bool(reader["Sztuczny"]);
                pasek.kosztyUzyskania = Pomocnicze.ObjectToDouble(reader["KosztyUzyskania"]);
                pasek.podstawaChoroboweZUS = Pomocnicze.ObjectToDouble(reader["PChoroboweZUS"]);
                pasek.podstawaEmerytalneZUS = Pomocnicze.ObjectToDouble(reader["PEmerytalneZUS"]);
                pasek.podstawaRentoweZUS = Pomocnicze.ObjectToDouble(reader["PRentoweZUS"]);
                pasek.podstawaWypadkoweZUS = Pomocnicze.ObjectToDouble(reader["PWypadkoweZUS"]);
                pasek.podstawaZdrowotneZUS = Pomocnicze.ObjectToDouble(reader["PZdrowotneZUS"]);
                pasek.WypadkoweZUS = Pomocnicze.ObjectToDouble(reader["UWypadkoweZUS"]);
                pasek.ZdrowotneZUS = Pomocnicze.ObjectToDouble(reader["UZdrowotneZUS"]);
                pasek.EmerytalneZUS = Pomocnicze.ObjectToDouble(reader["UEmerytalneZUS"]);
                pasek.ChoroboweZUS = Pomocnicze.ObjectToDouble(reader["UChoroboweZUS"]);
                pasek.RentoweZUS = Pomocnicze.ObjectToDouble(reader["URentoweZUS"]);
                pasek.zasilkiZUS = Pomocnicze.ObjectToDouble(reader["ZasilkiZUS"]);
                pasek.zasilekChorobowy = Pomocnicze.ObjectToDouble(reader["ZasilekChorobowy"]);
                pasek.bruttoBezZasilkow = Pomocnicze.ObjectToDouble(reader["BruttoBezZasilkow"]);
            }
            // The private connection is closed before returning. The Pasek holds only copied
            // values, so it is usable after the close.
            customConnection.Close();
            return pasek;
        }

        /// <summary>
        /// Inserts one DodatkoweSwiadczeniaDlaPlatnosci row per extra benefit in ps, linked to
        /// ps.id and the active driver's ID. An empty list writes nothing, so ps.id must already be
        /// the saved payment's ID.
        /// </summary>
        private void OldSavePlatnoscDodatkoweSwiadczenia(Platnosci ps)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = Baza;
            for (int i = 0; i < ps.listaDodatkowychSwiadczen.Count; i++)
            {
                // The boolean flags go in as 0 or 1 through Bool2Int. wliczaneDoNadgodzin is cast
                // to int, and wliczaneDoUrlopu is written as it stands.
                command.CommandText = "insert into DodatkoweSwiadczeniaDlaPlatnosci(IDPlatnosci, IDPracownika, Wartosc, Opis, SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, SkladkiWypadkowePl, czyWliczaneDoNadgodzin, czyPomniejszaneOUrlop, czyPomniejszaneOChorobowe, czyPomniejszaneONieobecnosci, czyWliczaneDoUrlopu, WartoscOrginalna, wyliczaneZGodzin, skladkiPokrywaZUS, zasilek, odNetto) Values('" + ps.id + "','" + modulPlacowy.kierowcaAktywny.ID +
                "','" + ps.listaDodatkowychSwiadczen[i].wysokosc + "',@opis,'" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uEmerytalnePr) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uEmerytalnePl) +
                "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uRentowePr) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uRentowePl) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uZdrowotnePr) +
                "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uChorobowePr) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].podatek) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].uWypadkowePl) +
                "','" + (int)ps.listaDodatkowychSwiadczen[i].wliczaneDoNadgodzin + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].czyPomniejszaneOUrlop) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].czyPomniejszaneOChorobowe) +
                "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].czyPomniejszaneONieobecnosci) + "','" + ps.listaDodatkowychSwiadczen[i].wliczaneDoUrlopu + "','" + ps.listaDodatkowychSwiadczen[i].wysokoscOrginalna + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].wyliczaneZGodzin) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].skladkiPokrywaZUS) + "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].zasilek)+ "','" + Pomocnicze.Bool2Int(ps.listaDodatkowychSwiadczen[i].odNetto) + "');";
                // The single command is reused for every benefit. Clearing the parameters first
                // keeps @opis from being added a second time on the next pass.
                command.Parameters.Clear();
                // Only the description is passed as a parameter. A null description is stored as
                // an empty string.
                command.Parameters.AddWithValue("@opis", ps.listaDodatkowychSwiadczen[i].opis ?? "");
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// For a day of holiday or occasional leave with no norm and no work time, gives it a full
        /// norm. This only happens when the day is not a public holiday, not a Sunday, and not the
        /// driver's default day off. The norm is also recorded as absence.
        /// </summary>
        private Doba OldKorektaUrlopowa(Doba d)
        {
            if (d.typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || d.typNieobecnosci == TypNieobecnosci.urlopOkolicznosciowy)
            {
                if (d.norma == 0 && d.realna == 0 && !Pomocnicze.CzyDzienJestSwiateczny(d.data) && d.data.DayOfWeek != DayOfWeek.Sunday && d.data.DayOfWeek != Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny))
                {
                    // wymiar is in hours and norma in minutes. For example, wymiar 8 gives norma
                    // 480 and nieobecnosc 480.
                    d.norma = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar * 60;
                    d.nieobecnosc = d.norma;
                }
            }
            return d;
        }

        /// <summary>
        /// Reacts to a start-date change. The steps run in a fixed order: reimport the data, fill
        /// the period out using the current lblStart and lblStop, set the module's start, recompute
        /// lblStop, then rebuild the summary from the updated module.
        /// </summary>
        private void OlddtpStartChanged(object sender, EventArgs e)
        {
            OnDBaseImport(null, null);
            // This call still gets the stop date shown before lblStop is recomputed two lines
            // below.
            DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));
            modulPlacowy.poczatek = DateTime.Parse(lblStart.Content.ToString(), ci);
            lblStop.Content = Pomocnicze.ObliczKoniecOkresuWyplaty(modulPlacowy.poczatek, modulPlacowy.kierowcaAktywny).ToShortDateString();
            // GenerujPodsumowanie runs after poczatek and lblStop are set, so the summary uses the
            // new period. UpdatePanelPoZmianiePodsumowania then redraws the panel from it.
            modulPlacowy.aktywne = modulPlacowy.aktywne.GenerujPodsumowanie(modulPlacowy);
            UpdatePanelPoZmianiePodsumowania(1);
        }

        /// <summary>
        /// The button and the routed command both call Aktualizuj with jawnie = true, so both show
        /// the demo message and the version dialog.
        /// </summary>
        private void AktualizujJawnie_Click(object sender, RoutedEventArgs e)
        {
            Aktualizuj(true);
        }

        private void OnAktualizator(object sender, ExecutedRoutedEventArgs e)
        {
            Aktualizuj(true);
        }

        /// <summary>
        /// jawnie only controls whether the demo message is shown. Outside demo mode, the version
        /// dialog and the updater launch happen either way.
        /// </summary>
        private void Aktualizuj(bool jawnie)
        {
            if (isDemo)
            {
                if (jawnie)
                {
                    MessageBox.Show("Nie można uruchomić aktualizacji w wersji DEMO");
                }
                return;
            }
            // The first 9 characters of the current updater version are offered for editing.
            // Substring throws if the string is shorter than 9.
            WindowTestAktualWersja winAktWersja = new WindowTestAktualWersja(WersjaDlaAktualizatora.ToString().Substring(0, 9));
            winAktWersja.ShowDialog();
            // Only a saved dialog changes the version and mode. Otherwise the values already held
            // are sent to the updater.
            if (winAktWersja.save)
            {
                WersjaDlaAktualizatora = winAktWersja.txtWersja.Text;
                // IsChecked is a nullable bool. Only an explicit true selects silent mode 0;
                // unchecked or null gives 1.
                if (winAktWersja.chbCichy.IsChecked == true)
                {
                    TrybUruchomienia = 0;
                }
                else
                {
                    TrybUruchomienia = 1;
                }
            }
            string installLocation;
            // The install folder is read from HKLM, read-only. This lookup sits before the try, so
            // only failures after this point are reported by the message below.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fennonor\Midas", false);
            installLocation = (string)rk.GetValue("InstallLocation");
            string myPath = installLocation;
            string myArgument = TrybUruchomienia.ToString();
            try
            {
                string gdzie = System.IO.Path.Combine(myPath, "MidasAktualizator.exe");
                // The updater gets four space-separated arguments in a fixed order: the short
                // release date, the version, the mode (0 or 1) and the serial number.
                ProcessStartInfo startInfo = new ProcessStartInfo(gdzie, dataWersji.ToShortDateString() + " " + WersjaDlaAktualizatora + " " + myArgument + " "+ serialNumber);
                // The "runas" verb asks Windows to start the updater with elevated rights.
                startInfo.Verb = "runas";
                System.Diagnostics.Process exeProcess = new System.Diagnostics.Process();
                exeProcess.StartInfo = startInfo;
                exeProcess.Start();
            }

            catch
            {
                // Any exception while starting the process shows this message, including when the
                // user declines elevation.
                MessageBox.Show("Nie mogę odnaleźć pliku aktualizatora");
            }
        }
    }
}
