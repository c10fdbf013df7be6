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
        private void GetPodatki()
        {
            Platnosci temp = new Platnosci();
            RibbonComboBoxItem ritem = new RibbonComboBoxItem();
            List<bool> tempComboBox = new List<bool>();
            // Clearing first lets repeated calls rebuild the table instead of appending duplicate
            // rows.
            ewidencja.Tables["Podatki"].Clear();
            DataRow row;
            string odbierajz;
            List<Podatki> listPodatki = Comms.WczytajPodatki(Baza);
            for (int i = 0; i < listPodatki.Count; i++)
            {
                row = ewidencja.Tables["Podatki"].NewRow();
                // Kept at month precision as a four-digit year, a dash and a two-digit month, so
                // rows within the same month share one key.
                odbierajz = listPodatki[i].data.ToString("yyyy-MM");
                row["Data"] = odbierajz;
                row["ZalDoPodatku"] = listPodatki[i].zaliczkaDoPodatku.ObjectToLDouble();
                row["UEmerytalnePlatnik"] = listPodatki[i].EmerytalnePl.ObjectToLDouble();
                row["UEmerytalnePracownik"] = listPodatki[i].EmerytalnePr.ObjectToLDouble();
                row["UZdrowotnePlatnik"] = listPodatki[i].ZdrowotnePl.ObjectToLDouble();
                row["UZdrowotnePracownik"] = listPodatki[i].ZdrowotnePr.ObjectToLDouble();
                row["UChorobowePlatnik"] = listPodatki[i].ChorobowePl.ObjectToLDouble();
                row["UChorobowePracownik"] = listPodatki[i].ChorobowePr.ObjectToLDouble();
                row["URentowePlatnik"] = listPodatki[i].RentowePl.ObjectToLDouble();
                row["URentowePracownik"] = listPodatki[i].RentowePr.ObjectToLDouble();
                row["UWypadkowePlatnik"] = listPodatki[i].WypadkowePl.ObjectToLDouble();
                row["UWypadkowePracownik"] = listPodatki[i].WypadkowePr.ObjectToLDouble();
                row["UZdrowotneDoOdliczeniaPracownik"] = listPodatki[i].ZdrowotneDoOdlPr.ObjectToLDouble();
                row["UFunduszPracyPracownik"] = listPodatki[i].FPPr.ObjectToLDouble();
                row["UFunduszPracyPlatnik"] = listPodatki[i].FPPl.ObjectToLDouble();
                row["UFGSPPracownik"] = listPodatki[i].FGSPPr.ObjectToLDouble();
                row["UFGSPPlatnik"] = listPodatki[i].FGSPPl.ObjectToLDouble();
                row["UFEPPracownik"] = listPodatki[i].FEPPr.ObjectToLDouble();
                row["UFEPPlatnik"] = listPodatki[i].FEPPl.ObjectToLDouble();
                ewidencja.Tables["Podatki"].Rows.Add(row);
            }
            // Runs only after the table is fully rebuilt, since it works from these rows.
            SetPodatkiForNow();
        }

        private void GetZusAssistant()
        {
            zusAssistant = new Midas.ZUSAssistant();
            zusAssistant.connection = Baza;
            // The connection and the code list are set before Start.
            zusAssistant.kodyzBD = Comms.WczytajKodyZUS(Baza);
            zusAssistant.Start();
        }

        private void GetData()
        {
            // Runs before the tax offices are loaded. The office list must be loaded before
            // ListaUrzedowSkarbowych fills the combo boxes from it.
            PrzeslijUS();
            listaUrzedowSkarbowych = Comms.WczytajUrzedySkarbowe2(Dane);
            ListaUrzedowSkarbowych();
            KodyPocztowe();

            listaPensjiMinimalnych = Comms.WczytajPensjeMinimalne(Dane);
        }

        private void GetFirmy()
        {
            ListaFirm = Comms.WczytajFirmy(Baza);
            if (ListaFirm.Count > 0)
            {
                // With several companies, the last one loaded becomes the active one.
                firma = ListaFirm[ListaFirm.Count - 1];
            }
            else
            {
                // With no stored company, one is built from the application settings.
                GetFirmy2();
            }
        }

        private void GetFirmy2()
        {
            Firma f = new Firma();
            // ID 0 marks a company that did not come from the database. It is added only to the
            // in-memory list.
            f.ID = 0;
            f.nazwa = Properties.Settings.Default.Firma;
            f.kod = Properties.Settings.Default.KodFirmy;
            f.miasto = Properties.Settings.Default.MiastoFirmy;
            f.nIP = Properties.Settings.Default.NIPFirmy;
            f.numer = Properties.Settings.Default.NumerFirmy;
            f.rEGON = Properties.Settings.Default.REGONFirmy;
            f.telefon = Properties.Settings.Default.TelefonFirmy;
            f.ulica = Properties.Settings.Default.AdresFirmy;
            f.email = Properties.Settings.Default.EmailFirmy;
            f.konto = Properties.Settings.Default.KontoFirmy;
            f.repImie = Properties.Settings.Default.ReprezentantFirmyImie;
            f.repNazwisko = Properties.Settings.Default.ReprezentantFirmyNazwisko;
            f.repStanowisko = Properties.Settings.Default.ReprezentantFirmyStanowisko;
            f.nazwaSkrocona = Properties.Settings.Default.FirmaNazwaSkrocona;
            f.gmina = Properties.Settings.Default.FirmaGmina;
            ListaFirm.Add(f);
            firma = ListaFirm[0];
        }

        private void GetPodstawy()
        {
            Podstawy p = Comms.WczytajPodstawy(Baza);
            // An ID of 0 means no stored basis, so defaults are created and saved before use.
            if (p.id == 0)
            {
                p = new Podstawy(true);
                Comms.ZapiszPodstawy(p, false, Baza);
            }
            modulPlacowy.podstawy = p;
        }

        private void GetRozkladWyplaty()
        {
            {
                List<double> tempRozkladWyplaty = new List<double>();

                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    // Assumes the loader returns at least three values for each driver, in the
                    // order account transfer, postal transfer, cash. A shorter list throws
                    // ArgumentOutOfRangeException and stops the loop for the remaining drivers.
                    tempRozkladWyplaty = Comms.WczytajRozkladWyplaty(modulPlacowy.listaKierowcow[i].ID, Baza);
                    modulPlacowy.listaKierowcow[i].danePlacowe.naROR = tempRozkladWyplaty[0];
                    modulPlacowy.listaKierowcow[i].danePlacowe.Przekazem = tempRozkladWyplaty[1];
                    modulPlacowy.listaKierowcow[i].danePlacowe.Gotowka = tempRozkladWyplaty[2];
                }
            }
        }

        private void GetRyczalty()
        {
            List<Ryczalty> listRyczalty;
            #region Ustawiamy ID w odpowiedni sposób
            listRyczalty = Comms.WczytajRyczalty(0, this.Baza, 2);
            {
                int tempID;
                for (int i = 0; i < listRyczalty.Count; i++)
                {
                    tempID = modulPlacowy.GetIndexKierowcyByID(listRyczalty[i].IdPracownika);
                    if (tempID != -1)
                    {
                        // Only one allowance is held per driver, so a later record for the same
                        // driver replaces an earlier one. Records for drivers not loaded are
                        // dropped.
                        modulPlacowy.listaKierowcow[tempID].danePlacowe.ryczalt = listRyczalty[i];
                    }
                }
            }
            #endregion
        }

        private void GetNieobecnosci()
        {
            int tempID;
            List<Nieobecnosc> tempListNB = Comms.WczytajNieobecnosci(-1, this.Baza, ci);
            for (int ik = 0; ik < tempListNB.Count; ik++)
            {
                tempID = modulPlacowy.GetIndexKierowcyByID(tempListNB[ik].idPracownika);
                if (tempID != -1)
                {
                    // Absences are appended to each driver's list, not replaced, so calling this
                    // twice without clearing duplicates them.
                    modulPlacowy.listaKierowcow[tempID].listaNieobecnosci.Add(tempListNB[ik].Kopiuj());
                }
            }
        }

        private void kontrolaKierowcow()
        {
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                // If any one of the three settings is 0, all three are reset together, so valid
                // values in the other two are overwritten. UtworzPlace then runs only for the
                // drivers that were reset.
                if (modulPlacowy.listaKierowcow[i].danePlacowe.wymiar == 0 || modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyIlosc == 0 || modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyJednostka == 0)
                {
                    modulPlacowy.listaKierowcow[i].danePlacowe.wymiar = Properties.Settings.Default.Wymiar;
                    modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyIlosc = 1;
                    modulPlacowy.listaKierowcow[i].danePlacowe.okresRozliczeniowyJednostka = 30;
                    UtworzPlace(modulPlacowy.listaKierowcow[i].ID);
                }
            }
        }

        private void NaniesKierowcowNaDataSet()
        {
            // Rebuilt from scratch, so row order matches listaKierowcow.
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

        private List<RibbonComboBoxItem> GenerujListeDoComboBoxow()
        {
            List<RibbonComboBoxItem> temp = new List<RibbonComboBoxItem>();
            {
                RibbonComboBoxItem tempRibbonCBItem;
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    tempRibbonCBItem = new RibbonComboBoxItem();
                    // Item order and index follow listaKierowcow one to one, so a SelectedIndex
                    // from these items can index listaKierowcow directly. Content is "surname
                    // first name".
                    tempRibbonCBItem.Content = modulPlacowy.listaKierowcow[i].nazwisko + " " + modulPlacowy.listaKierowcow[i].imie;
                    temp.Add(tempRibbonCBItem);
                }
            }
            return temp;
        }

        private List<RibbonComboBoxItem> GenerujListeDoComboBoxow(bool tylkoAktywnych)
        {
            List<RibbonComboBoxItem> temp = new List<RibbonComboBoxItem>();
            {
                RibbonComboBoxItem tempRibbonCBItem;
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    // Inactive drivers are skipped when tylkoAktywnych is true, so an item's index
                    // here no longer equals its driver's index in listaKierowcow.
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

        private int UrzadSkarbowyByID(int id)
        {
            // ID 0 is treated as office 1. This returns a list index, not an ID. An unknown ID, or
            // an empty list, yields index 0.
            if (id == 0) id = 1;
            for (int i = 0; i < listaUrzedowSkarbowych.Count; i++)
            {
                if (listaUrzedowSkarbowych[i].ID == id)
                    return i;
            }
            return 0;
        }

        private void ListaUrzedowSkarbowych()
        {
            listaUrzedowS.Clear();
            for (int i = 0; i < listaUrzedowSkarbowych.Count; i++)
            {
                listaUrzedowS.Add(listaUrzedowSkarbowych[i].nazwa + ", " + listaUrzedowSkarbowych[i].miasto + ", " + listaUrzedowSkarbowych[i].ulica);
            }
            // The same listaUrzedowS instance is reassigned. Clearing ItemsSource first forces the
            // combo box to rebuild its items, because setting a dependency property to an equal
            // value raises no change.
            cmbPUUrzedySkarbowe.ItemsSource = null;
            cmbPUUrzedySkarbowe.ItemsSource = listaUrzedowS;
            cmbUrzadSkarbowyDomyslny.ItemsSource = null;
            cmbUrzadSkarbowyDomyslny.ItemsSource = listaUrzedowS;
        }

        private void NaniesDanePlacowe(List<DanePlacoweKierowcy> dane)
        {
            {
                int position;
                for (int i = 0; i < dane.Count; i++)
                {
                    // Entries for unknown drivers are skipped, and a later entry for the same
                    // driver overwrites an earlier one. Each field is copied by hand, so a new
                    // field in DanePlacoweKierowcy needs its own line here.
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

        public void CheckPracownicy4Umowy()
        {
            bool tempCzyAktualizacja = false;
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                // An ID of 0 means the driver has no stored employment contract, so a default
                // contract is saved for them.
                if (modulPlacowy.listaKierowcow[i].umowa.ID == 0)
                {
                    KierowcaUmowa tempKUM = new KierowcaUmowa(modulPlacowy.listaKierowcow[i].ID);
                    Comms.ZapiszKierowcaUmowa(tempKUM, false, Baza);
                    tempCzyAktualizacja = true;
                }
            }
            // Contracts are reloaded once, and only if at least one was saved. Otherwise drivers
            // would keep umowa objects with ID 0.
            if (tempCzyAktualizacja == true)
            {
                GetUmowy();
            }
        }

        public void SetupUstawien()
        {
            // Overwritten on every start, unlike the settings below, which are filled in only when
            // they are 0. As a result a stored 0 for those can never be kept.
            Properties.Settings.Default.PlacaMinimalna = 2000;
            if (Properties.Settings.Default.KosztUzyskania == 0)
            {
                Properties.Settings.Default.KosztUzyskania = 111.25;
            }
            if (Properties.Settings.Default.DNocny == 0)
            {
                Properties.Settings.Default.DNocny = 0.2;
            }
            if (Properties.Settings.Default.IleChorobowegoZFP == 0)
            {
                Properties.Settings.Default.IleChorobowegoZFP = 33;
            }
            if (Properties.Settings.Default.ProgPodatkowy == 0)
            {
                Properties.Settings.Default.ProgPodatkowy = 85.528;
            }
            if (Properties.Settings.Default.UlgaPodatkowa == 0)
            {
                Properties.Settings.Default.UlgaPodatkowa = 46.33;
            }
            if (Properties.Settings.Default.CzyHasloPIN == 0)
            {
                btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Collapsed;
                chbCzyHasloPIN.IsChecked = false;
            }
            else
            {
                btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Visible;
                chbCzyHasloPIN.IsChecked = true;
            }
            // Persists the defaults written above so that later reads see them.
            Properties.Settings.Default.Save();
        }

        private void RozdzielUmowy(Umowa u, int typUmowy)
        {
            // A contract whose driver is not in the list is dropped without notice.
            int indeksKierowcy = Pomocnicze.ZnajdzIndeksPracownikaDlaUmowy(u, modulPlacowy.listaKierowcow);
            if (indeksKierowcy > -1)
            {
                switch (typUmowy)
                {
                    case 0:
                        // Type 0 replaces the driver's single employment contract, while types 1
                        // and 2 are appended. The runtime type of u must match typUmowy, or the
                        // cast throws InvalidCastException.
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

        private void WskaznikiStart()
        {
            this.Title = Title + ", firma: " + firma.nazwa;
            this.ribbon.Title = this.Title;
            ZmienTabeleKosztowUzyskania();
            // First day of the previous month: step back one month, then subtract (day - 1) days.
            // For example, on the 15th the step back gives the 15th of the previous month, and
            // subtracting 14 days gives its 1st. AddMonths clamps the day, so on the 31st the step
            // back may land on the 30th, and the result is still the 1st.
            lblStart.Content = (DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).ToShortDateString());
            // Previous month's first day, plus one month, minus one day, is that month's last day.
            // For example, the 1st gives the 30th for a 30-day month.
            lblStop.Content = (DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).AddMonths(1).AddDays(-1).ToShortDateString());
            // Unlike the labels, these keep the current time of day, because they are built from
            // DateTime.Now and not from a parsed date.
            zakresPorownaniaStart = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1));
            zakresPorownaniaStop = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1)).AddMonths(1).AddDays(-1);
            rcbWorkersEwidencja.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            lblPlaca.Content = "--";
            lbxPNLegenda.ItemsSource = clndrPNNieobecnosci.listOfTypes;
            {
                dtpWyplatyOd.SelectedDate = DateTime.Now.AddMonths(-1).AddDays(-(DateTime.Now.AddMonths(-1).Day - 1));
                // A setting of 0 makes the range end today; any other value makes it end on the
                // last day of the start month.
                if (Properties.Settings.Default.DefaultUstawienieZakresu == 0)
                {
                    dtpWyplatyDo.SelectedDate = DateTime.Now;
                }
                else
                {
                    dtpWyplatyDo.SelectedDate = dtpWyplatyOd.SelectedDate.Value.AddMonths(1).AddDays(-1);
                }
                // The steps below need an active driver, so they are skipped when the list is
                // empty.
                if (modulPlacowy.listaKierowcow.Count > 0)
                {
                    // The saved index may refer to a longer list from an earlier run. It is used
                    // only when it is in range; otherwise the selection falls back to the first
                    // worker and 0 is saved.
                    if (Properties.Settings.Default.ActiveWorkerIndex != -1 && Properties.Settings.Default.ActiveWorkerIndex < modulPlacowy.listaKierowcow.Count)
                    {
                        rcbWorkersEwidencja.SelectedIndex = Properties.Settings.Default.ActiveWorkerIndex;
                        rcbWorkersWorkers.SelectedIndex = Properties.Settings.Default.ActiveWorkerIndex;
                        // Item indexes in the worker combo boxes must equal indexes in
                        // listaKierowcow. This holds for the unfiltered GenerujListeDoComboBoxow,
                        // but not for the active-only overload.
                        modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[rcbWorkersEwidencja.SelectedIndex];
                    }
                    else
                    {
                        rcbWorkersEwidencja.SelectedIndex = 0;
                        rcbWorkersWorkers.SelectedIndex = 0;
                        Properties.Settings.Default.ActiveWorkerIndex = 0;
                        Properties.Settings.Default.Save();
                    }
                    UstawZakresNaKoniecDanych(modulPlacowy.kierowcaAktywny);
                    zmianaParametrowEwidencji = true;
                    SwiadczeniaDodatkoweLbx();
                    lblOkresRozliczeniowy.Content = Pomocnicze.OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
                    // The labels were written with ToShortDateString in the current culture but
                    // are parsed here with ci. The two short date formats must match, or the parse
                    // throws or swaps day and month.
                    DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));
                }
                cmbReportsDataType.SelectedIndex = 1;
                cmbReportsPaymentType.SelectedIndex = 0;
                cmbReportsCashLevel.SelectedIndex = 0;
                // Add is offered only when a worker is selected. Modify and delete also require a
                // selected benefit.
                if (rcbWorkersEwidencja.SelectedIndex != -1)
                {
                    btnEDodajSwDodatkowe.Visibility = System.Windows.Visibility.Visible;
                    if (lbxESDSwiadczenia.SelectedIndex != -1)
                    {
                        btnEModyfikujSwDodatkowe.Visibility = Visibility.Visible;
                        btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        btnEModyfikujSwDodatkowe.Visibility = Visibility.Collapsed;
                        btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                else
                {
                    btnEDodajSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                    btnEModyfikujSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                    btnEUsunSwDodatkowe.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        private void Wskazniki()
        {
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            dataGrid1.ItemsSource = TabelaPlacowa;
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            dataGrid1.InvalidateVisual();
            if (PokazButtonCalyOkres() == true)
            {
                btnECalyOkres.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                btnECalyOkres.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Any label text containing this substring is reset to the "--" placeholder.
            if (lblPlaca.Content.ToString().Contains("nie"))
            {
                lblPlaca.Content = "--";
            }
        }

        private void OnCanExecuteDeleteWorker(object target, CanExecuteRoutedEventArgs args)
        {
            // Deletion is blocked when there is no active worker, when the worker has ID 0, or in
            // demo mode.
            if (modulPlacowy.kierowcaAktywny == null || modulPlacowy.kierowcaAktywny.ID == 0 || isDemo == true)
            {
                args.CanExecute = false;
            }
            else
            {
                args.CanExecute = true;
            }
        }

        private void OnCanExecute(object target, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
            if (firstLoad == false)
            {
                // WPF queries CanExecute many times (on focus, input and requery events), so after
                // the first load this pipe read runs again and again. Anything added to
                // readDataFromPipe must stay cheap and must tolerate repeated calls.
                readDataFromPipe();
            }
        }

        private void OnCanExecuteRaporty(object target, CanExecuteRoutedEventArgs args)
        {
            // Reports are enabled only when there is at least one payment in the list.
            if (listaPlatnosciRaportowe.Count > 0)
            {
                args.CanExecute = true;
            }
            else
            {
                args.CanExecute = false;
            }
        }
    }
}
