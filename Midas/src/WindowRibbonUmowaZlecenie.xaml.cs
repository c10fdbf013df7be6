/*
 * Lists the active employee's contracts of mandate and lets the user add, edit, delete, settle,
 * print or bill the selected one. Contracts are read from the SQL CE database into listaUmow,
 * while the list box holds only their display text. The actions on the selected contract work from
 * an ID recovered from that text, either directly or through idUmowy, which is set when the
 * selection changes. Printing fills a Telerik report from the shared ewidencja table and from
 * report parameters. Billing either reads a stored payment, or computes one by temporarily
 * swapping the employee's pay data and the tax settings in modulPlacowy, then restoring them after
 * the modal viewer closes. Settling asks for confirmation, may delete an existing payment, then
 * closes the window and leaves idUmowy, rozlicz and the period dates in public fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Reporting.Processing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using Telerik.Reporting;
using req = System.Windows.HorizontalAlignment;
using System.Data.SqlServerCe;
using System.Data;
using System.Reflection;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRibbonUmowaZlecenie.xaml
    /// </summary>
    public partial class WindowRibbonUmowaZlecenie : Window
    {
        /// <summary>
        /// Payroll module that supplies the active employee, the employee list, the tax settings
        /// and the pay calculations. It is not assigned in this class but is used from
        /// Window_Loaded onward, so it has to be set before the window is shown.
        /// </summary>
        public ModulPlacowy modulPlacowy;
        /// <summary>
        /// Employer data printed on the contract and on the bill. Like modulPlacowy, it is not
        /// assigned here and must be set before anything is printed.
        /// </summary>
        public Firma firma;
        /// <summary>
        /// ID of the selected contract. The selection handler sets it, and btnUZRozlicz_Click
        /// resolves it again from the list text just before the window closes.
        /// </summary>
        public int idUmowy;
        /// <summary>
        /// Becomes true only in btnUZRozlicz_Click, when settling goes ahead, immediately before
        /// Close. Closing the window any other way leaves it unchanged.
        /// </summary>
        public bool rozlicz;
        /// <summary>
        /// True when the selected contract's idPlatnosci is above 0. It decides whether the settle,
        /// edit and delete actions show the warning dialog first.
        /// </summary>
        public bool zaznaczonaUmowaRozliczona;
        /// <summary>
        /// Recurring flag of the selected contract. The settle action clears it when the period
        /// dialog is saved without wgEwidencji.
        /// </summary>
        public bool zaznaczonaUmowaStala;
        /// <summary>
        /// Start of the settlement period. It begins as the contract's dataZawarcia, and for a
        /// recurring contract it is replaced by the date chosen in the dialog.
        /// </summary>
        public DateTime stalaOd;
        /// <summary>
        /// End of the settlement period. It begins as the contract's dataRealizacji and is replaced
        /// the same way as stalaOd.
        /// </summary>
        public DateTime stalaDo;

        /// <summary>
        /// Culture handed to Comms.WczytajPlatnosci when a stored payment is read. It is not set in
        /// this class.
        /// </summary>
        public System.Globalization.CultureInfo ci;


        /// <summary>
        /// Starts as a connection with no connection string. Every command here runs on it as
        /// given, and an ADO.NET command needs an open connection, so the owner must replace or
        /// open it before any query runs.
        /// </summary>
        public SqlCeConnection Baza = new SqlCeConnection();

        /// <summary>
        /// The same instance is passed to both contract dialogs, the one for adding and the one for
        /// editing.
        /// </summary>
        public ZUSAssistant zusAssistant = new ZUSAssistant();

        /// <summary>
        /// Ewidencja warunków umowy.
        /// </summary>
        public DataTable ewidencja = new DataTable();
        /// <summary>
        /// Stays true until Window_Loaded has filled the list. Checkbox events raised before then
        /// therefore do not reload the list through a modulPlacowy that may not be set yet.
        /// </summary>
        public bool firstLoad = true;

        /// <summary>
        /// Starts with no selection and four contract buttons disabled. btnUZDruk is disabled
        /// later, when Window_Loaded runs the selection handler.
        /// </summary>
        public WindowRibbonUmowaZlecenie() 
        {
            
            InitializeComponent();

            lbxUmowyZlecenia.SelectedIndex = -1;
            btnUZEdytuj.IsEnabled = false;
            btnUZRachunek.IsEnabled = false;
            btnUZRozlicz.IsEnabled = false;
            btnUZUsun.IsEnabled = false;
        }
        /// <summary>
        /// Contracts of the active employee as last read from the database. The list box shows one
        /// text per contract that passes the checkbox filter. A selection is mapped back by ID, not
        /// by list position.
        /// </summary>
        public List<UmowaZlecenie> listaUmow = new List<UmowaZlecenie>();
        /// <summary>
        /// Fills the list, then ends the first-load phase so the checkbox handlers start reloading.
        /// Finally it runs the selection handler by hand with null arguments; with nothing
        /// selected, that disables all five action buttons.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            WyswietlUmowyZlecenia();
            firstLoad = false;
            lbxUmowyZlecenia_SelectionChanged(null, null);
        }

        /// <summary>
        /// After the PIN check, a settled one-off contract gets a warning and, if confirmed, its
        /// payment is deleted. A recurring contract instead asks for a period. Example: a one-off
        /// contract with idPlatnosci 12 shows the warning; on continue, payment 12 is deleted,
        /// rozlicz becomes true and the window closes. On cancel the window stays open.
        /// </summary>
        private void btnUZRozlicz_Click(object sender, RoutedEventArgs e)
        {
            
            // The default period is the contract's own dates, looked up in listaUmow by the
            // idUmowy that the selection handler keeps current.
            this.stalaOd = this.listaUmow.First(u => u.ID == this.idUmowy).dataZawarcia;
            this.stalaDo = this.listaUmow.First(u => u.ID == this.idUmowy).dataRealizacji;

            if (lbxUmowyZlecenia.SelectedIndex != -1)
            {
                bool kontynuuj = true;

                

                // The settled flag is recomputed here from listaUmow: a payment ID above 0 marks
                // the contract as settled.
                if (listaUmow.First(u => u.ID == idUmowy).idPlatnosci > 0) { this.zaznaczonaUmowaRozliczona = true; }
                else { this.zaznaczonaUmowaRozliczona = false; }
                bool zatwierdzHaslo = true;

                // When the PIN option is 1, the user must confirm the password. A false dialog
                // result ends the action with nothing changed.
                if (Properties.Settings.Default.CzyHasloPIN == 1)
                {
                    WindowHasloPIN hasloPIN;
                    hasloPIN = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                    hasloPIN.Owner = this;
                    hasloPIN.ShowDialog();

                    zatwierdzHaslo = hasloPIN.DialogResult.Value;
                }

                if (!zatwierdzHaslo) { return; }

                // Only a settled one-off contract gets the warning. A settled recurring contract
                // goes straight to the period dialog, and its existing payment is not deleted
                // here.
                if (zaznaczonaUmowaRozliczona && !this.zaznaczonaUmowaStala)
                {
                    WindowOstrzezenieUZRozliczona ostrzezenie;
                    ostrzezenie = new WindowOstrzezenieUZRozliczona("Rozlicz");
                    ostrzezenie.Owner = this;
                    ostrzezenie.ShowDialog();

                    if (ostrzezenie.kontynuuj)
                    {
                        // The contract's existing payment is deleted as soon as the warning is
                        // confirmed. The window then closes with rozlicz set.
                        Comms.UsunWyplateFull(listaUmow.First(u => u.ID == idUmowy).idPlatnosci, this.modulPlacowy, this.modulPlacowy.kierowcaAktywny.ID, this.Baza);

                         
                    }

                    kontynuuj = ostrzezenie.kontynuuj;
                }

                // A recurring contract needs a period. Cancelling the dialog stops the action and
                // keeps this window open.
                if (this.zaznaczonaUmowaStala)
                {
                    WindowStalaUmowaZlecenie stala;
                    stala = new WindowStalaUmowaZlecenie(this.modulPlacowy.kierowcaAktywny, true);
                    stala.Owner = this;
                    stala.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    stala.ShowDialog();

                    if (stala.save)
                    {
                        if (this.zaznaczonaUmowaStala)
                        {
                            // The chosen dates replace the contract dates as the settlement
                            // period.
                            this.stalaOd = stala.dtpStart.SelectedDate.Value;
                            this.stalaDo = stala.dtpEndDate.SelectedDate.Value;
                        }

                        // Without wgEwidencji the flag is cleared, so after the window closes
                        // zaznaczonaUmowaStala reads false.
                        if (!stala.wgEwidencji) { this.zaznaczonaUmowaStala = false; }
                        
                    }
                    else { kontynuuj = false; }
                }

                

                if (kontynuuj)
                { 
                    // The ID is resolved again from the selected text just before closing, so
                    // idUmowy matches the contract that is listed.
                    this.idUmowy = (Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(lbxUmowyZlecenia.SelectedItem.ToString(), modulPlacowy.kierowcaAktywny.ID));
                    rozlicz = true;
                    Close();
                }
            }
         
        }

        /// <summary>
        /// Opens the contract dialog for a new contract of the active employee and shares ewidencja
        /// with it. On save, the contract is added to the employee's in-memory list, the list is
        /// reloaded from the database, and the contract print is shown.
        /// </summary>
        private void btnUZDodaj_Click(object sender, RoutedEventArgs e)
        {
            WindowUmowaZlecenie wUZ = new WindowUmowaZlecenie(modulPlacowy.kierowcaAktywny, firma,Baza,zusAssistant);
            wUZ.ewidencja = this.ewidencja;
            wUZ.Owner = this;
            wUZ.ShowDialog();

            if (wUZ.save)
            {
                modulPlacowy.kierowcaAktywny.umowyZlecenia.Add(wUZ.umowaZlecenie);
                // The reload has to come before printing, because WyswietlDrukUmowy looks the new
                // ID up in listaUmow. Without the reload, the print would use an empty
                // UmowaZlecenie.
                WyswietlUmowyZlecenia();
                // Passes the dialog's savewarunkiUmowy flag, which decides whether ewidencja is
                // rebuilt or printed as the dialog left it.
                WyswietlDrukUmowy(wUZ.idZlecenia, wUZ.savewarunkiUmowy, wUZ.swiadczenia);
                
            }
        }

        /// <summary>
        /// Turns each benefit into a type-1 condition whose text names the amount and the title; iD
        /// and opis keep their defaults. Example: wysokosc 150 with opis premia gives the text
        /// Dodatkowa kwota: 150 tytułem :premia. An empty list returns an empty list.
        /// </summary>
        private List<WarunkiUmowy> SwiadczeniaToWarunki(List<DodatkoweSwiadczenie> lista)
        {
            List<WarunkiUmowy> ret = new List<WarunkiUmowy>();
            WarunkiUmowy warunek;
            for (int i = 0; i < lista.Count; i++)
            {
                warunek = new WarunkiUmowy();
                warunek.iDUmowy = lista[i].idUmowy;
                warunek.typUmowy = 1;
                warunek.tresc = "Dodatkowa kwota: " + lista[i].wysokosc + " tytułem :" + lista[i].opis;
                ret.Add(warunek);
            }
            return ret;
        }


        /// <summary>
        /// Builds and shows the contract print for idZlecenia. The contract comes from listaUmow,
        /// so that list must be current; if no entry has the ID, a new empty UmowaZlecenie is used.
        /// The conditions table is rebuilt only when saveWarunkiUmowy is true. Otherwise the report
        /// gets ewidencja as it stands, and IloscWarDod stays 0.
        /// </summary>
        private void WyswietlDrukUmowy(int idZlecenia,bool saveWarunkiUmowy, List<DodatkoweSwiadczenie> listaSwiadczen)
        {
            ReportUmowaZlecenie reportUmowaZlecenie = new ReportUmowaZlecenie();

            int iloscWarDodatk = 0, indexPrac = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);
            this.modulPlacowy.GetIndexZleceniaWgIdZlecenia(indexPrac, idZlecenia);
            // Benefits are converted so they can be appended to the same table as the contract's
            // own conditions.
            List<WarunkiUmowy> warunameSwiadczen = SwiadczeniaToWarunki(listaSwiadczen);//Tutaj mam liste w postaci warunekoww.

            UmowaZlecenie zlecUmow = new UmowaZlecenie();
            for (int i1 = 0; i1 < this.listaUmow.Count; i1++)
            {
                if (listaUmow[i1].ID == idZlecenia)
                {
                    zlecUmow = listaUmow[i1];
                    break;
                }
            }

            // Rows are rebuilt with the contract's conditions first and the benefits after them.
            // Example: 2 conditions and 1 benefit give 3 rows and IloscWarDod 3.
            if (saveWarunkiUmowy)
            {
                ewidencja.Clear();
                iloscWarDodatk = zlecUmow.warunkiDodatkowe.Count + warunameSwiadczen.Count;

                for (int i = 0; i < zlecUmow.warunkiDodatkowe.Count; i++)
                {
                    // NewRow needs the columns Id, IdUmowy, Opis and Tekst to exist in ewidencja.
                    // This class only writes rows and never adds columns.
                    DataRow rowE = this.ewidencja.NewRow();

                    rowE["Id"] = zlecUmow.warunkiDodatkowe[i].iD;
                    rowE["IdUmowy"] = zlecUmow.warunkiDodatkowe[i].iDUmowy;
                    rowE["Opis"] = zlecUmow.warunkiDodatkowe[i].opis;
                    rowE["Tekst"] = zlecUmow.warunkiDodatkowe[i].tresc;

                    this.ewidencja.Rows.Add(rowE);
                }
                for (int i = 0; i < warunameSwiadczen.Count; i++)
                {
                    DataRow rowE = this.ewidencja.NewRow();

                    rowE["Id"] = warunameSwiadczen[i].iD;
                    rowE["IdUmowy"] = warunameSwiadczen[i].iDUmowy;
                    rowE["Opis"] = warunameSwiadczen[i].opis;
                    rowE["Tekst"] = warunameSwiadczen[i].tresc;

                    this.ewidencja.Rows.Add(rowE);
                }
            }

            reportUmowaZlecenie.DataSource = ewidencja;

            // A recurring contract gets the per-month wording after the amount.
            if (zlecUmow.stala) { reportUmowaZlecenie.ReportParameters["Stala"].Value = "brutto (za każdy miesiąc)."; }
            else { reportUmowaZlecenie.ReportParameters["Stala"].Value = "brutto."; }

            reportUmowaZlecenie.ReportParameters["IloscWarDod"].Value = iloscWarDodatk;
            reportUmowaZlecenie.ReportParameters["Firma"].Value = this.firma.nazwa;
            reportUmowaZlecenie.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + " " + this.firma.numerLokalu + " " + this.firma.kod + " " + this.firma.miasto;

            // For an employer that is a natural person, the rEGON value is labelled PESEL;
            // otherwise it is labelled REGON.
            if (this.firma.czyOsobaFizyczna) { reportUmowaZlecenie.ReportParameters["FirmaRegon"].Value = "PESEL: " + this.firma.rEGON; }
            else { reportUmowaZlecenie.ReportParameters["FirmaRegon"].Value = "REGON: " + this.firma.rEGON; }

            reportUmowaZlecenie.ReportParameters["Data"].Value = zlecUmow.dataUtworzenia.ToString("yyyy-MM-dd");
            reportUmowaZlecenie.ReportParameters["ReprezentantFirmyStanowisko"].Value = this.firma.repStanowisko;
            reportUmowaZlecenie.ReportParameters["ReprezentantFirmyImie"].Value = this.firma.repImie;
            reportUmowaZlecenie.ReportParameters["ReprezentantFirmyNazwisko"].Value = this.firma.repNazwisko;
            reportUmowaZlecenie.ReportParameters["NazwiskoImie"].Value = this.modulPlacowy.kierowcaAktywny.imie + " " + this.modulPlacowy.kierowcaAktywny.nazwisko;
            reportUmowaZlecenie.ReportParameters["Pesel"].Value = this.modulPlacowy.kierowcaAktywny.pesel;
            reportUmowaZlecenie.ReportParameters["Adres"].Value = this.modulPlacowy.kierowcaAktywny.ulica + " " + this.modulPlacowy.kierowcaAktywny.nrDomu + " " + this.modulPlacowy.kierowcaAktywny.nrLokalu + " " + this.modulPlacowy.kierowcaAktywny.kod + " " + this.modulPlacowy.kierowcaAktywny.miasto;
            reportUmowaZlecenie.ReportParameters["Czynnosci"].Value = zlecUmow.usluga;
            reportUmowaZlecenie.ReportParameters["DataZOd"].Value = zlecUmow.dataZawarcia.ToString("yyyy-MM-dd");
            reportUmowaZlecenie.ReportParameters["DataZDo"].Value = zlecUmow.dataRealizacji.ToString("yyyy-MM-dd");
            reportUmowaZlecenie.ReportParameters["IDUmowy"].Value = zlecUmow.identyfikator;


            // A nonzero hourly rate takes precedence over the lump-sum pay. Both branches print
            // the figure and then the amount in words.
            if (zlecUmow.wynagrodzenieH != 0)
            {
                reportUmowaZlecenie.ReportParameters["Stawka"].Value = zlecUmow.wynagrodzenieH + " zł/h";

                double stawkaH = zlecUmow.wynagrodzenieH;
                // The amount in words has two parts. The first is the result of
                // PodajZlotowkiLubGrosze with false, written out and followed by zł. The second is
                // the result with true, written out and followed by gr.
                reportUmowaZlecenie.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, true))) + " gr.";
            }
            else
            {
                reportUmowaZlecenie.ReportParameters["Stawka"].Value = zlecUmow.wynagrodzenie + " zł";

                double stawkaH = zlecUmow.wynagrodzenie;
                reportUmowaZlecenie.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, true))) + " gr.";
            }


            reportUmowaZlecenie.ReportParameters["Dni"].Value = zlecUmow.czas;

            

            // The viewer is modal, and focus returns to this window after it closes.
            WindowReportViewer Podglad = new WindowReportViewer(reportUmowaZlecenie);
            Podglad.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Podglad.Owner = this;

            Podglad.ShowDialog();
            this.Focus();
        }
        /// <summary>
        /// Shows the bill for the selected contract. A contract with a stored payment is billed
        /// from the booked payslip and contributions. One without a payment is computed on the spot
        /// from the contract pay, which needs the temporary overrides below.
        /// </summary>
        private void btnUZRachunek_Click(object sender, RoutedEventArgs e)
        
        {
            int idPlatnosci;
            // Resolves the ID from the selected text itself, then reloads the contract from the
            // database. The bill therefore reflects stored data rather than listaUmow.
            int idUmowy = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(lbxUmowyZlecenia.SelectedItem.ToString(), modulPlacowy.kierowcaAktywny.ID);

            UmowaZlecenie uz = Comms.WczytajUmoweZlecenie(idUmowy, Baza, 0)[0];
            List<DodatkoweSwiadczenie> listaSwiadczen = Comms.WczytajDodatkoweSwiadczenia(idUmowy, 4, 1, Baza);

            // The active employee's pay data is saved before anything is overwritten, so both the
            // cancel path and the normal path can restore it.
            double wynagrodzenieh = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza;
            double dFunkcyjny = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny;
            double dStazowy = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy;
            int kosztaUzyskania = modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania;
            

            idPlatnosci = uz.idPlatnosci;
            Platnosci pNew = new Platnosci();

            // A payment ID of 0 skips loading; pNew then keeps id 0 and the bill is computed.
            if (idPlatnosci != 0)
            {
                List<Platnosci> platnosciBuffer = new List<Platnosci>();

                platnosciBuffer = Comms.WczytajPlatnosci(idPlatnosci,1, Baza, ci);

                // If a nonzero payment ID returns no rows, a message is shown and the action
                // stops. Nothing has been changed yet at this point.
                if (platnosciBuffer.Count > 0)
                {
                    pNew = Comms.WczytajPlatnosci(idPlatnosci,1,  Baza, ci)[0];
                }
                else
                {
                    MessageBox.Show("Wystapił błąd podczas wczytywania płatności. Spróbuj rozliczyć płatność ponownie.");
                    return;
                }
            }


            if (pNew.id == 0)
            {
                // With no stored payment, the bill is computed on the fly from the active
                // employee's pay data, which is overwritten here until the bill is shown. Function
                // and seniority allowances become 0, base pay becomes the contract pay, and
                // kosztaUzyskania becomes 3 for a foreign contract and 2 otherwise.
                List<DodatkoweSwiadczenie> zapis = Pomocnicze.KopiujListeSwiadczenDodatkowych(this.modulPlacowy.listaDodatkowychPlatnosci);
                this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = 0;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = 0;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = Pomocnicze.ObjectToDouble(uz.wynagrodzenie);
                if (uz.zagraniczny) { this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = 3; }
                else { this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = 2; }

                // Extra payments are cleared for the calculation. zapis holds the copy that is
                // restored afterwards.
                this.modulPlacowy.listaDodatkowychPlatnosci.Clear();

                // Only recurring contracts ask for a period. Here the dialog gets false as its
                // second argument, while the settle action passes true.
                if (uz.stala)
                {

                    WindowStalaUmowaZlecenie stala;
                    stala = new WindowStalaUmowaZlecenie(this.modulPlacowy.kierowcaAktywny,false);
                    stala.Owner = this;
                    stala.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    stala.ShowDialog();

                    if (stala.save)
                    {
                        if (stala.wgEwidencji)
                        {

                            Podsumowanie podsum = new Podsumowanie();
                            podsum.start = stala.dtpStart.SelectedDate.Value;
                            podsum.stop = stala.dtpEndDate.SelectedDate.Value;

                            // The calculation takes bufferDPP, which replaces daneDoPrzeliczen
                            // after it. For a contract without an hourly rate, bufferDPP is the
                            // same object, so nothing changes. For an hourly one, the data from
                            // DaneDoPrzeliczenUZ is used and left in place.
                            DaneDoPrzeliczen bufferDPP = this.modulPlacowy.daneDoPrzeliczen;

                            if (uz.wynagrodzenieH > 0)
                            {
                                bufferDPP = this.modulPlacowy.DaneDoPrzeliczenUZ(uz, this.modulPlacowy.kierowcaAktywny, this.modulPlacowy.aktywne, this.modulPlacowy.pensjaMinimalna);
                            }
                            this.modulPlacowy.ObliczPlaceUZ(this.modulPlacowy.kierowcaAktywny, podsum,bufferDPP,listaSwiadczen, uz);
                            this.modulPlacowy.daneDoPrzeliczen = bufferDPP;
                        }
                        else
                        {
                            // Without wgEwidencji, the recurring amount is computed for the chosen
                            // start and end dates.
                            this.modulPlacowy.ObliczPlaceUZStala(uz, this.modulPlacowy.kierowcaAktywny, stala.dtpStart.SelectedDate.Value, stala.dtpEndDate.SelectedDate.Value);
                        }
                    }
                    // Cancelling the period dialog prints no bill and puts the pay data back.
                    else
                    {
                        this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = wynagrodzenieh;
                        this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = dFunkcyjny;
                        this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = dStazowy;
                        this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = kosztaUzyskania;
                        this.modulPlacowy.listaDodatkowychPlatnosci = zapis;
                        return;
                    }


                }
                else
                {
                    // A one-off contract is computed directly, with DateTime.MinValue for both
                    // dates and 0 as the last argument.
                    this.modulPlacowy.ObliczPlaceUZ(uz, this.modulPlacowy.kierowcaAktywny, DateTime.MinValue, DateTime.MinValue, listaSwiadczen,0);
                }

                
                // The tax rates and the employee tax-advance setting are swapped for the
                // contract's own values only while the bill is built. Both are put back afterwards
                // from the copies taken here, and so is the pay data saved above. The bill viewer
                // is modal, so the restore runs after it closes.
                Podatki bufferP;
                bufferP = this.modulPlacowy.podatki.KopiujPodatki();

                this.modulPlacowy.podatki = Pomocnicze.PodatkiPodUZ(modulPlacowy.podatki, uz);

                double zalNettoCache = Properties.Settings.Default.ZalDoPodatkuPracownik;
                // For a foreign contract the setting becomes 0 in memory only. Nothing here saves
                // the settings, and the cached value is written back after the bill.
                if (uz.zagraniczny) { Properties.Settings.Default.ZalDoPodatkuPracownik = 0; }

                // This call must stay between the swaps and the restore, because the bill is
                // generated from the current state of modulPlacowy.
                this.RaportRachunekUmowaZlecenie(idUmowy,uz, listaSwiadczen);

                this.modulPlacowy.podatki = bufferP.KopiujPodatki();
                Properties.Settings.Default.ZalDoPodatkuPracownik = zalNettoCache;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = wynagrodzenieh;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = dFunkcyjny;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = dStazowy;
                this.modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = kosztaUzyskania;
                this.modulPlacowy.listaDodatkowychPlatnosci = zapis;

            }
            else
            {
                // For a stored payment, the booked contributions are read twice, once with true
                // and once with false. Only ZdrowotneDoOdlPr from the false read is copied into
                // the true one, which supplies the other percentages.
                Podatki podatkiZaksiegowane = Comms.WczytajSkladkiZaksiegowane(idPlatnosci, true, this.Baza);
                Podatki podatkiZaksiegowaneNetto = Comms.WczytajSkladkiZaksiegowane(idPlatnosci, false, this.Baza);

                podatkiZaksiegowane.ZdrowotneDoOdlPr = podatkiZaksiegowaneNetto.ZdrowotneDoOdlPr;

                // The first payslip returned for this payment is used, so the call with 0 as its
                // first argument must return at least one.
                Pasek buferP = Comms.WczytajPasek(0, idPlatnosci, this.Baza)[0];
                RaportRachunekUmowaZlecenie(idUmowy, buferP,podatkiZaksiegowane,this.modulPlacowy.kierowcaAktywny, uz,listaSwiadczen);
            }

        }

        /// <summary>
        /// Edits the selected contract, showing a warning first if it is settled, then prints the
        /// edited contract. Report values come from the dialog's controls. The contract's own
        /// conditions come from uZEdyt, read before the dialog opened; the benefits come from the
        /// dialog after it closes.
        /// </summary>
        private void btnUZEdytuj_Click(object sender, RoutedEventArgs e)
        {

            bool zatwierdzEdytuj = true;
            // The settled state is recomputed from listaUmow for the idUmowy that the selection
            // handler set.
            if (listaUmow.First(u => u.ID == idUmowy).idPlatnosci > 0) { this.zaznaczonaUmowaRozliczona = true; }
            else { this.zaznaczonaUmowaRozliczona = false; }

            if (zaznaczonaUmowaRozliczona)
            {
                WindowOstrzezenieUZRozliczona ostrzezenie;
                ostrzezenie = new WindowOstrzezenieUZRozliczona("Edytuj");
                ostrzezenie.Owner = this;
                ostrzezenie.ShowDialog();

                zatwierdzEdytuj = ostrzezenie.kontynuuj;
            }

            if (zatwierdzEdytuj)
            {
                // A fresh copy is read from the database and handed to the dialog, together with
                // the stored benefits, the shared ewidencja, the employer and the active employee.
                UmowaZlecenie uZEdyt = Comms.WczytajUmoweZlecenie(idUmowy, this.Baza, 0)[0];
                WindowUmowaZlecenie windowEdytuj = new WindowUmowaZlecenie(uZEdyt, this.Baza,this.zusAssistant);
                windowEdytuj.swiadczenia = Comms.WczytajDodatkoweSwiadczenia(idUmowy, 4, 1, Baza);
                windowEdytuj.Owner = this;
                windowEdytuj.ewidencja = this.ewidencja;
                windowEdytuj.F = this.firma;
                windowEdytuj.K = this.modulPlacowy.kierowcaAktywny;
                windowEdytuj.ShowDialog();


                if (windowEdytuj.save) 
                {

                    int iloscWarDodatk = 0;
                    // The list is reloaded before the print is built. The reload clears the list
                    // box, and the selection with it.
                    WyswietlUmowyZlecenia();
                    List<WarunkiUmowy> warunameSwiadczen = SwiadczeniaToWarunki(windowEdytuj.swiadczenia);//Tutaj mam liste w postaci warunekoww.


                    ReportUmowaZlecenie reportUmowaZlecenie = new ReportUmowaZlecenie();

                    int indexPrac = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);

                    int idZlecenia = windowEdytuj.idZlecenia;

                    this.modulPlacowy.GetIndexZleceniaWgIdZlecenia(indexPrac, idZlecenia);

                    // Unlike WyswietlDrukUmowy, this always rebuilds the table: contract
                    // conditions first, then benefits, with IloscWarDod set to their total count.
                    ewidencja.Clear();

                    iloscWarDodatk = uZEdyt.warunkiDodatkowe.Count + warunameSwiadczen.Count;

                    for (int i = 0; i < uZEdyt.warunkiDodatkowe.Count; i++)
                    {
                        DataRow rowE = this.ewidencja.NewRow();

                        rowE["Id"] = uZEdyt.warunkiDodatkowe[i].iD;
                        rowE["IdUmowy"] = uZEdyt.warunkiDodatkowe[i].iDUmowy;
                        rowE["Opis"] = uZEdyt.warunkiDodatkowe[i].opis;
                        rowE["Tekst"] = uZEdyt.warunkiDodatkowe[i].tresc;

                        this.ewidencja.Rows.Add(rowE);
                    }
                    for (int i = 0; i < warunameSwiadczen.Count; i++)
                    {
                        DataRow rowE = this.ewidencja.NewRow();

                        rowE["Id"] = warunameSwiadczen[i].iD;
                        rowE["IdUmowy"] = warunameSwiadczen[i].iDUmowy;
                        rowE["Opis"] = warunameSwiadczen[i].opis;
                        rowE["Tekst"] = warunameSwiadczen[i].tresc;

                        this.ewidencja.Rows.Add(rowE);
                    }
                    reportUmowaZlecenie.DataSource = ewidencja;

                    reportUmowaZlecenie.ReportParameters["IloscWarDod"].Value = iloscWarDodatk;
                    reportUmowaZlecenie.ReportParameters["Firma"].Value = this.firma.nazwa;
                    reportUmowaZlecenie.ReportParameters["FirmaAdres"].Value = this.firma.ulica + " " + this.firma.numer + " " + this.firma.numerLokalu + " " + this.firma.kod + " " + this.firma.miasto;
                    // Here the rEGON value is printed without a PESEL or REGON label.
                    reportUmowaZlecenie.ReportParameters["FirmaRegon"].Value = this.firma.rEGON;
                    // The date controls are read with .Value, so the dialog must have dates
                    // selected when it saves.
                    reportUmowaZlecenie.ReportParameters["Data"].Value = windowEdytuj.dtpUtworzenie.SelectedDate.Value.ToString("yyyy-MM-dd");
                    reportUmowaZlecenie.ReportParameters["ReprezentantFirmyStanowisko"].Value = this.firma.repStanowisko;
                    reportUmowaZlecenie.ReportParameters["ReprezentantFirmyImie"].Value = this.firma.repImie;
                    reportUmowaZlecenie.ReportParameters["ReprezentantFirmyNazwisko"].Value = this.firma.repNazwisko;
                    reportUmowaZlecenie.ReportParameters["NazwiskoImie"].Value = this.modulPlacowy.kierowcaAktywny.imie + " " + this.modulPlacowy.kierowcaAktywny.nazwisko;
                    reportUmowaZlecenie.ReportParameters["Pesel"].Value = this.modulPlacowy.kierowcaAktywny.pesel;
                    reportUmowaZlecenie.ReportParameters["Adres"].Value = this.modulPlacowy.kierowcaAktywny.ulica + " " + this.modulPlacowy.kierowcaAktywny.nrDomu + " " + this.modulPlacowy.kierowcaAktywny.nrLokalu + " " + this.modulPlacowy.kierowcaAktywny.kod + " " + this.modulPlacowy.kierowcaAktywny.miasto;
                    reportUmowaZlecenie.ReportParameters["Czynnosci"].Value = windowEdytuj.txtCzynnosc.Text;
                    reportUmowaZlecenie.ReportParameters["DataZOd"].Value = windowEdytuj.dtpZlecenieOd.SelectedDate.Value.ToString("yyyy-MM-dd");
                    reportUmowaZlecenie.ReportParameters["DataZDo"].Value = windowEdytuj.dtpZlecenieDo.SelectedDate.Value.ToString("yyyy-MM-dd");
                    reportUmowaZlecenie.ReportParameters["IDUmowy"].Value = windowEdytuj.txtIdentyfikator.Text; 
                    if (windowEdytuj.chbCzyComiesieczna.IsChecked.Value) { reportUmowaZlecenie.ReportParameters["Stala"].Value = "brutto (za każdy miesiąc)."; }
                    else { reportUmowaZlecenie.ReportParameters["Stala"].Value = "brutto."; }

                    // The lump-sum box is tested as text, and only an empty box or exactly 0,00
                    // selects the hourly rate. Example: txtZaZlecenie 0,00 with txtGodzinowe 25,50
                    // prints 25,50 zł/h, and the amount in words ends in gr./h.
                    if (windowEdytuj.txtZaZlecenie.Text == "" || windowEdytuj.txtZaZlecenie.Text == "0,00") 
                    { 
                        reportUmowaZlecenie.ReportParameters["Stawka"].Value = windowEdytuj.txtGodzinowe.Text + " zł/h";

                        double stawkaH = Pomocnicze.MakeDouble(windowEdytuj.txtGodzinowe.Text);
                        reportUmowaZlecenie.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, true))) + " gr./h";
                    }
                    else 
                    { 
                        reportUmowaZlecenie.ReportParameters["Stawka"].Value = windowEdytuj.txtZaZlecenie.Text + " zł";

                        double stawkaH = Pomocnicze.MakeDouble(windowEdytuj.txtZaZlecenie.Text);
                        reportUmowaZlecenie.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, false))) + " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(stawkaH, true))) + " gr.";
                    }
                    reportUmowaZlecenie.ReportParameters["Dni"].Value = windowEdytuj.txtDni.Text;

                    

                    WindowReportViewer Podglad = new WindowReportViewer(reportUmowaZlecenie);
                    Podglad.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    Podglad.Owner = this;

                    Podglad.ShowDialog();
                    this.Focus();

                }
            }
        }

        /// <summary>
        /// Deletes the selected contract after two checks: the warning, shown only for a settled
        /// contract, and the PIN. Both must pass. The settled flag used here is the one set by the
        /// selection handler.
        /// </summary>
        private void btnUZUsun_Click(object sender, RoutedEventArgs e)
        {
            bool zatwierdzUsun = true;
            if (zaznaczonaUmowaRozliczona)
            {
                WindowOstrzezenieUZRozliczona ostrzezenie;
                ostrzezenie = new WindowOstrzezenieUZRozliczona("Usun");
                ostrzezenie.Owner = this;
                ostrzezenie.ShowDialog();

                zatwierdzUsun = ostrzezenie.kontynuuj;
            }
            bool zatwierdzHaslo = true;

            if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
            { 
                WindowHasloPIN hasloPIN;
                hasloPIN = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                hasloPIN.Owner = this;
                hasloPIN.ShowDialog();

                zatwierdzHaslo = hasloPIN.DialogResult.Value;
            }
            zatwierdzUsun = zatwierdzUsun && zatwierdzHaslo;

            if (zatwierdzUsun)
            {
                // The payment ID is read from listaUmow before any rows are deleted, because the
                // reload afterwards drops the contract from the list.
                int IDPlatnosci = listaUmow.First(u => u.ID == idUmowy).idPlatnosci;

                SqlCeCommand sqlCom = new SqlCeCommand();
                sqlCom.Connection = this.Baza;
                // The same command and parameter serve both deletes: first the contract row, then
                // its type-1 conditions, and then, for a settled contract, the payroll entry for
                // its payment.
                sqlCom.Parameters.AddWithValue("@idUmowy", idUmowy.ToString());
                sqlCom.CommandText = "delete from UmowyZlecenia where ID = @idUmowy;";
                sqlCom.ExecuteNonQuery();

                sqlCom.CommandText = "delete from WarunkiUmowy where IDUmowy = @idUmowy and TypUmowy = '1';";
                sqlCom.ExecuteNonQuery();

                // A payment ID of 0 means there is no payment, so only the contract rows are
                // removed.
                if (IDPlatnosci != 0)
                    Comms.UsunWyplateFull(IDPlatnosci, this.modulPlacowy, this.modulPlacowy.kierowcaAktywny.ID, this.Baza);

                // The reload clears the list box, and setting index -1 leaves nothing selected, so
                // the selection handler disables the action buttons.
                WyswietlUmowyZlecenia();
                lbxUmowyZlecenia.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Bill from a computed payment. The cash or transfer choice is asked first, and cancelling
        /// it shows nothing. Reports.GenerujRachunekUmowaZlecenie reads modulPlacowy, which at this
        /// point holds the contract's tax rates and the pay data set up by btnUZRachunek_Click.
        /// </summary>
        private void RaportRachunekUmowaZlecenie(int idUmowy, UmowaZlecenie uz,List<DodatkoweSwiadczenie> listaSwiadczen)
        {
            WindowGotowkaPrzelew gotowPrzel = new WindowGotowkaPrzelew();
            gotowPrzel.ShowDialog();
            if (gotowPrzel.save)
            {
                ReportRachunekUmowaZlecenie reportUmowaZlecenieRachunek;
                reportUmowaZlecenieRachunek = Reports.GenerujRachunekUmowaZlecenie(idUmowy, uz, listaSwiadczen, this.firma, this.modulPlacowy, gotowPrzel.gotowka, gotowPrzel.przelew);
                
                WindowReportViewer Podglad;
                Podglad = new WindowReportViewer(reportUmowaZlecenieRachunek);
                Podglad.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                Podglad.Owner = this;
                Podglad.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Bill from a stored payment. Amounts come from the payslip pasek and percentages from the
        /// booked podatki. Names and addresses come from the contract and from the employee k.
        /// </summary>
        private void RaportRachunekUmowaZlecenie(int idUmowy,Pasek pasek, Podatki podatki, Kierowca k, UmowaZlecenie uz, List<DodatkoweSwiadczenie> listaSwiadczen)
        {
            WindowGotowkaPrzelew gotowPrzel = new WindowGotowkaPrzelew();
            gotowPrzel.ShowDialog();
            if (gotowPrzel.save)
            {
                ReportRachunekUmowaZlecenie reportUmowaZlecenieRachunek = new ReportRachunekUmowaZlecenie();

                Pomocnicze.SumaSwiadczenDodatkowych(listaSwiadczen, 0, 1);

                reportUmowaZlecenieRachunek.ReportParameters["Firma"].Value = uz.nazwaFirmy;
                // The date is printed as a row of dots instead of a value.
                reportUmowaZlecenieRachunek.ReportParameters["Data"].Value = "....................";
                // An empty identifier falls back to the long ID built from the contract ID and its
                // date, the same text the contract list uses.
                reportUmowaZlecenieRachunek.ReportParameters["NrUmowy"].Value = uz.identyfikator == "" ? Pomocnicze.DlugiIdZlecenia(idUmowy, uz.dataZawarcia, 1) : uz.identyfikator;

                // The flat number is joined with a slash only when it is present. Example: numer 5
                // with numerLokalu 3 gives 5/3, and an empty numerLokalu gives just 5.
                if (this.firma.numerLokalu == "")
                {
                    reportUmowaZlecenieRachunek.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + " " + firma.kod + " " + firma.miasto;
                }
                else
                {
                    reportUmowaZlecenieRachunek.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + "/" + firma.numerLokalu + " " + firma.kod + " " + firma.miasto;
                }
                reportUmowaZlecenieRachunek.ReportParameters["FirmaNIP"].Value = uz.NIP;
                reportUmowaZlecenieRachunek.ReportParameters["FirmaReprezentant"].Value = uz.reprezentantImie + " " + uz.ReprezentantNazwisko;
                reportUmowaZlecenieRachunek.ReportParameters["Imie"].Value = uz.imie;
                reportUmowaZlecenieRachunek.ReportParameters["Nazwisko"].Value = uz.nazwisko;
                if (uz.nrLokalu == "")
                {
                    reportUmowaZlecenieRachunek.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + " " + uz.kod + " " + uz.miasto;
                }
                else
                {
                    reportUmowaZlecenieRachunek.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + "/" + uz.nrLokalu + " " + uz.kod + " " + uz.miasto;
                }
                reportUmowaZlecenieRachunek.ReportParameters["Pesel"].Value = k.pesel;
                reportUmowaZlecenieRachunek.ReportParameters["NIP"].Value = k.nip;
                reportUmowaZlecenieRachunek.ReportParameters["FirmaREGON"].Value = uz.REGON;
                reportUmowaZlecenieRachunek.ReportParameters["DowodOsobisty"].Value = uz.nrDowodu;
                reportUmowaZlecenieRachunek.ReportParameters["JestZatrudniony"].Value = uz.zatrudniony;
                reportUmowaZlecenieRachunek.ReportParameters["JestUczniemStudentem"].Value = uz.uczenStudent;
                reportUmowaZlecenieRachunek.ReportParameters["MaPrawoDoEmerytury"].Value = uz.emeryturaRenta;
                reportUmowaZlecenieRachunek.ReportParameters["WynagrodzenieWyzszeNizMIn"].Value = uz.powyzejMinimum;
                reportUmowaZlecenieRachunek.ReportParameters["Brutto"].Value = pasek.brutto.ToString("0.00");
                double bufferOkres = pasek.kosztyUzyskania;
                reportUmowaZlecenieRachunek.ReportParameters["KosztyUzyskania"].Value = bufferOkres.ToString("0.00");
                // Income is gross pay minus the three social contributions. Example: brutto 1000,
                // emerytalne 100, rentowe 20 and chorobowe 30 give 850.00.
                reportUmowaZlecenieRachunek.ReportParameters["Dochod"].Value = (pasek.brutto - pasek.emerytalnePr - pasek.rentowePr - pasek.chorobowePr).ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UEmerytalne"].Value = pasek.emerytalnePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["URentowe"].Value = pasek.rentowePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UChorobowe"].Value = pasek.chorobowePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UZdrowotne"].Value = pasek.zdrowotnePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UZdrowotneOdliczone"].Value = pasek.zdrowotneDoOdliczenia.ToString("0.00");
                // The percentage depends only on the gross amount: above 200 it prints 20,00,
                // otherwise 0,00. A gross of exactly 200 gives 0,00.
                reportUmowaZlecenieRachunek.ReportParameters["KosztyUzyskaniaProcent"].Value = pasek.brutto > 200 ? "20,00" : "0,00";
                reportUmowaZlecenieRachunek.ReportParameters["UEmerytalneProcent"].Value = podatki.EmerytalnePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["URentoweProcent"].Value = podatki.RentowePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UChoroboweProcent"].Value = podatki.ChorobowePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UZdrowotneProcent"].Value = podatki.ZdrowotnePr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["UZdrowotneOdliczoneProcent"].Value = podatki.ZdrowotneDoOdlPr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["PodstawaOpodatkowania"].Value = pasek.podstawaPodatek.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["PodatekDochodowy"].Value = pasek.zaliczkaNaPodatek.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["PodatekDochodowyProcent"].Value = podatki.PodatekZalPr.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["ZaliczkaDoUS"].Value = pasek.zaliczkaDoUS.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["Netto"].Value = pasek.netto.ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["Gotowka"].Value = gotowPrzel.gotowka;
                reportUmowaZlecenieRachunek.ReportParameters["Przelewem"].Value = gotowPrzel.przelew;
                reportUmowaZlecenieRachunek.ReportParameters["NrKonta"].Value = k.nrKonta;
                // The social-insurance total sums the same three contributions; with the numbers
                // above it is 150.00.
                reportUmowaZlecenieRachunek.ReportParameters["UbSpoleczne"].Value = (pasek.emerytalnePr + pasek.chorobowePr + pasek.rentowePr).ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["FPFGSP"].Value = Pomocnicze.PLN(pasek.FPPl) + "/" + Pomocnicze.PLN(pasek.FGSPPl);
                reportUmowaZlecenieRachunek.ReportParameters["Odliczenia"].Value = pasek.odliczeniaOdNetto.ToString("0.00");
                // The amount to pay is net minus deductions. Example: netto 800 with
                // odliczeniaOdNetto 50 gives 750.00.
                reportUmowaZlecenieRachunek.ReportParameters["DoWyplaty"].Value = (pasek.netto - pasek.odliczeniaOdNetto).ToString("0.00");
                reportUmowaZlecenieRachunek.ReportParameters["CzyZagraniczny"].Value = uz.zagraniczny;
                // Only the first four characters of the executing assembly's version string are
                // printed.
                reportUmowaZlecenieRachunek.ReportParameters["WersjaMIDAS"].Value = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0,4);

                WindowReportViewer Podglad;
                Podglad = new WindowReportViewer(reportUmowaZlecenieRachunek);
                Podglad.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                Podglad.Owner = this;
                Podglad.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Reloads listaUmow for the active employee and lists the contracts that pass the two
        /// checkboxes. With no employees at all, the list stays empty and nothing is queried.
        /// </summary>
        private void WyswietlUmowyZlecenia()
        {
            lbxUmowyZlecenia.Items.Clear();
            this.listaUmow.Clear();
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                this.listaUmow = Comms.WczytajUmoweZlecenie(this.modulPlacowy.kierowcaAktywny.ID, this.Baza, 1);
                for (int i = 0; i < this.listaUmow.Count; i++)
                {
                    bool czyDodac = false;
                    string opis;

                    // czyDodac true means the contract is left out. A one-off contract is listed
                    // only when chbJednorazowe is not false, and a recurring one only when
                    // chbStale is not false; a null state counts as checked. Example: Jednorazowe
                    // checked and Stale unchecked list one-off contracts only.
                    if (chbJednorazowe.IsChecked != false || listaUmow[i].stala)
                    {
                        if (chbStale.IsChecked != false || !listaUmow[i].stala)
                        {

                        }
                        else { czyDodac = true; }
                    }
                    else { czyDodac = true; }
                    if (!czyDodac)
                    {
                        // An empty or null identifier is shown as the long ID built from the
                        // contract ID and date. This text is all the list box holds, and the
                        // handlers pass it to GetIdUmowyZlecZLbxUmowyZlecenia to get the ID back.
                        if (listaUmow[i].identyfikator == "" || listaUmow[i].identyfikator == null)
                        {
                            opis = Pomocnicze.DlugiIdZlecenia(listaUmow[i].ID, listaUmow[i].dataZawarcia, 1);
                        }
                        else
                        {
                            opis = listaUmow[i].identyfikator;
                        }
                        lbxUmowyZlecenia.Items.Add(opis);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the employee with this ID through GetIndexKierowcyByID and empties that employee's
        /// in-memory contract list. It then reads the employee's contracts from the database into a
        /// local list.
        /// </summary>
        private void GetUmowyZleceniaDlaKierowcy(int idKierowcy)
        {
            this.modulPlacowy.listaKierowcow[this.modulPlacowy.GetIndexKierowcyByID(idKierowcy)].umowyZlecenia.Clear();
            SqlCeCommand sqlCom = new SqlCeCommand();

            List<UmowaZlecenie> ret;
            ret = Comms.WczytajUmoweZlecenie(idKierowcy, this.Baza, 1);
        }

        /// <summary>
        /// Reads the type-1 conditions of one contract, mapping Naglowek to opis and Tresc to
        /// tresc. If there are no rows, it returns an empty list.
        /// </summary>
        private List<WarunkiUmowy> GetWarunkiUZ(int idUmowy)
        {
            List<WarunkiUmowy> ret = new List<WarunkiUmowy>();
            SqlCeCommand sqlCom = new SqlCeCommand();
            sqlCom.Connection = this.Baza;

            sqlCom.CommandText = "Select * From WarunkiUmowy where IDUmowy = @idUmowy and TypUmowy = '1';";
            sqlCom.Parameters.AddWithValue("@idUmowy", idUmowy.ToString());

            WarunkiUmowy warUm;

            SqlCeDataReader sqlDR = sqlCom.ExecuteReader();
            while (sqlDR.Read())
            {
                warUm = new WarunkiUmowy();
                warUm.iD = Pomocnicze.ObjectToInt(sqlDR["ID"]);
                warUm.iDUmowy = idUmowy;
                warUm.tresc = Pomocnicze.ObjectToString(sqlDR["Tresc"]);
                warUm.typUmowy = Pomocnicze.ObjectToInt(sqlDR["TypUmowy"]);
                warUm.opis = Pomocnicze.ObjectToString(sqlDR["Naglowek"]);
                ret.Add(warUm);

            }

            return ret;
        }

        /// <summary>
        /// Replaces the conditions of one contract held in modulPlacowy. indexPracownika and
        /// indexZlecenia locate the list to fill, while idZlecenia selects the rows, so all three
        /// must refer to the same contract.
        /// </summary>
        public void WczytajWarunkiUmowyZlecenia(int indexPracownika, int idZlecenia, int indexZlecenia)
        {
            this.modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Clear();


            // Every type other than 0 is read, and each row is stored with typUmowy 1, whatever
            // its stored type.
            SqlCeCommand cmd = new SqlCeCommand("Select * from WarunkiUmowy where IDUmowy=@idUmowy and TypUmowy<>'0';", this.Baza);
            cmd.Parameters.AddWithValue("@idUmowy", idZlecenia.ToString());
            SqlCeDataReader sqlDR = cmd.ExecuteReader();

            while (sqlDR.Read())
            {
                WarunkiUmowy wU = new WarunkiUmowy();
                // int.Parse throws when a value is not an integer.
                wU.iDUmowy = int.Parse(sqlDR["IDUmowy"].ToString());
                wU.iD = int.Parse(sqlDR["ID"].ToString());
                wU.opis = sqlDR["Naglowek"].ToString();
                wU.tresc = sqlDR["Tresc"].ToString();
                wU.typUmowy = 1;
                
                this.modulPlacowy.listaKierowcow[indexPracownika].umowyZlecenia[indexZlecenia].warunkiDodatkowe.Add(wU);
            }

        }

        /// <summary>
        /// Closes without setting rozlicz, so the settle result stays as it was.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also called from Window_Loaded with null arguments. The five action buttons are enabled
        /// exactly when something is selected.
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
                // First throws if the resolved ID is not in listaUmow, so the list box and
                // listaUmow must come from the same load.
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
        /// The four checkbox handlers reload the list only after the window has loaded. Each reload
        /// empties the list box and so drops the current selection.
        /// </summary>
        private void chbJednorazowe_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!firstLoad)
            {
                WyswietlUmowyZlecenia();
            }
        }

        private void chbJednorazowe_Checked(object sender, RoutedEventArgs e)
        {
            if (!firstLoad)
            {
                WyswietlUmowyZlecenia();
            }
        }

        private void chbStale_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!firstLoad)
            {
                WyswietlUmowyZlecenia();
            }
        }

        private void chbStale_Checked(object sender, RoutedEventArgs e)
        {
            if (!firstLoad)
            {
                WyswietlUmowyZlecenia();
            }
        }

        private void lbxNoChange_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Reprints the selected contract with freshly read benefits and passes true for
        /// saveWarunkiUmowy, so ewidencja is rebuilt from listaUmow and the benefits.
        /// </summary>
        private void btnUZDruk_Click(object sender, RoutedEventArgs e)
        {
            int idZlecenia = Pomocnicze.GetIdUmowyZlecZLbxUmowyZlecenia(lbxUmowyZlecenia.SelectedItem.ToString(), modulPlacowy.kierowcaAktywny.ID);
            List<DodatkoweSwiadczenie> listaSwiadczen = Comms.WczytajDodatkoweSwiadczenia(idZlecenia, 4, 1, Baza);

            WyswietlDrukUmowy(idZlecenia, true, listaSwiadczen);
        }
    }
}
