/*
 * Builds Telerik report objects for employee documents and returns them filled but not yet
 * rendered. Each Generuj method creates a report and binds a data table as its DataSource where it
 * has one. It then copies values from a Firma, a Kierowca and, for some reports, a WPF window's
 * controls into named ReportParameters. GenerujZestawienieDoGUSZ03 is the only builder that
 * reaches the database: for each employee it calls ImportPlatnosciDoGUS, which sums payment,
 * payslip and summary data through Comms, and it writes one row per employee into the supplied
 * table before binding it. The window-based builders read SelectedDate.Value and IsChecked.Value
 * directly, so the caller must make sure those controls hold values first.
 */
namespace Midas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Globalization;
    using System.Linq;
    using System.Windows;

    using Telerik.Reporting;

    internal partial class Reports
    {
        /// <summary>
        /// Binds the yearly pay table and fills the header parameters: company, employee identity
        /// and address, job title, employment dates and the year. An unset start date leaves
        /// DataPrzyjecia untouched, while an unset dismissal date prints "-".
        /// </summary>
        public static ReportKartotekaDochodowaPracownikaExtended GenerujReportKartotekaDochodowaPracownikaExtended(DSEwidencja.KartotekaWynagrodzenDataTable kartotekaWynagrodzen, Firma firma, Kierowca k, double dochod, int rok)
        {
            ReportKartotekaDochodowaPracownikaExtended report = new ReportKartotekaDochodowaPracownikaExtended();
            report.DataSource = kartotekaWynagrodzen;

            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            // The employee name is first name and surname joined by one space. The other builders
            // that print a full name use the same form.
            report.ReportParameters["Pracownik"].Value = k.imie + " " + k.nazwisko;
            report.ReportParameters["Nip"].Value = k.nip;
            report.ReportParameters["Pesel"].Value = k.pesel;
            report.ReportParameters["NrDowodu"].Value = k.nrDowodu;
            report.ReportParameters["Rok"].Value = rok;
            report.ReportParameters["Miasto"].Value = k.miasto;
            report.ReportParameters["Ulica"].Value = k.ulica;
            // Numer is nrDomu alone when nrLokalu is the empty string, and "nrDomu/nrLokalu"
            // otherwise. For example, 12 and 4 give "12/4". A null nrLokalu fails the comparison
            // and gives "12/".
            if (k.nrLokalu == "")
                report.ReportParameters["Numer"].Value = k.nrDomu;
            else
                report.ReportParameters["Numer"].Value = k.nrDomu + "/" + k.nrLokalu;
            report.ReportParameters["KodPocztowy"].Value = k.kod;
            report.ReportParameters["Stanowisko"].Value = k.umowa.stanowisko;
            // DateTime.MinValue marks a date that was never set. ToShortDateString formats with
            // the current culture, not with the yyyy-MM-dd pattern used elsewhere in this file.
            if (k.umowa.dataZawarcia != DateTime.MinValue)
                report.ReportParameters["DataPrzyjecia"].Value = k.umowa.dataZawarcia.ToShortDateString();
            if (k.umowa.dataZwolnienia == DateTime.MinValue)
                report.ReportParameters["DataZwolnienia"].Value = "-";
            else
                report.ReportParameters["DataZwolnienia"].Value = k.umowa.dataZwolnienia.ToShortDateString();
            // The shared wersja value goes into the WersjaMIDAS parameter. Five of the builders
            // here set it; the certificate, notice and contract builders do not.
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }

        /// <summary>
        /// Fills the same header parameters as the extended pay-record builder. It also sets
        /// DocumentName from a fixed prefix plus the employee name, and adds the tax office address
        /// taken from us.
        /// </summary>
        public static ReportKartaKontrolnaPIT GenerujReportKartaKontrolnaPIT(DSEwidencja.KartotekaWynagrodzenDataTable kartotekaWynagrodzen, Firma firma, Kierowca k, double dochod, int rok, UrzadSkarbowy us)
        {
            ReportKartaKontrolnaPIT report = new ReportKartaKontrolnaPIT();
            report.DataSource = kartotekaWynagrodzen;
            report.DocumentName = "Karta kontrolna PIT" + k.imie + " " + k.nazwisko;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Pracownik"].Value = k.imie + " " + k.nazwisko;
            report.ReportParameters["Nip"].Value = k.nip;
            report.ReportParameters["Pesel"].Value = k.pesel;
            report.ReportParameters["NrDowodu"].Value = k.nrDowodu;
            report.ReportParameters["Rok"].Value = rok;
            report.ReportParameters["Miasto"].Value = k.miasto;
            report.ReportParameters["Ulica"].Value = k.ulica;
            if (k.nrLokalu == "")
                report.ReportParameters["Numer"].Value = k.nrDomu;
            else
                report.ReportParameters["Numer"].Value = k.nrDomu + "/" + k.nrLokalu;
            report.ReportParameters["KodPocztowy"].Value = k.kod;
            report.ReportParameters["Stanowisko"].Value = k.umowa.stanowisko;
            if (k.umowa.dataZawarcia != DateTime.MinValue)
                report.ReportParameters["DataPrzyjecia"].Value = k.umowa.dataZawarcia.ToShortDateString();
            if (k.umowa.dataZwolnienia == DateTime.MinValue)
                report.ReportParameters["DataZwolnienia"].Value = "-";
            else
                report.ReportParameters["DataZwolnienia"].Value = k.umowa.dataZwolnienia.ToShortDateString();
            // The three USMiasto, USUlica and USKod parameters come straight from the
            // UrzadSkarbowy argument. They are not checked for null or empty text.
            report.ReportParameters["USMiasto"].Value = us.miasto;
            report.ReportParameters["USUlica"].Value = us.ulica;
            report.ReportParameters["USKod"].Value = us.kod;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }

        /// <summary>
        /// Fills a form-style report mostly from the window's controls, with the non-contributory
        /// periods table as DataSource. Each numbered section follows one rule: when its checkbox
        /// is ticked, the text boxes or date ranges are copied, and when it is not, "-" is printed.
        /// Every date picker read here must hold a date. Every checkbox read through
        /// IsChecked.Value must be non-null, or Nullable.Value throws InvalidOperationException.
        /// </summary>
        public static ReportSwiadectwoPracy2017 GenerujReportSwiadectwoPracy2017(WindowSwiadectwoPracy win, DSEwidencja.OkresyNieskladkoweDataTable okresyNieskladkowe, Firma firma, Kierowca k)
        {
            ReportSwiadectwoPracy2017 report = new ReportSwiadectwoPracy2017();
            report.DataSource = okresyNieskladkowe;

            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            // The same rEGON field is printed under either a PESEL or a REGON label.
            // czyOsobaFizyczna decides which label is used.
            if (firma.czyOsobaFizyczna)
                report.ReportParameters["FirmaRegon"].Value = "PESEL " + firma.rEGON;
            else
                report.ReportParameters["FirmaRegon"].Value = "REGON " + firma.rEGON;
            report.ReportParameters["NipFirmy"].Value = firma.nIP;
            // SelectedDate.Value throws when no date is picked, so the window must require these
            // dates before this builder is called.
            report.ReportParameters["DataUrodzenia"].Value = (win.dtpDataUrodzenia.SelectedDate.Value).ToString("yyyy-MM-dd");
            report.ReportParameters["Data"].Value = (win.dtpDataWystawienia.SelectedDate.Value).ToString("yyyy-MM-dd");
            report.ReportParameters["Imie"].Value = k.imie;
            report.ReportParameters["Nazwisko"].Value = k.nazwisko;
            report.ReportParameters["ImieOjca"].Value = win.txtImieOjca.Text;
            report.ReportParameters["ImieMatki"].Value = win.txtImieMatki.Text;
            report.ReportParameters["NIP"].Value = k.nip;
            report.ReportParameters["PESEL"].Value = k.pesel;
            // The company address takes the form "ulica numer kod miasto". The flat number is
            // added after a slash only when numerLokalu is non-empty.
            if (firma.numerLokalu == "")
                report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + " " + firma.kod + " " + firma.miasto;
            else
                report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + "/" + firma.numerLokalu + " " + firma.kod + " " + firma.miasto;
            string tmp = report.ReportParameters["FirmaAdres"].Value.ToString();
            // The start of employment comes from the stored contract's pierwszyDzienWPracy, while
            // the end comes from the date picked in the window.
            report.ReportParameters["ZatrudnienieOd"].Value = k.umowa.pierwszyDzienWPracy.ToString("yyyy-MM-dd");
            report.ReportParameters["ZatrudnienieDo"].Value = (win.dtpWygasniecieUmowy.SelectedDate.Value).ToString("yyyy-MM-dd");
            // A nonzero niepelnosprawnosc passes wymiar + 1 to Wymiar2Etat instead of wymiar. For
            // example, wymiar 3 is sent as 4. The second argument is always true here.
            report.ReportParameters["Wymiar"].Value = Pomocnicze.Wymiar2Etat((k.niepelnosprawnosc == 0) ? k.danePlacowe.wymiar : k.danePlacowe.wymiar + 1, true);
            report.ReportParameters["Stanowisko"].Value = k.umowa.stanowisko;
            report.ReportParameters["SadPracy"].Value = win.txtSadPracy.Text;
            Boolean wojtas = Pomocnicze.zPESELnaplec(k.pesel) == "M";
            // Only a ticked chbW3a selects the "rozwiązania umowy" wording with txtW3a. An
            // unticked or null state falls to the "wygaśnięcia umowy" wording with txtW3b.
            if ((win.chbW3a.IsChecked == true) && (win.chbW3a.IsChecked != null))
                report.ReportParameters["RozwUmowy"].Value = "rozwiązania umowy (" + win.txtW3a.Text + ")";
            else
                report.ReportParameters["RozwUmowy"].Value = "wygaśnięcia umowy (" + win.txtW3b.Text + ")";
            // W4 is written only when chbW4 is ticked and has no "-" branch. When unticked, the
            // parameter keeps whatever value it already holds.
            if ((win.chbW4.IsChecked == true) && (win.chbW4.IsChecked != null))
                report.ReportParameters["W4"].Value = win.txtW4.Text + " dni";
            // Day counts get a " dni" suffix, so a text of 14 prints "14 dni". Both W5x1
            // parameters depend on the same checkbox.
            if (win.chbW5x1.IsChecked.Value)
            {
                report.ReportParameters["W5x1"].Value = win.txtW5x1.Text + " dni";
                report.ReportParameters["W5x1x167"].Value = win.txtW5x1x167.Text + " dni";
            }
            else
            {
                report.ReportParameters["W5x1"].Value = "-";
                report.ReportParameters["W5x1x167"].Value = "-";
            }
            if (win.chbW5x2.IsChecked.Value)
                report.ReportParameters["W5x2"].Value = win.txtW5x2.Text + " dni, podstawa prawna: " + win.txtW5x2PP.Text;
            else
                report.ReportParameters["W5x2"].Value = "-";
            if (win.chbW5x3.IsChecked.Value)
            {
                report.ReportParameters["W5x3x1"].Value = win.txtW5x3x1.Text + " dni";
                report.ReportParameters["W5x3x2"].Value = win.txtW5x3x2.Text;
            }
            else
            {
                report.ReportParameters["W5x3x1"].Value = "-";
                report.ReportParameters["W5x3x2"].Value = "-";
            }
            if (win.chbW5x4.IsChecked.Value)
            {
                report.ReportParameters["W5x4x1"].Value = win.txtW5x4x1.Text;
                report.ReportParameters["W5x4x2"].Value = win.txtW5x4x2.Text;
                report.ReportParameters["W5x4x3"].Value = win.txtW5x4x3.Text;
                report.ReportParameters["W5x4x4"].Value = win.txtW5x4x4.Text;
            }
            else
            {
                report.ReportParameters["W5x4x1"].Value = "-";
                report.ReportParameters["W5x4x2"].Value = "-";
                report.ReportParameters["W5x4x3"].Value = "-";
                report.ReportParameters["W5x4x4"].Value = "-";
            }
            if (win.chbW5x5.IsChecked.Value)
            {
                report.ReportParameters["W5x5x1"].Value = win.txtW5x5x1.Text;
                report.ReportParameters["W5x5x2"].Value = win.txtW5x5x2.Text;
                // A date range prints as "yyyy-MM-dd - yyyy-MM-dd". Both pickers must hold dates
                // whenever chbW5x5 is ticked.
                report.ReportParameters["W5x5x3"].Value = win.dtpW5x5x3Od.SelectedDate.Value.ToString("yyyy-MM-dd")
                                                            + " - " + win.dtpW5x5x3Do.SelectedDate.Value.ToString("yyyy-MM-dd");
                report.ReportParameters["W5x5x4"].Value = win.txtW5x5x4.Text;
            }
            else
            {
                report.ReportParameters["W5x5x1"].Value = "-";
                report.ReportParameters["W5x5x2"].Value = "-";
                report.ReportParameters["W5x5x3"].Value = "-";
                report.ReportParameters["W5x5x4"].Value = "-";
            }
            if (win.chbW5x6.IsChecked.Value)
                report.ReportParameters["W5x6"].Value = win.dtpW5x6Od.SelectedDate.Value.ToString("yyyy-MM-dd")
                                                            + " - " + win.dtpW5x6Do.SelectedDate.Value.ToString("yyyy-MM-dd");
            else
                report.ReportParameters["W5x6"].Value = "-";
            if (win.chbW5x7.IsChecked.Value)
                report.ReportParameters["W5x7"].Value = win.txtW5x7.Text;
            else
                report.ReportParameters["W5x7"].Value = "-";
            if (win.chbW5x8.IsChecked.Value)
                report.ReportParameters["W5x8"].Value = win.txtW5x8.Text;
            else
                report.ReportParameters["W5x8"].Value = "-";
            if (win.chbW5x9.IsChecked.Value)
                report.ReportParameters["W5x9"].Value = win.txtW5x9.Text;
            else
                report.ReportParameters["W5x9"].Value = "-";
            if (win.chbW5x10.IsChecked.Value)
                report.ReportParameters["W5x10"].Value = win.dtpW5x10Od.SelectedDate.Value.ToString("yyyy-MM-dd") + " - " + win.dtpW5x10Do.SelectedDate.Value.ToString("yyyy-MM-dd");
            else
                report.ReportParameters["W5x10"].Value = "-";
            if (win.chbW5x11.IsChecked.Value)
                report.ReportParameters["W5x11"].Value = win.txtW5x11.Text;
            else
                report.ReportParameters["W5x11"].Value = "-";
            if (win.chbW5x12.IsChecked.Value)
                report.ReportParameters["W5x12"].Value = win.txtW5x12.Text;
            else
                report.ReportParameters["W5x12"].Value = "-";
            // W5x13 does not come from a checkbox. It is "-" when the bound table has no rows, and
            // an empty string otherwise, because the rows themselves reach the report through its
            // DataSource.
            if (okresyNieskladkowe.Rows.Count == 0)
                report.ReportParameters["W5x13"].Value = "-";
            else
                report.ReportParameters["W5x13"].Value = "";
            if (win.chbW6.IsChecked.Value)
            {
                report.ReportParameters["W6x1"].Value = win.txtW6x1.Text;
                report.ReportParameters["W6x2"].Value = win.txtW6x2.Text;
            }
            else
            {
                report.ReportParameters["W6x1"].Value = "-";
                report.ReportParameters["W6x2"].Value = "-";
            }
            // W7 is copied unconditionally, so an empty text box prints as an empty value.
            report.ReportParameters["W7"].Value = win.txtW7.Text;

            return report;
        }

        /// <summary>
        /// Binds one employee's leave table and stamps the header with today's local date in
        /// yyyy-MM-dd form.
        /// </summary>
        public static ReportListaUrlopow GenerujReportListaUrlopow(DSEwidencja.UrlopyDataTable urlopy, Firma firma, Kierowca k)
        {
            ReportListaUrlopow report = new ReportListaUrlopow();
            report.DataSource = urlopy;
            report.ReportParameters["Imie"].Value = k.imie;
            report.ReportParameters["Nazwisko"].Value = k.nazwisko;
            // A null company name is replaced with "" on the Firma object passed in, so the
            // caller's object keeps that change after the report is built.
            if (firma.nazwa == null)
                firma.nazwa = "";
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
            report.ReportParameters["Stanowisko"].Value = k.umowa.stanowisko;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }

        /// <summary>
        /// Company-wide variant of the leave list: no employee parameters, and the year comes from
        /// the caller. It also writes "" into a null firma.nazwa on the caller's object.
        /// </summary>
        public static ReportListaWszystkichUrlopow GenerujReportListaWszystkichUrlopow(DSEwidencja.UrlopyDataTable urlopy, Firma firma, int rok)
        {
            ReportListaWszystkichUrlopow report = new ReportListaWszystkichUrlopow();
            report.DataSource = urlopy;
            if (firma.nazwa == null)
                firma.nazwa = "";
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
            report.ReportParameters["Rok"].Value = rok;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }

        /// <summary>
        /// Builds the notice document without a DataSource. Every value comes from the Firma, the
        /// Kierowca and the window.
        /// </summary>
        public static ReportWypowiedzenieUmowyOPrace GenerujReportWypowiedzenieUmowyOPrace(Firma firma, Kierowca k, WindowWarunkiWypowiedzenia win)
        {
            DateTime data = win.dtpWypowiedzenieOd.SelectedDate.Value;
            // SelectedIndex indexes listaOkresowWypowiedzenia directly. A selection must exist,
            // and the list's order must match the list box's order.
            String okresWypowiedzenia = win.listaOkresowWypowiedzenia[win.lbxOkresWypowiedzenia.SelectedIndex].ToString();
            String powod = win.txtPowodWypowiedzenia.Text;
            String podstawa = win.txtPodstawaPrawna.Text;

            ReportWypowiedzenieUmowyOPrace report = new ReportWypowiedzenieUmowyOPrace();
            report.ReportParameters["Firma"].Value = firma.nazwa;
            if (firma.numerLokalu == "")
                report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + " " + firma.kod + " " + firma.miasto;
            else
                report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + "/" + firma.numerLokalu + " " + firma.kod + " " + firma.miasto;
            if (firma.czyOsobaFizyczna)
                report.ReportParameters["FirmaRegon"].Value = "PESEL " + firma.rEGON;
            else
                report.ReportParameters["FirmaRegon"].Value = "REGON " + firma.rEGON;
            report.ReportParameters["FirmaNip"].Value = firma.nIP;
            report.ReportParameters["Data"].Value = data.ToString("yyyy-MM-dd");
            report.ReportParameters["DataZawarcia"].Value = k.umowa.dataZawarcia.ToString("yyyy-MM-dd");
            report.ReportParameters["OkresWypowiedzenia"].Value = okresWypowiedzenia;
            // The end date is derived from the same period text and start date that are printed
            // beside it. The three values therefore always come from one selection.
            report.ReportParameters["DataKoncaWypowiedzenia"].Value = Pomocnicze.dataKoncaWypowiedzenia(okresWypowiedzenia, data);
            report.ReportParameters["Powod"].Value = powod;
            report.ReportParameters["PodstawaPrawna"].Value = podstawa;
            report.ReportParameters["MiastoSadu"].Value = " ";
            report.ReportParameters["Pracownik"].Value = k.imie + " " + k.nazwisko;
            if (k.nrLokalu == "")
                report.ReportParameters["Ulica"].Value = k.ulica + " " + k.nrDomu;
            else
                report.ReportParameters["Ulica"].Value = k.ulica + " " + k.nrDomu + "/" + k.nrLokalu;
            // Plec is whatever zPESELnaplec returns for the employee's PESEL. The certificate
            // builder compares that same result with "M".
            report.ReportParameters["Plec"].Value = Pomocnicze.zPESELnaplec(k.pesel);
            report.ReportParameters["KodMiasto"].Value = k.kod + " " + k.miasto;
            return report;
        }

        /// <summary>
        /// Totals one employee's payments between start and stop. It loads them through
        /// WczytajPlatnosciSpecialized and, for each payment, adds gross pay minus two deductions,
        /// the payslip tax and contributions, and the summary's worked time. A payment with no
        /// payslip or no summary adds nothing for those fields. Any exception stops the loop: the
        /// message is shown and the totals gathered so far are returned, so the caller cannot tell
        /// a partial sum from a full one.
        /// </summary>
        public static PlatnosciDoGUS ImportPlatnosciDoGUS(Kierowca k, DateTime start, DateTime stop, SqlCeConnection connection, CultureInfo ci)
        {
            PlatnosciDoGUS pdg = new PlatnosciDoGUS();
            try
            {
                // The loader takes a list of ids, so the single employee id is wrapped in one.
                List<int> ids = new List<int>();
                ids.Add(k.ID);
                List<Platnosci> tmp = Comms.WczytajPlatnosciSpecialized(ids, start, stop, 0, 1, 0, connection, ci);
                for (int i = 0; i < tmp.Count; i++)
                {
                    PlatnosciDoGUS t = new PlatnosciDoGUS();

                    // Sick pay and holiday pay are removed from the gross. For example, 4000 − 300
                    // − 200 gives 3500.
                    t.bruttoBezDodatkow = tmp[i].brutto - tmp[i].zaChoroboweZUS - tmp[i].zaUrlopy;
                    int id = tmp[i].id;

                    // Takes the first element of the returned list. For a payment with no pasek
                    // entries WczytajPasek returns a default Pasek, whose idPlatnosci is 0.
                    Pasek p = Comms.WczytajPasek(0, id, connection)[0];
                    if (p.idPlatnosci > 0)
                    {
                        t.podatekDochodowy = p.zaliczkaNaPodatek;
                        // Contributions are the sum of the three Pr components on the payslip.
                        t.skladnikiNaUS = p.chorobowePr + p.emerytalnePr + p.rentowePr;
                    }
                    Podsumowanie ptmp = Comms.WczytajPodsumowanie(id, connection, ci);
                    // Same guard as for the payslip. Without a summary, czasPrzepracowany stays at
                    // the value a new PlatnosciDoGUS holds.
                    if (ptmp.idPlatnosci > 0)
                    {
                        // Worked time adds pracaRealna and Przestoj. For example, 9000 + 600 gives
                        // 9600.
                        t.czasPrzepracowany = ptmp.pracaRealna + ptmp.Przestoj;
                    }
                    // t is scratch for one payment. Only pdg carries the running totals across
                    // iterations.
                    pdg.bruttoBezDodatkow += t.bruttoBezDodatkow;
                    pdg.czasPrzepracowany += t.czasPrzepracowany;
                    pdg.podatekDochodowy += t.podatekDochodowy;
                    pdg.skladnikiNaUS += t.skladnikiNaUS;
                }
            }
            catch (Exception x)
            {
                // The whole exception text, stack trace included, goes to the message box.
                PokazKomunikat(x.ToString());
            }
            return pdg;
        }

        /// <summary>
        /// Shows the user a message box. Kept apart so that the GUS import names no window type itself.
        /// </summary>
        private static void PokazKomunikat(string tekst)
        {
            MessageBox.Show(tekst);
        }
        /// <summary>
        /// Fills the table with one row per employee for the first ileKwartalow quarters of rok,
        /// then binds it to the report. Each employee costs one ImportPlatnosciDoGUS call and so
        /// several database reads.
        /// </summary>
        public static ReportZestawienieGUSZ03 GenerujZestawienieDoGUSZ03(int rok, int ileKwartalow, List<Kierowca> listaKierowcow,
            Firma firma, DSEwidencja._DoGUSZ_03DataTable tablica, SqlCeConnection connection, CultureInfo ci)
        {
            DateTime start, stop;
            // The period always starts on January 1 of rok. With ileKwartalow 2, stop is six
            // months later, on July 1.
            start = DateTime.Parse(rok.ToString() + "-01-01", ci);
            stop = start.AddMonths(ileKwartalow * 3);
            
            DataRow row;
            // The table is cleared first, so rows from an earlier run never reach the new report.
            tablica.Clear();
            Kierowca k;
            PlatnosciDoGUS tmp;

            for (int i = 0; i < listaKierowcow.Count(); i++)
            {
                k = listaKierowcow[i];
                row = tablica.NewRow();
                row["Imie"] = k.imie;
                row["Nazwisko"] = k.nazwisko;
                // ObliczZatrudnienie runs twice per employee, with true for the persons column and
                // false for the full-time-equivalent column. Both results pass through LDouble.
                row["zatrWOsobach"] = Pomocnicze.LDouble(Pomocnicze.ObliczZatrudnienie(k, true, start, stop));
                row["zatrWEtatach"] = Pomocnicze.LDouble(Pomocnicze.ObliczZatrudnienie(k, false, start, stop));
                tmp = ImportPlatnosciDoGUS(k, start, stop, connection, ci);
                // The summed time is divided by 60 before it is stored. For example, 9600 becomes
                // 160.
                row["CzasPrzepracowany"] = tmp.czasPrzepracowany / 60;
                row["WynagrodzenieBrutto"] = Pomocnicze.LDouble(tmp.bruttoBezDodatkow);
                // Dywidenda and PremiaRoczna are always written as empty strings.
                row["Dywidenda"] = "";
                row["PremiaRoczna"] = "";
                row["SkladkiNaUS"] = Pomocnicze.LDouble(tmp.skladnikiNaUS);
                row["PodatekDochodowy"] = Pomocnicze.LDouble(tmp.podatekDochodowy);
                tablica.Rows.Add(row);
            }
            ReportZestawienieGUSZ03 report = new ReportZestawienieGUSZ03();
            report.DataSource = tablica;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Rok"].Value = rok;

            // Only 1 and 2 get their own label. Any other value, 3 included, gets the
            // three-quarter text, while stop above still uses the actual ileKwartalow.
            if (ileKwartalow == 1)
                report.ReportParameters["Kwartaly"].Value = "za pierwszy kwartał";
            else
                if (ileKwartalow == 2)
                    report.ReportParameters["Kwartaly"].Value = "za pierwsze dwa kwartały";
                else
                    report.ReportParameters["Kwartaly"].Value = "za pierwsze trzy kwartały";
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            return report;
        }
        /// <summary>
        /// Rebuilds the conditions table from the contract's warunkiDodatkowe and binds it. It then
        /// fills the party details, pay amounts, dates and period wording from the contract, the
        /// employee, the company and the window.
        /// </summary>
        public static ReportUmowaOPrace GenerujReportUmowaOPrace(DSEwidencja.WarunkiUmowyDataTable warunki, KierowcaUmowa umowa, Kierowca k, Firma firma, WindowUmowa win)
        {

            ReportUmowaOPrace report = new ReportUmowaOPrace();

            // The table is cleared first so that it holds only this contract's conditions, in list
            // order.
            warunki.Clear();
            DataRow row;
            for (int i = 0; i < umowa.warunkiDodatkowe.Count; i++)
            {
                row = warunki.NewRow();
                row["Id"] = umowa.warunkiDodatkowe[i].iD;
                row["IdUmowy"] = umowa.warunkiDodatkowe[i].iDUmowy;
                row["Opis"] = umowa.warunkiDodatkowe[i].opis;
                row["Tekst"] = umowa.warunkiDodatkowe[i].tresc;
                warunki.Rows.Add(row);
            }
            report.DataSource = warunki;
            report.ReportParameters["NazwiskoImie"].Value = k.imie + " " + k.nazwisko;
            if (k.nrLokalu == "")
                report.ReportParameters["Adres"].Value = k.ulica + " " + k.nrDomu + " " + k.kod + " " + k.miasto;
            else
                report.ReportParameters["Adres"].Value = k.ulica + " " + k.nrDomu + "/" + k.nrLokalu + " " + k.kod + " " + k.miasto;
            report.ReportParameters["Firma"].Value = firma.nazwa;
            // This company address always takes the form "ulica numer, kod miasto": a comma, and
            // no numerLokalu.
            report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + ", " + firma.kod + " " + firma.miasto;
            if (firma.czyOsobaFizyczna)
                report.ReportParameters["FirmaRegon"].Value = "PESEL " + firma.rEGON;
            else
                report.ReportParameters["FirmaRegon"].Value = "REGON " + firma.rEGON;
            // Amounts use the "0.00" format with the current culture's decimal separator, followed
            // by " zł".
            report.ReportParameters["WynagrodzenieZasadnicze"].Value = umowa.pZasadnicza.ToString("0.00") + " zł";
            report.ReportParameters["DodatekFunkcyjny"].Value = umowa.dFunkcyjny.ToString("0.00") + " zł";
            report.ReportParameters["DodatekStazowy"].Value = umowa.dStazowy.ToString("0.00") + " zł";
            // The printed gross adds the base pay, the functional allowance and the seniority
            // allowance, e.g. 3000 + 0 + 150 prints 3150.00 zł.
            report.ReportParameters["Brutto"].Value = (umowa.pZasadnicza + umowa.dFunkcyjny + umowa.dStazowy).ToString("0.00") + " zł";
            // The cast truncates, so the amount in words covers whole złoty only. For example,
            // 3150.75 prints as 3150.75 zł in figures but is spelled as 3150.
            int kwotaBrutto = (int)(umowa.pZasadnicza + umowa.dFunkcyjny + umowa.dStazowy);

            String BruttoSlownie = Pomocnicze.Liczba2Napis(kwotaBrutto);

            report.ReportParameters["WynagrodzenieBruttoSlownie"].Value = BruttoSlownie + " zł";
            report.ReportParameters["ReprezentantFirmyImie"].Value = firma.repImie;
            report.ReportParameters["ReprezentantFirmyNazwisko"].Value = firma.repNazwisko;
            report.ReportParameters["ReprezentantFirmyStanowisko"].Value = firma.repStanowisko;

            // These dates use ToShortDateString, which follows the current culture, not
            // yyyy-MM-dd.
            report.ReportParameters["Data"].Value = win.zawarcie.ToShortDateString();
            report.ReportParameters["DataRozpoczecia"].Value = win.poczatek.ToShortDateString();
            report.ReportParameters["Miejsce"].Value = win.miejsce;

            // A ticked chbCzasNieokreslony means open-ended, so czasOkreslony is its negation. A
            // null IsChecked throws here.
            bool czasOkreslony = !(win.chbCzasNieokreslony.IsChecked.Value); //false jesli nieokreslony
            if (czasOkreslony)
                report.ReportParameters["CzasOkreslony"].Value = "określony";
            else
                report.ReportParameters["CzasOkreslony"].Value = "nieokreślony";
            // The duration is whole days divided by 30 with integer division. For example, 95 days
            // gives 3. It is computed even for an open-ended contract.
            report.ReportParameters["CzasTrwaniaUmowy"].Value = (win.koniec - win.poczatek).Days / 30;
            report.ReportParameters["Stanowisko"].Value = win.stanowisko;
            report.ReportParameters["NIP"].Value = k.nip;
            report.ReportParameters["PESEL"].Value = k.pesel;
            report.ReportParameters["Wymiar"].Value = umowa.wymiar;
            report.ReportParameters["PierwszyDzien"].Value = win.poczatek.ToShortDateString();
            // Only rozliczenie 1 selects "godzinowe". Every other value prints "miesięcznie".
            if (umowa.rozliczenie == 1)
                report.ReportParameters["SposobRozliczenia"].Value = "godzinowe";
            else
                report.ReportParameters["SposobRozliczenia"].Value = "miesięcznie";
            
            // The count comes from umowa.oRozliczeniowy, but the unit comes from k.danePlacowe.
            // For unit 7 the plural form follows the count: 1 gives "tydzień", anything below 5
            // (including 0) gives "tygodnie", and 5 or more gives "tygodni". A unit other than 7
            // or 30 leaves OkresRozliczeniowyJednostka unset.
            int oRozliczeniowy = umowa.oRozliczeniowy;
            int oWyplaty = k.danePlacowe.coIleWyplataIlosc;
            if (k.danePlacowe.okresRozliczeniowyJednostka == 7)
            {
                if (oRozliczeniowy == 1)
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tydzień";
                else
                    if (oRozliczeniowy < 5)
                        report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodnie";
                    else
                        report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodni";
            }
            if (k.danePlacowe.okresRozliczeniowyJednostka == 30)
            {
                if (oRozliczeniowy == 1)
                    report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiąc";
                else
                    if (oRozliczeniowy < 5)
                        report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiące";
                    else
                        report.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesięcy";
            }
            report.ReportParameters["OkresRozliczeniowyIlosc"].Value = oRozliczeniowy;

            // The payment-period wording uses the same count rules as the settlement period, with
            // coIleWyplataIlosc as the count. Units other than 30 or 7 leave OkresWyplatyJednostka
            // unset.
            if (k.danePlacowe.coIleWyplataJednostka == 30)
            {
                if (oWyplaty == 1)
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "miesiąc";
                else
                    if (oWyplaty < 5)
                        report.ReportParameters["OkresWyplatyJednostka"].Value = "miesiące";
                    else
                        report.ReportParameters["OkresWyplatyJednostka"].Value = "miesięcy";
            }
            if (k.danePlacowe.coIleWyplataJednostka == 7)
            {
                if (oWyplaty == 1)
                    report.ReportParameters["OkresWyplatyJednostka"].Value = "tydzień";
                else
                    if (oWyplaty < 5)
                        report.ReportParameters["OkresWyplatyJednostka"].Value = "tygodnie";
                    else
                        report.ReportParameters["OkresWyplatyJednostka"].Value = "tygodni";
            }
            report.ReportParameters["OkresWyplatyIlosc"].Value = oWyplaty;


            return report;
        }

    }
}
