/*
 * Handles the main window's ribbon buttons and tabs that print payroll reports. Each handler
 * creates a report object and points its DataSource at either the single-driver data set
 * modulPlacowy.ewidencja or the collective raportyZbiorcze.raportyZbiorcze. It fills named report
 * parameters from the firm data, the active driver, the date labels and the text boxes. It then
 * shows the report in a modal WindowReportViewer owned by this window and refocuses the window
 * when the viewer closes. The collective reports call KierowcyZListBoxa and RaportListaPlacZOkna
 * before they read raportyZbiorcze. When a driver is active, RaportListaPlac runs every driver
 * through the same selection, import and pay-calculation steps as the UI, collects per-driver sums
 * into a fresh raportyZbiorcze, and then restores the selection.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        #region Wydruki

        /// <summary>
        /// Wydruk Paska
        /// </summary>
        private void btnPasekWyplaty_Click(object sender, RoutedEventArgs e)
        {
            // The payslip reads modulPlacowy.ewidencja and the active driver as they stand and
            // recalculates nothing. Both must already hold the period to print, and there is no
            // null check on kierowcaAktywny here.
            ReportPasek rap = new ReportPasek();
            rap.DataSource = modulPlacowy.ewidencja;

            // These string keys must match the parameter names defined in ReportPasek.
            rap.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            rap.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            // Null firm name and NIP are replaced with empty strings on the shared firma object
            // itself, so the change outlasts this report. The same step repeats in every handler
            // below.
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
            // The period bounds are parsed back from the text of lblStart and lblStop with culture
            // ci. The label text must be a date in that culture's format, or DateTime.Parse throws
            // FormatException.
            rap.ReportParameters["Start"].Value = System.DateTime.Parse(lblStart.Content.ToString(), ci);
            rap.ReportParameters["Stop"].Value = System.DateTime.Parse(lblStop.Content.ToString(), ci);
            rap.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
            rap.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
            // The three payment-split text boxes are passed as raw text.
            rap.ReportParameters["NaROR"].Value = txtNaRoR.Text;
            rap.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
            rap.ReportParameters["WKasie"].Value = txtWKasie.Text;
            // This report takes the parameter ZdrowotnaDoOdliczenia, the same name the other payslip
            // buttons use. The name must match the parameter defined in each
            // report.
            rap.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;

            // ShowDialog blocks until the viewer closes. Owner keeps the viewer above this window,
            // and Focus afterwards gives keyboard focus back to the main window.
            WindowReportViewer window = new WindowReportViewer(rap);
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Zbiorcza Lista Płac
        /// </summary>
        private void btnListaPlac_Click(object sender, RoutedEventArgs e)
        {
            // Reads the drivers chosen in lbxWorkersReports before the list data is built.
            KierowcyZListBoxa(lbxWorkersReports);
            // Casting the nullable SelectedDate throws InvalidOperationException when no date is
            // picked, and so does .Value on the next line. Both pickers must hold a date; ilDni
            // holds the start date.
            DateTime ilDni = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = dtpWyplatyDo.SelectedDate.Value;

            // Both arms make the same call, RaportListaPlacZOkna(0, false), so the data-type combo
            // does not change the data built here. It only decides the Zaksiegowanie flag below.
            switch (cmbReportsDataType.SelectedIndex)
            {
                case 0:
                    RaportListaPlacZOkna(0, false);
                    break;
                default:
                    RaportListaPlacZOkna(0, false);
                    break;
            }

            ReportListaPlac rap = new ReportListaPlac();
            // This is read after RaportListaPlacZOkna, so the report gets whatever that call left
            // in raportyZbiorcze.
            rap.DataSource = raportyZbiorcze.raportyZbiorcze;
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
            // This report takes its dates as yyyy-MM-dd strings (four-digit year, two-digit month
            // and day), not as DateTime values.
            rap.ReportParameters["DataStart"].Value = ilDni.ToString("yyyy-MM-dd");
            rap.ReportParameters["DataStop"].Value = stop.ToString("yyyy-MM-dd");
            rap.ReportParameters["IsDemo"].Value = isDemo;
            // Zaksiegowanie is true only for index 0 of cmbReportsDataType. Any other index,
            // including -1 when nothing is selected, gives false.
            switch (cmbReportsDataType.SelectedIndex)
            {
                case 0:
                    rap.ReportParameters["Zaksiegowanie"].Value = true;
                    break;
                default:
                    rap.ReportParameters["Zaksiegowanie"].Value = false;
                    break;
            }

            WindowReportViewer window = new WindowReportViewer(rap);
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Odcinki do wypłaty
        /// </summary>
        private void btnOdcinkiDoWyplaty_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The click handler only delegates, so the same report can be produced by calling
            // btnOdcinkiDoWyplaty() without event arguments.
            btnOdcinkiDoWyplaty();
        }
        private void btnOdcinkiDoWyplaty()
        {
            KierowcyZListBoxa(lbxWorkersReports);
            DateTime ilDni = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = dtpWyplatyDo.SelectedDate.Value;

            switch (cmbReportsDataType.SelectedIndex)
            {
                case 0:
                    // Same flow as the collective payroll list, except that the first argument to
                    // RaportListaPlacZOkna is 1 instead of 0 and the layout is
                    // ReportOdcinkiDoWyplaty.
                    RaportListaPlacZOkna(1, false);
                    break;
                default:
                    RaportListaPlacZOkna(1, false);
                    break;
            }

            ReportOdcinkiDoWyplaty rap = new ReportOdcinkiDoWyplaty();
            rap.DataSource = raportyZbiorcze.raportyZbiorcze;
            if (firma.nazwa == null)
            {
                firma.nazwa = "";
            }
            if (firma.nIP == null)
            {
                firma.nIP = "";
            }
            rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
            rap.ReportParameters["DataStart"].Value = ilDni.ToString("yyyy-MM-dd");
            rap.ReportParameters["DataStop"].Value = stop.ToString("yyyy-MM-dd");
            rap.ReportParameters["IsDemo"].Value = isDemo;
            switch (cmbReportsDataType.SelectedIndex)
            {
                case 0:
                    rap.ReportParameters["Zaksiegowanie"].Value = true;
                    break;
                default:
                    rap.ReportParameters["Zaksiegowanie"].Value = false;
                    break;
            }

            WindowReportViewer window = new WindowReportViewer(rap);
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Pełna lista płac
        /// </summary>
        private void btnPelnaListaPlac_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button passes 0; any non-zero ktoryWzor selects ReportPelnaListaPlac2.
            btnPelnaListaPlac(0);
        }

        private void btnPelnaListaPlac(int ktoryWzor)
        {
            KierowcyZListBoxa(lbxWorkersReports);
            DateTime ilDni = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = dtpWyplatyDo.SelectedDate.Value;

            switch (cmbReportsDataType.SelectedIndex)
            {
                case 0:
                    // IsChecked is a bool?, so the cast throws if the check box is in its
                    // indeterminate null state. The checked value becomes the second argument of
                    // RaportListaPlacZOkna.
                    RaportListaPlacZOkna(1, (bool)chbBruttoBezZasilkow.IsChecked);
                    break;
                default:
                    RaportListaPlacZOkna(1, (bool)chbBruttoBezZasilkow.IsChecked);
                    break;
            }

            // ktoryWzor 0 picks ReportPelnaListaPlac, and every other value, negative ones
            // included, picks ReportPelnaListaPlac2. Both branches set identical parameters.
            if (ktoryWzor == 0)
            {
                ReportPelnaListaPlac rap = new ReportPelnaListaPlac();
                rap.DataSource = raportyZbiorcze.raportyZbiorcze;
                if (firma.nazwa == null)
                {
                    firma.nazwa = "";
                }
                if (firma.nIP == null)
                {
                    firma.nIP = "";
                }
                rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
                rap.ReportParameters["DataStart"].Value = ilDni.ToString("yyyy-MM-dd");
                rap.ReportParameters["DataStop"].Value = stop.ToString("yyyy-MM-dd");
                rap.ReportParameters["IsDemo"].Value = isDemo;
                // Wypadkowe comes from the saved user setting UWypadkowePlatnik, not from
                // per-driver data.
                rap.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;
                switch (cmbReportsDataType.SelectedIndex)
                {
                    case 0:
                        rap.ReportParameters["Zaksiegowanie"].Value = true;
                        break;
                    default:
                        rap.ReportParameters["Zaksiegowanie"].Value = false;
                        break;
                }

                WindowReportViewer window = new WindowReportViewer(rap);
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.Owner = this;
                window.ShowDialog();
            }
            else
            {
                ReportPelnaListaPlac2 rap = new ReportPelnaListaPlac2();
                rap.DataSource = raportyZbiorcze.raportyZbiorcze;
                if (firma.nazwa == null)
                {
                    firma.nazwa = "";
                }
                if (firma.nIP == null)
                {
                    firma.nIP = "";
                }
                rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
                rap.ReportParameters["DataStart"].Value = ilDni.ToString("yyyy-MM-dd");
                rap.ReportParameters["DataStop"].Value = stop.ToString("yyyy-MM-dd");
                rap.ReportParameters["IsDemo"].Value = isDemo;
                rap.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;
                switch (cmbReportsDataType.SelectedIndex)
                {
                    case 0:
                        rap.ReportParameters["Zaksiegowanie"].Value = true;
                        break;
                    default:
                        rap.ReportParameters["Zaksiegowanie"].Value = false;
                        break;
                }

                WindowReportViewer window = new WindowReportViewer(rap);
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.Owner = this;
                window.ShowDialog();
            }
            // Focus runs once, after whichever branch showed its dialog.
            this.Focus();
        }

        #endregion

        #region OnRaportX

        /// <summary>
        /// Przycisk Raport1
        /// </summary>
        private void OnRaportViewer(object sender, EventArgs e)
        {
            // Nothing happens unless a driver is active. The selected tab of tcRaporty then
            // decides which report this single button produces.
            if (modulPlacowy.kierowcaAktywny != null)
            {
                // Tabs 0 and 2 both print the payslip, tab 1 builds the reference report and tab 4
                // the per-driver summary. Tab 3 or any other index does nothing.
                if (tcRaporty.SelectedIndex == 0 || tcRaporty.SelectedIndex == 2)
                {
                    ReportPasek rap = new ReportPasek();
                    rap.DataSource = modulPlacowy.ewidencja;

                    rap.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                    rap.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                    if (firma.nazwa == null)
                    {
                        firma.nazwa = "";
                    }
                    if (firma.nIP == null)
                    {
                        firma.nIP = "";
                    }
                    // Here the firm name and NIP come from the saved settings Firma and NIPFirmy,
                    // not from the firma object normalised just above, so the two sources can
                    // differ.
                    rap.ReportParameters["NazwaFirmy"].Value = Properties.Settings.Default.Firma;
                    rap.ReportParameters["NIPFirmy"].Value = Properties.Settings.Default.NIPFirmy;
                    rap.ReportParameters["Start"].Value = System.DateTime.Parse(lblStart.Content.ToString(), ci);
                    rap.ReportParameters["Stop"].Value = System.DateTime.Parse(lblStop.Content.ToString(), ci);
                    rap.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                    rap.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                    rap.ReportParameters["NaROR"].Value = txtNaRoR.Text;
                    rap.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
                    rap.ReportParameters["WKasie"].Value = txtWKasie.Text;
                    rap.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;
                    // Unlike btnPasekWyplaty_Click, this payslip also receives IsDemo.
                    rap.ReportParameters["IsDemo"].Value = isDemo;

                    WindowReportViewer window = new WindowReportViewer(rap);
                    window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    window.Owner = this;
                    window.ShowDialog();
                    this.Focus();
                }
                if (tcRaporty.SelectedIndex == 1)
                {
                    wygenerujRaportReferencyjny();
                }
                if (tcRaporty.SelectedIndex == 4)
                {
                    // The summary needs a driver selected in lbxKierowcyRaport; with SelectedIndex
                    // -1 the click is ignored.
                    if (lbxKierowcyRaport.SelectedIndex != -1)
                    {
                        RaportZbiorczyKierowca();
                    }
                }
            }
        }
        /// <summary>
        /// Przycisk Raport2
        /// </summary>
        private void OnRaport2Viewer(object sender, EventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {

            }
        }
        /// <summary>
        /// Przycisk Raport3
        /// </summary>
        private void OnRaport3Viewer(object sender, EventArgs e)
        {
            // Acts only on tab 1 with an active driver. The details handler receives null sender
            // and args, so it must not depend on them.
            if (modulPlacowy.kierowcaAktywny != null && tcRaporty.SelectedIndex == 1)
            {
                this.btnRaportSzczegoly_Click(null, null);
            }
        }
        /// <summary>
        /// Przycisk Raport4
        /// </summary>
        private void OnRaport4Viewer(object sender, EventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {
                // Unlike OnRaportViewer, this produces the reference report whatever tab is
                // selected.
                wygenerujRaportReferencyjny();
            }
        }
        /// <summary>
        /// Przycisk Raport5
        /// </summary>
        private void OnRaport5Viewer(object sender, EventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {
                // ReportDoWyplaty uses the same single-driver data set as the payslip, but it adds
                // NrKonta and leaves out ZdrowotnaDoOdliczenia.
                ReportDoWyplaty rap = new ReportDoWyplaty();
                rap.DataSource = modulPlacowy.ewidencja;

                rap.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                rap.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                if (firma.nazwa == null)
                {
                    firma.nazwa = "";
                }
                if (firma.nIP == null)
                {
                    firma.nIP = "";
                }
                rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
                // Start and Stop are parsed with ci and reformatted as yyyy-MM-dd strings, so this
                // report receives text while the payslip receives DateTime values.
                rap.ReportParameters["Start"].Value = System.DateTime.Parse(lblStart.Content.ToString(), ci).ToString("yyyy-MM-dd");
                rap.ReportParameters["Stop"].Value = System.DateTime.Parse(lblStop.Content.ToString(), ci).ToString("yyyy-MM-dd");
                rap.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                rap.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                rap.ReportParameters["NaROR"].Value = txtNaRoR.Text;
                rap.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
                rap.ReportParameters["WKasie"].Value = txtWKasie.Text;
                rap.ReportParameters["IsDemo"].Value = isDemo;
                rap.ReportParameters["NrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;

                WindowReportViewer window = new WindowReportViewer(rap);
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.Owner = this;
                window.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Przycisk RaportSkladki
        /// </summary>
        private void OnRaportSkladkiViewer(object sender, EventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny != null)
            {
                // Builds the same ReportPasek with the same parameters as the tab 0 and 2 path of
                // OnRaportViewer, except that the firm name and NIP come from the firma object.
                ReportPasek rap = new ReportPasek();
                rap.DataSource = modulPlacowy.ewidencja;

                rap.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                rap.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                if (firma.nazwa == null)
                {
                    firma.nazwa = "";
                }
                if (firma.nIP == null)
                {
                    firma.nIP = "";
                }
                rap.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                rap.ReportParameters["NIPFirmy"].Value = firma.nIP;
                rap.ReportParameters["Start"].Value = System.DateTime.Parse(lblStart.Content.ToString(), ci);
                rap.ReportParameters["Stop"].Value = System.DateTime.Parse(lblStop.Content.ToString(), ci);
                rap.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                rap.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                rap.ReportParameters["NaROR"].Value = txtNaRoR.Text;
                rap.ReportParameters["Przekazem"].Value = txtPPocztowym.Text;
                rap.ReportParameters["WKasie"].Value = txtWKasie.Text;
                rap.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;
                rap.ReportParameters["IsDemo"].Value = isDemo;

                WindowReportViewer window = new WindowReportViewer(rap);
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.Owner = this;
                window.ShowDialog();
                this.Focus();
            }
        }

        #endregion

        #region OnRaportZbiorczy
        /// <summary>
        /// Zakładka Raporty
        /// </summary>
        private void OnRaportZbiorczy(object sender, EventArgs e)
        {
            // Clears the three single-driver report toggles and hides the Raporty2 and Raporty3
            // viewer buttons. It then switches tcRaporty to tab 4, where OnRaportViewer prints the
            // per-driver summary.
            this.rbbRaportyDoWyplaty.IsChecked = false;
            this.rbbRaportySzczegoly.IsChecked = false;
            this.rbbRaportySkladki.IsChecked = false;
            this.rbbRaporty2Viewer.Visibility = Visibility.Collapsed;
            this.rbbRaporty3Viewer.Visibility = Visibility.Collapsed;

            this.tcRaporty.SelectedIndex = 4;
        }
        /// <summary>
        /// Zakładka Raport zbiorczy
        /// </summary>
        private void OnRaportListaPlac(object sender, EventArgs e)
        {
            // Reuses the collective payroll list handler. Null arguments are fine because
            // btnListaPlac_Click never reads sender or e.
            this.btnListaPlac_Click(null, null);
        }
        /// <summary>
        /// Button dla zakładki Ewidencja ze zbiorczymi wypłatami powinien przeliczyc listę płac zgodnie z nowymi zmianami w formularzu
        /// </summary>
        private void RaportListaPlac(DateTime start, DateTime stop)
        {
            // raportyZbiorcze is replaced before the null check, so the previous collection is
            // dropped even when no driver is active and nothing gets added.
            raportyZbiorcze = new RaportyZbiorcze();
            if (modulPlacowy.kierowcaAktywny != null)
            {
                // Remembers the active driver's position so the selection can be restored after
                // the loop has moved it through every driver.
                int temp = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);

                // Count is read on each pass. The loop drives the UI directly: it selects each
                // driver in both combo boxes and fires the selection and import handlers by hand,
                // repeating what a user would do to open that driver for the given period.
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
                {
                    this.rcbWorkersEwidencja.SelectedIndex = i;
                    this.rcbWorkersWorkers.SelectedIndex = i;
                    // The labels are set before the import and are later read back by
                    // DateTime.Parse as the period. ToShortDateString uses the current culture, so
                    // it must agree with ci for those parses to succeed.
                    this.lblStart.Content = start.ToShortDateString();
                    this.lblStop.Content = stop.ToShortDateString();
                    cmbDriversPracownicy_SelectionChanged(null, null);
                    this.OnDBaseImport(null, null);

                    // ObliczPlace computes pay for modulPlacowy.aktywne. The driver added to
                    // listaKierowcow is whatever kierowcaAktywny refers to after the selection and
                    // import calls.
                    modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
                    raportyZbiorcze.listaKierowcow.Add(modulPlacowy.kierowcaAktywny);

                    KierowcaWyplata kw = new KierowcaWyplata();

                    // The labels are written again after the import and calculation, so they show
                    // the requested range when this iteration ends.
                    this.lblStart.Content = start.ToShortDateString();
                    this.lblStop.Content = stop.ToShortDateString();

                    // A driver with an empty Pasek table is still added to listaKierowcow but gets
                    // no KierowcaWyplata, so listaWyplat can be shorter. kw.indeks records the
                    // loop index i of the driver each entry belongs to.
                    if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
                    {
                        System.Data.DataRow r = modulPlacowy.ewidencja.Tables["Pasek"].Rows[0];
                        // Gross pay is the sum of four columns of the first Pasek row, e.g. 3000 +
                        // 500 + 150 + 50 = 3700. double.Parse without a culture uses the current
                        // one, so the stored text must use its decimal separator.
                        double brutto = double.Parse(r["Ppodstawowa"].ToString()) + double.Parse(r["Premia"].ToString()) + double.Parse(r["DStazowy"].ToString()) + double.Parse(r["InneDodatki"].ToString());
                        kw.indeks = i;
                        kw.ID = modulPlacowy.kierowcaAktywny.ID;
                        kw.Brutto = brutto;

                        // Employer contributions are gross times the sum of the four employer
                        // rates, plus the health base times the employer health rate. With rates
                        // summing to 0.2 and gross of 3700, the first part is 740.
                        kw.SkladkiPlatnika = brutto * (
                                                        double.Parse(r["UChorobowePlatnik"].ToString()) +
                                                        double.Parse(r["UEmerytalnePlatnik"].ToString()) +
                                                        double.Parse(r["URentowePlatnik"].ToString()) +
                                                        double.Parse(r["UWypadkowePlatnik"].ToString())
                                                    ) +
                                                    double.Parse(r["BazaDoZdrowotnego"].ToString()) * double.Parse(r["UZdrowotnePlatnik"].ToString());

                        // Employee contributions add gross times the four employee rates to the
                        // health amount in UZdrowotnePracownikRedukcjaDoWysokosciZaliczki. That
                        // column is taken as an amount, not multiplied by a rate, and the same
                        // value is stored as ZdrowotneFull below.
                        kw.SkladkiPracownika = (brutto * (
                                                            double.Parse(r["UChorobowePracownik"].ToString()) +
                                                            double.Parse(r["UEmerytalnePracownik"].ToString()) +
                                                            double.Parse(r["URentowePracownik"].ToString()) +
                                                            double.Parse(r["UWypadkowePracownik"].ToString())
                                                        )) +
                                                        Pomocnicze.ObjectToDouble(r["UZdrowotnePracownikRedukcjaDoWysokosciZaliczki"]);
                        // The per-item amounts come from the Kwota columns through
                        // Pomocnicze.ObjectToDouble rather than double.Parse.
                        kw.PodstawaDoZdrowotnego = Pomocnicze.ObjectToDouble(r["BazaDoZdrowotnego"]);
                        kw.UChorobowePlatnik = Pomocnicze.ObjectToDouble(r["UChorobowePlatnikKwota"]);
                        kw.UChorobowePracownik = Pomocnicze.ObjectToDouble(r["UChorobowePracownikKwota"]);
                        kw.UEmerytalnePlatnik = Pomocnicze.ObjectToDouble(r["UEmerytalnePlatnikKwota"]);
                        kw.UEmerytalnePracownik = Pomocnicze.ObjectToDouble(r["UEmerytalnePracownikKwota"]);
                        kw.URentowePlatnik = Pomocnicze.ObjectToDouble(r["URentowePlatnikKwota"]);
                        kw.URentowePracownik = Pomocnicze.ObjectToDouble(r["URentowePracownikKwota"]);
                        kw.UWypadkowePlatnik = Pomocnicze.ObjectToDouble(r["UWypadkowePlatnikKwota"]);
                        kw.UWypadkowePracownik = Pomocnicze.ObjectToDouble(r["UWypadkowePracownikKwota"]);
                        kw.ZdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(r["UZdrowotnePracownikDoOdliczeniaKwota"]);
                        kw.ZdrowotneFull = Pomocnicze.ObjectToDouble(r["UZdrowotnePracownikRedukcjaDoWysokosciZaliczki"]);
                        kw.Podatek = Pomocnicze.ObjectToDouble(r["ZaliczkaDoUrzeduSkarbowegoKwota"]);
                        // UlgaPodatkowa is set only for drivers entitled to the relief; otherwise
                        // it keeps whatever value KierowcaWyplata starts with.
                        if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzyslugujeUlga)
                        {
                            kw.UlgaPodatkowa = Properties.Settings.Default.UlgaPodatkowa;
                        }
                        // Raised deductible costs are the base setting times one plus the increase
                        // setting, e.g. a base of 250 with an increase of 0.25 gives 312.5.
                        if(modulPlacowy.kierowcaAktywny.danePlacowe.czyPodwyzszoneKosztyUzyskania){
                            kw.KosztyUzyskania = Properties.Settings.Default.KosztUzyskania * (1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania);
                        }
                        else{
                            kw.KosztyUzyskania = Properties.Settings.Default.KosztUzyskania;
                        }
                        // Day counts use int.Parse, so a non-integer or empty value in these
                        // columns throws FormatException and stops the whole loop.
                        kw.DniNominalne = int.Parse(r["DniNominalne"].ToString());
                        kw.DniChoroboweFP = int.Parse(r["ChoroboweFP"].ToString());
                        kw.DniChoroboweZUS = int.Parse(r["ChoroboweZUS"].ToString());
                        kw.ChoroboweFPKwota = Pomocnicze.ObjectToDouble(r["ChoroboweFPKwota"]);
                        kw.ChoroboweZUSKwota = Pomocnicze.ObjectToDouble(r["ChoroboweZUSKwota"]);
                        raportyZbiorcze.listaWyplat.Add(kw);
                    }

                }

                // After all drivers are processed, the collected lists are turned into the list
                // data set with arguments 1 and false.
                raportyZbiorcze.WypelnijDSListyPlac(1, false);
                // Only rcbWorkersWorkers gets the saved index back; rcbWorkersEwidencja stays on
                // the last driver of the loop.
                this.rcbWorkersWorkers.SelectedIndex = temp;
                cmbDriversPracownicy_SelectionChanged(null, null);
            }
        }
        #endregion
    }
}
