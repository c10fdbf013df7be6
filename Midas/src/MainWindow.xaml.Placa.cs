/*
 * Fills the payment tab's text fields from the payroll module (modulPlacowy) and saves the
 * computed payment, with its related records, to the database. UpdatePlatnosciNaSwieze can first
 * ask for foreign work hours in a dialog and rerun the pay calculation, then copies figures from
 * modulPlacowy.pasek and modulPlacowy.pensjaSzczegoly into the fields. UpdatePlatnosciNaSwiezeUZ
 * fills the same fields without recalculating. OnExportPlatnoscClicked reads the fields back into
 * a new Platnosci, checks contract dates and overlapping payments, then writes through Comms and
 * reloads the lists. In both save paths the payment row is written first, because its returned id
 * keys every later write.
 */
using System;
using System.Windows;
using System.Windows.Input;


namespace Midas
{
    public partial class MainWindow
    {
        /// <summary>
        /// The oblicz argument decides whether the module recalculates before the display refresh.
        /// Any value other than 1 only redisplays what modulPlacowy already holds.
        /// </summary>
        private void UpdatePlatnosciNaSwieze(int oblicz)
        {
            double A1;
            // The dialog and recalculation run only when typUmowy is 0 and the caller passes 1.
            // Every other combination skips straight to the display part below.
            if ((modulPlacowy.pensjaSzczegoly.typUmowy == 0) && (oblicz == 1))
            { // oblicz tylko dla zasadniczej umowy
                // The foreign-hours dialog opens only when the driver's pay data flags at least
                // one of the six countries. Otherwise ObliczPlace still runs on the unchanged
                // aktywne.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNiemcy || modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNorwegia ||
                modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaFrancja || modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaAustria ||
                modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaWlochy || modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaHolandia)
                {
                    // The window gets the period bounds, the minutes already stored per country,
                    // the France extras and the six flags, so it can prefill earlier entries.
                    WindowGodzinyNiemcy w = new WindowGodzinyNiemcy(modulPlacowy.aktywne.start, modulPlacowy.aktywne.stop, modulPlacowy.aktywne.pracaNiemcy,
                    modulPlacowy.aktywne.pracaNorwegia, modulPlacowy.aktywne.pracaFrancja, modulPlacowy.aktywne.pracaAustria, modulPlacowy.aktywne.pracaWlochy,
                    modulPlacowy.aktywne.pracaHolandia, modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNiemcy, modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNorwegia,
                    modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaFrancja, modulPlacowy.aktywne.dodatkiFrancja, modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaAustria,
                    modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaWlochy, modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaHolandia);
                    // txt collects the flagged countries for the window title, and nastepny
                    // records whether a separator is needed before the next one. With Germany and
                    // France flagged it becomes " w Niemczech,  we Francji", with a double space
                    // because each fragment starts with its own space.
                    string txt = "";
                    bool nastepny = false;
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNiemcy)
                    {
                        txt += " w Niemczech";
                        nastepny = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaNorwegia)
                    {
                        if (nastepny) { txt += ", "; }
                        txt += " w Norwegii";
                        nastepny = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaFrancja)
                    {
                        if (nastepny) { txt += ", "; }
                        txt += " we Francji";
                        nastepny = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaAustria)
                    {
                        if (nastepny) { txt += ", "; }
                        txt += " w Austrii";
                        nastepny = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaWlochy)
                    {
                        if (nastepny) { txt += ", "; }
                        txt += " we Włoszech";
                        nastepny = true;
                    }
                    if (modulPlacowy.kierowcaAktywny.danePlacowe.czyPracaHolandia)
                    {
                        if (nastepny) { txt += ", "; }
                        txt += " w Holandii";
                        nastepny = true;
                    }
                    w.Title = "Wprowadź godziny pracy " + txt + ": " + modulPlacowy.kierowcaAktywny.nazwisko + " " + modulPlacowy.kierowcaAktywny.imie;
                    // ShowDialog blocks until the window closes. Its values are copied into
                    // aktywne only when w.ok is set; otherwise the earlier per-country values
                    // stay.
                    w.ShowDialog();
                    if (w.ok)
                    {
                        modulPlacowy.aktywne.pracaNiemcy = w.ileMinutNiemcy;
                        // When a currency combo has index 0, the entered amount is divided by the
                        // configured rate and rounded through Pomocnicze.Zaokraglij. For example,
                        // 100 with KursEuro 4.0 stores 25. Germany uses KursEuro, Norway KursNOK,
                        // France KursEuroFR and Austria KursEuroAT.
                        double kurs = Properties.Settings.Default.KursEuro;
                        modulPlacowy.aktywne.kwotaDietyDE = w.kwotaDietyDE;
                        if (w.cmbDietyEuroZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaDietyDE = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyDE / kurs);
                        modulPlacowy.aktywne.kwotaNoclegiDE = w.kwotaNoclegiDE;
                        if (w.cmbNoclegiEuroZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaNoclegiDE = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiDE / kurs);
                        // Only Germany and Austria keep day counts for allowances and lodging.
                        // Norway and France store only the amounts.
                        modulPlacowy.aktywne.dniDietyDE = w.dniDietyDE;
                        modulPlacowy.aktywne.dniNoclegiDE = w.dniNoclegiDE;
                        modulPlacowy.aktywne.pracaNorwegia = w.ileMinutNorwegia;
                        double kursNOK = Properties.Settings.Default.KursNOK;
                        modulPlacowy.aktywne.kwotaDietyNO = w.kwotaDietyNO;
                        if (w.cmbDietyNOZloty.SelectedIndex == 0)
                            modulPlacowy.aktywne.kwotaDietyNO = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyNO / kursNOK);
                        modulPlacowy.aktywne.kwotaNoclegiNO = w.kwotaNoclegiNO;
                        if (w.cmbNoclegiNOZloty.SelectedIndex == 0)
                            modulPlacowy.aktywne.kwotaNoclegiNO = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiNO / kursNOK);
                        modulPlacowy.aktywne.pracaFrancja = w.ileMinutFrancja;
                        // The France extras are rebuilt from the dialog's overtime, amplitude,
                        // night and NiS minutes, with 0 as the first argument.
                        modulPlacowy.aktywne.dodatkiFrancja = new FrancjaNadgodziny(0, w.ileMinutFrancjaN25, w.ileMinutFrancjaN50, w.ileMinutFrancjaAmplituda, w.ileMinutFrancjaNocne, w.ileMinutFrancjaNiS);
                        double kursFR = Properties.Settings.Default.KursEuroFR;
                        modulPlacowy.aktywne.kwotaDietyFR = w.kwotaDietyFR;
                        if (w.cmbDietyFRZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaDietyFR = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyFR / kursFR);
                        modulPlacowy.aktywne.kwotaNoclegiFR = w.kwotaNoclegiFR;
                        if (w.cmbNoclegiFRZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaNoclegiFR = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiFR / kursFR);
                        modulPlacowy.aktywne.pracaAustria = w.ileMinutAustria;
                        double kursAT = Properties.Settings.Default.KursEuroAT;
                        modulPlacowy.aktywne.kwotaDietyAT = w.kwotaDietyAT;
                        if (w.cmbDietyATZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaDietyAT = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaDietyAT / kursAT);
                        modulPlacowy.aktywne.kwotaNoclegiAT = w.kwotaNoclegiAT;
                        if (w.cmbNoclegiATZloty.SelectedIndex == 0) // euro
                            modulPlacowy.aktywne.kwotaNoclegiAT = Pomocnicze.Zaokraglij(modulPlacowy.aktywne.kwotaNoclegiAT / kursAT);
                        modulPlacowy.aktywne.dniDietyAT = w.dniDietyAT;
                        modulPlacowy.aktywne.dniNoclegiAT = w.dniNoclegiAT;
                        // Italy and the Netherlands store only worked minutes, with no allowance
                        // or lodging amounts.
                        modulPlacowy.aktywne.pracaWlochy = w.ileMinutWlochy;
                        modulPlacowy.aktywne.pracaHolandia = w.ileMinutHolandia;
                    }
                }
                // Runs the module's pay calculation on aktywne. Everything displayed below is read
                // from modulPlacowy after this call.
                A1 = modulPlacowy.ObliczPlace(modulPlacowy.aktywne);
            }
            // This display part runs on every call. Sick-day counts, nominal days, norm and most
            // amounts come from pasek.pensjaSzczegoly, while przestoj, skladkiZUS, premia and
            // zaChoroboweZUS come from modulPlacowy.pensjaSzczegoly, which is a separate object.
            txtPlatnoscChoroboweFP.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweFP.ToString();
            txtPlatnoscChoroboweZUS.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweZUS.ToString();
            txtPlatnoscDniNominalne.Text = modulPlacowy.pasek.pensjaSzczegoly.dniNominalne.ToString();
            // The payment date picker is reset to today on every refresh.
            dtpPlatnosciData.SelectedDate = DateTime.Now;
            txtPlatnosciStartOkresu.Text = modulPlacowy.aktywne.start.ToShortDateString();
            txtPlatnosciStopOkresu.Text = modulPlacowy.aktywne.stop.ToShortDateString();
            A1 = 0;
            A1 += modulPlacowy.pasek.dodatki;
            // Additions and deductions both come from Reports.SumaSwiadczenDodatkowych on the pay
            // slip. The false flag fills the additions field and the true flag fills the
            // deductions field, both formatted with Pomocnicze.PLN.
            txtPlatnosciDodatki.Text = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));

            txtPlatnosciOdliczenia.Text = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
            txtPlatnosciSkladkaZUS.Text = modulPlacowy.pensjaSzczegoly.skladkiZUS.ToString("0.00");
            txtPlatnoscNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.pasek.pensjaSzczegoly.norma);
            txtPlatnoscPremia.Text = modulPlacowy.pensjaSzczegoly.premia.ToString("0.00");
            // When CzyNowySposobLiczeniaDlugichOkresow returns a positive value, base pay and the
            // seniority and function allowances show "--". OnExportPlatnoscClicked parses these
            // fields back with ObjectToDouble, so what it makes of "--" is what gets saved.
            if (Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly, modulPlacowy.enforceKoncowe) > 0)
            {
                txtPlatnoscPZasadnicza.Text = "--";
                txtPlatnoscDStazowy.Text = "--";
                txtPlatnoscDFunkcyjny.Text = "--";
                txtPlatnoscZaNadgodziny.Text = modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
            }
            else
            {
                // The base pay shown includes downtime pay (przestoj) added on top of
                // placaZasadnicza.
                txtPlatnoscPZasadnicza.Text = (modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza + modulPlacowy.pensjaSzczegoly.przestoj).ToString("0.00");
                txtPlatnoscDStazowy.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekStazowy.ToString("0.00");
                txtPlatnoscDFunkcyjny.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny.ToString("0.00");
                txtPlatnoscZaNadgodziny.Text = modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
            }
            // The sick pay shown is the sum of the two sick components. The export takes both
            // parts from pensjaSzczegoly rather than from this field.
            txtPlatnoscZaChorobowe.Text = (modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe + modulPlacowy.pensjaSzczegoly.zaChoroboweZUS).ToString("0.00");
            txtPlatnoscZaUrlopy.Text = modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy.ToString("0.00");
            // Overtime is shown net of compensated minutes. For example, 300 + 120 − 60 − 0 gives
            // 360 minutes, formatted by Minuty2Time. The export reads it back with Time2Minuty
            // into p.nadgodziny.
            txtPlatnoscNadgodziny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100 + modulPlacowy.aktywne.nadgodziny50 -
                modulPlacowy.aktywne.rekompensataNadgodziny100 - modulPlacowy.aktywne.rekompensataNadgodziny50);            
        }

        /// <summary>
        /// This variant runs no dialog and no recalculation. Sick counts, function allowance,
        /// nominal days and seniority are set to "0", and the other figures come from
        /// modulPlacowy.pensjaSzczegoly instead of pasek. The deductions field is not touched.
        /// </summary>
        private void UpdatePlatnosciNaSwiezeUZ()
        {
            txtPlatnoscChoroboweFP.Text = "0";
            txtPlatnoscChoroboweZUS.Text = "0";
            txtPlatnoscDFunkcyjny.Text = "0";
            txtPlatnoscDniNominalne.Text = "0";
            txtPlatnoscDStazowy.Text = "0";
            dtpPlatnosciData.SelectedDate = DateTime.Now;
            txtPlatnosciStartOkresu.Text = modulPlacowy.aktywne.start.ToShortDateString();
            txtPlatnosciStopOkresu.Text = modulPlacowy.aktywne.stop.ToShortDateString();
            double A1 = 0;
            A1 += modulPlacowy.pasek.dodatki;
            // Additions here are only pasek.dodatki, rounded and formatted as "0.00", not the
            // benefit sum used by UpdatePlatnosciNaSwieze.
            txtPlatnosciDodatki.Text = Pomocnicze.Zaokraglij(A1).ToString("0.00");
            txtPlatnosciSkladkaZUS.Text = modulPlacowy.pensjaSzczegoly.skladkiZUS.ToString("0.00");
            txtPlatnoscNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.pensjaSzczegoly.norma);
            txtPlatnoscPremia.Text = modulPlacowy.pensjaSzczegoly.premia.ToString("0.00");
            txtPlatnoscPZasadnicza.Text = (modulPlacowy.pensjaSzczegoly.placaZasadnicza + modulPlacowy.pensjaSzczegoly.przestoj).ToString("0.00");
            txtPlatnoscZaChorobowe.Text = (modulPlacowy.pensjaSzczegoly.zaChorobowe + modulPlacowy.pensjaSzczegoly.zaChoroboweZUS).ToString("0.00");
            txtPlatnoscZaNadgodziny.Text = modulPlacowy.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
            txtPlatnoscZaUrlopy.Text = modulPlacowy.pensjaSzczegoly.zaUrlopy.ToString("0.00");
            txtPlatnoscNadgodziny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100 + modulPlacowy.aktywne.nadgodziny50 -
                modulPlacowy.aktywne.rekompensataNadgodziny100 - modulPlacowy.aktywne.rekompensataNadgodziny50);
        }

        /// <summary>
        /// Saves an already built Platnosci for driver k without the contract-date check, the
        /// overlap question or the PIN prompt. ZapiszPlatnosc returns the new id, which is put into
        /// ps.id before any dependent write uses it. Day records come from modulPlacowy.listaDob,
        /// while the export handler uses ListaDob.
        /// </summary>
        private void ExportPlatnoscDoBazyCompleteBezKontroli(Platnosci ps, Kierowca k)
        {
            int idPlatnosci = Comms.ZapiszPlatnosc(ps, k, true, Baza);
            ps.id = idPlatnosci;
            // The payment joins the driver's in-memory list right after the main row is written.
            // If a later Comms call throws, the list still holds it.
            k.danePlacowe.listaPlatnosci.Add(ps);
            Comms.ZapiszWyrownaniaPlacy(ps.id, ps.listaWyrownan, false, Baza);
            Comms.ZapiszDniDlaPlatnosci(modulPlacowy.listaDob, ps, Baza);
            Comms.ZapiszUstawieniaPlacowe(k, ps, modulPlacowy.daneDoPrzeliczen, false, Baza);
            Comms.ZapiszSkladkiDlaPlatnosci(ps, modulPlacowy.pasek, false, Baza);
            Comms.ZapiszDodatkoweSwiadczenia(ps.id, k.ID, 0, ps.listaDodatkowychSwiadczen, Baza);
            Comms.ZapiszDetalePlacy(idPlatnosci, modulPlacowy.daneDoPrzeliczen, modulPlacowy.pensjaSzczegoly, false, Baza);
            Comms.ZapiszRyczalt(1, idPlatnosci, k.danePlacowe.ryczalt, modulPlacowy.skalaRyczaltu, false, Baza);
            Comms.ZapiszPasek(modulPlacowy.pasek, idPlatnosci, false, Baza);
            Comms.ZapiszPodsumowanie(modulPlacowy.aktywne, idPlatnosci, false, Baza);
            // Reloads the payment view, and it passes nulls because the handler's arguments are
            // not needed for a refresh.
            OnImportPlatnoscClicked(null, null);
        }

        /// <summary>
        /// sender is read as a mode number through ObjectToInt. Mode 1 may date the payment today,
        /// mode 2 skips the contract-date warning and the overlap question, and mode 0 suppresses
        /// the navigation prompt after saving.
        /// </summary>
        private void OnExportPlatnoscClicked(Object sender, ExecutedRoutedEventArgs args)
        {
            Platnosci p = new Platnosci();
            // Approval date rules: setting 0 with mode 1 gives today, and setting 2 gives the
            // period end plus 10 days (a 31 January end gives 10 February). Every other case,
            // including setting 0 with another mode, uses the period end itself.
            if ((Pomocnicze.ObjectToInt(sender) == 1) && (Properties.Settings.Default.DefaultDataZatwierdzenia == 0))
                modulPlacowy.pensjaSzczegoly.data = DateTime.Now;
            else if (Properties.Settings.Default.DefaultDataZatwierdzenia == 2)
                modulPlacowy.pensjaSzczegoly.data = modulPlacowy.aktywne.stop.AddDays(10);
            else
                modulPlacowy.pensjaSzczegoly.data = modulPlacowy.aktywne.stop;
            p.data = modulPlacowy.pensjaSzczegoly.data;
            // Most values are read back from the text fields that UpdatePlatnosciNaSwieze or
            // UpdatePlatnosciNaSwiezeUZ filled, so one of them must run first. Counts are parsed
            // as doubles and cast to int, which truncates, so 3.7 becomes 3.
            p.choroboweFP = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweFP.Text);
            p.choroboweZUS = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweZUS.Text);
            p.dniNominalne = (int)Pomocnicze.ObjectToDouble(txtPlatnoscDniNominalne.Text);
            p.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(txtPlatnoscDFunkcyjny.Text);
            p.dodatekStazowy = Pomocnicze.ObjectToDouble(txtPlatnoscDStazowy.Text);
            p.dodatki = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            // drobiazgi receives the same additions-field value as dodatki.
            p.drobiazgi = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            p.nadgodziny = Pomocnicze.Time2Minuty(txtPlatnoscNadgodziny.Text);
            p.norma = Pomocnicze.Time2Minuty(txtPlatnoscNorma.Text);
            p.placaZasadnicza = Pomocnicze.ObjectToDouble(txtPlatnoscPZasadnicza.Text);
            p.premia = Pomocnicze.ObjectToDouble(txtPlatnoscPremia.Text);
            p.skladkiZUS = Pomocnicze.ObjectToDouble(txtPlatnosciSkladkaZUS.Text);
            // These components are taken straight from pensjaSzczegoly, not from the text fields,
            // so they bypass any editing done in the UI.
            p.zaChorobowe = modulPlacowy.pensjaSzczegoly.zaChorobowe;
            p.zaNadgodziny = Pomocnicze.ObjectToDouble(txtPlatnoscZaNadgodziny.Text);
            p.zaSameNadgodziny = modulPlacowy.pensjaSzczegoly.zaSameNadgodziny;
            p.zaNiS = modulPlacowy.pensjaSzczegoly.zaNiS;
            p.zaDyzury = modulPlacowy.pensjaSzczegoly.zaDyzury;
            p.zaChoroboweZUS = modulPlacowy.pensjaSzczegoly.zaChoroboweZUS;
            p.zaUrlopy = Pomocnicze.ObjectToDouble(txtPlatnoscZaUrlopy.Text);
            p.start = modulPlacowy.aktywne.start;
            p.stop = modulPlacowy.aktywne.stop;
            // Gross and net pay come from the label text with its last three characters removed,
            // parsed by Double.Parse under the current culture. This runs outside the try block
            // below, so content shorter than three characters or a non-numeric remainder throws
            // out of the handler.
            p.brutto = Double.Parse(lblPlatnosciPlacaBrutto.Content.ToString().Remove(lblPlatnosciPlacaBrutto.Content.ToString().Length - 3));
            p.netto = Double.Parse(lblPlatnosciPlacaNetto.Content.ToString().Remove(lblPlatnosciPlacaNetto.Content.ToString().Length - 3));
            // The benefit list and summary go through copy helpers, while listaWyrownan and the
            // other fields below are assigned directly.
            p.listaDodatkowychSwiadczen = Pomocnicze.KopiujListeSwiadczenDodatkowych(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane);
            p.podsumowanie = modulPlacowy.aktywne.KopiujPodsumowanie();
            // Vacation is converted from minutes into units of the driver's daily dimension
            // (wymiar hours). For example, 2400 minutes with wymiar 8 gives 2400 / 480 = 5.
            p.urlopWypoczynkowy = Pomocnicze.Time2Minuty(txtERUrlopWypoczynkowy.Text) / (modulPlacowy.kierowcaAktywny.danePlacowe.wymiar * 60);
            p.typUmowy = modulPlacowy.pensjaSzczegoly.typUmowy;
            p.wyrownanie = modulPlacowy.pensjaSzczegoly.wyrownanie;
            p.nocne = modulPlacowy.pensjaSzczegoly.nocne;
            p.macierzynski = modulPlacowy.pensjaSzczegoly.macierzynski;
            p.listaWyrownan = modulPlacowy.pensjaSzczegoly.listaWyrownan;
            p.dyzuryOriginal = modulPlacowy.pensjaSzczegoly.dyzuryOriginal;
            p.dyzury100Original = modulPlacowy.pensjaSzczegoly.dyzury100Original;
            p.dyzury50Original = modulPlacowy.pensjaSzczegoly.dyzury50Original;
            p.nadgodzinyOriginal = modulPlacowy.pensjaSzczegoly.nadgodzinyOriginal;
            p.sredniotygodnioweOriginal = modulPlacowy.pensjaSzczegoly.sredniotygodnioweOriginal;
            p.nocneOriginal = modulPlacowy.pensjaSzczegoly.nocneOriginal;
            p.nisOriginal = modulPlacowy.pensjaSzczegoly.nisOriginal;
            p.trudneWarunkiOriginal = modulPlacowy.pensjaSzczegoly.trudneWarunkiOriginal;
            p.timeStamp = DateTime.Now;
            p.rozliczaneKwotowo = Properties.Settings.Default.PakietoweDlugieOkresy;

            // The start is compared by year and month only. With a first working day of 15 March
            // 2023, a start on 1 February 2023 enters this block, while a start on 1 March 2023
            // does not.
            if ((p.start.Year < modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.Year) || ((p.start.Year == modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.Year) && (p.start.Month < modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.Month)))
            {
                // Inside that block, the warning is skipped only when a dismissal date is set and
                // the start falls before it. Mode 2 also skips the warning and continues.
                if (!((modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia > DateTime.MinValue) && (p.start < modulPlacowy.kierowcaAktywny.umowa.dataZwolnienia)))
                {
                    if (Pomocnicze.ObjectToInt(sender) != 2)
                    {
                        MessageBox.Show("Płatność sprzed daty początku umowy lub po jej zakończeniu");
                        return;
                    }
                }
            }

            bool dalej = false;
            // The code treats -1 as no stored payment overlapping this period, and any other value
            // as the id of the overlapping payment.
            int ID = Pomocnicze.CzyJestPlatnoscNaTenOkres(p, modulPlacowy.kierowcaAktywny);
            // In mode 2 an overlap causes no question and no deletion, and saving continues next
            // to the existing payment.
            if (ID != -1 && Pomocnicze.ObjectToInt(sender) != 2)
            {
                if (MessageBox.Show("Część dni w okresie od " + p.start.ToShortDateString() + " do " + p.stop.ToShortDateString() +
                    " dla pracownika " + modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko +
                    " jest już rozliczona. Zapisać mimo to?", "Uwaga", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    bool czyUsunac = true;
                    // With the PIN option set to 1, the dialog's DialogResult is cast to bool. A
                    // null result would make that cast throw InvalidOperationException.
                    if (Properties.Settings.Default.CzyHasloPIN == 1)
                    {
                        WindowHasloPIN w2 = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                        w2.Owner = this;
                        w2.ShowDialog();
                        czyUsunac = (bool)w2.DialogResult;
                    }
                    if (czyUsunac)
                    {
                        // The overlapping payment is deleted in full before the new one is
                        // written, and sick pay is then recalculated for the current calendar
                        // year.
                        Comms.UsunWyplateFull(ID, modulPlacowy, modulPlacowy.kierowcaAktywny.ID, Baza);
                        PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, DateTime.Now.Year);
                        dalej = true;
                    }
                    else
                        dalej = false;
                }
                else
                    dalej = false;
            }
            else
                dalej = true;
            if (dalej)
            {
                try
                {
                    // The main row is written from modulPlacowy.pensjaSzczegoly, not from p. The
                    // id it returns keys all the records written after it.
                    int idPlatnosci = Comms.ZapiszPlatnosc(modulPlacowy.pensjaSzczegoly, modulPlacowy.kierowcaAktywny, true, Baza);

                    p.id = idPlatnosci;
                    Comms.ZapiszWyrownaniaPlacy(p.id, p.listaWyrownan, false, Baza);
                    // Day records are taken from the window's ListaDob here.
                    Comms.ZapiszDniDlaPlatnosci(ListaDob, p, Baza);
                    Comms.ZapiszUstawieniaPlacowe(modulPlacowy.kierowcaAktywny, p, modulPlacowy.daneDoPrzeliczen, false, Baza);
                    Comms.ZapiszSkladkiDlaPlatnosci(p, modulPlacowy.pasek, false, Baza);
                    Comms.ZapiszDetalePlacy(idPlatnosci, modulPlacowy.daneDoPrzeliczen, modulPlacowy.pensjaSzczegoly, false, Baza);

                    // The stored pay details are read back so that p carries the same overtime,
                    // sick, vacation and surcharge components as the database before p enters the
                    // in-memory list.
                    Platnosci p1 = Comms.WczytajSzczegolyPensji(idPlatnosci, Baza);
                    p.n100 = p1.n100;
                    p.n50 = p1.n50;
                    p.d50 = p1.d50;
                    p.d100 = p1.d100;
                    p.c100 = p1.c100;
                    p.c80 = p1.c80;
                    p.c70 = p1.c70;
                    p.c100h = p1.c100h;
                    p.c80h = p1.c80h;
                    p.c70h = p1.c70h;
                    p.trudneWarunki = p1.trudneWarunki;
                    p.nis = p1.nis;
                    p.sredniotygodniowe = p1.sredniotygodniowe;
                    p.zaSrTTeraz = p1.zaSrTTeraz;
                    p.urlopWyp = p1.urlopWyp;
                    p.urlopOkol = p1.urlopOkol;
                    p.nieobecnoscUsprawiedliwiona = p1.nieobecnoscUsprawiedliwiona;
                    p.zaPonadwymiarowe = p1.zaPonadwymiarowe;
                    p.zaDodatekPonadwymiarowych = p1.zaDodatekPonadwymiarowych;

                    modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosci.Add(p);
                    // Additional benefits are saved from the pay slip's modified list itself, not
                    // from the copy held in p.
                    Comms.ZapiszDodatkoweSwiadczenia(idPlatnosci, modulPlacowy.kierowcaAktywny.ID, 0, modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane, Baza);
                    Comms.ZapiszPasek(modulPlacowy.pasek, idPlatnosci, false, Baza);
                    Comms.ZapiszPodsumowanie(modulPlacowy.aktywne, idPlatnosci, false, Baza);
                    Comms.ZapiszRyczalt(1, idPlatnosci, modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt, modulPlacowy.skalaRyczaltu, false, Baza);
                    // The view is reloaded first, and sick pay is then recalculated for the
                    // driver's current year.
                    OnImportPlatnoscClicked(null, null);
                    PrzeliczChoroboweKierowcy(modulPlacowy.kierowcaAktywny.ID, DateTime.Now.Year);
                    // Unless the mode is 0, the OknoPoZapisaniuPensji setting picks the prompt: 0
                    // offers the wages tab, 1 offers the payroll list tab, and any other value
                    // shows nothing.
                    if (Pomocnicze.ObjectToInt(sender) != 0)
                    {
                        if (Properties.Settings.Default.OknoPoZapisaniuPensji == 0)
                        {
                            if (MessageBox.Show("Czy przejść do zakładki \"Wynagrodzenia\"?", "Zapisano w bazie danych", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                rbPlace.IsSelected = true;
                                OnPlaceSelected(null, null);
                            }
                        }
                        else if (Properties.Settings.Default.OknoPoZapisaniuPensji == 1)
                        {
                            if (MessageBox.Show("Czy przejść do zakładki \"Lista płac\"?", "Zapisano w bazie danych", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                rbRaporty.IsSelected = true;
                                OnRaportySelected(null, null);
                            }
                        }
                    }
                    // Marks the record parameters as changed and rebuilds the current payment list
                    // and the driver's record view.
                    zmianaParametrowEwidencji = true;
                    PrzygotujListePlatnosciBiezaca(true);
                    UpdateEwidencjaPoZmianieKierowcy(0);
                }
                catch (Exception d) { MessageBox.Show(d.ToString()); }
                // Demo mode is reapplied after every save attempt, whether or not it succeeded,
                // but only on the paths that reached the save.
                setDemoMode(isDemo);
            }
        }
    }
}
