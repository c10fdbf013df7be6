/*
 * Imports working-time records, exported as a zipped or plain XML document, into the database and
 * computes pay from them. OnXMLImportDoBazy picks a file, DocumentFromZip loads it into raport,
 * and GetZbiorczeDaneFromXML walks each Ewidencja element. For each element it builds a Kierowca,
 * matches or adds the driver, and turns the element into a list of days.
 * XMLZatwierdzPlatnosciKierowcy then feeds that list to XMLModulPlacowy one pay period at a time
 * and exports each result. All steps share state through modulPlacowy (active driver, period
 * bounds, summaries), so each call depends on what the previous call left there.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows;
using System.Xml;
using System.Data.SqlServerCe;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Computes pay for the single pay period containing the first day of lista and returns the
        /// days after that period, which the caller passes back in for the next period. The result
        /// is held in modulPlacowy rather than returned.
        /// </summary>
        private ListaDni XMLModulPlacowy(ListaDni lista, Kierowca k, FrancjaNadgodziny fn)
        {
            // An empty list skips the calculation, so modulPlacowy keeps the period bounds from
            // the previous call.
            if (lista.Count > 0)
            {
                DateTime data = lista[0].data;
                // The two calls differ only in their last argument. listaDobPelna spans from
                // poczatekPobrania to the pay end, while listaDob covers only the pay period
                // itself.
                DateTime poczatekPobrania = Pomocnicze.ObliczPoczatekOkresuPrzed(data, k, 0);//prezliczanie choroby zaczinam wiele miesiy(okresw rozliczeniowych) przed obecnym
                DateTime poczatekPensji = Pomocnicze.ObliczPoczatekOkresuPrzed(data, k, 1);
                DateTime koniecPensji = Pomocnicze.ObliczKoniecOkresuWyplaty(poczatekPensji, k);

                // The active driver must be set before the day lists and summaries are built,
                // because later steps read it from modulPlacowy.
                modulPlacowy.kierowcaAktywny = k;

                modulPlacowy.listaDobPelna = KonstruujListePelnaZBDanych(poczatekPobrania, koniecPensji, k);
                modulPlacowy.listaDob = KonstruujListePelnaZBDanych(poczatekPensji, koniecPensji, k);

                modulPlacowy.poczatek = poczatekPensji;
                modulPlacowy.koniec = koniecPensji;

                // The minimum wage is chosen by the period start date and must be set before the
                // summary and pay are computed.
                modulPlacowy.pensjaMinimalna = Pomocnicze.SetPensjaMinimalnaWgDaty(modulPlacowy.poczatek, listaPensjiMinimalnych);
                modulPlacowy.listaPensjiMinimalnych = listaPensjiMinimalnych;

                // Sickness data is recalculated for the driver and the calendar year of the first
                // day, before GenerujPodsumowanie builds the summary.
                PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, lista[0].data.Year);

                modulPlacowy.aktywne = modulPlacowy.aktywne.GenerujPodsumowanie(modulPlacowy);
                modulPlacowy.listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(k.danePlacowe.dodatkoweSwiadczenia);
                modulPlacowy.uzupelniamy = modulPlacowy.aktywne.uzupelniamy;
                // Tax settings are chosen by the pay-period start, just as the minimum wage is.
                SetPodatkiWgDaty(poczatekPensji);
                //jeeli kierowca jest "niemiecki" koryguj powyszy wynik
                if (k.danePlacowe.czyPracaNiemcy || k.danePlacowe.czyPracaNorwegia || k.danePlacowe.czyPracaFrancja || k.danePlacowe.czyPracaAustria || k.danePlacowe.czyPracaWlochy || k.danePlacowe.czyPracaHolandia)
                {

                    WindowGodzinyNiemcy wgn = new WindowGodzinyNiemcy(poczatekPensji, koniecPensji, modulPlacowy.aktywne.pracaNiemcy, modulPlacowy.aktywne.pracaNorwegia, modulPlacowy.aktywne.pracaFrancja, modulPlacowy.aktywne.pracaAustria, modulPlacowy.aktywne.pracaWlochy, modulPlacowy.aktywne.pracaHolandia, k.danePlacowe.czyPracaNiemcy, k.danePlacowe.czyPracaNorwegia, k.danePlacowe.czyPracaFrancja, fn, k.danePlacowe.czyPracaAustria, k.danePlacowe.czyPracaWlochy, k.danePlacowe.czyPracaHolandia);
                    // Builds a list of country phrases for the dialog title, separated by ", ".
                    // The flag s records whether any phrase has already been added.
                    string opis = "";
                    bool s=false;
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNiemcy){
                        opis += " w Niemczech";
                        s = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNorwegia)
                    {
                        // Each phrase begins with a space, so with Germany and France set opis
                        // becomes " w Niemczech,  we Francji".
                        if (s)
                        {
                            opis += ", ";
                        }
                        opis += " w Norwegii";
                        s = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaFrancja)
                    {
                        if (s)
                        {
                            opis += ", ";
                        }
                        opis += " we Francji";
                        s = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaAustria)
                    {
                        if (s)
                        {
                            opis += ", ";
                        }
                        opis += " w Austrii";
                        s = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaWlochy)
                    {
                        if (s)
                        {
                            opis += ", ";
                        }
                        opis += " we Włoszech";
                        s = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaHolandia)
                    {
                        if (s)
                        {
                            opis += ", ";
                        }
                        opis += " w Holandii";
                        s = true;
                    }


                    wgn.Title = "Wprowadź godziny pracy " + opis + ": " + modulPlacowy.kierowcaAktywny.nazwisko + " " + modulPlacowy.kierowcaAktywny.imie;
                    wgn.ShowDialog();
                    // Values are copied back only when the dialog reports ok. Otherwise the
                    // summary keeps the foreign minutes and allowances it had before the dialog
                    // opened.
                    if (wgn.ok)
                    {
                        modulPlacowy.aktywne.pracaNiemcy = wgn.ileMinutNiemcy;
                        modulPlacowy.aktywne.pracaNorwegia = wgn.ileMinutNorwegia;
                        modulPlacowy.aktywne.pracaFrancja = wgn.ileMinutFrancja;
                        modulPlacowy.aktywne.pracaAustria = wgn.ileMinutAustria;
                        modulPlacowy.aktywne.pracaWlochy = wgn.ileMinutWlochy;
                        modulPlacowy.aktywne.pracaHolandia = wgn.ileMinutHolandia;

                        // Rebuilds the French overtime extras from the dialog values, passing 0 as
                        // the first argument.
                        modulPlacowy.aktywne.dodatkiFrancja = new FrancjaNadgodziny(0, wgn.ileMinutFrancjaN25, wgn.ileMinutFrancjaN50, wgn.ileMinutFrancjaAmplituda, wgn.ileMinutFrancjaNocne, wgn.ileMinutFrancjaNiS);

                        modulPlacowy.aktywne.dniDietyDE = wgn.dniDietyDE;
                        modulPlacowy.aktywne.dniNoclegiDE = wgn.dniNoclegiDE;
                        

                        // For each country, when the currency combo box is at index 0, the entered
                        // amount is divided by the exchange rate from settings and rounded with
                        // Zaokraglij. For example, 430 with KursEuro 4.3 gives 100. Any other
                        // index stores the amount unchanged.
                        double kursEuro=Midas.Properties.Settings.Default.KursEuro;
                        modulPlacowy.aktywne.kwotaDietyDE = wgn.kwotaDietyDE;
                        if (wgn.cmbDietyEuroZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaDietyDE = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyDE / kursEuro);
                        }
                        modulPlacowy.aktywne.kwotaNoclegiDE = wgn.kwotaNoclegiDE;
                        if (wgn.cmbNoclegiEuroZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaNoclegiDE = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiDE / kursEuro);
                        }

                        // Norway amounts use KursNOK. France and Austria use their own euro rates
                        // (KursEuroFR, KursEuroAT), not KursEuro.
                        double kursNOK = Midas.Properties.Settings.Default.KursNOK;
                        modulPlacowy.aktywne.kwotaDietyNO = wgn.kwotaDietyNO;
                        if (wgn.cmbDietyNOZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaDietyNO = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyNO / kursNOK);
                        }
                        modulPlacowy.aktywne.kwotaNoclegiNO = wgn.kwotaNoclegiNO;
                        if (wgn.cmbNoclegiNOZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaNoclegiNO = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiNO / kursNOK);
                        }

                        double kursEuroFR = Midas.Properties.Settings.Default.KursEuroFR;
                        modulPlacowy.aktywne.kwotaDietyFR = wgn.kwotaDietyFR;
                        if (wgn.cmbDietyFRZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaDietyFR = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyFR / kursEuroFR);
                        }
                        modulPlacowy.aktywne.kwotaNoclegiFR = wgn.kwotaNoclegiFR;
                        if (wgn.cmbNoclegiFRZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaNoclegiFR = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiFR / kursEuroFR);
                        }

                        double kursEuroAT = Midas.Properties.Settings.Default.KursEuroAT;
                        modulPlacowy.aktywne.kwotaDietyAT = wgn.kwotaDietyAT;
                        if (wgn.cmbDietyATZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaDietyAT = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyAT / kursEuroAT);
                        }
                        modulPlacowy.aktywne.kwotaNoclegiAT = wgn.kwotaNoclegiAT;
                        if (wgn.cmbNoclegiATZloty.SelectedIndex == 0)
                        {
                            modulPlacowy.aktywne.kwotaNoclegiAT = Midas.Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiAT / kursEuroAT);
                        }
                    }
                }
                // Pay is computed only after any foreign-work corrections, so it reflects the
                // minutes and allowances entered in the dialog.
                modulPlacowy.ObliczPlace(modulPlacowy.aktywne);

                // Stores a copy of the modified additional benefits from the pay slip in
                // pensjaSzczegoly, which the caller exports after each period.
                modulPlacowy.pensjaSzczegoly.listaDodatkowychSwiadczen = Pomocnicze.KopiujListeSwiadczenDodatkowych(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane);
            }
            // Returns the days from the day after the computed period end up to the last input
            // day. Each call therefore removes at least the current period from the front of the
            // list.
            ListaDni zap = lista.KopiujWZakresie(modulPlacowy.koniec.AddDays(1), lista[lista.Count - 1].data);
            return zap;
        }

        /// <summary>
        /// Reads a zip archive and loads every non-directory entry into raport. Because
        /// XmlDocument.Load replaces the document, raport ends up holding the last entry read.
        /// </summary>
        private void DocumentFromZip(string fileName)
        {
            try
            {
                using (ZipInputStream inStream = new ZipInputStream(File.OpenRead(fileName)))
                {
                    ZipEntry zipEntry;
                    while ((zipEntry = inStream.GetNextEntry()) != null)
                    {
                        // Entries whose names end in a directory separator yield an empty file
                        // name and are skipped.
                        fileName = Path.GetFileName(zipEntry.Name);
                        if (fileName != String.Empty)
                        {
                            using (MemoryStream unzippedStream = new MemoryStream())
                            {
                                int count = 2048;
                                byte[] data = new byte[2048];

                                // Copies the current entry into memory in 2048-byte chunks. Read
                                // returns 0 at the end of the entry, which ends the loop.
                                while (true)
                                {
                                    count = inStream.Read(data, 0, data.Length);
                                    if (count > 0)
                                    {
                                        unzippedStream.Write(data, 0, count);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                // The stream must be rewound before loading, or Load would start
                                // reading at the end.
                                unzippedStream.Seek(0, SeekOrigin.Begin);
                                // With no resolver set, external resources such as DTDs referenced
                                // by the XML are not fetched.
                                raport.XmlResolver = null;
                                raport.Load(unzippedStream);
                            }
                        }
                    }
                }
            }
            catch (XmlException xe)
            {
                MessageBox.Show(xe.ToString());
            }
            catch (ZipException)
            {
                // After a damaged archive raport is emptied, so the next step finds no Ewidencja
                // elements. An XmlException, by contrast, leaves raport as it was.
                raport.RemoveAll();
                MessageBox.Show("Nieprawidłowy lub uszkodzony plik archiwum");
            }
        }

        /// <summary>
        /// Handles the import command: it asks for a file, optionally checks the PIN password, then
        /// loads, imports and refreshes the day view in that order.
        /// </summary>
        private void OnXMLImportDoBazy(object target, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Title = "Select file";
            openFileDialog.Filter = "Pliki ewidencji Tachospeed(*.tsm, *.tsmz)|*.tsm; *.tsmz|Wszystkie pliki(*.*)|*.*";
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, and the
            // check below then skips the import.
            openFileDialog.ShowDialog();

            bool check = true;
            // A password prompt appears only when CzyHasloPIN is 1. Otherwise check stays true.
            if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
            {
                // Hasło
                WindowHasloPIN wHasloPIN = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                wHasloPIN.Owner = this;
                wHasloPIN.ShowDialog();
                check = (bool)wHasloPIN.DialogResult;
            }
            if (check == true)
            {

                if (openFileDialog.FileName != "")
                {
                    string x = openFileDialog.FileName;


                    // DocumentFromZip must run first, since GetZbiorczeDaneFromXML reads raport.
                    DocumentFromZip(x);
                    GetZbiorczeDaneFromXML();
                    WypelnijDataSet2(ListaDob);
                }
            }
        }

        /// <summary>
        /// Imports every Ewidencja record in raport. For each one it chooses a date range, builds
        /// and matches the driver, converts the days, computes and exports pay, and collects a
        /// report row. It then restores the driver selection and shows the import report.
        /// </summary>
        private void GetZbiorczeDaneFromXML()
        {
            XmlNodeList ewidencje = raport.GetElementsByTagName("Ewidencja");
            XmlNode opcje;
            XmlNode kierowca;

            ListaDni lista;
            ListaDni listaP;
            int ID = -1;
            int lastID = -1;


            List<Pobrano> tabelaRaportow = new List<Pobrano>();

            DateTime lastStart;
            DateTime lastStop;
            DateTime lastSSTART;
            DateTime lashSSTOP;
            // multiFile is passed to SprawdzPracownika and is true when the document has more than
            // one record.
            bool multiFile = false;
            bool niemaMiejsca = false;
            bool rozmiarenie = false;
            int selectedID = -1;
            bool odDni = false;

            if (ewidencje.Count > 1)
            {
                multiFile = true;
            }
            // With drivers already present, the current active driver is remembered, so lastID is
            // not -1 even if no record imports.
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                lastID = modulPlacowy.kierowcaAktywny.ID;
                selectedID = lastID;
            }
            FrancjaNadgodziny fn;
            // The range chosen in the dialog is stored here and reused for every later record once
            // rozmiarenie is set.
            DateTime zakresStart = DateTime.MaxValue;
            DateTime zakresStop = DateTime.MinValue;
            for (int i = 0; i < ewidencje.Count; i++)
            {
                // wyciganie danych z wczytanego xml
                opcje = ewidencje[i]["Opcje"];
                kierowca = opcje["Kierowca"];
                lastStart = Pomocnicze.ImportedObjectToDateTime(opcje["OkresRozliczeniowy"].ChildNodes[0].InnerText);
                lastStop = Pomocnicze.ImportedObjectToDateTime(opcje["OkresRozliczeniowy"].ChildNodes[1].InnerText);

                // The record's full settlement period is kept separately, because lastStart and
                // lastStop may be replaced by the chosen range.
                lastSSTART = lastStart;
                lashSSTOP = lastStop;

                if (rozmiarenie)
                {
                    lastStart = zakresStart;
                    lastStop = zakresStop;
                }
                bool odSystemu = false;
                // Only a period longer than one month opens the range dialog, and only for the
                // first such record. For example, 1 Jan–31 Mar asks for a range, while 1 Jan–31
                // Jan does not.
                if (lastStart.AddMonths(1) < lastStop && !rozmiarenie)//multifile ok
                {
                    WindowWybierzZakresDoImportu oknoWybieraniaDat = new WindowWybierzZakresDoImportu(lastStart, lastStop);//multifile
                    oknoWybieraniaDat.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    oknoWybieraniaDat.ShowDialog();

                    lastStart = oknoWybieraniaDat.dataLow;//multifile
                    lastStop = oknoWybieraniaDat.dataHigh;
                    zakresStop = oknoWybieraniaDat.dataHigh;
                    zakresStart = oknoWybieraniaDat.dataLow;
                    rozmiarenie = true;//multifile
                    odDni = oknoWybieraniaDat.czyDni;
                    odSystemu = oknoWybieraniaDat.interrupetd;
                }
                // When the range dialog reports an interruption, the whole import stops here
                // without the final report.
                if (odSystemu)
                {
                    return;
                }

                Kierowca k = UzupelnijKierowce(kierowca, lastStart);

                int srednieNSInXML;
                // The text "true" maps to 0 and anything else to 1. The value is compared with the
                // SrednieNS setting, which is changed only when the user answers Yes.
                if (opcje["OdbiorNSSredniookresowe"].InnerText == "true")
                {
                    srednieNSInXML = 0;
                }
                else 
                {
                    srednieNSInXML = 1;
                }
                if ((srednieNSInXML != Midas.Properties.Settings.Default.SrednieNS) &&
                    System.Windows.MessageBox.Show("Ustawienia importowane dotyczące odbioru godzin niedzielno-świątecznych różnią się od tych zapisanych w programie Midas. Czy chcesz zmienić? (Jeżeli tego nie zrobisz suma godzin średniotygodniowych może sę różnić od tej z programu Tachospeed)", "Inne ustawienia", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Comms.ZmienUstawieniaSrdnieNS(this.Baza, srednieNSInXML, true);
                }

                // A negative ID means the record is not imported. -3 additionally marks that there
                // was no room, -1 skips just this record, and any other negative value stops the
                // loop.
                ID = SprawdzPracownika(k, multiFile, lastStart);
                if (ID < 0)
                {
                    if (ID == -3)
                    {
                        niemaMiejsca = true;
                    }
                    if (ID != -1)
                    {
                        break;
                    }
                }
                else
                {
                    // When odDni is true, the days of the full settlement period go through
                    // onDBaseExportDays, and the pay list is built over the chosen range without
                    // that step. Otherwise the chosen-range list is passed through
                    // onDBaseExportDays and its result is used.
                    if (odDni)
                    {
                        listaP = ZbiorczeDobyZXMLa(ewidencje[i], lastSSTART, lashSSTOP, false);
                        listaP = onDBaseExportDays(listaP, ID);
                        lista = ZbiorczeDobyZXMLa(ewidencje[i], lastStart, lastStop, true);
                        fn = FrancjaNadgodzinyZXMLa(ewidencje[i]);
                    }
                    else
                    {
                        lista = ZbiorczeDobyZXMLa(ewidencje[i], lastStart, lastStop, true);
                        lista = onDBaseExportDays(lista, ID);

                        fn = FrancjaNadgodzinyZXMLa(ewidencje[i]);
                    }



                    // A copy is taken so that the first and last dates of the imported days are
                    // available for the report row.
                    ListaDni czyExport = lista.Kopiuj();

                    XMLZatwierdzPlatnosciKierowcy(lista, ID, fn);

                    lastID = ID;

                    // An empty day list adds no report row and leaves the driver's inactive flag
                    // untouched.
                    if (czyExport.Count > 0)
                    {
                        Pobrano d = new Pobrano();
                        d.k = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(ID)];
                        d.kierowca = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(ID)].imie + " " + modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(ID)].nazwisko;
                        d.start = czyExport[0].data;
                        d.stop = czyExport[czyExport.Count - 1].data;
                        // Importing data for an inactive driver makes that driver active again and
                        // saves the change to the database.
                        if (d.k.nieaktywny)
                        {
                            d.k.nieaktywny = false;
                            Comms.ZmienKierowce(d.k.ID, d.k, Baza);
                        }
                        tabelaRaportow.Add(d);
                    }
                }
            }
            // Reached whenever any record imported or a driver was active beforehand. The
            // selection is first restored, then replaced by the last imported driver, whose index
            // also selects the combo box entry.
            if (lastID != -1)
            {
                if (modulPlacowy.GetIndexKierowcyByID(selectedID) != -1)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(selectedID)];
                }
                else if (modulPlacowy.listaKierowcow.Count > 0)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[0];
                }
                int index = modulPlacowy.GetIndexKierowcyByID(lastID);
                rcbWorkersEwidencja.SelectedIndex = index;
                modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[index];

                UstawZakresNaKoniecDanych(modulPlacowy.kierowcaAktywny);
                XMLUstawPanel();
                // ID holds the value from the last record processed, which may be negative if that
                // record was skipped or stopped the loop.
                WindowRaportZImportu d = new WindowRaportZImportu(tabelaRaportow, ID, niemaMiejsca);
                d.Owner = this;
                d.ShowDialog();
                ZXMLRaporty(d.utworzRaporty, tabelaRaportow);
            }
        }




        /// <summary>
        /// Splits the imported days into pay periods and exports each one. The copy protects the
        /// caller's list, and each XMLModulPlacowy call returns the remainder, so the loop ends
        /// when no days are left after the last period.
        /// </summary>
        private void XMLZatwierdzPlatnosciKierowcy(ListaDni listaWejsciowa, int driverID, FrancjaNadgodziny fn)
        {
            Kierowca k = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(driverID)];
            ListaDni lista = listaWejsciowa.Kopiuj();
            while (lista.Count > 0)
            {
                lista = XMLModulPlacowy(lista, k, fn);
                ExportPlatnoscDoBazyComplete(modulPlacowy.pensjaSzczegoly, k);
            }
        }

       
        /// <summary>
        /// Builds a new Kierowca from a driver XML node. Most text values are stripped of double
        /// quotes, and the base pay is raised to the minimum wage valid at start.
        /// </summary>
        private Kierowca UzupelnijKierowce(XmlNode kierowca, DateTime start)
        {
            Kierowca nowy = new Kierowca();
            nowy.imie = kierowca["Imie"].InnerText.Trim(new char[] { '\"' });
            nowy.nazwisko = kierowca["Nazwisko"].InnerText.Trim(new char[] { '\"' });
            nowy.numer = kierowca["NumerKarty"].InnerText.Trim(new char[] { '\"' });
            // A monthly unit maps to 30 and a weekly unit to 7. Any other value falls back to 30.
            switch (kierowca["ORJednostka"].InnerText.Trim(new char[] { '\"' }))
            {
                case "orjMiesiac":
                    nowy.danePlacowe.okresRozliczeniowyJednostka = 30;
                    break;
                case "orjTydzien":
                    nowy.danePlacowe.okresRozliczeniowyJednostka = 7;
                    break;
                default:
                    nowy.danePlacowe.okresRozliczeniowyJednostka = 30;
                    break;
            }
            // Int32.Parse throws on a non-numeric count, and the exception is not caught here.
            nowy.danePlacowe.okresRozliczeniowyIlosc = Int32.Parse(kierowca["ORIlosc"].InnerText.Trim(new char[] { '\"' }));
            string helper;

            // NIP, PESEL and phone lose exactly one character at each end, whatever those
            // characters are, unlike the Trim calls above, which remove only quote characters.
            helper = kierowca["NIP"].InnerText;
            helper = helper.Remove(0, 1);
            helper = helper.Remove(helper.Length - 1, 1);
            nowy.nip = helper;


            helper = kierowca["PESEL"].InnerText;
            helper = helper.Remove(0, 1);
            helper = helper.Remove(helper.Length - 1, 1);
            nowy.pesel = helper;

            helper = kierowca["Telefon"].InnerText;
            helper = helper.Remove(0, 1);
            helper = helper.Remove(helper.Length - 1, 1);
            nowy.telefon = helper;

            helper = kierowca["Placa"].InnerText;
            nowy.danePlacowe.pZasadnicza = Double.Parse(Pomocnicze.ObjectToLDouble(helper));

            helper = kierowca["Etat"].InnerText;
            // Etat is in minutes and integer division yields whole hours. For example, 480 gives 8
            // and 450 gives 7.
            nowy.danePlacowe.wymiar = Int32.Parse(helper) / 60;
            // A zero result, meaning less than 60 minutes, is treated as 8 hours.
            if(nowy.danePlacowe.wymiar == 0)
            {
                nowy.danePlacowe.wymiar = 8;
            }
            double pensMin = Pomocnicze.SetPensjaMinimalnaWgDaty(start, listaPensjiMinimalnych);
            // The base pay may not fall below the minimum wage valid at start, scaled by wymiar/8.
            // With wymiar 4, pay 1500 and a minimum of 4000, 1500 is too low, so pay becomes 2000.
            if (nowy.danePlacowe.pZasadnicza < pensMin * ((float)nowy.danePlacowe.wymiar / (float)8))
            {
                nowy.danePlacowe.pZasadnicza = pensMin * ((float)nowy.danePlacowe.wymiar / (float)8);
            }

            // Unlike the fields above, this value is not trimmed of quotes before matching.
            // Unknown values map to 0.
            helper = kierowca["SystemPracy"].InnerText;
            switch (helper)
            {
                case "spPodstawowy":
                    nowy.danePlacowe.systemPracy = 0;
                    break;

                case "spRownowazny":
                    nowy.danePlacowe.systemPracy = 1;
                    break;

                case "spZadaniowy":
                    nowy.danePlacowe.systemPracy = 2;
                    break;

                default:
                    nowy.danePlacowe.systemPracy = 0;
                    break;
            }
            
            return nowy;
        }

        /// <summary>
        /// Reads French overtime minutes from a list of nodes, matching each node by element name.
        /// Unknown names are ignored, and values for names that never appear keep their defaults.
        /// </summary>
        private FrancjaNadgodziny FrancjaZXML(XmlNodeList Tygodnie)
        {
            FrancjaNadgodziny fn = new FrancjaNadgodziny();
            for (int i = 0; i < Tygodnie.Count; i++)
            {
                // Int32.Parse throws if a matched node's text, after trimming whitespace, is not
                // an integer.
                switch (Tygodnie[i].Name)
                {
                    case "FRGodzinyRownowazne25":
                        fn.francja_r25 = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    case "FRGodzinyNadliczbowe25":
                        fn.francja_n25 = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    case "FRGodzinyNadliczbowe50":
                        fn.francja_n50 = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    case "FRAmplitudaMax":
                        fn.amplituda = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    case "FRNocne":
                        fn.francja_nocne = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    case "FRNiS":
                        fn.francja_nis = Int32.Parse(Tygodnie[i].InnerText.Trim());
                        break;
                    default:
                        break;
                }
            }
            return fn;
        }


    }
}
