/*
 * Contract and pay handling for the main window's driver screen, working against the shared SQL
 * Server Compact connection Baza and the in-memory driver list in modulPlacowy. UtworzPlace adds a
 * pay row for a driver from the current form values only when none exists yet. ZmienUmowe writes
 * the contract fields to the Umowa table and then mirrors the same form values into the active
 * driver's in-memory contract. Button_Click opens a contract dialog seeded from that in-memory
 * data and, if the user saves, fills the WarunkiUmowy table and a contract report and shows it in
 * a modal viewer. Database errors are caught and shown to the user as the full exception text in a
 * message box.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Security.Authentication;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Drawing = System.Drawing.Printing;
using System.Drawing.Printing;


namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Creates the driver's PlaceKierowcy row from the values currently on the pay form. It
        /// does nothing if a row for this driver already exists.
        /// </summary>
        private void UtworzPlace(int id)
        {
            // One command object serves first the existence check and then the insert; its text is
            // replaced between the two.
            SqlCeCommand komenda = new SqlCeCommand();
            try
            {
                komenda.Connection = Baza;                
                komenda.CommandText = "select * from PlaceKierowcy where DriverID =" + "'" + id + "';";
                SqlCeDataReader rd = komenda.ExecuteReader();
                // Any returned row means the driver already has pay data, so the method returns
                // before the insert and existing values are never overwritten.
                if (rd.Read())
                    return;
                // Every column is filled from a named parameter. Most of them take the raw text or
                // selection state of a pay-form control.
                komenda.CommandText = "insert into PlaceKierowcy (DriverID, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Wymiar, Premia, CzasRozliczeniowyJednostka, CzasRozliczeniowyIlosc, PodwyzszoneKosztaUzyskania, CzyPrzyslugujeUlga, DniChorobowe, WykorzystanyUrlop, UzywacPodstawDefault, PodstawaChorobowe, PodstawaChoroboweHr, PodstawaZmienneSkladnikiUrlopowe, PodstawaPrzestoj, PrzestojJakPraca, CoIleWyplataJednostka, CoIleWyplataIlosc, DomyslnyDzienWolny, StawkaNaliczana, SystemPracy, UrlopPrzyslugujacy, PodnosDoUmowy, CzyFEP, CzyChoroboweRecznie,CzyChoroboweHrRecznie,CzyPrzestojRecznie,CzyZSURecznie) VALUES(" +
                    "@DriverID, @PensjaZasadnicza, @DodatekFunkcyjny, @DodatekStazowy, @Wymiar, @Premia, @CzasRozliczeniowyJednostka, @CzasRozliczeniowyIlosc, @PodwyzszoneKosztaUzyskania, @CzyPrzyslugujeUlga, @DniChorobowe, @WykorzystanyUrlop, @UzywacPodstawDefault, @PodstawaChorobowe, @PodstawaChoroboweHr, @PodstawaZmienneSkladnikiUrlopowe, @PodstawaPrzestoj, @PrzestojJakPraca, @CoIleWyplataJednostka, @CoIleWyplataIlosc, @DomyslnyDzienWolny, @StawkaNaliczana, @SystemPracy, @UrlopPrzyslugujacy, @PodnosDoUmowy, @CzyFEP, @CzyChoroboweRecznie, @CzyChoroboweHrRecznie, @CzyPrzestojRecznie, @CzyZSURecznie);";
                komenda.Parameters.AddWithValue("@DriverID", id);
                komenda.Parameters.AddWithValue("@PensjaZasadnicza", txtPPZasadnicza.Text);
                komenda.Parameters.AddWithValue("@DodatekFunkcyjny", txtPDFunkcyjny.Text);
                komenda.Parameters.AddWithValue("@DodatekStazowy", txtPDStazowy.Text);
                komenda.Parameters.AddWithValue("@Wymiar", txtPWymiar.Text);
                // Premia is always stored as "0" here, whatever the form shows.
                komenda.Parameters.AddWithValue("@Premia", "0");
                // CzasRozliczeniowyJednostka() also supplies @CoIleWyplataJednostka below, so both
                // unit columns get the same value.
                komenda.Parameters.AddWithValue("@CzasRozliczeniowyJednostka", CzasRozliczeniowyJednostka());
                komenda.Parameters.AddWithValue("@CzasRozliczeniowyIlosc", CzasRozliczeniowyIlosc());
                // Combo boxes store their SelectedIndex, so the column depends on the item order
                // in the list; an empty selection gives -1.
                komenda.Parameters.AddWithValue("@PodwyzszoneKosztaUzyskania", cmbPOKosztyUzyskania.SelectedIndex);
                komenda.Parameters.AddWithValue("@CzyPrzyslugujeUlga", Pomocnicze.CheckBoxToInt(chbUlgaPodatkowa));
                komenda.Parameters.AddWithValue("@DniChorobowe", txtPChorobowe.Text);
                komenda.Parameters.AddWithValue("@WykorzystanyUrlop", txtPUrlop.Text);
                komenda.Parameters.AddWithValue("@UzywacPodstawDefault", Pomocnicze.CheckBoxToInt(chbPWskaznikiObliczane));
                komenda.Parameters.AddWithValue("@PodstawaChorobowe", txtPPodstawaChorobowe.Text);
                komenda.Parameters.AddWithValue("@PodstawaChoroboweHr", txtPPodstawaChoroboweHr.Text);
                komenda.Parameters.AddWithValue("@PodstawaZmienneSkladnikiUrlopowe", txtPZmienneSkladnikiUrlopowe.Text);
                komenda.Parameters.AddWithValue("@PodstawaPrzestoj", txtPPrzestoj.Text);
                komenda.Parameters.AddWithValue("@PrzestojJakPraca", Pomocnicze.CheckBoxToInt(chbPPrzestojJakPlaca));
                komenda.Parameters.AddWithValue("@CoIleWyplataJednostka", CzasRozliczeniowyJednostka());
                // The selected item itself is converted to a string rather than its index.
                komenda.Parameters.AddWithValue("@CoIleWyplataIlosc", Pomocnicze.ObjectToString(cmbPOWyplataCoIlosc.SelectedItem));
                // The index is shifted by one, so the first item is stored as 1; with nothing
                // selected, -1 becomes 0.
                komenda.Parameters.AddWithValue("@DomyslnyDzienWolny", cmbPDomyslnyDzienWolny.SelectedIndex + 1);
                komenda.Parameters.AddWithValue("@StawkaNaliczana", cmbPPStawka.SelectedIndex);
                komenda.Parameters.AddWithValue("@SystemPracy", cmbPSystemPracy.SelectedIndex);
                komenda.Parameters.AddWithValue("@UrlopPrzyslugujacy", Pomocnicze.ObjectToInt(txtPUrlopPrzyslugujacy.Text));
                // IsChecked is a nullable bool; it is cast to bool before Pomocnicze.Bool2Int,
                // unlike the other checkboxes, which go through CheckBoxToInt.
                komenda.Parameters.AddWithValue("@PodnosDoUmowy", Pomocnicze.Bool2Int((bool)chbPPodbijajDoUmowy.IsChecked));
                komenda.Parameters.AddWithValue("@CzyFEP", Pomocnicze.CheckBoxToInt(chbPFEP));
                komenda.Parameters.AddWithValue("@CzyChoroboweRecznie", Pomocnicze.CheckBoxToInt(chbPCzyChorobowe));
                komenda.Parameters.AddWithValue("@CzyChoroboweHrRecznie", Pomocnicze.CheckBoxToInt(chbPCzyChoroboweHr));
                komenda.Parameters.AddWithValue("@CzyPrzestojRecznie", Pomocnicze.CheckBoxToInt(chbPCzyPrzestoj));
                komenda.Parameters.AddWithValue("@CzyZSURecznie", Pomocnicze.CheckBoxToInt(chbPCzyZSU));
                // Only reached when no existing row was found above.
                komenda.ExecuteNonQuery();
                
            }
            catch (Exception e)
            {
                // Any failure in the check or the insert ends up here and is shown as the full
                // exception text.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Copies the contract fields from the form into the active driver's entry in
        /// modulPlacowy.listaKierowcow, without touching the database. ZmienUmowe calls it after
        /// its update has run.
        /// </summary>
        private void NaniesZmianyNaUmoweBezWarunkow()
        {
            // The active driver is looked up by ID in the list; the -1 check treats a missing
            // driver as nothing to update.
            int index = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            if (index != -1)
            {
                // The contract counts as fixed-term only when the selected text is exactly
                // "określony"; any other selection clears the flag.
                if (Pomocnicze.ObjectToString(cmbPCzasUmowy.SelectedItem) == "określony")
                    modulPlacowy.listaKierowcow[index].umowa.czasOkreslony = true;
                else
                    modulPlacowy.listaKierowcow[index].umowa.czasOkreslony = false;
                modulPlacowy.listaKierowcow[index].umowa.czasUmowy = Pomocnicze.ObjectToInt(cmbPOkresUmowy.SelectedItem);
                modulPlacowy.listaKierowcow[index].umowa.dataZawarcia = Pomocnicze.ObjectToDateTime(dtpPUDataZawarcia.SelectedDate);
                DateTime dataZwol;
                // No dismissal date is kept as DateTime.MinValue. That happens when the picker
                // shows "Brak", when its text does not parse as a date, or when the dismissal
                // checkbox is unchecked. Only a checked box with a parsable date stores
                // SelectedDate.
                if (dtpPUDataZwolnienia.Text == "Brak" || !DateTime.TryParse(dtpPUDataZwolnienia.Text, out dataZwol) || chbPUDataZwolnienia.IsChecked == false)
                    modulPlacowy.listaKierowcow[index].umowa.dataZwolnienia = DateTime.MinValue;
                else
                    modulPlacowy.listaKierowcow[index].umowa.dataZwolnienia = (DateTime)dtpPUDataZwolnienia.SelectedDate;
                // SelectedDate.Value expects a start date to be chosen.
                modulPlacowy.listaKierowcow[index].umowa.pierwszyDzienWPracy = dtpPUDataRozpoczecia.SelectedDate.Value;
                modulPlacowy.listaKierowcow[index].umowa.stanowisko = txtStanowisko.Text;
            }
        }

        /// <summary>
        /// Writes the contract fields from the form to the Umowa row of employee id. It then
        /// updates the in-memory contract through NaniesZmianyNaUmoweBezWarunkow.
        /// </summary>
        private void ZmienUmowe(int id)
        {
            SqlCeCommand komenda = new SqlCeCommand();
            DateTime dataZwol;
            // Uses the same three tests as NaniesZmianyNaUmoweBezWarunkow, so the database and the
            // in-memory contract agree on whether a dismissal date exists.
            if (dtpPUDataZwolnienia.Text == "Brak" || !DateTime.TryParse(dtpPUDataZwolnienia.Text, out dataZwol) || chbPUDataZwolnienia.IsChecked == false)
                dataZwol = DateTime.MinValue;
            else
                dataZwol = (DateTime)dtpPUDataZwolnienia.SelectedDate;

            try
            {
                komenda.Connection = Baza;
                // The update matches on IDPracownika. If there is no row for this ID, nothing
                // changes, but the in-memory copy is still updated afterwards.
                komenda.CommandText = "update Umowa set CzasUmowy = @CzasUmowy, IloscMiesiecy = @IloscMiesiecy," +
                    "Stanowisko = @Stanowisko, DataZawarcia = @DataZawarcia," +
                    "DataRozpoczeciaPracy = @DataRozpoczeciaPracy," +
                    "DataZwolnienia = @DataZwolnienia" +
                    " where IDPracownika = @IDPracownika ;";
                // The contract type and month count are stored as the display text of the selected
                // items, not as indexes.
                komenda.Parameters.AddWithValue("@CzasUmowy", cmbPCzasUmowy.SelectedItem.ToString());
                komenda.Parameters.AddWithValue("@IloscMiesiecy", cmbPOkresUmowy.SelectedItem.ToString());
                komenda.Parameters.AddWithValue("@Stanowisko", txtStanowisko.Text);
                // The conclusion date is passed as a short-date string, while the start date below
                // uses the full ToString form including the time.
                komenda.Parameters.AddWithValue("@DataZawarcia", dtpPUDataZawarcia.SelectedDate.Value.ToShortDateString());
                komenda.Parameters.AddWithValue("@DataRozpoczeciaPracy", dtpPUDataRozpoczecia.SelectedDate.Value.ToString());
                // With no dismissal date, the short-date text of DateTime.MinValue is stored.
                komenda.Parameters.AddWithValue("@DataZwolnienia", dataZwol.ToShortDateString());
                komenda.Parameters.AddWithValue("@IDPracownika", id);
                komenda.ExecuteNonQuery();
                // This runs only if the update succeeded.
                NaniesZmianyNaUmoweBezWarunkow();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void puptxtNrKonta_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens the contract dialog for the active driver. If the dialog is saved, it builds and
        /// shows the employment-contract report from driver, company and pay data.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The report is created up front but only filled and shown when the dialog is saved.
            ReportUmowaOPrace ro = new ReportUmowaOPrace();

            WindowUmowa window = new WindowUmowa();
            window.poczatek = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy;
            window.zawarcie = modulPlacowy.kierowcaAktywny.umowa.dataZawarcia;
            // The proposed end date is the start date plus the contract's month count for
            // fixed-term contracts. Otherwise it is a fixed 48 months, e.g. a start of 1 March
            // gives an end of 1 March four years later.
            if (modulPlacowy.kierowcaAktywny.umowa.czasOkreslony == true)
                window.koniec = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.AddMonths(modulPlacowy.kierowcaAktywny.umowa.czasUmowy);
            else
                window.koniec = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.AddMonths(48);
            window.stanowisko = modulPlacowy.kierowcaAktywny.umowa.stanowisko;
            window.kierowca = modulPlacowy.kierowcaAktywny;
            // The dialog receives the WarunkiUmowy table of the shared ewidencja data set.
            window.ewidencja = ewidencja.Tables["WarunkiUmowy"];
            // Begin is called before ShowDialog, so the dialog's fields are set up from the values
            // assigned above before it is displayed.
            window.Begin();
            window.ShowDialog();

            if (window.save)
            {
                // When the dialog saved contract conditions, they are reloaded into the active
                // driver's data first, so the rows copied below are current.
                if (window.savewarunkiUmowy)
                {
                    int index = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                    WczytajWarunkiUmowy(index);
                }
                // The table is cleared before refilling, so repeated prints do not pile up
                // duplicate condition rows.
                ewidencja.Tables["WarunkiUmowy"].Clear();
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe.Count; i++)
                {
                    DataRow row = ewidencja.Tables["WarunkiUmowy"].NewRow();
                    row["Id"] = modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe[i].iD;
                    row["IdUmowy"] = modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe[i].iDUmowy;
                    row["Opis"] = modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe[i].opis;
                    row["Tekst"] = modulPlacowy.kierowcaAktywny.umowa.warunkiDodatkowe[i].tresc;
                    ewidencja.Tables["WarunkiUmowy"].Rows.Add(row);
                }
                // The report reads its detail rows from the WarunkiUmowy table just filled.
                ro.DataSource = ewidencja.WarunkiUmowy;
                
                ro.ReportParameters["NazwiskoImie"].Value = modulPlacowy.kierowcaAktywny.imie+" "+modulPlacowy.kierowcaAktywny.nazwisko;
                // An empty flat number gives "street house postcode city"; otherwise the house and
                // flat numbers are joined with "/".
                if (modulPlacowy.kierowcaAktywny.nrLokalu == "")
                    ro.ReportParameters["Adres"].Value = modulPlacowy.kierowcaAktywny.ulica + " " + modulPlacowy.kierowcaAktywny.nrDomu + " " + modulPlacowy.kierowcaAktywny.kod + " " + modulPlacowy.kierowcaAktywny.miasto;
                else
                    ro.ReportParameters["Adres"].Value = modulPlacowy.kierowcaAktywny.ulica + " " + modulPlacowy.kierowcaAktywny.nrDomu + "/" + modulPlacowy.kierowcaAktywny.nrLokalu + " " + modulPlacowy.kierowcaAktywny.kod + " " + modulPlacowy.kierowcaAktywny.miasto;

                ro.ReportParameters["Firma"].Value = firma.nazwa;
                ro.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + ", " + firma.kod + " " + firma.miasto;
                ro.ReportParameters["FirmaRegon"].Value = firma.rEGON;

                ro.ReportParameters["WynagrodzenieZasadnicze"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza.ToString("0.00")+" zł";
                ro.ReportParameters["DodatekFunkcyjny"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny.ToString("0.00") + " zł";
                ro.ReportParameters["DodatekStazowy"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy.ToString("0.00") + " zł";
                // The gross amount is the base pay plus the seniority allowance only; the function
                // allowance is printed separately but not added here.
                ro.ReportParameters["Brutto"].Value = (modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza + modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy).ToString("0.00") + " zł";
                // The cast to int drops the fractional part before the amount is spelled out in
                // words, e.g. 3500.75 becomes 3500, while the figure above keeps 3500.75.
                int x = (int)(modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza + modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy);
                string z = Pomocnicze.Liczba2Napis(x);
                ro.ReportParameters["WynagrodzenieBruttoSlownie"].Value = z + " zł";
                ro.ReportParameters["ReprezentantFirmyImie"].Value = firma.repImie;
                ro.ReportParameters["ReprezentantFirmyNazwisko"].Value = firma.repNazwisko;
                ro.ReportParameters["ReprezentantFirmyStanowisko"].Value = firma.repStanowisko;
                ro.ReportParameters["Data"].Value = window.zawarcie.ToShortDateString();
                ro.ReportParameters["DataRozpoczecia"].Value = window.poczatek.ToShortDateString();
                ro.ReportParameters["Miejsce"].Value = "Biuro firmy";
                // The contract type printed comes from the dialog's indefinite-term checkbox, not
                // from the stored contract.
                var tempp = !window.chbCzasNieokreslony.IsChecked;
                if ((bool)tempp)
                    ro.ReportParameters["CzasOkreslony"].Value = "określony";
                else
                    ro.ReportParameters["CzasOkreslony"].Value = "nieokreślony";
                
                // The duration is the whole number of days between the dialog's start and end
                // dates, divided by 30 with integer division, e.g. 365 days gives 12.
                ro.ReportParameters["CzasTrwaniaUmowy"].Value = (window.koniec-window.poczatek).Days/30;
                ro.ReportParameters["Stanowisko"].Value = window.stanowisko;
                ro.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                ro.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                ro.ReportParameters["Wymiar"].Value = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar;
                ro.ReportParameters["PierwszyDzien"].Value = window.poczatek.ToShortDateString();
                // Type 1 prints as a lump-sum settlement; any other type prints as hourly.
                if (modulPlacowy.kierowcaAktywny.typ == 1) ro.ReportParameters["SposobRozliczenia"].Value = "ryczałtowe"; else ro.ReportParameters["SposobRozliczenia"].Value = "godzinowe";
                int a, c;
                a = modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyIlosc;
                c = modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataIlosc;
                // Units are day counts: 7 means weeks and 30 means months. The word follows the
                // count: 1 takes the singular, below 5 one plural form and 5 or more another, e.g.
                // a = 3 gives "tygodnie" and a = 12 gives "tygodni". Any other unit leaves the
                // parameter unset.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka==7)
                {
                    if (a == 1)
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tydzień";
                    else if (a < 5)
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodnie";
                    else
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "tygodni";
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.okresRozliczeniowyJednostka == 30)
                {
                    if (a == 1)
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiąc";
                    else if (a < 5)
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesiące";
                    else
                        ro.ReportParameters["OkresRozliczeniowyJednostka"].Value = "miesięcy";
                }
                ro.ReportParameters["OkresRozliczeniowyIlosc"].Value = a;
                // The pay-interval unit uses the same 7/30 and 1, below 5, 5 or more rules,
                // applied to c.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == 30)
                {
                    if (c == 1)
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "miesiąc";
                    else if (c < 5)
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "miesiące";
                    else
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "miesięcy";
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.coIleWyplataJednostka == 7)
                {
                    if (c == 1)
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "tydzień";
                    else if (c < 5)
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "tygodnie";
                    else
                        ro.ReportParameters["OkresWyplatyJednostka"].Value = "tygodni";
                }
                ro.ReportParameters["OkresWyplatyIlosc"].Value = c;
                // isDemo is passed through so the report itself decides how to mark demo output.
                ro.ReportParameters["IsDemo"].Value = isDemo;
                // The viewer is modal and owned by this window; focus returns here once it closes.
                WindowReportViewer wrv = new WindowReportViewer(ro);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Shows the contract-length label and combo only for the first contract type. Hidden,
        /// unlike Collapsed, keeps their layout space, so the form does not shift when they
        /// disappear.
        /// </summary>
        private void cmbPCzasUmowy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbPCzasUmowy.SelectedIndex == 0)
            {
                lblPUOkres.Visibility = Visibility.Visible;
                cmbPOkresUmowy.Visibility = Visibility.Visible;
            }
            else
            {
                lblPUOkres.Visibility = Visibility.Hidden;
                cmbPOkresUmowy.Visibility = Visibility.Hidden;
            }
        }    

    }
}
