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
        /// Builds a payroll list for the given drivers from Platnosci, without pay adjustments.
        /// When zaksiegowanie is true, payments are selected by booking date within start and stop,
        /// with stop inclusive. Otherwise payments are selected by a DataStart/DataStop period that
        /// overlaps the range.
        /// </summary>
        private void RaportListaPlac2(DateTime start, DateTime stop, List<Kierowca> lista, bool zaksiegowanie)
        {
            raportyZbiorcze = new RaportyZbiorcze();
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

       

            // Parameters are cleared before each driver because the same command object is reused.
            // The extra date parameters are added after DriverID, and their names match the text
            // appended to the query.
            for (int i = 0; i < lista.Count; i++)
            {
                cmdPlatnosci.CommandText = "select * from Platnosci where DriverID = @DriverID";
                cmdPlatnosci.Parameters.Clear();
                cmdPlatnosci.Parameters.AddWithValue("@DriverID", lista[i].ID);
                if (zaksiegowanie)
                {
                    cmdPlatnosci.CommandText += " and Data >= @Start and Data < @Stop;";
                    cmdPlatnosci.Parameters.AddWithValue("@Start", start.ToShortDateString());
                    // Adding one day and using a strict less-than makes the whole stop day count.
                    // For example, a stop of 31st becomes less than the 1st of the next month.
                    cmdPlatnosci.Parameters.AddWithValue("@Stop", stop.AddDays(1).ToShortDateString());
                }
                else
                {
                    // Three cases catch overlap: the period contains start, the period contains
                    // stop, or the period lies entirely inside the range.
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
                    kw.Brutto = double.Parse(reader["Brutto"].ToString());
                    kw.ChoroboweFPKwota = double.Parse(reader["ZaChorobowe"].ToString());
                    kw.ChoroboweZUSKwota = double.Parse(reader["ZaChoroboweZUS"].ToString());
                    kw.DniChoroboweFP = int.Parse(reader["DniChoroboweFP"].ToString());
                    kw.DniChoroboweZUS = int.Parse(reader["DniChoroboweZUS"].ToString());
                    kw.DniNominalne = int.Parse(reader["DniNominalne"].ToString());
                    kw.ID = int.Parse(reader["ID"].ToString());
                    kw.IDKierowcy = lista[i].ID;
                    kw.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    kw.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    // Base pay here is salary plus overtime, leave and sickness pay, rounded once.
                    kw.PlacaZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaNadgodziny"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaUrlopy"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaChorobowe"].ToString());
                    kw.PlacaZasadnicza = Pomocnicze.Zaokraglij(kw.PlacaZasadnicza);
                    kw.DodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"].ToString());
                    kw.DodatekStazowy = Pomocnicze.ObjectToDouble(reader["DodatekStazowy"].ToString());
                    kw.Netto = Pomocnicze.ObjectToDouble(reader["Netto"].ToString());
                    kw.InneDodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"].ToString());
                    

                    cmd.CommandText = "select * from SkladkiZaksiegowane where IDPlatnosci = @IDPlatnosci;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IDPlatnosci", kw.ID);
                    readerskladki = cmd.ExecuteReader();
                    // When no booked contributions row exists, the tax and contribution fields
                    // stay at their defaults.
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
                        kw.SkladkiPlatnika = kw.UEmerytalnePlatnik + kw.UWypadkowePlatnik + kw.UChorobowePlatnik + kw.URentowePlatnik + kw.FGSPPlatnik + kw.FPPlatnik +kw.FEPPlatnik ;
                        kw.SkladkiPracownika = kw.UChorobowePracownik + kw.UEmerytalnePracownik + kw.URentowePracownik + kw.UWypadkowePracownik + kw.ZdrowotneFull;
                        kw.ZdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(readerskladki["ZdrowotneDoOdliczenia"]);
                    }

                    cmd.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = @IDPlatnosci;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IDPlatnosci", kw.ID);
                    readerskladki = cmd.ExecuteReader();
                    if (readerskladki.Read())
                    {
                        kw.KosztyUzyskania = Pomocnicze.ObjectToDouble(readerskladki["PodwyzszoneKosztaUzyskania"]);
                        kw.UlgaPodatkowa = Pomocnicze.ObjectToDouble(readerskladki["CzyPrzyslugujeUlga"]);
                        
                    }

                    Pasek pas = WczytajPasek(kw.ID);

                    kw.KosztyUzyskania = pas.kosztyUzyskania;

                    raportyZbiorcze.listaWyplat.Add(kw);
                    
                   
                }
            }
            {
                // The driver list passed in is used as given. It does not align one-to-one with
                // listaWyplat, because a driver may have zero or several payments. The report is
                // always filled as type 1 with bruttoBezZasilkow set to false.
                raportyZbiorcze.listaKierowcow = lista;
                raportyZbiorcze.WypelnijDSListyPlac(1, false);

            }
        }



        /// <summary>
        /// Builds the payroll report from exactly the payments currently listed in dgPlatnosci, in
        /// grid order. Each payment is read by its ID and adjusted with its pay adjustments. typ
        /// and bruttoBezZasilkow are passed through to WypelnijDSListyPlac.
        /// </summary>
        private void RaportListaPlacZOkna(int typ, bool bruttoBezZasilkow)
        {

            raportyZbiorcze = new RaportyZbiorcze();
            raportyZbiorcze.listaPracodawcow = WczytajPracodawcow();
            SqlCeCommand cmdPlatnosci = new SqlCeCommand();
            SqlCeCommand cmd = new SqlCeCommand();
            
            SqlCeDataReader reader, readerskladki;
            KierowcaWyplata kw;

            // Payment IDs are captured from the grid rows before any query runs. A row whose ID
            // cannot be parsed throws here.
            List<int> listaID_wyplat = new List<int>();
            for (int i = 0; i < dgPlatnosci.Items.Count; i++)
            {
                int id = int.Parse(((DataRowView)dgPlatnosci.Items[i])["ID"].ToString());
                listaID_wyplat.Add(id);
            }


            List<Kierowca> listaKierowcowRaport = new List<Kierowca>();

            Kierowca kk;






            cmdPlatnosci.Connection = Baza;
            cmd.Connection = Baza;

            
            // An ID with no Platnosci row is skipped silently, and no driver entry is added for
            // it.
            for (int i = 0; i < listaID_wyplat.Count; i++)
            {
                cmdPlatnosci.CommandText = "select * from Platnosci where ID = @ID; ";
                cmdPlatnosci.Parameters.Clear();
                cmdPlatnosci.Parameters.AddWithValue("@ID", listaID_wyplat[i]);
                reader = cmdPlatnosci.ExecuteReader();

                if (reader.Read())
                {
                    List<double> wyr = Pomocnicze.WczytajWyrownaniaPlacy(listaID_wyplat[i], Baza, 0)[0];

                    kw = new KierowcaWyplata();
                    kw.Brutto = double.Parse(reader["Brutto"].ToString());
                    kw.ChoroboweFPKwota = double.Parse(reader["ZaChorobowe"].ToString());
                    kw.ChoroboweZUSKwota = double.Parse(reader["ZaChoroboweZUS"].ToString());
                    kw.DniChoroboweFP = int.Parse(reader["DniChoroboweFP"].ToString());
                    kw.DniChoroboweZUS = int.Parse(reader["DniChoroboweZUS"].ToString());
                    kw.DniNominalne = int.Parse(reader["DniNominalne"].ToString());
                    kw.ID = int.Parse(reader["ID"].ToString());
                    kw.IDKierowcy = Pomocnicze.ObjectToInt(reader["DriverID"]);
                    kw.start = DateTime.Parse(reader["DataStart"].ToString(), ci);
                    kw.stop = DateTime.Parse(reader["DataStop"].ToString(), ci);
                    kw.PlacaZasadnicza = Pomocnicze.ObjectToDouble(reader["PensjaZasadnicza"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaNadgodziny"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaUrlopy"].ToString()) + Pomocnicze.ObjectToDouble(reader["ZaChorobowe"].ToString());
                    // Adds the pay adjustments from the first set returned by
                    // WczytajWyrownaniaPlacy. Indices 0 and 3 to 6 go into base pay, 1 into the
                    // function allowance and 2 into the seniority allowance. The sum is rounded
                    // only after the adjustments have been added.
                    kw.PlacaZasadnicza += wyr[0] + wyr[3] + wyr[4] + wyr[6]+wyr[5];
                    kw.PlacaZasadnicza = Pomocnicze.Zaokraglij(kw.PlacaZasadnicza);
                    kw.DodatekFunkcyjny = Pomocnicze.ObjectToDouble(reader["DodatekFunkcyjny"].ToString());
                    kw.DodatekFunkcyjny += wyr[1];
                    kw.DodatekFunkcyjny = Pomocnicze.Zaokraglij(kw.DodatekFunkcyjny);
                    kw.DodatekStazowy = Pomocnicze.ObjectToDouble(reader["DodatekStazowy"].ToString());
                    kw.DodatekStazowy += wyr[2];
                    kw.DodatekStazowy = Pomocnicze.Zaokraglij(kw.DodatekStazowy);
                    kw.Netto = Pomocnicze.ObjectToDouble(reader["Netto"].ToString());
                    kw.InneDodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"].ToString());
                    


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
                        kw.FEPPlatnik = Pomocnicze.ObjectToDouble(readerskladki["UFEPPlatnik"]);
                        // Employer contributions are pension, accident, sickness and disability
                        // plus the FGSP, FP and FEP funds. Employee contributions are the four
                        // insurances plus the full health contribution.
                        kw.SkladkiPlatnika = kw.UEmerytalnePlatnik + kw.UWypadkowePlatnik + kw.UChorobowePlatnik + kw.URentowePlatnik +kw.FGSPPlatnik+kw.FPPlatnik + kw.FEPPlatnik;
                        kw.SkladkiPracownika = kw.UChorobowePracownik + kw.UEmerytalnePracownik + kw.URentowePracownik + kw.UWypadkowePracownik + kw.ZdrowotneFull;
                        kw.ZdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(readerskladki["ZdrowotneDoOdliczenia"]);
                        // The accident rate is read only in this report; RaportListaPlac2 leaves
                        // UWypadkoweStawka unset.
                        kw.UWypadkoweStawka = Pomocnicze.ObjectToDouble(readerskladki["ProcWypadkowePl"]);
                    }

                    cmd.CommandText = "select * from UstawieniaPlacoweZaksiegowane where IDPlatnosci = @IDPlatnosci;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IDPlatnosci", kw.ID);
                    readerskladki = cmd.ExecuteReader();
                    if (readerskladki.Read())
                    {
                        kw.KosztyUzyskania = Pomocnicze.ObjectToDouble(readerskladki["PodwyzszoneKosztaUzyskania"]);
                        kw.UlgaPodatkowa = Pomocnicze.ObjectToDouble(readerskladki["CzyPrzyslugujeUlga"]);
                    }


                  

                    // A positive IDKierowcy indexes the payroll module's employee list. Zero or a
                    // negative value is resolved through KtoryPracodawca, which treats a negative
                    // ID as an employer.
                    if (kw.IDKierowcy>0)
                    {
                        kk = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(kw.IDKierowcy)];
                    }
                    else
                    {
                        kk = KtoryPracodawca(kw.IDKierowcy);
                    }

                    // Drivers are added one per payment, in the same order as listaWyplat, so the
                    // two lists stay aligned by index for WypelnijDSListyPlac.
                    listaKierowcowRaport.Add(kk);

                    

                    // The payslip is read after both booked tables. Its tax-deductible costs
                    // overwrite the value just taken from UstawieniaPlacoweZaksiegowane, so the
                    // payslip figure is the one the report uses.
                    Pasek pas = WczytajPasek(kw.ID);

                    // The ZUS amounts, the bases and the deductions come only from the payslip,
                    // not from the booked contribution rows.
                    kw.KosztyUzyskania = pas.kosztyUzyskania;
                    kw.UEmerytalneZUS = pas.EmerytalneZUS;
                    kw.UChoroboweZUS = pas.ChoroboweZUS;
                    kw.URentoweZUS = pas.RentoweZUS;
                    kw.UWypadkoweZUS = pas.WypadkoweZUS;
                    kw.UZdrowotneZUS = pas.ZdrowotneZUS;
                    kw.zasilkiZUS = pas.zasilkiZUS;
                    kw.podstawaUS = pas.podstawaEmerytalne;
                    kw.podstawaPodatek = pas.podstawaPodatek;
                    kw.bruttoBezZasilkow = pas.bruttoBezZasilkow;
                    kw.podstawaChorobowe = pas.podstawaChoroboweZUS;
                    kw.podstawaEmerytalne = pas.podstawaEmerytalneZUS;
                    kw.podstawaRentowe = pas.podstawaRentoweZUS;
                    kw.podstawaWypadkowe = pas.podstawaWypadkoweZUS;
                    kw.podstawaZdrowotne = pas.podstawaZdrowotneZUS;
                    kw.odliczenia = pas.odliczenia;
                    kw.odliczeniaOdNetto = pas.odliczeniaOdNetto;

                    // The surplus covers base pay, both allowances, other additions, both sickness
                    // amounts and ZUS benefits, measured against the booked gross. It is rounded
                    // so that tiny floating-point remainders do not keep the loop below running.
                    double roznica = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota +kw.zasilkiZUS - kw.Brutto;
                    roznica = Pomocnicze.Zaokraglij(roznica);

                    // Trims InneDodatki until the listed components no longer exceed Brutto. Each
                    // pass recomputes the surplus and subtracts it, so components 1000 + 50 + 20 +
                    // 30 against Brutto 1090 give a surplus of 10 and InneDodatki drops from 30 to
                    // 20. Only a positive surplus is removed; a shortfall is left as it is.
                    while (roznica > 0)
                    {
                        roznica = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota + kw.zasilkiZUS - kw.Brutto;
                        roznica = Pomocnicze.Zaokraglij(roznica);

                        kw.InneDodatki -= roznica;
                        kw.InneDodatki = Pomocnicze.Zaokraglij(kw.InneDodatki);
                    }





                    raportyZbiorcze.listaWyplat.Add(kw);

                }
            }
            {
                raportyZbiorcze.listaKierowcow = listaKierowcowRaport;
                raportyZbiorcze.WypelnijDSListyPlac(typ, bruttoBezZasilkow);

            }
        }


        #endregion


        #region Raporty

       

        /// <summary>
        /// Shows the summary for the employee selected in lbxKierowcyRaport. With no start date it
        /// uses one month ago, and with no stop date it uses now. With no selection, the index -1
        /// throws.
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

           int IdKierowcy = modulPlacowy.listaKierowcow[lbxKierowcyRaport.SelectedIndex].ID;

           // This must run before the report is built, since it fills modulPlacowy.ewidencja and
           // kierowcaAktywny, which the report reads.
           RozliczPensjeOdDo(IdKierowcy, start, stop);

            ReportZbiorczyKierowca report = new ReportZbiorczyKierowca();

            report.DataSource = modulPlacowy.ewidencja;
            report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            // Null company name and tax ID are replaced with empty strings before they are passed
            // as report parameters.
            if (firma.nazwa == null)
                firma.nazwa = "";
            if (firma.nIP == null)
                firma.nIP = "";

            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;

            report.ReportParameters["Start"].Value = start;
            report.ReportParameters["Stop"].Value = stop ;
            report.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;
            report.ReportParameters["IsDemo"].Value = isDemo;

            WindowReportViewer window1 = new WindowReportViewer(report);
            window1.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window1.Owner = this;
            // The viewer is modal and owned by this window, and focus returns here once it closes.
            window1.ShowDialog();
            this.Focus();
          
                
        }


        #endregion

    }
}
