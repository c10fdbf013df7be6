/*
 * Partial window code for payroll: company settings, the payment grid, the flat-rate panel,
 * absence marking, payment updates and a licence-file check. Company details go from the settings
 * text boxes into firma and the saved application settings. Payments load through Comms into the
 * "Platnosci" table of ewidencja, which dgPlatnosci shows. OldModyfikuj writes an edited payment
 * back to Baza, using the ID of the selected grid row. UpdatePanelRyczaltu and
 * OnNaniesDniSpecjalneClick share modulPlacowy and ListaDob: after absences are edited, ListaDob
 * is rebuilt and the panel is recalculated from it.
 */
using Microsoft.Win32;
using Microsoft.Xades;
using System.Windows.Controls;
using Midas.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.WinForms;
namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Copies each company field into the in-memory firma object, then into the saved settings.
        /// IsChecked.Value throws if the checkbox is in its indeterminate (null) state.
        /// </summary>
        private void OldbtnPotwierdzUstawienia_Click2(object sender, RoutedEventArgs e)//metoda obsługująca przycisk zatwierdzenia ustawień
        {
            firma.kod = txtKodFirmy.Text;
            firma.miasto = txtMiastoFirmy.Text;
            firma.nazwa = txtNazwaFirmy.Text;
            firma.nIP = txtNIPFirmy.Text;
            firma.numer = txtNumerFirmy.Text;
            firma.rEGON = txtREGONFirmy.Text;
            firma.telefon = txtTelefonFirmy.Text;
            firma.ulica = txtUlicaFirmy.Text;
            firma.email = txtEmailFirmy.Text;
            firma.konto = txtKontoFirmy.Text;
            firma.bank = txtBankFirmy.Text;
            firma.repImie = txtReprezentantFirmyImie.Text;
            firma.repNazwisko = txtReprezentantFirmyNazwisko.Text;
            firma.repStanowisko = txtReprezentantFirmyStanowisko.Text;
            firma.nazwaSkrocona = txtUNazwaSkrotowaFirmy.Text;
            firma.gmina = txtGminaFirmy.Text;
            firma.numerLokalu = txtNumerLokaluFirmy.Text;
            firma.czyOsobaFizyczna = chbFirmaOsobaFizyczna.IsChecked.Value;
            firma.osFizycznaNazwa = txtNazwaOsFiz.Text;
            firma.osFizycznaREGON = txtREGONOsFiz.Text;
            // The same text box values go into the user settings, but they persist across restarts
            // only once Save runs at the end of this method.
            Midas.Properties.Settings.Default.KodFirmy = txtKodFirmy.Text;
            Midas.Properties.Settings.Default.MiastoFirmy = txtMiastoFirmy.Text;
            Midas.Properties.Settings.Default.Firma = txtNazwaFirmy.Text;
            Midas.Properties.Settings.Default.NIPFirmy = txtNIPFirmy.Text;
            Midas.Properties.Settings.Default.NumerFirmy = txtNumerFirmy.Text;
            Midas.Properties.Settings.Default.REGONFirmy = txtREGONFirmy.Text;
            Midas.Properties.Settings.Default.TelefonFirmy = txtTelefonFirmy.Text;
            Midas.Properties.Settings.Default.AdresFirmy = txtUlicaFirmy.Text;
            Midas.Properties.Settings.Default.EmailFirmy = txtEmailFirmy.Text;
            Midas.Properties.Settings.Default.KontoFirmy = txtKontoFirmy.Text;
            Midas.Properties.Settings.Default.BankFirmy = txtBankFirmy.Text;
            Midas.Properties.Settings.Default.ReprezentantFirmyImie = txtReprezentantFirmyImie.Text;
            Midas.Properties.Settings.Default.ReprezentantFirmyNazwisko = txtReprezentantFirmyNazwisko.Text;
            Midas.Properties.Settings.Default.ReprezentantFirmyStanowisko = txtReprezentantFirmyStanowisko.Text;
            Midas.Properties.Settings.Default.FirmaGmina = txtGminaFirmy.Text;
            Midas.Properties.Settings.Default.FirmaNazwaSkrocona = txtUNazwaSkrotowaFirmy.Text;
            Midas.Properties.Settings.Default.NumerLokaluFirmy = txtNumerLokaluFirmy.Text;
            // The settings store the natural-person flag as an int, so the checkbox bool is
            // converted with Pomocnicze.Bool2Int.
            Midas.Properties.Settings.Default.FirmaOsobaFizyczna = Pomocnicze.Bool2Int(chbFirmaOsobaFizyczna.IsChecked.Value);
            Midas.Properties.Settings.Default.Save();

        }
        private void OldbtnListaPlacZatwierdzZmiany_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the "Platnosci" table from payments dated between start and stop, then binds
        /// dgPlatnosci to its default view. When kierowcaIstotny is true, only the active driver's
        /// ID is passed to the loader; otherwise the driver list stays empty. Any exception is
        /// shown in a message box, and the grid is still rebound to whatever rows were added before
        /// the failure.
        /// </summary>
        private void OldeSetPlatnosciDataGrid(DateTime start, DateTime stop, bool kierowcaIstotny)
        {
            try
            {
                DataRow newRow;
                int id;
                int indeks;
                List<Platnosci> lista;

                // Driver ID list handed to Comms.WczytajPlatnosciSpecialized; it holds one entry
                // only when kierowcaIstotny is true.
                List<int> drivers = new List<int>();
                if (kierowcaIstotny)
                {
                    drivers.Add(modulPlacowy.kierowcaAktywny.ID);
                    lista = Comms.WczytajPlatnosciSpecialized(drivers, start, stop, -1, 0, 0, Baza, ci);
                }
                else
                {
                    lista = Comms.WczytajPlatnosciSpecialized(drivers, start, stop, -1, 0, 0, Baza, ci);

                }
                // Clearing first means a reload replaces the rows instead of appending copies of
                // payments already shown.
                ewidencja.Tables["Platnosci"].Clear();
                for (int i = 0; i < lista.Count; i++)
                {
                    newRow = ewidencja.Tables["Platnosci"].NewRow();
                    id = lista[i].idDriver;
                    // GetIndexKierowcyByID gives -1 for a driver missing from
                    // modulPlacowy.listaKierowcow, and such payments are skipped, so every row
                    // shown can be labelled with a first and last name.
                    indeks = modulPlacowy.GetIndexKierowcyByID(id);
                    
                    if (indeks != -1)
                    {
                        newRow["DriverID"] = lista[i].idDriver;
                        newRow["Imie"] = modulPlacowy.listaKierowcow[indeks].imie;
                        newRow["Nazwisko"] = modulPlacowy.listaKierowcow[indeks].nazwisko;
                        // The date is stored as a short date string in the current culture, not as
                        // a DateTime.
                        newRow["Data"] = lista[i].data.ToShortDateString();
                        newRow["PensjaZasadnicza"] = lista[i].placaZasadnicza;
                        newRow["DodatekFunkcyjny"] = lista[i].dodatekFunkcyjny;
                        newRow["DodatekStazowy"] = lista[i].dodatekStazowy;
                        newRow["Norma"] = lista[i].norma;
                        newRow["ZaNadgodziny"] = lista[i].zaNadgodziny;
                        newRow["ZaSameNadgodziny"] = lista[i].zaSameNadgodziny;
                        newRow["ZaDyzury"] = lista[i].zaDyzury;
                        newRow["ZaNiS"] = lista[i].zaNiS;
                        newRow["ZaChorobowe"] = lista[i].zaChorobowe;
                        newRow["ZaUrlopy"] = lista[i].zaUrlopy;
                        newRow["Premia"] = lista[i].premia;
                        newRow["SkladkaZUS"] = lista[i].skladkiZUS;
                        newRow["DniNominalne"] = lista[i].dniNominalne;
                        newRow["ChoroboweFP"] = lista[i].choroboweFP;
                        newRow["ChoroboweZUS"] = lista[i].choroboweZUS;
                        newRow["Nadgodziny"] = lista[i].nadgodziny;
                        newRow["ID"] = lista[i].id;
                        newRow["Dodatki"] = lista[i].drobiazgi;
                        ewidencja.Tables["Platnosci"].Rows.Add(newRow);
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(e.ToString());
            }
            // Rebinding sits outside the try, so the grid refreshes even when loading stopped
            // partway.
            dgPlatnosci.ItemsSource = ewidencja.Tables["Platnosci"].DefaultView;
            dgPlatnosci.Items.Refresh();
        }
        private void Oldbutton1_Click(object sender, RoutedEventArgs e)
        {
            // The range runs from 1970-01-01 (parsed with culture ci) up to now, with
            // kierowcaIstotny false, so all stored payments in that span are requested.
            DateTime time1 = DateTime.Parse("1970-01-01", ci);
            DateTime time2 = DateTime.Now;
            OldeSetPlatnosciDataGrid(time1, time2, false);
        }
        private void OldbtnPelnaListaPlac_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Refreshes the flat-rate panel labels and text boxes from modulPlacowy. When przelicz is
        /// greater than zero, the module is first rebuilt from ListaDob starting at the date in
        /// lblStart; with zero or less, the current values are only redisplayed. It ends by calling
        /// MoveToPayments.
        /// </summary>
        public void UpdatePanelRyczaltu(int przelicz)
        {
            if (przelicz > 0)
            {
                // The period start is parsed from the label text; text that is not a valid date
                // throws FormatException out of this method.
                PrzygotujModulPlacowy(ListaDob, DateTime.Parse(lblStart.Content.ToString()));
            }
            lblERPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            lblERPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            // When pasek.sztuczna is set, both amounts are rewritten with the " (podw.)" suffix,
            // replacing the plain text set just above.
            if (modulPlacowy.pasek.sztuczna)
            {
                lblERPlaca.Content = Pomocnicze.PLN(modulPlacowy.pasek.brutto) + " (podw.)";
                lblERPlacaNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto) + " (podw.)";
            }
            txtERDniNominalne.Text = modulPlacowy.pensjaSzczegoly.dniNominalne.ToString();
            // Each sick-leave box shows the sum of its two counters, for example chorobowe100 of 3
            // plus chorobowe100ZUS of 2 displays 5.
            txtERChorobowe100.Text = (modulPlacowy.aktywne.chorobowe100 + modulPlacowy.aktywne.chorobowe100ZUS).ToString();
            txtERChorobowe70.Text = (modulPlacowy.aktywne.chorobowe70 + modulPlacowy.aktywne.chorobowe70ZUS).ToString();
            txtERChorobowe80.Text = (modulPlacowy.aktywne.chorobowe80 + modulPlacowy.aktywne.chorobowe80ZUS).ToString();
            // The absence, leave, overtime and duty values are minute counts, turned into time
            // text by Pomocnicze.Minuty2Time.
            txtERNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time( modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona);
            txtERNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona);
            txtERUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopWypoczynkowy);
            txtERUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopOkolicznosciowy);
            txtERUrlopBezplatny.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.urlopBezplatny);
            txtERNadgodziny100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny100);
            txtERNadgodziny50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.nadgodziny50);
            txtERDyzur100.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur100);
            txtERDyzur50.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.dyzur50);
            txtERNiedzielnoSwiateczne.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.godzinyNiS);
            // The medium-period hours are shown net of godzinyNiS and clamped at zero, so 600
            // minus 720 minutes shows 0 rather than -120.
            txtERSredniookresowe.Text = Pomocnicze.Minuty2Time(Math.Max(modulPlacowy.aktywne.godzinySrednioOkresowe - modulPlacowy.aktywne.godzinyNiS,0));
            txtERPrzestoj.Text = Pomocnicze.Minuty2Time(modulPlacowy.aktywne.Przestoj);
            MoveToPayments();
        }

        private void OldcmbFirms_SelectionChanged(object sender, System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {
        }
        /// <summary>
        /// Returns true when the absence lists are judged different. If exactly one list is empty,
        /// it returns true at once; if both are empty, the loop is skipped and it returns false.
        /// Otherwise, each entry of lista1 must match some entry of lista2 on start, stop and typ.
        /// The first unmatched entry ends the scan with true. Only lista1 is checked against
        /// lista2, so lista1 [A] against lista2 [A, B] returns false.
        /// </summary>
        private bool OldCzyListySieRoznia(List<Nieobecnosc> lista1, List<Nieobecnosc> lista2)
        {
            bool identyczne = true;
            if ((lista1.Count == 0) != (lista2.Count == 0))
            {
                return true;
            }
            for (int i = 0; i < lista1.Count; i++)
            {
                for (int j = 0; j < lista2.Count; j++)
                {
                    // The flag is cleared before each candidate and is set back to true only when
                    // a match breaks the inner loop. If no candidate matches, it stays false.
                    identyczne = false;
                    if (lista1[i].start == lista2[j].start && lista1[i].stop == lista2[j].stop && lista1[i].typ == lista2[j].typ)
                    {
                        identyczne = true;
                        break;
                    }
                }
                if (!identyczne)
                {
                    break;
                }
            }

            return !identyczne;
        }

        /// <summary>
        /// Opens the special-days calendar for the lblStart–lblStop period. The calendar gets the
        /// driver's stored absences and the absences derived from modulPlacowy.listaDob. When these
        /// differ, the user's OK or Cancel chooses whether List2Appointments gets true or false.
        /// After the dialog closes with save set, the edited absences are applied to ListaDob and
        /// the panel is recalculated.
        /// </summary>
        private void OnNaniesDniSpecjalneClick(object sender, EventArgs e)
        {
            windowSpecialDays2 = new WindowSpecialDays2(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci), modulPlacowy.listaDob);
            windowSpecialDays2.Owner = this;
            windowSpecialDays2.cldrSpecialDays.listOfAbsences = modulPlacowy.kierowcaAktywny.listaNieobecnosci;
            windowSpecialDays2.cldrSpecialDays.listofAbsencesFromDays = Pomocnicze.NaniesNieobecnosciZListyDni(modulPlacowy.listaDob);
            // The absences derived from the day list are passed as lista1, so the comparison is
            // driven by them.
            if (OldCzyListySieRoznia(windowSpecialDays2.cldrSpecialDays.listofAbsencesFromDays, windowSpecialDays2.cldrSpecialDays.listOfAbsences))
            {
                if (System.Windows.MessageBox.Show("Nieobecności na liście ewidencyjnej różnią się od tych w liście nieobecności kierowcy. Czy nadpisać?", "Nieobecności", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    windowSpecialDays2.cldrSpecialDays.List2Appointments(true);
                }
                else
                {
                    windowSpecialDays2.cldrSpecialDays.List2Appointments(false);
                }
            }
            else
            {
                windowSpecialDays2.cldrSpecialDays.List2Appointments();
            }

            // ShowDialog blocks until the window closes, so save is read only after the user has
            // finished.
            windowSpecialDays2.ShowDialog();
            if (windowSpecialDays2.save)
            {

                // Marks the edited absences onto the days of ListaDob within the displayed period.
                ListaDob = NaniesNieobecnosci(windowSpecialDays2.cldrSpecialDays.listOfAbsences, DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci), ListaDob);
                // The grid is refilled from the marked days, so a later cell edit does not read
                // the old absences back into ListaDob.
                WypelnijDataSet2(ListaDob);
                zmieniono = 1;
                // The driver's in-memory absences are replaced whatever the answer to the next
                // prompt; only OK saves them through ZmienNieobecnosci.
                modulPlacowy.kierowcaAktywny.listaNieobecnosci = windowSpecialDays2.cldrSpecialDays.listOfAbsences;
                if (System.Windows.MessageBox.Show("Czy chcesz zaktualizować nieobecności kierowcy: " + modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko, "Uaktualnij nieobecności", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    ZmienNieobecnosci(modulPlacowy.kierowcaAktywny.listaNieobecnosci, modulPlacowy.kierowcaAktywny.ID);
                }

                // Passes 1 so the panel is recalculated from the updated ListaDob, not just
                // redisplayed.
                UpdatePanelRyczaltu(1);
            }
        }
        /// <summary>
        /// Asks before saving: OK writes the edited payment through OldModyfikuj, and Cancel calls
        /// OnRejectPlatnoscChangesClicked with null sender and arguments.
        /// </summary>
        private void OldOnModifyPlatnoscClicked(object sender, EventArgs e)
        {
            if (System.Windows.MessageBox.Show("Czy chcesz zapisać zmiany?", "Zapisanie nowej płatności", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                OldModyfikuj();
            }
            else
            {
                OnRejectPlatnoscChangesClicked(null, null);
            }
        }

        /// <summary>
        /// Prefills the report filters with the payroll module's period, turns on summary mode and
        /// selects the first settlement type.
        /// </summary>
        private void OldRaportRozliczenieRyczaltowWypelnij()
        {
            dtpPROd.SelectedDate = modulPlacowy.poczatek;
            dtpPRDo.SelectedDate = modulPlacowy.koniec;
            chbPRsumarycznie.IsChecked = true;
            cmbPRRozliczenie.SelectedIndex = 0;
        }
        /// <summary>
        /// Clears the RozliczenieRyczaltow table of ewidencja.
        /// </summary>
        private void OldRaportFullRozliczenieDataSet(List<RozliczenieRyczaltu> lista)
        {
            ewidencja.Tables["RozliczenieRyczaltow"].Clear();
            ewidencja.Tables["RozliczenieRyczaltow"].NewRow();
        }
        /// <summary>
        /// Unchecks the other report ribbon buttons and switches tcPlace to tab index 7, so the tab
        /// order in the window layout must keep that index on the right tab.
        /// </summary>
        private void OldOnRaportRozliczenieRyczaltow(object sender, ExecutedRoutedEventArgs args)
        {
            rbbRaportySkladki.IsChecked = false;
            rbbRaportyDoWyplaty.IsChecked = false;
            rbbRaportySzczegoly.IsChecked = false;
            rbbRaportyPodstawa.IsChecked = false;
            rbbRaportyKsiegowy.IsChecked = false;
            rbbRaportySzczegoly2.IsChecked = false;
            tcPlace.SelectedIndex = 7;
            if (dtpPRDo.SelectedDate != null && dtpPROd.SelectedDate != null)
            {
                int indeksRodzaju = cmbPRRozliczenie.SelectedIndex;
            }
        }
        /// <summary>
        /// Builds a Platnosci record from the payment edit boxes and from modulPlacowy, then
        /// updates the database row whose ID is taken from the selected grid row. Count fields are
        /// parsed as doubles and cast to int, which truncates toward zero, so 2.7 becomes 2.
        /// </summary>
        private void OldModyfikuj()
        {
            Platnosci p = new Platnosci();
            // A missing date in dtpPlatnosciData throws here, before the try, so this method's
            // handler does not catch it.
            p.data = dtpPlatnosciData.SelectedDate.Value;
            p.choroboweFP = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweFP.Text);
            p.choroboweZUS = (int)Pomocnicze.ObjectToDouble(txtPlatnoscChoroboweZUS.Text);
            p.dniNominalne = (int)Pomocnicze.ObjectToDouble(txtPlatnoscDniNominalne.Text);
            p.dodatekFunkcyjny = Pomocnicze.ObjectToDouble(txtPlatnoscDFunkcyjny.Text);
            p.dodatekStazowy = Pomocnicze.ObjectToDouble(txtPlatnoscDStazowy.Text);
            p.dodatki = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            p.drobiazgi = Pomocnicze.ObjectToDouble(txtPlatnosciDodatki.Text);
            p.nadgodziny = (int)Pomocnicze.ObjectToDouble(txtPlatnoscNadgodziny.Text);
            p.norma = (int)Pomocnicze.ObjectToDouble(txtPlatnoscNorma.Text);
            p.placaZasadnicza = Pomocnicze.ObjectToDouble(txtPlatnoscPZasadnicza.Text);
            p.premia = Pomocnicze.ObjectToDouble(txtPlatnoscPremia.Text);
            p.skladkiZUS = Pomocnicze.ObjectToDouble(txtPlatnosciSkladkaZUS.Text);
            p.zaChorobowe = Pomocnicze.ObjectToDouble(txtPlatnoscZaChorobowe.Text);
            p.zaNadgodziny = Pomocnicze.ObjectToDouble(txtPlatnoscZaNadgodziny.Text);
            // These amounts and the start/stop period come from the current calculation in
            // modulPlacowy, not from the edit boxes.
            p.zaSameNadgodziny = modulPlacowy.pensjaSzczegoly.zaSameNadgodziny;
            p.zaDyzury = modulPlacowy.pensjaSzczegoly.zaDyzury;
            p.wyrownanie = modulPlacowy.pensjaSzczegoly.wyrownanie;
            p.zaNiS = modulPlacowy.pensjaSzczegoly.zaNiS;
            p.zaUrlopy = Pomocnicze.ObjectToDouble(txtPlatnoscZaUrlopy.Text);
            p.start = modulPlacowy.aktywne.start;
            p.stop = modulPlacowy.aktywne.stop;
            p.nocne = modulPlacowy.pensjaSzczegoly.nocne;
            p.macierzynski = modulPlacowy.pensjaSzczegoly.macierzynski;
            // A row must be selected. With none, selected is null and the next line throws outside
            // the try.
            DataRowView selected = (DataRowView)dgPlatnosci.SelectedItem;
            // The update targets the ID at column position 18 of the bound row, so the "Platnosci"
            // table's column order must keep that index on the payment ID.
            string selectedID = selected.Row.ItemArray[18].ToString();
            SqlCeCommand komenda = new SqlCeCommand();
            try
            {
                komenda.Connection = Baza;
                komenda.CommandText = "update Platnosci set Data = @Data, PensjaZasadnicza = @PensjaZasadnicza, DodatekFunkcyjny = @DodatekFunkcyjny, DodatekStazowy = @DodatekStazowy, Norma = @Norma" +
                ", ZaNadgodziny = @ZaNadgodziny, ZaNiS = @ZaNiS, ZaSameNadgodziny = @ZaSameNadgodziny, ZaDyzury = @ZaDyzury, ZaChorobowe = @ZaChorobowe, ZaUrlopy = @ZaUrlopy" +
                ", Premia = @Premia, SkladkaZUS = @SkladkaZUS, Dodatki = @Dodatki, DniChoroboweFP = @DniChoroboweFP, DniChoroboweZUS = @DniChoroboweZUS, Wyrownanie = @Wyrownanie, Nadgodziny = @Nadgodziny" +
                ", Nocne = @Nocne, DataStart = @DataStart, DataStop = @DataStop, DniNominalne = @DniNominalne, DriverID = @DriverID, Macierzynski = @Macierzynski where ID = @ID;";
                // Each value is sent as text made by ToString in the current culture, so numbers
                // and dates reach the database in that culture's format.
                komenda.Parameters.AddWithValue("@Data", p.data.ToString());
                komenda.Parameters.AddWithValue("@PensjaZasadnicza", p.placaZasadnicza.ToString());
                komenda.Parameters.AddWithValue("@DodatekFunkcyjny", p.dodatekFunkcyjny.ToString());
                komenda.Parameters.AddWithValue("@DodatekStazowy", p.dodatekStazowy.ToString());
                komenda.Parameters.AddWithValue("@Norma", p.norma.ToString());
                komenda.Parameters.AddWithValue("@ZaNadgodziny", p.zaNadgodziny.ToString());
                komenda.Parameters.AddWithValue("@ZaNiS", p.zaNiS.ToString());
                komenda.Parameters.AddWithValue("@ZaSameNadgodziny", p.zaSameNadgodziny.ToString());
                komenda.Parameters.AddWithValue("@ZaDyzury", p.zaDyzury.ToString());
                komenda.Parameters.AddWithValue("@ZaChorobowe", p.zaChorobowe.ToString());
                komenda.Parameters.AddWithValue("@ZaUrlopy", p.zaUrlopy.ToString());
                komenda.Parameters.AddWithValue("@Premia", p.premia.ToString());
                komenda.Parameters.AddWithValue("@SkladkaZUS", p.skladkiZUS.ToString());
                komenda.Parameters.AddWithValue("@Dodatki", p.drobiazgi.ToString());
                komenda.Parameters.AddWithValue("@DniChoroboweFP", p.choroboweFP.ToString());
                komenda.Parameters.AddWithValue("@DniChoroboweZUS", p.choroboweZUS.ToString());
                komenda.Parameters.AddWithValue("@Wyrownanie", p.wyrownanie.ToString());
                komenda.Parameters.AddWithValue("@Nadgodziny", p.nadgodziny.ToString());
                komenda.Parameters.AddWithValue("@Nocne", p.nocne.ToString());
                komenda.Parameters.AddWithValue("@DataStart", p.start.ToString());
                komenda.Parameters.AddWithValue("@DataStop", p.stop.ToString());
                komenda.Parameters.AddWithValue("@DniNominalne", p.dniNominalne.ToString());
                // DriverID is set to the active driver, so saving also assigns the row to that
                // driver.
                komenda.Parameters.AddWithValue("@DriverID", modulPlacowy.kierowcaAktywny.ID.ToString());
                komenda.Parameters.AddWithValue("@Macierzynski", p.macierzynski.ToString());
                komenda.Parameters.AddWithValue("@ID", selectedID);
                // Failures are only shown in a message box; the caller is not told whether the
                // update happened.
                komenda.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                System.Windows.MessageBox.Show(exp.ToString());
            }
        }
        /// <summary>
        /// Decides whether the program may run, based on a licence data file in the common
        /// application data folder. The serial number is normalised, hashed with OldComputeMD5Hash,
        /// and used to read the file through OldPrawaZPliku. A previously downloaded copy is
        /// promoted first. If reading throws, yields no fields, or OldCzyWolnoOdpalic refuses, a
        /// fresh copy is downloaded and checked once more. It returns false when the download or
        /// the second check fails.
        /// </summary>
        private bool OldPrawaAktualizacji()
        {
            // Removes hyphens, upper-cases, then trims, so " ab-cd " becomes "ABCD" before
            // hashing.
            string key = serialNumber.Replace("-", "").ToUpper().Trim();
            string val = OldComputeMD5Hash(key);
            string wspolneFoldery = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string[] ms = new string[0];
            bool wyjatek = false;
            bool pomyslnieZaladowano = true;
            // midas2.dat is the downloaded copy. When midas.dat exists, File.Replace moves
            // midas2.dat into its place and keeps the previous midas.dat as midasX.dat. Otherwise
            // midas2.dat is copied and left where it is.
            if (File.Exists(wspolneFoldery + @"\Fennonor\Midas\midas2.dat"))
            {
                if (File.Exists(wspolneFoldery + @"\Fennonor\Midas\midas.dat"))
                {
                    File.Replace(wspolneFoldery + @"\Fennonor\Midas\midas2.dat", wspolneFoldery + @"\Fennonor\Midas\midas.dat", wspolneFoldery + @"\Fennonor\Midas\midasX.dat");
                }
                else
                {
                    File.Copy(wspolneFoldery + @"\Fennonor\Midas\midas2.dat", wspolneFoldery + @"\Fennonor\Midas\midas.dat");
                }
            }
            try
            {
                // Any exception while reading is recorded rather than thrown, and it leads to the
                // download branch below.
                ms = OldPrawaZPliku(wspolneFoldery + @"\Fennonor\Midas\midas.dat", val);
            }
            catch (Exception)
            {
                wyjatek = true;
            }
            if (wyjatek || ms.Length == 0 || !OldCzyWolnoOdpalic(ms, dataWersji))
            {
                // The download is saved as midas2.dat, so the next call promotes it to midas.dat
                // at the top of this method.
                pomyslnieZaladowano = OldDownloadFile(@"http://www.updates-server.example/aktualizacje/midas.dat", wspolneFoldery + @"\Fennonor\Midas\midas2.dat");
                if (!pomyslnieZaladowano)
                {
                    return false;
                }
                // This second read is outside any try, so an exception from it leaves the method.
                ms = OldPrawaZPliku(wspolneFoldery + @"\Fennonor\Midas\midas2.dat", val);
                if (ms.Length == 0 || !OldCzyWolnoOdpalic(ms, dataWersji))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the licence fields by position, so ms needs at least four entries. ms[3] equal to
        /// "1" refuses at once. Otherwise the year of ms[1], or failing that the year of ms[2],
        /// must be at least the year of dataAkt; months and days are ignored. For example, if ms[1]
        /// falls in the year before dataAkt's year and ms[2] in the year after, ms[1] fails, ms[2]
        /// passes, and the result is true.
        /// </summary>
        private bool OldCzyWolnoOdpalic(string[] ms, DateTime dataAkt)
        {
            if (ms[3] == "1")
            {
                return false;
            }
            DateTime dataWLicencji = Pomocnicze.ObjectToDateTime(ms[1]);
            if (dataWLicencji.Year >= dataAkt.Year)
            {
                return true;
            }
            else
            {
                DateTime dataSwietnosci = Pomocnicze.ObjectToDateTime(ms[2]);
                if (dataSwietnosci.Year >= dataAkt.Year)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
