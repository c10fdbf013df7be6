/*
 * Builds two payroll reports inside the main window from the SQL CE connection Baza.
 * RaportListaPlac2 reads each listed driver's payments from Platnosci, then looks up each
 * payment's booked contributions and pay settings and collects them in a new RaportyZbiorcze. That
 * object then fills its own report data. RaportZbiorczyKierowca works out a date range, has
 * RozliczPensjeOdDo settle the chosen driver, and shows a modal Telerik report over
 * modulPlacowy.ewidencja with the company and driver details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.Data;
using Microsoft.Windows.Controls.Ribbon;
using Telerik.Reporting.Drawing;
using Telerik.Reporting;


namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        #region Zaliczki

        /// <summary>
        /// For each driver in lista, turns every matching Platnosci row into a KierowcaWyplata and
        /// adds it to raportyZbiorcze.listaWyplat. zaksiegowanie chooses filtering by booking date
        /// Data instead of by pay period.
        /// </summary>
        private void RaportListaPlac2(DateTime start, DateTime stop, List<Kierowca> lista, bool zaksiegowanie)
        {
            // A fresh object goes into the shared field on every call, and the final
            // WypelnijDSListyPlac call reads that same object.
            raportyZbiorcze = new RaportyZbiorcze();
            // One command holds the per-driver payment query, and the other runs the per-payment
            // lookups inside the row loop. Both share the connection Baza.
            SqlCeCommand cmdPlatnosci = new SqlCeCommand();
            SqlCeCommand cmd = new SqlCeCommand();
            SqlCeDataReader reader, readerskladki;
            KierowcaWyplata kw;

            List<int> listaID_wyplat = new List<int>();
            for (int i = 0; i < dgPlatnosci.Items.Count; i++)
            {
                int id = int.Parse(((DataRowView)dgPlatnosci.Items[i])["ID"].ToString());
                listaID_wyplat.Add(id);
            }

           



            cmdPlatnosci.Connection = Baza;
            cmd.Connection = Baza;

            cmdPlatnosci.CommandText = "select * from Platnosci;";
            reader = cmdPlatnosci.ExecuteReader();

            if (reader.Read())
            {
                DateTime start1 = (DateTime.Parse(reader["Data"].ToString(), ci));
                int id2 = int.Parse(reader["DriverID"].ToString());
            }

       

            for (int i = 0; i < lista.Count; i++)
            {
                // The command is reused for each driver, so its text is reset and its parameters
                // are cleared here; otherwise the filter appended below would pile up.
                cmdPlatnosci.CommandText = "select * from Platnosci where DriverID = @DriverID";
                cmdPlatnosci.Parameters.Clear();
                cmdPlatnosci.Parameters.AddWithValue("@DriverID", lista[i].ID);
                // The range on Data is half-open, [start, stop + 1 day), so bookings on any time
                // of the stop day still count.
                if (zaksiegowanie)
                {
                    cmdPlatnosci.CommandText += " and Data >= @Start and Data < @Stop;";
                    cmdPlatnosci.Parameters.AddWithValue("@Start", start.ToShortDateString());
                    cmdPlatnosci.Parameters.AddWithValue("@Stop", stop.AddDays(1).ToShortDateString());
                }
                else
                {
                    // Keeps periods that contain start, contain stop, or lie wholly inside the
                    // range; between them these cover every period that overlaps it. Each
                    // placeholder gets its own parameter name.
                    cmdPlatnosci.CommandText += " and ((DataStart <= @Start1 and DataStop >= @Start2) or (DataStart <= @Stop1 and DataStop >= @Stop2) or (DataStart >= @Start3 and DataStop <= @Stop3));";
                    cmdPlatnosci.Parameters.AddWithValue("@Start1", start.ToString());
                    cmdPlatnosci.Parameters.AddWithValue("@Start2", start.ToString());
                    cmdPlatnosci.Parameters.AddWithValue("@Stop1", stop.ToString());
                    cmdPlatnosci.Parameters.AddWithValue("@Stop2", stop.ToString());
                    cmdPlatnosci.Parameters.AddWithValue("@Start3", start.ToString());
                    cmdPlatnosci.Parameters.AddWithValue("@Stop3", stop.ToString());
                }
                reader = cmdPlatnosci.ExecuteReader();

                while (reader.Read())
                {
                    kw = new KierowcaWyplata();
                    // int.Parse and double.Parse throw FormatException when a column holds DBNull,
                    // because its ToString is empty.
                    kw.Brutto = double.Parse(reader["Brutto"].ToString());
                    kw.ChoroboweFPKwota = double.Parse(reader["ZaChorobowe"].ToString());
                    kw.ChoroboweZUSKwota = double.Parse(reader["ZaChoroboweZUS"].ToString());
                    kw.DniChoroboweFP = int.Parse(reader["DniChoroboweFP"].ToString());
                    kw.DniChoroboweZUS = int.Parse(reader["DniChoroboweZUS"].ToString());
                    kw.DniNominalne = int.Parse(reader["DniNominalne"].ToString());
                    kw.ID = int.Parse(reader["ID"].ToString());
                    // Taken from the driver list rather than the row; the DriverID filter makes
                    // the two equal.
                    kw.IDKierowcy = lista[i].ID;
                    kw.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    kw.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    // Gross base pay is base salary plus overtime, holiday and sick pay, then
                    // rounded by Zaokraglij. For example, 3000 + 200 + 0 + 150 gives 3350.
                    kw.PlacaZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaNadgodziny"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaUrlopy"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaChorobowe"].ToString());
                    kw.PlacaZasadnicza = Pomocnicze.Zaokraglij(kw.PlacaZasadnicza);
                    kw.DodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"].ToString());
                    kw.DodatekStazowy = Pomocnicze.ObjectToDouble(reader["DodatekStazowy"].ToString());
                    kw.Netto = Pomocnicze.ObjectToDouble(reader["Netto"].ToString());
                    kw.InneDodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"].ToString());
                    

                    // Only the first booked contribution row for the payment is read. With none,
                    // these fields keep whatever KierowcaWyplata starts with.
                    cmd.CommandText = "select * from SkladkiZaksiegowane where IDPlatnosci = @IDPlatnosci;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IDPlatnosci", kw.ID);
                    readerskladki = cmd.ExecuteReader();
                    if (readerskladki.Read())
                    {
                        kw.Podatek = Pomocnicze.ObjectToDouble(readerskladki["ZaliczkaDoPodatku"]);
                        kw.PodstawaDoZdrowotnego = Pomocnicze.ObjectToDouble(readerskladki["BazaDoZdrowotnego"]);
                        kw.UChorobowePracownik = Pomocnicze.ObjectToDouble(readerskladki["UChorobowePracownik"]);
                        kw.UChorobowePlatnik = Pomocnicze.ObjectToDouble(readerskladki["UChorobowePlatnik"]);
                        kw.UEmerytalnePlatnik = Pomocnicze.ObjectToDouble(readerskladki["UEmerytalnePlatnik"]);
                        kw.UEmerytalnePracownik = Pomocnicze.ObjectToDouble(readerskladki["UEmerytalnePracownik"]);
                        kw.URentowePlatnik = Pomocnicze.ObjectToDouble(readerskladki["URentowePlatnik"]);
                        kw.URentowePracownik = Pomocnicze.ObjectToDouble(readerskladki["URentowePracownik"]);
                        kw.UWypadkowePlatnik = Pomocnicze.ObjectToDouble(readerskladki["UWypadkowePlatnik"]);
                        kw.UWypadkowePracownik = Pomocnicze.ObjectToDouble(readerskladki["UWypadkowePracownik"]);
                        kw.ZdrowotneFull = Pomocnicze.ObjectToDouble(readerskladki["UZdrowotnePracownik"]);
                        kw.FPPlatnik = Pomocnicze.ObjectToDouble(readerskladki["FunduszPracyPlatnik"]);
                        kw.FGSPPlatnik = Pomocnicze.ObjectToDouble(readerskladki["FGSPPlatnik"]);
                        kw.FEPPlatnik = Pomocnicze.ObjectToDouble(readerskladki["FEPPlatnik"]);
                        // Employer total adds pension, accident, sickness, disability, FGSP, FP
                        // and FEP. Employee total adds the four insurances and full health, e.g.
                        // 100 + 15 + 80 + 0 + 90 = 285.
                        kw.SkladkiPlatnika = kw.UEmerytalnePlatnik + kw.UWypadkowePlatnik + kw.UChorobowePlatnik + kw.URentowePlatnik + kw.FGSPPlatnik + kw.FPPlatnik +kw.FEPPlatnik ;
                        kw.SkladkiPracownika = kw.UChorobowePracownik + kw.UEmerytalnePracownik + kw.URentowePracownik + kw.UWypadkowePracownik + kw.ZdrowotneFull;
                        kw.ZdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(readerskladki["ZdrowotneDoOdliczenia"]);
                    }

                    // Same lookup pattern, this time for the pay settings booked with this
                    // payment.
                    cmd.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = @IDPlatnosci;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IDPlatnosci", kw.ID);
                    readerskladki = cmd.ExecuteReader();
                    if (readerskladki.Read())
                    {
                        kw.KosztyUzyskania = Pomocnicze.ObjectToDouble(readerskladki["PodwyzszoneKosztaUzyskania"]);
                        // The yes/no relief flag is stored as a number through ObjectToDouble.
                        kw.UlgaPodatkowa = Pomocnicze.ObjectToDouble(readerskladki["CzyPrzyslugujeUlga"]);
                        
                    }

                    // The payslip value is assigned after the settings value, so KosztyUzyskania
                    // ends up holding the figure from WczytajPasek.
                    Pasek pas = WczytajPasek(kw.ID);

                    kw.KosztyUzyskania = pas.kosztyUzyskania;

                    raportyZbiorcze.listaWyplat.Add(kw);
                    
                   
                }
            }
            {
                // Runs once, after every driver's payments are collected, so the data source is
                // built from the complete list.
                raportyZbiorcze.listaKierowcow = lista;
                raportyZbiorcze.WypelnijDSListyPlac(1, false);

            }
        }




        #endregion


        #region Raporty

       

        /// <summary>
        /// Shows the summary report for the driver chosen in lbxKierowcyRaport. An empty start
        /// picker means one month before now, and an empty stop picker means now.
        /// </summary>
        private void RaportZbiorczyKierowca()
        {
            DateTime start;
            if (dtpStartPracownik.SelectedDate!=null)
            { start = (DateTime)dtpStartPracownik.SelectedDate; }
            else
            { start = DateTime.Now.AddMonths(-1); }

            DateTime stop;
            if (dtpStopPracownik.SelectedDate!=null)
            { stop = (DateTime)dtpStopPracownik.SelectedDate; }
            else
            { stop = DateTime.Now; }

           // The list box index is used directly on modulPlacowy.listaKierowcow. With nothing
           // selected the index is -1, and the List indexer throws ArgumentOutOfRangeException.
           int IdKierowcy = modulPlacowy.listaKierowcow[lbxKierowcyRaport.SelectedIndex].ID;

           // Called before the report is built; the report then reads modulPlacowy.ewidencja and
           // kierowcaAktywny.
           RozliczPensjeOdDo(IdKierowcy, start, stop);

            ReportZbiorczyKierowca report = new ReportZbiorczyKierowca();

            report.DataSource = modulPlacowy.ewidencja;
            report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            // Null company name or NIP is replaced with an empty string on firma itself before
            // being passed as report parameters.
            if (firma.nazwa == null)
                firma.nazwa = "";
            if (firma.nIP == null)
                firma.nIP = "";

            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;

            report.ReportParameters["Start"].Value = start;
            report.ReportParameters["Stop"].Value = stop ;
            // The health contribution deduction value comes from application settings, not from
            // the payments.
            report.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;
            report.ReportParameters["IsDemo"].Value = isDemo;

            // The viewer is modal and owned by this window; focus returns here once it closes.
            WindowReportViewer window1 = new WindowReportViewer(report);
            window1.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window1.Owner = this;
            window1.ShowDialog();
            this.Focus();
          
                
        }


        #endregion

    }
}
