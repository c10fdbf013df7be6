/*
 * Builds the main window's payroll data in memory and feeds it to the UI. Drivers in
 * modulPlacowy.listaKierowcow receive absences, pay settings and contracts, each matched by
 * employee ID. Drivers whose key pay settings are zero get defaults and a new pay record. The
 * driver list is then copied into the "Kierowcy" table of ewidencja and into ribbon combo box
 * items. The matching methods assume listaKierowcow is already filled, because records with no
 * matching driver are dropped without notice. Two command handlers control whether a driver may be
 * deleted and pull data from a pipe while firstLoad is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO.Pipes;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;
using Microsoft.Windows.Controls.Ribbon;
using Telerik.ReportViewer.WinForms;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {

        /// <summary>
        /// Replaces any earlier assistant with a new instance. The connection and the ZUS codes
        /// read from Baza are set before Start, so Start runs with both in place.
        /// </summary>
        private void GetZusAssistant()
        {
            zusAssistant = new Midas.ZUSAssistant();
            zusAssistant.connection = Baza;
            zusAssistant.kodyzBD = Comms.WczytajKodyZUS(Baza);
            zusAssistant.Start();
        }

        /// <summary>
        /// Makes the last company in the loaded list the current one: with three companies, firma
        /// becomes ListaFirm[2]. An empty list leaves firma untouched here and hands the work to
        /// GetFirmy2.
        /// </summary>
        private void GetFirmy()
        {
            ListaFirm = Comms.WczytajFirmy(Baza);
            if (ListaFirm.Count > 0)
            {
                firma = ListaFirm[ListaFirm.Count - 1];
            }
            else
            {
                GetFirmy2();
            }
        }

        private void GetNieobecnosci()
        {
            int tempID;
            // The loaded absences are spread onto the drivers one by one, so this must run after
            // listaKierowcow is filled.
            List<Nieobecnosc> tempListNB = Comms.WczytajNieobecnosci(-1, this.Baza, ci);
            for (int ik = 0; ik < tempListNB.Count; ik++)
            {
                // A result of -1 means no driver has this idPracownika, so that absence is
                // skipped. The Kopiuj result is what goes into the driver's list, not the loaded
                // object itself.
                tempID = modulPlacowy.GetIndexKierowcyByID(tempListNB[ik].idPracownika);
                if (tempID != -1)
                {
                    modulPlacowy.listaKierowcow[tempID].listaNieobecnosci.Add(tempListNB[ik].Kopiuj());
                }
            }
        }

        /// <summary>
        /// Checks every driver for usable pay-period settings and repairs those that lack them.
        /// </summary>
        private void kontrolaKierowcow()
        {
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                // A single zero among the three values resets all three. For example, wymiar 40,
                // okresRozliczeniowyIlosc 0 and okresRozliczeniowyJednostka 30 still gets wymiar
                // replaced by the default from settings.
                if (modulPlacowy.listaKierowcow[i].danePlacowe.wymiar == 0 || modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyIlosc == 0 || modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyJednostka == 0)
                {
                    modulPlacowy.listaKierowcow[i].danePlacowe.wymiar = Properties.Settings.Default.Wymiar;
                    modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyIlosc = 1;
                    modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyJednostka = 30;
                    // UtworzPlace runs only for repaired drivers, and only after the defaults are
                    // set, so it works from the corrected values.
                    UtworzPlace(modulPlacowy.listaKierowcow[i].ID);
                }
            }
        }

        private void NaniesKierowcowNaDataSet()
        {
            // The table is cleared first so that calling this again rebuilds the rows instead of
            // adding duplicates. Rows are added in the same order as listaKierowcow.
            ewidencja.Tables["Kierowcy"].Clear();
            {
                DataRow workerRow;
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    workerRow = ewidencja.Tables["Kierowcy"].NewRow();
                    workerRow["ID"] = modulPlacowy.listaKierowcow[i].ID;
                    workerRow["Imie"] = modulPlacowy.listaKierowcow[i].imie;
                    workerRow["Nazwisko"] = modulPlacowy.listaKierowcow[i].nazwisko;
                    workerRow["Miasto"] = modulPlacowy.listaKierowcow[i].miasto;
                    workerRow["Kod"] = modulPlacowy.listaKierowcow[i].kod;
                    workerRow["PESEL"] = modulPlacowy.listaKierowcow[i].pesel;
                    workerRow["NIP"] = modulPlacowy.listaKierowcow[i].nip;
                    workerRow["Numer"] = modulPlacowy.listaKierowcow[i].numer;
                    workerRow["NrKonta"] = modulPlacowy.listaKierowcow[i].nrKonta;
                    workerRow["Ulica"] = modulPlacowy.listaKierowcow[i].ulica;
                    workerRow["NrDomu"] = modulPlacowy.listaKierowcow[i].nrDomu;
                    workerRow["NrLokalu"] = modulPlacowy.listaKierowcow[i].nrLokalu;
                    workerRow["Telefon"] = modulPlacowy.listaKierowcow[i].telefon;
                    ewidencja.Tables["Kierowcy"].Rows.Add(workerRow);
                }
            }
        }

        /// <summary>
        /// When tylkoAktywnych is true, drivers marked nieaktywny are left out; when it is false,
        /// every driver is included. Each item shows "nazwisko imie". With filtering on, an item's
        /// position no longer matches the driver's list index: for drivers A (active), B (inactive)
        /// and C (active), the items are A and C, and C sits at position 1 while its list index is
        /// 2.
        /// </summary>
        private List<RibbonComboBoxItem> GenerujListeDoComboBoxow(bool tylkoAktywnych)
        {
            List<RibbonComboBoxItem> temp = new List<RibbonComboBoxItem>();
            {
                RibbonComboBoxItem tempRibbonCBItem;
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    if ((tylkoAktywnych == true && modulPlacowy.listaKierowcow[i].nieaktywny == false) || tylkoAktywnych == false)
                    {
                        tempRibbonCBItem = new RibbonComboBoxItem();
                        tempRibbonCBItem.Content = modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie;
                        temp.Add(tempRibbonCBItem);
                    }
                }
            }
            return temp;
        }

        /// <summary>
        /// Copies pay settings onto the driver with the same IDKierowcy, one field at a time.
        /// Entries with no matching driver are ignored. If two entries share an ID, the later one
        /// overwrites the earlier. Any danePlacowe field not listed below keeps its previous value,
        /// so a new field added to DanePlacoweKierowcy must also be added here.
        /// </summary>
        private void NaniesDanePlacowe(List<DanePlacoweKierowcy> dane)
        {
            {
                int position;
                for (int i = 0; i < dane.Count; i++)
                {
                    position = modulPlacowy.GetIndexKierowcyByID(dane[i].IDKierowcy);
                    if (position > -1)
                    {
                        modulPlacowy.listaKierowcow[position].danePlacowe.coIleWyplataIlosc = dane[i].coIleWyplataIlosc;
                        modulPlacowy.listaKierowcow[position].danePlacowe.coIleWyplataJednostka = dane[i].coIleWyplataJednostka;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPodnosimyDoUmowy = dane[i].czyPodnosimyDoUmowy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPodwyzszoneKosztyUzyskania = dane[i].czyPodwyzszoneKosztyUzyskania;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPrzestojJakPrace = dane[i].czyPrzestojJakPrace;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPrzyslugujeUlga = dane[i].czyPrzyslugujeUlga;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyUzywamyDefaultow = dane[i].czyUzywamyDefaultow;
                        modulPlacowy.listaKierowcow[position].danePlacowe.dFunkcyjny = dane[i].dFunkcyjny;
                        modulPlacowy.listaKierowcow[position].danePlacowe.domyslnyDzienWolny = dane[i].domyslnyDzienWolny;
                        modulPlacowy.listaKierowcow[position].danePlacowe.dStazowy = dane[i].dStazowy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.Gotowka = dane[i].Gotowka;
                        modulPlacowy.listaKierowcow[position].danePlacowe.IDKierowcy = dane[i].IDKierowcy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.ileMaDniChorobowych = dane[i].ileMaDniChorobowych;
                        modulPlacowy.listaKierowcow[position].danePlacowe.ileMaDniUrlopu = dane[i].ileMaDniUrlopu;
                        modulPlacowy.listaKierowcow[position].danePlacowe.ileMaNieobecnosci = dane[i].ileMaNieobecnosci;
                        modulPlacowy.listaKierowcow[position].danePlacowe.kosztaUzyskania = dane[i].kosztaUzyskania;
                        modulPlacowy.listaKierowcow[position].danePlacowe.naROR = dane[i].naROR;
                        modulPlacowy.listaKierowcow[position].danePlacowe.okresRozliczeniowyIlosc = dane[i].okresRozliczeniowyIlosc;
                        modulPlacowy.listaKierowcow[position].danePlacowe.okresRozliczeniowyJednostka = dane[i].okresRozliczeniowyJednostka;
                        modulPlacowy.listaKierowcow[position].danePlacowe.podstawaChorobowe = dane[i].podstawaChorobowe;
                        modulPlacowy.listaKierowcow[position].danePlacowe.podstawaChoroboweHr = dane[i].podstawaChoroboweHr;
                        modulPlacowy.listaKierowcow[position].danePlacowe.podstawaPrzestoj = dane[i].podstawaPrzestoj;
                        modulPlacowy.listaKierowcow[position].danePlacowe.podstawaZmienneWskaznikiUrlopowe = dane[i].podstawaZmienneWskaznikiUrlopowe;
                        modulPlacowy.listaKierowcow[position].danePlacowe.premia = dane[i].premia;
                        modulPlacowy.listaKierowcow[position].danePlacowe.Przekazem = dane[i].Przekazem;
                        modulPlacowy.listaKierowcow[position].danePlacowe.pZasadnicza = dane[i].pZasadnicza;
                        modulPlacowy.listaKierowcow[position].danePlacowe.stawka = dane[i].stawka;
                        modulPlacowy.listaKierowcow[position].danePlacowe.trybPracy = dane[i].trybPracy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.stawkaMinimalna = dane[i].stawkaMinimalna;
                        modulPlacowy.listaKierowcow[position].danePlacowe.systemPracy = dane[i].systemPracy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.urlopPrzyslugujacy = dane[i].urlopPrzyslugujacy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.wymiar = dane[i].wymiar;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyFEP = dane[i].czyFEP;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPrzestojRecznie = dane[i].czyPrzestojRecznie;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyZSURecznie = dane[i].czyZSURecznie;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyChoroboweRecznie = dane[i].czyChoroboweRecznie;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyChorobweHrRecznie = dane[i].czyChorobweHrRecznie;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaNiemcy = dane[i].czyPracaNiemcy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaNorwegia = dane[i].czyPracaNorwegia;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaFrancja = dane[i].czyPracaFrancja;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaAustria = dane[i].czyPracaAustria;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaWlochy = dane[i].czyPracaWlochy;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyPracaHolandia = dane[i].czyPracaHolandia;
                        modulPlacowy.listaKierowcow[position].danePlacowe.dodatekStazowyFR = dane[i].dodatekStazowyFR;
                        modulPlacowy.listaKierowcow[position].danePlacowe.urlopOkolRecznie = dane[i].urlopOkolRecznie;
                        modulPlacowy.listaKierowcow[position].danePlacowe.czyUORecznie = dane[i].czyUORecznie;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a contract to the driver chosen by Pomocnicze.ZnajdzIndeksPracownikaDlaUmowy. A
        /// contract with no matching driver is dropped.
        /// </summary>
        private void RozdzielUmowy(Umowa u, int typUmowy)
        {
            int indeksKierowcy = Pomocnicze.ZnajdzIndeksPracownikaDlaUmowy(u, modulPlacowy.listaKierowcow);
            if (indeksKierowcy > -1)
            {
                // typUmowy 0 replaces the driver's single umowa. Type 1 appends to umowyZlecenia
                // and type 2 appends to umowyODzielo. Any other value does nothing.
                switch (typUmowy)
                {
                    case 0:
                        // Each cast must match the runtime type of u, or it throws
                        // InvalidCastException. Passing the wrong typUmowy for a contract
                        // therefore fails here.
                        modulPlacowy.listaKierowcow[indeksKierowcy].umowa = (KierowcaUmowa)u;
                        break;
                    case 1:
                        modulPlacowy.listaKierowcow[indeksKierowcy].umowyZlecenia.Add((UmowaZlecenie)u);
                        break;
                    case 2:
                        modulPlacowy.listaKierowcow[indeksKierowcy].umowyODzielo.Add((UmowaODzielo)u);
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// The delete command is disabled when no driver is active, when the active driver's ID is
        /// 0, or when isDemo is set. In every other case it is enabled.
        /// </summary>
        private void OnCanExecuteDeleteWorker(object target, CanExecuteRoutedEventArgs args)
        {
            if (modulPlacowy.kierowcaAktywny == null || modulPlacowy.kierowcaAktywny.ID == 0 || isDemo == true)
            {
                args.CanExecute = false;
            }
            else
            {
                args.CanExecute = true;
            }
        }

        /// <summary>
        /// The command is always enabled. While firstLoad is false, every CanExecute query calls
        /// readDataFromPipe, and WPF can query repeatedly, so that read may run many times.
        /// </summary>
        private void OnCanExecute(object target, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
            if (firstLoad == false)
            {
                readDataFromPipe();
            }
        }

    }
}
