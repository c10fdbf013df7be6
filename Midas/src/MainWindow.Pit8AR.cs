/*
 * Builds yearly tax and payroll reports from the main window and shows each in a modal report
 * viewer. RaportPit8AR loads a year's payments for the selected people and drops those tied to
 * employment. It then sums the tax advances from their pay slips per month and hands the twelve
 * sums, with derived contributions, to a WindowPIT8AR dialog before rendering a report layout
 * chosen by year. The payroll handlers read a range from two date pickers, fill or reuse shared
 * report data and set named Telerik report parameters. Several handlers overwrite a null name or
 * NIP on the shared firma object with empty strings, so later readers see the change.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Reporting;
using System.ServiceModel;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Controls;



namespace Midas
{
    /// <summary>
    /// Wygląd i obsługa poleceń w normalnym (pełnym) oknie programu
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region Raporty
        /// <summary>
        /// Runs the whole PIT8AR flow for one calendar year and returns nothing: its results reach
        /// the user only through the dialog and the report viewer. Exceptions from the data calls
        /// propagate to the caller, and OnPIT8AR turns them into a message box.
        /// </summary>
        public void RaportPit8AR(List<Kierowca> listaWybranych, int rok)
        {
            List<int> SumaZaliczek = new List<int>();
            // PlatnosciID and PlatnosciMiesiac are parallel: entry k of each describes the same
            // kept payment, and PlatnosciPaski later follows the same order, so the summing loop
            // pairs them by index.
            List<int> PlatnosciID = new List<int>();
            List<int> PlatnosciMiesiac = new List<int>();



            List<Pasek> PlatnosciPaski = new List<Pasek>();
            Pasek pasek;

            DateTime DataStart, DataStop;

            DateTime tem;

            // The range is parsed from year text with culture ci; e.g. rok 2014 gives 2014-01-01
            // to 2014-12-31.
            tem = DateTime.Parse(rok.ToString() + "-12-31", ci);
            DataStop = tem;
            DataStart = DateTime.Parse(rok.ToString() + "-01-01", ci);
            List<int> listaProw = new List<int>();
            // Only the IDs of the selected people are passed to the payment queries.
            for (int i = 0; i < listaWybranych.Count; i++)
            {
                listaProw.Add(listaWybranych[i].ID);
            }
            //Tworzenie listy płatności
            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(listaProw, DataStart, DataStop, Globals.ST_UMOWA_ZLECENIE, 0, Globals.PT_WYPLATA_NA_RACHUNEK, Baza, ci);

            // Three query results are concatenated: ST_UMOWA_ZLECENIE paid to an account,
            // ST_UMOWA_ZLECENIE paid in cash, and ST_DZIELO paid to an account; no other
            // combination enters the report.
            platnosci.AddRange(Comms.WczytajPlatnosciSpecialized(listaProw, DataStart, DataStop, Globals.ST_UMOWA_ZLECENIE, 0, Globals.PT_WYPLATA_W_KASIE, Baza, ci));

            platnosci.AddRange(Comms.WczytajPlatnosciSpecialized(listaProw, DataStart, DataStop, Globals.ST_DZIELO, 0, Globals.PT_WYPLATA_NA_RACHUNEK, Baza, ci));
            for (int i = 0; i < platnosci.Count; i++)
            {
                // Starts false, so any payment that is not ST_UMOWA_ZLECENIE, such as the
                // ST_DZIELO ones, is always kept.
                bool zaStosunek = false;
                if (platnosci[i].typUmowy == Globals.ST_UMOWA_ZLECENIE)
                {
                    bool success1 = true;
                    DodatkoweSwiadczenie SwiadczenieRachunki = new DodatkoweSwiadczenie();

                    // Only the first linked DodatkoweSwiadczenie is used; if the lookup throws,
                    // for example because index 0 of an empty result fails, the lookup is marked
                    // as failed and the fallback below runs instead.
                    try
                    {
                        SwiadczenieRachunki = Comms.WczytajDodatkoweSwiadczenia(platnosci[i].id, Globals.TS_PLATNOSC, Globals.DT_UMOWA_ZLECENIE, Baza)[0];
                    }
                    catch (Exception)
                    {
                        success1 = false;
                    }
                    // With a linked contract its zatrudniony flag decides; an idUmowy of zero
                    // counts as no link.
                    if (success1 && SwiadczenieRachunki.idUmowy != 0)
                    {
                        UmowaZlecenie UmowaRachunki = Comms.WczytajUmoweZlecenie(SwiadczenieRachunki.idUmowy, Baza, 0)[0];
                        zaStosunek = UmowaRachunki.zatrudniony;
                    }
                    else
                    {

                        // Fallback: the person's own contract type decides, and only
                        // SK_UMOWA_O_PRACE marks the payment as tied to employment.
                        int driverID = platnosci[i].idDriver;
                        Kierowca userTemp = GetKierowcaFull(driverID);
                        if (userTemp.typUmowy == Globals.SK_UMOWA_O_PRACE)
                        {
                            zaStosunek = true;
                        }
                        else
                        {
                            zaStosunek = false;
                        }
                    }
                }
                // Only payments not tied to employment are kept, together with their month from 1
                // to 12 for bucketing.
                if (!zaStosunek)
                {
                    PlatnosciID.Add(platnosci[i].id);
                    PlatnosciMiesiac.Add(platnosci[i].data.Month);
                }
            }
            // Loads the first pay slip returned for each kept payment ID; an empty result throws
            // here.
            for (int i = 0; i < PlatnosciID.Count; i++)
            {
                pasek = Comms.WczytajPasek(0, PlatnosciID[i], Baza)[0];
                PlatnosciPaski.Add(pasek);
            }

            // The twelve zero buckets must exist before the summing loop indexes into them.
            for (int i = 0; i < 12; i++)
            {
                SumaZaliczek.Add(0);
            }

            for (int i = 0; i < PlatnosciPaski.Count; i++)
            {
                // Each advance is converted through its string form by Pomocnicze.ObjectToInt and
                // added to its payment month's bucket; e.g. a March payment with zaliczkaDoUS 150
                // adds 150 to SumaZaliczek[2].
                SumaZaliczek[PlatnosciMiesiac[i] - 1] += Pomocnicze.ObjectToInt(PlatnosciPaski[i].zaliczkaDoUS.ToString());
            }

            // IlePracujeWMiesiacu receives each month's summed tax advance and Skladka a rounded
            // 0.003 share of it, both in month order for the dialog.
            List<double> IlePracujeWMiesiacu = new List<double>();
            List<double> Skladka = new List<double>();
            for (int i = 0; i < 12; i++)
            {
                // Builds the first day of month i+1: tData carries a zero-padded month and is used
                // only for i < 9, while months 10 to 12 are built without the padding.
                string tData = rok.ToString() + "-0" + (i + 1).ToString() + "-01";
                DateTime dateIl;
                if (i < 9)
                {
                    dateIl = DateTime.Parse(tData, ci);
                }
                else
                {
                    dateIl = DateTime.Parse(rok.ToString() + "-" + (i + 1).ToString() + "-01", ci);
                }
                DateTime max = dateIl.AddMonths(1);
                Pomocnicze.IlePracujeWOkresie(listaWybranych, dateIl, max);
                IlePracujeWMiesiacu.Add(SumaZaliczek[i]);
                // E.g. a monthly sum of 1000 gives 1000 * 0.003 = 3 before Pomocnicze.Zaokraglij
                // rounds it.
                Skladka.Add(Pomocnicze.Zaokraglij(SumaZaliczek[i] * 0.003));
            }

            List<Kraj> listaKrajow = Comms.WczytajListeKrajowPIT(Dane);


            // The tax office is the one whose ID matches the DefaultUrzadSkarbowy setting, looked
            // up in listaUrzedowSkarbowych.
            WindowPIT8AR PIT = new WindowPIT8AR(firma, listaUrzedowSkarbowych[UrzadSkarbowyByID(Properties.Settings.Default.DefaultUrzadSkarbowy)],
            rok, IlePracujeWMiesiacu, Skladka, listaKrajow);

            PIT.demo = isDemo;

            // Begin runs before the dialog opens, and ShowDialog blocks until the user closes it.
            PIT.Begin();
            PIT.ShowDialog();
            // Only a save value of 1 produces a report, and the dialog object itself is handed to
            // the report generator.
            if (PIT.save == 1)
            {
                // Years before 2015 use the v4 layout and later years the v6 layout; e.g. rok 2014
                // gives v4 and 2015 gives v6.
                if (rok < 2015)
                {
                    ReportPIT8ARv4 report = Reports.GenerujReportPit8ARv4(PIT);
                    WindowReportViewer reportWindow = new WindowReportViewer(report);
                    reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    reportWindow.Owner = this;
                    reportWindow.ShowDialog();
                }
                else
                {
                    ReportPIT8ARv6 report = Reports.GenerujReportPit8ARv6(PIT);
                    WindowReportViewer reportWindow = new WindowReportViewer(report);
                    reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    reportWindow.Owner = this;
                    reportWindow.ShowDialog();
                }
                this.Focus();
            }
        }

        /// <summary>
        /// Asks for a year, then runs RaportPit8AR for the people selected in lbxWorkersReports.
        /// </summary>
        private void OnPIT8AR(object sender, EventArgs e)
        {

            WindowWybierzDetaleRaportowe wRok = new WindowWybierzDetaleRaportowe(Globals.WT_PERSONEL);
            wRok.ShowDialog();

            // An output of -1 means no year was chosen, so nothing happens; any other value is
            // used as the year.
            if (wRok.output != -1)
            {
                int rok = wRok.output;
                // Any exception from the report flow is caught and shown with its message instead
                // of leaving the handler.
                try
                {
                    RaportPit8AR(KierowcyZListBoxa(lbxWorkersReports), rok);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Wystąpił błąd podczas tworzenia raportu " + ex.Message);
                }
            }
        }
        #endregion

        #region Test
        private void btnETest_Click(object sender, RoutedEventArgs e)
        {
            ListaDni ld;
            // Pomocnicze.Porownanie receives the result of Kopiuj, not the ListaDni built around
            // modulPlacowy.listaDob, and compares it for the active person.
            ld = new ListaDni(modulPlacowy.listaDob).Kopiuj();


            Pomocnicze.Porownanie(ld, modulPlacowy.kierowcaAktywny, Baza, ci);

        }
        #endregion
        #region Tworzenie raportów


        /// <summary>
        /// Shows the pay-out report for the active person only; with no active person the click
        /// does nothing.
        /// </summary>
        private void btnWynagrodzeniaDoWyplaty_Click(object sender, RoutedEventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {

                ReportDoWyplaty report = new ReportDoWyplaty();
                // Rows come from modulPlacowy.ewidencja, and every other value is passed as a
                // named report parameter.
                report.DataSource = modulPlacowy.ewidencja;

                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                // The null name and NIP are replaced on the shared firma object itself, not only
                // for this report.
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

                // Start and Stop are parsed from the label text with culture ci and reformatted as
                // yyyy-MM-dd; label text that does not parse throws FormatException.
                report.ReportParameters["Start"].Value = (DateTime.Parse(lblStart.Content.ToString(), ci)).ToString("yyyy-MM-dd");
                report.ReportParameters["Stop"].Value = (DateTime.Parse(lblStop.Content.ToString(), ci)).ToString("yyyy-MM-dd");

                report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;

                // The three payment-method amounts are passed as the raw text of their boxes,
                // without parsing.
                report.ReportParameters["NaROR"].Value = txtNaRoR.Text;
                report.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
                report.ReportParameters["WKasie"].Value = txtWKasie.Text;

                report.ReportParameters["IsDemo"].Value = isDemo;
                report.ReportParameters["NrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;

                WindowReportViewer reportWindow = new WindowReportViewer(report);
                reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                reportWindow.Owner = this;
                reportWindow.ShowDialog();
                this.Focus();
            }
        }


        private void OldbtnOdcinkiDoWyplaty_Click(object sender, RoutedEventArgs e)
        {
            // Lets the report logic run without event arguments.
            OldbtnOdcinkiDoWyplaty();
        }
        private void OldbtnOdcinkiDoWyplaty()
        {
            KierowcyZListBoxa(lbxWorkersReports);
            DateTime DataStart, DataStop;

            // SelectedDate.Value throws InvalidOperationException when a picker has no date, so
            // both pickers must be set.
            DataStart = dtpWyplatyOd.SelectedDate.Value;

            DataStop = dtpWyplatyDo.SelectedDate.Value;

            // Both branches make the same call with (1, false); the data-type choice only changes
            // the Zaksiegowanie parameter set below.
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                RaportListaPlacZOkna(1, false);
            }
            else
            {
                RaportListaPlacZOkna(1, false);
            }

            ReportOdcinkiDoWyplaty report = new ReportOdcinkiDoWyplaty();
            // The report reads the shared raportyZbiorcze.raportyZbiorcze collection after the
            // RaportListaPlacZOkna call above.
            report.DataSource = raportyZbiorcze.raportyZbiorcze;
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
            report.ReportParameters["DataStart"].Value = DataStart.ToString("yyyy-MM-dd");
            report.ReportParameters["DataStop"].Value = DataStop.ToString("yyyy-MM-dd");
            report.ReportParameters["IsDemo"].Value = isDemo;
            // Index 0 of cmbReportsDataType sets Zaksiegowanie to true and any other index sets it
            // to false.
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }
            WindowReportViewer reportWindow = new WindowReportViewer(report);
            reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            reportWindow.Owner = this;
            reportWindow.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Cost summary over the picker range: unlike the payroll lists it reads
        /// ewidencja.Wynagrodzenia2 directly and makes no RaportListaPlacZOkna call.
        /// </summary>
        private void OldbtnKoszty_Click(object sender, RoutedEventArgs e)
        {
            ReportKosztyZbiorcze report = new ReportKosztyZbiorcze();
            DateTime DataStart, DataStop;

            DataStart = dtpWyplatyOd.SelectedDate.Value;

            DataStop = dtpWyplatyDo.SelectedDate.Value;

            report.DataSource = ewidencja.Wynagrodzenia2;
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
            report.ReportParameters["IsDemo"].Value = isDemo;

            if (cmbReportsDataType.SelectedIndex == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }

            report.ReportParameters["DataStart"].Value = DataStart.ToString("yyyy-MM-dd");
            report.ReportParameters["DataStop"].Value = DataStop.ToString("yyyy-MM-dd");

            WindowReportViewer reportWindow = new WindowReportViewer(report);
            reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            reportWindow.Owner = this;
            reportWindow.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// A ktoryWzor of 0 selects ReportPelnaListaPlac and any other value ReportPelnaListaPlac2;
        /// both get the same data source and parameters.
        /// </summary>
        private void OldbtnPelnaListaPlac(int ktoryWzor)
        {
            KierowcyZListBoxa(lbxWorkersReports);
            DateTime DataStart, DataStop;

            DataStart = dtpWyplatyOd.SelectedDate.Value;

            DataStop = dtpWyplatyDo.SelectedDate.Value;

            if (cmbReportsDataType.SelectedIndex == 0)
            {
                // Passes the chbBruttoBezZasilkow state on; IsChecked.Value throws if the box is
                // in its null (indeterminate) state.
                RaportListaPlacZOkna(1, chbBruttoBezZasilkow.IsChecked.Value);
            }
            else
            {
                RaportListaPlacZOkna(1, chbBruttoBezZasilkow.IsChecked.Value);
            }

            if (ktoryWzor == 0)
            {
                ReportPelnaListaPlac report = new ReportPelnaListaPlac();
                report.DataSource = raportyZbiorcze.raportyZbiorcze;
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
                report.ReportParameters["DataStart"].Value = DataStart.ToString("yyyy-MM-dd");
                report.ReportParameters["DataStop"].Value = DataStop.ToString("yyyy-MM-dd");
                report.ReportParameters["IsDemo"].Value = isDemo;
                // Wypadkowe comes from the UWypadkowePlatnik setting rather than from the window.
                report.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;
                if (cmbReportsDataType.SelectedIndex == 0)
                {
                    report.ReportParameters["Zaksiegowanie"].Value = true;
                }
                else
                {
                    report.ReportParameters["Zaksiegowanie"].Value = false;
                }
                WindowReportViewer reportWindow = new WindowReportViewer(report);
                reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                reportWindow.Owner = this;
                reportWindow.ShowDialog();
            }
            else
            {
                ReportPelnaListaPlac2 report = new ReportPelnaListaPlac2();
                report.DataSource = raportyZbiorcze.raportyZbiorcze;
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
                report.ReportParameters["DataStart"].Value = DataStart.ToString("yyyy-MM-dd");
                report.ReportParameters["DataStop"].Value = DataStop.ToString("yyyy-MM-dd");
                report.ReportParameters["IsDemo"].Value = isDemo;
                report.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;
                if (cmbReportsDataType.SelectedIndex == 0)
                {
                    report.ReportParameters["Zaksiegowanie"].Value = true;
                }
                else
                {
                    report.ReportParameters["Zaksiegowanie"].Value = false;
                }
                WindowReportViewer reportWindow = new WindowReportViewer(report);
                reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                reportWindow.Owner = this;
                reportWindow.ShowDialog();
            }
            // Focus returns to the main window whichever layout was shown.
            this.Focus();
        }
        /// <summary>
        /// Plain payroll list: the same flow as the full list, but it calls RaportListaPlacZOkna
        /// with (0, false) and shows ReportListaPlac.
        /// </summary>
        private void OldbtnListaPlac_Click(object sender, RoutedEventArgs e)
        {
            KierowcyZListBoxa(lbxWorkersReports);
            DateTime DataStart, DataStop;

            DataStart = dtpWyplatyOd.SelectedDate.Value;

            DataStop = dtpWyplatyDo.SelectedDate.Value;

            if (cmbReportsDataType.SelectedIndex == 0)
            {
                RaportListaPlacZOkna(0, false);
            }
            else
            {
                RaportListaPlacZOkna(0, false);
            }

            ReportListaPlac report = new ReportListaPlac();
            report.DataSource = raportyZbiorcze.raportyZbiorcze;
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
            report.ReportParameters["DataStart"].Value = DataStart.ToString("yyyy-MM-dd");
            report.ReportParameters["DataStop"].Value = DataStop.ToString("yyyy-MM-dd");
            report.ReportParameters["IsDemo"].Value = isDemo;
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                report.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                report.ReportParameters["Zaksiegowanie"].Value = false;
            }
            WindowReportViewer reportWindow = new WindowReportViewer(report);
            reportWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            reportWindow.Owner = this;
            reportWindow.ShowDialog();
            this.Focus();
        }
        #endregion
    }
}
