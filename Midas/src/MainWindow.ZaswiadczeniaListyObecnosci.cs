/*
 * Loads benefit records for the active employee's payment into the window's benefit lists, and
 * builds three Telerik reports: a bank certificate, a monthly attendance list and a GUS Z-03
 * summary. SwiadczeniaDodatkoweLbx looks up the payment matching the dates in lblStart and
 * lblStop. It then either reloads the rows stored under IDPlatnosci 0, or copies that payment's
 * benefits into new IDPlatnosci 0 rows, and binds their descriptions to two list boxes. The delete
 * and selection handlers index into the active employee's own benefit list and call back into that
 * loader. Each report method clears one table of the shared ewidencja dataset, adds computed rows
 * and shows the bound report in a modal WindowReportViewer owned by this window.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Data.SqlServerCe;
using Telerik.Reporting.Processing;
using System.Windows.Forms;
using Telerik.Reporting;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Rebuilds listaDodatkowychSwiadczenBiezaca and both benefit list boxes; nothing happens
        /// while modulPlacowy.listaKierowcow is empty.
        /// </summary>
        private void SwiadczeniaDodatkoweLbx()
        {
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                // Looks for the active employee's payment with TypUmowy 0 whose DataStart and
                // DataStop equal the label dates, which are turned to text with
                // DateTime.ToString() in the current culture.
                SqlCeCommand zapytanieSprawdzajace = new SqlCeCommand("select * from Platnosci where DataStart ='"
                    + Pomocnicze.ObjectToDateTime(lblStart.Content).ToString() + "' and DataStop = '"
                    + Pomocnicze.ObjectToDateTime(lblStop.Content).ToString() + "' and DriverID ='"
                    + modulPlacowy.kierowcaAktywny.ID + "' and TypUmowy ='0';", Baza);
                SqlCeDataReader zapytanieSprawdzajaceOdpowiedz = zapytanieSprawdzajace.ExecuteReader();

                // idOur stays -1 when no payment matches; when several match, only the first row
                // read is used.
                int idOur = -1;
                if (zapytanieSprawdzajaceOdpowiedz.Read())
                {
                    idOur = Pomocnicze.ObjectToInt(zapytanieSprawdzajaceOdpowiedz["ID"]);
                }
                

                List<string> opisyWczytanychSwiadczen = new List<string>();

                // With no matching payment, or with zmianaParametrowEwidencji false, the lists are
                // refilled from rows stored under IDPlatnosci 0; only a found payment together
                // with changed parameters takes the copying branch below.
                if (idOur == -1 || !zmianaParametrowEwidencji)
                {
                    SqlCeCommand odczytajSwiadczenieOdpowiedz = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = '" + 0 + "';", Baza);
                    SqlCeDataReader odczytajSwiadczenieOdpowiedzOdczyt = odczytajSwiadczenieOdpowiedz.ExecuteReader();
                    // Set when the row being read repeats one already kept; it is reset for every
                    // row.
                    bool wykorzystano = false;
                    // Emptied before reading so entries from a previous call do not remain
                    // alongside the reloaded rows.
                    listaDodatkowychSwiadczenBiezaca.Clear();
                    while (odczytajSwiadczenieOdpowiedzOdczyt.Read())
                    {
                        wykorzystano = false;

                        DodatkoweSwiadczenie swiadczenie = new DodatkoweSwiadczenie();

                        // int.Parse throws on a DBNull or non-numeric ID, IDPracownika or
                        // IDPlatnosci, while the other columns go through the Pomocnicze
                        // converters.
                        swiadczenie.id = int.Parse(odczytajSwiadczenieOdpowiedzOdczyt["ID"].ToString());
                        swiadczenie.idPracownika = int.Parse(odczytajSwiadczenieOdpowiedzOdczyt["IDPracownika"].ToString());
                        swiadczenie.idPlatnosci = int.Parse(odczytajSwiadczenieOdpowiedzOdczyt["IDPlatnosci"].ToString());
                        swiadczenie.opis = odczytajSwiadczenieOdpowiedzOdczyt["Opis"].ToString();
                        swiadczenie.wysokosc = Pomocnicze.ObjectToDouble(odczytajSwiadczenieOdpowiedzOdczyt["Wartosc"]);
                        swiadczenie.uEmerytalnePr = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiEmerytalnePr"]);
                        swiadczenie.uEmerytalnePl = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiEmerytalnePl"]);
                        // This flag is true only when the column's text is exactly "1"; any other
                        // content, DBNull included, gives false.
                        if (odczytajSwiadczenieOdpowiedzOdczyt["SkladkiRentowePr"].ToString() == "1")
                        {
                            swiadczenie.uRentowePr = true;
                        }
                        else
                        {
                            swiadczenie.uRentowePr = false;
                        }
                        swiadczenie.uRentowePl = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiRentowePl"]);
                        swiadczenie.uZdrowotnePr = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiZdrowotnePr"]);
                        swiadczenie.uChorobowePr = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiChorobowePr"]);
                        swiadczenie.podatek = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["Podatek"]);
                        swiadczenie.uWypadkowePl = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["SkladkiWypadkowePl"]);
                        swiadczenie.czyWliczaneDoNadgodzin = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["czyWliczaneDoNadgodzin"]);
                        swiadczenie.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["czyPomniejszaneOChorobowe"]);
                        swiadczenie.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["czyPomniejszaneOUrlop"]);
                        swiadczenie.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["czyPomniejszaneONieobecnosci"]);
                        swiadczenie.czyWliczaneDoUrlopu = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["czyWliczaneDoUrlopu"]);
                        swiadczenie.wyliczaneZGodzin = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["wyliczaneZGodzin"]);
                        swiadczenie.skladkiPokrywaZUS = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["skladkiPokrywaZUS"]);
                        swiadczenie.zasilek = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["zasilek"]);
                        swiadczenie.odNetto = Pomocnicze.Object2Bool(odczytajSwiadczenieOdpowiedzOdczyt["odNetto"]);
                        swiadczenie.idKodSwiadczenia = Pomocnicze.ObjectToInt(odczytajSwiadczenieOdpowiedzOdczyt["SwiadczenieZUS"]);
                        swiadczenie.wysokoscOrginalna = Pomocnicze.ObjectToDouble(odczytajSwiadczenieOdpowiedzOdczyt["WartoscOrginalna"]);

                        // A stored WartoscOrginalna of 0 is read as none recorded, so the current
                        // amount is copied: Wartosc 350 with WartoscOrginalna 0 gives
                        // wysokoscOrginalna 350.
                        if (swiadczenie.wysokoscOrginalna == 0)
                        {
                            swiadczenie.wysokoscOrginalna = swiadczenie.wysokosc;
                        }

                        // A row is skipped when a kept entry has the same id, or the same opis and
                        // the same wysokosc, since && binds tighter than ||. With (5, "Premia",
                        // 200) kept, (9, "Premia", 200) is skipped but (9, "Premia", 250) is
                        // added.
                        for (int i = 0; i < listaDodatkowychSwiadczenBiezaca.Count; i++)
                        {
                            if (listaDodatkowychSwiadczenBiezaca[i].id == swiadczenie.id || listaDodatkowychSwiadczenBiezaca[i].opis == swiadczenie.opis && listaDodatkowychSwiadczenBiezaca[i].wysokosc == swiadczenie.wysokosc)
                            {
                                wykorzystano = true;
                                break;
                            }
                        }

                        if (!wykorzystano)
                        {
                            listaDodatkowychSwiadczenBiezaca.Add(swiadczenie);
                        }
                    }

                    // The list is replaced by what KontrolaListySwiadczen returns, and the
                    // descriptions below are taken from that result.
                    listaDodatkowychSwiadczenBiezaca = Pomocnicze.KontrolaListySwiadczen(listaDodatkowychSwiadczenBiezaca);
                    LbxSwiadczeniaPracownicze.Items.Clear();
                    // A plain List<string> does not notify the ListBox of changes, so a fresh list
                    // is built and assigned to ItemsSource to refresh what is shown.
                    lbxESDSwiadczenia.ItemsSource = null;
                    opisyWczytanychSwiadczen = new List<string>();

                    for (int i = 0; i < listaDodatkowychSwiadczenBiezaca.Count; i++) 
                    {
                        opisyWczytanychSwiadczen.Add(listaDodatkowychSwiadczenBiezaca[i].opis);
                    }
                    
                    lbxESDSwiadczenia.ItemsSource = opisyWczytanychSwiadczen;
                    // LbxSwiadczeniaPracownicze lists the active employee's own
                    // danePlacowe.dodatkoweSwiadczenia in order. The selection and delete handlers
                    // rely on its indexes matching that list, not
                    // listaDodatkowychSwiadczenBiezaca.
                    if (modulPlacowy.kierowcaAktywny != null)
                    {
                        for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                        {
                            LbxSwiadczeniaPracownicze.Items.Add(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].opis);
                        }
                    }
                }
                else 
                {
                    // Loads the benefits recorded for the matched payment idOur.
                    listaDodatkowychSwiadczenBiezaca = WczytajSwiadczeniaDodatkowe(idOur);

                    for (int i = 0; i < listaDodatkowychSwiadczenBiezaca.Count; i++)
                    {
                        // Each amount is reset to its wysokoscOrginalna, so the copies written
                        // below carry the original amounts instead of the ones adjusted for that
                        // payment.
                        listaDodatkowychSwiadczenBiezaca[i].wysokosc = listaDodatkowychSwiadczenBiezaca[i].wysokoscOrginalna;
                    }

                    listaDodatkowychSwiadczenBiezaca = Pomocnicze.KontrolaListySwiadczen(listaDodatkowychSwiadczenBiezaca);
                    // One command is reused for every insert; its CommandText and parameters are
                    // replaced on each pass.
                    SqlCeCommand dodajcjdsfpl = new SqlCeCommand();
                    dodajcjdsfpl.Connection = Baza;

                    for (int j = 0; j < listaDodatkowychSwiadczenBiezaca.Count; j++)
                    {
                        DodatkoweSwiadczenie swiadczenie = listaDodatkowychSwiadczenBiezaca[j];

                        // Every copy is written with IDPlatnosci 0, the same key the other branch
                        // reads from. Numbers and the 0/1 flags from Bool2Int are inlined as
                        // quoted text, so doubles use the current culture's format; only Opis goes
                        // through the @Opis parameter.
                        dodajcjdsfpl.CommandText = "insert into DodatkoweSwiadczeniaDlaPlatnosci(" +
                           "IDPlatnosci, " +
                           "IDPracownika, " +
                           "Wartosc, " +
                           "WartoscOrginalna, " +
                            "Opis, " +
                           "SkladkiEmerytalnePr, " +
                           "SkladkiEmerytalnePl, " +
                          "SkladkiRentowePr, " +
                          "SkladkiRentowePl, " +
                          "SkladkiZdrowotnePr, " +
                          "SkladkiChorobowePr, " +
                           "Podatek, " +
                           "SkladkiWypadkowePl, " +
                           "czyWliczaneDoNadgodzin, " +
                           "czyPomniejszaneOUrlop, " +
                           "czyPomniejszaneOChorobowe, " +
                           "czyPomniejszaneONieobecnosci, " +
                           "czyWliczaneDoUrlopu, " +
                           "wyliczaneZGodzin, " +
                           "skladkiPokrywaZUS, " +
                           "zasilek, " +
                           "odNetto) Values('"
                           + 0 + "','"
                           + swiadczenie.idPracownika + "','"
                           + swiadczenie.wysokosc + "','"
                           + swiadczenie.wysokoscOrginalna + "',"
                           + "@Opis" + ",'"
                           + Pomocnicze.Bool2Int(swiadczenie.uEmerytalnePr) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uEmerytalnePl) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uRentowePr) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uRentowePl) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uZdrowotnePr) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uChorobowePr) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.podatek) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.uWypadkowePl) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.czyWliczaneDoNadgodzin) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneOUrlop) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneOChorobowe) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.czyPomniejszaneONieobecnosci) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.czyWliczaneDoUrlopu) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.wyliczaneZGodzin) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.skladkiPokrywaZUS) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.zasilek) + "','"
                           + Pomocnicze.Bool2Int(swiadczenie.odNetto) + "');";
                        // Clearing first keeps exactly one @Opis value on the reused command, and
                        // a null opis is sent as an empty string.
                        dodajcjdsfpl.Parameters.Clear();
                        dodajcjdsfpl.Parameters.AddWithValue("@Opis", swiadczenie.opis ?? "");
                        dodajcjdsfpl.ExecuteNonQuery();
                    }
                    // The list boxes are rebuilt the same way as in the reload branch, from the
                    // copied list.
                    LbxSwiadczeniaPracownicze.Items.Clear();
                    lbxESDSwiadczenia.ItemsSource = null;
                    opisyWczytanychSwiadczen = new List<string>();

                    for (int i = 0; i < listaDodatkowychSwiadczenBiezaca.Count; i++)
                    {
                        opisyWczytanychSwiadczen.Add(listaDodatkowychSwiadczenBiezaca[i].opis);
                    }
                    
                    lbxESDSwiadczenia.ItemsSource = opisyWczytanychSwiadczen;
                    if (modulPlacowy.kierowcaAktywny != null)
                    {
                        for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                        {
                            LbxSwiadczeniaPracownicze.Items.Add(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i].opis);
                        }
                    }

                    // Clearing the flag sends the next call into the reload branch, so the same
                    // payment's benefits are not inserted again until the parameters change.
                    zmianaParametrowEwidencji = false;
                }
            }
        }

        /// <summary>
        /// Removes the selected benefit from the active employee's list and deletes its
        /// DodatkoweSwiadczeniaDlaPlatnosci row by id. It then runs GetSwiadczeniaPlatnosci,
        /// CzysciPrzygotujPlatnosciBiezace and SwiadczeniaDodatkoweLbx in that order, and sets
        /// panelEwidencyjnyChanged.
        /// </summary>
        private void btnUsunSwiadczenie_Click(object sender, RoutedEventArgs e)
        {
            // The list box index is used directly as an index into
            // danePlacowe.dodatkoweSwiadczenia, which SwiadczeniaDodatkoweLbx fills in the same
            // order.
            int index = LbxSwiadczeniaPracownicze.SelectedIndex;
            int indexID = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            int IDSwiadczenia = modulPlacowy.listaKierowcow[indexID].danePlacowe.dodatkoweSwiadczenia[index].id;

            if (index != -1)
            {
                modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.RemoveAt(index);
            }

            // The row is matched on its id column, so only the benefit with that id is deleted.
            SqlCeCommand usunSwiadczenieOdpowiedz = new SqlCeCommand("delete from DodatkoweSwiadczeniaDlaPlatnosci where id='"
                + IDSwiadczenia + "';", Baza);
            usunSwiadczenieOdpowiedz.ExecuteNonQuery();
            GetSwiadczeniaPlatnosci();
            CzysciPrzygotujPlatnosciBiezace();
            SwiadczeniaDodatkoweLbx();
            panelEwidencyjnyChanged = true;
        }

        /// <summary>
        /// Shows the selected benefit's amount and flags as "Tak" or "Nie". The delete and modify
        /// buttons are made visible, and enabled only while rbbNowyPracownik or rbbZmien is
        /// checked. With no selection the labels are blanked and both buttons hidden, with
        /// IsEnabled left unchanged.
        /// </summary>
        private void LbxSwiadczeniaPracownicze_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (LbxSwiadczeniaPracownicze.SelectedIndex != -1)
            {
                int index = LbxSwiadczeniaPracownicze.SelectedIndex;
                int indexByID = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                // The benefit is read through listaKierowcow at the active employee's index, using
                // the same list box index the delete handler uses.
                DodatkoweSwiadczenie aktywneSwiadczenie = modulPlacowy.listaKierowcow[indexByID].danePlacowe.dodatkoweSwiadczenia[index];
                lblPSDWysokosc.Content = Pomocnicze.ObjectToPLN(aktywneSwiadczenie.wysokosc);
                lblPSDOpodatkowane.Content = aktywneSwiadczenie.podatek ? "Tak" : "Nie";
                // lblPSDCharakterStaly is driven by czyWliczaneDoNadgodzin.
                lblPSDCharakterStaly.Content = aktywneSwiadczenie.czyWliczaneDoNadgodzin ? "Tak" : "Nie";
                lblPSDSChorobowe.Content = aktywneSwiadczenie.uChorobowePr ? "Tak" : "Nie";
                lblPSDSEmerytalne.Content = aktywneSwiadczenie.uEmerytalnePr ? "Tak" : "Nie";
                lblPSDSRentowe.Content = aktywneSwiadczenie.uRentowePr ? "Tak" : "Nie";
                lblPSDSWypadkowe.Content = aktywneSwiadczenie.uWypadkowePl ? "Tak" : "Nie";
                lblPSDSZdrowotne.Content = aktywneSwiadczenie.uZdrowotnePr ? "Tak" : "Nie";
                btnUsunSwiadczenie.Visibility = Visibility.Visible;
                btnModyfikujSwiadczenie.Visibility = Visibility.Visible;

                // IsChecked is a bool?, so comparing with true treats an unset state as unchecked.
                if (rbbNowyPracownik.IsChecked == true || rbbZmien.IsChecked == true)
                {
                    btnUsunSwiadczenie.IsEnabled = true;
                    btnModyfikujSwiadczenie.IsEnabled = true;
                }
            }
            else 
            {
                lblPSDWysokosc.Content = "---";
                lblPSDOpodatkowane.Content = "";
                lblPSDCharakterStaly.Content = "";
                lblPSDSChorobowe.Content = "";
                lblPSDSEmerytalne.Content = "";
                lblPSDSRentowe.Content = "";
                lblPSDSWypadkowe.Content = "";
                lblPSDSZdrowotne.Content = "";

                btnUsunSwiadczenie.Visibility = Visibility.Hidden;
                btnModyfikujSwiadczenie.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Shows and enables the change and delete buttons while a row of dgKSecret is selected; on
        /// deselection they are only hidden, and IsEnabled stays true.
        /// </summary>
        private void dgKSecret_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgKSecret.SelectedIndex != -1)
            {
                btnKSZmienPlatnoscMikro.Visibility = Visibility.Visible;
                btnKSUsunPlatnoscMikro.Visibility = Visibility.Visible;
                btnKSZmienPlatnoscMikro.IsEnabled = true;
                btnKSUsunPlatnoscMikro.IsEnabled = true;
            }
            else 
            {
                btnKSZmienPlatnoscMikro.Visibility = Visibility.Hidden;
                btnKSUsunPlatnoscMikro.Visibility = Visibility.Hidden;
            }
        }

        #region GENEROWANIE PLIKÓW
        //zaswiadczenie dla banku

        private void btnZaswiadczenieDlaBanku_Click(object sender, RoutedEventArgs e)
        {
            // The dialog's output is taken as the number of months to average over, with
            // outputDate as the end of that range; a value of -1 skips the report.
            WindowWybierzDetaleRaportowe dialog = new WindowWybierzDetaleRaportowe(1);
            dialog.ShowDialog();
            if (dialog.output != -1)
            {
                int ilemiesiecy = dialog.output;
                // RaportDlaBanku must fill the ZaswiadczenieDlaBanku table before the report is
                // bound to it below.
                RaportDlaBanku(dialog.output, dialog.outputDate);
                ReportDlaBanku report = new ReportDlaBanku();
                report.DataSource = ewidencja.ZaswiadczenieDlaBanku;
                // The certificate carries the date it was made out on, and the averaging range is
                // shown as the number of months picked.
                report.ReportParameters["DataDzisiaj"].Value = dialog.outputDate2.ToString("yyyy-MM-dd");
                report.ReportParameters["ZakresSredniej"].Value = ilemiesiecy.ToString();


                // The viewer opens modally over this window, and focus returns here once it is
                // closed.
                WindowReportViewer window = new WindowReportViewer(report);
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                window.Owner = this;
                window.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Fills ZaswiadczenieDlaBanku with one row of employee, contract and company data plus
        /// average brutto and netto over the last ilemiesiecy months ending at data.
        /// </summary>
        private void RaportDlaBanku(int ilemiesiecy, DateTime data)
        {
            ewidencja.Tables["ZaswiadczenieDlaBanku"].Clear();

            // Starts at data and moves to the stop date of the last matching payment in list
            // order; that payment need not be the latest one.
            DateTime koniecWyliczen = data;
            int ile = 0;
            double bruttoS = 0;
            double nettoS = 0;

            for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci.Count; i++)
            {
                // A regular payment counts when its stop falls after data minus ilemiesiecy months
                // and no later than data.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci[i].stop > data.AddMonths(-ilemiesiecy) & modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci[i].stop <= data)
                {
                    koniecWyliczen = modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci[i].stop;
                    bruttoS += modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci[i].brutto;
                    nettoS += modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci[i].netto;
                    ile++;
                }
            }

            for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                // koniecWyliczen.AddDays(-Day + 1) is the first day of that month; day 17 minus 16
                // days gives day 1. A micro payment counts only when it is dated before that day
                // and after data minus ilemiesiecy months, so one dated in the month of the last
                // counted payment is left out.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].data < koniecWyliczen.AddDays(-koniecWyliczen.Day + 1) & modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].data > data.AddMonths(-ilemiesiecy))
                {
                    bruttoS += modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].brutto;
                    // Micro payments store only brutto, so netto is derived for the active
                    // employee through NettoFromBrutto.
                    nettoS += Pomocnicze.NettoFromBrutto(modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].brutto, modulPlacowy.kierowcaAktywny);
                    ile++;
                }
                // ile also counts the regular payments found above, so micro payments stop being
                // added once the total reaches ilemiesiecy.
                if (ile == ilemiesiecy)
                {
                    break;
                }
            }
            // The sums are divided by the months asked for, not by the payments found: for 3
            // months with payments of 4000 and 5000 brutto, the average is 9000 / 3 = 3000.
            bruttoS /= ilemiesiecy;
            nettoS /= ilemiesiecy;

            // A single row is added; the bank report reads its fields and the two averages from
            // it.
            DataRow nowyWiersz = ewidencja.Tables["ZaswiadczenieDlaBanku"].NewRow();

            nowyWiersz["Imie"] = modulPlacowy.kierowcaAktywny.imie;
            nowyWiersz["Nazwisko"] = modulPlacowy.kierowcaAktywny.nazwisko;
            nowyWiersz["NIP"] = modulPlacowy.kierowcaAktywny.nip;
            nowyWiersz["PESEL"] = modulPlacowy.kierowcaAktywny.pesel;
            nowyWiersz["Ulica"] = modulPlacowy.kierowcaAktywny.ulica;
            nowyWiersz["NrDomu"] = modulPlacowy.kierowcaAktywny.nrDomu;
            nowyWiersz["NrLokalu"] = modulPlacowy.kierowcaAktywny.nrLokalu;
            nowyWiersz["Miasto"] = modulPlacowy.kierowcaAktywny.miasto;
            nowyWiersz["Kod"] = modulPlacowy.kierowcaAktywny.kod;
            nowyWiersz["Stanowisko"] = modulPlacowy.kierowcaAktywny.umowa.stanowisko;
            // czasOkreslony picks which of the two contract texts is stored.
            nowyWiersz["TypUmowy"] = modulPlacowy.kierowcaAktywny.umowa.czasOkreslony ? "Czas określony" : "Czas nieokreślony";
            nowyWiersz["StartUmowy"] = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;
            nowyWiersz["CzasUmowy"] = modulPlacowy.kierowcaAktywny.umowa.czasUmowy;
            nowyWiersz["NIPFirmy"] = firma.nIP;
            nowyWiersz["NazwaFirmy"] = firma.nazwa;
            nowyWiersz["UlicaFirmy"] = firma.ulica;
            nowyWiersz["NrDomuFirmy"] = firma.numer;
            nowyWiersz["NrLokaluFirmy"] = firma.numerLokalu;
            nowyWiersz["MiastoFirmy"] = firma.miasto;
            nowyWiersz["KodFirmy"] = firma.kod;
            nowyWiersz["RepFirmyImie"] = firma.repImie;
            nowyWiersz["RepFirmyNazwisko"] = firma.repNazwisko;
            nowyWiersz["RepFirmyStanowisko"] = firma.repStanowisko;
            nowyWiersz["FirmaTelefon"] = firma.telefon;
            nowyWiersz["BruttoSr"] = bruttoS;
            nowyWiersz["NettoSr"] = nettoS;

            ewidencja.Tables["ZaswiadczenieDlaBanku"].Rows.Add(nowyWiersz);

        }

        #region GENEROWANIE LISTY OBECNOŚCI
        /// <summary>
        /// Builds one ListaPracownikow row for each employee who CzyPracujeWOkresie says works
        /// between poczatek and one month later. Columns D1 to D31 hold one code per day counted
        /// from poczatek, so D1 is poczatek's own day even when that is not the 1st. The report is
        /// then shown with the month, year, company data and isDemo.
        /// </summary>
        private void generujListeObecnosci(List<Kierowca> listaKierowcow, DateTime poczatek)
        {
            ewidencja.Tables["ListaPracownikow"].Clear();

            DateTime koniec = poczatek.AddMonths(1);

            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (Pomocnicze.CzyPracujeWOkresie(listaKierowcow[i], poczatek, koniec))
                {
                    DateTime dzienIteracyjny = poczatek;
                    DataRow nowyWiersz = ewidencja.Tables["ListaPracownikow"].NewRow();
                    nowyWiersz["Imie"] = listaKierowcow[i].imie;
                    nowyWiersz["Nazwisko"] = listaKierowcow[i].nazwisko;
                    nowyWiersz["DzienWolny"] = listaKierowcow[i].danePlacowe.domyslnyDzienWolny;

                    int iter = 1;

                    // The end date is exclusive: a 30-day month starting on its 1st fills D1 to
                    // D30.
                    while (dzienIteracyjny < koniec)
                    {
                        // A holiday or Sunday is marked "S" before the day-off test, so a default
                        // day off that falls on a holiday still gets "S".
                        if (Pomocnicze.CzyDzienJestSwiateczny(dzienIteracyjny) || Pomocnicze.CzyNiedziela(dzienIteracyjny))
                        {
                            nowyWiersz["D" + iter.ToString()] = "S";
                        }
                        else if (dzienIteracyjny.DayOfWeek == Pomocnicze.DomyslnyWolnyNaDayOfWeek(listaKierowcow[i].danePlacowe.domyslnyDzienWolny))
                        {
                            nowyWiersz["D" + iter.ToString()] = "W";
                        }
                        else
                        {
                            nowyWiersz["D" + iter.ToString()] = "R";
                        }

                        iter++;
                        dzienIteracyjny = dzienIteracyjny.AddDays(1);
                    }

                    //sprawdzanie reszty dni miesiąca

                    while (iter <= 31)
                    {
                        nowyWiersz["D" + iter.ToString()] = "B";
                        iter++;
                    }

                    ewidencja.Tables["ListaPracownikow"].Rows.Add(nowyWiersz);
                }
            }

            ReportListaObecnosci report = new Midas.ReportListaObecnosci();
            report.DataSource = ewidencja.ListaPracownikow;

            // MiesiacNaNapis turns the month number of poczatek into the text printed on the
            // report.
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(poczatek.Month);
            report.ReportParameters["Rok"].Value = poczatek.Year;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["IsDemo"].Value = isDemo;

            WindowReportViewer window = new WindowReportViewer(report);
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }

        #endregion

        #region GENEROWANIE DO GUS
        /// <summary>
        /// Builds the GUS Z-03 rows for every employee passed in, over the months from January 1 of
        /// rok spanning ileKwartalow quarters, then shows the report with company data, the year
        /// and a text naming the quarters.
        /// </summary>
        private void generujZestawienieDoGUSZ03(int rok, int ileKwartalow, List<Kierowca> listaKierowcow)
        {
            // The start date is parsed with the ci culture; with ileKwartalow 2 the end is six
            // months later, the first day of the seventh month.
            DateTime poczatek = DateTime.Parse(rok.ToString() + "-01-01", ci);
            DateTime koniec = poczatek.AddMonths(ileKwartalow * 3);

            ewidencja.Tables["DoGUSZ-03"].Clear();

            for (int i = 0; i < listaKierowcow.Count(); i++)
            {
                Kierowca k = listaKierowcow[i];
                DataRow nowyWiersz = ewidencja.Tables["DoGUSZ-03"].NewRow();
                nowyWiersz["Imie"] = k.imie;
                nowyWiersz["Nazwisko"] = k.nazwisko;
                // ObliczZatrudnienie is called once with true and once with false to fill the two
                // employment columns for the same period.
                nowyWiersz["zatrWOsobach"] = Pomocnicze.LDouble(Pomocnicze.ObliczZatrudnienie(k, true, poczatek, koniec));
                nowyWiersz["zatrWEtatach"] = Pomocnicze.LDouble(Pomocnicze.ObliczZatrudnienie(k, false, poczatek, koniec));


                //------------------ wyliczanie

                PlatnosciDoGUS pdg = ImportPlatnosciDoGUS(k, poczatek, koniec);

                // ImportPlatnosciDoGUS gathers the employee's figures for the same start and end
                // as the employment columns; worked time is divided by 60 before it is stored.
                nowyWiersz["CzasPrzepracowany"] = pdg.czasPrzepracowany / 60;
                nowyWiersz["WynagrodzenieBrutto"] = Pomocnicze.LDouble(pdg.bruttoBezDodatkow);
                // Dividend and annual bonus are always left as empty strings.
                nowyWiersz["Dywidenda"] = "";
                nowyWiersz["PremiaRoczna"] = "";
                nowyWiersz["SkladkiNaUS"] = Pomocnicze.LDouble(pdg.skladnikiNaUS); ;
                nowyWiersz["PodatekDochodowy"] = Pomocnicze.LDouble(pdg.podatekDochodowy); ;

                ewidencja.Tables["DoGUSZ-03"].Rows.Add(nowyWiersz);
            }

            //------------------ generowanie

            ReportZestawienieGUSZ03 report = new ReportZestawienieGUSZ03();
            report.DataSource = ewidencja._DoGUSZ_03;

            // IsDemo is handed to the report with the company, year and quarter texts.
            report.ReportParameters["IsDemo"].Value = isDemo;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Rok"].Value = rok;
            // Any ileKwartalow other than 1 or 2 gets the three-quarter text.
            if (ileKwartalow == 1)
            {
                report.ReportParameters["Kwartaly"].Value = "za pierwszy kwartał";
            }
            else if (ileKwartalow == 2)
            {
                report.ReportParameters["Kwartaly"].Value = "za pierwsze dwa kwartały";
            }
            else
            {
                report.ReportParameters["Kwartaly"].Value = "za pierwsze trzy kwartały";
            }

            // Shown modally like the other reports, with focus returned to this window afterwards.
            WindowReportViewer window = new WindowReportViewer(report);
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }

        #endregion

        #endregion
    }
}
