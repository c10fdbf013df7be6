/*
 * Stores and loads micro-payments and builds pay documents through the shared SQL CE connection
 * Baza. It also sums zaliczkaDoUS over one month's Platnosci payslips for chosen Kierowca entries,
 * opens the WindowRibbonUmowaZlecenie and WindowUmowyODzielo dialogs, and builds a detailed pay
 * report. Micro-payments are written one row at a time and reloaded into
 * danePlacowe.listaPlatnosciMikro of the matching Kierowca in modulPlacowy, after which the grid
 * is refilled. The report reads the first row of modulPlacowy's Placenie table and fills Telerik
 * report parameters. It then swaps computed totals for scaled ryczalt amounts where the active
 * Kierowca's flags are set, and shows the result modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Reporting;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Data.SqlServerCe;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Inserts one PlaceMikro row from a PlatnosciMikro on Baza, which must already be open for
        /// ExecuteNonQuery to run. Every value is bound as a string: numbers through ToString and
        /// the date through ToShortDateString, both in the current culture rather than ci, so the
        /// database converts them back to column types. pm.id is not written; the table supplies
        /// ID, which WczytajMikroplatnosci reads back.
        /// </summary>
        private void ZapiszMikroPlatnosc(PlatnosciMikro pm)
        {
            SqlCeCommand insertCommand = new SqlCeCommand();
            insertCommand.Connection = Baza;
            insertCommand.CommandText = "Insert into PlaceMikro(IdPracownika, Wysokosc, Data, Brutto, Dodatki) values (@idPracownika, @wysokosc, @data, @brutto, @dodatki)";
            insertCommand.Parameters.AddWithValue("@idPracownika", pm.idPracownika.ToString());
            insertCommand.Parameters.AddWithValue("@wysokosc", pm.wysokosc.ToString());
            insertCommand.Parameters.AddWithValue("@data", pm.data.ToShortDateString());
            insertCommand.Parameters.AddWithValue("@brutto", pm.brutto.ToString());
            insertCommand.Parameters.AddWithValue("@dodatki", pm.dodatki.ToString());
            insertCommand.ExecuteNonQuery();
        }

        private void WczytajMikroplatnosci(int idPracownika)
        {
            // GetIndexKierowcyByID gives -1 when no entry in listaKierowcow has this ID; then
            // nothing is cleared or loaded, but the grid is still refilled below.
            int index = modulPlacowy.GetIndexKierowcyByID(idPracownika);

            if (index != -1)
            {
                // Clearing first makes the load a full replace, so reloading after each
                // ZapiszMikroPlatnosc does not duplicate entries already in memory.
                modulPlacowy.listaKierowcow[index].danePlacowe.listaPlatnosciMikro.Clear();
                PlatnosciMikro temp;
                // Ordering by Data keeps listaPlatnosciMikro in date order, since rows are
                // appended in reader order.
                SqlCeCommand commandSql = new SqlCeCommand("select * from PlaceMikro where IdPracownika=@idPracownika order by Data;", Baza);
                commandSql.Parameters.AddWithValue("@idPracownika", idPracownika.ToString());

                SqlCeDataReader reader;
                reader = commandSql.ExecuteReader();
                while (reader.Read())
                {
                    temp = new PlatnosciMikro();
                    temp.id = Pomocnicze.ObjectToInt(reader["ID"]);
                    temp.data = Pomocnicze.ObjectToDateTime(reader["Data"]);
                    temp.brutto = Pomocnicze.ObjectToDouble(reader["Brutto"]);
                    temp.dodatki = Pomocnicze.ObjectToDouble(reader["Dodatki"]);
                    temp.wysokosc = Pomocnicze.ObjectToDouble(reader["Wysokosc"]);
                    // idPracownika comes from the argument, not the row; the WHERE clause makes
                    // them equal.
                    temp.idPracownika = idPracownika;
                    modulPlacowy.listaKierowcow[index].danePlacowe.listaPlatnosciMikro.Add(temp);
                }
            }
            // Runs whether or not the index was found, so the grid shows the current in-memory
            // list either way.
            WypelnijDgSekret();
        }

        /// <summary>
        /// Finds the Platnosci rows dated within one calendar month for the entries in
        /// listaWybranych, loads each as a Pasek through WczytajPasek, and adds up their
        /// zaliczkaDoUS values into totalPodatek[0]. The list must hold at least one entry, because
        /// the query always binds listaWybranych[0]; an empty list throws on that index.
        /// </summary>
        private void ZaliczkaDoPodatku(List<Kierowca> listaWybranych, int miesiac, int rok)
        {
            List<int> totalPodatek = new List<int>();
            List<int> idPaskow = new List<int>();
            List<int> miesiace = new List<int>();
            List<Pasek> listaPaskow = new List<Pasek>();
            Pasek temp;

            // start is the first of the month, built as a "rok-miesiac-01" string parsed with ci;
            // end is the day before the next month's first day. So for miesiac 2 in a leap year
            // end is day 29, and for miesiac 12 AddMonths crosses the year before stepping back to
            // day 31.
            DateTime start = DateTime.Parse(rok.ToString() + "-" + miesiac.ToString() + "-01", ci);
            DateTime end = start.AddMonths(1).AddDays(-1);

            SqlCeCommand commandSqlPaski = new SqlCeCommand();
            commandSqlPaski.Connection = Baza;
            // The opening parenthesis here is closed after the loop, with one bound parameter per
            // entry. For three entries the text becomes "(DriverID = @driver0 or DriverID =
            // @driver1 or DriverID = @driver2 ) order by Data;". Each fragment ends in a space so
            // the next "or" stays a separate token.
            commandSqlPaski.CommandText = "select * from Platnosci where (Data >=@start and Data <=@end) and(DriverID = @driver0 ";
            commandSqlPaski.Parameters.AddWithValue("@start", start.ToString());
            commandSqlPaski.Parameters.AddWithValue("@end", end.ToString());
            commandSqlPaski.Parameters.AddWithValue("@driver0", listaWybranych[0].ID.ToString());

            for (int i = 1; i < listaWybranych.Count; i++)
            {
                commandSqlPaski.CommandText += "or DriverID = @driver" + i + " ";
                commandSqlPaski.Parameters.AddWithValue("@driver" + i, listaWybranych[i].ID.ToString());
            }
            commandSqlPaski.CommandText += ") order by Data;";

            SqlCeDataReader readerPaski;

            readerPaski = commandSqlPaski.ExecuteReader();

            while (readerPaski.Read())
            {
                // Only ID and the month of Data are kept; miesiace runs parallel to idPaskow, one
                // item per row.
                idPaskow.Add(Pomocnicze.ObjectToInt(readerPaski["ID"]));
                miesiace.Add((Pomocnicze.ObjectToDateTime(readerPaski["Data"])).Month);
            }

            // Payslips are loaded only after the reader has been read to the end, one WczytajPasek
            // call per collected ID, in date order.
            for (int i = 0; i < idPaskow.Count; i++)
            {
                temp = WczytajPasek(idPaskow[i]);
                listaPaskow.Add(temp);
            }

            totalPodatek.Add(0);
            for (int i = 0; i < listaPaskow.Count; i++)
            {
                // zaliczkaDoUS goes through its string form into int, so only whole values can be
                // summed; a ToString result with a decimal part makes int.Parse throw.
                totalPodatek[0] += int.Parse(listaPaskow[i].zaliczkaDoUS.ToString());
            }
        }

        /// <summary>
        /// Command handler only; the work sits in OnUmowaZlecenieFunkcja so that method can also
        /// reopen the dialog itself.
        /// </summary>
        private void OnUmowaZlecenie(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            OnUmowaZlecenieFunkcja();
        }

        private void OnUmowaODzielo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The active Kierowca's ID, Baza, ci and zusAssistant go to the constructor; the rest
            // of the context is set as properties before the modal ShowDialog.
            WindowUmowyODzielo win = new WindowUmowyODzielo(modulPlacowy.kierowcaAktywny.ID,Baza,ci,zusAssistant);
            win.Owner = this;
            win.ewidencja = ewidencja.Tables["WarunkiUmowy"];
            win.modulPlacowy = modulPlacowy;
            win.firma = firma;
            win.Baza = Baza;
            win.ShowDialog();

            // rozlicz is read after ShowDialog returns, once the dialog has closed.
            if (win.rozlicz)
            {
                RozliczUmoweODzielo(win.idUmowy);
            }
        }

        private void RozliczUmoweODzielo(int idUmowy)
        {
        }

        /// <summary>
        /// Opens WindowRibbonUmowaZlecenie modally with the WarunkiUmowy table, modulPlacowy, firma
        /// and Baza. If the dialog sets rozlicz, the chosen contract is settled over stalaOd to
        /// stalaDo. It goes through RozliczUmoweZlecenieStala when zaznaczonaUmowaStala is set,
        /// otherwise through RozliczUmoweZlecenie.
        /// </summary>
        private void OnUmowaZlecenieFunkcja()
        {
            WindowRibbonUmowaZlecenie win = new WindowRibbonUmowaZlecenie();
            win.Owner = this;
            win.ewidencja = ewidencja.Tables["WarunkiUmowy"];
            win.modulPlacowy = modulPlacowy;
            win.firma = firma;
            win.Baza = Baza;
            win.ShowDialog();

            if (win.rozlicz)
            {
                if (win.zaznaczonaUmowaStala)
                {
                    // Only this branch moves modulPlacowy.aktywne to the dialog's range before
                    // settling; the other branch leaves aktywne as it was.
                    modulPlacowy.aktywne.start = win.stalaOd;
                    modulPlacowy.aktywne.stop = win.stalaDo;
                    RozliczUmoweZlecenieStala(win.idUmowy, win.stalaOd, win.stalaDo);
                }
                else
                    RozliczUmoweZlecenie(win.idUmowy, win.stalaOd, win.stalaDo);
                // After a settlement the dialog reopens by recursion until tabControl1 shows index
                // 2 or the user closes without rozlicz; each round adds a stack frame.
                if (tabControl1.SelectedIndex != 2)
                {
                    OnUmowaZlecenieFunkcja();
                }
            }
        }

        /// <summary>
        /// Builds ReportSzczegolyExperimental from the first row of modulPlacowy's Placenie table;
        /// if that table is empty no parameters are set and the report is still shown. Each section
        /// has Czas, Stawka and Suma fields, N-prefixed fields for the added rate and sum, and a
        /// Razem total.
        /// </summary>
        private void OnRaportSzczegolyDodatkowExperimental(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            ReportSzczegolyExperimental report = new ReportSzczegolyExperimental();
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow r = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

                double sumaUmowa = 0;
                double sumaPlatnosci = 0;

                // lblStart and lblStop must hold dates in ci's format, or DateTime.Parse throws
                // before the report opens.
                report.ReportParameters["Start"].Value = (DateTime.Parse(lblStart.Content.ToString(), ci));
                report.ReportParameters["Stop"].Value = (DateTime.Parse(lblStop.Content.ToString(), ci));
                report.ReportParameters["Imie"].Value = (modulPlacowy.kierowcaAktywny.imie);
                report.ReportParameters["Nazwisko"].Value = (modulPlacowy.kierowcaAktywny.nazwisko);
                report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                report.ReportParameters["Brutto"].Value = (Pomocnicze.PLN(modulPlacowy.pasek.brutto));
                report.ReportParameters["Netto"].Value = (Pomocnicze.PLN(modulPlacowy.pasek.netto));

                report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);

                report.ReportParameters["PracaCzas"].Value = (r["PracaWNormie"].ToString());
                report.ReportParameters["PracaStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaH"]) + " zł/h");
                report.ReportParameters["PracaSuma"].Value = Pomocnicze.ObjectToLDouble(r["PracaWNormieSuma"]) + " zł";
                // sumaPlatnosci gathers the base parts: PracaWNormieSuma, TotalPrzestoj, the six
                // Ch totals, the three Urlop/Macierzynski totals, TotalNieobecnoscUspr and
                // SumaSwiadczenDodatkowych.
                sumaPlatnosci += Pomocnicze.ObjectToDouble(r["PracaWNormieSuma"]);

                report.ReportParameters["PrzestojCzas"].Value = (r["Przestoj"].ToString());
                report.ReportParameters["PrzestojStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PrzestojPerH"]) + " zł/h");
                report.ReportParameters["PrzestojSuma"].Value = Pomocnicze.ObjectToLDouble(r["TotalPrzestoj"]) + " zł";
                sumaPlatnosci += Pomocnicze.ObjectToDouble(r["TotalPrzestoj"]);

                // The six Ch totals are summed once for display and again for sumaPlatnosci; both
                // expressions must change together when a column is added.
                report.ReportParameters["Chorobowe"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(r["TotalCh100"]) + Pomocnicze.ObjectToDouble(r["TotalCh80"]) + Pomocnicze.ObjectToDouble(r["TotalCh70"]) + Pomocnicze.ObjectToDouble(r["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(r["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(r["TotalCh70hrs"])) + " zł";
                sumaPlatnosci += Pomocnicze.ObjectToDouble(r["TotalCh100"]) + Pomocnicze.ObjectToDouble(r["TotalCh80"]) + Pomocnicze.ObjectToDouble(r["TotalCh70"]) + Pomocnicze.ObjectToDouble(r["TotalCh100hrs"]) + Pomocnicze.ObjectToDouble(r["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(r["TotalCh70hrs"]);

                report.ReportParameters["Urlopy"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(r["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(r["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(r["TotalMacierzynski"])) + " zł";
                sumaPlatnosci += Pomocnicze.ObjectToDouble(r["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(r["TotalUrlopOkol"]) + Pomocnicze.ObjectToDouble(r["TotalMacierzynski"]);

                report.ReportParameters["Nieobecnosci"].Value = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(r["TotalNieobecnoscUspr"]));
                sumaPlatnosci += Pomocnicze.ObjectToDouble(r["TotalNieobecnoscUspr"]);

                report.ReportParameters["SwiadczeniaDodatkowe"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych());
                // SumaSwiadczenDodatkowych is called a second time, so display and sum agree only
                // if its result does not change between the calls.
                sumaPlatnosci += SumaSwiadczenDodatkowych();

                // N100 is split into a JakoPraca part at the PracaH rate and an added part at
                // Nadgodziny100H; Razem is TotalN100 + N100JakoPraca, so 200 zł and 500 zł show
                // 700 zł. N50 and NSr follow the same pattern.
                report.ReportParameters["N100Czas"].Value = (r["N100Wszystkie"].ToString());
                report.ReportParameters["N100NStawka"].Value = (Pomocnicze.ObjectToLDouble(r["Nadgodziny100H"]) + " zł/h");
                report.ReportParameters["N100NCzas"].Value = (r["Nadgodziny100"].ToString());
                report.ReportParameters["N100Stawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaH"]) + " zł/h");
                report.ReportParameters["N100Suma"].Value = (Pomocnicze.ObjectToLDouble(r["N100JakoPraca"]) + " zł");
                report.ReportParameters["N100NSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalN100"]) + " zł");
                report.ReportParameters["N100Razem"].Value = Pomocnicze.PLN((Pomocnicze.ObjectToDouble(r["TotalN100"]) + Pomocnicze.ObjectToDouble(r["N100JakoPraca"])));

                report.ReportParameters["N50Czas"].Value = (r["N50Wszystkie"].ToString());
                report.ReportParameters["N50NStawka"].Value = (Pomocnicze.ObjectToLDouble(r["Nadgodziny50H"]) + " zł/h");
                report.ReportParameters["N50NCzas"].Value = (r["Nadgodziny50"].ToString());
                report.ReportParameters["N50Stawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaH"]) + " zł/h");
                report.ReportParameters["N50Suma"].Value = (Pomocnicze.ObjectToLDouble(r["N50JakoPraca"]) + " zł");
                report.ReportParameters["N50NSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalN50"]) + " zł");
                report.ReportParameters["N50Razem"].Value = Pomocnicze.PLN((Pomocnicze.ObjectToDouble(r["TotalN50"]) + Pomocnicze.ObjectToDouble(r["N50JakoPraca"])));

                report.ReportParameters["NiSRazem"].Value = (Pomocnicze.ObjectToLDouble(r["TotalNiS"]) + " zł");
                report.ReportParameters["NiSCzas"].Value = (r["PracaNiS"].ToString());
                // Sections with "--" in Stawka and Suma have only the added part and no JakoPraca
                // share at the PracaH rate.
                report.ReportParameters["NiSStawka"].Value = ("--");
                report.ReportParameters["NiSSuma"].Value = ("--");
                report.ReportParameters["NiSNStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaNiSPerH"]) + " zł/h");
                report.ReportParameters["NiSNSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalNiS"]) + " zł");

                report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]) + Pomocnicze.ObjectToDouble(r["TotalSredniotyg"])) + " zł";
                report.ReportParameters["NSrCzas"].Value = (r["NSredniotygodnioweWszystkie"].ToString());
                report.ReportParameters["NSrNCzas"].Value = (r["NadgodzinySredniookresowe"].ToString());
                report.ReportParameters["NSrNStawka"].Value = (Pomocnicze.ObjectToLDouble(r["NadgodzinySredniookresoweH"]) + " zł/h");
                report.ReportParameters["NSrNSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalSredniotyg"]) + " zł");
                report.ReportParameters["NSrStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaH"]) + " zł/h");
                report.ReportParameters["NSrSuma"].Value = (Pomocnicze.ObjectToLDouble(r["NSredniotygodnioweJakoPraca"]) + " zł");

                report.ReportParameters["PrNCzas"].Value = (r["PracaNocna"].ToString());
                report.ReportParameters["PrNNStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaNocnaH"]) + " zł/h");
                report.ReportParameters["PrNNSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalPrNocna"]) + " zł");
                report.ReportParameters["PrNRazem"].Value = (Pomocnicze.ObjectToLDouble(r["TotalPrNocna"]) + " zł");
                report.ReportParameters["PrNStawka"].Value = ("--");
                report.ReportParameters["PrNSuma"].Value = ("--");

                report.ReportParameters["D100Razem"].Value = (Pomocnicze.ObjectToLDouble(r["TotalD100"]) + " zł");
                report.ReportParameters["D100Czas"].Value = (r["Dyzur100"].ToString());
                report.ReportParameters["D100NStawka"].Value = (Pomocnicze.ObjectToLDouble(r["Dyzur100H"]) + " zł/h");
                report.ReportParameters["D100NSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalD100"]) + " zł");
                report.ReportParameters["D100Stawka"].Value = ("--");
                report.ReportParameters["D100Suma"].Value = ("--");

                report.ReportParameters["D50Razem"].Value = (Pomocnicze.ObjectToLDouble(r["TotalD50"]) + " zł");              
                report.ReportParameters["D50Czas"].Value = (r["Dyzur50"].ToString());
                report.ReportParameters["D50NStawka"].Value = (Pomocnicze.ObjectToLDouble(r["Dyzur50H"]) + " zł/h");
                report.ReportParameters["D50NSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalD50"]) + " zł");
                report.ReportParameters["D50Stawka"].Value = ("--");
                report.ReportParameters["D50Suma"].Value = ("--");

                report.ReportParameters["PrTWCzas"].Value = (r["PracaSzkodliwa"]);
                report.ReportParameters["PrTWNStawka"].Value = (Pomocnicze.ObjectToLDouble(r["PracaSzkodliwaH"]) + " zł/h");
                report.ReportParameters["PrTWNSuma"].Value = (Pomocnicze.ObjectToLDouble(r["TotalPrWTrudnychWarunkach"]) + " zł");
                report.ReportParameters["PrTWRazem"].Value = (Pomocnicze.ObjectToLDouble(r["TotalPrWTrudnychWarunkach"]) + " zł");
                report.ReportParameters["PrTWStawka"].Value = ("--");
                report.ReportParameters["PrTWSuma"].Value = ("--");

                // pracaWNormieSuma holds the JakoPraca shares of N50, N100 and NSr. sumaUmowa
                // holds the added totals TotalSredniotyg, TotalPrNocna, TotalNiS, TotalN50,
                // TotalN100, TotalD100 and TotalD50, but not TotalPrWTrudnychWarunkach.
                double pracaWNormieSuma = Pomocnicze.ObjectToDouble(r["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(r["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]);
                sumaUmowa = Pomocnicze.ObjectToDouble(r["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(r["TotalPrNocna"]) + Pomocnicze.ObjectToDouble(r["TotalNiS"]) + Pomocnicze.ObjectToDouble(r["TotalN50"]) + Pomocnicze.ObjectToDouble(r["TotalN100"]) + Pomocnicze.ObjectToDouble(r["TotalD100"]) + Pomocnicze.ObjectToDouble(r["TotalD50"] );

                // skala stays 1 unless ryczalt.czySkalowane is set, when
                // WspolczynnikObnizeniaRyczaltu for the aktywne period scales every ryczalt
                // amount; dyzury 600 with skala 0.5 gives Zaokraglij(300).
                double skala = 1;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    skala = modulPlacowy.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }

                 double temp = 0;
                 double sumaRyczalt = 0;

                // Each enabled ryczalt block adds its scaled amount to sumaRyczalt and writes it
                // into the section with "Ryczałt" as the rate. It also takes that section's
                // computed totals out of sumaUmowa so they are not counted twice.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * skala);
                    sumaRyczalt += temp;


                    report.ReportParameters["D100NSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["D50NSuma"].Value = ("--");
                    report.ReportParameters["D100NStawka"].Value = ("Ryczałt");
                    report.ReportParameters["D50NStawka"].Value = ("--");
                    report.ReportParameters["D100Razem"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["D50Razem"].Value = ("--");
                    sumaUmowa -= Pomocnicze.ObjectToDouble(r["TotalD100"]) + Pomocnicze.ObjectToDouble(r["TotalD50"]);
                }

                // One nadgodziny amount covers both N100 and N50: it is shown in the N100 fields,
                // the N50 and N100 time and rate fields go to "--", and both JakoPraca shares also
                // leave pracaWNormieSuma.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * skala);
                    sumaRyczalt += temp;

                    report.ReportParameters["N100NSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["N50NSuma"].Value = ("--");
                    report.ReportParameters["N100NStawka"].Value = ("Ryczałt");                  
                    report.ReportParameters["N50NStawka"].Value = ("--");                 
                    report.ReportParameters["N50NCzas"].Value = ("--");
                    report.ReportParameters["N100NCzas"].Value = ("--");
                    report.ReportParameters["N100Czas"].Value = ("--");
                    report.ReportParameters["N100Stawka"].Value = ("--");
                    report.ReportParameters["N100Suma"].Value = ("--");
                    report.ReportParameters["N50Czas"].Value = ("--");
                    report.ReportParameters["N50Stawka"].Value = ("--");
                    report.ReportParameters["N50Suma"].Value = ("--");
                    report.ReportParameters["N50Razem"].Value = ("--");
                    report.ReportParameters["N100Razem"].Value = Pomocnicze.ObjectToPLN(temp);
                    pracaWNormieSuma -= Pomocnicze.ObjectToDouble(r["N50JakoPraca"]);
                    pracaWNormieSuma -= Pomocnicze.ObjectToDouble(r["N100JakoPraca"]);

                    sumaUmowa -= Pomocnicze.ObjectToDouble(r["TotalN100"]) + Pomocnicze.ObjectToDouble(r["TotalN50"]);
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * skala);
                    sumaRyczalt += temp;

                    report.ReportParameters["NiSNSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["NiSNStawka"].Value = ("Ryczałt");
                    report.ReportParameters["NiSRazem"].Value = Pomocnicze.ObjectToPLN(temp);
                    sumaUmowa -= Pomocnicze.ObjectToDouble(r["TotalNiS"]);
                }

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * skala);
                    sumaRyczalt += temp;

                    report.ReportParameters["PrNNSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["PrNNStawka"].Value = ("Ryczałt");
                    report.ReportParameters["PrNRazem"].Value = Pomocnicze.ObjectToPLN(temp);
                    sumaUmowa -= Pomocnicze.ObjectToDouble(r["TotalPrNocna"]);
                }

                // Nothing is subtracted here because TotalPrWTrudnychWarunkach never entered
                // sumaUmowa; the amount only joins sumaRyczalt.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * skala);
                    sumaRyczalt += temp;

                    report.ReportParameters["PrTWNSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["PrTWNStawka"].Value = ("Ryczałt");
                    report.ReportParameters["PrTWRazem"].Value = Pomocnicze.ObjectToPLN(temp);
                }


                // As with nadgodziny, both TotalSredniotyg and the NSredniotygodnioweJakoPraca
                // share are removed.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * skala);
                    sumaRyczalt += temp;

                    report.ReportParameters["NSrNSuma"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["NSrNStawka"].Value = ("Ryczałt");
                    report.ReportParameters["NSrRazem"].Value = Pomocnicze.ObjectToPLN(temp);
                    report.ReportParameters["NSrCzas"].Value = ("--");
                    report.ReportParameters["NSrStawka"].Value = ("--");
                    report.ReportParameters["NSrSuma"].Value = ("--");
                    sumaUmowa -= Pomocnicze.ObjectToDouble(r["TotalSredniotyg"]);
                    pracaWNormieSuma -= Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]);
                }
               
                // SumaNSuma is the added parts plus ryczalt, SumaSuma the remaining JakoPraca
                // shares, SumaRazem all three; sumaUmowa 300, sumaRyczalt 400 and pracaWNormieSuma
                // 100 give 700, 100 and 800.
                report.ReportParameters["SumaNSuma"].Value = Pomocnicze.ObjectToPLN(sumaUmowa + sumaRyczalt);
                report.ReportParameters["SumaSuma"].Value = Pomocnicze.ObjectToPLN(pracaWNormieSuma);
                report.ReportParameters["SumaRazem"].Value = Pomocnicze.ObjectToPLN(sumaRyczalt + pracaWNormieSuma + sumaUmowa);

                report.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaPlatnosci);
                report.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaUmowa + pracaWNormieSuma + sumaRyczalt);
                // RAZEM is taken directly from modulPlacowy.pasek.brutto, not summed from the
                // parts above.
                report.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto);

                if(Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly) > 0)
                {
                    report.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaPlatnosci);
                    report.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(sumaUmowa + pracaWNormieSuma + sumaRyczalt);
                    report.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto);
                }

            }

            // The viewer opens modally in the centre of the screen; focus returns to the main
            // window once it closes.
            WindowReportViewer window = new WindowReportViewer(report);
            window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            window.Owner = this;
            window.ShowDialog();
            this.Focus();
        }
    }
}
