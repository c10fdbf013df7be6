/*
 * Builds ready-to-show Telerik reports for payroll data: a settlement of lump-sum allowances, a
 * pay slip, payroll lists, a summary of costs, and five detailed summary reports that differ only
 * in report class. Each method creates a report object, sets its DataSource and fills its named
 * ReportParameters with company data, dates, the booking flag and the shared wersja value. Only
 * the lump-sum settlement asks the user anything: it opens two modal windows in order, loads rows
 * through Pomocnicze.ZbiorczyRaportDoplat2, and writes them into the RozliczenieRyczaltow table of
 * the given DSEwidencja. The five detailed summaries each fill a fresh PlacenieZbiorcze table
 * through WypelnijDataSetPlacenieZbiorcze. Most amounts are formatted to text by Pomocnicze
 * helpers before they reach the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using Telerik.Reporting;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Runs two modal dialogs in a fixed order: the date range window first, then the deduction
        /// question. Rows and parameters are filled only if the first window sets done and the
        /// second sets closed. If either check fails, the method still returns the new report, but
        /// with no DataSource and no parameters set. Data comes from ZbiorczyRaportDoplat2 for
        /// modulPlacowy.kierowcaAktywny, using the range, the rozliczone choice and the tak answer.
        /// The method overwrites the shared RozliczenieRyczaltow table of ewidencja.
        /// </summary>
        public static ReportRozliczenieRyczaltow GenerujRozliczenieRyczaltow(ModulPlacowy modulPlacowy, Firma firma, DSEwidencja ewidencja, SqlCeConnection connection, CultureInfo ci)
        {
            // Okno do wyboru zakresu (daty i czy byly juz zaksiegowane
            WindowRozliczenieRyczaltowWyborDat wybor_zakresu = new WindowRozliczenieRyczaltowWyborDat();

            // Generowany raport
            ReportRozliczenieRyczaltow report = new ReportRozliczenieRyczaltow();

            // Ustawienie pozycji okna
            wybor_zakresu.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // ShowDialog blocks until the window closes. Only after that are done, start, stop and
            // rozliczone read from it.
            wybor_zakresu.ShowDialog();

            // Jeżeli wybrano poprawny zakres to dopiero wyświetlenia raportu
            if (wybor_zakresu.done)
            {
                // Okno do wyboru czy wniosek zawiera odliczenie
                WindowPytanieRaportReferencyjny wyborReferencyjny = new WindowPytanieRaportReferencyjny();

                // Ustawienie pozycji okna
                wyborReferencyjny.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // The answer is kept in wyborReferencyjny.tak. It is used twice: per row when
                // computing Ostatecznie, and again when building the per-category summary
                // parameters.
                wyborReferencyjny.ShowDialog();

                // Jeżeli okno zostało poprawnie zamknięte
                if (wyborReferencyjny.closed)
                {

                    // Pobranie danych do raportu
                    List<RozliczenieRyczaltu> dane_do_raportu = Pomocnicze.ZbiorczyRaportDoplat2(modulPlacowy.kierowcaAktywny, wybor_zakresu.start, wybor_zakresu.stop, wybor_zakresu.rozliczone, wyborReferencyjny.tak, connection, ci);

                    // Wyczyszczenie tabeli
                    ewidencja.Tables["RozliczenieRyczaltow"].Clear();
                    // The table was cleared just above, so rows from an earlier run of this report
                    // do not mix with the new ones; the table lives in the caller's DSEwidencja.
                    DataRow dr;

                    // Suma raportu
                    double nNadgodziny_suma = 0;
                    double dNadgodziny_suma = 0;
                    double nDyzur_suma = 0;
                    double dDyzur_suma = 0;
                    double nNiS_suma = 0;
                    double dNiS_suma = 0;
                    double nST_suma = 0;
                    double dST_suma = 0;
                    double nNocne_suma = 0;
                    double dNocne_suma = 0;
                    double nPTW_suma = 0;
                    double dPTW_suma = 0;
                    double nadplaty_suma = 0;
                    double doplaty_suma = 0;
                    double ostatecznie_suma = 0;

                    // One table row per RozliczenieRyczaltu item. Count<>() is the LINQ extension
                    // and is evaluated on each pass; on a List it returns the list's count.
                    for (int i = 0; i < dane_do_raportu.Count<RozliczenieRyczaltu>(); i++)
                    {
                        // NewRow gives a row with the table's schema that is not yet part of the
                        // table; it is attached only by Rows.Add at the end of the loop body.
                        dr = ewidencja.Tables["RozliczenieRyczaltow"].NewRow();

                        // Suma raportu
                        nNadgodziny_suma += dane_do_raportu[i].nNadgodziny;
                        nDyzur_suma += dane_do_raportu[i].nDyzur;
                        nNiS_suma += dane_do_raportu[i].nNIS;
                        nST_suma += dane_do_raportu[i].nST;
                        nNocne_suma += dane_do_raportu[i].nNocne;
                        nPTW_suma += dane_do_raportu[i].nPTW;

                        // The doplata totals are accumulated alongside the nadplata totals above;
                        // both sets are later formatted into the nX and dX parameters.
                        dNadgodziny_suma += dane_do_raportu[i].dNadgodziny;
                        dDyzur_suma += dane_do_raportu[i].dDyzur;
                        dNiS_suma += dane_do_raportu[i].dNIS;
                        dST_suma += dane_do_raportu[i].dST;
                        dNocne_suma += dane_do_raportu[i].dNocne;
                        dPTW_suma += dane_do_raportu[i].dPTW;
                        // The per-row sums of all categories are totalled separately; they become
                        // the Nadplata and Doplata parameters.
                        nadplaty_suma += dane_do_raportu[i].sumaNadplat;
                        doplaty_suma += dane_do_raportu[i].sumaDoplat;

                        // Skladniki wyplaty
                        dr["N50Czas"] = dane_do_raportu[i].czasNadgodziny50 + "/" + dane_do_raportu[i].czasN50Full;
                        // Time and rate columns for overtime hold two values joined by "/". For
                        // example, czasNadgodziny50 = 10 and czasN50Full = 12 give "10/12". The
                        // rate pair is the 50% supplement rate and the overtime base rate.
                        dr["N50Stawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaDodatekN50) + "/" + Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaPodstawaNadgodzin);
                        dr["N100Czas"] = dane_do_raportu[i].czasNadgodziny100 + "/" + dane_do_raportu[i].czasN100Full;
                        dr["N100Stawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaDodatekN100) + "/" + Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaPodstawaNadgodzin);

                        // Amount columns go through ObjectToPLN, while rate columns above go
                        // through ObjectToLDouble, so the two kinds of column are formatted by
                        // different helpers.
                        dr["NRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltNadgodziny);
                        dr["N50Godzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoNadgodziny50);
                        dr["N100Godzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoNadgodziny100);
                        dr["NDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dNadgodziny);
                        dr["NNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nNadgodziny);

                        // Duty time and rate columns hold a single value with a unit suffix (" h",
                        // " zł/h") instead of the "/" pair used for overtime.
                        dr["D50Czas"] = dane_do_raportu[i].czasDyzury50 + " h";
                        dr["D50Stawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaDyzury50) + " zł/h";
                        dr["D100Czas"] = dane_do_raportu[i].czasDyzury100 + " h";
                        dr["D100Stawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaDyzury100) + " zł/h";

                        dr["DRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltDyzur);
                        dr["D50Godzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoDyzury50);
                        dr["D100Godzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoDyzury100);
                        dr["DDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dDyzur);
                        dr["DNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nDyzur);

                        dr["NiSCzas"] = dane_do_raportu[i].czasNiS + " h";
                        dr["NiSStawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaNiS) + " zł/h";
                        dr["NiSRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltNIS);
                        dr["NiSGodzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoNIS);
                        dr["NiSDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dNIS);
                        dr["NiSNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nNIS);

                        dr["NocneCzas"] = dane_do_raportu[i].czasNocne + " h";
                        dr["NocneStawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaNocne) + " zł/h";
                        dr["NocneRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltNocne);
                        dr["NocneGodzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoNocne);
                        dr["NocneDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dNocne);
                        dr["NocneNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nNocne);

                        dr["PTWCzas"] = dane_do_raportu[i].czasPTW + " h";
                        dr["PTWStawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaPTW) + " zł/h";
                        dr["PTWRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltPTW);
                        dr["PTWGodzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoPTW);
                        dr["PTWDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dPTW);
                        dr["PTWNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nPTW);

                        // ST time uses the same "value/full" pair format as overtime, and STStawka
                        // shows the same supplement and base rate pair as N100Stawka.
                        dr["STCzas"] = dane_do_raportu[i].czasST + "/" + dane_do_raportu[i].czasSTFull;
                        dr["STStawka"] = Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaDodatekN100) + "/" + Pomocnicze.ObjectToLDouble(dane_do_raportu[i].stawkaPodstawaNadgodzin);
                        dr["STRyczalt"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].ryczaltST);
                        dr["STGodzinowo"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].godzinowoST);
                        dr["STDoplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].dST);
                        dr["STNadplata"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].nST);

                        // The per-row total surcharge and overpayment come straight from the data
                        // item; they are not recomputed from the category columns above.
                        dr["SumaDoplat"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].sumaDoplat);
                        dr["SumaNadplat"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].sumaNadplat);

                        // Jeżeli wybrano odliczanie nadpłat
                        if (wyborReferencyjny.tak > 0)
                        {
                            // Any positive answer subtracts the overpayment from the surcharge for
                            // this row.
                            double wyliczone_ostatecznie = dane_do_raportu[i].sumaDoplat - dane_do_raportu[i].sumaNadplat;

                            // Only answer 1 clamps the result to zero; other positive answers keep
                            // it negative. Example: sumaDoplat 300 and sumaNadplat 500 give -200,
                            // which becomes 0 when tak is 1 and stays -200 when tak is 2.
                            if (wyborReferencyjny.tak == 1 && wyliczone_ostatecznie < 0) { wyliczone_ostatecznie = 0; }

                            dr["Ostatecznie"] = Pomocnicze.ObjectToPLN(wyliczone_ostatecznie);
                            // The grand total adds clamped per-row values, so it can differ from
                            // doplaty_suma minus nadplaty_suma. Example with tak 1: rows (300,
                            // 500) and (400, 100) give 0 + 300 = 300, while the plain totals give
                            // 700 - 600 = 100.
                            ostatecznie_suma += wyliczone_ostatecznie;
                        }
                        else
                        {
                            // With zero or a negative answer, overpayments are ignored and the
                            // final amount equals the surcharge total of the row.
                            dr["Ostatecznie"] = Pomocnicze.ObjectToPLN(dane_do_raportu[i].sumaDoplat);
                            ostatecznie_suma += dane_do_raportu[i].sumaDoplat;
                        }

                        // The period label is built only from okresOD, as the month name from
                        // MiesiacZInt followed by the year; okresDO, if any, plays no part.
                        dr["Okres"] = Pomocnicze.MiesiacZInt(dane_do_raportu[i].okresOD.Month) + " " + dane_do_raportu[i].okresOD.Year.ToString();

                        // The row joins the table here; skipping this call would drop the row from
                        // the report.
                        ewidencja.Tables["RozliczenieRyczaltow"].Rows.Add(dr);
                    }

                    // Dane raportu
                    report.DataSource = ewidencja.Tables["RozliczenieRyczaltow"];
                    // Company and active driver identity are copied as they are, with no null
                    // replacement; the other methods here replace a null company name or NIP with
                    // an empty string.
                    report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                    report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                    report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                    report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                    report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                    report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;

                    // Category totals are formatted as PLN text before being handed to the report.
                    report.ReportParameters["nNadgodziny"].Value = Pomocnicze.ObjectToPLN(nNadgodziny_suma);
                    report.ReportParameters["dNadgodziny"].Value = Pomocnicze.ObjectToPLN(dNadgodziny_suma);
                    report.ReportParameters["nDyzury"].Value = Pomocnicze.ObjectToPLN(nDyzur_suma);
                    report.ReportParameters["dDyzury"].Value = Pomocnicze.ObjectToPLN(dDyzur_suma);
                    report.ReportParameters["nNiS"].Value = Pomocnicze.ObjectToPLN(nNiS_suma);
                    report.ReportParameters["dNiS"].Value = Pomocnicze.ObjectToPLN(dNiS_suma);
                    report.ReportParameters["nNocne"].Value = Pomocnicze.ObjectToPLN(nNocne_suma);
                    report.ReportParameters["dNocne"].Value = Pomocnicze.ObjectToPLN(dNocne_suma);
                    report.ReportParameters["nPTW"].Value = Pomocnicze.ObjectToPLN(nPTW_suma);
                    report.ReportParameters["dPTW"].Value = Pomocnicze.ObjectToPLN(dPTW_suma);
                    report.ReportParameters["nST"].Value = Pomocnicze.ObjectToPLN(nST_suma);
                    report.ReportParameters["dST"].Value = Pomocnicze.ObjectToPLN(dST_suma);
                    report.ReportParameters["Ostatecznie"].Value = Pomocnicze.ObjectToPLN(ostatecznie_suma);
                    report.ReportParameters["Nadplata"].Value = Pomocnicze.ObjectToPLN(nadplaty_suma);
                    report.ReportParameters["Doplata"].Value = Pomocnicze.ObjectToPLN(doplaty_suma);

                    // Lump-sum flags of the active driver are passed unformatted from
                    // danePlacowe.ryczalt, one per category.
                    report.ReportParameters["czyRDyzury"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury;
                    report.ReportParameters["czyRNadgodziny"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny;
                    report.ReportParameters["czyRNiS"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS;
                    report.ReportParameters["czyRNocne"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne;
                    report.ReportParameters["czyRST"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe;
                    report.ReportParameters["czyRPTW"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach; 
                    // wersja is a member of the partial Reports class, shared by every report
                    // built here.
                    report.ReportParameters["WersjaMIDAS"].Value = wersja;

                    // Jeżeli nie było rozliczone przy zapytaniu
                    if (wybor_zakresu.rozliczone == 1)
                    {
                        report.ReportParameters["Zaksiegowanie"].Value = false;
                    }
                    else
                    {
                        report.ReportParameters["Zaksiegowanie"].Value = true;
                    }

                    // Dates use the fixed yyyy-MM-dd pattern, so they do not depend on culture;
                    // most other reports here use ToShortDateString.
                    report.ReportParameters["DataStart"].Value = wybor_zakresu.start.ToString("yyyy-MM-dd");
                    report.ReportParameters["DataStop"].Value = wybor_zakresu.stop.ToString("yyyy-MM-dd");


                    // Jeżeli wybrano odliczanie nadpłat
                    if (wyborReferencyjny.tak == 1)
                    {
                        report.ReportParameters["sumarycznie"].Value = "z odliczaniem nadpłat";

                        // suma niS
                        double s = dNiS_suma - nNiS_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oNiS"].Value = Pomocnicze.ObjectToPLN(s);

                        // suma nocne
                        s = dNocne_suma - nNocne_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oNocne"].Value = Pomocnicze.ObjectToPLN(s);

                        // suma ptw
                        s = dPTW_suma - nPTW_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oPTW"].Value = Pomocnicze.ObjectToPLN(s);

                        // suma nadgodziny
                        s = dNadgodziny_suma - nNadgodziny_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oNadgodziny"].Value = Pomocnicze.ObjectToPLN(s);

                        // suma dyzury
                        s = dDyzur_suma - nDyzur_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oDyzury"].Value = Pomocnicze.ObjectToPLN(s);

                        // suma ST
                        s = dST_suma - nST_suma;
                        if (s < 0) s = 0;
                        report.ReportParameters["oST"].Value = Pomocnicze.ObjectToPLN(s);
                    }
                    else
                    {
                        // Bez odliczania nadplat
                        report.ReportParameters["sumarycznie"].Value = "bez odliczania nadpłat";

                        report.ReportParameters["oNiS"].Value = Pomocnicze.ObjectToPLN(dNiS_suma);
                        report.ReportParameters["oNocne"].Value = Pomocnicze.ObjectToPLN(dNocne_suma);
                        report.ReportParameters["oPTW"].Value = Pomocnicze.ObjectToPLN(dPTW_suma);
                        report.ReportParameters["oNadgodziny"].Value = Pomocnicze.ObjectToPLN(dNadgodziny_suma);
                        report.ReportParameters["oDyzury"].Value = Pomocnicze.ObjectToPLN(dDyzur_suma);
                        report.ReportParameters["oST"].Value = Pomocnicze.ObjectToPLN(dST_suma);
                    }
                }
            }

            // The returned report is the same instance in every case; when a dialog was cancelled
            // it carries no data.
            return report;
        }

        /// <summary>
        /// Builds a pay slip for one driver. The whole DSEwidencja is bound as DataSource, and
        /// pensja.netto is split into bank transfer, money order and cash parts.
        /// </summary>
        public static ReportPasek GenerujReportPasek(DSEwidencja ewidencja, Kierowca k, Platnosci pensja, Firma firma)
        {
            // Ustawienie danych raportu
            ReportPasek reportPasek = new ReportPasek();
            reportPasek.DataSource = ewidencja;


            reportPasek.ReportParameters["Imie"].Value = k.imie;
            reportPasek.ReportParameters["Nazwisko"].Value = k.nazwisko;


            // A null company name or NIP is replaced with an empty string before being passed as a
            // parameter.
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportPasek.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportPasek.ReportParameters["NIPFirmy"].Value = firma.nIP;


            // Short date strings follow the current culture, so their format can differ between
            // machines.
            reportPasek.ReportParameters["Start"].Value = pensja.start.ToShortDateString();
            reportPasek.ReportParameters["Stop"].Value = pensja.stop.ToShortDateString();
            reportPasek.ReportParameters["NIP"].Value = k.nip;
            reportPasek.ReportParameters["PESEL"].Value = k.pesel;

            // Each payout part is netto times a factor stored in the driver's danePlacowe. The
            // result is kept as a formatted string because it is passed to the report as text.
            string NaROR = Pomocnicze.ObjectToLDouble(pensja.netto * k.danePlacowe.naROR);
            string Przekazem = Pomocnicze.ObjectToLDouble(pensja.netto * k.danePlacowe.Przekazem);

            reportPasek.ReportParameters["NaROR"].Value = NaROR;
            reportPasek.ReportParameters["Przekazem"].Value = Przekazem;
            // The cash part is whatever remains after the two formatted parts are parsed back
            // through ObjectToDouble. Any rounding in those strings therefore lands in the cash
            // amount. Example: netto 3000 with factors 0.5 and 0.2 gives 1500, 600 and 900.
            reportPasek.ReportParameters["WKasie"].Value = Pomocnicze.ObjectToLDouble(pensja.netto - Pomocnicze.ObjectToDouble(NaROR) - Pomocnicze.ObjectToDouble(Przekazem));
            // The health-insurance deduction parameter comes from application settings, not from
            // the pensja data.
            reportPasek.ReportParameters["ZdrowotnaDoOdliczenia"].Value = Properties.Settings.Default.UZdrowotneDoOdliczenia;
            reportPasek.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportPasek;
        }

        /// <summary>
        /// Binds a payroll list to the given DSRaportyZbiorcze and sets the heading parameters. The
        /// dates use the fixed yyyy-MM-dd pattern.
        /// </summary>
        public static ReportListaPlac GenerujReportListePlac(DSRaportyZbiorcze raportyZbiorcze, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            // Ustawienie danych raportu
            ReportListaPlac reportListaPlac = new ReportListaPlac();
            reportListaPlac.DataSource = raportyZbiorcze;


            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportListaPlac.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportListaPlac.ReportParameters["NIPFirmy"].Value = firma.nIP;

            reportListaPlac.ReportParameters["DataStart"].Value = start.ToString("yyyy-MM-dd");
            reportListaPlac.ReportParameters["DataStop"].Value = stop.ToString("yyyy-MM-dd");

            // C# string concatenation treats null as empty, so if both preparer name parts are
            // null the parameter becomes a single space.
            reportListaPlac.ReportParameters["Sporzadzil"].Value = firma.sporzadzaImie + " " + firma.sporzadzaNazwisko;

            reportListaPlac.ReportParameters["WersjaMIDAS"].Value = wersja;


            // zaksiegowane equal to 0 means true; any other value means false.
            if (zaksiegowane == 0)
            {
                reportListaPlac.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportListaPlac.ReportParameters["Zaksiegowanie"].Value = false;
            }

            return reportListaPlac;
        }

        /// <summary>
        /// Like the payroll list, but uses short culture dates and also passes the
        /// accident-insurance rate from application settings as Wypadkowe.
        /// </summary>
        public static ReportPelnaListaPlac2 GenerujReportPelnaListaPlac2(DSRaportyZbiorcze raportyZbiorcze, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            // Ustawienie danych raportu
            ReportPelnaListaPlac2 reportPelnaListaPlac = new ReportPelnaListaPlac2();
            reportPelnaListaPlac.DataSource = raportyZbiorcze;


            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportPelnaListaPlac.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportPelnaListaPlac.ReportParameters["Sporzadzil"].Value = firma.sporzadzaImie + " " + firma.sporzadzaNazwisko;
            reportPelnaListaPlac.ReportParameters["NIPFirmy"].Value = firma.nIP;


            reportPelnaListaPlac.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportPelnaListaPlac.ReportParameters["DataStop"].Value = stop.ToShortDateString();

            // Wypadkowe is read from settings on each call, so a changed setting shows on the next
            // report without other changes.
            reportPelnaListaPlac.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;

            if (zaksiegowane == 0)
            {
                reportPelnaListaPlac.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportPelnaListaPlac.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportPelnaListaPlac.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportPelnaListaPlac;
        }

        /// <summary>
        /// Same parameters as GenerujReportPelnaListaPlac2, applied to the ReportPelnaListaPlac
        /// class.
        /// </summary>
        public static ReportPelnaListaPlac GenerujReportPelnaListaPlac(DSRaportyZbiorcze raportyZbiorcze, Firma firma, DateTime start, DateTime stop, int zaksiegowane)
        {
            // Ustawienie danych raportu
            ReportPelnaListaPlac reportPelnaListaPlac = new ReportPelnaListaPlac();
            reportPelnaListaPlac.DataSource = raportyZbiorcze;

            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportPelnaListaPlac.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportPelnaListaPlac.ReportParameters["NIPFirmy"].Value = firma.nIP;

            reportPelnaListaPlac.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportPelnaListaPlac.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportPelnaListaPlac.ReportParameters["Sporzadzil"].Value = firma.sporzadzaImie + " " + firma.sporzadzaNazwisko;


            reportPelnaListaPlac.ReportParameters["Wypadkowe"].Value = Properties.Settings.Default.UWypadkowePlatnik;

            if (zaksiegowane == 0)
            {
                reportPelnaListaPlac.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportPelnaListaPlac.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportPelnaListaPlac.ReportParameters["WersjaMIDAS"].Value = wersja;
            return reportPelnaListaPlac;
        }

        /// <summary>
        /// Binds the given Wynagrodzenia2 table as it is; the method only sets heading parameters
        /// and does not fill or filter rows.
        /// </summary>
        public static ReportKosztyZbiorcze GenerujReportKosztyZbiorcze(DSEwidencja.Wynagrodzenia2DataTable wynagrodzenia2, DateTime start, DateTime stop, Firma firma, int zaksiegowane)
        {
            // Generator danych do raportu
            ReportKosztyZbiorcze reportKosztyZbiorcze = new ReportKosztyZbiorcze();
            reportKosztyZbiorcze.DataSource = wynagrodzenia2;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportKosztyZbiorcze.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportKosztyZbiorcze.ReportParameters["Sporzadzil"].Value = firma.sporzadzaImie + " " + firma.sporzadzaNazwisko;
            reportKosztyZbiorcze.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportKosztyZbiorcze.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportKosztyZbiorcze.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportKosztyZbiorcze.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportKosztyZbiorcze.ReportParameters["DataStop"].Value = stop.ToShortDateString();

            reportKosztyZbiorcze.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportKosztyZbiorcze;
        }

        /// <summary>
        /// Loads the data first through WypelnijDataSetPlacenieZbiorcze, then builds the report.
        /// That method takes dates, list, contract type, booking flag and cashLevel in its own
        /// order, which is not the order of this method's parameters.
        /// </summary>
        public static ReportZbiorczeSzczegolyPLDE GenerujReportZbiorczeSzczegolyPLDE(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable placenieZbiorcze = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel, connection, ci);

            // Generator danych do raportu
            ReportZbiorczeSzczegolyPLDE reportZbiorczeSzczegolyplde = new ReportZbiorczeSzczegolyPLDE();

            // Dodatek 1 i 2
            string d1 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string d2 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);

            // The filled PlacenieZbiorcze table becomes the data source; each call fetches fresh
            // data through the connection.
            reportZbiorczeSzczegolyplde.DataSource = placenieZbiorcze;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportZbiorczeSzczegolyplde.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportZbiorczeSzczegolyplde.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportZbiorczeSzczegolyplde.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportZbiorczeSzczegolyplde.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportZbiorczeSzczegolyplde.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportZbiorczeSzczegolyplde.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportZbiorczeSzczegolyplde.ReportParameters["DFunkcyjny"].Value = d1;
            reportZbiorczeSzczegolyplde.ReportParameters["DStazowy"].Value = d2;

            reportZbiorczeSzczegolyplde.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportZbiorczeSzczegolyplde;
        }

        /// <summary>
        /// Same steps as the PLDE variant; only the report class differs.
        /// </summary>
        public static ReportZbiorczeSzczegolyPLNO GenerujReportZbiorczeSzczegolyPLNO(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable placenieZbiorcze = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel, connection, ci);

            // Generator danych do raportu
            ReportZbiorczeSzczegolyPLNO reportZbiorczeSzczegolyPLNO = new ReportZbiorczeSzczegolyPLNO();

            // Dodatek 1 i 2
            string d1 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string d2 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);

            reportZbiorczeSzczegolyPLNO.DataSource = placenieZbiorcze;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportZbiorczeSzczegolyPLNO.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportZbiorczeSzczegolyPLNO.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportZbiorczeSzczegolyPLNO.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportZbiorczeSzczegolyPLNO.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportZbiorczeSzczegolyPLNO.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportZbiorczeSzczegolyPLNO.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportZbiorczeSzczegolyPLNO.ReportParameters["DFunkcyjny"].Value = d1;
            reportZbiorczeSzczegolyPLNO.ReportParameters["DStazowy"].Value = d2;

            reportZbiorczeSzczegolyPLNO.ReportParameters["WersjaMIDAS"].Value = wersja;


            return reportZbiorczeSzczegolyPLNO;
        }
        /// <summary>
        /// Same steps as the PLDE variant; only the report class differs.
        /// </summary>
        public static ReportZbiorczeSzczegolyPLFR GenerujReportZbiorczeSzczegolyPLFR(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable placenieZbiorcze = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel, connection, ci);

            // Generator danych do raportu
            ReportZbiorczeSzczegolyPLFR reportZbiorczeSzczegolyPLFR = new ReportZbiorczeSzczegolyPLFR();

            // Dodatek 1 i 2
            string d1 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string d2 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);

            reportZbiorczeSzczegolyPLFR.DataSource = placenieZbiorcze;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportZbiorczeSzczegolyPLFR.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportZbiorczeSzczegolyPLFR.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportZbiorczeSzczegolyPLFR.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportZbiorczeSzczegolyPLFR.ReportParameters["Zaksiegowanie"].Value = false;
            }


            reportZbiorczeSzczegolyPLFR.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportZbiorczeSzczegolyPLFR.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportZbiorczeSzczegolyPLFR.ReportParameters["DFunkcyjny"].Value = d1;
            reportZbiorczeSzczegolyPLFR.ReportParameters["DStazowy"].Value = d2;

            reportZbiorczeSzczegolyPLFR.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportZbiorczeSzczegolyPLFR;
        }

        /// <summary>
        /// Same steps as the PLDE variant; only the report class differs.
        /// </summary>
        public static ReportZbiorczeSzczegolyPLIT GenerujReportZbiorczeSzczegolyPLIT(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable placenieZbiorcze = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel, connection, ci);

            // Generator danych do raportu
            ReportZbiorczeSzczegolyPLIT reportZbiorczeSzczegolyPLIT = new ReportZbiorczeSzczegolyPLIT();

            // Dodatek 1 i 2
            string d1 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string d2 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);

            reportZbiorczeSzczegolyPLIT.DataSource = placenieZbiorcze;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportZbiorczeSzczegolyPLIT.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportZbiorczeSzczegolyPLIT.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportZbiorczeSzczegolyPLIT.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportZbiorczeSzczegolyPLIT.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportZbiorczeSzczegolyPLIT.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportZbiorczeSzczegolyPLIT.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportZbiorczeSzczegolyPLIT.ReportParameters["DFunkcyjny"].Value = d1;
            reportZbiorczeSzczegolyPLIT.ReportParameters["DStazowy"].Value = d2;

            reportZbiorczeSzczegolyPLIT.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportZbiorczeSzczegolyPLIT;
        }

        /// <summary>
        /// Same steps as the PLDE variant; only the report class differs.
        /// </summary>
        public static ReportZbiorczeSzczegolyPLNL GenerujReportZbiorczeSzczegolyPLNL(List<Kierowca> listaWybranych, DateTime start, DateTime stop, Firma firma, int zaksiegowane, int typUmowy, int cashLevel, SqlCeConnection connection, CultureInfo ci)
        {
            DSEwidencja.PlacenieZbiorczeDataTable placenieZbiorcze = WypelnijDataSetPlacenieZbiorcze(start, stop, listaWybranych, typUmowy, zaksiegowane, cashLevel, connection, ci);

            // Generator danych do raportu
            ReportZbiorczeSzczegolyPLNL reportZbiorczeSzczegolyPLNL = new ReportZbiorczeSzczegolyPLNL();

            // Dodatek 1 i 2
            string d1 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek1, 8);
            string d2 = Pomocnicze.SkrocString(Properties.Settings.Default.Dodatek2, 8);

            reportZbiorczeSzczegolyPLNL.DataSource = placenieZbiorcze;

            // Dane firmy
            if (firma.nazwa == null) { firma.nazwa = ""; }
            if (firma.nIP == null) { firma.nIP = ""; }
            reportZbiorczeSzczegolyPLNL.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            reportZbiorczeSzczegolyPLNL.ReportParameters["NIPFirmy"].Value = firma.nIP;

            // Czy zaksiegowane
            if (zaksiegowane == 0)
            {
                reportZbiorczeSzczegolyPLNL.ReportParameters["Zaksiegowanie"].Value = true;
            }
            else
            {
                reportZbiorczeSzczegolyPLNL.ReportParameters["Zaksiegowanie"].Value = false;
            }

            reportZbiorczeSzczegolyPLNL.ReportParameters["DataStart"].Value = start.ToShortDateString();
            reportZbiorczeSzczegolyPLNL.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            reportZbiorczeSzczegolyPLNL.ReportParameters["DFunkcyjny"].Value = d1;
            reportZbiorczeSzczegolyPLNL.ReportParameters["DStazowy"].Value = d2;

            reportZbiorczeSzczegolyPLNL.ReportParameters["WersjaMIDAS"].Value = wersja;

            return reportZbiorczeSzczegolyPLNL;
        }
    }
}
