/*
 * Fills the payroll model in modulPlacowy and the ewidencja DataSet tables from the SQL CE
 * connection Baza, the Pomocnicze loaders and the application settings. Each loader first clears
 * the collections it owns and then refills them, so it can be called again without duplicating
 * data. Several loaders only attach records to drivers already in modulPlacowy.listaKierowcow,
 * matched by ID through GetIndexKierowcyByID, so the driver list must be loaded first. Order also
 * matters between loaders: GetSwiadczeniaPlatnosci attaches benefits to payment lists that
 * GetPlatnosci fills, and GetPlatnosci ends by running GetPlatnosciMikro.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Data;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Controls.Ribbon;
namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {


         /// <summary>
        /// Nanosi obecnie pracujących kierowców na dataset zawierający dane ich umów
        /// </summary>
        void NaniesKierowcow2NaDataSet()
        {
            // The table is emptied first so a repeated call rebuilds the list instead of appending
            // to it.
            ewidencja.Tables["Kierowcy2"].Clear();
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                // The check window runs from now to one day ahead, so only contracts in force
                // today count. The order-contract check returns the index of the matching entry in
                // umowyZlecenia, or -1 when there is none.
                bool pracujeWOkresie = Pomocnicze.CzyPracujeWOkresie(modulPlacowy.listaKierowcow[i], System.DateTime.Now, System.DateTime.Now.AddDays(1));
                int umowaZlecenia = Pomocnicze.CzyUmowaZlecenieWOkresie(modulPlacowy.listaKierowcow[i], System.DateTime.Now, System.DateTime.Now.AddDays(1));
                if (pracujeWOkresie || umowaZlecenia != -1)
                {
                    DataRow dr = ewidencja.Tables["Kierowcy2"].NewRow();
                    dr["Imie"] = modulPlacowy.listaKierowcow[i].imie;
                    dr["Nazwisko"] = modulPlacowy.listaKierowcow[i].nazwisko;
                    dr["Miasto"] = modulPlacowy.listaKierowcow[i].miasto;
                    dr["PESEL"] = modulPlacowy.listaKierowcow[i].pesel;
                    dr["NIP"] = modulPlacowy.listaKierowcow[i].nip;
                    if (pracujeWOkresie)
                    {
                        // For a fixed-term contract the duration is shown in months, for example a
                        // czasUmowy of 12 becomes "12 mies.". An open-ended contract shows a
                        // dashed placeholder.
                        if (modulPlacowy.listaKierowcow[i].umowa.czasOkreslony)
                        {
                            dr["TypUmowy"] = "czas określony";
                            dr["UmowaCzasUmowy"] = modulPlacowy.listaKierowcow[i].umowa.czasUmowy + " mies.";
                        }
                        else
                        {
                            dr["TypUmowy"] = "czas nieokreślony";
                            dr["UmowaCzasUmowy"] = "-------";
                        }
                        // The first working day uses a two-digit year, while the signing date on
                        // the next line uses a four-digit year.
                        dr["UmowaPierwszyDzien"] = modulPlacowy.listaKierowcow[i].umowa.pierwszyDzienWPracy.ToString("yy-MM-dd");
                        dr["UmowaDataPodpisania"] = modulPlacowy.listaKierowcow[i].umowa.dataZawarcia.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        // An order contract has no separate start day, so its signing date fills
                        // both the first-day and signing columns. The duration column shows the
                        // completion date prefixed with "do".
                        dr["TypUmowy"] = "umowa zlecenie";
                        dr["UmowaPierwszyDzien"] = modulPlacowy.listaKierowcow[i].umowyZlecenia[umowaZlecenia].dataZawarcia.ToString("yyyy-MM-dd");
                        dr["UmowaCzasUmowy"] = "do " + modulPlacowy.listaKierowcow[i].umowyZlecenia[umowaZlecenia].dataRealizacji.ToString("yyyy-MM-dd");
                        dr["UmowaDataPodpisania"] = modulPlacowy.listaKierowcow[i].umowyZlecenia[umowaZlecenia].dataZawarcia.ToString("yyyy-MM-dd");
                    }
                    ewidencja.Tables["Kierowcy2"].Rows.Add(dr);
                }
            }
        }





        /// <summary>
        /// Wczytuje warunki umowy o pracę na podstawie indexu pracownika
        /// </summary>
        public void WczytajWarunkiUmowy(int indexPracownika)
        {
            // The existing conditions are cleared first so the list holds only what this query
            // returns.
            modulPlacowy.listaKierowcow[indexPracownika].umowa.warunkiDodatkowe.Clear();
            // Rows whose TypUmowy is '1' are excluded, and every loaded condition is tagged with
            // typUmowy 0. This keeps them apart from order-contract conditions, which the next
            // method loads with the opposite filter.
            SqlCeCommand sqlCom = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idUmowy and TypUmowy<>'1';", Baza);
            sqlCom.Parameters.AddWithValue("@idUmowy", modulPlacowy.listaKierowcow[indexPracownika].umowa.ID);
            // The reader walks the result row by row. Each row becomes one WarunkiUmowy appended
            // to the employee's contract.
            SqlCeDataReader reader = sqlCom.ExecuteReader();
            while (reader.Read())
            {
                WarunkiUmowy warunek = new WarunkiUmowy();
                // Both IDs are parsed from their text form, so a non-numeric value throws a
                // FormatException here.
                warunek.iDUmowy = int.Parse(reader["IDUmowy"].ToString());
                warunek.iD = int.Parse(reader["ID"].ToString());
                warunek.opis = reader["Naglowek"].ToString();
                warunek.tresc = reader["Tresc"].ToString();
                warunek.typUmowy = 0;
                modulPlacowy.listaKierowcow[indexPracownika].umowa.warunkiDodatkowe.Add(warunek);
            }
        }


         /// <summary>
        /// Wczytuje warunki umowy zlecenia o pracę na podstawie indexu pracownika
        /// </summary>
        public void WczytajWarunkiUmowyZlecenia(int indexPracownika,int idZlecenia, int indexZlecenia)
        {
            // indexZlecenia picks the order contract inside the employee's list, while idZlecenia
            // is its database ID used in the query. The caller must pass a matching pair.
            modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Clear();
            // This is the mirror of WczytajWarunkiUmowy: rows with TypUmowy '0' are excluded and
            // every loaded condition is tagged with typUmowy 1.
            SqlCeCommand sqlCom = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idUmowy and TypUmowy<>'0';",Baza);
            sqlCom.Parameters.AddWithValue("@idUmowy", idZlecenia);
            SqlCeDataReader reader = sqlCom.ExecuteReader();
            while (reader.Read())
            {
                WarunkiUmowy warunek = new WarunkiUmowy();
                warunek.iDUmowy = int.Parse(reader["IDUmowy"].ToString());
                warunek.iD = int.Parse(reader["ID"].ToString());
                warunek.opis = reader["Naglowek"].ToString();
                warunek.tresc = reader["Tresc"].ToString();
                warunek.typUmowy = 1;
                modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Add(warunek);
            }
        }

        /// <summary>
        /// Wczytuje ogolne wskazniki i ustawia ja w datasetcie
        /// </summary>
        void GetWskaznikiOgolne()
        {
            WskaznikiOgolne wskazniki;
            SqlCeCommand sqlCom = new SqlCeCommand();
            try
            {
                // Reads every row of PlaceKierowcy. Each row holds one driver's base pay,
                // allowances, working-time norm and bonus.
                sqlCom.Connection = Baza;
                sqlCom.CommandText = "select * from PlaceKierowcy";
                SqlCeDataReader read = sqlCom.ExecuteReader();
                // The target table and the list are cleared only after the query has opened. If
                // the query throws, the previous contents stay in place.
                ewidencja.Tables["WskaznikiKierowcy"].Clear();
                modulPlacowy.listaWskaznikowOgolnych.Clear();
          

                while (read.Read())
                {
                    DataRow dr = ewidencja.Tables["WskaznikiKierowcy"].NewRow();
                    wskazniki = new WskaznikiOgolne(true);
                    // The grid row receives the ID parsed from text, while the model casts the
                    // column directly. The direct cast requires the stored value to be an int.
                    dr["ID"] = int.Parse(read["DriverID"].ToString());
                    wskazniki.ID = (int)read["DriverID"];
                    dr["PZasadnicza"] = read["PensjaZasadnicza"].ToString();
                    wskazniki.wynagrodzenieZasadnicze = Double.Parse(read["PensjaZasadnicza"].ToString());
                    dr["DFunkcyjny"] = read["DodatekFunkcyjny"].ToString();
                    wskazniki.dodatekFunkcyjny = Double.Parse(read["DodatekFunkcyjny"].ToString());
                    dr["DStazowy"] = read["DodatekStazowy"].ToString();
                    wskazniki.dodatekStazowy = Double.Parse(read["DodatekStazowy"].ToString());
                    
                    // An empty Wymiar falls back to 8 in both the grid and the model, so the value
                    // is always filled.
                    if (read["Wymiar"].ToString() == "")
                    {
                        dr["Wymiar"] = "8";
                        wskazniki.wymiar = 8;
                    }
                    else
                    {
                        dr["Wymiar"] = read["Wymiar"].ToString();
                        wskazniki.wymiar = int.Parse(read["Wymiar"].ToString());
                    }
                    // Only rows whose DriverID matches a loaded driver reach the list, the table
                    // and the driver's danePlacowe. Other rows are read and then dropped.
                    int index = modulPlacowy.GetIndexKierowcyByID(wskazniki.ID);
                    if (index != -1)
                    {
                        modulPlacowy.listaKierowcow[index].danePlacowe.pZasadnicza = Double.Parse(read["PensjaZasadnicza"].ToString());
                        modulPlacowy.listaKierowcow[index].danePlacowe.dFunkcyjny = Double.Parse(read["DodatekFunkcyjny"].ToString());
                        modulPlacowy.listaKierowcow[index].danePlacowe.dStazowy = Double.Parse(read["DodatekStazowy"].ToString());
                        modulPlacowy.listaKierowcow[index].danePlacowe.wymiar = wskazniki.wymiar;
                        // Premia is copied only onto the driver's pay data and not into the
                        // WskaznikiOgolne entry.
                        modulPlacowy.listaKierowcow[index].danePlacowe.premia = Double.Parse(read["Premia"].ToString());
                        modulPlacowy.listaWskaznikowOgolnych.Add(wskazniki);
                        ewidencja.Tables["WskaznikiKierowcy"].Rows.Add(dr);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a parse error in one row, stops the loop and shows the
                // exception text. Rows added before the failure remain.
                MessageBox.Show(e.ToString());
            }
            // This runs whether or not loading succeeded.
            modulPlacowy.UstawWskaznikiOgolnePozostalym();
        }


        /// <summary>
        /// Wczytuje płatności i rozstawia je po odpowiednich pracownikach i ich datasetach oraz na wskaznikach
        /// </summary>
        void GetPlatnosci()
        {
            List<Platnosci> listaPlatnosci = new List<Platnosci>();
            // The numeric arguments are passed unchanged to Pomocnicze.WczytajPlatnosci, together
            // with the connection and the culture ci.
            listaPlatnosci = Pomocnicze.WczytajPlatnosci(0, 2, Baza, ci);
            int idDriver, indexInSETUPlatnosci;
            
            // Every driver's payment list is cleared first so the loop below rebuilds it from
            // scratch.
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.Clear();
            }

            for (int i = 0; i < listaPlatnosci.Count; i++)
            {
                // Despite its name, idDriver holds a position in listaKierowcow, or -1 when no
                // loaded driver has that ID.
                idDriver = modulPlacowy.GetIndexKierowcyByID(listaPlatnosci[i].idDriver);
                indexInSETUPlatnosci = modulPlacowy.GetIndexWskaznikowOgolnych(listaPlatnosci[i].idDriver);
                if (idDriver != -1)
                {
                    // A matched payment is stored twice: on the driver's pay data and in the
                    // general-indicator entry for the same driver ID. SetListaPlatnosci is called
                    // after each addition.
                    modulPlacowy.listaKierowcow[idDriver].danePlacowe.listaPlatnosci.Add(listaPlatnosci[i]);
                    modulPlacowy.listaWskaznikowOgolnych[indexInSETUPlatnosci].lista.Add(listaPlatnosci[i]);
                    modulPlacowy.SetListaPlatnosci();
                }
            }

            // Calling GetPlatnosci therefore also reloads micro payments.
            GetPlatnosciMikro();
        }

        /// <summary>
        /// Wczytuje dane o platnosciach mikro i przypisuje je do odpowiednich pracownikow
        /// </summary>
        void GetPlatnosciMikro()
        {

            // Each driver's micro-payment list is cleared before reloading. Entries for unknown
            // employee IDs are then skipped in the loop below.
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosciMikro.Clear();
            }

            List<PlatnosciMikro> ListaPlatnosciMikro = new List<PlatnosciMikro>();

            ListaPlatnosciMikro = Pomocnicze.WczytajPlatnosciMikro(1, 0, Baza, ci);

            for (int i = 0; i < ListaPlatnosciMikro.Count; i++)
            {
                int idDriver = modulPlacowy.GetIndexKierowcyByID(ListaPlatnosciMikro[i].idPracownika);
                if (idDriver != -1)
                {
                    modulPlacowy.listaKierowcow[idDriver].danePlacowe.listaPlatnosciMikro.Add(ListaPlatnosciMikro[i]);
                }
            }
        }
        /// <summary>
        /// Wczytuje dane o dodatkowych świadczeniach i przypisuje je do odpowiednich platnosci badz na stałe w objektach pracownika
        /// </summary>
        void GetSwiadczeniaPlatnosci()
        {
            
            // Both the standing benefits and the benefit list of every existing payment are
            // cleared. This method relies on GetPlatnosci having filled the payment lists,
            // otherwise there is nothing to attach to.
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                modulPlacowy.listaKierowcow[i].danePlacowe.dodatkoweSwiadczenia.Clear();

                for (int j = 0; j < modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci.Count; j++)
                {
                    modulPlacowy.listaKierowcow[i].danePlacowe.listaPlatnosci[j].listaDodatkowychSwiadczen.Clear();
                }
            }

            List<DodatkoweSwiadczenie> ListaPlatnosciSwiadczenia = new List<DodatkoweSwiadczenie>();

            ListaPlatnosciSwiadczenia = Pomocnicze.WczytajDodatkoweSwiadczenia(0, 2, Baza);

            for (int i = 0; i < ListaPlatnosciSwiadczenia.Count; i++)
            {
                int indexWKierowcach = modulPlacowy.GetIndexKierowcyByID(ListaPlatnosciSwiadczenia[i].idPracownika);
                if (indexWKierowcach != -1)
                {
                    // An idPlatnosci of -1 marks a standing benefit kept on the employee. A value
                    // of 0 matches neither branch, so such a benefit is ignored.
                    if (ListaPlatnosciSwiadczenia[i].idPlatnosci == -1)
                    {
                        modulPlacowy.listaKierowcow[indexWKierowcach].danePlacowe.dodatkoweSwiadczenia.Add(ListaPlatnosciSwiadczenia[i]);
                    }
                    else if (ListaPlatnosciSwiadczenia[i].idPlatnosci != 0)
                    {
                        // Any other idPlatnosci is attached to the first payment with that id, and
                        // the search stops there. If no payment matches, the benefit is dropped.
                        for (int j = 0; j < modulPlacowy.listaKierowcow[indexWKierowcach].danePlacowe.listaPlatnosci.Count; j++)
                        {
                            if (modulPlacowy.listaKierowcow[indexWKierowcach].danePlacowe.listaPlatnosci[j].id == ListaPlatnosciSwiadczenia[i].idPlatnosci)
                            {
                                modulPlacowy.listaKierowcow[indexWKierowcach].danePlacowe.listaPlatnosci[j].listaDodatkowychSwiadczen.Add(ListaPlatnosciSwiadczenia[i]);
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Wczytuje dane płacowe, nanosi je na pracowników a następnie wczytuje rozkład wypłaty
        /// </summary>
        void GetDanePlacowe()
        {
            List<DanePlacoweKierowcy> danePlacowe = new List<DanePlacoweKierowcy>();
            danePlacowe = Pomocnicze.WczytajDanePlacowe(1,0,Baza);
            // The pay data is applied to the drivers before the payout breakdown is loaded.
            NaniesDanePlacowe(danePlacowe);
            GetRozkladWyplaty();
        }


         /// <summary>
        /// Wczytuje dane na temat podatków i ubezpieczeń oraz nanosi je na dataset
        /// </summary>
        void GetPodatki()
        {
            SqlCeCommand sqlCom = new SqlCeCommand();
            Platnosci platnosc = new Platnosci();
            RibbonComboBoxItem litem = new RibbonComboBoxItem();
            List<bool> przeliczenieRoku = new List<bool>();
            try
            {
                // Reads every row of Ubezpieczenia. Each row holds one month's tax advance and the
                // contribution amounts for the payer and the employee.
                sqlCom.Connection = Baza;
                sqlCom.CommandText = "select * from Ubezpieczenia";
                SqlCeDataReader read = sqlCom.ExecuteReader();
                // The Podatki table is cleared after the query has opened, as in
                // GetWskaznikiOgolne.
                CzyscTabele((DataTable)ewidencja.Tables["Podatki"]);
                

                while (read.Read())
                {

                    DataRow dr = ewidencja.Tables["Podatki"].NewRow();
                    // The stored date is parsed with the culture ci and reduced to year and month.
                    // Each row therefore stands for one month, and the day is lost.
                    DateTime dt = DateTime.Parse(read["Data"].ToString(), ci);
                    string dataPodstawowa = dt.ToString("yyyy-MM");
                    dr["Data"] = dataPodstawowa;
                    // Every amount column goes through Pomocnicze.ObjectToLDouble in text form
                    // before being stored in the row.
                    dr["ZalDoPodatku"] = Pomocnicze.ObjectToLDouble(read["ZaliczkaPodatek"].ToString());
                    dr["UEmerytalnePlatnik"] = Pomocnicze.ObjectToLDouble(read["PlEmerytalne"].ToString());
                    dr["UEmerytalnePracownik"] = Pomocnicze.ObjectToLDouble(read["PrEmerytalne"].ToString());
                    dr["UZdrowotnePlatnik"] = Pomocnicze.ObjectToLDouble(read["PlZdrowotne"].ToString());
                    dr["UZdrowotnePracownik"] = Pomocnicze.ObjectToLDouble(read["PrZdrowotne"].ToString());
                    dr["UChorobowePlatnik"] = Pomocnicze.ObjectToLDouble(read["PlChorobowe"].ToString());
                    dr["UChorobowePracownik"] = Pomocnicze.ObjectToLDouble(read["PrChorobowe"].ToString());
                    dr["URentowePlatnik"] = Pomocnicze.ObjectToLDouble(read["PlRentowe"].ToString());
                    dr["URentowePracownik"] = Pomocnicze.ObjectToLDouble(read["PrRentowe"].ToString());
                    dr["UWypadkowePlatnik"] = Pomocnicze.ObjectToLDouble(read["PlWypadkowe"].ToString());
                    dr["UWypadkowePracownik"] = Pomocnicze.ObjectToLDouble(read["PrWypadkowe"].ToString());
                    dr["UZdrowotneDoOdliczeniaPracownik"] = Pomocnicze.ObjectToLDouble(read["ZdrowotneDoOdliczenia"].ToString());
                    dr["UFunduszPracyPracownik"] = Pomocnicze.ObjectToLDouble(read["PrFP"].ToString());
                    dr["UFunduszPracyPlatnik"] = Pomocnicze.ObjectToLDouble(read["PlFP"].ToString());
                    dr["UFGSPPracownik"] = Pomocnicze.ObjectToLDouble(read["PrFGSP"].ToString());
                    dr["UFGSPPlatnik"] = Pomocnicze.ObjectToLDouble(read["PlFGSP"].ToString());
                    dr["UFEPPracownik"] = Pomocnicze.ObjectToLDouble(read["PrFEP"].ToString());
                    dr["UFEPPlatnik"] = Pomocnicze.ObjectToLDouble(read["PlFEP"].ToString());
                    
                    ewidencja.Tables["Podatki"].Rows.Add(dr);
                }
                




            }
            catch (Exception e)
            {
                // An error shows the exception text, and rows already added stay in the table.
                MessageBox.Show(e.ToString());
            }
            // This runs after the table is filled, or after a failed load.
            SetPodatkiForNow();
        }



        /// <summary>
        /// Wczytuje firmę z appsettings naszego programu
        /// </summary>
        void GetFirmy2()
        {
            
            // The company gets ID 0, and every field is copied from the user settings.
            Firma nowaFirma = new Firma();
            nowaFirma.ID = 0;
            nowaFirma.nazwa = Properties.Settings.Default.Firma;
            nowaFirma.kod = Properties.Settings.Default.KodFirmy;
            nowaFirma.miasto = Properties.Settings.Default.MiastoFirmy;
            nowaFirma.nIP = Properties.Settings.Default.NIPFirmy;
            nowaFirma.numer = Properties.Settings.Default.NumerFirmy;
            nowaFirma.rEGON = Properties.Settings.Default.REGONFirmy;
            nowaFirma.telefon = Properties.Settings.Default.TelefonFirmy;
            nowaFirma.ulica = Properties.Settings.Default.AdresFirmy;
            nowaFirma.email = Properties.Settings.Default.EmailFirmy;
            nowaFirma.konto = Properties.Settings.Default.KontoFirmy;
            nowaFirma.repImie = Properties.Settings.Default.ReprezentantFirmyImie;
            nowaFirma.repNazwisko = Properties.Settings.Default.ReprezentantFirmyNazwisko;
            nowaFirma.repStanowisko = Properties.Settings.Default.ReprezentantFirmyStanowisko;
            nowaFirma.nazwaSkrocona = Properties.Settings.Default.FirmaNazwaSkrocona;
            nowaFirma.gmina = Properties.Settings.Default.FirmaGmina;
            // The new company is appended, but firma is set to the first list element. That is the
            // new entry only when ListaFirm was empty before this call.
            ListaFirm.Add(nowaFirma);
            
            firma = ListaFirm[0];
        }





    }
}
