/*
 * Writes the ZUS RSA and ZBA XML reports. For RSA, ZUSRSA_Click asks for a target file and then
 * goes through each selected driver. WyciaganieDobDoRSA loads that driver's days, payment, payslip
 * and benefits into the shared oknoDetaliPlacowych window and calls Begin on it. WyliczDniDoRSA
 * then turns the loaded data into dated intervals with amounts. All drivers' results go to
 * KDUExport in one call. If the export returns a nonzero code, the file is deleted and
 * ObslugaBleduKDUExport reports which insured-person field was missing.
 */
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
        /// Shows a message box titled with the driver's first and last name. Code 100 means no
        /// employee was selected. Codes 2, 10, 4, 6 and 8 name the missing field (insurance number,
        /// PESEL or NIP, surname, first name, PESEL). Any other code falls to default and shows
        /// nothing.
        /// </summary>
        private void ObslugaBleduKDUExport(int blad, Kierowca K)
        {
            // The field name in parentheses is placed between these two parts of the message.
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

        #endregion

        #region RSA

        #region Wyliczenia


        /// <summary>
        /// Merges intervals into the object returned by WyliczDniChoroboweDoRSA, so its id is
        /// whatever that call set. Intervals from WyliczDniNieChoroboweDoRSA are appended next,
        /// then those built from the payslip's modified additional benefits. The result keeps the
        /// order sick, non-sick, benefits.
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
        /// Groups runs of consecutive maternity-leave days from oknoDetaliPlacowych.listaDob into
        /// intervals. The okno argument is not read; only the field is. Each day in a run adds the
        /// daily amount parsed from the lblRS2Chorobowe100PLNH label, and every interval takes the
        /// given typ. For example, three maternity days at 50.00 give one interval with ileDni 3
        /// and doZaplaty 150.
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
                    // Walks forward while the days stay maternity leave. The count check stops the
                    // walk at the end of the list so the next read cannot go past it.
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
                    i = j;
                    przedzialKolejny.ileDni = ile;
                    // j now points at the first day that does not match, or at Count, so j - 1 is
                    // the last day of the run.
                    przedzialKolejny.koniec = oknoDetaliPlacowych.listaDob[j - 1].data;
                    // Keeps the end date from falling before the start date if the day list is not
                    // in date order.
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
        /// Same grouping as the maternity overload, but for any absence type. The daily amount
        /// comes from KwotaWSwiadczeniach. The interval type is the ZUS benefit code for typ,
        /// parsed as an int, so a non-numeric code makes int.Parse throw.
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
        /// Returns the absence types assigned to the ZUS codes, in list order and with duplicates
        /// kept. Codes with chorobowe80 or with the enum's default value are left out.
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
        /// Builds one interval for each additional benefit marked as zasilek. Both dates are read
        /// from its opis text (part 1 and part 2). If either date comes back as DateTime.MinValue,
        /// the benefit is skipped.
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
                            // The interval gets the whole benefit amount, not a per-day amount.
                            przedzial.doZaplaty = lista[i].wysokosc;
                            // Both ends are counted, so the 1st to the 5th of a month gives 4 + 1
                            // = 5 days.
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
        /// Builds the RSA report for every driver selected in lbxPracownicyZUS, using the date
        /// range from the two date pickers.
        /// </summary>
        private void ZUSRSA_Click()
        {
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
                return;
            }

            List<Kierowca> lista = KierowcyZListBoxa(lbxPracownicyZUS);
            List<DaneZMiesiaca> daneZMiesiaca = new List<DaneZMiesiaca>();
            List<DniChoroboweDoRSA> RSAlist = new List<DniChoroboweDoRSA>();
            KDUExport kduExport = new KDUExport();
            // SelectedDate.Value throws if either date picker is empty.
            DateTime dZUSStop = dtpZUSZakresDo.SelectedDate.Value;
            DateTime dZUSStart = dtpZUSZakresOd.SelectedDate.Value;

            // The default name is "ZUSRSA_" plus the company's short name and the end date in
            // yyyyMMdd format.
            string[] dane = { "ZUSRSA_", firma.nazwaSkrocona, "_", dZUSStop.ToString("yyyyMMdd"), ".xml" };
            string wybranaSciezka = string.Concat(dane);

            wybranaSciezka = ZUSShowSaveFileDialog(wybranaSciezka);
            // An empty path from the dialog is treated as no file chosen.
            if (wybranaSciezka != "")
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    DaneZMiesiaca daneZMiesiacaSingle = GetDaneZMiesiaca(dZUSStart, lista[i]);
                    // Each driver's intervals come from the id of the first payment in that
                    // driver's month data. RSAlist, daneZMiesiaca and lista therefore stay in the
                    // same order.
                    DniChoroboweDoRSA RSASingle = WyciaganieDobDoRSA(daneZMiesiacaSingle.listaPlatnosci[0].id, dZUSStart, dZUSStop);
                    RSAlist.Add(RSASingle);
                    daneZMiesiaca.Add(daneZMiesiacaSingle);
                }
                int wyjsciowyKod;
                wyjsciowyKod = kduExport.ExportRSA(wybranaSciezka, firma, lista, dZUSStop, dZUSStart, daneZMiesiaca, txtZUSNrRaportu.Text, RSAlist);
                if (wyjsciowyKod != 0)
                {
                    // A failed export leaves a file behind, so it is deleted before the error is
                    // shown.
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
        /// An id of -1 gives an empty result without touching the shared window. Otherwise the
        /// window is filled for that payment: days over the full date range, the employee, the
        /// first loaded payment, payslip, summary, booked contributions, benefits and recalculation
        /// data.
        /// </summary>
        private DniChoroboweDoRSA WyciaganieDobDoRSA(int id, DateTime start, DateTime stop)
        {
            if (id == -1)
            {
                return new DniChoroboweDoRSA();
            }
            oknoDetaliPlacowych.listaDob = Comms.WczytajDni(DateTime.MinValue, DateTime.MaxValue, 1, id, Baza, false, ci);
            PrzygotujPracownika(id);
            List<Platnosci> platnosci = Comms.WczytajPlatnosci(id, 1, Baza, ci);
            oknoDetaliPlacowych.platnosc = platnosci[0];
            oknoDetaliPlacowych.pasek = Comms.WczytajPasek(0, id, Baza)[0];
            oknoDetaliPlacowych.podsumowanie = Comms.WczytajPodsumowanie(id, Baza, ci);
            oknoDetaliPlacowych.podatki = Comms.WczytajSkladkiZaksiegowane(id, false, Baza);
            oknoDetaliPlacowych.pasek.swiadczeniaDodatkoweZmodyfikowane = Comms.WczytajDodatkoweSwiadczenia(id, 1, Baza);
            oknoDetaliPlacowych.daneDoPrzeliczen = Comms.WczytajDaneDoPrzeliczen(id, Baza);
            // If listaPlatnosciRaportowe has an entry with the same id, it replaces the payment
            // loaded from the database.
            for (int i = 0; i < listaPlatnosciRaportowe.Count; i++)
            {
                if (listaPlatnosciRaportowe[i].id == id)
                {
                    oknoDetaliPlacowych.platnosc = listaPlatnosciRaportowe[i];
                    break;
                }
            }
            // Begin runs only after every field of the window is set. WyliczDniDoRSA then reads
            // that prepared state.
            oknoDetaliPlacowych.Begin();
            DniChoroboweDoRSA doRsa = WyliczDniDoRSA(oknoDetaliPlacowych, id);
            // The merged object's id comes from the first sub-calculation, so the requested id is
            // set here to be sure it matches.
            doRsa.id = id;
            return doRsa;
        }

        

        #endregion


        /// <summary>
        /// Writes the ZBA report to a file named with today's date. The rest of the flow works like
        /// the RSA export.
        /// </summary>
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
                // The list index is 0-based, so the first change type is sent as 1. With no
                // selection the index is -1, which sends 0.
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
