using Microsoft.Win32;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using Midas.Properties;
using Microsoft.Xades;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;
using System.Data.SqlServerCe;
using System.ServiceModel;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {

        #region Tworzenie plików 

        #region ZZA 

        /// <summary>
        /// Maps an export result code to a message box. Code 100 is raised locally when no employee
        /// is selected. Codes not listed, including 0, show nothing.
        /// </summary>
        private void ObslugaBleduKDUExport(int blad, Kierowca K)
        {
            string message = "Brak lub nieprawidłowe dane ubezpieczonego ", message2 = " konieczne do identyfikacji raportu przez Płatnika";
            switch (blad)
            {
                case 100:
                    MessageBox.Show("Nie wybrano żadnego pracownika.", K.imie + " " + K.nazwisko);
                    break;
                case 2:
                    MessageBox.Show(message + "(nr ubezpieczenia)" + message2, K.imie + " " + K.nazwisko);
                    break;
                case 10:
                    MessageBox.Show(message + "(PESEL lub NIP)" + message2, K.imie + " " + K.nazwisko);
                    break;
                case 4:
                    MessageBox.Show(message + "(nazwisko)" + message2, K.imie + " " + K.nazwisko);
                    break;
                case 6:
                    MessageBox.Show(message + "(imie)" + message2, K.imie + " " + K.nazwisko);
                    break;
                case 8:
                    MessageBox.Show(message + "(PESEL)" + message2, K.imie + " " + K.nazwisko);
                    break;
                default:
                    break;
            }
        }

        private void ZUSZPA_Click()
        {
            KDUExport kduExport = new KDUExport();
            string wybranaSciezka;
            int wyjsciowyKod;
            // The default file name combines the short company name with today's date in yyyyMMdd
            // form.
            string[] dane = { "ZUSZPA_", firma.nazwaSkrocona, "_", DateTime.Now.ToString("yyyyMMdd"), ".xml" };
            wybranaSciezka = string.Concat(dane);
            wybranaSciezka = ZUSShowSaveFileDialog(wybranaSciezka);
            if (wybranaSciezka != "")
            {
                int zgloszenie = lbxZUSZgloszenie.SelectedIndex;
                // With no register date chosen, today's date is written back to the picker, so the
                // export and the screen show the same date.
                if (this.dtpZUSDataEwidencja.SelectedDate == null)
                {
                    dtpZUSDataEwidencja.SelectedDate = DateTime.Now;
                }
                wyjsciowyKod = kduExport.ExportZPA(wybranaSciezka, firma, zgloszenie, chbZUSCzyJednostkaBudz.IsChecked.Value, chbZUSCzyZakladBudz.IsChecked.Value,
                                                    chbZUSWpisEwidencja.IsChecked.Value, txtZUSOrganBudz.Text,
                                                    txtZUSOrganEwidencja.Text, dtpZUSDataEwidencja.SelectedDate.Value, txtZUSNrWpisuEwidencja.Text);
                if (wyjsciowyKod != 0)
                {
                    DateTime StopTemp = dtpZUSZakresDo.SelectedDate.Value;

                    File.Delete(wybranaSciezka);
                    ObslugaBleduKDUExport(wyjsciowyKod);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }

        #endregion

        #region RSA

        #region Wyliczenia


        /// <summary>
        /// Concatenates the sick-day periods, then the other absence types, then the benefit
        /// entries. The list is not re-sorted, and the result keeps the id of the sick-day part.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id)
        {
            DniChoroboweDoRSA RsaChorobowe = WyliczDniChoroboweDoRSA(okno, id);
            DniChoroboweDoRSA RsaNieChorobowe = WyliczDniNieChoroboweDoRSA(okno, id);
            DniChoroboweDoRSA RsaZSwiadczen = WyliczDniDoRSAZeSwiadczen(okno.pasek.swiadczeniaDodatkoweZmodyfikowane, id);
            for (int i = 0; i < RsaNieChorobowe.przedzialyChorobowe.Count; i++)
            {
                RsaChorobowe.przedzialyChorobowe.Add(RsaNieChorobowe.przedzialyChorobowe[i]);
            }
            for (int i = 0; i < RsaZSwiadczen.przedzialyChorobowe.Count; i++)
            {
                RsaChorobowe.przedzialyChorobowe.Add(RsaZSwiadczen.przedzialyChorobowe[i]);
            }
            return RsaChorobowe;
        }

        /// <summary>
        /// Builds one period per run of consecutive maternity-leave days, with typDnia set to the
        /// given code. Each day adds the same amount, the per-day rate of the 100 percent sick
        /// label. Example: 4 days at 110.00 give 440.00.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id, int typ)
        {
            DniChoroboweDoRSA daneDoRSA = new DniChoroboweDoRSA();
            daneDoRSA.id = id;
            double macierzynskiePLN = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
            for (int i = 0; i < oknoDetaliPlacowych.listaDob.Count; i++)
            {
                int j;
                if (oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.urlopMacierzynski)
                {
                    j = i;
                    PrzedzialyChorobowe przedzialKolejny = new PrzedzialyChorobowe();
                    przedzialKolejny.poczatek = oknoDetaliPlacowych.listaDob[j].data;
                    przedzialKolejny.doZaplaty = 0;
                    przedzialKolejny.typDnia = typ;
                    int ile = 0;
                    while (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.urlopMacierzynski)
                    {
                        przedzialKolejny.doZaplaty += macierzynskiePLN;
                        ile++;
                        j++;
                        if (j >= oknoDetaliPlacowych.listaDob.Count)
                        {
                            break;
                        }
                    }
                    // Day j is past the end or not of this type, so skipping it with the loop's
                    // i++ drops no period.
                    i = j;
                    przedzialKolejny.ileDni = ile;
                    // At least one day is always counted, so j - 1 is the last day of the run and
                    // is never before i.
                    przedzialKolejny.koniec = oknoDetaliPlacowych.listaDob[j - 1].data;
                    // This keeps the end no earlier than the start when listaDob is not in date
                    // order.
                    if (przedzialKolejny.koniec < przedzialKolejny.poczatek)
                    {
                        przedzialKolejny.koniec = przedzialKolejny.poczatek;
                    }
                    daneDoRSA.przedzialyChorobowe.Add(przedzialKolejny);
                }
            }
            return daneDoRSA;
        }

        /// <summary>
        /// Builds one period per run of consecutive days of the given absence type. The per-day
        /// amount comes from KwotaWSwiadczeniach, so every type except urlopMacierzynski gets
        /// periods with doZaplaty of 0.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id, TypNieobecnosci typ)
        {
            DniChoroboweDoRSA daneDoRSA = new DniChoroboweDoRSA();
            daneDoRSA.id = id;
            double swiadczeniowePLN = KwotaWSwiadczeniach(okno, typ);
            for (int i = 0; i < oknoDetaliPlacowych.listaDob.Count; i++)
            {
                int j;
                if (oknoDetaliPlacowych.listaDob[i].typNieobecnosci == typ)
                {
                    j = i;
                    PrzedzialyChorobowe przedzialKolejny = new PrzedzialyChorobowe();
                    przedzialKolejny.poczatek = oknoDetaliPlacowych.listaDob[j].data;
                    przedzialKolejny.doZaplaty = 0;
                    // int.Parse throws FormatException if the code looked up for this type is not
                    // a whole number.
                    przedzialKolejny.typDnia = int.Parse(Pomocnicze.TypPrzedzialuChorobowego(typ, zusAssistant.kodySwiadczenia));
                    int ile = 0;
                    while (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == typ)
                    {
                        przedzialKolejny.doZaplaty += swiadczeniowePLN;
                        ile++;
                        j++;
                        if (j >= oknoDetaliPlacowych.listaDob.Count)
                        {
                            break;
                        }
                    }
                    i = j;
                    przedzialKolejny.ileDni = ile;
                    przedzialKolejny.koniec = oknoDetaliPlacowych.listaDob[j - 1].data;
                    if (przedzialKolejny.koniec < przedzialKolejny.poczatek)
                    {
                        przedzialKolejny.koniec = przedzialKolejny.poczatek;
                    }
                    daneDoRSA.przedzialyChorobowe.Add(przedzialKolejny);
                }
            }
            return daneDoRSA;
        }

        /// <summary>
        /// Collects the periods for each assigned absence type one type after another, so the
        /// result is grouped by type, not sorted by date.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniNieChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            List<TypNieobecnosci> typyObecnosci = ListaPrzydzielonychTypow(zusAssistant.kodySwiadczenia);
            List<DniChoroboweDoRSA> czesciowyRSA = new List<DniChoroboweDoRSA>();
            DniChoroboweDoRSA RSA = new DniChoroboweDoRSA();
            for (int i = 0; i < typyObecnosci.Count; i++)
            {
                RSA = WyliczDniDoRSA(okno, id, typyObecnosci[i]);
                czesciowyRSA.Add(RSA);
            }
            DniChoroboweDoRSA nieChorobowe = new DniChoroboweDoRSA();
            nieChorobowe.id = id;
            for (int i = 0; i < czesciowyRSA.Count; i++)
            {
                for (int j = 0; j < czesciowyRSA[i].przedzialyChorobowe.Count; j++)
                {
                    nieChorobowe.przedzialyChorobowe.Add(czesciowyRSA[i].przedzialyChorobowe[j]);
                }
            }
            return nieChorobowe;
        }

        /// <summary>
        /// Keeps the absence types assigned in the code list, in list order. It skips chorobowe80
        /// and the enum's default value. A type that appears twice is kept twice, so its periods
        /// are also reported twice.
        /// </summary>
        public List<TypNieobecnosci> ListaPrzydzielonychTypow(List<KodZUS> lista)
        {
            List<TypNieobecnosci> przydzielone = new List<TypNieobecnosci>();
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].typNieobecnosci != TypNieobecnosci.chorobowe80 && lista[i].typNieobecnosci != default(TypNieobecnosci))
                {
                    przydzielone.Add(lista[i].typNieobecnosci);
                }
            }
            return przydzielone;
        }

        /// <summary>
        /// Only entries flagged zasilek count. Both dates are parsed from opis, and the entry is
        /// dropped when either parse gives DateTime.MinValue. The day count is inclusive: from the
        /// 3rd to the 7th gives 5. The dates are used as given, so an end one day before the start
        /// gives 0 days.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSAZeSwiadczen(List<DodatkoweSwiadczenie> lista, int id)
        {
            DniChoroboweDoRSA RSA = new DniChoroboweDoRSA();
            RSA.id = id;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].zasilek)
                {
                    DateTime cnv1 = Pomocnicze.DataSwiadczenia(lista[i].opis, 1);
                    if (cnv1 != DateTime.MinValue)
                    {
                        DateTime cnv2 = Pomocnicze.DataSwiadczenia(lista[i].opis, 2);
                        if (cnv2 != DateTime.MinValue)
                        {
                            PrzedzialyChorobowe przedzial = new PrzedzialyChorobowe();
                            przedzial.poczatek = cnv1;
                            przedzial.koniec = cnv2;
                            przedzial.doZaplaty = lista[i].wysokosc;
                            przedzial.ileDni = ((cnv2 - cnv1).Days + 1);
                            przedzial.typDnia = Pomocnicze.KodSwiadczenia(lista[i]);
                            RSA.przedzialyChorobowe.Add(przedzial);
                        }
                    }
                }
            }
            return RSA;
        }

        /// <summary>
        /// Splits the days into periods of consecutive sick days (100, 80 or 70 percent), which may
        /// mix percentages. Each day adds the per-day amount for its percentage, plus the holiday
        /// extra when CzySwietoWDS is not "0". Example: 3 days at 100 percent with a rate of
        /// 120.00, one of them a holiday with an extra of 30.00, gives 390.00.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            DniChoroboweDoRSA daneDoRSA = new DniChoroboweDoRSA();
            daneDoRSA.id = id;
            // max is the total of the 70, 80 and 100 percent sick days in the summary. cost counts
            // the sick days already placed in periods across all runs, not per run.
            int max = (okno.podsumowanie.chorobowe70 + okno.podsumowanie.chorobowe80 + okno.podsumowanie.chorobowe100);
            int cost = 0;
            // The rates are parsed from the labels of oknoDetaliPlacowych, so they reflect
            // whatever the window last showed. This is why the window is fully loaded and begun
            // before this runs.
            double doZaplaty = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
            double doZaplatySwieta = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100Dodatek.Content.ToString());
            double doZaplaty2 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80PLNH.Content.ToString());
            double doZaplatySwieta2 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80Dodatek.Content.ToString());
            double doZaplaty3 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70PLNH.Content.ToString());
            double doZaplatySwieta3 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70Dodatek.Content.ToString());
            for (int i = 0; i < oknoDetaliPlacowych.listaDob.Count; i++)
            {
                if (oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe100 || oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe70 || oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe80)
                {
                    int j;
                    j = i;
                    PrzedzialyChorobowe przedzialKolejny = new PrzedzialyChorobowe();
                    przedzialKolejny.typDnia = 0;
                    przedzialKolejny.poczatek = oknoDetaliPlacowych.listaDob[j].data;
                    przedzialKolejny.doZaplaty = 0;
                    int ile = 0;
                    if (cost < max)
                    {
                        przedzialKolejny.CzyFP = true;
                        przedzialKolejny.rodzaj = TypDnia.choroboweFP;
                    }
                    else
                    {
                        przedzialKolejny.rodzaj = TypDnia.choroboweZUS;
                    }
                    while ((oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                            oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                            oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe80) &&
                            ((przedzialKolejny.CzyFP && cost < max) || !przedzialKolejny.CzyFP))
                    {
                        if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe100)
                        {
                            przedzialKolejny.doZaplaty += doZaplaty;
                            if (Pomocnicze.CzySwietoWDS(oknoDetaliPlacowych.listaDob[j], modulPlacowy.kierowcaAktywny) != "0")
                            {
                                przedzialKolejny.doZaplaty += doZaplatySwieta;
                            }
                        }
                        else if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe80)
                        {
                            przedzialKolejny.doZaplaty += doZaplaty2;
                            if (Pomocnicze.CzySwietoWDS(oknoDetaliPlacowych.listaDob[j], modulPlacowy.kierowcaAktywny) != "0")
                            {
                                przedzialKolejny.doZaplaty += doZaplatySwieta2;
                            }
                        }
                        else if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe70)
                        {
                            przedzialKolejny.doZaplaty += doZaplaty3;
                            if (Pomocnicze.CzySwietoWDS(oknoDetaliPlacowych.listaDob[j], modulPlacowy.kierowcaAktywny) != "0")
                            {
                                przedzialKolejny.doZaplaty += doZaplatySwieta3;
                            }
                        }
                        ile++;
                        j++;
                        cost++;
                        if (j >= oknoDetaliPlacowych.listaDob.Count)
                        {
                            break;
                        }
                    }
                    // Here the loop stops one short of j, unlike the other period builders. The
                    // cap on cost < max can end a period on a day that is still a sick day. The
                    // loop's i++ then lands on j, so that day opens the next period as a
                    // choroboweZUS one instead of being skipped.
                    i = j - 1;
                    przedzialKolejny.ileDni = ile;
                    przedzialKolejny.koniec = oknoDetaliPlacowych.listaDob[j - 1].data;
                    if (przedzialKolejny.koniec < przedzialKolejny.poczatek)
                    {
                        przedzialKolejny.koniec = przedzialKolejny.poczatek;
                    }
                    daneDoRSA.przedzialyChorobowe.Add(przedzialKolejny);
                }
            }
            return daneDoRSA;
        }

        private void ZUSRSA_Click()
        {
            // An empty selection is reported through code 100 before any file dialog opens.
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
                return;
            }

            List<Kierowca> lista = KierowcyZListBoxa(lbxPracownicyZUS);
            List<DaneZMiesiaca> daneZMiesiaca = new List<DaneZMiesiaca>();
            List<DniChoroboweDoRSA> RSAlist = new List<DniChoroboweDoRSA>();
            KDUExport kduExport = new KDUExport();
            DateTime dZUSStop = dtpZUSZakresDo.SelectedDate.Value;
            DateTime dZUSStart = dtpZUSZakresOd.SelectedDate.Value;

            // The file name uses the end of the chosen range, in yyyyMMdd form, unlike ZPA and
            // ZBA, which use today.
            string[] dane = { "ZUSRSA_", firma.nazwaSkrocona, "_", dZUSStop.ToString("yyyyMMdd"), ".xml" };
            string wybranaSciezka = string.Concat(dane);

            wybranaSciezka = ZUSShowSaveFileDialog(wybranaSciezka);
            if (wybranaSciezka != "")
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    DaneZMiesiaca daneZMiesiacaSingle = GetDaneZMiesiaca(dZUSStart, lista[i]);
                    // Each employee's report uses the first payment of the month. The RSAlist and
                    // daneZMiesiaca lists stay parallel to lista by index.
                    DniChoroboweDoRSA RSASingle = WyciaganieDobDoRSA(daneZMiesiacaSingle.listaPlatnosci[0].id, dZUSStart, dZUSStop);
                    RSAlist.Add(RSASingle);
                    daneZMiesiaca.Add(daneZMiesiacaSingle);
                }
                int wyjsciowyKod;
                wyjsciowyKod = kduExport.ExportRSA(wybranaSciezka, firma, lista, dZUSStop, dZUSStart, daneZMiesiaca, txtZUSNrRaportu.Text, RSAlist);
                if (wyjsciowyKod != 0)
                {
                    // A nonzero code deletes the chosen file, so no report file is left after a
                    // failed export.
                    File.Delete(wybranaSciezka);
                    ObslugaBleduKDUExport(wyjsciowyKod);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }


        /// <summary>
        /// An id of -1 yields an empty result whose id is left at its default. All days of the
        /// payment are loaded regardless of start and stop.
        /// </summary>
        private DniChoroboweDoRSA WyciaganieDobDoRSA(int id, DateTime start, DateTime stop)
        {
            if (id == -1)
            {
                return new DniChoroboweDoRSA();
            }
            oknoDetaliPlacowych.listaDob = Comms.WczytajDni(DateTime.MinValue, DateTime.MaxValue, 1, id, Baza, false, ci);
            PrzygotujPracownika(id);
            // This indexes element 0, so at least one payment and one pay slip must exist for this
            // id, or an exception is thrown.
            List<Platnosci> platnosci = Comms.WczytajPlatnosci(id, 1, Baza, ci);
            oknoDetaliPlacowych.platnosc = platnosci[0];
            oknoDetaliPlacowych.pasek = Comms.WczytajPasek(0, id, Baza)[0];
            oknoDetaliPlacowych.podsumowanie = Comms.WczytajPodsumowanie(id, Baza, ci);
            oknoDetaliPlacowych.podatki = Comms.WczytajSkladkiZaksiegowane(id, false, Baza);
            oknoDetaliPlacowych.pasek.swiadczeniaDodatkoweZmodyfikowane = Comms.WczytajDodatkoweSwiadczenia(id, 1, Baza);
            oknoDetaliPlacowych.daneDoPrzeliczen = Comms.WczytajDaneDoPrzeliczen(id, Baza);
            // A matching entry from listaPlatnosciRaportowe replaces the payment just read from
            // the database.
            for (int i = 0; i < listaPlatnosciRaportowe.Count; i++)
            {
                if (listaPlatnosciRaportowe[i].id == id)
                {
                    oknoDetaliPlacowych.platnosc = listaPlatnosciRaportowe[i];
                    break;
                }
            }
            // Begin runs only after every input above is assigned. The calculation that follows
            // reads this window's lists and labels.
            oknoDetaliPlacowych.Begin();
            DniChoroboweDoRSA doRsa = WyliczDniDoRSA(oknoDetaliPlacowych, id);
            doRsa.id = id;
            return doRsa;
        }

        /// <summary>
        /// Only urlopMacierzynski has a per-day amount. Every other type returns 0.
        /// </summary>
        public double KwotaWSwiadczeniach(WindowPaymentDetails okno, TypNieobecnosci typ)
        {
            double ret = 0;
            switch (typ)
            {
                case TypNieobecnosci.urlopMacierzynski:
                    ret = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
                    break;
                default:
                    break;
            }
            return ret;
        }

        

        #endregion

        private void ZUSDRA_Click()
        {
            List<Kierowca> lista = KierowcyZListBoxa(lbxPracownicyZUS);
            KDUExport KExp = new KDUExport();
            int wyjsciowyKod;
            DateTime dZUSStop = dtpZUSZakresDo.SelectedDate.Value;
            DateTime dZUSStart = dtpZUSZakresOd.SelectedDate.Value;

            string[] dane = { "ZUSDRA_", firma.nazwaSkrocona, "_", dZUSStop.ToString("yyyyMMdd"), ".xml" };
            string wybranaSciezka = string.Concat(dane);
            wybranaSciezka = ZUSShowSaveFileDialog(wybranaSciezka);
            if (wybranaSciezka != "")
            {
                DaneZMiesiaca suma = new DaneZMiesiaca();
                DaneZMiesiaca dane1 = new DaneZMiesiaca();
                // suma is seeded from the first listed employee's data for a date a hundred years
                // ahead, not from dZUSStart. Every employee's entry 0 is then added onto its entry
                // 0.
                DateTime startWszystko = System.DateTime.Today.AddYears(100);
                suma = GetDaneZMiesiaca(startWszystko, lista[0]);
                int liczbaFP = 0;
                if (lista.Count() > 0)
                {
                    for (int i = 0; i < lista.Count(); i++)
                    {
                        dane1 = GetDaneZMiesiaca(dZUSStart, lista[i]);
                        if (dane1.listaPlatnosci.Count() > 1)
                        {
                            #region Luka

                            WindowZUSRaportyDoEksportu okno = new WindowZUSRaportyDoEksportu();
                            okno.Owner = this;
                            okno.Title = "Wybór raportów - " + lista[i].imie + " " + lista[i].nazwisko;
                            List<string> temp = new List<string>();
                            for (int j = 0; j < dane1.listaPlatnosci.Count(); j++)
                            {
                                // Each item is prefixed with its index j, so the selection the
                                // window returns indexes listaPlatnosci. listaPaskow is indexed
                                // the same way and must stay parallel to it.
                                temp.Add(j + ". " + dane1.listaPlatnosci[j].data.ToString("dd-MM-yyyy") + " " + dane1.listaPlatnosci[j].brutto.ToString("0.00"));
                            }
                            okno.lbxWindowZUSRaportyDoEksportu.ItemsSource = temp;
                            okno.ShowDialog();

                            if (okno.ZUSListaWybranychRaportow.Count > 0)
                            {
                                // The first selected report is the main one. The other selected
                                // reports are added into it field by field.
                                int glowny = okno.ZUSListaWybranychRaportow[0];
                                for (int q = 1; q < okno.ZUSListaWybranychRaportow.Count; q++)
                                {
                                    int poboczny = okno.ZUSListaWybranychRaportow[q];
                                    dane1.listaPlatnosci[glowny].brutto += dane1.listaPlatnosci[poboczny].brutto;

                                    dane1.listaPaskow[glowny].podstawaEmerytalne += dane1.listaPaskow[poboczny].podstawaEmerytalne;
                                    dane1.listaPaskow[glowny].podstawaChorobowe += dane1.listaPaskow[poboczny].podstawaChorobowe;
                                    dane1.listaPaskow[glowny].podstawaZdrowotne += dane1.listaPaskow[poboczny].podstawaZdrowotne;
                                    dane1.listaPaskow[glowny].podstawaWypadkowe += dane1.listaPaskow[poboczny].podstawaWypadkowe;

                                    dane1.listaPaskow[glowny].rentowePr += dane1.listaPaskow[poboczny].rentowePr;
                                    dane1.listaPaskow[glowny].rentowePl += dane1.listaPaskow[poboczny].rentowePl;
                                    dane1.listaPaskow[glowny].chorobowePr += dane1.listaPaskow[poboczny].chorobowePr;
                                    dane1.listaPaskow[glowny].chorobowePl += dane1.listaPaskow[poboczny].chorobowePl;
                                    dane1.listaPaskow[glowny].zdrowotnePr += dane1.listaPaskow[poboczny].zdrowotnePr;
                                    dane1.listaPaskow[glowny].zdrowotnePl += dane1.listaPaskow[poboczny].zdrowotnePl;
                                    dane1.listaPaskow[glowny].emerytalnePr += dane1.listaPaskow[poboczny].emerytalnePr;
                                    dane1.listaPaskow[glowny].emerytalnePl += dane1.listaPaskow[poboczny].emerytalnePl;
                                    dane1.listaPaskow[glowny].wypadkowePl += dane1.listaPaskow[poboczny].wypadkowePl;
                                    dane1.listaPaskow[glowny].wypadkowePr += dane1.listaPaskow[poboczny].wypadkowePr;

                                    dane1.listaPaskow[glowny].zdrowotneZredukowane += dane1.listaPaskow[poboczny].zdrowotneZredukowane;

                                    dane1.listaPlatnosci[glowny].choroboweZUS += dane1.listaPlatnosci[poboczny].choroboweZUS;

                                    dane1.listaPaskow[glowny].FPPl += dane1.listaPaskow[poboczny].FPPl;
                                    dane1.listaPaskow[glowny].FGSPPl += dane1.listaPaskow[poboczny].FGSPPl;
                                    dane1.listaPaskow[glowny].FEPPl += dane1.listaPaskow[poboczny].FEPPl;

                                    dane1.listaPaskow[glowny].ChoroboweZUS += dane1.listaPaskow[poboczny].ChoroboweZUS;
                                    dane1.listaPaskow[glowny].ZdrowotneZUS += dane1.listaPaskow[poboczny].ZdrowotneZUS;
                                    dane1.listaPaskow[glowny].EmerytalneZUS += dane1.listaPaskow[poboczny].EmerytalneZUS;
                                    dane1.listaPaskow[glowny].WypadkoweZUS += dane1.listaPaskow[poboczny].WypadkoweZUS;
                                    dane1.listaPaskow[glowny].RentoweZUS += dane1.listaPaskow[poboczny].RentoweZUS;
                                }
                                // When the main report is not entry 0, its totals are added into
                                // entry 0, because only entry 0 feeds suma below. The gross amount
                                // at entry 0 is replaced, not added. Example: selecting 2 then 1
                                // adds report 1 into 2, and then 2 into 0.
                                if (glowny != 0)
                                {
                                    dane1.listaPlatnosci[0].brutto = dane1.listaPlatnosci[glowny].brutto;
                                    dane1.listaPaskow[0].podstawaEmerytalne += dane1.listaPaskow[glowny].podstawaEmerytalne;
                                    dane1.listaPaskow[0].podstawaChorobowe += dane1.listaPaskow[glowny].podstawaChorobowe;
                                    dane1.listaPaskow[0].podstawaZdrowotne += dane1.listaPaskow[glowny].podstawaZdrowotne;
                                    dane1.listaPaskow[0].podstawaWypadkowe += dane1.listaPaskow[glowny].podstawaWypadkowe;

                                    dane1.listaPaskow[0].rentowePr += dane1.listaPaskow[glowny].rentowePr;
                                    dane1.listaPaskow[0].rentowePl += dane1.listaPaskow[glowny].rentowePl;
                                    dane1.listaPaskow[0].chorobowePr += dane1.listaPaskow[glowny].chorobowePr;
                                    dane1.listaPaskow[0].chorobowePl += dane1.listaPaskow[glowny].chorobowePl;
                                    dane1.listaPaskow[0].zdrowotnePr += dane1.listaPaskow[glowny].zdrowotnePr;
                                    dane1.listaPaskow[0].zdrowotnePl += dane1.listaPaskow[glowny].zdrowotnePl;
                                    dane1.listaPaskow[0].emerytalnePr += dane1.listaPaskow[glowny].emerytalnePr;
                                    dane1.listaPaskow[0].emerytalnePl += dane1.listaPaskow[glowny].emerytalnePl;
                                    dane1.listaPaskow[0].wypadkowePl += dane1.listaPaskow[glowny].wypadkowePl;
                                    dane1.listaPaskow[0].wypadkowePr += dane1.listaPaskow[glowny].wypadkowePr;

                                    dane1.listaPaskow[0].zdrowotneZredukowane += dane1.listaPaskow[glowny].zdrowotneZredukowane;

                                    // zaChorobowe and macierzynski are carried into entry 0 here
                                    // only. The merge of the other selected reports above does not
                                    // add them.
                                    dane1.listaPlatnosci[0].zaChorobowe += dane1.listaPlatnosci[glowny].zaChorobowe;
                                    dane1.listaPlatnosci[0].macierzynski += dane1.listaPlatnosci[glowny].macierzynski;

                                    dane1.listaPlatnosci[0].choroboweZUS += dane1.listaPlatnosci[glowny].choroboweZUS;

                                    dane1.listaPaskow[0].FPPl += dane1.listaPaskow[glowny].FPPl;
                                    dane1.listaPaskow[0].FGSPPl += dane1.listaPaskow[glowny].FGSPPl;
                                    dane1.listaPaskow[0].FEPPl += dane1.listaPaskow[glowny].FEPPl;

                                    dane1.listaPaskow[0].ChoroboweZUS += dane1.listaPaskow[glowny].ChoroboweZUS;
                                    dane1.listaPaskow[0].ZdrowotneZUS += dane1.listaPaskow[glowny].ZdrowotneZUS;
                                    dane1.listaPaskow[0].EmerytalneZUS += dane1.listaPaskow[glowny].EmerytalneZUS;
                                    dane1.listaPaskow[0].WypadkoweZUS += dane1.listaPaskow[glowny].WypadkoweZUS;
                                    dane1.listaPaskow[0].RentoweZUS += dane1.listaPaskow[glowny].RentoweZUS;
                                }
                            }
                            else
                            {
                                // anulowano operację
                                return;
                            }
                            #endregion
                        }
                        suma.listaPaskow[0].emerytalnePl += dane1.listaPaskow[0].emerytalnePl;
                        suma.listaPaskow[0].emerytalnePr += dane1.listaPaskow[0].emerytalnePr;
                        suma.listaPaskow[0].rentowePl += dane1.listaPaskow[0].rentowePl;
                        suma.listaPaskow[0].rentowePr += dane1.listaPaskow[0].rentowePr;
                        suma.listaPaskow[0].chorobowePl += dane1.listaPaskow[0].chorobowePl;
                        suma.listaPaskow[0].chorobowePr += dane1.listaPaskow[0].chorobowePr;
                        suma.listaPaskow[0].wypadkowePl += dane1.listaPaskow[0].wypadkowePl;
                        suma.listaPaskow[0].wypadkowePr += dane1.listaPaskow[0].wypadkowePr;
                        suma.listaPaskow[0].podstawaWypadkowe += dane1.listaPaskow[0].podstawaWypadkowe;
                        suma.listaPaskow[0].sumaSkladekPlatnika += dane1.listaPaskow[0].sumaSkladekPlatnika;
                        suma.listaPaskow[0].sumaSkladekPracownika += dane1.listaPaskow[0].sumaSkladekPracownika;
                        suma.listaPlatnosci[0].zaChoroboweZUS += dane1.listaPlatnosci[0].zaChoroboweZUS;
                        suma.listaPlatnosci[0].macierzynski += dane1.listaPlatnosci[0].macierzynski;
                        suma.listaPlatnosci[0].zaChorobowe += dane1.listaPlatnosci[0].zaChorobowe;
                        suma.listaPlatnosci[0].choroboweZUS += dane1.listaPlatnosci[0].choroboweZUS;
                        suma.listaPlatnosci[0].choroboweFP += dane1.listaPlatnosci[0].choroboweFP;
                        suma.listaPlatnosci[0].skladkiZUS += dane1.listaPlatnosci[0].skladkiZUS;
                        suma.listaPaskow[0].zdrowotneZredukowane += dane1.listaPaskow[0].zdrowotneZredukowane;
                        suma.listaPaskow[0].zdrowotnePl += dane1.listaPaskow[0].zdrowotnePl;
                        suma.listaPaskow[0].zdrowotnePr += dane1.listaPaskow[0].zdrowotnePr;
                        suma.listaPaskow[0].FPPl += dane1.listaPaskow[0].FPPl;
                        suma.listaPaskow[0].FEPPl += dane1.listaPaskow[0].FEPPl;
                        suma.listaPaskow[0].FGSPPl += dane1.listaPaskow[0].FGSPPl;
                        suma.listaPaskow[0].ChoroboweZUS += dane1.listaPaskow[0].ChoroboweZUS;
                        suma.listaPaskow[0].ZdrowotneZUS += dane1.listaPaskow[0].ZdrowotneZUS;
                        suma.listaPaskow[0].EmerytalneZUS += dane1.listaPaskow[0].EmerytalneZUS;
                        suma.listaPaskow[0].WypadkoweZUS += dane1.listaPaskow[0].WypadkoweZUS;
                        suma.listaPaskow[0].RentoweZUS += dane1.listaPaskow[0].RentoweZUS;
                        // The count passed to the export covers employees whose FEPPl is above
                        // zero, not all employees.
                        if (dane1.listaPaskow[0].FEPPl > 0)
                        {
                            liczbaFP++;
                        }
                    }
                    // The number of listed employees is passed as the count of insured people in
                    // the declaration.
                    wyjsciowyKod = (KExp.ExportDRA(wybranaSciezka, firma, dZUSStop, lista.Count(), suma, txtZUSNrRaportu.Text, (int)liczbaFP));
                    if (wyjsciowyKod != 0)
                    {
                        File.Delete(wybranaSciezka);
                        ObslugaBleduKDUExport(wyjsciowyKod);
                    }
                    else
                    {
                        MessageBox.Show("Raport został zapisany.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu");
            }
        }


        private void ZUSZBA_Click()
        {
            KDUExport kexp = new KDUExport();
            string wybranaSciezka;
            int zmiana, wyjsciowyKod;
            string[] dane = { "ZUSZBA_", firma.nazwaSkrocona, "_", DateTime.Now.ToString("yyyyMMdd"), ".xml" };
            wybranaSciezka = string.Concat(dane);
            wybranaSciezka = ZUSShowSaveFileDialog(wybranaSciezka);
            if (wybranaSciezka != "")
            {
                // The change type is 1-based. With no selection, SelectedIndex is -1 and the
                // export receives 0.
                zmiana = lbxZUSRodzajZmiany.SelectedIndex + 1; 
                wyjsciowyKod = kexp.ExportZBA(wybranaSciezka, firma, zmiana); 
                if (wyjsciowyKod != 0)
                {
                    File.Delete(wybranaSciezka);
                    ObslugaBleduKDUExport(wyjsciowyKod);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu");
            }
        }

        #endregion

        #endregion
    }
}
