/*
 * Shows a worker's contracts in a list box and lets the user add, edit, delete or print a
 * contract, print a bill for it, or choose one for settlement and close the window. The worker
 * comes from modulPlacowy.kierowcaAktywny, and contracts are read through Pomocnicze into
 * listaUmow, which WyswietlUmowyZlecenia reloads after every change. Selecting a list entry sets
 * idUmowy and the settled and recurring flags that the button handlers then use. The ewidencja
 * table is shared with the contract dialog and is the data source for the printed contract. Baza,
 * modulPlacowy and firma must be set before the window loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows;
using System.Windows.Controls;
namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRibbonUmowaZlecenie.xaml
    /// </summary>
    public partial class WindowRibbonUmowaZlecenie : Window
    {
        /// <summary>
        /// Supplies the active worker, the pay calculation and the payslip (pasek) that the bill
        /// reads; Window_Loaded already reads it, so it must be set before the window is shown.
        /// </summary>
        public ModulPlacowy modulPlacowy;
        public Firma firma;
        /// <summary>
        /// The commands here use this connection as given and never open it, so it must already be
        /// open when a button is clicked.
        /// </summary>
        public SqlCeConnection Baza = new SqlCeConnection();
        /// <summary>
        /// Must already have the columns Id, IdUmowy, Opis and Tekst, because the print code fills
        /// rows by those names.
        /// </summary>
        public DataTable ewidencja = new DataTable();
        /// <summary>
        /// Starts at 0; the selection handler sets it and btnUZRozlicz_Click sets it again just
        /// before closing.
        /// </summary>
        public int idUmowy = new int();
        /// <summary>
        /// Becomes true only in btnUZRozlicz_Click, right before the window closes;
        /// btnZatwierdz_Click closes with it still false.
        /// </summary>
        public bool rozlicz = false;
        /// <summary>
        /// True when the selected contract has a payment (idPlatnosci &gt; 0).
        /// </summary>
        public bool zaznaczonaUmowaRozliczona = false;
        public bool zaznaczonaUmowaStala = false;
        /// <summary>
        /// stalaOd and stalaDo stay at DateTime.MinValue unless a recurring contract is settled
        /// through the period dialog.
        /// </summary>
        public DateTime stalaOd = DateTime.MinValue;
        public DateTime stalaDo = DateTime.MinValue;
        /// <summary>
        /// Checkbox events can fire before the window has loaded; this flag stops them from
        /// reloading the list until Window_Loaded has run.
        /// </summary>
        public bool firstLoad = true;
        public List<UmowaZlecenie> listaUmow = new List<UmowaZlecenie>();
        /// <summary>
        /// No entry is selected at start, so the action buttons stay disabled until the selection
        /// handler turns them on.
        /// </summary>
        public WindowRibbonUmowaZlecenie()
        {
            InitializeComponent();
            this.lbxUmowyZlecenia.SelectedIndex = -1;
            this.btnUZEdytuj.IsEnabled = false;
            this.btnUZRachunek.IsEnabled = false;
            this.btnUZRozlicz.IsEnabled = false;
            this.btnUZUsun.IsEnabled = false;
        }
        /// <summary>
        /// Fills the list once and then lets the checkbox handlers reload it.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.WyswietlUmowyZlecenia();
            this.firstLoad = false;
        }
        /// <summary>
        /// The period fields are reset first, so a one-off contract always leaves them at MinValue.
        /// The settled flag is recalculated from listaUmow here instead of reusing the value from
        /// the selection handler. Recurring contracts skip the already-settled warning and go to
        /// the period dialog. Cancelling either dialog sets kontynuuj to false, and the window then
        /// stays open.
        /// </summary>
        private void btnUZRozlicz_Click(object sender, RoutedEventArgs e)
        {
            this.stalaOd = DateTime.MinValue;
            this.stalaDo = DateTime.MinValue;
            if (lbxUmowyZlecenia.SelectedIndex != -1)
            {
                bool kontynuuj = true;
                // First requires a contract with idUmowy to be in listaUmow.
                if (this.listaUmow.First(u => u.ID == this.idUmowy).idPlatnosci > 0)
                    this.zaznaczonaUmowaRozliczona = true;
                else
                    this.zaznaczonaUmowaRozliczona = false;
                if (this.zaznaczonaUmowaRozliczona && !this.zaznaczonaUmowaStala)
                {
                    WindowOstrzezenieUZRozliczona windowUZRozliczona = new WindowOstrzezenieUZRozliczona("Rozlicz");
                    windowUZRozliczona.Owner = this;
                    windowUZRozliczona.ShowDialog();
                    // When the user confirms, the contract's existing payment is removed before it
                    // is settled again.
                    if (windowUZRozliczona.kontynuuj)
                        Pomocnicze.UsunWyplateFull(this.listaUmow.First(u => u.ID == this.idUmowy).idPlatnosci, this.modulPlacowy, this.modulPlacowy.kierowcaAktywny.ID, this.Baza);
                    kontynuuj = windowUZRozliczona.kontynuuj;
                }
                if (this.zaznaczonaUmowaStala)
                {
                    WindowStalaUmowaZlecenie windowStalaUZ = new WindowStalaUmowaZlecenie(this.modulPlacowy.kierowcaAktywny, true);
                    windowStalaUZ.Owner = this;
                    windowStalaUZ.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    windowStalaUZ.ShowDialog();
                    if (windowStalaUZ.save)
                    {
                        if (this.zaznaczonaUmowaStala)
                        {
                            this.stalaOd = windowStalaUZ.dtpStart.SelectedDate.Value;
                            this.stalaDo = windowStalaUZ.dtpEndDate.SelectedDate.Value;
                        }
                        // A recurring contract is kept as recurring only when the dialog's
                        // wgEwidencji is set; otherwise the field is cleared, and that value is
                        // what remains after the window closes.
                        if (!windowStalaUZ.wgEwidencji)
                            this.zaznaczonaUmowaStala = false;
                    }
                    else
                        kontynuuj = false;
                }
                if (kontynuuj)
                {
                    // The ID is read again from the selected text just before closing, so idUmowy,
                    // rozlicz and the period fields all describe the same entry.
                    this.idUmowy = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(this.lbxUmowyZlecenia.SelectedItem.ToString(), this.modulPlacowy.kierowcaAktywny.ID);
                    this.rozlicz = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The dialog gets the same ewidencja instance, not a copy. The list is reloaded before
        /// printing because WyswietlDrukUmowy looks the new contract up in listaUmow by its ID.
        /// </summary>
        private void btnUZDodaj_Click(object sender, RoutedEventArgs e)
        {
            WindowUmowaZlecenie okno = new WindowUmowaZlecenie(modulPlacowy.kierowcaAktywny, this.firma);
            okno.ewidencja = this.ewidencja;
            okno.Owner = this;
            okno.ShowDialog();
            if (okno.save)
            {
                this.WyswietlUmowyZlecenia();
                this.WyswietlDrukUmowy(okno.idZlecenia, okno.savewarunkiUmowy);
            }
        }
        /// <summary>
        /// Builds and shows the printed contract for the contract in listaUmow with the given ID.
        /// If no entry matches, zlec stays an empty UmowaZlecenie. When saveWarunkiUmowy is false,
        /// ewidencja is passed unchanged and IloscWarDod is 0.
        /// </summary>
        private void WyswietlDrukUmowy(int idZlecenia, bool saveWarunkiUmowy)
        {
            ReportUmowaZlecenie reportDoc = new ReportUmowaZlecenie();
            int ilewarunkow = 0;
            int indeKier = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);
            int indeZleUm = this.modulPlacowy.GetIndexZleceniaWgIdZlecenia(indeKier, idZlecenia);
            UmowaZlecenie zlec = new UmowaZlecenie();
            // A linear search that stops at the first matching ID.
            for (int i = 0; i < this.listaUmow.Count; i++)
            {
                if (this.listaUmow[i].ID == idZlecenia)
                {
                    zlec = this.listaUmow[i];
                    break;
                }
            }
            //definiowanie warunków dodatkowych
            if (saveWarunkiUmowy)
            {
                // The table is cleared and refilled, one row per additional term of the contract,
                // so IloscWarDod equals the number of rows.
                this.ewidencja.Clear();
                ilewarunkow = zlec.warunkiDodatkowe.Count;
                for (int i = 0; i < zlec.warunkiDodatkowe.Count; i++)
                {
                    DataRow dr = this.ewidencja.NewRow();
                    dr["Id"] = zlec.warunkiDodatkowe[i].iD;
                    dr["IdUmowy"] = zlec.warunkiDodatkowe[i].iDUmowy;
                    dr["Opis"] = zlec.warunkiDodatkowe[i].opis;
                    dr["Tekst"] = zlec.warunkiDodatkowe[i].tresc;
                    this.ewidencja.Rows.Add(dr);
                }
            }
            reportDoc.DataSource = this.ewidencja;
            reportDoc.ReportParameters["IloscWarDod"].Value = ilewarunkow;
            reportDoc.ReportParameters["Firma"].Value = this.firma.nazwa;
            reportDoc.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + " " + this.firma.numerLokalu + " " + this.firma.kod + " " + this.firma.miasto;
            reportDoc.ReportParameters["FirmaRegon"].Value = this.firma.rEGON;
            reportDoc.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
            reportDoc.ReportParameters["ReprezentantFirmyStanowisko"].Value = this.firma.repStanowisko;
            reportDoc.ReportParameters["ReprezentantFirmyImie"].Value = this.firma.repImie;
            reportDoc.ReportParameters["ReprezentantFirmyNazwisko"].Value = this.firma.repNazwisko;
            reportDoc.ReportParameters["NazwiskoImie"].Value = modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko;
            reportDoc.ReportParameters["Pesel"].Value = modulPlacowy.kierowcaAktywny.pesel;
            reportDoc.ReportParameters["Adres"].Value = modulPlacowy.kierowcaAktywny.ulica + " " + modulPlacowy.kierowcaAktywny.nrDomu + " " + modulPlacowy.kierowcaAktywny.nrLokalu + " " + modulPlacowy.kierowcaAktywny.kod + " " + modulPlacowy.kierowcaAktywny.miasto;
            reportDoc.ReportParameters["Czynnosci"].Value = zlec.usluga;
            reportDoc.ReportParameters["DataZOd"].Value = zlec.dataZawarcia.ToString("yyyy-MM-dd");
            reportDoc.ReportParameters["DataZDo"].Value = zlec.dataRealizacji.ToString("yyyy-MM-dd");
            reportDoc.ReportParameters["IDUmowy"].Value = zlec.identyfikator;
            // A non-zero hourly rate takes precedence: the rate is printed with " zł/h". Otherwise
            // the flat fee is printed with " zł".
            if (zlec.wynagrodzenieH != 0)
            {
                reportDoc.ReportParameters["Stawka"].Value = zlec.wynagrodzenieH.ToString() + " zł/h";
                double temp = zlec.wynagrodzenieH;
                // The amount is split twice by PodajZlotowkiLubGrosze, once with false and once
                // with true. Each part is turned into words by Liczba2Napis, and the two are
                // joined with " zł. " and end with " gr.".
                reportDoc.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, true))) + " gr.";
            }
            else
            {
                reportDoc.ReportParameters["Stawka"].Value = zlec.wynagrodzenie.ToString() + " zł";
                double temp = zlec.wynagrodzenie;
                reportDoc.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, true))) + " gr.";
            }
            reportDoc.ReportParameters["Dni"].Value = zlec.czas;
            WindowReportViewer report = new WindowReportViewer(reportDoc);
            report.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            report.Owner = this;
            report.ShowDialog();
            // Focus goes back to this window once the modal viewer closes.
            this.Focus();
        }
        

        /// <summary>
        /// Works on a loaded copy of the contract (WczytajUmoweZlecenie is called with its ID and
        /// 0). The pay calculation must finish before RaportRachunekUmowaZlecenie runs, because the
        /// bill reads its figures from modulPlacowy.pasek.
        /// </summary>
        private void btnUZRachunek_Click(object sender, RoutedEventArgs e)
        {
            int idUmowy = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(this.lbxUmowyZlecenia.SelectedItem.ToString(), this.modulPlacowy.kierowcaAktywny.ID);
            UmowaZlecenie uz = Pomocnicze.WczytajUmoweZlecenie(idUmowy, this.Baza, 0)[0];
            // A copy of the additional-payments list is kept, because the module's own list is
            // cleared below and replaced afterwards by this copy.
            List<DodatkoweSwiadczenie> zapis = Pomocnicze.KopiujListeSwiadczenDodatkowych(this.modulPlacowy.listaDodatkowychPlatnosci);
            double pZasadnicza = this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza;
            double dFunkcyjny = this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny;
            double dStazowy = this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy;
            int kosztaUzyskania = this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania;
            // The active worker's pay data is overwritten for this calculation and put back
            // afterwards. Allowances are zeroed and the contract fee becomes the base pay.
            this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = 0.0;
            this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = 0.0;
            this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = Pomocnicze.ObjectToDouble(uz.wynagrodzenie);
            // Cost-of-income code 2 is used for this calculation; the worker's own value is saved
            // above and put back afterwards.
            this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = 2;
            this.modulPlacowy.listaDodatkowychPlatnosci.Clear();
            if (uz.stala)
            {
                WindowStalaUmowaZlecenie windowStalaUZ = new WindowStalaUmowaZlecenie(this.modulPlacowy.kierowcaAktywny, false);
                windowStalaUZ.Owner = this;
                windowStalaUZ.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                windowStalaUZ.ShowDialog();
                // When the period dialog is cancelled no calculation runs, no bill is printed
                // and the pay data is put back.
                if (windowStalaUZ.save)
                {
                    if (windowStalaUZ.wgEwidencji)
                    {
                        Podsumowanie podsumowanie = new Podsumowanie();
                        podsumowanie.start = windowStalaUZ.dtpStart.SelectedDate.Value;
                        podsumowanie.stop = windowStalaUZ.dtpEndDate.SelectedDate.Value;
                        DaneDoPrzeliczen daneDoP = this.modulPlacowy.daneDoPrzeliczen;
                        // With an hourly rate, the calculation input is built from the contract by
                        // DaneDoPrzeliczenUZ; otherwise the module's current input is used.
                        if (uz.wynagrodzenieH > 0)
                            daneDoP = modulPlacowy.DaneDoPrzeliczenUZ(uz, this.modulPlacowy.kierowcaAktywny, this.modulPlacowy.aktywne, 1386.0);
                        // ObliczPlaceUZ receives daneDoP, which is written back to the module
                        // after the calculation.
                        this.modulPlacowy.ObliczPlaceUZ(this.modulPlacowy.kierowcaAktywny, podsumowanie, daneDoP);
                        this.modulPlacowy.daneDoPrzeliczen = daneDoP;
                    }
                    else
                    {
                        // When wgEwidencji is not set, the fixed-contract calculation gets the
                        // chosen start and end dates directly.
                        this.modulPlacowy.ObliczPlaceUZStala(uz, this.modulPlacowy.kierowcaAktywny, windowStalaUZ.dtpStart.SelectedDate.Value, windowStalaUZ.dtpEndDate.SelectedDate.Value);
                    }
                }
                else
                {
                    this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = pZasadnicza;
                    this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = dFunkcyjny;
                    this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = dStazowy;
                    this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = kosztaUzyskania;
                    this.modulPlacowy.listaDodatkowychPlatnosci = zapis;
                    return;
                }
            }
            else
            {
                // A one-off contract is calculated with both dates at MinValue, meaning no period
                // is chosen.
                this.modulPlacowy.ObliczPlaceUZ(uz, this.modulPlacowy.kierowcaAktywny, DateTime.MinValue, DateTime.MinValue);
            }
            this.RaportRachunekUmowaZlecenie(idUmowy, uz);
            // The worker's pay data is put back only after the bill dialog closes, whether it was
            // printed or cancelled.
            this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = pZasadnicza;
            this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = dFunkcyjny;
            this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = dStazowy;
            this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = kosztaUzyskania;
            this.modulPlacowy.listaDodatkowychPlatnosci = zapis;
        }
        
        /// <summary>
        /// Checks the settled state again from listaUmow and warns before a settled contract is
        /// edited. After a save, the printout takes its text, dates and rates from the dialog's
        /// controls rather than from the stored contract.
        /// </summary>
        private void btnUZEdytuj_Click(object sender, RoutedEventArgs e)
        {
            bool edytuj = true;
            if (this.listaUmow.First(u => u.ID == this.idUmowy).idPlatnosci > 0)
                this.zaznaczonaUmowaRozliczona = true;
            else
                this.zaznaczonaUmowaRozliczona = false;
            if (this.zaznaczonaUmowaRozliczona)
            {
                WindowOstrzezenieUZRozliczona windowUZRozliczona = new WindowOstrzezenieUZRozliczona("Edytuj");
                windowUZRozliczona.Owner = this;
                windowUZRozliczona.ShowDialog();
                edytuj = windowUZRozliczona.kontynuuj;
            }
            if (edytuj)
            {
                // The contract is read fresh from the database, not taken from listaUmow.
                UmowaZlecenie uzToEdit = Pomocnicze.WczytajUmoweZlecenie(this.idUmowy, this.Baza, 0)[0];
                WindowUmowaZlecenie okno = new WindowUmowaZlecenie(uzToEdit);
                okno.Owner = this;
                okno.ewidencja = this.ewidencja;
                okno.F = this.firma;
                okno.K = this.modulPlacowy.kierowcaAktywny;
                okno.ShowDialog();
                if (okno.save)
                {
                    int ilewarunkow = 0;
                    this.WyswietlUmowyZlecenia();
                    ReportUmowaZlecenie reportDoc = new ReportUmowaZlecenie();
                    int indeKier = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);
                    int idZlecenia = okno.idZlecenia;
                    int indeZleUm = this.modulPlacowy.GetIndexZleceniaWgIdZlecenia(indeKier, idZlecenia);

                    // The additional terms come from uzToEdit, the object that was handed to the
                    // dialog.
                    this.ewidencja.Clear();
                    ilewarunkow = uzToEdit.warunkiDodatkowe.Count;
                    for (int i = 0; i < uzToEdit.warunkiDodatkowe.Count; i++)
                    {
                        DataRow dr = this.ewidencja.NewRow();
                        dr["Id"] = uzToEdit.warunkiDodatkowe[i].iD;
                        dr["IdUmowy"] = uzToEdit.warunkiDodatkowe[i].iDUmowy;
                        dr["Opis"] = uzToEdit.warunkiDodatkowe[i].opis;
                        dr["Tekst"] = uzToEdit.warunkiDodatkowe[i].tresc;
                        this.ewidencja.Rows.Add(dr);
                    }

                    reportDoc.DataSource = this.ewidencja;
                    reportDoc.ReportParameters["IloscWarDod"].Value = ilewarunkow;
                    reportDoc.ReportParameters["Firma"].Value = this.firma.nazwa;
                    reportDoc.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + " " + this.firma.numerLokalu + " " + this.firma.kod + " " + this.firma.miasto;
                    reportDoc.ReportParameters["FirmaRegon"].Value = this.firma.rEGON;
                    reportDoc.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    reportDoc.ReportParameters["ReprezentantFirmyStanowisko"].Value = this.firma.repStanowisko;
                    reportDoc.ReportParameters["ReprezentantFirmyImie"].Value = this.firma.repImie;
                    reportDoc.ReportParameters["ReprezentantFirmyNazwisko"].Value = this.firma.repNazwisko;
                    reportDoc.ReportParameters["NazwiskoImie"].Value = modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko;
                    reportDoc.ReportParameters["Pesel"].Value = modulPlacowy.kierowcaAktywny.pesel;
                    reportDoc.ReportParameters["Adres"].Value = modulPlacowy.kierowcaAktywny.ulica + " " + modulPlacowy.kierowcaAktywny.nrDomu + " " + modulPlacowy.kierowcaAktywny.nrLokalu + " " + modulPlacowy.kierowcaAktywny.kod + " " + modulPlacowy.kierowcaAktywny.miasto;
                    reportDoc.ReportParameters["Czynnosci"].Value = okno.txtCzynnosc.Text;
                    reportDoc.ReportParameters["DataZOd"].Value = okno.dtpZlecenieOd.SelectedDate.Value.ToString("yyyy-MM-dd");
                    reportDoc.ReportParameters["DataZDo"].Value = okno.dtpZlecenieDo.SelectedDate.Value.ToString("yyyy-MM-dd");
                    reportDoc.ReportParameters["IDUmowy"].Value = okno.txtIdentyfikator.Text;
                    // The hourly rate is printed when the flat-fee box is empty or exactly "0,00"
                    // (comma decimal). Any other text, such as "0" or "0.00", goes to the flat-fee
                    // branch.
                    if (okno.txtZaZlecenie.Text == "" || okno.txtZaZlecenie.Text == "0,00")
                    {
                        reportDoc.ReportParameters["Stawka"].Value = okno.txtGodzinowe.Text + " zł/h";
                        // MakeDouble converts the text box value to a number before it is written
                        // out in words, and the hourly wording ends with " gr./h".
                        double temp = Pomocnicze.MakeDouble(okno.txtGodzinowe.Text);
                        reportDoc.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, true))) + " gr./h";
                    }
                    else
                    {
                        reportDoc.ReportParameters["Stawka"].Value = okno.txtZaZlecenie.Text + " zł";
                        double temp = Pomocnicze.MakeDouble(okno.txtZaZlecenie.Text);
                        reportDoc.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(temp, true))) + " gr.";
                    }
                    reportDoc.ReportParameters["Dni"].Value = okno.txtDni.Text;
                    WindowReportViewer report = new WindowReportViewer(reportDoc);
                    report.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    report.Owner = this;
                    report.ShowDialog();
                    this.Focus();
                }
            }
        }
        /// <summary>
        /// Unlike edit and settle, this uses the settled flag set by the selection handler. The
        /// payment ID is read before the rows are deleted, because listaUmow is reloaded
        /// afterwards.
        /// </summary>
        private void btnUZUsun_Click(object sender, RoutedEventArgs e)
        {
            bool usun = true;
            if (this.zaznaczonaUmowaRozliczona)
            {
                WindowOstrzezenieUZRozliczona windowUZRozliczona = new WindowOstrzezenieUZRozliczona("Usun");
                windowUZRozliczona.Owner = this;
                windowUZRozliczona.ShowDialog();
                usun = windowUZRozliczona.kontynuuj;
            }
            if (usun)
            {
                int idPlat = this.listaUmow.First(u => u.ID == this.idUmowy).idPlatnosci;
                SqlCeCommand com = new SqlCeCommand();
                com.Connection = this.Baza;
                // One command runs both deletes, and the @idUmowy parameter added below also
                // serves the second statement. The order is the contract, then its terms with
                // TypUmowy '1', then its payment if it was settled.
                com.CommandText = "delete from UmowyZlecenia where ID = @idUmowy;";
                com.Parameters.AddWithValue("@idUmowy", this.idUmowy);
                com.ExecuteNonQuery();
                com.CommandText = "delete from WarunkiUmowy where IDUmowy = @idUmowy and TypUmowy = '1';";
                com.ExecuteNonQuery();
                // A payment record is removed only when the contract had one, that is, when idPlat
                // is non-zero.
                if (idPlat != 0)
                    Pomocnicze.UsunWyplateFull(idPlat, this.modulPlacowy, this.modulPlacowy.kierowcaAktywny.ID, this.Baza);
                this.WyswietlUmowyZlecenia();
                // Setting the index to -1 runs the selection handler's else branch, which disables
                // the action buttons.
                this.lbxUmowyZlecenia.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Prints the bill only if the cash/transfer dialog is confirmed. Company and contractor
        /// details come from uz, while PESEL, NIP and account number come from the active worker.
        /// The money figures come from modulPlacowy.pasek, which must already hold the result of
        /// the calculation.
        /// </summary>
        private void RaportRachunekUmowaZlecenie(int idUmowy, UmowaZlecenie uz)
        {
            WindowGotowkaPrzelew window = new WindowGotowkaPrzelew();
            window.ShowDialog();
            if (window.save)
            {
                ReportRachunekUmowaZlecenie reportDoc = new ReportRachunekUmowaZlecenie();
                reportDoc.ReportParameters["Firma"].Value = uz.nazwaFirmy;
                reportDoc.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                // When the contract has no identifier, a long number is built from its ID and
                // conclusion date, the same way the list names entries.
                reportDoc.ReportParameters["NrUmowy"].Value = (uz.identyfikator == "") ? Pomocnicze.DlugiIdZlecenia(idUmowy, uz.dataZawarcia, 1) : uz.identyfikator;
                // A unit number is joined to the building number with "/", so numer "5" and
                // numerLokalu "3" give "5/3". An empty unit gives just "5".
                if (this.firma.numerLokalu == "")
                    reportDoc.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + " " + this.firma.kod + " " + this.firma.miasto;
                else
                    reportDoc.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + "/" + this.firma.numerLokalu + " " + this.firma.kod + " " + this.firma.miasto;
                reportDoc.ReportParameters["FirmaNIP"].Value = uz.NIP;
                reportDoc.ReportParameters["FirmaReprezentant"].Value = uz.reprezentantImie + " " + uz.ReprezentantNazwisko;
                reportDoc.ReportParameters["Imie"].Value = uz.imie;
                reportDoc.ReportParameters["Nazwisko"].Value = uz.nazwisko;
                if (uz.nrLokalu == "")
                    reportDoc.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + " " + uz.kod + " " + uz.miasto;
                else
                    reportDoc.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + "/" + uz.nrLokalu + " " + uz.kod + " " + uz.miasto;
                reportDoc.ReportParameters["Pesel"].Value = modulPlacowy.kierowcaAktywny.pesel;
                reportDoc.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                reportDoc.ReportParameters["FirmaREGON"].Value = uz.REGON;
                reportDoc.ReportParameters["DowodOsobisty"].Value = uz.nrDowodu;
                reportDoc.ReportParameters["JestZatrudniony"].Value = uz.zatrudniony;
                reportDoc.ReportParameters["JestUczniemStudentem"].Value = uz.uczenStudent;
                reportDoc.ReportParameters["MaPrawoDoEmerytury"].Value = uz.emeryturaRenta;
                reportDoc.ReportParameters["WynagrodzenieWyzszeNizMIn"].Value = uz.powyzejMinimum;
                reportDoc.ReportParameters["Brutto"].Value = modulPlacowy.pasek.brutto.ToString("0.00");
                double koUz = modulPlacowy.pasek.kosztyUzyskania;
                reportDoc.ReportParameters["KosztyUzyskania"].Value = koUz.ToString("0.00");
                // Income here is gross minus the pension, disability and sickness contributions.
                // For example, brutto 1000 with contributions of 97.60, 15 and 24.50 gives 862.90.
                reportDoc.ReportParameters["Dochod"].Value = (modulPlacowy.pasek.brutto - modulPlacowy.pasek.emerytalnePr - modulPlacowy.pasek.rentowePr - modulPlacowy.pasek.chorobowePr).ToString("0.00");
                reportDoc.ReportParameters["UEmerytalne"].Value = modulPlacowy.pasek.emerytalnePr.ToString("0.00");
                reportDoc.ReportParameters["URentowe"].Value = modulPlacowy.pasek.rentowePr.ToString("0.00");
                reportDoc.ReportParameters["UChorobowe"].Value = modulPlacowy.pasek.chorobowePr.ToString("0.00");
                reportDoc.ReportParameters["UZdrowotne"].Value = modulPlacowy.pasek.zdrowotnePr.ToString("0.00");
                reportDoc.ReportParameters["UZdrowotneOdliczone"].Value = modulPlacowy.pasek.zdrowotneDoOdliczenia.ToString("0.00");
                // The percentage shown depends only on brutto: 200 gives "0,00" and 200.01 gives
                // "20,00".
                reportDoc.ReportParameters["KosztyUzyskaniaProcent"].Value = (modulPlacowy.pasek.brutto > 200) ? "20,00" : "0,00";
                reportDoc.ReportParameters["UEmerytalneProcent"].Value = modulPlacowy.podatki.EmerytalnePr.ToString("0.00");
                reportDoc.ReportParameters["URentoweProcent"].Value = modulPlacowy.podatki.RentowePr.ToString("0.00");
                reportDoc.ReportParameters["UChoroboweProcent"].Value = modulPlacowy.podatki.ChorobowePr.ToString("0.00");
                reportDoc.ReportParameters["UZdrowotneProcent"].Value = modulPlacowy.podatki.ZdrowotnePr.ToString("0.00");
                reportDoc.ReportParameters["UZdrowotneOdliczoneProcent"].Value = modulPlacowy.podatki.ZdrowotneDoOdlPr.ToString("0.00");
                reportDoc.ReportParameters["PodstawaOpodatkowania"].Value = modulPlacowy.pasek.podstawaPodatek.ToString("0.00");
                reportDoc.ReportParameters["PodatekDochodowy"].Value = modulPlacowy.pasek.zaliczkaNaPodatek.ToString("0.00");
                reportDoc.ReportParameters["PodatekDochodowyProcent"].Value = modulPlacowy.podatki.PodatekZalPr.ToString("0.00");
                reportDoc.ReportParameters["ZaliczkaDoUS"].Value = modulPlacowy.pasek.zaliczkaDoUS.ToString("0.00");
                reportDoc.ReportParameters["DoWyplaty"].Value = modulPlacowy.pasek.netto.ToString("0.00");
                reportDoc.ReportParameters["Gotowka"].Value = window.gotowka;
                reportDoc.ReportParameters["Przelewem"].Value = window.przelew;
                reportDoc.ReportParameters["NrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;
                reportDoc.ReportParameters["UbSpoleczne"].Value = (modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePr).ToString("0.00");
                // The two fund amounts are each formatted by PLN and joined with "/".
                reportDoc.ReportParameters["FPFGSP"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl) + "/" + Pomocnicze.PLN(modulPlacowy.pasek.FGSPPl);

                WindowReportViewer report = new WindowReportViewer(reportDoc);
                report.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                report.Owner = this;
                report.ShowDialog();
                this.Focus();
            }
        }
        /// <summary>
        /// Rebuilds listaUmow and the list box for the active worker. When the worker list is
        /// empty, both stay empty. The list box holds only display strings; the selection handler
        /// recovers the ID from that string and the worker ID.
        /// </summary>
        private void WyswietlUmowyZlecenia()
        {
            this.lbxUmowyZlecenia.Items.Clear();
            this.listaUmow.Clear();
            if (this.modulPlacowy.listaKierowcow.Count > 0)
            {
                this.listaUmow = Pomocnicze.WczytajUmoweZlecenie(this.modulPlacowy.kierowcaAktywny.ID, this.Baza, 1);
                for (int i = 0; i < this.listaUmow.Count; i++)
                {
                    bool wyswietlac = false;
                    string nazwa;
                    // wyswietlac being true means the entry is skipped. A contract is listed only
                    // when the checkbox for its kind is not false, so with only chbStale checked,
                    // only recurring contracts appear; an indeterminate (null) checkbox also lets
                    // its kind through.
                    if ((chbJednorazowe.IsChecked == false && this.listaUmow[i].stala == false) || (chbStale.IsChecked == false && this.listaUmow[i].stala == true))
                    {
                        wyswietlac = true;
                    }
                    if (!wyswietlac)
                    {
                        // An entry is shown by its identifier, or by the long number from
                        // DlugiIdZlecenia when the identifier is null or empty.
                        if (this.listaUmow[i].identyfikator == "" || this.listaUmow[i].identyfikator == null)
                            nazwa = Pomocnicze.DlugiIdZlecenia(this.listaUmow[i].ID,this.listaUmow[i].dataZawarcia,1);
                        else
                            nazwa = this.listaUmow[i].identyfikator;
                        this.lbxUmowyZlecenia.Items.Add(nazwa);
                    }
                }
            }
        }
        /// <summary>
        /// Empties the umowyZlecenia list of the worker found by ID in modulPlacowy, then reads
        /// that worker's contracts into the local list Lista.
        /// </summary>
        private void GetUmowyZleceniaDlaKierowcy(int idKierowcy)
        {
            this.modulPlacowy.listaKierowcow[this.modulPlacowy.GetIndexKierowcyByID(idKierowcy)].umowyZlecenia.Clear();
            SqlCeCommand cmdSelectEw = new SqlCeCommand();
            List<UmowaZlecenie> Lista = Pomocnicze.WczytajUmoweZlecenie(idKierowcy, this.Baza, 1);
        }
        /// <summary>
        /// Reads the terms whose TypUmowy is '1' for one contract. The Naglowek column goes to opis
        /// and Tresc to tresc, while iDUmowy is taken from the argument rather than from the row.
        /// </summary>
        private List<WarunkiUmowy> GetWarunkiUZ(int idUmowy)
        {
            List<WarunkiUmowy> lista = new List<WarunkiUmowy>();
            SqlCeCommand cmdSelectEw = new SqlCeCommand();
            cmdSelectEw.Connection = this.Baza;
            cmdSelectEw.CommandText = "Select * From WarunkiUmowy where IDUmowy = @idUmowy and TypUmowy = '1';";
            cmdSelectEw.Parameters.AddWithValue("@idUmowy", idUmowy);
            SqlCeDataReader rdSelectEw = cmdSelectEw.ExecuteReader();
            WarunkiUmowy warunkiUz;
            while (rdSelectEw.Read())
            {
                warunkiUz = new WarunkiUmowy();
                warunkiUz.iD = Pomocnicze.ObjectToInt(rdSelectEw["ID"]);
                warunkiUz.iDUmowy = idUmowy;
                warunkiUz.tresc = Pomocnicze.ObjectToString(rdSelectEw["Tresc"]);
                warunkiUz.typUmowy = Pomocnicze.ObjectToInt(rdSelectEw["TypUmowy"]);
                warunkiUz.opis = Pomocnicze.ObjectToString(rdSelectEw["Naglowek"]);
                lista.Add(warunkiUz);
            }
            return lista;
        }
        /// <summary>
        /// Replaces the term list of one contract inside modulPlacowy, located by worker index and
        /// contract index, so both indexes must be valid. Rows of any TypUmowy except '0' are read,
        /// but each is stored with typUmowy 1. A NULL ID or IDUmowy becomes an empty string, and
        /// Int32.Parse then throws FormatException.
        /// </summary>
        public void WczytajWarunkiUmowyZlecenia(int indexPracownika, int idZlecenia, int indexZlecenia)
        {
            this.modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Clear();
            SqlCeCommand cmd = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idZlecenia and TypUmowy<>'0';", this.Baza);
            cmd.Parameters.AddWithValue("@idZlecenia", idZlecenia);
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                WarunkiUmowy warunkiUmowyNowe = new WarunkiUmowy();
                warunkiUmowyNowe.iDUmowy = Int32.Parse(reader["IDUmowy"].ToString());
                warunkiUmowyNowe.iD = Int32.Parse(reader["ID"].ToString());
                warunkiUmowyNowe.opis = reader["Naglowek"].ToString();
                warunkiUmowyNowe.tresc = reader["Tresc"].ToString();
                warunkiUmowyNowe.typUmowy = 1;
                this.modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Add(warunkiUmowyNowe);
            }
        }

        /// <summary>
        /// Closes without changing rozlicz.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enables or disables all five action buttons together. For a selected entry, it works out
        /// idUmowy and the settled and recurring flags that the delete handler reads directly.
        /// </summary>
        private void lbxUmowyZlecenia_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lbxUmowyZlecenia.SelectedIndex != -1)
            {
                this.btnUZEdytuj.IsEnabled = true;
                this.btnUZRachunek.IsEnabled = true;
                this.btnUZRozlicz.IsEnabled = true;
                this.btnUZUsun.IsEnabled = true;
                this.btnUZDruk.IsEnabled = true;
                // The ID is resolved from the listed text, and the settled and recurring flags
                // come from the contract with that ID in listaUmow.
                this.idUmowy = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(this.lbxUmowyZlecenia.SelectedItem.ToString(), this.modulPlacowy.kierowcaAktywny.ID);
                // First throws if the ID resolved from the text is not in listaUmow.
                UmowaZlecenie choosedUmowa = this.listaUmow.First(u => u.ID == this.idUmowy);
                if (choosedUmowa.idPlatnosci > 0)
                    this.zaznaczonaUmowaRozliczona = true;
                else
                    this.zaznaczonaUmowaRozliczona = false;
                this.zaznaczonaUmowaStala = choosedUmowa.stala;
            }
            else
            {
                this.btnUZEdytuj.IsEnabled = false;
                this.btnUZRachunek.IsEnabled = false;
                this.btnUZRozlicz.IsEnabled = false;
                this.btnUZUsun.IsEnabled = false;
                this.btnUZDruk.IsEnabled = false;

            }
        }

        private void cmbListaKierowcow_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// All four checkbox handlers reload the list with the current checkbox states once the
        /// window has loaded.
        /// </summary>
        private void chbJednorazowe_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
                this.WyswietlUmowyZlecenia();
        }

        private void chbJednorazowe_Checked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
                this.WyswietlUmowyZlecenia();
        }

        private void chbStale_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
                this.WyswietlUmowyZlecenia();
        }

        private void chbStale_Checked(object sender, RoutedEventArgs e)
        {
            if (!this.firstLoad)
                this.WyswietlUmowyZlecenia();
        }

        private void lbxNoChange_Click(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Prints the selected contract with its terms rebuilt from that contract's
        /// warunkiDodatkowe in listaUmow.
        /// </summary>
        private void btnUZDruk_Click(object sender, RoutedEventArgs e)
        {
            int idUmowy = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(this.lbxUmowyZlecenia.SelectedItem.ToString(), this.modulPlacowy.kierowcaAktywny.ID);
            this.WyswietlDrukUmowy(idUmowy, true);
        }
    }
}
