/*
 * Drives the payroll and employment-contract parts of the main window for the active driver,
 * modulPlacowy.kierowcaAktywny. It covers editing one additional benefit, listing benefits and
 * absences, totalling a year's overtime, reading and estimating lump-sum (Ryczalty) fields,
 * checking contract end dates, and creating, switching and archiving contracts. Handlers usually
 * find the driver's position in modulPlacowy.listaKierowcow by ID and update that entry as well as
 * the active driver. Changes are stored through Comms against Baza. Modal dialogs are shown first,
 * and state is reloaded only after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;

using System.Data.SqlServerCe;
using Telerik.Reporting;
using Telerik.Reporting.Processing;


using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Controls;


using Microsoft.Xades;



namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Opens the benefit dialog in modify mode, prefilled from the benefit selected in
        /// LbxSwiadczeniaPracownicze. The list box index is used directly as the index into the
        /// driver's dodatkoweSwiadczenia, so both must stay in the same order.
        /// </summary>
        private void btnModyfikujSwiadczenie_Click(object sender, RoutedEventArgs e)
        {
            WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(zusAssistant, Baza);

            wds.Owner = this;
            wds.modify = true;
            wds.idPracownika = modulPlacowy.kierowcaAktywny.ID;
            wds.idPlatnosci = -1;

            int i = LbxSwiadczeniaPracownicze.SelectedIndex;
            int k = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);

            DodatkoweSwiadczenie swiadczenie = modulPlacowy.listaKierowcow[k].danePlacowe.dodatkoweSwiadczenia[i];

            wds.id = swiadczenie.id;

            wds.idPracownika = modulPlacowy.kierowcaAktywny.ID;
            wds.txtTytul.Text = swiadczenie.opis;

            // The sign of wysokosc marks a deduction, and the dialog gets it split into a check
            // box and a magnitude. For example, -150 sets chbOdliczenie and shows "150" in
            // txtWysokosc.
            if (swiadczenie.wysokosc < 0)
                wds.chbOdliczenie.IsChecked = true;
            else
                wds.chbOdliczenie.IsChecked = false;

            wds.txtWysokosc.Text = Math.Abs(swiadczenie.wysokosc).ToString();

            wds.chbPodatek.IsChecked = swiadczenie.podatek;

            wds.chbSkladkiChorobowe.IsChecked = swiadczenie.uChorobowePr;
            wds.chbSkladkiEmerytalne.IsChecked = swiadczenie.uEmerytalnePr;
            wds.chbSkladkiRentowe.IsChecked = swiadczenie.uRentowePr;
            wds.chbSkladkiZdrowotne.IsChecked = swiadczenie.uZdrowotnePr;
            wds.chbSkladkiWypadkowe.IsChecked = swiadczenie.uWypadkowePl;

            wds.chbOdNetto.IsChecked = swiadczenie.odNetto;
            wds.chbSkalowaneChorobowym.IsChecked = swiadczenie.czyPomniejszaneOChorobowe;
            wds.chbSkalowaneNieobecnosciami.IsChecked = swiadczenie.czyPomniejszaneONieobecnosci;
            wds.chbSkalowaneUrlopem.IsChecked = swiadczenie.czyPomniejszaneOUrlop;

            // Enum values are cast straight to combo indices, so each combo's item order must
            // match its enum's order.
            wds.cmbWliczaneDoNadgodzin.SelectedIndex = (int)swiadczenie.wliczaneDoNadgodzin;
            wds.cmbWliczaneDoUrlopu.SelectedIndex = (int)swiadczenie.wliczaneDoUrlopu;
            wds.chbWyliczaneZGodzin.IsChecked = swiadczenie.wyliczaneZGodzin;

            // The +1 skips the combo's first item, so the benefit codes start at index 1.
            wds.cmbOdpowiadajacyKod.SelectedIndex = zusAssistant.IndeksKoduSwiadczenia(swiadczenie.idKodSwiadczenia.ToString()) + 1;

            wds.ShowDialog();

            // These reloads run however the dialog was closed, so the list box and current
            // payments always reflect the stored benefits afterwards.
            GetSwiadczeniaPlatnosci();
            CzysciPrzygotujPlatnosciBiezace();

            SwiadczeniaDodatkoweLbx();
            panelEwidencyjnyChanged = true;
        }
        
        /// <summary>
        /// Appends descriptions without clearing the list box first. When nowy is true, the fixed
        /// id -2 is passed in place of the active driver's ID.
        /// </summary>
        private void WypelnijListeSwiadczenPracownicy(bool nowy)
        {
            int id;

            if (nowy == true)
                id = -2;
            else
                id = modulPlacowy.kierowcaAktywny.ID;

            List<DodatkoweSwiadczenie> listaDodatkow = Comms.WczytajDodatkoweSwiadczenia(id, 0, Baza);

            for (int i = 0; i < listaDodatkow.Count; i++)
                LbxSwiadczeniaPracownicze.Items.Add(listaDodatkow[i].opis);
        }

        /// <summary>
        /// Totals a driver's recorded days for one calendar year and returns the overtime as
        /// Minuty2Time text.
        /// </summary>
        private string ZsumujNadgodziny(Kierowca k, int year)
        {
            // Parses "year-01-01" with the ci culture; stop is the last day of that year.
            DateTime start = DateTime.Parse(year + "-01-01", ci);
            DateTime stop = start.AddYears(1).AddDays(-1);

            ListaDni dni = Comms.WczytajDni(start, stop, 0, k.ID, Baza, false, ci);

            int norma = 0, realna = 0, nad50 = 0, nad100 = 0, min = 0, przestoj = 0, nieobecnosc = 0, przestojPoczatkowy = 0, rnad = 0;

            for (int i = 0; i < dni.Count; i++)
            {
                norma += dni[i].norma;
                realna += dni[i].realna;
                nad50 += dni[i].nadgodziny50;
                nad100 += dni[i].nadgodziny100;
                przestoj += dni[i].przestoj;
                nieobecnosc += dni[i].nieobecnosc;
                przestojPoczatkowy += dni[i].przestojPoczatkowy;
                rnad += dni[i].rnad100 + dni[i].rnad50;
            }

            // Because nad50 and nad100 are subtracted here and added back on the next line, the
            // total equals realna + przestoj + rnad + nieobecnosc - norma. For example, realna
            // 10000, przestoj 200, rnad 300, nieobecnosc 500, norma 10000, nad50 400 and nad100
            // 100 give min 500 and a total of 1000.
            min = realna + przestoj + rnad + nieobecnosc - nad50 - nad100 - norma;

            string nadSuma = Pomocnicze.Minuty2Time(nad50 + nad100 + min);

            return nadSuma;
        }

        /// <summary>
        /// Uses the year of modulPlacowy.poczatek, not the current date.
        /// </summary>
        private void btnKNNadgodziny_Click(object sender, RoutedEventArgs e)
        {
            int year = modulPlacowy.poczatek.Year;

            string nad = ZsumujNadgodziny(modulPlacowy.kierowcaAktywny, year);

            MessageBox.Show("W roku " + year + " zaksięgowano nadgodziny w ilości: " + nad.ToString());

        }

        /// <summary>
        /// Rebuilds listOfAbsences from scratch, one "start - stop: typ" line per absence of the
        /// active driver, with dates in the current culture's short format.
        /// </summary>
        public void CreateListofAbsencesForLbx()
        {
            string NewLine;
            listOfAbsences.Clear();
            for (int i = 0; i < modulPlacowy.kierowcaAktywny.listaNieobecnosci.Count; i++)
            {
                DateTime Start = modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start.Date;
                NewLine = Start.ToShortDateString();
                NewLine = NewLine + " - " + modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].stop.Date.ToShortDateString();
                NewLine = NewLine + ": " + modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].typ.ToString() + "";

                listOfAbsences.Add(NewLine);
            }

        }

        /// <summary>
        /// Builds a Ryczalty from the PR fields with IdPlatnosci and skala set to 0. Each amount is
        /// converted by ObjectToLDouble and then ObjectToDouble, the same format the estimate
        /// buttons write. Each IsChecked.Value throws InvalidOperationException if a check box is
        /// indeterminate (null).
        /// </summary>
        private Ryczalty RyczaltZPol(int idPracownika)
        {
            Ryczalty r = new Ryczalty();
            r.IdPracownika = idPracownika;
            r.IdPlatnosci = 0;
            r.nadgodziny = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRNadgodziny.Text));
            r.dyzury = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRDyzury.Text));
            r.nocne = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRNocne.Text));
            r.pracaWTrudnychWarunkach = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRTrudneWarunki.Text));
            r.sredniotygodniowe = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRSredniotygodniowe.Text));
            r.nis = Pomocnicze.ObjectToDouble(Pomocnicze.ObjectToLDouble(txtPRNiS.Text));
            r.czyDyzury = chbPRDyzury.IsChecked.Value;
            r.czyNadgodziny = chbPRNadgodziny.IsChecked.Value;
            r.czyNiS = chbPRNiS.IsChecked.Value;
            r.czyNocne = chbPRNocne.IsChecked.Value;
            r.czyPracaWTrudnychWarunkach = chbPRTrudneWarunki.IsChecked.Value;
            r.czySkalowane = chbPRCzyRyczaltSkalowany.IsChecked.Value;
            r.czySredniotygodniowe = chbPRSredniotygodniowe.IsChecked.Value;
            r.skala = 0;

            return r;
        }

        /// <summary>
        /// Each estimate button calls WyliczRyczalt with its own selector: 1 for NiS, 2 for
        /// sredniotygodniowe, 3 for dyzury, 4 for nocne and 5 for trudne warunki. The result goes
        /// into the matching text box, which RyczaltZPol reads later.
        /// </summary>
        private void btnPROszacujRyczaltDyzury_Click(object sender, RoutedEventArgs e)
        {
            double ryczalt = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 3);

            txtPRDyzury.Text = Pomocnicze.ObjectToLDouble(ryczalt);
        }

        private void btnPROszacujRyczaltNocne_Click(object sender, RoutedEventArgs e)
        {
            double ryczalt = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 4);

            txtPRNocne.Text = Pomocnicze.ObjectToLDouble(ryczalt);
        }

        private void btnPROszacujRyczaltTrudneWarunki_Click(object sender, RoutedEventArgs e)
        {
            double ryczalt = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 5);

            txtPRTrudneWarunki.Text = Pomocnicze.ObjectToLDouble(ryczalt);
        }

        private void btnPROszacujRyczaltSredniotygodniowe_Click(object sender, RoutedEventArgs e)
        {
            double ryczalt = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 2);

            txtPRSredniotygodniowe.Text = Pomocnicze.ObjectToLDouble(ryczalt);
        }

        private void btnPROszacujRyczaltNis_Click(object sender, RoutedEventArgs e)
        {
            double ryczalt = modulPlacowy.WyliczRyczalt(modulPlacowy.kierowcaAktywny, 1);

            txtPRNiS.Text = Pomocnicze.ObjectToLDouble(ryczalt);
        }
        
        private void dtpZakonczenieUmowy_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped while firstLoad is set, so filling the form does not trigger validation.
            if (!firstLoad)
            {
                DateTime zasran = dtpPUDataZakonczenia.SelectedDate.Value;

                // An end date before the start date is replaced by start plus (period index + 1)
                // months. Setting SelectedDate raises this handler again with the corrected date.
                if (zasran < dtpPUDataRozpoczecia.SelectedDate.Value)
                {
                    MessageBox.Show("Data zakończenia musi być późniejsza niż data rozpoczęcia umowy");
                    dtpPUDataZakonczenia.SelectedDate = dtpPUDataRozpoczecia.SelectedDate.Value.AddMonths(cmbPOkresUmowy.SelectedIndex + 1);
                    return;
                }

                DateTime kurestwo = dtpPUDataZakonczenia.SelectedDate.Value;

                // Counts calendar months only and ignores days. For example, a start in month 11
                // and an end in month 2 of the next year give 12 + 2 - 11 = 3.
                int dlugoscUmowy = ((kurestwo.Year - dtpPUDataRozpoczecia.SelectedDate.Value.Year) * 12) + (dtpPUDataZakonczenia.SelectedDate.Value.Month - dtpPUDataRozpoczecia.SelectedDate.Value.Month);

                // Contract length is capped at 60 months by moving the end date to start plus 60
                // months.
                if (dlugoscUmowy > 60)
                {
                    dtpPUDataZakonczenia.SelectedDate = dtpPUDataRozpoczecia.SelectedDate.Value.AddMonths(60);
                    dlugoscUmowy = 60;
                }

                // Combo index 0 stands for one month. An end in the same month as the start gives
                // -1, which clears the selection in a WPF ComboBox.
                cmbPOkresUmowy.SelectedIndex = dlugoscUmowy - 1;
            }
        }

        /// <summary>
        /// Lets the dialog edit the contract's extra conditions against the WarunkiUmowy table in
        /// ewidencja. When it reports changed, the conditions are reloaded from the database into
        /// the driver's list entry.
        /// </summary>
        private void btnWarunkiUmowy_Click(object sender, RoutedEventArgs e)
        {
            WindowWarunkiUmowy wwu = new WindowWarunkiUmowy();
            wwu.Owner = this;

            wwu.UmowaID = modulPlacowy.kierowcaAktywny.umowa.ID;
            wwu.listaWarunkow = modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe;
            wwu.tabela = ewidencja.Tables["WarunkiUmowy"];

            wwu.ShowDialog();

            if (wwu.changed == true)
            {
                int indexKierowcy = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                modulPlacowy.listaKierowcow[indexKierowcy].umowa.warunkiDodatkowe = Comms.WczytajWarunkiUmowy(modulPlacowy.listaKierowcow[indexKierowcy].umowa.ID, Baza, 0);
            }
        }

        /// <summary>
        /// After the contract-list dialog closes, its list replaces umowyOPrace on both the active
        /// driver and the list entry. If a different contract was chosen, the current one is first
        /// marked archiwalna = 1, saved and removed, and then the chosen contract becomes current.
        /// </summary>
        private void btnListaUmow_Click(object sender, RoutedEventArgs e)
        {
            WindowUmowyOPrace wuop = new WindowUmowyOPrace(modulPlacowy.kierowcaAktywny, Baza, firma);
            wuop.ShowDialog();

            modulPlacowy.kierowcaAktywny.umowyOPrace = wuop.lista;
            int kIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            modulPlacowy.listaKierowcow[kIndex].umowyOPrace = wuop.lista;

            if (wuop.idSelected > -1)
            {
                for (int i = 0; i < wuop.lista.Count; i++)
                {
                    if (wuop.lista[i].ID == wuop.idSelected)
                    {
                        if (modulPlacowy.kierowcaAktywny.umowa.ID != wuop.idSelected)
                        {
                            modulPlacowy.kierowcaAktywny.umowa.archiwalna = 1;
                            Comms.ZapiszKierowcaUmowa(modulPlacowy.kierowcaAktywny.umowa, true, Baza);
                            Comms.UsunUmoweKierowcy(modulPlacowy.kierowcaAktywny.umowa.ID, 1, Baza);
                        }

                        modulPlacowy.kierowcaAktywny.umowa = wuop.lista[i];
                        modulPlacowy.listaKierowcow[kIndex].umowa = wuop.lista[i];
                        break;
                    }
                }
            }

            // Refreshes the driver panel in every case, including when nothing was selected.
            UpdatePanelKierowcyPoWyborze();
        }

        /// <summary>
        /// Saves the form's contract as an archived record and copies each extra condition of the
        /// current contract under the new ID.
        /// </summary>
        private void btnArchiwizuj_Click(object sender, RoutedEventArgs e)
        {
            KierowcaUmowa umowa = UtworzUmoweKierowcy(modulPlacowy.kierowcaAktywny.ID);
            umowa.archiwalna = 1;

            int umowaId = Comms.ZapiszKierowcaUmowa(umowa, true, Baza);

            for (int i = 0; i < modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe.Count; i++)
            {
                Comms.ZapiszWarunekUmowy(modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe[i], Baza, umowaId, false);
            }

            Comms.WczytajUmowe(0, modulPlacowy.kierowcaAktywny.ID, Baza, 0);
            Comms.WczytajUmowe(1, 0, Baza, 0);

            // The ID returned by the save is assigned before the contract is added, so the
            // in-memory entry matches the stored record.
            umowa.ID = umowaId;
            modulPlacowy.kierowcaAktywny.umowyOPrace.Add(umowa);

            int k = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
        }

        /// <summary>
        /// Builds a KierowcaUmowa from the contract form fields without saving it.
        /// </summary>
        private KierowcaUmowa UtworzUmoweKierowcy(int id)
        {
            KierowcaUmowa umowa = new KierowcaUmowa();

            DateTime okresProbny;

            // The dismissal date is used only when the text is not "Brak", parses as a date and
            // the check box is not false (null passes). Otherwise DateTime.MinValue stands for no
            // date.
            if (dtpPUDataZwolnienia.Text != "Brak" &&
                DateTime.TryParse(dtpPUDataZwolnienia.Text, out okresProbny) &&
                chbPUDataZwolnienia.IsChecked != false)
            {
                okresProbny = dtpPUDataZwolnienia.SelectedDate.Value;
            }
            else
                okresProbny = DateTime.MinValue;

            umowa.IDPracownika = id;

            // The conditions list comes from a freshly constructed Kierowca, not from the active
            // driver's contract.
            var kierowca = new Kierowca();

            // czasUmowy is read only for the "określony" item; otherwise it stays at its default.
            if (cmbPCzasUmowy.SelectedItem.ToString() == "określony")
            {
                umowa.czasOkreslony = true;
                umowa.czasUmowy = Pomocnicze.ObjectToInt(cmbPOkresUmowy.SelectedItem);
            }
            else
            {
                umowa.czasOkreslony = false;
            }

            umowa.dataZawarcia = dtpPUDataZawarcia.SelectedDate.Value;
            umowa.dataZwolnienia = okresProbny;
            umowa.pierwszyDzienWPracy = dtpPUDataRozpoczecia.SelectedDate.Value;
            umowa.stanowisko = txtStanowisko.Text;
            umowa.warunkiDodatkowe = kierowca.umowa.warunkiDodatkowe;
            umowa.miejsceWykonywania = txtPUMiejsceWykonywania.Text;

            umowa.pZasadnicza = Pomocnicze.ObjectToDouble(txtPPZasadnicza.Text);
            umowa.dFunkcyjny = Pomocnicze.ObjectToDouble(txtPDFunkcyjny.Text);
            umowa.dStazowy = Pomocnicze.ObjectToDouble(txtPDStazowy.Text);
            umowa.rozliczenie = cmbPPStawka.SelectedIndex;
            // oRozliczeniowy is the combo index plus one, so index 0 stores 1.
            umowa.oRozliczeniowy = cmbPOkresRozliczeniowyIlosc.SelectedIndex + 1;

            return umowa;
        }

        /// <summary>
        /// Stores a contract built from the form with the false flag. The returned ID is not kept.
        /// </summary>
        private void UtworzUmowe(int id)
        {
            KierowcaUmowa umowaTmp = UtworzUmoweKierowcy(id);
            Comms.ZapiszKierowcaUmowa(umowaTmp, false, Baza);
        }

        /// <summary>
        /// Removes the existing contract before saving the replacement with the true flag. Only
        /// kierowcaAktywny.umowa receives the new contract and its returned ID here.
        /// </summary>
        private void ZmienUmowe(Kierowca k)
        {
            Comms.UsunUmoweKierowcy(k.umowa.ID, 1, Baza);

            KierowcaUmowa umowaTmp = UtworzUmoweKierowcy(k.ID);
            umowaTmp.ID = Comms.ZapiszKierowcaUmowa(umowaTmp, true, Baza);

            modulPlacowy.kierowcaAktywny.umowa = umowaTmp;
        }

    }
}
