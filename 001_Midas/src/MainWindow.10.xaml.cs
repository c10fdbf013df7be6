using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        #region UI - UpdatePlatnosciPoZmianieKierowcy, PrzygotujPracownika
        private void UpdatePlatnosciPoZmianieKierowcy()
        {
            lblPlatnosciImie.Content = modulPlacowy.kierowcaAktywny.imie;
            lblPlatnosciNazwisko.Content = modulPlacowy.kierowcaAktywny.nazwisko;
            // Only the first Pasek row is shown. With no rows both amounts show "--".
            if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
            {
                lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.ewidencja.Tables["Pasek"].Rows[0]["Brutto"].ToString()));
                lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.ewidencja.Tables["Pasek"].Rows[0]["Netto"].ToString()));
            }
            else
            {
                lblPlatnosciPlacaBrutto.Content = "--";
                lblPlatnosciPlacaNetto.Content = "--";
            }
        }
        /// <summary>
        /// Opens the payment with the pay settings booked with it, not the driver's current ones.
        /// If no booked settings are found, the driver's current danePlacowe stay.
        /// </summary>
        private void PrzygotujPracownika(int idPlatnosci)
        {
            Platnosci pz = Comms.WczytajPlatnosci(idPlatnosci, 1, Baza, ci)[0];
            Kierowca pac = Comms.WczytajKierowcow(0, pz.idDriver, Baza)[0];
            // A driver ID of 0 or less leaves the window's pracownik unchanged.
            if (pac.ID > 0)
            {
                UstawieniaPlacoweZaksiegowane dataZa = Comms.WczytajUstawieniaPlacoweZaksiegowane(0, idPlatnosci, Baza)[0];
                if (dataZa.idPlatnosci > 0)
                {
                    pac.danePlacowe.pZasadnicza = dataZa.pZasadnicza;
                    pac.danePlacowe.dFunkcyjny = dataZa.dFunkcyjny;
                    pac.danePlacowe.dStazowy = dataZa.dStazowy;
                    pac.danePlacowe.premia = dataZa.premia;
                    pac.danePlacowe.podstawaChorobowe = dataZa.dzienChorobowego;
                    pac.danePlacowe.podstawaChoroboweHr = dataZa.godzinaChorobowego;
                    pac.danePlacowe.podstawaZmienneWskaznikiUrlopowe = dataZa.zmienneUrlopowe;
                    pac.danePlacowe.wymiar = (int)dataZa.wymiar;
                    pac.danePlacowe.okresRozliczeniowyIlosc = (int)dataZa.czasRozliczeniowyIlosc;
                    pac.danePlacowe.okresRozliczeniowyJednostka = (int)dataZa.czasRozliczeniowyJednostka;
                    // Raised costs are assumed only when the booked amount is strictly above the
                    // default setting. An equal amount counts as standard.
                    if (dataZa.kosztaUzyskania > Properties.Settings.Default.KosztUzyskania)
                    {
                        pac.danePlacowe.czyPodwyzszoneKosztyUzyskania = true;
                    }
                    else
                    {
                        pac.danePlacowe.czyPodwyzszoneKosztyUzyskania = false;
                    }
                    // Any positive booked ulga marks the relief as granted. Zero or negative does
                    // not.
                    if (dataZa.ulga > 0)
                    {
                        pac.danePlacowe.czyPrzyslugujeUlga = true;
                    }
                    else
                    {
                        pac.danePlacowe.czyPrzyslugujeUlga = false;
                    }
                    pac.danePlacowe.ileMaDniUrlopu = dataZa.wykorzystanyUrlop;
                    pac.danePlacowe.ileMaDniChorobowych = dataZa.dniChorobowe;
                    pac.danePlacowe.czyPrzestojJakPrace = dataZa.czyPrzestojJakPraca;
                    pac.danePlacowe.podstawaPrzestoj = dataZa.przestoj;
                }
                oknoDetaliPlacowych.pracownik = pac;
            }
            return;
        }
        #endregion        

        #region UI - ListBox_reports - LbxWorkers, ScalPlatnosci
        public void LbxWorkers()
        {
            DateTime date1 = DateTime.MinValue;
            DateTime date2 = DateTime.MinValue;
            string nameW = "";
            ListBoxItem item;
            ListBoxItem item2;
            ListBoxItem item3;
            List<ListBoxItem> listaWorkersReport = new List<ListBoxItem>();
            List<ListBoxItem> listaWorkersZUS = new List<ListBoxItem>();
            var listaWorkers3 = new List<ListBoxItem>();
            if ((dtpWyplatyOd.SelectedDate != null) && (dtpWyplatyDo.SelectedDate != null))
            {
                date1 = dtpWyplatyOd.SelectedDate.Value;
                date2 = dtpWyplatyDo.SelectedDate.Value;

                // While the three lists are rebound, their selection handlers re-import with
                // whatever dates are set. Parking both pickers on the same day a century ahead
                // makes any such import cover a single far-future day instead of the user's range.
                dtpWyplatyOd.SelectedDate = DateTime.Now.AddYears(100);
                dtpWyplatyDo.SelectedDate = DateTime.Now.AddYears(100);

                //----------------------------------------------------------
                lbxWorkersReports.BindingGroup = new BindingGroup();
                lbxWorkersReports.ItemsSource = null;
                lbxPracownicyZUS.ItemsSource = null;
                lbxPracownicyNewZUS.ItemsSource = null;

                listaWorkersReport = new List<ListBoxItem>();
                listaWorkersZUS = new List<ListBoxItem>();
                listaWorkers3 = new List<ListBoxItem>();

                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    // Only drivers not marked nieaktywny get an item. chbActiveWorkers_Checked
                    // skips the same drivers, so its flag list lines up index by index with these
                    // items.
                    if (modulPlacowy.listaKierowcow[i].nieaktywny == false) 
                    {
                        // KierowcyZListBoxa reads the id back from between the first '(' and ')'
                        // of this text, so the "(ID) " prefix must stay first.
                        nameW = "(" + modulPlacowy.listaKierowcow[i].ID + ") " + modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie;
                        item = new ListBoxItem();
                        item2 = new ListBoxItem();
                        item3 = new ListBoxItem();
                        item.Content = nameW;
                        item2.Content = nameW;
                        item3.Content = nameW;
                        listaWorkersReport.Add(item);
                        listaWorkersZUS.Add(item2);
                        listaWorkers3.Add(item3);                    
                    }
                    //----------------------------------------------------------
                }
                lbxWorkersReports.ItemsSource = listaWorkersReport;
                lbxPracownicyZUS.ItemsSource = listaWorkersZUS;
                lbxPracownicyNewZUS.ItemsSource = listaWorkers3;

                // Do is restored before Od on purpose. In between, Od is still a century ahead and
                // later than the restored Do, so an import fired by this change returns at the
                // start > stop check. Restoring Od first would briefly give a range from the real
                // start to a century ahead.
                dtpWyplatyDo.SelectedDate = date2;
                dtpWyplatyOd.SelectedDate = date1;
                // The new report range is one month minus a day from date1. A start on the 1st
                // ends on the last day of that month; a start on the 15th ends on the 14th of the
                // next month.
                dtpRaportyNewZUSDo.SelectedDate = date1.AddMonths(1).AddDays(-1);
                dtpRaportyNewZUSOd.SelectedDate = date1;
            }
        }
        
        /// <summary>
        /// Builds the result from taOgolna.KopiujPlatnosci(). Only the working-time and absence
        /// fields below are taken from taZeSzczegolami; every other field comes from taOgolna.
        /// </summary>
        private Platnosci ScalPlatnosci(Platnosci taOgolna, Platnosci taZeSzczegolami)
        {
            // dwie platnosci do jednego paska 
            var result = taOgolna.KopiujPlatnosci();
            // czas pracy - supl.
            result.c100 = taZeSzczegolami.c100;
            result.c80 = taZeSzczegolami.c80;
            result.c70 = taZeSzczegolami.c70;
            result.c100h = taZeSzczegolami.c100h;
            result.c80h = taZeSzczegolami.c80h;
            result.c70h = taZeSzczegolami.c70h;
            result.d100 = taZeSzczegolami.d100;
            result.d50 = taZeSzczegolami.d50;
            result.n100 = taZeSzczegolami.n100;
            result.n50 = taZeSzczegolami.n50;
            result.trudneWarunki = taZeSzczegolami.trudneWarunki;
            result.nocne = taZeSzczegolami.nocne;
            result.nis = taZeSzczegolami.nis;
            result.sredniotygodniowe = taZeSzczegolami.sredniotygodniowe;
            // nieobecnosci - supl.
            result.urlopWyp = taZeSzczegolami.urlopWyp;
            result.urlopOkol = taZeSzczegolami.urlopOkol;
            result.nieobecnoscUsprawiedliwiona = taZeSzczegolami.nieobecnoscUsprawiedliwiona;
            return result;
        }
        #endregion

        #region UI - Database,Import,Save
        private void OnDBaseWynagrodzeniaImport(DateTime start, DateTime stop, List<Kierowca> listaWybranych)
        {
            // Returns before the tables are cleared, so the grid and totals keep their previous
            // contents.
            if (start > stop)
            {
                return;
            }
            DataRow dr, dr2;
            int idDriver = 0;
            int indexDriver = 0;
            string id = "";
            var listaPracPorownywanie = Comms.WczytajPracodawcow(Baza);
            var suma = 0.0;
            var razem = 0.0;
            ewidencja.Tables["Wynagrodzenia"].Clear();
            ewidencja.Tables["Wynagrodzenia2"].Clear();
            listaPlatnosciRaportowe.Clear();
            try
            {
                // With no driver selected and the checkbox off, both tables stay empty. The grid
                // is then bound to an empty view and all totals show zero.
                if ((listaWybranych.Count > 0) || (chbSkladkiPracodawcy.IsChecked == true))
                {
                    List<Platnosci> platLista;
                    if (listaWybranych.Count > 0)
                    {
                        var ids = new List<int>();
                        for(int it=0;it<listaWybranych.Count;it++)
                        {
                            ids.Add(listaWybranych[it].ID);
                        }
                        // Shifted so the first combo entry becomes -1 and the second becomes 0.
                        var payType = cmbReportsPaymentType.SelectedIndex - 1;
                        platLista = Comms.WczytajPlatnosciSpecialized(ids, start, stop, payType, cmbReportsDataType.SelectedIndex, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                        if (chbSkladkiPracodawcy.IsChecked == true)
                        {
                            var platLista2 = Comms.WczytajPlatnosci(73, 2, Baza, ci);
                            for(int it=0;it<platLista2.Count;it++)
                            {
                                // Negative idDriver entries are employer payments. The negated
                                // value is matched against employer IDs from WczytajPracodawcow.
                                if (platLista2[it].idDriver < 0)
                                {
                                    // Kept only when the payment period lies wholly inside
                                    // start..stop. One overlapping an edge is dropped.
                                    if ((platLista2[it].start >= start) && (platLista2[it].stop <= stop))
                                    {
                                        platLista.Add(platLista2[it].KopiujPlatnosci());
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var ids = new List<int>();
                        for(int it=0;it<listaPracPorownywanie.Count;it++)
                        {
                            ids.Add(-listaPracPorownywanie[it].ID);
                        }
                        var platLista2 = Comms.WczytajPlatnosci(73, 2, Baza, ci);
                        platLista = new List<Platnosci>();
                        for(int it=0;it<platLista2.Count;it++)
                        {
                            if (platLista2[it].idDriver < 0)
                            {
                                if ((platLista2[it].start >= start) && (platLista2[it].stop <= stop))
                                {
                                    platLista.Add(platLista2[it].KopiujPlatnosci());
                                }
                            }
                        }
                    }
                    listaPlatnosciRaportowe.Clear();
                    for(int it=0;it<platLista.Count;it++)
                    {
                        dr = ewidencja.Tables["Wynagrodzenia"].NewRow();
                        dr2 = ewidencja.Tables["Wynagrodzenia2"].NewRow();

                        idDriver = platLista[it].idDriver;
                        indexDriver = modulPlacowy.GetIndexKierowcyByID(idDriver);
                        // Keeps rows for known drivers and for every employer entry. Positive ids
                        // not in listaKierowcow are dropped from both tables.
                        if (indexDriver != -1 || idDriver < 0)
                        {
                            dr["ID"] = platLista[it].id;
                            if (idDriver > -1)
                            {
                                dr["Pracownik"] = modulPlacowy.listaKierowcow[indexDriver].imie + " " + modulPlacowy.listaKierowcow[indexDriver].nazwisko;
                            }
                            else
                            {
                                for (int it2 = 0; it2 < listaPracPorownywanie.Count; it2++)
                                {
                                    // With no matching employer, Pracownik is left unset.
                                    if (-idDriver == listaPracPorownywanie[it2].ID)
                                        dr["Pracownik"] = listaPracPorownywanie[it2].imie + " " + listaPracPorownywanie[it2].nazwisko;
                                }
                            }
                            dr["DataZaksiegowania"] = (platLista[it].data).ToShortDateString();
                            dr["Start"] = (platLista[it].start).ToShortDateString();
                            dr["Stop"] = (platLista[it].stop).ToShortDateString();
                            dr["PlacaBrutto"] = platLista[it].brutto;
                            dr["PlacaNetto"] = platLista[it].netto;
                            id = Pomocnicze.CzyjaToPlatnosc(platLista[it], listaPracPorownywanie, modulPlacowy.listaKierowcow, 0);
                            if (id != "") 
                            {
                                // Text before the first space goes to nazwisko and the rest to
                                // imie, e.g. "A B C" gives "A" and "B C". A non-empty value with
                                // no space makes Remove throw, which the catch below reports.
                                platLista[it].nazwisko = id.Remove(id.IndexOf(' ')); 
                                platLista[it].imie = id.Substring(id.IndexOf(' ') + 1);
                            }
                            ewidencja.Tables["Wynagrodzenia"].Rows.Add(dr);
                            platLista[it].listaDodatkowychSwiadczen = Comms.WczytajDodatkoweSwiadczenia(platLista[it].id, 1, Baza);
                            listaPlatnosciRaportowe.Add(platLista[it]);
                        }
                    }
                    // Combo index 0 sorts with true, any other index with false. Rows for
                    // Wynagrodzenia2 are added in this sorted order.
                    if (cmbReportsDataType.SelectedIndex == 0)
                    {
                        listaPlatnosciRaportowe = Pomocnicze.SortujListePlatnosci(listaPlatnosciRaportowe, true);
                    }
                    else
                    {
                        listaPlatnosciRaportowe = Pomocnicze.SortujListePlatnosci(listaPlatnosciRaportowe, false);
                    }
                    for(int it=0;it<listaPlatnosciRaportowe.Count;it++)
                    {
                        var payment = Comms.WczytajPasek(0, listaPlatnosciRaportowe[it].id, Baza)[0];
                        // A result with idPlatnosci <= 0 adds no row, so Wynagrodzenia2 can have
                        // fewer rows than listaPlatnosciRaportowe.
                        if (payment.idPlatnosci > 0)
                        {
                            dr2 = ewidencja.Tables["Wynagrodzenia2"].NewRow();
                            dr2["ID"] = payment.idPlatnosci;
                            dr2["Pracownik"] = Pomocnicze.CzyjaToPlatnosc(listaPlatnosciRaportowe[it], listaPracPorownywanie, modulPlacowy.listaKierowcow, 0);
                            dr2["Imie"] = Pomocnicze.CzyjaToPlatnosc(listaPlatnosciRaportowe[it], listaPracPorownywanie, modulPlacowy.listaKierowcow, 1);
                            dr2["Nazwisko"] = Pomocnicze.CzyjaToPlatnosc(listaPlatnosciRaportowe[it], listaPracPorownywanie, modulPlacowy.listaKierowcow, 2);
                            dr2["IDPracownika"] = listaPlatnosciRaportowe[it].idDriver.ToString();
                            dr2["TypUmowy"] = listaPlatnosciRaportowe[it].typUmowy.ToString();
                            dr2["Zaksiegowane"] = listaPlatnosciRaportowe[it].data.ToString("yyyy-MM-dd");
                            dr2["Start"] = listaPlatnosciRaportowe[it].start.ToString("yyyy-MM-dd");
                            dr2["Stop"] = listaPlatnosciRaportowe[it].stop.ToString("yyyy-MM-dd");
                            dr2["BruttoFull"] = Pomocnicze.ObjectToLDouble(payment.brutto + payment.odliczenia);
                            dr2["Brutto"] = Pomocnicze.ObjectToLDouble(payment.brutto);
                            Pomocnicze.ObjectToLDouble(payment.netto);
                            Pomocnicze.ObjectToLDouble(payment.odliczeniaOdNetto);
                            dr2["NettoFull"] = Pomocnicze.ObjectToLDouble(payment.netto);
                            // Netto is net minus deductions from net, e.g. 3000 - 200 = 2800,
                            // while NettoFull keeps 3000.
                            dr2["Netto"] = Pomocnicze.LDouble(payment.netto - payment.odliczeniaOdNetto);
                            dr2["OdliczeniaOdNetto"] = Pomocnicze.ObjectToLDouble(payment.odliczeniaOdNetto);
                            dr2["Odliczenia"] = Pomocnicze.ObjectToLDouble(payment.odliczenia);
                            dr2["Emerytalne"] = Pomocnicze.ObjectToLDouble(payment.emerytalnePr);
                            dr2["Rentowe"] = Pomocnicze.ObjectToLDouble(payment.rentowePr);
                            dr2["Chorobowe"] = Pomocnicze.ObjectToLDouble(payment.chorobowePr);
                            // Razem is the employee share: emerytalne + chorobowe + rentowe.
                            suma = payment.emerytalnePr + payment.chorobowePr + payment.rentowePr;
                            dr2["Razem"] = Pomocnicze.LDouble(suma);
                            dr2["NFZ"] = Pomocnicze.ObjectToLDouble(payment.zdrowotneZredukowane);
                            dr2["Zaliczka"] = Pomocnicze.ObjectToLDouble(payment.zaliczkaDoUS - payment.pitZUS);
                            // The employer share adds wypadkowe to the three employee-style parts.
                            suma = payment.emerytalnePl + payment.chorobowePl + payment.rentowePl + payment.wypadkowePl;
                            dr2["PZUS"] = Pomocnicze.LDouble(suma);
                            suma = payment.FPPl + payment.FGSPPl;
                            dr2["PFPiFGSP"] = Pomocnicze.LDouble(suma);
                            dr2["PFP"] = Pomocnicze.ObjectToLDouble(payment.FPPl);
                            dr2["PFGSP"] = Pomocnicze.ObjectToLDouble(payment.FGSPPl);
                            dr2["PFEP"] = Pomocnicze.ObjectToLDouble(payment.FEPPl);
                            dr2["PodstawaZUS"] = Pomocnicze.ObjectToLDouble(payment.podstawaEmerytalne);
                            dr2["PodstawaNFZ"] = Pomocnicze.ObjectToLDouble(payment.podstawaZdrowotne);
                            // Health contribution enters Suma only for employer entries (negative
                            // idDriver).
                            if (listaPlatnosciRaportowe[it].idDriver < 0)
                            {
                                razem = payment.zdrowotneZredukowane;
                            }
                            else
                            {
                                razem = 0;
                            }
                            // With no zasilkiZUS booked, sickness pay held on the payment is
                            // subtracted from brutto. Otherwise the stored bruttoBezZasilkow is
                            // used. Both branches add odliczenia.
                            if (payment.zasilkiZUS == 0)
                            {
                                dr2["BruttoBezZasilkow"] = Pomocnicze.LDouble(payment.brutto - listaPlatnosciRaportowe[it].zaChoroboweZUS + payment.odliczenia);
                            }
                            else
                            {
                                dr2["BruttoBezZasilkow"] = Pomocnicze.ObjectToLDouble(payment.bruttoBezZasilkow + payment.odliczenia);
                            }                            
                            // Must follow the BruttoBezZasilkow step, whose cell value it copies
                            // into Brutto. BruttoFull is then rebuilt from that Brutto plus the
                            // Odliczenia cell.
                            if (chbBruttoBezZasilkow.IsChecked == true)
                            {
                                dr2["Brutto"] = Pomocnicze.ObjectToLDouble(dr2["BruttoBezZasilkow"]);
                                dr2["BruttoFull"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(dr2["Brutto"]) + Pomocnicze.ObjectToDouble(dr2["Odliczenia"]));
                            }
                            // Suma is BruttoBezZasilkow + FP/FGSP + PZUS + employer health, e.g.
                            // 4000 + 100 + 800 + 0 = 4900.
                            dr2["Suma"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(dr2["BruttoBezZasilkow"]) + suma + Pomocnicze.ObjectToDouble(dr2["PZUS"]) + razem);
                            // KontoZUS is employee plus employer social contributions, e.g. Razem
                            // 600 + PZUS 800 = 1400.
                            dr2["KontoZUS"] = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(dr2["Razem"]) + Pomocnicze.ObjectToDouble(dr2["PZUS"]));
                            dr2["KontoNFZ"] = dr2["NFZ"].ToString();
                            dr2["KontoFP"] = dr2["PFPiFGSP"].ToString();
                            dr2["ZasilekZUS"] = Pomocnicze.LDouble(listaPlatnosciRaportowe[it].zaChoroboweZUS);
                            dr2["ZasilkiZusowskie"] = Pomocnicze.ObjectToLDouble(payment.zasilkiZUS);
                            ewidencja.Tables["Wynagrodzenia2"].Rows.Add(dr2);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
            dgPlatnosci.ItemsSource = ewidencja.Tables["Wynagrodzenia2"].AsDataView();
            dgPlatnosci.Items.Refresh();
            RaportyPanelPodsumowan();
        }
        /// <summary>
        /// Totals are read back from the Wynagrodzenia2 cells, so they follow the checkbox choices
        /// applied when the rows were built. An empty table gives zero everywhere.
        /// </summary>
        private void RaportyPanelPodsumowan()
        {
            var suma1 = 0.0;
            var suma2 = 0.0;
            var suma3 = 0.0;
            var suma4 = 0.0;
            var suma5 = 0.0;
            var suma6 = 0.0;
            foreach (DataRow row in ewidencja.Tables["Wynagrodzenia2"].Rows)
            {
                suma1 += Pomocnicze.ObjectToDouble(row["Suma"]);
                suma2 += Pomocnicze.ObjectToDouble(row["Netto"]);
                suma3 += Pomocnicze.ObjectToDouble(row["KontoZUS"]);
                suma4 += Pomocnicze.ObjectToDouble(row["KontoNFZ"]);
                suma5 += Pomocnicze.ObjectToDouble(row["KontoFP"]);
                suma6 += Pomocnicze.ObjectToDouble(row["Zaliczka"]);
            }
            lblRaportyKosztSuma.Content = Pomocnicze.PLN(suma1);
            lblRaportyKontoFP.Content = Pomocnicze.PLN(suma5);
            lblRaportyKontoNFZ.Content = Pomocnicze.PLN(suma4);
            lblRaportyKontoZUS.Content = Pomocnicze.PLN(suma3);
            lblRaportyKontoUS.Content = Pomocnicze.PLN(suma6);
        }
        public void ResertPanelRaportow()
        {
            lblRaportyKosztSuma.Content = "---";
            lblRaportyKontoFP.Content = "---";
            lblRaportyKontoNFZ.Content = "---";
            lblRaportyKontoZUS.Content = "---";
            lblRaportyKontoUS.Content = "---";
            rbbPlatnosciBack.Visibility = Visibility.Hidden;
            rbbPlatnosciConfirm.Visibility = Visibility.Hidden;
            rbbDeletePlatnosc.Visibility = Visibility.Hidden;
            rbgPlatnosciYesNo.Visibility = Visibility.Hidden;
        }
        private void OnWysylkaPlatnosciPIT(object sender, ExecutedRoutedEventArgs args)
        {
            // PIT sending is blocked in demo mode before the dialog is created.
            if (isDemo == true)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji demo");
                return;
            }
            var okienko = new WindowWysylkaEPITY(ewidencja, Baza, listaUrzedowSkarbowych);
            okienko.Owner = this;
            okienko.ShowDialog();
        }
        private void OnImportPlatnoscClicked(object sender, ExecutedRoutedEventArgs args)
        {
            var pracownicy = new List<Kierowca>();
            pracownicy = KierowcyZListBoxa(lbxWorkersReports);
            // Both date pickers must have a value; .Value throws when either is null.
            OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
        }
        /// <summary>
        /// Selected ids not found in listaKierowcow are skipped. Text without a numeric id between
        /// the parentheses makes int.Parse throw.
        /// </summary>
        private List<Kierowca> KierowcyZListBoxa(ListBox listBox)
        {
            var pracownicy = new List<Kierowca>();
            string text = "";
            int idP = -1;
            int begin = 0, end = 0;
            ListBoxItem item;
            Kierowca temp;
            for (int i = 0; i < listBox.SelectedItems.Count; i++)
            {
                item = (ListBoxItem)listBox.SelectedItems[i];
                text = item.Content.ToString();
                text = listBox.SelectedItems[i].ToString();
                begin = text.IndexOf('(');
                end = text.IndexOf(')');
                text = text.Substring(begin + 1, end - begin - 1);
                idP = int.Parse(text);
                if (modulPlacowy.GetIndexKierowcyByID(idP) != -1)
                {
                    temp = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(idP)];
                    pracownicy.Add(temp);
                }
            }
            return pracownicy;
        }
        private void cmbReportsDataType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped while firstLoad is true, so setting the combo during startup does not
            // trigger an import.
            if (firstLoad == false)
            {
                OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, KierowcyZListBoxa(lbxWorkersReports));
            }
        }
        private void cmbReportsPaymentType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstLoad == false)
            {
                OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, KierowcyZListBoxa(lbxWorkersReports));
            }
        }
        private void dtpWyplaty_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstLoad == false)
            {
                var pracownicy = new List<Kierowca>();
                pracownicy = KierowcyZListBoxa(lbxWorkersReports);
                // Re-imports only when both dates are set. Clearing either picker leaves the grid
                // as it was.
                if ((dtpWyplatyOd.SelectedDate != null) && (dtpWyplatyDo.SelectedDate != null))
                {
                        OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
                }
            }            
        }
        private void chbAllWorkers_Checked(object sender, RoutedEventArgs e)
        {
            lbxWorkersReports.SelectAll();
        }
        private void chbAllWorkers_Unchecked(object sender, RoutedEventArgs e)
        {
            lbxWorkersReports.UnselectAll();
        }
        private void chbActiveWorkers_Checked(object sender, RoutedEventArgs e)
        {
            // Unchecking raises chbAllWorkers_Unchecked, which clears the selection, so only the
            // drivers flagged below end up selected.
            chbAllWorkers.IsChecked = false;
            var lista = new List<int>();
            // Needs a start date selected; .Value throws when it is null.
            var date1 = dtpWyplatyOd.SelectedDate.Value;
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                if (modulPlacowy.listaKierowcow[i].nieaktywny == true)
                {
                    continue;
                }
                if (modulPlacowy.listaKierowcow[i].nieaktywny == false && modulPlacowy.listaKierowcow[i].usuniety == false)
                {
                    // A dataZwolnienia of DateTime.MinValue counts as still employed. So does a
                    // release date after the period start.
                    if (modulPlacowy.listaKierowcow[i].umowa.dataZwolnienia == DateTime.MinValue || modulPlacowy.listaKierowcow[i].umowa.dataZwolnienia > date1)
                    {
                        lista.Add(1);
                        continue;
                    }
                }
                lista.Add(0);
            }
            ZaznaczNaListboxie(lista);
        }
        /// <summary>
        /// lista[i] must belong to lbxWorkersReports.Items[i]. Both are built in listaKierowcow
        /// order and skip nieaktywny drivers. Items are only added to the selection, never removed,
        /// and each addition can raise SelectionChanged and a fresh import.
        /// </summary>
        private void ZaznaczNaListboxie(List<int> lista)
        {
            for (int i = 0; i < lbxWorkersReports.Items.Count; i++)
            {
                if (lista[i] == 1)
                {
                    lbxWorkersReports.SelectedItems.Add(lbxWorkersReports.Items[i]);
                }
            }
        }
        private void lbxWorkersReports_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var pracownicy = new List<Kierowca>();
            pracownicy = KierowcyZListBoxa(lbxWorkersReports);
            OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
        }
        private void chbSkladkiPracodawcy_Checked(object sender, RoutedEventArgs e)
        {
            var pracownicy = new List<Kierowca>();
            pracownicy = KierowcyZListBoxa(lbxWorkersReports);
            OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
        }
        private void chbSkladkiPracodawcy_Unchecked(object sender, RoutedEventArgs e)
        {
            var pracownicy = new List<Kierowca>();
            pracownicy = KierowcyZListBoxa(lbxWorkersReports);
            OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
        }
        private void cmbReportsCashLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstLoad == false)
            {
                var pracownicy = new List<Kierowca>();
                pracownicy = KierowcyZListBoxa(lbxWorkersReports);
                if ((dtpWyplatyOd.SelectedDate != null) && (dtpWyplatyDo.SelectedDate != null))
                {
                    OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
                }
            }
        }
        
        public void DBaseImportPlatnoscDataDoEdycji(int id)
        {
            //wpisanie danych z pasków do okienka szczegółów pasków
            oknoDetaliPlacowych.listaDob = Comms.WczytajDni(DateTime.MinValue, DateTime.MaxValue, 1, id, Baza, false, ci);                        
            // Sets the window's pracownik before the window reads the rest of the data in Begin.
            PrzygotujPracownika(id);            
            oknoDetaliPlacowych.ci = ci;
            oknoDetaliPlacowych.connection = Baza;
            oknoDetaliPlacowych.pasek = Comms.WczytajPasek(0, id, Baza)[0];
            oknoDetaliPlacowych.firma = firma;
            oknoDetaliPlacowych.podsumowanie = Comms.WczytajPodsumowanie(id, Baza, ci);
            oknoDetaliPlacowych.podatki = Comms.WczytajSkladkiZaksiegowane(id, false, Baza);
            oknoDetaliPlacowych.ryczalt = Comms.WczytajRyczalty(id, Baza, 1)[0];
            oknoDetaliPlacowych.daneDoPrzeliczen = Comms.WczytajDaneDoPrzeliczen(id, Baza);
            // Takes the first report payment with this id. The merge below must run after it,
            // since it starts from oknoDetaliPlacowych.platnosc.
            for (var it = 0; it < listaPlatnosciRaportowe.Count; it++)
            {
                if (listaPlatnosciRaportowe[it].id == id)
                {
                    oknoDetaliPlacowych.platnosc = listaPlatnosciRaportowe[it];
                    break;
                }
            }
            //połaczenie platnosci ze szczegolami pensji w celu prawidlowego wyswietlania
            Platnosci temp = Comms.WczytajSzczegolyPensji(id, Baza);
            oknoDetaliPlacowych.platnosc = ScalPlatnosci(oknoDetaliPlacowych.platnosc, temp);
            oknoDetaliPlacowych.firma = firma;
            oknoDetaliPlacowych.Begin();
            // ShowDialog blocks until the window closes. A closed WPF window cannot be shown
            // again, so a fresh one is created for the next call.
            oknoDetaliPlacowych.ShowDialog();
            oknoDetaliPlacowych = new WindowPaymentDetails();
            oknoDetaliPlacowych.Owner = this;
        }
        #endregion
   
        #region UI - DatagridPlatnosci SelectionChanged
        private void dgPlatnosci_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The delete and details buttons are shown only while a grid row is selected.
            if (dgPlatnosci.SelectedIndex != -1)
            {
                rbgRaportyObslugaPlatnosci.Visibility = Visibility.Visible;
                rbbDeletePlatnosc.Visibility = Visibility.Visible;
                rbbPlatnosciDetails.Visibility = Visibility.Visible;
            }
            else
            {
                rbbDeletePlatnosc.Visibility = Visibility.Hidden;
                rbbPlatnosciDetails.Visibility = Visibility.Hidden;
                rbgRaportyObslugaPlatnosci.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        #region UI - UpdatePlatnoscAfterBookingDateChanged
        /// <summary>
        /// No break: every payment with this id, across all drivers, gets the new booking date.
        /// </summary>
        private void UpdatePlatnoscAfterBookingDateChanged(int id, DateTime newDate)
        {
            for (var it = 0; it < modulPlacowy.listaKierowcow.Count; it++)
            {
                for (var it2 = 0; it2 < modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci.Count; it2++)
                {
                    if (modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci[it2].id == id)
                    {
                        modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci[it2].data = newDate;
                    }
                }
            }
        }
        #endregion
    }
}
