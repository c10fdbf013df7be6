/*
 * Imports workers from semicolon-separated files and writes them to the database.
 * ZaimportujPracownikowZPlikuCSV asks for three files in a fixed order: a personal-data file that
 * builds the worker list, then a bank-account file and a contract file. The second and third files
 * fill in fields on that list, matched by the code in column 0. It then saves each worker, up to
 * the licence limit, and refreshes the worker views. The remaining methods read base pay, payments
 * and absences, match rows by the same code, and write the results straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlServerCe;
using System.IO;

namespace Midas
{
    public partial class MainWindow
    {
        /// <summary>
        /// Wczytuje CSV z danymi pracowników
        /// </summary>
        private int ZaimportujPracownikowZPlikuCSV()
        {
            // The count covers only workers whose base, pay and contract saves all succeeded;
            // cancelling any of the three dialogs returns the count so far, which is always 0
            // because nothing is saved before the loop.
            int liczbaImportowanch=0;
            Microsoft.Win32.OpenFileDialog dlg1 = new Microsoft.Win32.OpenFileDialog();
            dlg1.Title = "Wybierz plik z pracownikami TELRORIAU";
            dlg1.Filter = "Pliki z pracownikami TELRORIA(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*";
            if (dlg1.ShowDialog() != true)
            {
                return liczbaImportowanch;
            }
            // The list built here is the shared state that the next two readers update in place,
            // so this file must be chosen first.
            List<Kierowca> kierowcy = DodajKierowcowZPlikuCSV(dlg1.FileName);
            dlg1.Title = "Wybierz plik z ror pracownikow TELRORIAU";
            dlg1.Filter = "Pliki z ROR TELRORIA(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*";
            if (dlg1.ShowDialog() != true)
            {
                return liczbaImportowanch;
            }
            // The return count is ignored; rows whose code matches no worker in the list are
            // skipped silently.
            DodajRachunekRORZPlikuCSV(dlg1.FileName, kierowcy);
            dlg1.Title = "Wybierz plik z umowami pracownikow TELRORIAU";
            dlg1.Filter = "Pliki z umowami TELRORIA(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*";
            if (dlg1.ShowDialog() != true)
            {
                return liczbaImportowanch;
            }
            DodajInfoOUmowieZPlikuCSV(dlg1.FileName, kierowcy);

            // Workers are saved in file order, so when the licence limit is hit, the workers left
            // at the end of the file are the ones not imported.
            for (int i = 0; i < kierowcy.Count; i++)
            {
                // Each imported worker counts against the licence limit, as one added with Nowy
                // does (OnCanExecuteAdd).
                if (totalKierowcy >= iloscUserow)
                    break;
                int idKier = -1;
                RibbonComboBoxItem nowyPozItem = new RibbonComboBoxItem();
                nowyPozItem.Content = txtImiona.Text + " " + txtNazwisko.Text;
                int iloscKierowcow = modulPlacowy.listaKierowcow.Count;
                SqlCeCommand Komenda = new SqlCeCommand();
                try
                {
                    // The base record is saved first because its returned id is needed as the
                    // foreign key for the pay data and the contract saved next.
                    idKier = Comms.ZapiszKierowcePodstawa(kierowcy[i], Baza, true);
                    kierowcy[i].danePlacowe.IDKierowcy = idKier;
                    Comms.ZapiszDanePlacoweKierowcy(kierowcy[i].danePlacowe, true, Baza);
                    kierowcy[i].umowa.IDPracownika = idKier;
                    Comms.ZapiszKierowcaUmowa(kierowcy[i].umowa, false, Baza);
                    liczbaImportowanch++;
                }
                catch (Exception e)
                {
                    // A failure on one worker is shown and the loop moves on, so one bad row does
                    // not stop the import. Any saves that finished before the exception stay in
                    // place.
                    MessageBox.Show(e.ToString());
                    continue;
                }
                // These steps run only when the save above succeeded.
                List<DodatkoweSwiadczenie> lista = Comms.WczytajDodatkoweSwiadczenia(-2, 0, Baza);
                // Benefit records held under the -2 key are copied to the new worker and then
                // deleted. The in-memory benefit lists are cleared so the next worker starts with
                // none.
                Comms.ZapiszDodatkoweSwiadczenia(-1, idKier, 0, lista, Baza);
                Comms.UsunDodatkoweSwiadczenia(-2, 0, Baza);
                listaDodatkowychSwiadczenBiezaca = new List<DodatkoweSwiadczenie>();
                modulPlacowy.listaDodatkowychPlatnosci = new List<DodatkoweSwiadczenie>();
                totalKierowcy++;
                UtworzRyczalt(idKier);
                UpdateKierowca(idKier, 0);
            }
            // Once all workers are processed, the active worker's absences, selection and panels
            // are rebuilt once rather than per worker.
            modulPlacowy.kierowcaAktywny.SkwantujListeNieobecnosci();
            rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            ResetPanelPracowniczy();
            UpdateEwidencjaPoZmianieKierowcy(1);
            LbxWorkers();
            return liczbaImportowanch;
        }

        /// <summary>
        /// Wczytuje dane osobowe i pomocnicze słuzące do połączenia
        /// </summary>
        private List<Kierowca> DodajKierowcowZPlikuCSV(string filePath)
        {
            // Each line must have at least 48 fields, because column 47 is read. A shorter line
            // throws and aborts the whole read, which also propagates out of the import.
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            List<Kierowca> kierowcy = new List<Kierowca>();
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                Kierowca pracownik = new Kierowca();
                pracownik.numer = values[0].Trim();
                pracownik.nazwisko = values[1].Trim();
                pracownik.imie = values[2].Trim();
                pracownik.nrDowodu = values[10].Trim();
                pracownik.dowodWystawionyPrzez = values[11].Trim();
                pracownik.wojewodztwo = values[14].Trim();
                pracownik.powiat = values[15].Trim();
                pracownik.gmina = values[16].Trim();
                pracownik.miasto = values[17].Trim();
                pracownik.ulica = values[18].Trim();
                pracownik.nrDomu = values[19].Trim();
                pracownik.nrLokalu = values[20].Trim();
                pracownik.poczta = values[21].Trim();
                pracownik.kod = values[22].Trim();
                string wymiarStr = values[25].Trim();
                // Column 25 is a fraction of full time scaled to hours: a value parsed as 1 gives
                // 8, and one parsed as 0.5 gives 4.
                pracownik.danePlacowe.wymiar = Pomocnicze.ObjectToInt(Pomocnicze.ObjectToDouble(wymiarStr) * 8);
                pracownik.nrUbezpieczenia = values[26].Trim();
                pracownik.niepelnosprawnosc = Pomocnicze.ObjectToInt(values[28].Trim());
                pracownik.nip = values[43].Trim();
                pracownik.pesel = values[44].Trim();
                // Only the exact text "1,25" turns on raised costs; any other value, including an
                // empty field, leaves it off. kosztaUzyskania then mirrors this flag as 1 or 0.
                pracownik.danePlacowe.czyPodwyzszoneKosztyUzyskania = (values[39].Trim() == "1,25" ? true : false);
                pracownik.danePlacowe.czyPrzyslugujeUlga = (values[40].Trim() == "T" ? true : false);
                if (pracownik.danePlacowe.czyPodwyzszoneKosztyUzyskania == true)
                {
                    pracownik.danePlacowe.kosztaUzyskania = 1;
                }
                else
                {
                    pracownik.danePlacowe.kosztaUzyskania = 0;
                }
                // Every imported worker starts with a base pay of 2000. DodajPZasadniczaZPlikuCSV
                // can replace it later for workers whose typUmowy is 0.
                pracownik.danePlacowe.pZasadnicza = 2000;
                // When column 47 is not "1", typUmowy becomes 1; otherwise it keeps the value a
                // new Kierowca starts with.
                if (values[47].Trim() != "1")
                {
                    pracownik.typUmowy = 1;
                }
                kierowcy.Add(pracownik);
            }
            return kierowcy;
        }

        private int DodajPZasadniczaZPlikuCSV(string filePath, List<Kierowca> kierowcy)
        {
            int liczbaImportowanch = 0;
            string nazwaBezRozszerzenia = Path.GetFileNameWithoutExtension(filePath);
            // The file name without its extension is parsed as a date, but rows in this method do
            // not use it.
            DateTime dataPliku = Pomocnicze.ObjectToDateTime(nazwaBezRozszerzenia);
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                // The lookup returns a database id, and GetKierowcaFull loads that worker afresh;
                // a negative result means no match and skips the row.
                int idKierowcy = Pomocnicze.GetIdKierowcyPoKodzieTelroria(values[0].Trim(), kierowcy);
                if (idKierowcy >= 0)
                {
                    Kierowca kierowca = GetKierowcaFull(idKierowcy);
                    if (kierowca.typUmowy == 0)
                    {
                        double placaZasadnicza = Pomocnicze.ObjectToDouble(values[6].Trim());
                        // A zero or unparsable amount in column 6 leaves the stored base pay
                        // unchanged and is not counted.
                        if (placaZasadnicza != 0)
                        {
                            kierowca.danePlacowe.pZasadnicza = placaZasadnicza;
                            Comms.ZmienUstawieniaPlacowe(kierowca.ID, kierowca.danePlacowe, Baza);
                            liczbaImportowanch++;
                        }
                    }
                }
            }
            return liczbaImportowanch;
        }

        private int DodajPlaceMikroZPlikuCSV(string filePath, List<Kierowca> kierowcy)
        {
            int liczbaImportowanch = 0;
            string nazwaBezRozszerzenia = Path.GetFileNameWithoutExtension(filePath);
            // Every payment from this file takes its date from the file name, so the name must
            // hold a date that ObjectToDateTime can parse.
            DateTime dataPliku = Pomocnicze.ObjectToDateTime(nazwaBezRozszerzenia);
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            List<PlatnosciMikro> listaPlace = new List<PlatnosciMikro>();
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                int idKierowcy = Pomocnicze.GetIdKierowcyPoKodzieTelroria(values[0].Trim(), kierowcy);
                if (idKierowcy >= 0)
                {
                    Kierowca kierowca = GetKierowcaFull(idKierowcy);
                    if (kierowca.typUmowy == 0)
                    {
                        PlatnosciMikro platnosc = new PlatnosciMikro();
                        platnosc.data = dataPliku;
                        platnosc.brutto = Pomocnicze.ObjectToDouble(values[8].Trim());
                        platnosc.wysokosc = Pomocnicze.ObjectToDouble(values[7].Trim());
                        // The five columns 1 to 5 are summed into one add-ons figure. For example,
                        // 100, 0, 50, 0 and 25 give 175.
                        platnosc.dodatki = Pomocnicze.ObjectToDouble(values[1]) + Pomocnicze.ObjectToDouble(values[2]) + Pomocnicze.ObjectToDouble(values[3]) + Pomocnicze.ObjectToDouble(values[4]) + Pomocnicze.ObjectToDouble(values[5]);
                        platnosc.idPracownika = kierowca.ID;
                        listaPlace.Add(platnosc);
                    }
                }
            }
            // All rows are parsed before any row is saved, so a malformed line throws before
            // anything from this file reaches the database.
            for (int i = 0; i < listaPlace.Count; i++)
            {
                Comms.ZapiszPlatnoscMikro(listaPlace[i], Baza, false);
                liczbaImportowanch++;
            }
            // The active worker's payments are reloaded from the database, so the grid filled next
            // shows the rows just saved.
            modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro = Comms.WczytajPlatnosciMikro(0, modulPlacowy.kierowcaAktywny.ID, Baza, ci);
            WypelnijDgSekret();
            return liczbaImportowanch;
        }

        private int DodajRachunekRORZPlikuCSV(string filePath, List<Kierowca> kierowcy)
        {
            int liczbaImportowanch = 0;
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                // This lookup returns a position in the given list, not a database id, which is
                // why the result indexes kierowcy directly.
                int idKierowcy = Pomocnicze.GetNumerKierowcyPoKodzieTelroria(values[0].Trim(), kierowcy);
                if (idKierowcy >= 0)
                {
                    kierowcy[idKierowcy].nrKonta = values[3].Trim();
                    liczbaImportowanch++;
                }
            }
            return liczbaImportowanch;
        }

        private int DodajInfoOUmowieZPlikuCSV(string filePath, List<Kierowca> kierowcy)
        {
            int liczbaImportowanch = 0;
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                int idKierowcy = Pomocnicze.GetNumerKierowcyPoKodzieTelroria(values[0].Trim(), kierowcy);
                if (idKierowcy >= 0)
                {
                    kierowcy[idKierowcy].umowa = new KierowcaUmowa();
                    // Column 5 serves both as the signing date and as the first working day.
                    kierowcy[idKierowcy].umowa.dataZawarcia = Pomocnicze.ObjectToDateTime(values[5].Trim());
                    kierowcy[idKierowcy].umowa.pierwszyDzienWPracy = Pomocnicze.ObjectToDateTime(values[5].Trim());
                    kierowcy[idKierowcy].umowa.stanowisko = values[4].Trim();
                    if (values[6].Trim().Length > 0)
                    {
                        kierowcy[idKierowcy].umowa.czasOkreslony = true;
                        DateTime start = kierowcy[idKierowcy].umowa.dataZawarcia;
                        DateTime stop = Pomocnicze.ObjectToDateTime(values[6].Trim());
                        // The length counts whole calendar months and ignores days. A start in
                        // month 3 and an end in month 2 of the next year give 12 + (2 − 3) = 11.
                        int czasTrwania = (stop.Year - start.Year) * 12 + (stop.Month - start.Month);
                        kierowcy[idKierowcy].umowa.czasUmowy = czasTrwania;
                    }
                    else
                    {
                        kierowcy[idKierowcy].umowa.czasOkreslony = false;
                    }
                    kierowcy[idKierowcy].umowa.rozliczenie = 0;
                    // Hours and base pay are copied from danePlacowe, so this must run after
                    // DodajKierowcowZPlikuCSV has set them.
                    kierowcy[idKierowcy].umowa.wymiar = kierowcy[idKierowcy].danePlacowe.wymiar;
                    kierowcy[idKierowcy].umowa.pZasadnicza = kierowcy[idKierowcy].danePlacowe.pZasadnicza;
                    kierowcy[idKierowcy].umowa.oRozliczeniowy = 1;
                    liczbaImportowanch++;
                }
            }
            return liczbaImportowanch;
        }

        private int DodajInfoONieobecnosciach(string filePath, List<Kierowca> kierowcy)
        {
            int liczbaImportowanch = 0;
            string nazwaBezRozszerzenia = Path.GetFileNameWithoutExtension(filePath);
            DateTime dataPliku = Pomocnicze.ObjectToDateTime(nazwaBezRozszerzenia);
            StreamReader reader = new System.IO.StreamReader(File.OpenRead(filePath));
            List<Nieobecnosc> nieobecnosci = new List<Nieobecnosc>();
            List<Doba> dni = new List<Doba>();
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                string[] values = line.Split(';');
                // This lookup returns a database id, which is stored on the absence and later
                // compared with each worker's ID.
                int idKierowcy = Pomocnicze.GetIdKierowcyPoKodzieTelroria(values[0].Trim(), kierowcy);
                if (idKierowcy >= 0)
                {
                    Nieobecnosc nieobecnosc = new Nieobecnosc();
                    nieobecnosc.idPracownika = idKierowcy;
                    nieobecnosc.start = Pomocnicze.ObjectToDateTime(values[5].Trim());
                    nieobecnosc.stop = Pomocnicze.ObjectToDateTime(values[6].Trim());
                    nieobecnosc.typ = Pomocnicze.GetTypNieobecnosciPoKodzieTelroria(values[3].Trim());
                    nieobecnosci.Add(nieobecnosc);
                    liczbaImportowanch++;
                }
            }
            // Absences are saved as a list first, and then applied day by day to every worker's
            // calendar below.
            Comms.ZapiszListeNieobecnosci(nieobecnosci, Baza);

            // Only days inside this fixed one-year period are marked; parts of an absence outside
            // it are dropped.
            DateTime poczatekOkresu = Pomocnicze.ObjectToDateTime("2015-01-01");
            DateTime koniecOkresu = Pomocnicze.ObjectToDateTime("2015-12-31");
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                int j = 0;
                // A day list is built for every worker in memory, and each one is saved even when
                // none of that worker's absences fall in the period.
                ListaDni listaDni = new ListaDni(poczatekOkresu, koniecOkresu, modulPlacowy.listaKierowcow[i],0,true);
                listaDni.DopiszTypyDni(modulPlacowy.listaKierowcow[i]);
                //PARSUJEMY CALOSC
                while (j < nieobecnosci.Count)
                {
                    if (modulPlacowy.listaKierowcow[i].ID == nieobecnosci[j].idPracownika)
                    {
                        // A start before the period is clamped to its first day; a start after the
                        // period sets the index to Count, so nothing is marked.
                        DateTime poczatekNieob = nieobecnosci[j].start.Date < poczatekOkresu ? poczatekOkresu : nieobecnosci[j].start;
                        int idxStart = poczatekNieob.Date > koniecOkresu ? listaDni.lista.Count : listaDni.GetIndexDoby(poczatekNieob);
                        // The k >= 0 check also stops the loop when GetIndexDoby returns a
                        // negative index. Days are marked through the stop date inclusive, so an
                        // absence from day 10 to day 12 marks three days.
                        for (int k = idxStart; k >= 0 && k < listaDni.lista.Count && listaDni[k].data.Date <= nieobecnosci[j].stop; k++)
                        {
                            listaDni[k].typNieobecnosci = nieobecnosci[j].typ;
                        }
                        // A matched absence is removed, so later workers scan a shorter list; j
                        // stays put because the next item moves into slot j.
                        nieobecnosci.RemoveAt(j);
                    }
                    else
                    {
                        j++;
                    }
                }
                Comms.ZapiszDni(listaDni.lista, modulPlacowy.listaKierowcow[i].ID, Baza);
            }
            return liczbaImportowanch;
        }
    }


}
