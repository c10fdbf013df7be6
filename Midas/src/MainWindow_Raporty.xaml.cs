/*
 * Builds the rows of the "PlacenieZbiorcze" table in the shared ewidencja DataSet for a collective
 * pay report. For each payment of the chosen drivers in a date range, it reads the payment's
 * summary, extra benefits, payment details and lump sums from the SQL Server CE connection Baza
 * and flattens them into one report row. Minute counts become display text through Pomocnicze, and
 * amounts are combined with the pay corrections from Pomocnicze.WczytajWyrownaniaPlacy. Lump-sum
 * rows are read last and override computed amounts. A scale helper serves the lump sums, a
 * transfer-order method forwards to RaportListaPlac, and a loop settles one driver's pay period by
 * period while toggling modulPlacowy.trybZbiorczy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Data.SqlServerCe;


namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow           //klasa okna głównego
    {
        RaportyZbiorcze raportyZbiorcze;
        #region Wypełnianie DataSetów dla reportów

        /// <summary>
        /// Refills the report table for the given range and drivers; the report and payment-type
        /// combo boxes choose the filters. An empty driver list leaves the table empty. Any
        /// exception is shown in a message box, and rows added before it stay in the table.
        /// </summary>
        private void WypelnijDataSetPlacenieZbiorcze(DateTime start, DateTime stop, List<Kierowca> listaWybranych)
        {
            SqlCeCommand cmd = new SqlCeCommand();  //deklaracja komendy
            // Cleared before the driver check, so every call replaces the previous report
            // contents, including when no driver is selected.
            ewidencja.Tables["PlacenieZbiorcze"].Clear();
            if (listaWybranych.Count > 0)
            {
                try
                {
                    // The shared connection is never opened here, so it must already be open when
                    // the report is built.
                    cmd.Connection = Baza;//łączenie do bazy z komendą
                    cmd.CommandText = "select * from Platnosci;";              //wpisywanie komendy
                    SqlCeDataReader myReader = cmd.ExecuteReader();                 //wykonanie komendy dla wszystkich rekordów, czytanie po kolei

                    if (myReader.Read())
                    {
                        DateTime data = DateTime.Parse(myReader["Data"].ToString(), ci);
                        int driverID = int.Parse(myReader["DriverID"].ToString());
                    }



                    // Index 0 filters on the payment's own Data column; any other index keeps
                    // payments whose DataStart..DataStop period touches the range.
                    if (cmbReportsDataType.SelectedIndex == 0)
                    {
                        cmd.CommandText = "select * from Platnosci where Data >=@start and Data <=@stop and(DriverID = @driver0 ";
                        cmd.Parameters.AddWithValue("@start", start);
                        // Adding 1439 minutes (23 h 59 min) moves stop to the last minute of its
                        // day, so payments dated later on the stop day are still included.
                        cmd.Parameters.AddWithValue("@stop", stop.AddMinutes(1439));
                    }
                    else
                    {
                        // Matches a period that contains start, a period that contains stop, or
                        // one lying wholly inside the range; a period covering the whole range is
                        // caught by the first test.
                        cmd.CommandText = "select * from Platnosci where ((DataStart <=@start and DataStop >=@start) or (DataStart <=@stop and DataStop >=@stop) or (DataStart >=@start and DataStop <=@stop)) and(DriverID = @driver0 ";
                        cmd.Parameters.AddWithValue("@start", start);
                        cmd.Parameters.AddWithValue("@stop", stop);
                    }
                    // The list has at least one driver here, so @driver0 always exists and opens
                    // the parenthesised driver group that the loop below extends.
                    cmd.Parameters.AddWithValue("@driver0", listaWybranych[0].ID);

                    if (listaWybranych.Count > 1)
                    {
                        // Each further driver adds an OR with its own parameter. For three drivers
                        // the group reads "(DriverID = @driver0 or DriverID = @driver1 or DriverID
                        // = @driver2 )".
                        for (int i = 1; i < listaWybranych.Count; i++)
                        {
                            cmd.CommandText += "or DriverID = @driver" + i + " ";
                            cmd.Parameters.AddWithValue("@driver" + i, listaWybranych[i].ID);
                        }
                    }
                    cmd.CommandText += ") ";

                    // Index 0 adds no contract filter; index 1 treats a NULL TypUmowy the same as
                    // '0'.
                    if (cmbReportsPaymentType.SelectedIndex == 1)
                    {
                        cmd.CommandText += "and (TypUmowy = '0' or TypUmowy IS NULL) ";
                    }
                    else if (cmbReportsPaymentType.SelectedIndex == 2)
                    {
                        cmd.CommandText += "and TypUmowy = '1' ";
                    }
                    else if (cmbReportsPaymentType.SelectedIndex == 3)
                    {
                        cmd.CommandText += "and TypUmowy = '2' ";
                    }

                    // Ordering by Data gives report rows in date order, with the drivers' payments
                    // interleaved.
                    cmd.CommandText += " order by Data;";

                    cmd.ExecuteNonQuery();
                    myReader = cmd.ExecuteReader();
                    // One report row is produced per payment record returned.
                    while (myReader.Read())                 //tyle razy ile jest podsumowań
                    {
                        DataRow nowy = ewidencja.Tables["PlacenieZbiorcze"].NewRow();

                        int IDPlatnosci = int.Parse(myReader["ID"].ToString());
                        int driverID = int.Parse(myReader["DriverID"].ToString());
                        // The month label comes from DataStart; a DataStart in March of some year
                        // gives "3 /" followed by that year.
                        DateTime dataDo = DateTime.Parse(myReader["DataStart"].ToString(), ci);
                        int IndexKierowcy = modulPlacowy.GetIndexKierowcyByID(driverID);

                        nowy["Imie"] = modulPlacowy.listaKierowcow[IndexKierowcy].imie;
                        nowy["Nazwisko"] = modulPlacowy.listaKierowcow[IndexKierowcy].nazwisko;
                        nowy["Miesiac"] = dataDo.Month.ToString() + " /" + dataDo.Year.ToString();
                        // Kept in the row because it is read back below and added to the
                        // extra-benefit total when positive.
                        nowy["Wyrownanie"] = Pomocnicze.ObjectToLDouble(myReader["Wyrownanie"]);
                        nowy["Brutto"] = myReader["Brutto"].ToString();


                        SqlCeCommand cmd2 = new SqlCeCommand();
                        cmd2.Connection = Baza;
                        cmd2.CommandText = "select * from Podsumowania where IDPlatnosci =@idPlatnosci";
                        cmd2.Parameters.AddWithValue("@idPlatnosci", IDPlatnosci);
                        SqlCeDataReader MyReader2 = cmd2.ExecuteReader();
                        // Only the first list is used. Later code indexes it from 0 to 4 (base
                        // pay, functional, seniority, idle time, then leave and absence), so it
                        // needs at least five entries.
                        List<double> listaWyrownanPlacy = Pomocnicze.WczytajWyrownaniaPlacy(IDPlatnosci, Baza, 0)[0];
                        // With several summary rows the last one wins; with none, the time columns
                        // stay unset, and the payment-detail step below then reads unset times.
                        while (MyReader2.Read())
                        {
                            int r50D = Pomocnicze.ObjectToInt(MyReader2["rekompensataDyzur50"].ToString());
                            int r100D = Pomocnicze.ObjectToInt(MyReader2["rekompensataDyzur100"].ToString());
                            int r50N = Pomocnicze.ObjectToInt(MyReader2["rekompensataNadgodziny50"].ToString());
                            int r100N = Pomocnicze.ObjectToInt(MyReader2["rekompensataNadgodziny100"].ToString());

                            nowy["Norma"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["norma"].ToString()));
                            nowy["NormaSkorygowana"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["normaSkorygowana"].ToString()));

                            nowy["PZasadniczaCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["pracaWNormie"].ToString()));
                            nowy["DFunkcyjnyCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["pracaWNormie"].ToString()));
                            nowy["DStazowyCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["pracaWNormie"].ToString()));
                            nowy["PTrudneWarunkiCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["pracaWTrudnychWarunkach"].ToString()));
                            nowy["PNocnaCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["nocne"].ToString()));
                            nowy["PNiSCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["godzinyNiS"].ToString()));
                            nowy["PrzestojCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["przestoj"].ToString()));
                            // Overtime minutes minus the compensated minutes, then "/", then the
                            // n100zTeraz value. For example, 600 overtime minutes with 120
                            // compensated gives 480 minutes before the slash.
                            nowy["N100Czas"] = Pomocnicze.Minuty2Time((Pomocnicze.ObjectToInt(MyReader2["nadgodziny100"].ToString()) - r100N)) + "/" + Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["n100zTeraz"].ToString()));    //wartość nadgodzin 100% s.- wartość rekompensaty
                            nowy["N50Czas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["nadgodziny50"].ToString()) - r50N) + "/" + Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["n50zTeraz"].ToString()));          //wartość nadgodzin 50% s.- wartość rekompensaty
                            nowy["NSrCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["godzinySredniookresowe"].ToString())) + "/" + Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["stygTeraz"].ToString()));
                            // Duty minutes are reduced by the compensated duty minutes in the same
                            // way, but without a second value after a slash.
                            nowy["D100Czas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["dyzur100"].ToString()) - r100D);
                            nowy["D50Czas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["dyzur50"].ToString()) - r50D);
                            // Sick-leave day counts are summed as plain integers (own plus ZUS
                            // part), unlike the hour columns below, which are formatted as time.
                            nowy["CH100DniCzas"] = Pomocnicze.ObjectToInt(MyReader2["chorobowe100"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe100ZUS"].ToString());          //czas chorobowego
                            nowy["CH80DniCzas"] = Pomocnicze.ObjectToInt(MyReader2["chorobowe80"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe80ZUS"].ToString());
                            nowy["CH70DniCzas"] = Pomocnicze.ObjectToInt(MyReader2["chorobowe70"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe70ZUS"].ToString());
                            nowy["CH100hCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["chorobowe100hrs"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe100hrsZUS"].ToString()));          //czas chorobowego
                            nowy["CH80hCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["chorobowe80hrs"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe80hrsZUS"].ToString()));
                            nowy["CH70hCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["chorobowe70hrs"].ToString()) + Pomocnicze.ObjectToInt(MyReader2["chorobowe70hrsZUS"].ToString()));
                            nowy["UWypoczynkowyCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["urlopWypoczynkowy"].ToString()));
                            nowy["UOkolicznosciowyCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["urlopOkolicznosciowy"].ToString()));
                            nowy["NUsprawiedliwionaCzas"] = Pomocnicze.Minuty2Time(Pomocnicze.ObjectToInt(MyReader2["nieobecnoscUsprawiedliwiona"].ToString()));
                            // Stored as a raw integer, with no time formatting.
                            nowy["UWychowawczy"] = Pomocnicze.ObjectToInt(MyReader2["urlopWychowawczy"]);
                            nowy["UMacierzynski"] = Pomocnicze.ObjectToInt(MyReader2["urlopMacierzynski"]);

                        }



                        // cmd2 keeps its bound @idPlatnosci parameter, so each reused query reads
                        // the same payment.
                        cmd2.CommandText = "select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci =@idPlatnosci";
                        MyReader2 = cmd2.ExecuteReader();
                        double kwotaPozNormySwiadczenia = 0;
                        string szczegolyPozNormySwiadczen = "";


                        
                        // Defaults to 0 and becomes 1 if any "Rozliczenie okresowe" entry has a
                        // positive value.
                        nowy["SrodekDlugiegoOkresu"] = 0;
                        while (MyReader2.Read())
                        {
                            if (MyReader2["Opis"].ToString() == "Rozliczenie okresowe" && Pomocnicze.ObjectToDouble(MyReader2["Wartosc"]) > 0)
                            {
                                nowy["SrodekDlugiegoOkresu"] = 1;
                            }

                            // Only benefits not derived from hours enter the extra total and its
                            // detail text; the "w tym:\n" header is added once, before the first
                            // entry. Entries of 100 and 50 give 150.00 with two lines.
                            if (Pomocnicze.ObjectToInt(MyReader2["wyliczaneZGodzin"]) == 0)
                            {
                                kwotaPozNormySwiadczenia += Pomocnicze.MakeDouble(MyReader2["Wartosc"].ToString());
                                if (szczegolyPozNormySwiadczen == "") szczegolyPozNormySwiadczen = "w tym:\n";
                                szczegolyPozNormySwiadczen += MyReader2["Opis"].ToString() + ": " + Pomocnicze.ObjectToPLN(Pomocnicze.MakeDouble(MyReader2["Wartosc"].ToString()))+ "\n";
                            }
                            
                        }

                        // Only a positive correction is added to the extra total; zero or negative
                        // corrections leave the total and text unchanged.
                        if (Pomocnicze.ObjectToDouble(nowy["Wyrownanie"]) > 0)
                        {
                            kwotaPozNormySwiadczenia += Pomocnicze.ObjectToDouble(nowy["Wyrownanie"]);
                            if (szczegolyPozNormySwiadczen == "") szczegolyPozNormySwiadczen = "w tym:\n";
                            szczegolyPozNormySwiadczen += "Wyrównanie: " + Pomocnicze.ObjectToPLN(nowy["Wyrownanie"]);
                        }
                            

                        nowy["SzczegolySwiadczen"] = szczegolyPozNormySwiadczen;
                        // Formatted with two decimals, using the current culture's decimal
                        // separator.
                        nowy["SwiadczeniaDodatkowe"] = kwotaPozNormySwiadczenia.ToString("0.00");


                        cmd2.CommandText = "select * from DetalePlatnosci where IDPlatnosci =@idPlatnosci";
                        MyReader2 = cmd2.ExecuteReader();
                        // With several detail rows, the last one's values end up in the report
                        // row.
                        while (MyReader2.Read())
                        {
                            nowy["PZasadniczaStawka"] = MyReader2["PZasadniczaH"].ToString();

                            // Sums the base, functional and seniority hourly rates; the total
                            // appears after the slash in the overtime rate texts.
                            double normalH = 0;
                            double stawka = Pomocnicze.ObjectToDouble(nowy["PZasadniczaStawka"]);
                            normalH += stawka;
                            double razem = Pomocnicze.ObjectToDouble(MyReader2["PZasadniczaKasa"]);
                            // The time text written earlier is turned back into minutes and passed
                            // to ZaokraglijCzas with 60. With a rate of 30 and a result of 160,
                            // the total is 4800 plus listaWyrownanPlacy[0], rounded by Zaokraglij.
                            double trwalosc = Pomocnicze.ZaokraglijCzas(Pomocnicze.Time2Minuty(nowy["PZasadniczaCzas"].ToString()), 60);
                            Pomocnicze.Zaokraglij((stawka * trwalosc + listaWyrownanPlacy[0]));
                            nowy["PZasadniczaRazem"] = Pomocnicze.Zaokraglij(((stawka * trwalosc) + listaWyrownanPlacy[0]));

                            // Same pattern for the functional allowance, adding correction 1.
                            nowy["DFunkcyjnyStawka"] = MyReader2["DFunkcyjnyH"].ToString();
                            stawka = Pomocnicze.ObjectToDouble(nowy["DFunkcyjnyStawka"]);
                            normalH += stawka;
                            trwalosc = Pomocnicze.ZaokraglijCzas(Pomocnicze.Time2Minuty(nowy["DFunkcyjnyCzas"].ToString()), 60);
                            nowy["DFunkcyjnyRazem"] = Pomocnicze.Zaokraglij(((stawka * trwalosc) + listaWyrownanPlacy[1]));

                            // Same pattern for the seniority allowance, adding correction 2.
                            nowy["DStazowyStawka"] = MyReader2["DStazowyH"].ToString();
                            stawka = Pomocnicze.ObjectToDouble(nowy["DStazowyStawka"]);
                            normalH += stawka;
                            trwalosc = Pomocnicze.ZaokraglijCzas(Pomocnicze.Time2Minuty(nowy["DStazowyCzas"].ToString()), 60);
                            nowy["DStazowyRazem"] = Pomocnicze.Zaokraglij(((stawka * trwalosc) + listaWyrownanPlacy[2]));

                            // These amounts are copied from the stored cash columns rather than
                            // recomputed from rate and time.
                            nowy["PTrudneWarunkiStawka"] = MyReader2["TrudneWarunkiH"].ToString();
                            nowy["PTrudneWarunkiRazem"] = MyReader2["PracaWTrudnychWarunkachKasa"].ToString();

                            nowy["PNocnaStawka"] = MyReader2["PracaNocnaH"].ToString();
                            nowy["PNocnaRazem"] = MyReader2["PracaNocnaKasa"].ToString();

                            nowy["PNiSStawka"] = MyReader2["NiSH"].ToString();
                            nowy["PNiSRazem"] = MyReader2["PracaNiedzielnoSwiatecznaKasa"].ToString();

                            nowy["PrzestojStawka"] = MyReader2["PrzestojH"].ToString();
                            // Stored idle-time amount plus correction 3, rounded.
                            nowy["PrzestojRazem"] = (Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["PrzestojKasa"]) + listaWyrownanPlacy[3]).ToString());

                            // Rate text is the stored overtime rate, a slash and the summed hourly
                            // rates.
                            nowy["N100Stawka"] = MyReader2["Nadgodziny100"].ToString() + "/" + Pomocnicze.ObjectToLDouble(normalH);
                            // The two stored overtime cash columns are added into one total.
                            nowy["N100Razem"] = (Pomocnicze.ObjectToDouble(MyReader2["Nadgodziny100Kasa"]) + Pomocnicze.ObjectToDouble(MyReader2["Nadgodziny100ztKasa"])).ToString();

                            nowy["N50Stawka"] = MyReader2["Nadgodziny50"].ToString() + "/" + Pomocnicze.ObjectToLDouble(normalH);
                            nowy["N50Razem"] = (Pomocnicze.ObjectToDouble(MyReader2["Nadgodziny50Kasa"]) + Pomocnicze.ObjectToDouble(MyReader2["Nadgodziny50ztKasa"])).ToString();

                            nowy["NSrStawka"] = MyReader2["SrednioOkresowe"].ToString() + "/" + Pomocnicze.ObjectToLDouble(normalH);
                            // Stored average-period overtime amount plus the SrTTeraz amount.
                            double kwota = Pomocnicze.ObjectToDouble(MyReader2["NadgodzinySrKasa"]) + Pomocnicze.ObjectToDouble(MyReader2["SrTTeraz"]);
                            nowy["NSrRazem"] = kwota;

                            nowy["D100Stawka"] = MyReader2["Dyzur100H"].ToString();
                            nowy["D100Razem"] = MyReader2["Dyzur100Kasa"].ToString();

                            nowy["D50Stawka"] = MyReader2["Dyzur50H"].ToString();
                            nowy["D50Razem"] = MyReader2["Dyzur50Kasa"].ToString();

                            nowy["CH100DniStawka"] = MyReader2["Chorobowe100"].ToString();
                            nowy["CH100DniRazem"] = MyReader2["Chorobowe100Kasa"].ToString();
                            nowy["CH80DniStawka"] = MyReader2["Chorobowe80"].ToString();
                            nowy["CH80DniRazem"] = MyReader2["Chorobowe80Kasa"].ToString();
                            nowy["CH70DniStawka"] = MyReader2["Chorobowe70"].ToString();
                            nowy["CH70DniRazem"] = MyReader2["Chorobowe70Kasa"].ToString();

                            nowy["CH100hStawka"] = MyReader2["Chorobowe100H"].ToString();
                            nowy["CH100hRazem"] = MyReader2["Chorobowe100HKasa"].ToString();
                            nowy["CH80hStawka"] = MyReader2["Chorobowe80H"].ToString();
                            nowy["CH80hRazem"] = MyReader2["Chorobowe80HKasa"].ToString();
                            nowy["CH70hStawka"] = MyReader2["Chorobowe70H"].ToString();
                            nowy["CH70hRazem"] = MyReader2["Chorobowe70HKasa"].ToString();


                            nowy["UWypoczynkowyStawka"] = MyReader2["UrlopWypoczynkowy"].ToString();
                            // Each of the three leave and absence totals adds the same correction,
                            // listaWyrownanPlacy[4], to its stored amount.
                            nowy["UWypoczynkowyRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["UrlopWypoczynkowyKasa"]) + listaWyrownanPlacy[4]).ToString();
                            nowy["UOkolicznosciowyStawka"] = MyReader2["UrlopOkolicznosciowy"].ToString();
                            nowy["UOkolicznosciowyRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["UrlopOkolicznosciowyKasa"]) + listaWyrownanPlacy[4]).ToString();
                            nowy["NUsprawiedliwionaStawka"] = MyReader2["NieobecnoscUsprawiedliwiona"].ToString();
                            nowy["NUsprawiedliwionaRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["NieobecnoscUsprawiedliwionaKasa"]) + listaWyrownanPlacy[4]).ToString();
                        }


                        // Flags start false and are switched on per category by the lump-sum rows,
                        // so the report can mark amounts that are flat rates.
                        nowy["CzyRyczaltN"] = false;
                        nowy["CzyRyczaltD"] = false;
                        nowy["CzyRyczaltNSr"] = false;
                        nowy["CzyRyczaltNocne"] = false;
                        nowy["CzyRyczaltTrudneWar"] = false;
                        nowy["CzyRyczaltNiS"] = false;

                        // Runs after the payment details on purpose: each enabled lump sum
                        // overwrites the amount computed above.
                        cmd2.CommandText = "select * from Ryczalty where IDPlatnosci =@idPlatnosci";
                        MyReader2 = cmd2.ExecuteReader();
                        while (MyReader2.Read())
                        {
                            // A stored scale of 0 means the scale is worked out from the payment
                            // summary; a non-zero scale is used as is.
                            double skala = GetSkalaForRyczalty(Pomocnicze.ObjectToDouble(MyReader2["Skala"]), IDPlatnosci);

                            // Unscaled lump sums always use a factor of 1, whatever scale was
                            // found.
                            if (!Pomocnicze.Object2Bool(MyReader2["CzySkalowane"]))
                            {
                                skala = 1;
                            }

                            if (Pomocnicze.Object2Bool(MyReader2["CzyNadgodziny"]))
                            {
                                // For example, a Nadgodziny lump sum of 1000 with scale 0.5
                                // replaces N100Razem with 500.
                                nowy["N100Razem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["Nadgodziny"]) * skala);
                                nowy["CzyRyczaltN"] = true;
                            }
                            if (Pomocnicze.Object2Bool(MyReader2["CzyDyzury"]))
                            {
                                nowy["D100Razem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["Dyzury"]) * skala);
                                nowy["CzyRyczaltD"] = true;
                            }
                            if (Pomocnicze.Object2Bool(MyReader2["CzyNocne"]))
                            {
                                nowy["PNocnaRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["Nocne"]) * skala);
                                nowy["CzyRyczaltNocne"] = true;
                            }
                            if (Pomocnicze.Object2Bool(MyReader2["CzyPracaWTrudnychWarunkach"]))
                            {
                                nowy["PTrudneWarunkiRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["PracaWTrudnychWarunkach"]) * skala);
                                nowy["CzyRyczaltTrudneWar"] = true;
                            }
                            if (Pomocnicze.Object2Bool(MyReader2["CzySredniotygodniowe"]))
                            {
                                nowy["NSrRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["Sredniotygodniowe"]) * skala);
                                nowy["CzyRyczaltNSr"] = true;
                            }
                            if (Pomocnicze.Object2Bool(MyReader2["CzyNiS"]))
                            {
                                nowy["PNiSRazem"] = Pomocnicze.Zaokraglij(Pomocnicze.ObjectToDouble(MyReader2["NiS"]) * skala);
                                nowy["CzyRyczaltNiS"] = true;
                            }
                        }

                        // The row is added only after all four queries for this payment have
                        // finished.
                        ewidencja.Tables["PlacenieZbiorcze"].Rows.Add(nowy);
                    }

                }
                catch (Exception ex)
                {
                    // Showing the exception ends the whole report run; payments not yet processed
                    // get no row.
                    MessageBox.Show(ex.ToString());                 //wyrzuca pop-up z exceptionem
                }

            }

        }

        /// <summary>
        /// Returns a non-zero scale unchanged. For 0 it loads the payment's summary with the
        /// culture ci and asks a new ModulPlacowy for its lump-sum reduction factor.
        /// </summary>
        private double GetSkalaForRyczalty(double domniemana, int idPlatnosci)
        {
            if (domniemana == 0)
            {
                ModulPlacowy modul = new ModulPlacowy();
                Podsumowanie podsumowanie = Pomocnicze.WczytajPodsumowanie(idPlatnosci, Baza, ci);
                double skala = modul.WspolczynnikObnizeniaRyczaltu(podsumowanie);

                return skala;
            }
            return domniemana;
                    
            
        }


        /// <summary>
        /// Delegates directly to RaportListaPlac with the same range.
        /// </summary>
        private void PoleceniePrzelewu(DateTime start, DateTime stop)
        {
            RaportListaPlac(start, stop);
        }

        private void dtpListy_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        


        #endregion
        

        #region metody

        /// <summary>
        /// Sets the active driver, then loads day data period by period. The first period runs from
        /// start to one month later minus a day, and each later end comes from
        /// ObliczKoniecOkresuWyplaty.
        /// </summary>
        private void RozliczPensjeOdDo(int IDkierowcy, DateTime start, DateTime stop)
        {
            modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(IDkierowcy)];

            DateTime date1 = start;
            // For a start on the first day of a month, this is the last day of that month.
            DateTime date2 = start.AddMonths(1).AddDays(-1);

            // Loops while a period begins before stop, so the last period can end after stop; if
            // start is not before stop, nothing is loaded.
            while (date1 < stop)
            {
                GetDaysFromDBase(date1, date2, 0);          //data od, data do (z dokładnością co do dnia)

                // Set only after the first load, so the first period is read with whatever mode
                // was left by earlier code, and later periods in collective mode.
                modulPlacowy.trybZbiorczy = true;

                date1 = date2.AddDays(1);
                date2 = modulPlacowy.ObliczKoniecOkresuWyplaty(date1, modulPlacowy.kierowcaAktywny);
            }

            // Collective mode is always cleared on exit, even when the loop never ran.
            modulPlacowy.trybZbiorczy = false;
        }

        #endregion

        private void Correction(object sender)
        {

        }



    }
}
