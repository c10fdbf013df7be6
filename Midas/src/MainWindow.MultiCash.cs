/*
 * Exports a payroll to a MultiCash .pli transfer file and handles the checks around it.
 * OnMultiCashClicked checks the payer fields in firma and each driver's fields, builds parallel
 * lists for the drivers with complete data, hands them to Reports.WypelnijDataSetFilePLI and
 * writes the DataSetFilePLI rows to a file the user picks. When data is missing, static flags on
 * the dialog windows decide whether a plain-text list of gaps is saved and whether a partial
 * export goes ahead. The two save-dialog helpers return an empty string on cancel or error, and
 * each caller here treats that as "write nothing". The other members switch the export ribbon
 * buttons with the grid's row count, check 26-digit account numbers, and open CSV imports into
 * modulPlacowy.listaKierowcow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.IO;
using System.Windows.Markup;

using System.Xml.Schema;
using System.Xml.Serialization;

using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;

using Microsoft.Win32;

using Midas.Properties;
using System.Data.SqlServerCe;

using System.CodeDom.Compiler;


namespace Midas
{
    /// <summary>
    /// Logika dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region metody MultiCash

        /// <summary>
        /// Handler for the export command. The order matters: payer checks come first, then
        /// RaportListaPlacZOkna2 runs before the driver loop, then a branch on
        /// brakujaceDaneZleceniodawcy and licznikBlednychKierowcow picks which dialog opens and
        /// which file follows. Nothing is written unless the user confirms a save dialog.
        /// </summary>
        private void OnMultiCashClicked(Object sender, ExecutedRoutedEventArgs args)
        {
            // In demo mode only the message is shown, so no checks run and no file is produced.
            if (isDemo)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji demo");
                return;
            }

            // This list is a field, so it is cleared on each call to drop entries from an earlier
            // run. Any entry left after the checks below sends control to the interrupted-export
            // branch at the end.
            brakujaceDaneZleceniodawcy.Clear();

            // For a natural person, nazwa holds the first name and nazwaSkrocona the surname. So
            // the same empty field is reported as "imię" instead of "nazwa", and the surname is
            // checked only in that case.
            if (firma.nazwa == "")
            {
                if (chbFirmaOsobaFizyczna.IsChecked == false)
                    brakujaceDaneZleceniodawcy.Add("nazwa");
                else
                    brakujaceDaneZleceniodawcy.Add("imię");
            }
            if ((chbFirmaOsobaFizyczna.IsChecked == true) & firma.nazwaSkrocona == "") brakujaceDaneZleceniodawcy.Add("nazwisko");
            if (firma.ulica == "") brakujaceDaneZleceniodawcy.Add("ulica");
            if (firma.numer == "") brakujaceDaneZleceniodawcy.Add("numer domu");
            if (firma.miasto == "") brakujaceDaneZleceniodawcy.Add("miasto");
            if (firma.kod == "") brakujaceDaneZleceniodawcy.Add("kod pocztowy");
            if (firma.konto == "") brakujaceDaneZleceniodawcy.Add("numer konta");

            // This runs before raportyZbiorcze is read below. The loop indexes listaKierowcow and
            // listaWyplat with the same i, so item i of both lists must describe the same person.
            RaportListaPlacZOkna2(0, false);

            // Fixed at 110 here. It is passed to Reports.WypelnijDataSetFilePLI and makes the
            // precedence switch below yield 51.
            int idMetody = 110;

            int ilePozycji = raportyZbiorcze.listaKierowcow.Count;

            String nrKonta = firma.konto;
            string nrBiura="";
            // Takes 8 characters from index 2, the part after the two leading digits, and passes
            // it on as the payer bank settlement number, so the account needs at least 10
            // characters. An empty account leaves nrBiura empty; the export is blocked anyway
            // because "numer konta" was added above.
            if (nrKonta != "") nrBiura = nrKonta.Substring(2, 8);

            // Fields are joined with "|". A company gives "NAME||STREET NO/LOCAL|CODE CITY". A
            // natural person gives "FIRST LAST|EXTRA|STREET NO/LOCAL|CODE CITY", with
            // osFizycznaNazwa as EXTRA or an empty slot. The whole string is then upper-cased.
            string daneZleceniodawcy = firma.nazwa;
            if(chbFirmaOsobaFizyczna.IsChecked==true)
            {
                daneZleceniodawcy += " " + firma.nazwaSkrocona;
                if(firma.osFizycznaNazwa != "") 
                    daneZleceniodawcy += "|"+ firma.osFizycznaNazwa + "|";
                else
                    daneZleceniodawcy += "||";
            }
            else
                daneZleceniodawcy += "||";
            daneZleceniodawcy += firma.ulica + " " + firma.numer;
            if (firma.numerLokalu != "") daneZleceniodawcy += "/" + firma.numerLokalu;
            daneZleceniodawcy += "|" + firma.kod + " " + firma.miasto;
            daneZleceniodawcy = daneZleceniodawcy.ToUpper();

            // These six parallel lists are filled only for drivers with complete data. Each ends
            // with ilePozycji - licznikBlednychKierowcow entries in driver order, and entry k of
            // every list belongs to the same transfer.
            List<string> dataPlatnosci = new List<string>();
            List<string> numeryRachunkowKontrahenta = new List<string>();
            List<string> danePraconika = new List<string>();
            List<string> nrBiuraKontrahenta = new List<string>();
            List<double> kwotaWyplaty = new List<double>();
            List<string> szczegolyPlatnosci = new List<string>();

            // Both counters are fields reset on each call. licznikBlednychKierowcow later decides
            // which branch runs and how many rows go to the .pli file.
            licznikBlednychKierowcow = 0;
            licznikPozycji = 0;

            List<string> brakujaceDaneDoWyeksportowania = new List<string>();
            string tempBrakujaceDaneString = "";


            // Visits each driver once; licznikPozycji counts all of them, complete or not.
            for (int i = 0; i < ilePozycji; i++){

                // brakujaceDaneKontrahenta is reused for every driver, so it is cleared at the top
                // of each pass.
                brakujaceDaneKontrahenta.Clear();

                licznikPozycji++;

                if (raportyZbiorcze.listaKierowcow[i].imie == "") brakujaceDaneKontrahenta.Add("imię");
                if (raportyZbiorcze.listaKierowcow[i].nazwisko == "") brakujaceDaneKontrahenta.Add("nazwisko");
                if (raportyZbiorcze.listaKierowcow[i].ulica == "") brakujaceDaneKontrahenta.Add("ulica");
                if (raportyZbiorcze.listaKierowcow[i].nrDomu == "") brakujaceDaneKontrahenta.Add("numer domu");
                if (raportyZbiorcze.listaKierowcow[i].miasto == "") brakujaceDaneKontrahenta.Add("miasto");
                if (raportyZbiorcze.listaKierowcow[i].kod == "") brakujaceDaneKontrahenta.Add("kod pocztowy");
                if (raportyZbiorcze.listaKierowcow[i].nrKonta == "") brakujaceDaneKontrahenta.Add("numer konta");


                tempBrakujaceDaneString = "";

                // A driver with any gap is recorded and skipped. Example: an empty imie and
                // nrKonta with surname NAZWISKO give "brak imienia NAZWISKO: imię, numer konta".
                // The report writer later prefixes "n. " and closes the last entry with ".".
                if (brakujaceDaneKontrahenta.Count != 0)
                {
                    string parametr1="";
                    string parametr2="";
                    if (raportyZbiorcze.listaKierowcow[i].imie == "")
                        parametr1 = "brak imienia";
                    else
                        parametr1 = raportyZbiorcze.listaKierowcow[i].imie;
                    if (raportyZbiorcze.listaKierowcow[i].nazwisko == "")
                        parametr2 = "brak nazwiska";
                    else
                        parametr2 = raportyZbiorcze.listaKierowcow[i].nazwisko;
                        tempBrakujaceDaneString += parametr1 + " " + parametr2 + ": ";
                    
                    for (int j = 0; j < brakujaceDaneKontrahenta.Count; j++)
                    {
                        tempBrakujaceDaneString +=  brakujaceDaneKontrahenta[j];
                        if (j != brakujaceDaneKontrahenta.Count - 1) tempBrakujaceDaneString += ", ";
                    }
                brakujaceDaneDoWyeksportowania.Add(tempBrakujaceDaneString);
                licznikBlednychKierowcow++;
                }

                // Only complete drivers reach this block, which adds exactly one entry to each
                // parallel list.
                if (brakujaceDaneKontrahenta.Count == 0)
                {

                    numeryRachunkowKontrahenta.Add(raportyZbiorcze.listaKierowcow[i].nrKonta);
                    // Same slice as nrBiura above: 8 characters from index 2 of the driver's
                    // account.
                    nrBiuraKontrahenta.Add(raportyZbiorcze.listaKierowcow[i].nrKonta.Substring(2, 8));

                    string nrLokaluPraconika = "";
                    if (raportyZbiorcze.listaKierowcow[i].nrLokalu != "") nrLokaluPraconika = "/" + raportyZbiorcze.listaKierowcow[i].nrLokalu;
                    // Driver data is ordered differently from the payer: "FIRST LAST||CODE
                    // CITY|STREET NO/LOCAL", upper-cased. The "/LOCAL" part appears only when
                    // nrLokalu is set.
                    danePraconika.Add((raportyZbiorcze.listaKierowcow[i].imie + " " + raportyZbiorcze.listaKierowcow[i].nazwisko + "||" +
                        raportyZbiorcze.listaKierowcow[i].kod + " " + raportyZbiorcze.listaKierowcow[i].miasto + "|" +
                        raportyZbiorcze.listaKierowcow[i].ulica + " " + raportyZbiorcze.listaKierowcow[i].nrDomu + nrLokaluPraconika).ToUpper());

                    // The amount paid is net pay minus the deductions taken from net.
                    kwotaWyplaty.Add(raportyZbiorcze.listaWyplat[i].Netto - raportyZbiorcze.listaWyplat[i].odliczeniaOdNetto);


                    // These prefixes pad single-digit months with a zero, but only in the two
                    // same-year description forms below.
                    string miesiacStart = "";
                    string miesiacStop = "";
                    if (raportyZbiorcze.listaWyplat[i].start.Month < 10)
                        miesiacStart = "0";
                    else miesiacStart = "";

                    if (raportyZbiorcze.listaWyplat[i].stop.Month < 10)
                        miesiacStop = "0";
                    else miesiacStop = "";

                    // There are three description forms. One month gives "...ZA MIESIĄC 03.Y|||"
                    // and two months of one year give "03-05.Y|||". A period across years gives
                    // "M.Y1-M.Y2|||" with no zero prefix. Each ends with three empty "|"-separated
                    // fields.
                    if (raportyZbiorcze.listaWyplat[i].start.Year == raportyZbiorcze.listaWyplat[i].stop.Year)
                    {
                        if (raportyZbiorcze.listaWyplat[i].start.Month == raportyZbiorcze.listaWyplat[i].stop.Month)
                        {
                            szczegolyPlatnosci.Add(("Wypłata wynagrodzenia za miesiąc " + miesiacStart + raportyZbiorcze.listaWyplat[i].start.Month + "." + raportyZbiorcze.listaWyplat[i].start.Year + "|||").ToUpper());
                        }
                        else
                        {
                            szczegolyPlatnosci.Add(("Wypłata wynagrodzenia za miesiąc " + miesiacStart + raportyZbiorcze.listaWyplat[i].start.Month + "-" + miesiacStop + raportyZbiorcze.listaWyplat[i].stop.Month + "." +
                                raportyZbiorcze.listaWyplat[i].start.Year + "|||").ToUpper());
                        }
                    }
                    else
                    {
                        szczegolyPlatnosci.Add(("Wypłata wynagrodzenia za miesiąc " + raportyZbiorcze.listaWyplat[i].start.Month + "." + raportyZbiorcze.listaWyplat[i].start.Year + "-" + raportyZbiorcze.listaWyplat[i].stop.Month + "." +
                            raportyZbiorcze.listaWyplat[i].stop.Year + "|||").ToUpper());
                    }


                    // The payment date is built as yyyyMMdd text. It starts from the current month
                    // shifted by Settings PrzelewMiesiac and the day PrzelewDzien + 1. It is then
                    // clamped to the month length and moved back off weekends and listed dates.
                    string temp_stringData = "";

                    // tempDzien holds the current month number, not a day, and tempRok follows it
                    // through the shift below. Both are read from the clock again on each driver's
                    // pass.
                    int tempDzien = DateTime.Now.Month;
                    int tempRok = DateTime.Now.Year;
                    // PrzelewMiesiac 0 takes the previous month and 2 the next; any other value
                    // keeps the current month. The month wraps between 1 and 12 and tempRok
                    // follows.
                    switch (Settings.Default.PrzelewMiesiac)
                    {
                        case 0:     //poprzednim is 0
                            if (tempDzien == 1)
                            {
                                tempDzien = 12;
                                tempRok -= 1;
                            }
                            else tempDzien -= 1;
                            break;
                        case 2:     //następny is 2
                            if (tempDzien == 12)
                            {
                                tempDzien = 1;
                                tempRok += 1;
                            }
                            else tempDzien += 1;
                            break;
                    }

                    // Builds yyyyMM.
                    if (tempDzien != 12)
                    {
                        temp_stringData += tempRok;
                        if (tempDzien < 10)
                            temp_stringData += "0";
                        temp_stringData += tempDzien;
                    }
                    else
                    {
                        temp_stringData += tempRok;
                        temp_stringData += "12";
                    }

                    // The day written is PrzelewDzien + 1: 0 yields "01", 4 yields "05" and 30
                    // yields "31". Setting values 0 to 8 get the zero pad.
                    if (Settings.Default.PrzelewDzien + 1 < 10) temp_stringData += "0";
                    temp_stringData += Settings.Default.PrzelewDzien + 1;

                    // These are the months of 31 days. Day 31 in a month outside this list, other
                    // than February, becomes 30; for example yyyy0631 turns into yyyy0630.
                    int[] ciagList = {1,3,5,7,8,10,12};
                    Boolean zmiennaA = ciagList.Contains(Convert.ToInt32(temp_stringData.Substring(4,2)));
                    Boolean zmiennaB = ( (temp_stringData.Substring(4,2) != "02") );
                    Boolean zmiennaC = ( (temp_stringData.Substring(6, 2) == "31") );
                    
                    if (!zmiennaA && zmiennaB && zmiennaC)
                    {
                        temp_stringData = temp_stringData.Substring(0, temp_stringData.Length - 2);
                        temp_stringData += "30";
                    }

                    // February days 29, 30 and 31 are clamped. If the year is not divisible by 4,
                    // each becomes 28; otherwise 30 and 31 become 29 and 29 stays. Example:
                    // yyyy0231 with yyyy divisible by 4 gives yyyy0229.
                    zmiennaA = (temp_stringData.Substring(4, 2) == "02");
                    zmiennaB = (temp_stringData.Substring(6, 2) == "31");
                    Boolean zmiennaC1 = (temp_stringData.Substring(6, 2) == "30");
                    Boolean zmiennaC2 = (temp_stringData.Substring(6, 2) == "29");
                    zmiennaC = ( (zmiennaB | zmiennaC1 | zmiennaC2) );

                    if (zmiennaA && zmiennaC)
                    {
                        if (Convert.ToInt32(temp_stringData.Substring(0, 4)) % 4 != 0)
                        {
                            temp_stringData = temp_stringData.Substring(0, temp_stringData.Length - 2);
                            temp_stringData += "28";
                        }
                        else if ((temp_stringData.Substring(6, 2) == "31") || (temp_stringData.Substring(6, 2) == "30"))
                        {
                            temp_stringData = temp_stringData.Substring(0, temp_stringData.Length - 2);
                            temp_stringData += "29";
                        }
                    }

                    // The loop walks back until the date is a weekday not in the list. Saturday
                    // moves to Friday, Sunday moves two days to Friday, and a date whose MMdd is
                    // in dziLISTA moves back one day. Each new date is checked again, so a step
                    // that lands on a weekend or another listed date moves once more.
                    bool czyDzwiekowe;
                    do
                    {
                        DateTime data_tmp = multiCashConvertStringToDateTime(temp_stringData);
                        // Entries are month and day as MMdd. They are compared with characters 4
                        // to 7 of the yyyyMMdd text.
                        string[] dziLISTA = {"0101","0106","0501","0503","0815","1101","1111","1225","1226"};
                        czyDzwiekowe = false;
                        
                        if (data_tmp.DayOfWeek == DayOfWeek.Saturday)
                        {
                            data_tmp = data_tmp.AddDays(-1);
                            temp_stringData = data_tmp.ToString("yyyMMdd");
                            czyDzwiekowe = true;
                        }
                        else if (data_tmp.DayOfWeek == DayOfWeek.Sunday)
                        {
                            temp_stringData = data_tmp.AddDays(-2).ToString("yyyyMMdd");
                            czyDzwiekowe = true;
                        }
                        else if (dziLISTA.Contains(temp_stringData.Substring(4, 4)))
                        {
                            temp_stringData = data_tmp.AddDays(-1).ToString("yyyyMMdd");
                            czyDzwiekowe = true;
                        }
                    }
                    while (czyDzwiekowe == true);
                    
                    // One date is added per complete driver, last in the block, which keeps the
                    // date list aligned with the other five lists.
                    dataPlatnosci.Add(temp_stringData);
                }
            } // koniec for - kierowcy

            // Maps idMetody to the precedence value passed to Reports: 110 and 120 give 51, 210
            // gives 1, and any other value gives 71.
            int precedencjaMultiCash = 0;
            switch (idMetody)
            {
                case 110:
                case 120:
                    precedencjaMultiCash = 51;
                    break;
                case 210:
                    precedencjaMultiCash = 1;
                    break;
                default:
                    precedencjaMultiCash = 71;
                    break;
            }
            //
            // przekazanie tablic do klasy Reports, żeby tam nastąpiło wypełnienie tablicy
            //

            if (brakujaceDaneZleceniodawcy.Count == 0)
            {
                // Entered only when payer data is complete and at least one driver is complete.
                // With an empty payroll both counts are 0, so control takes the all-missing branch
                // further down.
                if (ilePozycji != licznikBlednychKierowcow)      // nie wszystkie pozycje posiadają braki
                {
                    // When some drivers were skipped, the user is asked first. The window's static
                    // flags are read after it closes: flag 1 says whether to save the gap report,
                    // and flag 2 says whether to go on with the partial export.
                    if (licznikBlednychKierowcow != 0)
                    {
                        WindowMultiCashPominietePozycje brakujaceDane = new WindowMultiCashPominietePozycje();
                        brakujaceDane.Owner = this;
                        brakujaceDane.ShowDialog();

                        if (WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje1)
                        {
                            // The flag is reset right after it is read, so the next export starts
                            // with it off.
                            WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje1 = false;

                            // The default name is "MultiCash_", then the payer's short name when
                            // set, today's yyyyMMdd, and the "_brakujące_dane.txt" suffix.
                            string nazwabrakow = "MultiCash_";
                            if (firma.nazwaSkrocona != "") nazwabrakow += firma.nazwaSkrocona + "_";
                            nazwabrakow += DateTime.Now.ToString("yyyyMMdd") + "_brakujące_dane.txt";
                            nazwabrakow = saveFileDialogMultiCash2(nazwabrakow);

                            if (nazwabrakow != "")
                            {
                                // The report gives a header, the count as "skipped z total", and a
                                // note on the format. Then each skipped driver appears as "n.
                                // entry" on its own line, and a single "." closes the last entry.
                                StreamWriter z = new StreamWriter(nazwabrakow);
                                z.WriteLine();
                                z.WriteLine("*** Brakujące dane na liście płac ***");
                                z.WriteLine();
                                z.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + ilePozycji);
                                z.WriteLine();
                                z.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                                z.WriteLine();
                                for (int m = 0; m < brakujaceDaneDoWyeksportowania.Count; m++)
                                {
                                    z.Write((m + 1) + ". " + brakujaceDaneDoWyeksportowania[m]);
                                    if (m != brakujaceDaneDoWyeksportowania.Count - 1) z.WriteLine();
                                }
                                z.Write(".");
                                z.Close();
                            }
                        }
                    } // koniec - EksportAnuluj - jeśli anuluj

                    // zapisywanie do pliku csv
                    if ((licznikBlednychKierowcow == 0)|(WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje2))
                    {
                        // Reached with no dialog when no driver was skipped, or when the
                        // skipped-items window set flag 2. The flag is reset before the data set
                        // is filled.
                        WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje2 = false;

                        // Hands the parallel lists to Reports, which fills DataSetFilePLI. The
                        // loop below reads that data set by row index.
                        Reports.WypelnijDataSetFilePLI(ilePozycji, idMetody, dataPlatnosci, kwotaWyplaty, nrBiura, nrKonta, numeryRachunkowKontrahenta, daneZleceniodawcy, danePraconika, nrBiuraKontrahenta, szczegolyPlatnosci, precedencjaMultiCash);

                        String nazwa = "MultiCash_";
                        if (firma.nazwaSkrocona != "") nazwa += firma.nazwaSkrocona + "_";
                        nazwa += DateTime.Now.ToString("yyyyMMdd");
                        nazwa += ".pli";
                        // typ 0 selects the .pli dialog. An empty result means the user cancelled
                        // or the dialog failed, and nothing is written.
                        nazwa = saveFileDialogMultiCash(nazwa, 0);

                        if (nazwa != "")
                        {
                            StreamWriter sw = new StreamWriter(nazwa);

                            // Writes one comma-separated line per complete driver, with 15 fields
                            // in a fixed order. The account numbers, party data, description and
                            // the last three text fields are wrapped in double quotes passed as
                            // format arguments {0} and {1}. No line break follows the last row.
                            for (int i = 0; i < ilePozycji - licznikBlednychKierowcow; i++)
                            {
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["KodZlecenia"] + ",");
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["DataPlatnosci"] + ",");
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["Kwota"] + ",");
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["NrRozliczeniowyBankuZleceniodawcy"] + ",");
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["PoleZerowe1"] + ",");
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["NrRachunkuZleceniodawcy"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["NrRachunkuKontrahenta"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["DaneZleceniodawcy"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["DaneKontrahenta"] + "{1},", '"', '"');
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["PoleZerowe2"] + ",");
                                sw.Write(DataSetFilePLI.Tables[0].Rows[i]["NrRozliczeniowyBankuKontrahenta"] + ",");
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["SzczegolyPlatnosci"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["PolePuste1"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["PolePuste2"] + "{1},", '"', '"');
                                sw.Write("{0}" + DataSetFilePLI.Tables[0].Rows[i]["KlasyfikacjaPolecenia"] + "{1}", '"', '"');
                                if (i != (ilePozycji - licznikBlednychKierowcow - 1)) sw.WriteLine();
                            }


                            sw.Close();
                        }
                    }
                    // Ends the handler after the skipped-items path, whatever the user chose in
                    // the dialogs.
                    return;
                }
                    
                else      // wszystkie pozycje posiadają braki
                {
                    // Every driver lacks data, so no .pli file can be built. The window's flag
                    // only decides whether the gap report is saved.
                    WindowMultiCashBrakPelnychDanych brakujaceDane = new WindowMultiCashBrakPelnychDanych();
                    brakujaceDane.Owner = this;
                    brakujaceDane.ShowDialog();
                    if (WindowMultiCashBrakPelnychDanych.znacznikMultiCashBrakPelnychDanych)
                    {
                        WindowMultiCashBrakPelnychDanych.znacznikMultiCashBrakPelnychDanych = false;

                        string nazwabrakow = "MultiCash_";
                        if (firma.nazwaSkrocona != "") nazwabrakow += firma.nazwaSkrocona + "_";
                        nazwabrakow += DateTime.Now.ToString("yyyyMMdd") + "_brakujące_dane.txt";
                        nazwabrakow = saveFileDialogMultiCash2(nazwabrakow);

                        if (nazwabrakow != "")
                        {
                            StreamWriter z = new StreamWriter(nazwabrakow);
                            z.WriteLine();
                            z.WriteLine("*** Brakujące dane na liście płac ***");
                            z.WriteLine();
                            z.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + ilePozycji);
                            z.WriteLine();
                            z.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                            z.WriteLine();
                            for (int m = 0; m < brakujaceDaneDoWyeksportowania.Count; m++)
                            {
                                z.Write((m + 1) + ". " + brakujaceDaneDoWyeksportowania[m]);
                                if (m != brakujaceDaneDoWyeksportowania.Count - 1) z.WriteLine();
                            }
                            z.Write(".");
                            z.Close();
                        }
                    } // koniec - EksportAnuluj - jeśli anuluj
                }
            }
            else        // brakujące dane Płatnika
            {
                // Missing payer data blocks the export whatever the state of the drivers. The
                // report saved here first lists the payer's missing fields, comma-separated and
                // closed with ".", then the same driver section as the other reports.
                WindowMultiCashEksportPrzerwany brakiNaListPlacPracodawcy = new WindowMultiCashEksportPrzerwany(0);
                brakiNaListPlacPracodawcy.Owner = this;
                brakiNaListPlacPracodawcy.ShowDialog();

                if (WindowMultiCashEksportPrzerwany.znacznikMultiCashEksportPrzerwany)     
                {
                    WindowMultiCashEksportPrzerwany.znacznikMultiCashEksportPrzerwany = false;

                    string nazwabrakow = "MultiCash_";
                    if (firma.nazwaSkrocona != "") nazwabrakow += firma.nazwaSkrocona + "_";
                    nazwabrakow += DateTime.Now.ToString("yyyyMMdd") + "_brakujące_dane.txt";
                    nazwabrakow = saveFileDialogMultiCash2(nazwabrakow);

                    if (nazwabrakow != "")
                    {
                        StreamWriter z = new StreamWriter(nazwabrakow);
                        z.WriteLine();
                        z.WriteLine("*** Brakujące dane pracodawcy ***");
                        z.WriteLine();
                        z.Write("Brakujące dane: ");
                        for (int m = 0; m < brakujaceDaneZleceniodawcy.Count; m++)
                        {
                            z.Write(brakujaceDaneZleceniodawcy[m]);
                            if (m != brakujaceDaneZleceniodawcy.Count - 1) z.Write(", ");
                        }
                        z.WriteLine(".");
                        z.WriteLine();
                        z.WriteLine("*** Brakujące dane na liście płac ***");
                        z.WriteLine();
                        z.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + ilePozycji);
                        z.WriteLine();
                        z.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                        z.WriteLine();
                        for (int m = 0; m < brakujaceDaneDoWyeksportowania.Count; m++)
                        {
                            z.Write((m + 1) + ". " + brakujaceDaneDoWyeksportowania[m]);
                            if (m != brakujaceDaneDoWyeksportowania.Count - 1) z.WriteLine();
                        }
                        z.Write(".");
                        z.Close();
                    }
                }
            }   
            
            return;
        }

        /// <summary>
        /// Returns the chosen path or an empty string. typ 1 sets up a .txt export dialog, while 0
        /// and any other value fall to the .pli setup. Any exception is shown in a message box and
        /// also yields an empty string, so callers only need to test for "".
        /// </summary>
        private string saveFileDialogMultiCash(string default_nazwa, int typ)      
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();

                switch (typ)
                {
                    case 0:
                    default:
                        dlg.FileName = default_nazwa;
                        dlg.Title = "Miejsce zapisu pliku MultiCash";
                        dlg.DefaultExt = "pli";
                        dlg.AddExtension = true;
                        dlg.InitialDirectory = @"C:\";
                        dlg.Filter = "Pliki MultiCash (*.pli)|*.pli|" + "Wszystkie pliki (*.*)|*.*";
                        break;
                    case 1:
                        dlg.FileName = default_nazwa;
                        dlg.Title = "Miejsce zapisu pliku eksportu do BZWBK";
                        dlg.DefaultExt = "txt";
                        dlg.AddExtension = true;
                        dlg.InitialDirectory = @"C:\";
                        dlg.Filter = "Pliki eksportu BZWBK (*.txt)|*.txt|" + "Wszystkie pliki (*.*)|*.*";
                        break;
                }

                // ShowDialog returns a nullable bool, so comparing with true treats both false and
                // null as a cancel.
                if (dlg.ShowDialog() == true)
                {
                    return dlg.FileName;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return "";
            }
        }


        /// <summary>
        /// Switches both export buttons off once the grid has no items left, so they stay disabled
        /// for an empty payment list.
        /// </summary>
        private void dgPlatnosci_UnloadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            if (((System.Windows.Controls.ItemsControl)dgPlatnosci).Items.Count == 0)
            {
                rbbMultiCash.IsEnabled = false;
                rbbMultiCashBZWBK.IsEnabled = false;
            }
        }

        /// <summary>
        /// Switches both export buttons back on as soon as the grid holds a row. It works as the
        /// counterpart of the unloading handler above.
        /// </summary>
        private void dgPlatnosci_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            if (((System.Windows.Controls.ItemsControl)dgPlatnosci).Items.Count != 0)
            {
                rbbMultiCash.IsEnabled = true;
                rbbMultiCashBZWBK.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same contract as saveFileDialogMultiCash: a path, or "" on cancel or exception. This one
        /// is fixed to a .txt dialog for the missing-data report.
        /// </summary>
        private string saveFileDialogMultiCash2(string default_nazwa)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();

                dlg.Title = "Miejsce zapisu pliku z informacją o brakujących danych";
                dlg.DefaultExt = "txt";
                dlg.AddExtension = true;
                dlg.InitialDirectory = @"C:\";
                dlg.FileName = default_nazwa;
                dlg.Filter = "Pliki tekstowe (*.txt)|*.txt|" + "Wszystkie pliki (*.*)|*.*";

                if (dlg.ShowDialog() == true)
                {
                    return dlg.FileName;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return "";
            }
        }

        // pobiera wcześniej wpisany ciąg i sprawdza, czy podano odpowiednią wartość
        // jeżeli nie, wyświetla się okienko WindowNiepoprawnyNrKonta z informacją o błędach
        private void sprawdzNrKonta(System.Windows.Controls.TextBox textBox)
        {
            // Checks run only while the static flag is false. The chbOstrzezenieKonto handlers
            // below set and clear it, so a checked box turns this validation off entirely.
            if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta == false)
            {
                niepoprawnyNrKontaBledy.Clear();

                string[] dozwoloneZnaki;
                dozwoloneZnaki = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };

                // One non-digit is enough: the loop breaks, so "niedozwolone znaki" is added at
                // most once. An empty text skips the loop and gets only the length message.
                for (int i = 0; i < textBox.Text.Count(); i++)
                {
                    if (!dozwoloneZnaki.Contains(textBox.Text.Substring(i, 1)))
                    {
                        niepoprawnyNrKontaBledy.Add("niedozwolone znaki");
                        break;
                    }
                }

                // Exactly 26 characters are required. Example: a 25-digit text gets only "za mała
                // ilość znaków", while 26 characters with a letter in them get only "niedozwolone
                // znaki".
                if (textBox.Text.Length == 0)
                    niepoprawnyNrKontaBledy.Add("brak numeru konta bankowego");
                else if (textBox.Text.Length < 26)
                    niepoprawnyNrKontaBledy.Add("za mała ilość znaków");
                else if (textBox.Text.Length > 26)
                    niepoprawnyNrKontaBledy.Add("za duża ilość znaków");

                if (niepoprawnyNrKontaBledy.Count != 0)
                {
                    // The suffix depends on which text box was checked. A box with any other name
                    // leaves the suffix from an earlier call unchanged.
                    switch (textBox.Name)
                    {
                        case "txtNrKonta":
                            niepoprawnyNrKontaDodatek = "pracownika.";
                            break;
                        case "txtKontoFirmy":
                            niepoprawnyNrKontaDodatek = "pracodawcy.";
                            break;
                    }

                    // The error list and suffix are already stored in fields when the modal window
                    // opens.
                    WindowNiepoprawnyNrKonta nrKontaOstrzezenie = new WindowNiepoprawnyNrKonta();
                    nrKontaOstrzezenie.Owner = this;
                    nrKontaOstrzezenie.ShowDialog();
                }
            }
        }

        private void chbOstrzezenieKonto_Checked(object sender, RoutedEventArgs e)
        {
            // Setting the flag makes sprawdzNrKonta return without checking anything until the box
            // is unchecked.
            WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta = true;
        }

        private void chbOstrzezenieKonto_Unchecked(object sender, RoutedEventArgs e)
        {
            WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta = false;
        }

        /// <summary>
        /// Converts yyyyMMdd text to a DateTime by inserting dashes and parsing with
        /// Convert.ToDateTime; for example, yyyy0630 becomes yyyy-06-30. An impossible day would
        /// throw, and the clamping steps in OnMultiCashClicked keep the day within the month before
        /// this is called.
        /// </summary>
        private DateTime multiCashConvertStringToDateTime(string dataString)
        {
            return Convert.ToDateTime(dataString.Substring(0, 4) + "-" + dataString.Substring(4, 2) + "-" + dataString.Substring(6, 2));
        }

        /// <summary>
        /// Asks for a CSV file and passes its path, with modulPlacowy.listaKierowcow, to
        /// DodajPZasadniczaZPlikuCSV, returning the count it gives back. Cancelling returns 0
        /// without reading anything.
        /// </summary>
        private int ZaimportujPZasadniczaZPlikuCSV()
        {

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "Wybierz plik z płacami TELRORIAU";
            dlg.Filter = "Pliki z płacami TELRORIA(*.csv)|*.csv|" + "Wszystkie pliki(*.*)|*.*";
            if (dlg.ShowDialog() != true)
            {
                return 0;
            }

            int dodanoWierszy = DodajPZasadniczaZPlikuCSV(dlg.FileName, modulPlacowy.listaKierowcow);

            return dodanoWierszy;
        }

        /// <summary>
        /// Same flow as the import above, but the file goes to DodajInfoONieobecnosciach.
        /// </summary>
        private int ZaimportujNieobecnosciZPlikuCSV()
        {

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "Wybierz plik z nieobecnościami TELRORIAU";
            dlg.Filter = "Pliki z nieobecnościami TELRORIA(*.csv)|*.csv|" + "Wszystkie pliki(*.*)|*.*";
            if (dlg.ShowDialog() != true)
            {
                return 0;
            }

            int dodanoWierszy = DodajInfoONieobecnosciach(dlg.FileName, modulPlacowy.listaKierowcow);

            return dodanoWierszy;
        }

        /// <summary>
        /// Same flow again, routed to DodajPlaceMikroZPlikuCSV. Callers cannot tell a cancel from a
        /// result of 0 by the returned value alone.
        /// </summary>
        private int ZaimportujPlaceMikroZPlikuCSV()
        {

            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "Wybierz plik z płacami TELRORIAU";
            dlg.Filter = "Pliki z płacami TELRORIA(*.csv)|*.csv|" + "Wszystkie pliki(*.*)|*.*";
            if (dlg.ShowDialog() != true)
            {
                return 0;
            }

            int dodanoWierszy = DodajPlaceMikroZPlikuCSV(dlg.FileName, modulPlacowy.listaKierowcow);

            return dodanoWierszy;
        }
        #endregion

    }
}
