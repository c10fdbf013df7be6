/*
 * Builds payroll report objects and the typed DSEwidencja tables behind them, for a chosen list of
 * Kierowca records and a date range. The table builders ask Comms.WczytajPlatnosciSpecialized for
 * Platnosci records and add one row per record. For each row they make further Comms reads on the
 * same SqlCeConnection (Podsumowanie, DetalePlatnosci and, in the collective table, rate
 * adjustments, DodatkoweSwiadczenia and Ryczalty), so that connection must stay usable for the
 * whole loop. The Generuj methods wrap a data source in a report and fill its header
 * ReportParameters; several of them write empty strings into the caller's Firma object when its
 * nazwa or nIP is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Data.SqlServerCe;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Builds its own data by calling WypelnijDataSetPlacenieZbiorcze, passing zaksiegowane in
        /// the typZakresu position, and then sets the header parameters. The Zaksiegowanie
        /// parameter is true only when zaksiegowane is 0; any other value, such as 1 or -1, gives
        /// false.
        /// </summary>
        public static ReportZbiorczeSzczegoly GenerujReportZbiorczeSzczegoly(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable dane = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel,connection, ci);
            ReportZbiorczeSzczegoly report = new ReportZbiorczeSzczegoly();

            // Both settings strings are passed through SkrocString with a limit of 8 and become
            // the DFunkcyjny and DStazowy report parameters, used as the captions of those two pay
            // components.
            string srodekOkDFunkcyjne = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string srodekOkDStazowe = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);
            report.DataSource = dane;
            // The null replacement writes into the Firma instance the caller passed in, so the
            // empty strings remain after the method returns. The report parameters then receive ""
            // rather than null.
            if(firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if(firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            if (zaksiegowane == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }
            report.ReportParameters["DataStart"].Value = start.ToShortDateString();
            report.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            report.ReportParameters["DFunkcyjny"].Value = srodekOkDFunkcyjne;
            report.ReportParameters["DStazowy"].Value = srodekOkDStazowe;
            // wersja is the shared Reports value that every generator in this file writes into
            // WersjaMIDAS.
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;

        }
        /// <summary>
        /// Returns one PlacenieZbiorcze row per Platnosci record. typZakresu is forwarded to
        /// WczytajPlatnosciSpecialized in the same position where WygenerujPasekPelny passes
        /// zaksiegowane. Columns are filled in stages: time totals from Podsumowanie, extra
        /// benefits, money from DetalePlatnosci, and finally Ryczalty overrides that replace some
        /// amounts written earlier.
        /// </summary>
        public static DSEwidencja.PlacenieZbiorczeDataTable WypelnijDataSetPlacenieZbiorcze(DateTime start, DateTime stop, List<Kierowca> listaWybranych, int typUmowy, int typZakresu, int cashlevel, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable table = new DSEwidencja.PlacenieZbiorczeDataTable();

            DataRow row;

            // With an empty selection no query runs and the empty typed table is returned.
            if(listaWybranych.Count > 0)
            {
                
                List<int> listaID = new List<int>();
                for (int i = 0; i < listaWybranych.Count; i++)
                {
                    listaID.Add(listaWybranych[i].ID);
                }

                List<Platnosci> listaPlatnosci = Comms.WczytajPlatnosciSpecialized(listaID,start,stop, typUmowy, typZakresu,cashlevel,connection, ci);
                // A result holding exactly one Platnosci whose idDriver is 0 is treated here as
                // "no data", and the still empty table is returned.
                if(listaPlatnosci.Count == 1 && listaPlatnosci[0].idDriver == 0)
                {
                    return table;
                }
                for (int i = 0; i < listaPlatnosci.Count; i++)
                {
                    row = table.NewRow();
                    int Id = listaPlatnosci[i].id;
                    int idDriver = listaPlatnosci[i].idDriver;

                    DateTime startTime = listaPlatnosci[i].start;

                    // Maps the payment's idDriver back to a position in listaWybranych. The same
                    // index is used again further down to choose the maternity or paternity label
                    // through PlecPracownika.
                    int index = Pomocnicze.GetIndexKierowcyByID(idDriver, listaWybranych);
                    row["Imie"] = listaWybranych[index].imie;
                    row["Nazwisko"] = listaWybranych[index].nazwisko;
                    // Builds a month label with no leading zero, a space, a slash and the year;
                    // for example, month 3 gives "3 /" followed by the four-digit year.
                    row["Miesiac"] = startTime.Month.ToString() + " /" + startTime.Year.ToString();
                    
                    row["Wyrownanie"] = Pomocnicze.ObjectToLDouble(listaPlatnosci[i].wyrownanie);
                    row["Brutto"] = Pomocnicze.ObjectToLDouble(listaPlatnosci[i].brutto);


                    // The summary and the rate adjustments are loaded for each payment. Only the
                    // first list returned by WczytajWyrownaniaPlacy is kept, and its entries 0 to
                    // 6 are added to the matching money columns later, so it needs at least seven
                    // entries whenever details are found.
                    Podsumowanie sumki = Comms.WczytajPodsumowanie(Id, connection, ci);
                    List<double> wyrownania = Comms.WczytajWyrownaniaPlacy(Id, connection, 0)[0];
                    // An idPlatnosci above 0 marks a found summary. When no summary is found, all
                    // the time columns stay at their column defaults.
                    if (sumki.idPlatnosci > 0)
                    {
                        // These four rekompensata values are subtracted from the gross totals, so
                        // the time columns show what remains. For example, nadgodziny100 = 600 and
                        // rekompensataNadgodziny100 = 120 give Minuty2Time(480) as the first part
                        // of N100Czas.
                        int nadgodziny50z = sumki.rekompensataDyzur50;
                        int dyzur100z = sumki.rekompensataDyzur100;
                        int nadgodziny50 = sumki.rekompensataNadgodziny50;
                        int nadgodziny100 = sumki.rekompensataNadgodziny100;

                        row["Norma"] = Pomocnicze.Minuty2Time(sumki.norma);
                        row["NormaSkorygowana"] = Pomocnicze.Minuty2Time(sumki.normaSkorygowana);

                        row["PZasadniczaCzas"] = Pomocnicze.Minuty2Time(sumki.pracaWNormie);
                        row["DFunkcyjnyCzas"] = Pomocnicze.Minuty2Time(sumki.pracaWNormie);
                        row["DStazowyCzas"] = Pomocnicze.Minuty2Time(sumki.pracaWNormie);
                        row["PTrudneWarunkiCzas"] = Pomocnicze.Minuty2Time(sumki.pracaWTrudnychWarunkach);
                        row["PNocnaCzas"] = Pomocnicze.Minuty2Time(sumki.nocne);
                        // Shows godzinyNiS followed by godzinyNiSWszystkie in parentheses, both
                        // formatted by Minuty2Time.
                        row["PNiSCzas"] = Pomocnicze.Minuty2Time(sumki.godzinyNiS) + "(" + Pomocnicze.Minuty2Time(sumki.godzinyNiSWszystkie) + ")";
                        row["PrzestojCzas"] = Pomocnicze.Minuty2Time(sumki.Przestoj);
                        
                        // Each of these three columns is a "left/right" pair. The left side is the
                        // remaining total after subtraction, or godzinySrednioOkresowe for NSr.
                        // The right side is the matching Teraz field.
                        row["N100Czas"] = Pomocnicze.Minuty2Time(sumki.nadgodziny100 - nadgodziny100) + "/" + Pomocnicze.Minuty2Time(sumki.n100zTeraz);
                        row["N50Czas"] = Pomocnicze.Minuty2Time(sumki.nadgodziny50 - nadgodziny50) + "/" + Pomocnicze.Minuty2Time(sumki.n50zTeraz);
                        row["NSrCzas"] = Pomocnicze.Minuty2Time(sumki.godzinySrednioOkresowe) + "/" + Pomocnicze.Minuty2Time(sumki.stygTeraz);
                        
                        row["D100Czas"] = Pomocnicze.Minuty2Time(sumki.dyzur100 - dyzur100z);
                        row["D50Czas"] = Pomocnicze.Minuty2Time(sumki.dyzur50 - nadgodziny50z);
                        
                        // Sick-leave day counts add the own part and the ZUS part. The 100 column
                        // is stored as a string, while the 80 and 70 columns are stored as
                        // numbers.
                        row["CH100DniCzas"] = (sumki.chorobowe100 + sumki.chorobowe100ZUS).ToString();
                        row["CH80DniCzas"] = (sumki.chorobowe80 + sumki.chorobowe80ZUS);
                        row["CH70DniCzas"] = (sumki.chorobowe70 + sumki.chorobowe70ZUS);
                        row["CH100hCzas"] = Pomocnicze.Minuty2Time(sumki.chorobowe100hrs + sumki.chorobowe100hrsZUS);
                        row["CH80hCzas"] = Pomocnicze.Minuty2Time(sumki.chorobowe80hrs + sumki.chorobowe80hrsZUS);
                        row["CH70hCzas"] = Pomocnicze.Minuty2Time(sumki.chorobowe70hrsZUS + sumki.chorobowe70hrs);
                        
                        row["UWypoczynkowyCzas"] = Pomocnicze.Minuty2Time(sumki.urlopWypoczynkowy);
                        row["UOkolicznosciowyCzas"] = Pomocnicze.Minuty2Time(sumki.urlopOkolicznosciowy);
                        row["NUsprawiedliwionaCzas"] = Pomocnicze.Minuty2Time(sumki.nieobecnoscUsprawiedliwiona);

                        row["UWychowawczy"] = Pomocnicze.ObjectToInt(sumki.urlopWychowawczy);
                        row["UMacierzynski"] = Pomocnicze.ObjectToInt(sumki.urlopMacierzynski);

                        row["PonadwymiaroweCzas"] = Pomocnicze.Minuty2Time(sumki.ponadwymiarowe) + "/" + Pomocnicze.Minuty2Time(sumki.ponadwymiarowe);
                    }
                    // Benefits are loaded with the payment's own typUmowy, not the typUmowy
                    // argument of this method.
                    List<DodatkoweSwiadczenie> dodatki = Comms.WczytajDodatkoweSwiadczenia(Id, 1, listaPlatnosci[i].typUmowy, connection);
                    double sumaSwiadczenDodatkowychSelektywnie = 0.0;
                    string szczegoly = "";
                    // Starts at 0 and becomes 1 when any benefit has opis exactly "Rozliczenie
                    // okresowe" and a wysokosc above 0.
                    row["SrodekDlugiegoOkresu"] = 0;
                    for (int j = 0; j < dodatki.Count; j++)
                    {
                        if(dodatki[j].opis == "Rozliczenie okresowe" && dodatki[j].wysokosc > 0)
                        {
                            row["SrodekDlugiegoOkresu"] = 1;
                        }
                        // Only benefits with both wyliczaneZGodzin and odNetto false are summed
                        // and listed. The "w tym:\n" header is added once, before the first listed
                        // item. For example, two such entries of 100 and 50 give a sum of 150 and
                        // two listed lines.
                        if(!dodatki[j].wyliczaneZGodzin && !dodatki[j].odNetto)
                        {
                            sumaSwiadczenDodatkowychSelektywnie += dodatki[j].wysokosc;
                            if (szczegoly == "")
                            {
                                szczegoly = "w tym:\n";
                            }
                            szczegoly = szczegoly + dodatki[j].opis + ": " + Pomocnicze.ObjectToPLN(dodatki[j].wysokosc) +  "\n";
                        }
                    }
                    // Wyrownanie is read back from the row, where it was stored through
                    // ObjectToLDouble, and converted with ObjectToDouble; only a positive value is
                    // added to the sum and to the text.
                    if (Pomocnicze.ObjectToDouble(row["Wyrownanie"]) > 0)
                    {
                        sumaSwiadczenDodatkowychSelektywnie += Pomocnicze.ObjectToDouble(row["Wyrownanie"]);
                        if (szczegoly == "")
                        {
                            szczegoly = "w tym:\n";
                        }
                        szczegoly = szczegoly + "Wyrównanie: " + Pomocnicze.ObjectToPLN(row["Wyrownanie"]);
                    }
                    // A positive macierzynski amount is added to the sum. PlecPracownika returning
                    // 0 selects the "U. macierzyński" label, and any other value selects
                    // "U.ojcowski".
                    if(listaPlatnosci[i].macierzynski > 0)
                    {
                        sumaSwiadczenDodatkowychSelektywnie += listaPlatnosci[i].macierzynski;
                        if (szczegoly == "")
                        {
                            szczegoly = "w tym:\n";
                        }
                        if (Pomocnicze.PlecPracownika(listaWybranych[index]) == 0)
                        {
                            szczegoly = szczegoly + "U. macierzyński: " + Pomocnicze.ObjectToPLN(listaPlatnosci[i].macierzynski);
                        }
                        else
                        {
                            szczegoly = szczegoly + "U.ojcowski: " + Pomocnicze.ObjectToPLN(listaPlatnosci[i].macierzynski);
                        }
                    }
                    row["SzczegolySwiadczen"] = szczegoly;
                    // ToString("0.00") without a provider uses the current culture, so 150.5
                    // becomes "150.50" or "150,50" depending on the thread culture.
                    row["SwiadczeniaDodatkowe"] = sumaSwiadczenDodatkowychSelektywnie.ToString("0.00");
                    //Dodawanie stawek
                    DetalePlatnosci detale = Comms.WczytajDetalePlatnosci(Id, connection);

                    // Kwoty stawek
                    if (detale.idPlatnosci > 0)
                    {
                        // Each of the first three components is its hourly rate times
                        // ZaokraglijCzas(pracaWNormie, 60), plus its wyrownania entry (0, 1, 2),
                        // then rounded by Zaokraglij.
                        row["PZasadniczaStawka"] = Pomocnicze.ObjectToLDouble(detale.pZasadniczaH);
                        // suma collects the three hourly rates (pZasadniczaH + dFunkcyjnyH +
                        // dStazowyH) for use later in PonadwymiaroweStawka.
                        double suma = 0;
                        double stawka = detale.pZasadniczaH;
                        suma += stawka;
                        double roboczeZaokraglone = Pomocnicze.ZaokraglijCzas(sumki.pracaWNormie, 60);

                        // Example: a rate of 20, 160 rounded hours and wyrownania[0] = 15 give
                        // Zaokraglij(20 * 160 + 15) = Zaokraglij(3215).
                        row["PZasadniczaRazem"] = Pomocnicze.ObjectToLDouble(Pomocnicze.Zaokraglij((stawka * roboczeZaokraglone) + wyrownania[0]));

                        row["DFunkcyjnyStawka"] = Pomocnicze.ObjectToLDouble(detale.dFunkcyjnyH);
                        stawka = detale.dFunkcyjnyH;
                        suma += stawka;
                        roboczeZaokraglone = Pomocnicze.ZaokraglijCzas(sumki.pracaWNormie, 60);
                        row["DFunkcyjnyRazem"] = Pomocnicze.ObjectToLDouble(Pomocnicze.Zaokraglij((stawka * roboczeZaokraglone) + wyrownania[1]));
                        row["DStazowyStawka"] = Pomocnicze.ObjectToLDouble(detale.dStazowyH);
                        stawka = detale.dStazowyH;
                        suma += stawka;
                        roboczeZaokraglone = Pomocnicze.ZaokraglijCzas(sumki.pracaWNormie, 60);
                        row["DStazowyRazem"] = Pomocnicze.Zaokraglij((stawka * roboczeZaokraglone) + wyrownania[2]);

                        row["PTrudneWarunkiStawka"] = Pomocnicze.ObjectToLDouble(detale.trudneWarunkiH);
                        row["PTrudneWarunkiRazem"] = Pomocnicze.ObjectToLDouble(detale.pracaWTrudnychWarunkachKasa);
                        row["PNocnaStawka"] = Pomocnicze.ObjectToLDouble(detale.pracaNocnaH);
                        row["PNocnaRazem"] = Pomocnicze.ObjectToLDouble(detale.pracaNocnaKasa);
                        row["PNiSStawka"] = Pomocnicze.ObjectToLDouble(detale.NiSH);
                        row["PNiSRazem"] = Pomocnicze.ObjectToLDouble(detale.pracaNiedzielnoSwiatecznaKasa);
                        row["PrzestojStawka"] = Pomocnicze.ObjectToLDouble(detale.przestojH);
                        // Adds wyrownania[3] to przestojKasa and rounds it; the result is turned
                        // into a string before ObjectToLDouble formats it.
                        row["PrzestojRazem"] = Pomocnicze.ObjectToLDouble(Pomocnicze.Zaokraglij((detale.przestojKasa + wyrownania[3])).ToString());

                        // The overtime rate columns are "rate/base" pairs, with
                        // nadgodzinyPodstawaH as the shared second part.
                        row["N100Stawka"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny100) + "/" + Pomocnicze.ObjectToLDouble(detale.nadgodzinyPodstawaH);
                        row["N100Razem"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny100Kasa + detale.nadgodziny100ztKasa);

                        row["N50Stawka"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny50) + "/" + Pomocnicze.ObjectToLDouble(detale.nadgodzinyPodstawaH);
                        row["N50Razem"] = (detale.nadgodziny50Kasa + detale.nadgodziny50ztKasa).ToString();
                        
                        row["NSrStawka"] = Pomocnicze.ObjectToLDouble(detale.srednioOkresowe) + "/" + Pomocnicze.ObjectToLDouble(detale.nadgodzinyPodstawaH);
                        // The NSr amount is the sum of nadgodzinySrKasa and srTTeraz; a Ryczalty
                        // override further down may replace it.
                        double wyrazenieKonieczne = (detale.nadgodzinySrKasa + detale.srTTeraz);
                        row["NSrRazem"] = Pomocnicze.ObjectToLDouble(wyrazenieKonieczne);
                        
                        // From here to the sick-leave amounts, the DetalePlatnosci values are
                        // stored as they are, without ObjectToLDouble.
                        row["D100Stawka"] = Pomocnicze.ObjectToLDouble(detale.dyzur100H);
                        row["D100Razem"] = detale.dyzur100Kasa;
                        row["D50Stawka"] = detale.dyzur50H;
                        row["D50Razem"] = detale.dyzur50Kasa;

                        row["CH100DniStawka"] = detale.chorobowe100;
                        row["CH100DniRazem"] = detale.chorobowe100Kasa;
                        row["CH80DniStawka"] = detale.chorobowe80;
                        row["CH80DniRazem"] = detale.chorobowe80Kasa;
                        row["CH70DniStawka"] = detale.chorobowe70;
                        row["CH70DniRazem"] = detale.chorobowe70Kasa;

                        row["CH100hStawka"] = detale.chorobowe100h;
                        row["CH100hRazem"] = detale.chorobowe100HKasa;
                        row["CH80hStawka"] = detale.chorobowe80h;
                        row["CH80hRazem"] = detale.chorobowe80HKasa;
                        row["CH70hStawka"] = detale.chorobowe70h;
                        row["CH70hRazem"] = detale.chorobowe70HKasa;

                        row["UWypoczynkowyStawka"] = detale.urlopWypoczynkowy;                       
                        // wyrownania entries 4, 5 and 6 are added to the vacation,
                        // occasional-leave and justified-absence amounts before rounding.
                        row["UWypoczynkowyRazem"] = Pomocnicze.Zaokraglij(detale.urlopWypoczynkowyKasa + wyrownania[4]).ToString();
                        
                        // The rate shown is urlopOkolicznosciowy minus the three base hourly
                        // rates; for example, 30 - 2 - 3 - 20 = 5.
                        row["UOkolicznosciowyStawka"] = Pomocnicze.Zaokraglij((detale.urlopOkolicznosciowy - detale.dFunkcyjnyH - detale.dStazowyH - detale.pZasadniczaH));
                        row["UOkolicznosciowyRazem"] = Pomocnicze.Zaokraglij(detale.urlopOkolicznosciowyKasa + wyrownania[5]).ToString();
                        row["NUsprawiedliwionaStawka"] = detale.nieobecnoscUsprawiedliwiona;
                        row["NUsprawiedliwionaRazem"] = Pomocnicze.Zaokraglij(detale.nieobecnoscUsprawiedliwionaKasa + wyrownania[6]).ToString();

                        // When the RozliczeniePonadwymiarowych setting is 1, the column reads
                        // "summed base rate/ponadwymiaroweH", such as "25/x". Any other setting
                        // value leaves only the rounded suma, such as "25".
                        if (Properties.Settings.Default.RozliczeniePonadwymiarowych == 1)
                        {
                            row["PonadwymiaroweStawka"] = Pomocnicze.Zaokraglij(suma).ToString() + "/" + Pomocnicze.ObjectToLDouble(detale.ponadwymiaroweH);
                        }
                        else
                        {
                            row["PonadwymiaroweStawka"] = Pomocnicze.Zaokraglij(suma).ToString();
                        }
                        row["PonadwymiaroweRazem"] = Pomocnicze.ObjectToLDouble(detale.ponadwymiaroweKasa);
                        row["NadgodzinyPodstawaStawka"] = Pomocnicze.ObjectToLDouble(detale.nadgodzinyPodstawaH);

                    }

                    // All six flags are reset to false before the Ryczalty lookup, so a payment
                    // without Ryczalty keeps the computed amounts with the flags off.
                    row["CzyRyczaltN"] = false;
                    row["CzyRyczaltD"] = false;
                    row["CzyRyczaltNSr"] = false;
                    row["CzyRyczaltNocne"] = false;
                    row["CzyRyczaltTrudneWar"] = false;
                    row["CzyRyczaltNiS"] = false;
                    // Only the first Ryczalty returned is used, and an ID above 0 marks it as
                    // found.
                    Ryczalty ryczalty = Comms.WczytajRyczalty(Id, connection, 1)[0];
                    if (ryczalty.ID > 0)
                    {
                        // GetSkalaForRyczalty is called first, and its result is then replaced by
                        // 1 when czySkalowane is false. Each enabled category overwrites its
                        // computed Razem column with the rounded product and sets its flag; for
                        // example, nadgodziny 500 with skala 0.8 writes Zaokraglij(400) to
                        // N100Razem.
                        double skala = GetSkalaForRyczalty(ryczalty.skala, Id, connection, ci);
                        if(!ryczalty.czySkalowane)
                        {
                            skala = 1;
                        }
                        if (ryczalty.czyNadgodziny)
                        {
                            row["N100Razem"] = Pomocnicze.Zaokraglij(ryczalty.nadgodziny * skala);
                            row["CzyRyczaltN"] = true;
                        }
                        if (ryczalty.czyDyzury)
                        {
                            row["D100Razem"] = Pomocnicze.Zaokraglij(ryczalty.dyzury * skala);
                            row["CzyRyczaltD"] = true;
                        }
                        if (ryczalty.czyNocne)
                        {
                            row["PNocnaRazem"] = Pomocnicze.Zaokraglij(ryczalty.nocne*skala);
                            row["CzyRyczaltNocne"] = true;
                        }
                        if (ryczalty.czyPracaWTrudnychWarunkach)
                        {
                            row["PTrudneWarunkiRazem"] = Pomocnicze.Zaokraglij(ryczalty.pracaWTrudnychWarunkach * skala);
                            row["CzyRyczaltTrudneWar"] = true;
                        }
                        if (ryczalty.czySredniotygodniowe)
                        {
                            row["NSrRazem"] = Pomocnicze.Zaokraglij(ryczalty.sredniotygodniowe * skala);
                            row["CzyRyczaltNSr"] = true;
                        }
                        if (ryczalty.czyNiS)
                        {
                            row["PNiSRazem"] = Pomocnicze.Zaokraglij(ryczalty.nis * skala); 
                            row["CzyRyczaltNiS"] = true;
                        }
                    }
                    

                    table.Rows.Add(row);
                }
                
            }
            
            return table;
        }

        /// <summary>
        /// Returns the given domniemana unless it is exactly 0. In that case it loads the payment's
        /// Podsumowanie and asks a new Ryczalty for WspolczynnikObnizeniaRyczaltu of that summary.
        /// </summary>
        public static double GetSkalaForRyczalty(double domniemana, int idPlatnosci, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            double skala = domniemana;
            if (domniemana == 0)//Jeżeli nie wpisa lo nigdzie to przeliczam, ale preferowane jest to starsze
            {
                
                Podsumowanie suma = Comms.WczytajPodsumowanie(idPlatnosci, connection, ci);
                Ryczalty r1 = new Ryczalty();
                skala = r1.WspolczynnikObnizeniaRyczaltu(suma);
                
                return skala;
            }
            else
            {
              
                return domniemana;
            }
            
        }

        /// <summary>
        /// Wraps a DSRaportyZbiorcze that has already been filled. Sporzadzil joins sporzadzaImie
        /// and sporzadzaNazwisko with a space; C# concatenation turns null parts into empty
        /// strings, so two nulls give " ".
        /// </summary>
        public static ReportOdcinkiDoWyplaty GenerujReportOdcinkiDoWyplaty(DSRaportyZbiorcze raportyZbiorcze, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            ReportOdcinkiDoWyplaty report = new ReportOdcinkiDoWyplaty();
            report.DataSource = raportyZbiorcze;
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["DataStart"].Value = start.ToShortDateString();
            report.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            report.ReportParameters["Sporzadzil"].Value = firma.sporzadzaImie + " " + firma.sporzadzaNazwisko;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            if (zaksiegowane == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }
            return report;

        }

        /// <summary>
        /// Builds one PasekPelny row per Platnosci record. Each row takes employee contract data
        /// from the matched Kierowca, time totals from Podsumowanie and amounts from
        /// DetalePlatnosci, with most values formatted through PLN, Minuty2Time or ObjectToLDouble
        /// plus a "zł/h" suffix.
        /// </summary>
        public static DSEwidencja.PasekPelnyDataTable WygenerujPasekPelny(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy,int cashLevel,SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            DSEwidencja.PasekPelnyDataTable table = new DSEwidencja.PasekPelnyDataTable();
            DataRow row;

            List<int> listaID = new List<int>();
            for (int i = 0; i < listaWybranych.Count; i++)
            {
                listaID.Add(listaWybranych[i].ID);
            }

            List<Platnosci> listaPlatnosci = Comms.WczytajPlatnosciSpecialized(listaID, start, stop, typUmowy, zaksiegowane,cashLevel,connection, ci);
            DetalePlatnosci detale;
            // k is replaced only when a payment's idDriver equals a selected ID; otherwise it
            // keeps its earlier value across iterations.
            Kierowca k = new Kierowca();
            for (int i = 0; i < listaPlatnosci.Count; i++)
            {
                for (int j = 0; j < listaWybranych.Count; j++)
                {
                    if (listaPlatnosci[i].idDriver == listaWybranych[j].ID)
                    {
                        k = listaWybranych[j];
                        break;
                    }
                }
                detale = Comms.WczytajDetalePlatnosci(listaPlatnosci[i].id, connection);
                Podsumowanie podsumowanie = Comms.WczytajPodsumowanie(listaPlatnosci[i].id, connection, ci);

                row = table.NewRow();
                row["ImieNazwisko"] = k.imie + " " + k.nazwisko;
                // The contract total adds pZasadnicza, dFunkcyjny, dStazowy and
                // SumaSwiadczenDodatkowych called with (2, 2); DodatkizUmowy uses the same helper
                // with (1, 2).
                row["PZUmowy"] = Pomocnicze.PLN(k.danePlacowe.pZasadnicza + k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy + Pomocnicze.SumaSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia, 2, 2));
                row["DodatkizUmowy"] = Pomocnicze.SumaSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia, 1, 2);
                row["Norma"] = Pomocnicze.Minuty2Time(listaPlatnosci[i].norma);
                row["Podstawa"] = Pomocnicze.PLN(k.danePlacowe.pZasadnicza);
                // The combined hourly base (pZasadniczaH + dStazowyH + dFunkcyjnyH) is repeated in
                // the UW columns and in MinimalnaPodstawa below.
                row["ZaGodzinePracy"] = Pomocnicze.ObjectToLDouble( detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH) + "zł/h";
                row["PMinimalna"] = "";
                row["PracaNorma"] = Pomocnicze.Minuty2Time(podsumowanie.pracaWNormie);
                row["PracaNormaPLN"] = detale.wNormieKasa;
                row["PrzestojNorma"] = Pomocnicze.Minuty2Time(podsumowanie.Przestoj);
                row["PrzestojNormaPLN"] = Pomocnicze.PLN(detale.przestojKasa);
                row["Wyrownanie"] = Pomocnicze.PLN(listaPlatnosci[i].wyrownanie);
                row["PPodstawowa"] = "";
                row["N50"] = Pomocnicze.Minuty2Time(podsumowanie.n50zTeraz);
                row["N50H"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny50) + "zł/h";
                row["N50PLN"] = Pomocnicze.PLN(detale.nadgodziny50ztKasa);
                // The "Nieodebrane" times are the gross totals minus their rekompensata part; for
                // example, nadgodziny50 = 300 and rekompensataNadgodziny50 = 60 give 240.
                row["N50Nieodebrane"] = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50);
                row["N50NieodebranePLN"] = Pomocnicze.PLN(detale.nadgodziny50Kasa);
                row["N100"] = Pomocnicze.Minuty2Time(podsumowanie.n100zTeraz);
                row["N100Nieodebrane"] = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100);
                row["N100PLN"] = Pomocnicze.PLN(detale.nadgodziny100ztKasa);
                row["N100H"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny100) + "zł/h";
                row["N100NieodebranePLN"] = Pomocnicze.PLN(detale.nadgodziny100Kasa);
                row["D50"] = Pomocnicze.Minuty2Time(podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50);
                row["D50H"] = Pomocnicze.ObjectToLDouble(detale.dyzur50H) + "zł/h";
                row["D50PLN"] = Pomocnicze.PLN(detale.dyzur50Kasa);
                row["D100"] = Pomocnicze.Minuty2Time(podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100);
                row["D100H"] = Pomocnicze.ObjectToLDouble(detale.dyzur100H) + "zł/h";
                row["D100PLN"] = Pomocnicze.PLN(detale.dyzur100Kasa);
                row["PonadW"] = Pomocnicze.Minuty2Time(podsumowanie.ponadwymiarowe);
                row["PonadWH"] = Pomocnicze.ObjectToLDouble(detale.ponadwymiaroweH) + "zł/h";
                row["PonadWPLN"] = Pomocnicze.PLN(detale.ponadwymiaroweKasa);
                row["Nocne"] = Pomocnicze.Minuty2Time(podsumowanie.nocne);
                row["NocneH"] = Pomocnicze.ObjectToLDouble(detale.pracaNocnaH) + "zł/h";
                row["NocnePLN"] = Pomocnicze.PLN(detale.pracaNocnaKasa);
                row["NiS"] = Pomocnicze.Minuty2Time(podsumowanie.godzinyNiS);
                row["NiSH"] = Pomocnicze.ObjectToLDouble(detale.NiSH) + "zł/h";
                row["NiSPLN"] = Pomocnicze.PLN(detale.pracaNiedzielnoSwiatecznaKasa);
                row["ST"] = Pomocnicze.Minuty2Time(podsumowanie.stygTeraz);
                row["STNieodebrane"] = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe);
                row["STH"] = Pomocnicze.ObjectToLDouble(detale.nadgodziny100) + "zł/h";
                row["STPLN"] = Pomocnicze.PLN(detale.srTTeraz);
                row["STNieodebranePLN"] = Pomocnicze.PLN(detale.nadgodzinySrKasa);

                row["UW"] = Pomocnicze.Minuty2Time(podsumowanie.urlopWypoczynkowy);
                row["UWH"] = Pomocnicze.ObjectToLDouble(detale.urlopWypoczynkowy) + "zł/h";
                // UWZSU is the vacation hourly rate minus the combined base rate. The next two
                // columns split the vacation pay by multiplying each rate by minutes / 60.0. For
                // example, 480 minutes, a base of 25 and a vacation rate of 28 give 200 and 24.
                row["UWZSU"] = Pomocnicze.ObjectToLDouble((detale.urlopWypoczynkowy - (detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH))) + "zł/h";
                row["UWPLN"] = detale.urlopWypoczynkowyKasa;
                // The divisor 60.0 keeps the hours fractional, so 90 minutes count as 1.5 hours.
                row["UWPodstawaPLN"] = Pomocnicze.PLN((detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH) * (podsumowanie.urlopWypoczynkowy / 60.0));
                row["UWZSUPLN"] = Pomocnicze.PLN((detale.urlopWypoczynkowy - (detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH)) * (podsumowanie.urlopWypoczynkowy / 60.0));

                row["Dodatki"] = "";
                row["Chorobowe"] = "";
                // Produces "time*rate = amount"; for example, normaSkorygowana 9600 with a base of
                // 25 gives 160 hours * 25 = 4000.
                row["MinimalnaPodstawa"] = Pomocnicze.Minuty2Time(podsumowanie.normaSkorygowana) + "*" + Pomocnicze.ObjectToLDouble(detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH) + " = " + Pomocnicze.PLN((podsumowanie.normaSkorygowana/60.0)*(detale.pZasadniczaH + detale.dStazowyH + detale.dFunkcyjnyH));
                
                // Adds the six DetalePlatnosci amounts and the payment's wyrownanie as raw
                // numbers, without PLN formatting.
                row["SumaPodstawowych"] = detale.wNormieKasa + detale.przestojKasa + detale.pracaNiedzielnoSwiatecznaKasa + detale.pracaNocnaKasa + detale.dyzur100Kasa + detale.dyzur50Kasa + listaPlatnosci[i].wyrownanie;
                table.Rows.Add(row);
            }



            return table;
        }

        /// <summary>
        /// Takes a table that was built beforehand, for example by WygenerujPasekPelny, and sets
        /// only the name, NIP, date and version parameters.
        /// </summary>
        public static ReportPelnyPasek GenerujReportPelnyPasek(DSEwidencja.PasekPelnyDataTable dane, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            ReportPelnyPasek report = new ReportPelnyPasek();
            report.DataSource = dane;
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["DataStart"].Value = start.ToShortDateString();
            report.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            report.ReportParameters["WersjaMIDAS"].Value = wersja;


            return report;
        }

        /// <summary>
        /// This report's flag parameter is named "Zaksiegowane", and parameter names must match
        /// those defined in the report. As elsewhere, it is true only when zaksiegowane is 0.
        /// </summary>
        public static ReportSkladkiOplaconePrzezZUS GenerujReportSkladkiOplaconePrzezZUS(DSRaportyZbiorcze raportyZbiorcze, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            ReportSkladkiOplaconePrzezZUS report = new ReportSkladkiOplaconePrzezZUS();
            report.DataSource = raportyZbiorcze;
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["DataStart"].Value = start.ToShortDateString();
            report.ReportParameters["DataStop"].Value = stop.ToShortDateString();

            if (zaksiegowane == 0)
            {
                report.ReportParameters["Zaksiegowane"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowane"].Value = false;
            }
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;

        }

        /// <summary>
        /// firma.nIP and firma.nazwa are passed as they are, with no null replacement. dochod and
        /// rok go into the report as a double and an int.
        /// </summary>
        public static ReportKartotekaDochodowaPracownika GenerujReportKartotekaDochodowaPracownika(DSEwidencja.KartotekaWynagrodzenDataTable kartotekaWynagrodzen, Firma firma, Kierowca k, double dochod, int rok)
        {
            ReportKartotekaDochodowaPracownika report = new ReportKartotekaDochodowaPracownika();
            report.DataSource = kartotekaWynagrodzen;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Pracownik"].Value = k.imie + " " + k.nazwisko;
            report.ReportParameters["Nip"].Value = k.nip;
            report.ReportParameters["Pesel"].Value = k.pesel;
            report.ReportParameters["Dochod"].Value = dochod;
            report.ReportParameters["Rok"].Value = rok;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }
        
    }
}
