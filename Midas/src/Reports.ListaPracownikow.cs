/*
 * Builds report objects. Each Generuj method creates a report, sets its DataSource to a typed
 * DSEwidencja table, and fills named ReportParameters such as company name, NIP, dates and the
 * static wersja value. The table is either built by a helper in this class
 * (NaniesKierowcowNaDataSetWarunki, RaportDlaBanku) or passed in by the caller. Some helpers are
 * public, so a caller can fill the table first and then hand it to a generator, as with
 * DaneDoRaportuChorobowego and GenerujReportPodstawaChorobowego. Several generators replace a null
 * firma.nazwa or firma.nIP with an empty string on the caller's own Firma object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Builds the row table from the requested period first, then sets header parameters. The
        /// same start and stop values drive both the employee filter and the printed date range.
        /// </summary>
        public static ReportWarunkiZatrudnienia GenerujReportWarunkiZatrudnienia(List<Kierowca> pracownicy, Firma firma, DateTime start, DateTime stop)
        {
            DSEwidencja.WarunkiZatrudnieniaDataTable dt = NaniesKierowcowNaDataSetWarunki(pracownicy, start, stop);
            ReportWarunkiZatrudnienia report = new ReportWarunkiZatrudnienia();
            report.DataSource = dt;

            // The null replacement writes to the Firma instance the caller passed in, so the empty
            // strings remain on that object after the call returns.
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
            // ToShortDateString formats with the current culture, so the printed dates follow the
            // machine's regional settings.
            report.ReportParameters["DataStart"].Value = start.ToShortDateString();
            report.ReportParameters["DataStop"].Value = stop.ToShortDateString();
            // wersja is read in a static method, so it is a static member shared by every
            // generator in this class.
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Produces one row per employee who is employed in the period or has a umowa zlecenie in
        /// it, keeping the input list order. The table is empty when no one qualifies or the list
        /// is empty.
        /// </summary>
        public static DSEwidencja.WarunkiZatrudnieniaDataTable NaniesKierowcowNaDataSetWarunki(List<Kierowca> pracownicy, DateTime start, DateTime stop)
        {
            DSEwidencja.WarunkiZatrudnieniaDataTable dt = new DSEwidencja.WarunkiZatrudnieniaDataTable();
            System.Data.DataRow row;
            // lp counts only rows that are added, so numbering has no gaps. With three employees
            // where the second is filtered out, the rows get Lp 1 and 2.
            int lp = 0;

            for (int i = 0; i < pracownicy.Count; i++)
            {
                // The filter uses the requested `start` to `stop` period, the same one printed in
                // the header.
                bool b1 = Pomocnicze.CzyPracujeWOkresie(pracownicy[i], start, stop);
                int b2 = Pomocnicze.CzyUmowaZlecenieWOkresie(pracownicy[i], start, stop);   //wylicza, czy umowa jest w podanym okresie

                // A return value of -1 from CzyUmowaZlecenieWOkresie means no contract in the
                // period. Any other value, together with b1, is enough to include the employee.
                if(b1 || b2 != -1)
                {
                    row = dt.NewRow();
                    lp++;

                    row["Lp"] = lp;
                    // The first name and surname are joined with a single space. Null parts become
                    // empty in string concatenation, so they do not throw.
                    row["Pracownik"] = pracownicy[i].imie + " " + pracownicy[i].nazwisko;
                    row["Wymiar"] = Pomocnicze.Etat(pracownicy[i].danePlacowe.wymiar);
                    // Dereferences umowa and danePlacowe, so every included employee needs both
                    // objects set.
                    row["PoczatekPracy"] = pracownicy[i].umowa.pierwszyDzienWPracy.ToShortDateString();
                    row["SystemPracy"] = Pomocnicze.SystemPracy(pracownicy[i]);
                    row["OkresRozliczeniowy"] = Pomocnicze.OkresRozliczeniowy(pracownicy[i]);
                    row["DomyslnyDzienWolny"] = Pomocnicze.DzienWolny(pracownicy[i]);

                    dt.Rows.Add(row);
                }
            }

            return dt;
        }

        /// <summary>
        /// Uses a KierowcyDataTable that the caller has already filled. Rows are not filtered or
        /// reordered here; only header parameters are added.
        /// </summary>
        public static ListaPracownikow GenerujListaPracownikow(DSEwidencja.KierowcyDataTable dt, Firma firma)
        {
            ListaPracownikow report = new ListaPracownikow();

            report.DataSource = dt;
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
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Same steps as GenerujListaPracownikow, but it produces the full-list report type from
        /// the same kind of table.
        /// </summary>
        public static ReportListaPracownikowPelna GenerujReportListaPracownikowPelna(DSEwidencja.KierowcyDataTable dt, Firma firma)
        {
            ReportListaPracownikowPelna report = new ReportListaPracownikowPelna();
            report.DataSource = dt;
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
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Builds a monthly attendance grid with one row per employee employed between poczatek and
        /// one month later. Day columns D1 to D31 each get one letter code.
        /// </summary>
        public static ReportListaObecnosci GenerujReportListaObecnosci(List<Kierowca> listaKierowcow, DateTime poczatek, Firma firma)
        {
            DSEwidencja.ListaPracownikowDataTable dt = new DSEwidencja.ListaPracownikowDataTable();
            // koniec is exclusive, so the grid covers every day from poczatek up to the day before
            // koniec. From 1 February 2023 that is 28 days. From 15 January it runs to 14
            // February, which is 31 days.
            DateTime koniec = poczatek.AddMonths(1);
            System.Data.DataRow row;

            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (Pomocnicze.CzyPracujeWOkresie(listaKierowcow[i], poczatek, koniec))
                {
                    // Each employee's day walk restarts from poczatek on a fresh copy, so the
                    // shared start date is never advanced.
                    DateTime poczatekTemp = poczatek;
                    row = dt.NewRow();

                    row["Imie"] = listaKierowcow[i].imie;
                    row["Nazwisko"] = listaKierowcow[i].nazwisko;
                    row["DzienWolny"] = listaKierowcow[i].danePlacowe.domyslnyDzienWolny;

                    int j = 1;
                    while (poczatekTemp < koniec)
                    {
                        // The order sets precedence: a holiday or Sunday is marked S even when it
                        // is also the employee's default day off. W applies only to other days
                        // that match domyslnyDzienWolny. All remaining days get R.
                        if (Pomocnicze.CzyDzienJestSwiateczny(poczatekTemp) || Pomocnicze.CzyNiedziela(poczatekTemp))
                        {
                            row["D" + j.ToString()] = "S";
                        }
                        else if (poczatekTemp.DayOfWeek == Pomocnicze.DomyslnyWolnyNaDayOfWeek(listaKierowcow[i].danePlacowe.domyslnyDzienWolny))
                        {
                            row["D" + j.ToString()] = "W";
                        }
                        else
                        {
                            row["D" + j.ToString()] = "R";
                        }

                        poczatekTemp = poczatekTemp.AddDays(1);
                        j++;
                    }
                    // After the day loop, j is one past the last day written. Columns up to D31
                    // are padded with B, so a 28-day month fills D29 to D31 with B. AddMonths(1)
                    // never spans more than 31 days, so a row never needs a D32 column.
                    while (j <= 31)
                    {
                        row["D" + j.ToString()] = "B";
                        j++;
                    }

                    dt.Rows.Add(row);
                }
            }

            ReportListaObecnosci report = new ReportListaObecnosci();

            report.DataSource = dt;

            // The month label and year come from poczatek, even when the range reaches into the
            // next month.
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(poczatek.Month);
            report.ReportParameters["Rok"].Value = poczatek.Year;
            // The Firma fields are used as they are here, without the empty-string replacement the
            // other generators apply.
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Builds the averaged-pay table with RaportDlaBanku and adds a text parameter describing
        /// the averaged months.
        /// </summary>
        public static ReportDlaBanku GenerujReportDlaBanku(int zakressredniej, Kierowca pracownik,
           Firma firma, DateTime data, DateTime dataWystawienia)
        {
            DSEwidencja.ZaswiadczenieDlaBankuDataTable dt = RaportDlaBanku(zakressredniej, data, dataWystawienia, pracownik, firma);
            ReportDlaBanku report = new ReportDlaBanku();
            string temp;

            report.DataSource = dt;
            // The issue date uses the fixed yyyy-MM-dd pattern, so it does not depend on culture.
            report.ReportParameters["DataDzisiaj"].Value = dataWystawienia.ToString("yyyy-MM-dd");
            // A one-month range names only data's month and year. Otherwise the start is
            // zakressredniej minus one months back. For data in March 2024 and zakressredniej 3,
            // that start is January 2024, and the text runs from January's name and year to
            // March's.
            if (zakressredniej == 1)
            {
                temp = "za " + Pomocnicze.MiesiacNaNapis(data.Month) + " " + data.ToString("yyyy");
            }
            else
            {
                temp = "z okresu od " + Pomocnicze.MiesiacNaNapis(data.AddMonths(-(zakressredniej - 1)).Month) + " " + data.AddMonths(-(zakressredniej - 1)).ToString("yyyy") + " do " + Pomocnicze.MiesiacNaNapis(data.Month) + " " + data.ToString("yyyy");
            }
            report.ReportParameters["ZakresSredniej"].Value = temp.ToString();
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Averages gross and net pay over ilemiesiecy months for one employee and returns a
        /// single-row table. The row also holds the employee's personal and contract details and
        /// the company's details.
        /// </summary>
        public static DSEwidencja.ZaswiadczenieDlaBankuDataTable RaportDlaBanku(int ilemiesiecy, DateTime data, DateTime dataWystawienia, Kierowca pracownik, Firma firma)
        {
            DSEwidencja.ZaswiadczenieDlaBankuDataTable ds = new DSEwidencja.ZaswiadczenieDlaBankuDataTable();
            // poczatek starts at data and later limits the mikro payments. If no regular payment
            // matches, the cutoff becomes the first day of data's month.
            DateTime poczatek = data;
            int ilosc = 0;
            double brutto = 0.0;
            double netto = 0.0;

            for (int i = 0; i < pracownik.danePlacowe.listaPlatnosci.Count; i++)
            {
                // The window is half-open: a payment counts when its date is after data minus
                // ilemiesiecy months and on or before data. For data of 31 March and three months,
                // that means after 31 December, up to and including 31 March.
                if (pracownik.danePlacowe.listaPlatnosci[i].data > data.AddMonths(-ilemiesiecy) && pracownik.danePlacowe.listaPlatnosci[i].data <= data)
                {
                    // poczatek takes the stop date of the last matching payment in list order.
                    // That entry is not necessarily the latest by date.
                    poczatek = pracownik.danePlacowe.listaPlatnosci[i].stop;
                    brutto += pracownik.danePlacowe.listaPlatnosci[i].brutto;
                    netto += pracownik.danePlacowe.listaPlatnosci[i].netto;
                    double dodaneNetto = 0.00;
                    // Only extra benefits flagged odNetto are added, and only to the net sum.
                    // Gross comes solely from the payment's brutto.
                    for (int j = 0; j < pracownik.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
                    {
                        if (pracownik.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].odNetto)
                        {
                            dodaneNetto += pracownik.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
                        }
                    }
                    netto += dodaneNetto;
                    ilosc++;
                }
            }

            for (int i = 0; i < pracownik.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                // poczatek.AddDays(-poczatek.Day + 1) moves to the first day of poczatek's month,
                // keeping the time of day. For 20 March this subtracts 19 days, giving 1 March. So
                // mikro payments count only when they fall before that month and inside the same
                // lower bound.
                if (pracownik.danePlacowe.listaPlatnosciMikro[i].data < poczatek.AddDays(-poczatek.Day + 1) && pracownik.danePlacowe.listaPlatnosciMikro[i].data > data.AddMonths(-ilemiesiecy))
                {
                    brutto += pracownik.danePlacowe.listaPlatnosciMikro[i].brutto;
                    // Mikro entries have no stored net, so the net is derived from their gross
                    // with the employee-specific NettoFromBrutto.
                    netto += Pomocnicze.NettoFromBrutto(pracownik.danePlacowe.listaPlatnosciMikro[i].brutto, pracownik);
                    ilosc++;
                }
                // ilosc already includes the regular payments, so mikro entries only fill the
                // months still missing. The loop stops as soon as the count hits ilemiesiecy
                // exactly.
                if (ilosc == ilemiesiecy)
                {
                    break;
                }
            }

            // Both sums are divided by the requested month count, not by ilosc, so missing months
            // count as zero. Over three months, two payments of 4000 and 5000 gross average to
            // 3000.
            brutto /= ilemiesiecy;
            netto /= ilemiesiecy;

            System.Data.DataRow row;
            row = ds.NewRow();
            row["Imie"] = pracownik.imie;
            row["Nazwisko"] = pracownik.nazwisko;
            row["NIP"] = pracownik.nip;
            row["PESEL"] = pracownik.pesel;
            row["Ulica"] = pracownik.ulica;
            row["NrDomu"] = pracownik.nrDomu;
            row["NrLokalu"] = pracownik.nrLokalu;
            row["Miasto"] = pracownik.miasto;
            row["Kod"] = pracownik.kod;
            row["Stanowisko"] = pracownik.umowa.stanowisko;
            // The contract-type text is chosen only from the czasOkreslony flag.
            row["TypUmowy"] = pracownik.umowa.czasOkreslony ? "Czas określony" : "Czas nieokreślony";
            row["StartUmowy"] = pracownik.umowa.dataZawarcia;
            row["CzasUmowy"] = pracownik.umowa.czasUmowy;
            row["NIPFirmy"] = firma.nIP;
            row["NazwaFirmy"] = firma.nazwa;
            row["UlicaFirmy"] = firma.ulica;
            row["NrDomuFirmy"] = firma.numer;
            row["NrLokaluFirmy"] = firma.numerLokalu;
            row["MiastoFirmy"] = firma.miasto;
            row["KodFirmy"] = firma.kod;
            row["RepFirmyImie"] = firma.repImie;
            row["RepFirmyNazwisko"] = firma.repNazwisko;
            row["RepFirmyStanowisko"] = firma.repStanowisko;
            row["FirmaTelefon"] = firma.telefon;
            // The averages are stored unrounded; this method applies no rounding.
            row["BruttoSr"] = brutto;
            row["NettoSr"] = netto;
            ds.Rows.Add(row);

            return ds;
        }

        /// <summary>
        /// Uses a prepared PodstawyChorobowegoDataTable as the rows. It sets employee and company
        /// parameters and derives daily amounts from podstawa.
        /// </summary>
        public static ReportPodstawaChorobowego GenerujReportPodstawaChorobowego(Kierowca pracownik, Firma firma, DSEwidencja.PodstawyChorobowegoDataTable tabela, DateTime now, double podstawa, bool podwyzszona, string uwaga)
        {
            ReportPodstawaChorobowego report = new ReportPodstawaChorobowego();

            report.DataSource = tabela;

            report.ReportParameters["Data"].Value = now.ToString("yyyy-MM-dd");
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Pracownik"].Value = pracownik.imie + " " + pracownik.nazwisko;
            report.ReportParameters["Nip"].Value = pracownik.nip;
            report.ReportParameters["Pesel"].Value = pracownik.pesel;
            report.ReportParameters["Podstawa"].Value = Pomocnicze.Zaokraglij(podstawa);

            // The daily base is podstawa divided by 30. Each percentage is computed from this
            // unrounded value and then rounded on its own. A podstawa of 4500 gives 150, 120 and
            // 105.
            double dzienna = podstawa / 30;
            report.ReportParameters["Chorobowe100"].Value = Pomocnicze.Zaokraglij(dzienna);
            report.ReportParameters["Chorobowe80"].Value = Pomocnicze.Zaokraglij(0.8 * dzienna);
            report.ReportParameters["Chorobowe70"].Value = Pomocnicze.Zaokraglij(0.7 * dzienna);

            // The marker text appears only when podwyzszona is true; otherwise the parameter is an
            // empty string.
            report.ReportParameters["Podwyzszenie"].Value = podwyzszona ? "(podwyższona)" : "";
            report.ReportParameters["UWAGA"].Value = uwaga;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Combines two lists of per-month value lists into one table. Each inner list is read at
        /// indexes 0, 1, 2, 3, 5, 6 and 7, so it must have at least eight entries.
        /// </summary>
        public static DSEwidencja.PodstawyChorobowegoDataTable DaneDoRaportuChorobowego(Kierowca kierowca, DateTime now, double wynagrodzenieMinimalne, List<PensjaMinimalna> PMs, int norma)
        {
            List<List<double>> pobraneChorobowe = Pomocnicze.WyliczPensjeWchodzaceDoChorobowego(kierowca, now, wynagrodzenieMinimalne, PMs, norma);
            // The mikro list receives the regular list's count as its last argument, so the
            // regular list has to be computed first.
            List<List<double>> pobraneChorobowePrzedPIT = Pomocnicze.WyliczPensjeMikroWchodzaceDoChorobowego(kierowca, now, wynagrodzenieMinimalne, PMs, pobraneChorobowe.Count);
            DSEwidencja.PodstawyChorobowegoDataTable ds = new DSEwidencja.PodstawyChorobowegoDataTable();
            System.Data.DataRow row;

            // Mikro entries come first, numbered from 1 in the Data column. The regular entries
            // follow in a second loop.
            for (int i = 0; i < pobraneChorobowePrzedPIT.Count; i++)
            {
                row = ds.NewRow();
                row["Data"] = i + 1;
                row["Brutto"] = Pomocnicze.ObjectToLDouble(pobraneChorobowePrzedPIT[i][5]);
                row["BruttoBezDodatkow"] = Pomocnicze.ObjectToLDouble(pobraneChorobowePrzedPIT[i][0]);
                row["Uzupelnione"] = Pomocnicze.ObjectToLDouble(pobraneChorobowePrzedPIT[i][1]);
                row["WyrownaneMinimum"] = Pomocnicze.ObjectToLDouble(pobraneChorobowePrzedPIT[i][2]);
                row["BezZUS"] = Pomocnicze.ObjectToLDouble(pobraneChorobowePrzedPIT[i][3]);
                string temp = "";
                // Index 6 is zero-padded to two digits and joined to index 7 with a dash. Values 3
                // and 5 give "03-5"; 11 and 5 give "11-5".
                if (Pomocnicze.ObjectToInt(pobraneChorobowePrzedPIT[i][6]) < 10)
                {
                    temp = "0" + Pomocnicze.ObjectToInt(pobraneChorobowePrzedPIT[i][6]) + "-" + Pomocnicze.ObjectToInt(pobraneChorobowePrzedPIT[i][7]);
                }
                else
                {
                    temp = Pomocnicze.ObjectToInt(pobraneChorobowePrzedPIT[i][6]) + "-" + Pomocnicze.ObjectToInt(pobraneChorobowePrzedPIT[i][7]);
                }

                row["Miesiac"] = temp;
                ds.Rows.Add(row);
            }
            for (int i = 0; i < pobraneChorobowe.Count; i++)
            {
                row = ds.NewRow();
                // Numbering continues after the mikro rows. With two mikro rows, the first regular
                // row gets Data 3.
                row["Data"] = pobraneChorobowePrzedPIT.Count + i + 1;
                row["Brutto"] = Pomocnicze.ObjectToLDouble(pobraneChorobowe[i][5]);
                row["BruttoBezDodatkow"] = Pomocnicze.ObjectToLDouble(pobraneChorobowe[i][0]);
                row["Uzupelnione"] = Pomocnicze.ObjectToLDouble(pobraneChorobowe[i][1]);
                row["WyrownaneMinimum"] = Pomocnicze.ObjectToLDouble(pobraneChorobowe[i][2]);
                row["BezZUS"] = Pomocnicze.ObjectToLDouble(pobraneChorobowe[i][3]);
                string temp = "";
                if (Pomocnicze.ObjectToInt(pobraneChorobowe[i][6]) < 10)
                {
                    temp = "0" + Pomocnicze.ObjectToInt(pobraneChorobowe[i][6]) + "-" + Pomocnicze.ObjectToInt(pobraneChorobowe[i][7]);
                }
                else
                {
                    temp = Pomocnicze.ObjectToInt(pobraneChorobowe[i][6]) + "-" + Pomocnicze.ObjectToInt(pobraneChorobowe[i][7]);
                }
                row["Miesiac"] = temp;
                ds.Rows.Add(row);
            }

            return ds;
        }

        /// <summary>
        /// Turns each PodstawyUrlopowe entry into one row in list order, with its date as a
        /// culture-formatted short string. An empty list yields an empty table.
        /// </summary>
        public static DSEwidencja.PodstawyUrlopowDataTable DaneDoRaportuUrlopowego(List<PodstawyUrlopowe> lpu)
        {
            DSEwidencja.PodstawyUrlopowDataTable ds = new DSEwidencja.PodstawyUrlopowDataTable();
            {
                System.Data.DataRow row;
                for (int i = 0; i < lpu.Count; i++)
                {
                    row = ds.NewRow();
                    row["Data"] = lpu[i].data.ToShortDateString();
                    row["Nadgodziny"] = Pomocnicze.ObjectToLDouble(lpu[i].nadgodziny);
                    // Sredniookresowe and NST are both filled from the same nST field.
                    row["Sredniookresowe"] = Pomocnicze.ObjectToLDouble(lpu[i].nST);
                    row["N50"] = Pomocnicze.ObjectToLDouble(lpu[i].n50);
                    row["N100"] = Pomocnicze.ObjectToLDouble(lpu[i].n100);
                    row["NST"] = Pomocnicze.ObjectToLDouble(lpu[i].nST);
                    row["Dyzury"] = Pomocnicze.ObjectToLDouble(lpu[i].dyzury);
                    row["D50"] = Pomocnicze.ObjectToLDouble(lpu[i].d50);
                    row["D100"] = Pomocnicze.ObjectToLDouble(lpu[i].d100);
                    row["Nocne"] = Pomocnicze.ObjectToLDouble(lpu[i].nocne);
                    row["NiS"] = Pomocnicze.ObjectToLDouble(lpu[i].nis);
                    row["Dodatki"] = Pomocnicze.ObjectToLDouble(lpu[i].dodatki);
                    row["Inne"] = Pomocnicze.ObjectToLDouble(lpu[i].inne);
                    row["Suma"] = Pomocnicze.ObjectToLDouble(lpu[i].suma);
                    ds.Rows.Add(row);
                }
            }

            return ds;
        }


        /// <summary>
        /// Builds the table with DaneDoRaportuUrlopowego and totals suma and norma over the same
        /// list. The result parameter is the total divided by the norm.
        /// </summary>
        public static ReportPodstawaUrlopowego GenerujReportPodstawaUrlopowego(Kierowca pracownik, Firma firma, List<PodstawyUrlopowe> lpu, DateTime now)
        {
            DSEwidencja.PodstawyUrlopowDataTable dsPUD = DaneDoRaportuUrlopowego(lpu);

            ReportPodstawaUrlopowego report = new ReportPodstawaUrlopowego();
            double suma = 0.00;
            double norma = 0.00;

            // The norm is summed here but not stored in the row table, so only the header
            // parameters carry it.
            for (int i = 0; i < lpu.Count; i++)
            {
                suma += lpu[i].suma;
                norma += lpu[i].norma;
            }

            report.DataSource = dsPUD;

            report.ReportParameters["Data"].Value = now.ToString("yyyy-MM-dd");
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Pracownik"].Value = pracownik.imie + " " + pracownik.nazwisko;
            report.ReportParameters["Nip"].Value = pracownik.nip;
            report.ReportParameters["Pesel"].Value = pracownik.pesel;
            report.ReportParameters["Suma"].Value = Pomocnicze.Zaokraglij(suma);
            report.ReportParameters["Norma"].Value = Pomocnicze.Zaokraglij(norma);
            // The ratio is taken on the unrounded totals and then rounded. Totals of 12000 and 480
            // give 25. With an empty list both totals are 0.0, and the double division yields NaN
            // before rounding.
            report.ReportParameters["Wynik"].Value = Pomocnicze.Zaokraglij((suma / norma));
            // Whether the report shows that column comes from the SredniookrWPodstawieZSUW
            // application setting, converted through Object2Bool.
            report.ReportParameters["PokazSredniookr"].Value = Pomocnicze.Object2Bool(Properties.Settings.Default.SredniookrWPodstawieZSUW);
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            return report;
        }

        /// <summary>
        /// Copies the current values of the WindowPIT40 controls into numbered parameters; no
        /// DataSource is set. The nullable checkbox casts and SelectedDate.Value throw
        /// InvalidOperationException when a box is indeterminate or no birth date is picked.
        /// </summary>
        public static ReportPIT40 GenerujReportPIT40(WindowPIT40 win)
        {
            ReportPIT40 report = new ReportPIT40();

            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            report.ReportParameters["Parameter4"].Value = win.txtRok.Text;
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            report.ReportParameters["Parameter6"].Value = (Boolean)win.chbPierwszyRaz.IsChecked;
            report.ReportParameters["Parameter7"].Value = (Boolean)win.chbNieFizyczny.IsChecked;
            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is passed as an object, without conversion, and is null when nothing
            // is selected.
            report.ReportParameters["Parameter9"].Value = win.cmbKrajPrac.SelectedValue;
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPocztaPrac.Text;
            report.ReportParameters["Parameter19"].Value = win.txtNIPPrac.Text;
            report.ReportParameters["Parameter20"].Value = win.txtNazwiskoPrac.Text;
            report.ReportParameters["Parameter21"].Value = win.txtPierwszeImie.Text;
            report.ReportParameters["Parameter22"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value;
            report.ReportParameters["Parameter23"].Value = win.txtPeselPrac.Text;
            report.ReportParameters["Parameter24"].Value = win.krajPIT.pelnaNazwa;
            // Parameters 25 to 33 read the same address controls as parameters 10 to 18, so both
            // sets always carry identical values.
            report.ReportParameters["Parameter25"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter26"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter27"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter28"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter29"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter30"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter31"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter32"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter33"].Value = win.txtPocztaPrac.Text;
            report.ReportParameters["Parameter34"].Value = (Boolean)win.chbZgloszenieNIP3.IsChecked;
            report.ReportParameters["Parameter35"].Value = (Boolean)win.chbPITR.IsChecked;
            // Each of the five flags is set from its own checkbox. The code allows several of them
            // to be true at once.
            if (win.chbJedenStosunekPracy.IsChecked.Value)
            {
                report.ReportParameters["Parameter36_1"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter36_1"].Value = false;
            }
            if (win.chbJedenStosunekPracyPodw.IsChecked.Value)
            {
                report.ReportParameters["Parameter36_2"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter36_2"].Value = false;
            }
            if (win.chbWiecejStosunkowPracy.IsChecked.Value)
            {
                report.ReportParameters["Parameter36_3"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter36_3"].Value = false;
            }
            if (win.chbWiecejStosunkowPracyPodw.IsChecked.Value)
            {
                report.ReportParameters["Parameter36_4"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter36_4"].Value = false;
            }
            if (win.chbNaPodstawieWydatkow.IsChecked.Value)
            {
                report.ReportParameters["Parameter36_5"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter36_5"].Value = false;
            }

            // Parameters 37 to 84 map one-to-one by number to text boxes txt37 to txt84. The raw
            // text is passed without parsing or validation.
            report.ReportParameters["Parameter37"].Value = win.txt37.Text;
            report.ReportParameters["Parameter38"].Value = win.txt38.Text;
            report.ReportParameters["Parameter39"].Value = win.txt39.Text;
            report.ReportParameters["Parameter40"].Value = win.txt40.Text;
            report.ReportParameters["Parameter41"].Value = win.txt41.Text;
            report.ReportParameters["Parameter42"].Value = win.txt42.Text;
            report.ReportParameters["Parameter43"].Value = win.txt43.Text;
            report.ReportParameters["Parameter44"].Value = win.txt44.Text;
            report.ReportParameters["Parameter45"].Value = win.txt45.Text;
            report.ReportParameters["Parameter46"].Value = win.txt46.Text;
            report.ReportParameters["Parameter47"].Value = win.txt47.Text;
            report.ReportParameters["Parameter48"].Value = win.txt48.Text;
            report.ReportParameters["Parameter49"].Value = win.txt49.Text;
            report.ReportParameters["Parameter50"].Value = win.txt50.Text;
            report.ReportParameters["Parameter51"].Value = win.txt51.Text;
            report.ReportParameters["Parameter52"].Value = win.txt52.Text;
            report.ReportParameters["Parameter53"].Value = win.txt53.Text;
            report.ReportParameters["Parameter54"].Value = win.txt54.Text;
            report.ReportParameters["Parameter55"].Value = win.txt55.Text;
            report.ReportParameters["Parameter56"].Value = win.txt56.Text;
            report.ReportParameters["Parameter57"].Value = win.txt57.Text;
            report.ReportParameters["Parameter58"].Value = win.txt58.Text;
            report.ReportParameters["Parameter59"].Value = win.txt59.Text;
            report.ReportParameters["Parameter60"].Value = win.txt60.Text;
            report.ReportParameters["Parameter61"].Value = win.txt61.Text;
            report.ReportParameters["Parameter62"].Value = win.txt62.Text;
            report.ReportParameters["Parameter63"].Value = win.txt63.Text;
            report.ReportParameters["Parameter64"].Value = win.txt64.Text;
            report.ReportParameters["Parameter65"].Value = win.txt65.Text;
            report.ReportParameters["Parameter66"].Value = win.txt66.Text;
            report.ReportParameters["Parameter67"].Value = win.txt67.Text;
            report.ReportParameters["Parameter68"].Value = win.txt68.Text;
            report.ReportParameters["Parameter69"].Value = win.txt69.Text;
            report.ReportParameters["Parameter70"].Value = win.txt70.Text;
            report.ReportParameters["Parameter71"].Value = win.txt71.Text;
            report.ReportParameters["Parameter72"].Value = win.txt72.Text;
            report.ReportParameters["Parameter73"].Value = win.txt73.Text;
            report.ReportParameters["Parameter74"].Value = win.txt74.Text;
            report.ReportParameters["Parameter75"].Value = win.txt75.Text;
            report.ReportParameters["Parameter76"].Value = win.txt76.Text;
            report.ReportParameters["Parameter77"].Value = win.txt77.Text;
            report.ReportParameters["Parameter78"].Value = win.txt78.Text;
            report.ReportParameters["Parameter79"].Value = win.txt79.Text;
            report.ReportParameters["Parameter80"].Value = win.txt80.Text;
            report.ReportParameters["Parameter81"].Value = win.txt81.Text;
            report.ReportParameters["Parameter82"].Value = win.txt82.Text;
            report.ReportParameters["Parameter83"].Value = win.txt83.Text;
            report.ReportParameters["Parameter84"].Value = win.txt84.Text;
            // The two statement fields come from their own name and surname boxes, separate from
            // the taxpayer name fields above.
            report.ReportParameters["Parameter85"].Value = win.txtOswiadczenieImie.Text;
            report.ReportParameters["Parameter86"].Value = win.txtOswiadczenieNazwisko.Text;

            return report;
        }
    }
}
