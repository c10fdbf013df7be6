/*
 * Builds the payroll report for the reports screen from a SQL Server Compact database.
 * OnDBaseWynagrodzeniaImport loads the employer list, builds a filtered query on the Platnosci
 * table, turns each accepted row into a simple display row and a Platnosci object with its extra
 * benefits, sorts those objects, and then reads each one's Pasek row into the Wynagrodzenia2 table
 * that the payments grid shows. Drivers are stored with positive DriverID values and employers
 * with negated IDs, so a sign check picks which list gives the person's name.
 * RaportyPanelPodsumowan then totals the grid table into the summary labels, so it must run after
 * the table is filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Globalization;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow 
    {
        /// <summary>
        /// Culture passed to every DateTime.Parse of dates read from the database, and also to
        /// Pomocnicze.WczytajPlatnosci.
        /// </summary>
        public CultureInfo ci;
        /// <summary>
        /// Inside the CzyjaToPlatnosc overload that takes a Platnosci, a parameter of the same name
        /// hides this field.
        /// </summary>
        public bool wskaznik;

//Ladowanie ekranu
        private void OnDBaseWynagrodzeniaImport(DateTime start, DateTime stop, List<Kierowca> listaWybranych)
        {
            // One command object serves the probe query, the filtered payment query and every
            // Pasek query, so its text and parameters are replaced as it goes.
            SqlCeCommand comenda = new SqlCeCommand();
            SqlCeCommand comenda2;
            SqlCeDataReader czytelnik;
            SqlCeDataReader czytelnik2;
            DataRow wiersz, wiersz2;
            int driverID;
            int indexKierowcy;
            string nazwaPelnaImieINazwisko;
            // Employers are read on a separate connection before the try block, so a failure there
            // is not caught by the message box handler below.
            List<Kierowca> listaPracodawcow = WczytajPracodawcow();
            double suma, suma2;
            suma = 0;
            suma2 = 0;

            // Both tables and the payment list are emptied first, so if nothing is selected the
            // grid and the summary show an empty report.
            ewidencja.Tables["Wynagrodzenia"].Clear();
            ewidencja.Tables["Wynagrodzenia2"].Clear();
            listaPlatnosciRaportowe.Clear();

            // Runs when at least one driver is chosen or employer contributions are ticked;
            // otherwise only the empty tables are bound below.
            if (listaWybranych.Count > 0 || (bool)chbSkladkiPracodawcy.IsChecked == true)
            {

                try
                {
                    
                    comenda.Connection = Baza;

                    comenda.CommandText = "select * from Platnosci;";

                    czytelnik = comenda.ExecuteReader();
                    // Parses the first payment's date and driver ID and discards the result; a
                    // value that fails to parse throws into the catch before any report row is
                    // built.
                    if (czytelnik.Read())
                    {
                        DateTime.Parse(czytelnik["Data"].ToString(), ci);
                        int.Parse(czytelnik["DriverID"].ToString());
                    }
                    
                    if (listaWybranych.Count > 0)
                    {
                        // Index 0 filters on the posting date Data; any other choice filters on
                        // the pay period DataStart to DataStop.
                        if (cmbReportsDataType.SelectedIndex == 0)
                        {
                            comenda.CommandText = "select * from Platnosci where Data >=@start and Data <=@stop and(DriverID = @id0 ";
                            comenda.Parameters.AddWithValue("@start", start);
                            // Adding 1439 minutes (23 × 60 + 59) moves a midnight stop to 23:59 of
                            // that day, so payments posted during the last day are included.
                            comenda.Parameters.AddWithValue("@stop", stop.AddMinutes(1439));
                        }
                        else
                        {
                            // Keeps a period that overlaps the range: it contains start, contains
                            // stop, or lies fully inside. For a range of the 10th to the 20th, a
                            // period from the 5th to the 12th matches the first test and one from
                            // the 12th to the 15th matches the third.
                            comenda.CommandText = "select * from Platnosci where ((DataStart <=@start and DataStop >=@start) or (DataStart <=@stop and DataStop >=@stop) or (DataStart >=@start and DataStop <=@stop)) and(DriverID = @id0 ";
                            comenda.Parameters.AddWithValue("@start", start);
                            comenda.Parameters.AddWithValue("@stop", stop);
                        }
                        // The first driver opens the OR group after "DriverID = @id0"; every
                        // further ID is appended as "or DriverID = @idN", with the trailing space
                        // of each piece keeping the SQL words apart.
                        comenda.Parameters.AddWithValue("@id0", listaWybranych[0].ID);

                        for (int zmienna = 1; zmienna < listaWybranych.Count; zmienna++)
                        {

                            comenda.CommandText += "or DriverID = @id" + zmienna + " ";
                            comenda.Parameters.AddWithValue("@id" + zmienna, listaWybranych[zmienna].ID);
                        }
                        if ((bool)chbSkladkiPracodawcy.IsChecked == true) // dodaje skladki pracadawcow do platnosci kierowcow za rachunek pracodawcy
                        {
                            for (int zmienna = 0; zmienna < listaPracodawcow.Count; zmienna++)
                            {

                                comenda.CommandText += "or DriverID = @pr" + zmienna + " "; // wstawiamy minusowe od id pracdawcy aby rotznci kierowcow i pracodawcow
                                // Employer payments are stored under the negated employer ID, so
                                // employer 3 matches rows with DriverID -3.
                                comenda.Parameters.AddWithValue("@pr" + zmienna, -listaPracodawcow[zmienna].ID);
                            }

                        }
                        // Closes the OR group so the contract type filter below applies to every
                        // selected driver and employer alike.
                        comenda.CommandText += ") ";


                        // kto nas interesuje


                        if (cmbReportsPaymentType.SelectedIndex == 1)
                        {
                            // Index 1 also takes rows with no contract type; index 0 or any other
                            // value adds no contract filter.
                            comenda.CommandText += "and (TypUmowy = '0' or TypUmowy IS NULL) ";
                        }
                        else if (cmbReportsPaymentType.SelectedIndex == 2)
                        {
                            comenda.CommandText += "and TypUmowy = '1' ";
                        }
                        else if (cmbReportsPaymentType.SelectedIndex == 3)
                        {
                            comenda.CommandText += "and TypUmowy = '2' ";
                        }

                        comenda.CommandText += " order by Data;";
                    }
                    else
                    {
                        // With no drivers selected but employer contributions ticked, only rows
                        // with DriverID -1 are loaded, which under the negation rule belong to the
                        // employer with ID 1, filtered by posting date only.
                        comenda.CommandText = "select * from Platnosci where Data >=@start and Data <=@stop and(DriverID = '-1') order by Data; ";
                        comenda.Parameters.AddWithValue("@start", start);
                        comenda.Parameters.AddWithValue("@stop", stop.AddMinutes(1439));
                    }


                    // sortowanie i czas


                    Pomocnicze.WczytajPlatnosci(80, 0, Baza, ci);
                    // Emptied again right before the read loop so that only payments from this
                    // query end up in the report list.
                    listaPlatnosciRaportowe.Clear();
                    // ladowanie z bazy
                    czytelnik = comenda.ExecuteReader();
                    // Each row fills one display row in Wynagrodzenia and one Platnosci object;
                    // the Wynagrodzenia2 row made here is replaced later, when the Pasek data is
                    // read.
                    while (czytelnik.Read())
                    {
                        wiersz = ewidencja.Tables["Wynagrodzenia"].NewRow();
                        wiersz2 = ewidencja.Tables["Wynagrodzenia2"].NewRow();

                       // patrzymy czy to kierowca przydzielamy nazwe na podstawei id drivera w poszczegolnych tabelach
                        driverID = int.Parse(czytelnik["DriverID"].ToString());
                      
                        // The lookup returns -1 when the ID is not in the driver list held by
                        // modulPlacowy.
                        indexKierowcy = modulPlacowy.GetIndexKierowcyByID(driverID); // Pobieramy ID kierowcy wgodnie z nim dodajemy imie i nazwisko 
                        
                        

                        // Positive IDs missing from the driver list are skipped completely;
                        // negative IDs are always kept as employer payments, and ID 0 is kept only
                        // when the lookup finds it.
                        if (indexKierowcy != -1 || driverID < 0)
                        {
                            
                            wiersz["ID"] = int.Parse(czytelnik["ID"].ToString());
   
                            // This display name is "first last", while CzyjaToPlatnosc gives "last
                            // first" for the same person.
                            if (driverID > -1)
                            {
                                wiersz["Pracownik"] = modulPlacowy.listaKierowcow[indexKierowcy].imie + " " + modulPlacowy.listaKierowcow[indexKierowcy].nazwisko;
                                
                            } 
                            else
                            {
                                // The loop does not stop at the first match; if no employer
                                // matches, Pracownik stays unset for this row.
                                for (int i = 0; i < listaPracodawcow.Count; i++)
                                {
                                    if (driverID == (-listaPracodawcow[i].ID))
                                    {
                                        wiersz["Pracownik"] = listaPracodawcow[i].imie + " " + listaPracodawcow[i].nazwisko;
                                        
                                    }
                                }
                            }
                            
                            DateTime.Parse(czytelnik["Data"].ToString(), ci);
                            // Dates are parsed with the report culture and stored as yyyy-MM-dd
                            // text.
                            wiersz["DataZaksiegowania"] = DateTime.Parse(czytelnik["Data"].ToString(), ci).ToString("yyyy-MM-dd");
 
                            wiersz["Start"] = DateTime.Parse(czytelnik["DataStart"].ToString(), ci).ToString("yyyy-MM-dd");
                            wiersz["Stop"] = DateTime.Parse(czytelnik["DataStop"].ToString(), ci).ToString("yyyy-MM-dd");
                            wiersz["PlacaBrutto"] = double.Parse(czytelnik["Brutto"].ToString());
                            // Net pay is copied as the raw column text, while gross pay is parsed
                            // to a double.
                            wiersz["PlacaNetto"] = czytelnik["Netto"].ToString();
                            
                            
                            
                            
                            Platnosci temp = new Platnosci();
                            temp.idDriver = int.Parse(czytelnik["DriverID"].ToString());
                            temp.id = int.Parse(czytelnik["ID"].ToString());

                            // Columns read with Parse throw on null or non-numeric text and stop
                            // the whole load in the catch; those read through
                            // Pomocnicze.ObjectToDouble or ObjectToInt go through that helper
                            // instead.
                            temp.brutto = double.Parse(czytelnik["Brutto"].ToString());
                            temp.choroboweFP = int.Parse(czytelnik["DniChoroboweFP"].ToString());
                            temp.choroboweZUS = int.Parse(czytelnik["DniChoroboweZUS"].ToString());
                            temp.data = DateTime.Parse(czytelnik["Data"].ToString(), ci);
                            temp.dniNominalne = int.Parse(czytelnik["DniNominalne"].ToString());
                            temp.dodatekFunkcyjny = double.Parse(czytelnik["DodatekFunkcyjny"].ToString());
                            temp.dodatekStazowy = double.Parse(czytelnik["DodatekStazowy"].ToString());
                            temp.dodatki = double.Parse(czytelnik["Dodatki"].ToString());
                            // drobiazgi is filled with the same value as dodatki.
                            temp.drobiazgi = temp.dodatki;
                            temp.nadgodziny = int.Parse(czytelnik["Nadgodziny"].ToString());
                            temp.netto = double.Parse(czytelnik["Netto"].ToString());
                            temp.norma = int.Parse(czytelnik["Norma"].ToString());
                            temp.placaZasadnicza = double.Parse(czytelnik["PensjaZasadnicza"].ToString());
                            temp.premia = double.Parse(czytelnik["Premia"].ToString());
                            temp.skladkiZUS = double.Parse(czytelnik["SkladkaZUS"].ToString());
                            temp.start = DateTime.Parse(czytelnik["DataStart"].ToString(), ci);
                            temp.stop = DateTime.Parse(czytelnik["DataStop"].ToString(), ci);
                            temp.zaChorobowe = double.Parse(czytelnik["ZaChorobowe"].ToString());
                            temp.zaChoroboweZUS = double.Parse(czytelnik["ZaChoroboweZUS"].ToString());
                            temp.zaNadgodziny = double.Parse(czytelnik["ZaNadgodziny"].ToString());
                            temp.zaSameNadgodziny = Pomocnicze.ObjectToDouble(czytelnik["ZaSameNadgodziny"]);
                            temp.zaDyzury = Pomocnicze.ObjectToDouble(czytelnik["ZaDyzury"]);
                            temp.zaNiS = Pomocnicze.ObjectToDouble(czytelnik["ZaNiS"]);
                            temp.wyrownanie = Pomocnicze.ObjectToDouble(czytelnik["Wyrownanie"]);
                            temp.zaUrlopy = double.Parse(czytelnik["ZaUrlopy"].ToString());
                            temp.typUmowy = Pomocnicze.ObjectToInt(czytelnik["TypUmowy"]);
                            temp.nocne = Pomocnicze.ObjectToDouble(czytelnik["Nocne"]);
                            temp.macierzynski = Pomocnicze.ObjectToDouble(czytelnik["Macierzynski"]);

                            string czyja;
                            // Mode 0 returns "last first"; splitting at the first space puts the
                            // text before it into nazwisko and the rest into imie, so "A B C"
                            // gives nazwisko "A" and imie "B C". The fallback text "Pracodawca"
                            // has no space and leaves both names unset.
                            czyja = CzyjaToPlatnosc(temp, listaPracodawcow, 0);
                            if (czyja.IndexOf(' ') > -1)
                            {
                                temp.nazwisko = czyja.Remove(czyja.IndexOf(' '));
                                temp.imie = czyja.Substring(czyja.IndexOf(' ') + 1);
                            }

                            
                            // The display row is added only for payments that passed the ID check
                            // above.
                            ewidencja.Tables["Wynagrodzenia"].Rows.Add(wiersz);

                 
                            // A separate query per payment reads its extra benefits by payment ID.
                            comenda2 = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = @idPlatnosci;", Baza);
                            comenda2.Parameters.AddWithValue("@idPlatnosci", temp.id);
                            czytelnik2 = comenda2.ExecuteReader();
                            
                            while (czytelnik2.Read())
                            {
                                DodatkoweSwiadczenie dod = new DodatkoweSwiadczenie();
                                dod.id = int.Parse(czytelnik2["ID"].ToString());
                                dod.idPlatnosci = temp.id;
                                // Each benefit gets the payment's DriverID, so for employer
                                // payments this is the negated employer ID.
                                dod.idPracownika = driverID;
                                dod.opis = czytelnik2["Opis"].ToString();
                                dod.wysokosc = Pomocnicze.ObjectToDouble(czytelnik2["Wartosc"]);
                                dod.uEmerytalnePr = Pomocnicze.Object2Bool(czytelnik2["SkladkiEmerytalnePr"]);
                                
                                dod.uEmerytalnePl = Pomocnicze.Object2Bool(czytelnik2["SkladkiEmerytalnePl"]);
                                // This flag is true only when the column text is exactly "1"; the
                                // other flags go through Pomocnicze.Object2Bool.
                                if (czytelnik2["SkladkiRentowePr"].ToString() == "1") dod.uRentowePr = true; else dod.uRentowePr = false;
                                dod.uRentowePl = Pomocnicze.Object2Bool(czytelnik2["SkladkiRentowePl"]);
                                dod.uZdrowotnePr = Pomocnicze.Object2Bool(czytelnik2["SkladkiZdrowotnePr"]);
                                dod.uChorobowePr = Pomocnicze.Object2Bool(czytelnik2["SkladkiChorobowePr"]);
                                dod.podatek = Pomocnicze.Object2Bool(czytelnik2["Podatek"]);
                                dod.uWypadkowePl = Pomocnicze.Object2Bool(czytelnik2["SkladkiWypadkowePl"]);
                                dod.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(czytelnik2["czyPomniejszaneOChorobowe"]);
                                dod.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(czytelnik2["czyPomniejszaneONieobecnosci"]);
                                dod.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(czytelnik2["czyPomniejszaneOUrlop"]);
                                dod.czyWliczaneDoUrlopu = Pomocnicze.Object2Bool(czytelnik2["czyWliczaneDoUrlopu"]);
                                dod.czyWliczaneDoNadgodzin = Pomocnicze.Object2Bool(czytelnik2["czyWliczaneDoNadgodzin"]);
                                dod.wysokoscOrginalna = Pomocnicze.ObjectToDouble(czytelnik2["WartoscOrginalna"]);
                                dod.wyliczaneZGodzin = Pomocnicze.Object2Bool(czytelnik2["wyliczaneZGodzin"]);
                                dod.skladkiPokrywaZUS = Pomocnicze.Object2Bool(czytelnik2["skladkiPokrywaZUS"]);
                                dod.zasilek = Pomocnicze.Object2Bool(czytelnik2["zasilek"]);
                                dod.odNetto = Pomocnicze.Object2Bool(czytelnik2["odNetto"]);

                                // When no original amount was stored, or it is zero, the current
                                // amount is used as the original.
                                if(dod.wysokoscOrginalna == 0) dod.wysokoscOrginalna = dod.wysokosc;
                                temp.listaDodatkowychSwiadczen.Add(dod);
                            }
                            
                            // Only payments accepted by the ID check reach the list that is sorted
                            // and expanded below.
                            listaPlatnosciRaportowe.Add(temp);
                        }

                    }
                    
                    // The sort flag follows the date mode: true when filtering by posting date,
                    // false when filtering by pay period.
                    if (cmbReportsDataType.SelectedIndex == 0) listaPlatnosciRaportowe = Pomocnicze.SortujListePlatnosci(listaPlatnosciRaportowe, true);
                    else listaPlatnosciRaportowe = Pomocnicze.SortujListePlatnosci(listaPlatnosciRaportowe,false);
                    // Rows of Wynagrodzenia2, the table behind the grid, are built in the sorted
                    // order of the payment list.
                    for (int zmienna = 0; zmienna < listaPlatnosciRaportowe.Count; zmienna++)
                    {
                       
                        comenda.CommandText = "select * from Pasek where IDPlatnosci = @idPlatnosci;";
                        // Clearing removes the date and ID parameters of the earlier query before
                        // the single payment ID parameter is added.
                        comenda.Parameters.Clear();
                        comenda.Parameters.AddWithValue("@idPlatnosci", listaPlatnosciRaportowe[zmienna].id);
                        czytelnik = comenda.ExecuteReader();
                        // Only the first Pasek row of a payment is used, and a payment with no
                        // Pasek row gets no grid row, so it is also missing from the summary
                        // totals.
                        if (czytelnik.Read())
                        {
                            
                            wiersz2 = ewidencja.Tables["Wynagrodzenia2"].NewRow();
                            wiersz2["ID"] = int.Parse(czytelnik["IDPlatnosci"].ToString());
                            // Modes 0, 1 and 2 give "last first", first name and last name; an
                            // employer with no match gives "Pracodawca", "" and "Pracodawca".
                            wiersz2["Pracownik"] = CzyjaToPlatnosc(listaPlatnosciRaportowe[zmienna], listaPracodawcow, 0);
                            wiersz2["Imie"] = CzyjaToPlatnosc(listaPlatnosciRaportowe[zmienna], listaPracodawcow, 1);
                            wiersz2["Nazwisko"] = CzyjaToPlatnosc(listaPlatnosciRaportowe[zmienna], listaPracodawcow,2);
                            wiersz2["IDPracownika"] = listaPlatnosciRaportowe[zmienna].idDriver.ToString();
                            wiersz2["TypUmowy"] = listaPlatnosciRaportowe[zmienna].typUmowy.ToString();
                            wiersz2["Zaksiegowane"] = listaPlatnosciRaportowe[zmienna].data.ToShortDateString();
                            wiersz2["Start"] = listaPlatnosciRaportowe[zmienna].start.ToShortDateString();
                            wiersz2["Stop"] = listaPlatnosciRaportowe[zmienna].stop.ToShortDateString();
                            // Full gross adds back both kinds of deductions: Brutto 4000 with
                            // Odliczenia 100 and OdliczeniaOdNetto 50 gives 4150.
                            wiersz2["BruttoFull"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["Brutto"]) + Pomocnicze.ObjectToDouble(czytelnik["Odliczenia"]) + Pomocnicze.ObjectToDouble(czytelnik["OdliczeniaOdNetto"]));
                            wiersz2["Brutto"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["Brutto"]));
                            // Full net adds back only the deductions taken from net pay.
                            wiersz2["NettoFull"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["Netto"]) + Pomocnicze.ObjectToDouble(czytelnik["OdliczeniaOdNetto"]));
                            wiersz2["Netto"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["Netto"]));
                            wiersz2["OdliczeniaOdNetto"] = Pomocnicze.ObjectToLDouble(czytelnik["OdliczeniaOdNetto"]);
                            wiersz2["Odliczenia"] = Pomocnicze.ObjectToLDouble(czytelnik["Odliczenia"]);
                            wiersz2["Emerytalne"] = Pomocnicze.ObjectToLDouble(czytelnik["EmerytalnePr"]);
                            wiersz2["Rentowe"] = Pomocnicze.ObjectToLDouble(czytelnik["RentowePr"]);
                            wiersz2["Chorobowe"] =  Pomocnicze.ObjectToLDouble(czytelnik["ChorobowePr"]);
                            // Razem sums the three employee contributions, pension, sickness and
                            // disability, read from the columns ending in Pr.
                            suma = Pomocnicze.ObjectToDouble(czytelnik["EmerytalnePr"]) + Pomocnicze.ObjectToDouble(czytelnik["ChorobowePr"]) + Pomocnicze.ObjectToDouble(czytelnik["RentowePr"]);
                            wiersz2["Razem"] = Pomocnicze.LDouble(suma);
                            wiersz2["NFZ"] = Pomocnicze.ObjectToLDouble(czytelnik["ZdrowotneZredukowane"]);
                            wiersz2["Zaliczka"] =  Pomocnicze.ObjectToLDouble(czytelnik["ZaliczkaDoUS"]);
                            // PZUS sums the four employer contributions from the Pl columns, which
                            // add accident insurance to pension, sickness and disability.
                            suma = Pomocnicze.ObjectToDouble(czytelnik["EmerytalnePl"]) + Pomocnicze.ObjectToDouble(czytelnik["ChorobowePl"]) + Pomocnicze.ObjectToDouble(czytelnik["RentowePl"]) + Pomocnicze.ObjectToDouble(czytelnik["WypadkowePl"]);
                            wiersz2["PZUS"] = Pomocnicze.LDouble(suma);
                            // After this line suma holds the FP plus FGSP amount, and that value
                            // is what goes into Suma below.
                            suma = Pomocnicze.ObjectToDouble(czytelnik["FPPl"]) + Pomocnicze.ObjectToDouble(czytelnik["FGSPPl"]);
                            wiersz2["PFPiFGSP"] = Pomocnicze.LDouble(suma);
                            wiersz2["PFP"] = Pomocnicze.ObjectToLDouble(czytelnik["FPPl"]);
                            wiersz2["PFGSP"] = Pomocnicze.ObjectToLDouble(czytelnik["FGSPPl"]);
                            wiersz2["PFEP"] = Pomocnicze.ObjectToLDouble(czytelnik["FEPPl"]);


                            wiersz2["PodstawaZUS"] = Pomocnicze.ObjectToLDouble(czytelnik["PEmerytalne"]);
                            wiersz2["PodstawaNFZ"] = Pomocnicze.ObjectToLDouble(czytelnik["PZdrowotne"]);

                            // For employer payments the health contribution is also counted into
                            // the cost total; for driver payments it adds nothing.
                            if (listaPlatnosciRaportowe[zmienna].idDriver < 0)  suma2 = Pomocnicze.ObjectToDouble(czytelnik["ZdrowotneZredukowane"]);
                            else suma2 = 0;

                            // With no ZUS benefits on the slip, gross minus the sickness pay
                            // covered by ZUS is used; otherwise the stored BruttoBezZasilkow value
                            // is used. Deductions are added back in both cases.
                            if (Pomocnicze.ObjectToDouble(czytelnik["ZasilkiZUS"]) == 0) { wiersz2["BruttoBezZasilkow"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["Brutto"].ToString()) - listaPlatnosciRaportowe[zmienna].zaChoroboweZUS + Pomocnicze.ObjectToDouble(czytelnik["Odliczenia"]) + Pomocnicze.ObjectToDouble(czytelnik["OdliczeniaOdNetto"]));}
                            else { wiersz2["BruttoBezZasilkow"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(czytelnik["BruttoBezZasilkow"]) + Pomocnicze.ObjectToDouble(czytelnik["Odliczenia"]) + Pomocnicze.ObjectToDouble(czytelnik["OdliczeniaOdNetto"])); }
                            
                            // With the checkbox ticked, Brutto shows the value without benefits,
                            // and BruttoFull is recalculated from that new Brutto plus both
                            // deduction columns.
                            if ((bool)chbBruttoBezZasilkow.IsChecked == true)
                            {
                                wiersz2["Brutto"] = Pomocnicze.ObjectToLDouble(wiersz2["BruttoBezZasilkow"]);
                                wiersz2["BruttoFull"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz2["Brutto"]) + Pomocnicze.ObjectToDouble(wiersz2["Odliczenia"]) + Pomocnicze.ObjectToDouble(wiersz2["OdliczeniaOdNetto"]));
                            }
                            // Total cost adds BruttoBezZasilkow, FP plus FGSP, employer ZUS, and
                            // health for employer payments. For example, 5000 + 125 + 1000 + 0
                            // gives 6125.
                            wiersz2["Suma"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz2["BruttoBezZasilkow"]) + suma + Pomocnicze.ObjectToDouble(wiersz2["PZUS"]) + suma2);
                            // The ZUS account amount is the employee part plus the employer part:
                            // Razem 800 and PZUS 1000 give 1800.
                            wiersz2["KontoZUS"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(wiersz2["Razem"]) + Pomocnicze.ObjectToDouble(wiersz2["PZUS"]));
                            wiersz2["KontoNFZ"] = wiersz2["NFZ"].ToString();
                            wiersz2["KontoFP"] = wiersz2["PFPiFGSP"].ToString();
                            wiersz2["ZasilekZUS"] = Pomocnicze.LDouble(listaPlatnosciRaportowe[zmienna].zaChoroboweZUS);
                            wiersz2["ZasilkiZusowskie"] = Pomocnicze.ObjectToLDouble(czytelnik["ZasilkiZUS"]);

                            // The row is added only here, after every column has been set,
                            // including the Brutto override.
                            ewidencja.Tables["Wynagrodzenia2"].Rows.Add(wiersz2);
                           
                        }
                    }

                    



                    //koniec
                }
                catch (Exception except)
                {
                    // Any failure shows the full exception text; rows added before the failure
                    // stay in both tables and are still shown below.
                    MessageBox.Show(except.ToString());
                }
            }
            // The grid is bound to Wynagrodzenia2 even when loading was skipped or failed, so it
            // shows whatever rows that table holds.
            dgPlatnosci.ItemsSource = ewidencja.Tables["Wynagrodzenia2"].AsDataView();
            dgPlatnosci.Items.Refresh();

            // Runs after the grid table is filled, because the totals are read from its rows.
            RaportyPanelPodsumowan();
        }
        //koniec ladowania do okna laportow

        private List<Kierowca> WczytajPracodawcow()
        {

            // Opens its own connection from the BazaCustomConnect setting and closes it only after
            // every row has been read.
            SqlCeConnection baza = new SqlCeConnection(Midas.Properties.Settings.Default.BazaCustomConnect);
            baza.Open();
            SqlCeCommand czynnosc = new SqlCeCommand("select * from Pracodawcy;", baza);
            SqlCeDataReader czytelnik = czynnosc.ExecuteReader();
            List<Kierowca> tempListaPracodawcow = new List<Kierowca>();
            while (czytelnik.Read())
            {
                Kierowca temp = new Kierowca();

                // Employer IDs are read as positive values; payments refer to them by the negated
                // ID.
                temp.ID = Pomocnicze.ObjectToInt(czytelnik["ID"]);
                temp.imie = Pomocnicze.ObjectToString(czytelnik["Imie"]);
                temp.nazwisko = Pomocnicze.ObjectToString(czytelnik["Nazwisko"]);
                temp.miasto = Pomocnicze.ObjectToString(czytelnik["Miasto"]);
                temp.pesel = Pomocnicze.ObjectToString(czytelnik["Pesel"]);
                temp.telefon = Pomocnicze.ObjectToString(czytelnik["Telefon"]);
                temp.nip = Pomocnicze.ObjectToString(czytelnik["NIP"]);
                temp.nrKonta = Pomocnicze.ObjectToString(czytelnik["NumerKonta"]);
                temp.kod = Pomocnicze.ObjectToString(czytelnik["Kod"]);
                temp.ulica = Pomocnicze.ObjectToString(czytelnik["Ulica"]);
                temp.nrDomu = Pomocnicze.ObjectToString(czytelnik["NrDomu"]);
                temp.nrLokalu = Pomocnicze.ObjectToString(czytelnik["NrLokalu"]);
                temp.nrUbezpieczenia = Pomocnicze.ObjectToString(czytelnik["NrUbezpieczenia"]);
                temp.gmina = Pomocnicze.ObjectToString(czytelnik["Gmina"]);
                temp.nrDowodu = Pomocnicze.ObjectToString(czytelnik["NrDowodu"]);
                temp.dowodWystawionyPrzez = Pomocnicze.ObjectToString(czytelnik["DowodWystawionyPrzez"]);
                // Each employer is returned as a Kierowca object, so employers and drivers share
                // one type for names and contact details.
                temp.IDUS = Pomocnicze.ObjectToInt(czytelnik["IDUrzadSkarbowy"]);
                



                tempListaPracodawcow.Add(temp);


            }
            baza.Close();
            return tempListaPracodawcow;
        }

        /// <summary>
        /// A positive ID is treated as a payment ID and searched in the payment lists of every
        /// driver; zero or a negative ID is treated as a negated employer ID. Returns "last first",
        /// or an empty string when nothing matches.
        /// </summary>
        private string CzyjaToPlatnosc(int id, List<Kierowca> pracodawcy)
        {

            // The driver search goes through every payment of every driver and returns the owner
            // of the first payment whose ID matches.
            if (id > 0)
            {
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++ )
                {
                    for (int j = 0; j < modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.Count; j++) // przeszukujemy liste platnosci
                    {
                        if (id == modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci[j].id)  // porównujemy id platnosci z podanym
                        {
                            return modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < pracodawcy.Count; i++)
                {
                    if (-id == pracodawcy[i].ID)
                    {
                        return pracodawcy[i].nazwisko + " " + pracodawcy[i].imie;
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Looks up the payment's owner by idDriver. wskaznik 0 gives "last first", 1 the first
        /// name and 2 the last name; any other value returns an empty string.
        /// </summary>
        private string CzyjaToPlatnosc(Platnosci p, List<Kierowca> pracodawcy,int wskaznik)
        {

            // An idDriver of 0 also takes the employer branch, as every non-positive ID does.
            if (p.idDriver > 0)
            {
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {


                    // If the driver is not found, the loop ends without a match and the method
                    // returns an empty string.
                    if (p.idDriver == modulPlacowy.listaKierowcow[i].ID)
                    {
                        
                        switch (wskaznik)
                        {
                            case 0:
                                return modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie;
                            case 1:
                            return modulPlacowy.listaKierowcow[i].imie;
                            case 2:
                                return modulPlacowy.listaKierowcow[i].nazwisko;

                        }
                      
                    }
                }
            }
            else
            {
                for (int i = 0; i < pracodawcy.Count; i++)
                {
                    if (-p.idDriver == pracodawcy[i].ID)
                    {
                        switch (wskaznik)
                        {
                            case 0:
                                return pracodawcy[i].nazwisko + " " + pracodawcy[i].imie;
                            case 1:
                                return pracodawcy[i].imie;
                            case 2:
                                return pracodawcy[i].nazwisko;

                        }
                        
                    }
                }

                // Reached when no employer has the ID; it labels the payment "Pracodawca" in the
                // full-name and last-name columns and leaves the first name empty.
                switch (wskaznik)
                {
                    case 0:
                        return "Pracodawca";
                    case 1:
                        return "";
                    case 2:
                        return "Pracodawca";

                }
            }
            
            return "";
        }

        /// <summary>
        /// Adds up the per-row money columns of Wynagrodzenia2 and shows the totals in PLN on the
        /// summary labels.
        /// </summary>
        private void RaportyPanelPodsumowan()
        {
            double koszt = 0;
            double netto = 0;
            double kontoZUS = 0;
            double kontoNFZ = 0;
            double kontoFP = 0;
            double US = 0;

            // Values are read back through Pomocnicze.ObjectToDouble because the columns were
            // filled with the output of LDouble or ToString.
            foreach (DataRow wiersz in ewidencja.Tables["Wynagrodzenia2"].Rows)
            {
                // The cost total covers the Suma column of every row, so with the Brutto override
                // the base of each Suma is still BruttoBezZasilkow.
                koszt += Pomocnicze.ObjectToDouble(wiersz["Suma"]);
                netto += Pomocnicze.ObjectToDouble(wiersz["Netto"]);
                kontoZUS += Pomocnicze.ObjectToDouble(wiersz["KontoZUS"]);
                kontoNFZ += Pomocnicze.ObjectToDouble(wiersz["KontoNFZ"]);
                kontoFP += Pomocnicze.ObjectToDouble(wiersz["KontoFP"]);
                US += Pomocnicze.ObjectToDouble(wiersz["Zaliczka"]);
            }
            // Netto is summed above, but only the cost and the four account totals are written to
            // labels.
            lblRaportyKosztSuma.Content = Pomocnicze.PLN(koszt);
            lblRaportyKontoFP.Content = Pomocnicze.PLN(kontoFP);
            lblRaportyKontoNFZ.Content = Pomocnicze.PLN(kontoNFZ);
            lblRaportyKontoZUS.Content = Pomocnicze.PLN(kontoZUS);
            lblRaportyKontoUS.Content = Pomocnicze.PLN(US);
        }

        /// <summary>
        /// Shows the payment actions group and its delete and details buttons only while a grid row
        /// is selected.
        /// </summary>
        private void dgPlatnosci_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An index of -1 means no row is selected, for example after the grid is re-bound to a
            // new report.
            if (dgPlatnosci.SelectedIndex != -1)
            {
                rbgRaportyObslugaPlatnosci.Visibility = System.Windows.Visibility.Visible;
                rbbDeletePlatnosc.Visibility = System.Windows.Visibility.Visible;
                rbbPlatnosciDetails.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                rbbDeletePlatnosc.Visibility = System.Windows.Visibility.Collapsed;
                rbbPlatnosciDetails.Visibility = System.Windows.Visibility.Collapsed;
                rbgRaportyObslugaPlatnosci.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
