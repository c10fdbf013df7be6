/*
 * Holds two groups of MainWindow handlers: company-settings handlers and a payroll bank-transfer
 * export. The settings handlers switch the company form between firm and natural-person labels,
 * rewrite the tax-office ID on the loaded employees and store each change through Comms, and put a
 * chosen certificate path into a text box. OnMultiCashClickedBZWBK checks the payer's account
 * number and each payroll position's name, address and account. It builds parallel lists of
 * transfer fields for the complete positions and writes them as a pipe-separated file in the
 * Windows-1250 encoding. Dialog windows whose static flags are read and then reset after
 * ShowDialog decide whether a plain-text report of the missing data is saved, whether the export
 * runs, or both.
 */
using System;
using System.IO;
using System.Windows;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Linq;
using Microsoft.Windows.Controls.Ribbon;
using Midas.Properties;
using Microsoft.Xades;

namespace Midas {
    public partial class MainWindow : RibbonWindow {
        #region
        /// <summary>
        /// Switches the company form to natural-person mode: the name, REGON and short-name labels
        /// are relabelled as first name, PESEL and surname, and the extra REGON and name fields for
        /// a natural person are shown.
        /// </summary>
        private void chbFirmaOsobaFizyczna_Checked(object sender, RoutedEventArgs e) {
            NazwaFirmyLabel.Content = "Imię";
            REGONPeselLabel.Content = "PESEL";
            lblNazwaSkroconaNazwisko.Content = "Nazwisko";
            txtREGONOsFiz.Visibility = Visibility.Visible;
            lblREGONosfiz.Visibility = Visibility.Visible;
            txtNazwaOsFiz.Visibility = Visibility.Visible;
            lblNAZWAosfiz.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Reverses the Checked handler. Hidden, not Collapsed, keeps the extra fields' layout
        /// space reserved, so the form does not shift when the checkbox toggles.
        /// </summary>
        private void chbFirmaOsobaFizyczna_Unchecked(object sender, RoutedEventArgs e) {
            NazwaFirmyLabel.Content = "Nazwa firmy";
            REGONPeselLabel.Content = "REGON";
            lblNazwaSkroconaNazwisko.Content = "Nazwa skrócona (ZUS)";
            txtREGONOsFiz.Visibility = Visibility.Hidden;
            lblREGONosfiz.Visibility = Visibility.Hidden;
            txtNazwaOsFiz.Visibility = Visibility.Hidden;
            lblNAZWAosfiz.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Passes the typed text through Pomocnicze.ZapisCzasu and writes the result back into the
        /// same box.
        /// </summary>
        private void txtUPPoczatekPracy_TextChanged(object sender, EventArgs e) {
            txtUPPoczatekPracy.Text = Pomocnicze.ZapisCzasu(txtUPPoczatekPracy.Text);
        }
        /// <summary>
        /// After OK, gives every loaded employee the tax office stored in
        /// Settings.Default.DefaultUrzadSkarbowy. Each one is changed in memory and then saved
        /// through Comms.ZmienKierowce with Baza.
        /// </summary>
        private void btnUSDomyslnyWszystkim_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("UWAGA: Ta operacja zmieni wszystkim pracownikom Urząd Skarbowy na aktualnie wybrany jako domyślny. Czy chcesz kontynuować?", "Zmiana w pracownikach", MessageBoxButton.OKCancel) == MessageBoxResult.OK) {
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++) {
                    modulPlacowy.listaKierowcow[i].IDUS = Settings.Default.DefaultUrzadSkarbowy;
                    Comms.ZmienKierowce(modulPlacowy.listaKierowcow[i].ID, modulPlacowy.listaKierowcow[i], Baza);
                }
            }
        }
        /// <summary>
        /// After OK, looks up the tax office for each employee's town of residence and saves it.
        /// Employees whose town is empty, or whose town finds no office, keep their current IDUS.
        /// </summary>
        private void btnUSWgMiastaWszystkim_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("UWAGA: Ta operacja zmieni pracownikom Urząd Skarbowy na Urząd Skarbowy z miasta podanego jako miasto zameldowania dla danego pracownika. Czy chcesz kontynuować?", "Zmiana w pracownikach", MessageBoxButton.OKCancel) == MessageBoxResult.OK) {
                for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++) {
                    if (modulPlacowy.listaKierowcow[i].miasto.Length != 0) {
                        // The lookup goes through Dane, while the save below goes through Baza. A
                        // result of -1 means no office was found for the town.
                        int idus = Comms.WczytajIDUSWgMiasta(modulPlacowy.listaKierowcow[i].miasto, Dane);
                        if (idus != -1) {
                            modulPlacowy.listaKierowcow[i].IDUS = idus;
                            Comms.ZmienKierowce(modulPlacowy.listaKierowcow[i].ID, modulPlacowy.listaKierowcow[i], Baza);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets the user choose a .p12 or .pfx certificate file and puts its path into
        /// txtSciezkaCert.
        /// </summary>
        private void btnZmienSciezke_Click(object sender, RoutedEventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Select file";
            dlg.Multiselect = false;
            dlg.Filter = "Plik certyfikatu(*.p12, *.pfx)|*.p12;*.pfx|Wszystkie pliki(*.*)|*.*";
            // The dialog result is not checked. If the dialog is cancelled, FileName is an empty
            // string, and that empty string is written into the box.
            dlg.ShowDialog();
            txtSciezkaCert.Text = dlg.FileName;
        }
        #endregion
        //eksport//
        #region
        private void OnMultiCashClickedBZWBK(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
        {
            // The export is refused in the demo build and when WERSJAVIGGEN is false. Neither
            // check touches any state before returning.
            if (this.isDemo)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji demo");
                return;
            }
            if (!this.WERSJAVIGGEN)
            {
                MessageBox.Show("Funkcja nieaktywna. W celu aktywacji proszę skontaktować się z Działem Obsługi Klienta.");
                return;
            }

            // The payer's missing fields are gathered fresh on each run. The only payer field
            // checked is the account number, compared with an empty string.
            brakujaceDaneZleceniodawcy.Clear();
            if (firma.konto == "")
            {
                brakujaceDaneZleceniodawcy.Add("numer konta");
            }

            // Called before any raportyZbiorcze list is read. The loop below assumes
            // listaKierowcow and listaWyplat match by index, with count taken from listaKierowcow.
            this.RaportListaPlacZOkna2(0, false);

            // idValue and typPrzelewu go into the header line, and eftType goes to the Reports
            // call. The six lists declared next are filled in step, one entry per complete
            // position, in payroll order.
            int idValue = 2, eftType = 5, count = this.raportyZbiorcze.listaKierowcow.Count;
            string zleceniodawcaRachunek = this.firma.konto;
            List<string> datyRealizacji = new List<string>(), rachunkiOdbiorcow = new List<string>(), nazwyOdbiorcow = new List<string>(), adresyOdbiorcow = new List<string>();
            List<double> przelewKwotyNetto = new List<double>();
            List<string> tytulyPrzelewow = new List<string>();
            // These counters are fields and are reset here. licznikBlednychKierowcow is later
            // subtracted from count to give the number of transfer lines.
            licznikBlednychKierowcow = 0;
            licznikPozycji = 0;

            string typPrzelewu = "4120414";
            List<string> listaBlednychKierowcow = new List<string>();
            string stringBlednychKierowcow = "";

            // Each position is either recorded as faulty, with its missing fields listed, or
            // turned into one transfer. It is never both, so the transfer lists end up with count
            // - licznikBlednychKierowcow entries.
            for (int i = 0; i < count; i++)
            {
                // Reset for each position, so the missing-field list only describes the current
                // employee. An empty string counts as missing; the apartment number is optional
                // and not checked.
                brakujaceDaneKontrahenta.Clear();
                licznikPozycji++;
                //sprawdzenie czy modul ma podane wszystkie potrzebne dane kierowcy
                //imię
                if (this.raportyZbiorcze.listaKierowcow[i].imie == "")
                {
                    brakujaceDaneKontrahenta.Add("imię");
                }
                //nazwisko
                if (this.raportyZbiorcze.listaKierowcow[i].nazwisko == "")
                {
                    brakujaceDaneKontrahenta.Add("nazwisko");
                }
                //ulica
                if (this.raportyZbiorcze.listaKierowcow[i].ulica == "")
                {
                    brakujaceDaneKontrahenta.Add("ulica");
                }
                //numer domu
                if (this.raportyZbiorcze.listaKierowcow[i].nrDomu == "")
                {
                    brakujaceDaneKontrahenta.Add("numer domu");
                }
                //miasto
                if (this.raportyZbiorcze.listaKierowcow[i].miasto == "")
                {
                    brakujaceDaneKontrahenta.Add("miasto");
                }
                //kod pocztowy
                if (this.raportyZbiorcze.listaKierowcow[i].kod == "")
                {
                    brakujaceDaneKontrahenta.Add("kod pocztowy");
                }
                //nr konta
                if (this.raportyZbiorcze.listaKierowcow[i].nrKonta == "")
                {
                    brakujaceDaneKontrahenta.Add("numer konta");
                }

                #region
                //ustawianie brakujących danych i dodawanie przelewu
                stringBlednychKierowcow = "";

                //brakujące dane
                if (brakujaceDaneKontrahenta.Count != 0)
                {
                    //imie i nazwisko
                    string imieStr = "", nazwiskoStr = "";
                    // Empty names are replaced with placeholder text so the report line still
                    // identifies the position. The line has the form "name surname: field, field".
                    if (this.raportyZbiorcze.listaKierowcow[i].imie == "")
                    {
                        imieStr = "brak imienia";
                    }
                    else
                    {
                        imieStr = raportyZbiorcze.listaKierowcow[i].imie;
                    }
                    if (raportyZbiorcze.listaKierowcow[i].nazwisko == "")
                    {
                        nazwiskoStr = "brak nazwiska";
                    }
                    else
                    {
                        nazwiskoStr = raportyZbiorcze.listaKierowcow[i].nazwisko;
                    }

                    //dodawanie do listy z brakującymi danymi
                    stringBlednychKierowcow += stringBlednychKierowcow + imieStr + " " + nazwiskoStr + ": ";
                    // The fields are joined with ", ", with no separator after the last one. The
                    // caller later adds the list number and the final full stop.
                    for (int j = 0; j < brakujaceDaneKontrahenta.Count; j++)
                    {
                        stringBlednychKierowcow += brakujaceDaneKontrahenta[j];
                        if (j != brakujaceDaneKontrahenta.Count - 1)
                        {
                            stringBlednychKierowcow += ", ";
                        }
                    }
                    listaBlednychKierowcow.Add(stringBlednychKierowcow);

                    licznikBlednychKierowcow++;
                }


                //dodawanie przelewu, jeśli brak jest brakujących danych
                if (brakujaceDaneKontrahenta.Count == 0)
                {
                    //rachunki odbiorców
                    rachunkiOdbiorcow.Add(this.raportyZbiorcze.listaKierowcow[i].nrKonta);

                    //nazwy odbiorcow
                    string nrLokaluOdb = "";
                    // The apartment number is appended after a slash only when it is present. For
                    // example, house 12 and apartment 4 become "12/4", while house 12 alone stays
                    // "12".
                    if (this.raportyZbiorcze.listaKierowcow[i].nrLokalu != "")
                    {
                        nrLokaluOdb = "/" + this.raportyZbiorcze.listaKierowcow[i].nrLokalu;
                    }
                    // The address is uppercased and built as postcode, town, street, house number.
                    // The amount is net pay minus the deductions from net for the payout at the
                    // same index.
                    nazwyOdbiorcow.Add(this.raportyZbiorcze.listaKierowcow[i].imie + " " + this.raportyZbiorcze.listaKierowcow[i].nazwisko);

                    //adresy odbiorcow
                    adresyOdbiorcow.Add((this.raportyZbiorcze.listaKierowcow[i].kod + " " + this.raportyZbiorcze.listaKierowcow[i].miasto + " " + this.raportyZbiorcze.listaKierowcow[i].ulica + " " + this.raportyZbiorcze.listaKierowcow[i].nrDomu + nrLokaluOdb).ToUpper());

                    //przelewy kwoty netto
                    przelewKwotyNetto.Add(this.raportyZbiorcze.listaWyplat[i].Netto - this.raportyZbiorcze.listaWyplat[i].odliczeniaOdNetto);

                    //tytuly przelewow
                    string monthStart, monthStop;
                    // A month below 10 gets a leading zero so the title shows two digits. For
                    // example, month 3 becomes "03".
                    if (this.raportyZbiorcze.listaWyplat[i].start.Month < 10)
                    {
                        monthStart = "0";
                    }
                    else
                    {
                        monthStart = "";
                    }
                    if (this.raportyZbiorcze.listaWyplat[i].stop.Month < 10)
                    {
                        monthStop = "0";
                    }
                    else
                    {
                        monthStop = "";
                    }
                    // Same year and month gives "MM.YYYY". Same year but different months gives
                    // "MM-MM.YYYY", for example "03-05.2024" for a March to May period. The whole
                    // title is uppercased.
                    if (this.raportyZbiorcze.listaWyplat[i].start.Year == this.raportyZbiorcze.listaWyplat[i].stop.Year) //rok jest taki sam
                    {
                        if (this.raportyZbiorcze.listaWyplat[i].start.Month == this.raportyZbiorcze.listaWyplat[i].stop.Month) //miesiac jest taki sam
                        {
                            tytulyPrzelewow.Add(("Wypłata wynagrodzenia za miesiąc " + monthStart + this.raportyZbiorcze.listaWyplat[i].start.Month + "." + this.raportyZbiorcze.listaWyplat[i].start.Year).ToUpper());
                        }
                        else //miesiac jest inny
                        {
                            tytulyPrzelewow.Add(("Wypłata wynagrodzenia za miesiąc " + monthStart + this.raportyZbiorcze.listaWyplat[i].start.Month + "-" + monthStop + this.raportyZbiorcze.listaWyplat[i].stop.Month + "." + this.raportyZbiorcze.listaWyplat[i].start.Year).ToUpper());
                        }
                    }
                    else //rok jest inny
                    {
                        // When the period spans two years, the months are written with no added
                        // leading zero.
                        tytulyPrzelewow.Add(("Wypłata wynagrodzenia za miesiąc " + this.raportyZbiorcze.listaWyplat[i].start.Month + "." + this.raportyZbiorcze.listaWyplat[i].start.Year + "-" + this.raportyZbiorcze.listaWyplat[i].stop.Month + "." + this.raportyZbiorcze.listaWyplat[i].stop.Year).ToUpper());
                    }

                    //daty realizacji
                    string str = "";
                    // The execution date starts from today's month and year and is shifted by
                    // PrzelewMiesiac: 0 means the previous month, 1 the current one, 2 the next
                    // one. The year rolls over at the ends, so January with setting 0 gives
                    // December of the previous year.
                    int month = DateTime.Now.Month, year = DateTime.Now.Year;
                    switch (Settings.Default.PrzelewMiesiac)
                    {
                        case 0:
                            if (month == 1)
                            {
                                month = 12;
                                year--;
                            }
                            else
                            {
                                month--;
                            }
                            break;
                        case 1:
                            break;
                        case 2:
                            if (month == 12)
                            {
                                month = 1;
                                year++;
                            }
                            else
                            {
                                month++;
                            }
                            break;
                        default:
                            break;
                    }
                    //miesiac
                    if (month != 12)
                    {
                        // Builds the year and month part of a "yyyyMMdd" string. Month 12 goes
                        // through its own branch but produces the same "yyyy12".
                        str += year;
                        if (month < 10)
                        {
                            str += "0";
                        }
                        str += month;
                    }
                    else
                    {
                        str += year;
                        str += "12";
                    }
                    //dzien
                     //+1 bo indeksowanie od 0
                    if (Settings.Default.PrzelewDzien + 1 < 10)
                    {
                        // PrzelewDzien is zero-based, so a stored 9 means the 10th. Days below 10
                        // get a leading zero, so a stored 4 gives "05".
                        str += "0";
                    }
                    str += Settings.Default.PrzelewDzien + 1;

                    // Days too large for the month are clamped. Day 31 in a month not in
                    // longMonths, other than February, becomes 30; for example "20xx0431" becomes
                    // "20xx0430". Positions 4-5 of the string are the month and 6-7 are the day.
                    int[] longMonths = new int[] { 1, 3, 5, 7, 8, 10, 12 };
                    //jezeli w longMonths nie ma miesiaca "str.Substring(4,2)" i nie jest to luty i w zapisanym miesiacu jest za duzo dni to zakladaj 30 dni w miesiacu
                    if (!longMonths.Contains(Convert.ToInt32(str.Substring(4, 2))) & str.Substring(4, 2) != "02" & str.Substring(6, 2) == "31")
                    {
                        str = str.Substring(0, str.Length - 2);
                        str += "30";
                    }
                    //jeżeli jest luty i w zapisanym miesiacu jest za duzo dni tzn. 30, 31, 29 to zakladaj 28 dni w lutym
                    if (str.Substring(4, 2) == "02" & (str.Substring(6, 2) == "31" | str.Substring(6, 2) == "30" | str.Substring(6, 2) == "29"))
                    {
                        //jezeli to nie jest rok przestepny to zakladaj najwyzej 28 i zmien jak jest 31 lub 30
                        if (Convert.ToInt32(str.Substring(0, 4)) % 4 != 0)
                        {
                            // February in a year not divisible by 4 is clamped to 28. In a year
                            // divisible by 4, only 30 and 31 are cut back to 29, and a stored 29
                            // stays.
                            str = str.Substring(0, str.Length - 2);
                            str += "28";
                            //jeżeli jest rok przestepny i jest ustawione tam 30 lub 31 to zmien na 29
                        }
                        else if (str.Substring(6, 2) == "31" | str.Substring(6, 2) == "30")
                        {
                            str = str.Substring(0, str.Length - 2);
                            str += "29";
                        }
                    }


                    // Fixed month-day pairs compared with the MMDD part of the date. Movable
                    // holidays are not in the list.
                    string[] customHolydaysMMDD = new string[] { "0101", "0106", "0501", "0503", "0815", "1101", "1111", "1225", "1226" }; // niestandardowe swieta
                    // zmiana daty na poprzedni piatek w przypadku, gdy jest to sobota lub jest to dzien wolny
                    bool b;
                    // Moves the date back until it is a working day: Saturday goes back one day,
                    // Sunday two days, and a listed holiday one day, with each result checked
                    // again. For example, a 26 December falling on a Tuesday goes to the 25th
                    // (also listed), then the 24th, a Sunday, then the 22nd, a Friday.
                    do
                    {
                        DateTime tempDate = multiCashConvertStringToDateTime(str);
                        b = false;

                        // Inside the loop str must stay "yyyyMMdd", because both
                        // multiCashConvertStringToDateTime and the MMDD substring read it in that
                        // layout.
                        if (tempDate.DayOfWeek.ToString() == "Saturday")
                        {
                            str = tempDate.AddDays(-1).ToString("yyyyMMdd");
                            b = true;
                        }
                        else if (tempDate.DayOfWeek.ToString() == "Sunday")
                        {
                            str = tempDate.AddDays(-2).ToString("yyyyMMdd");
                            b = true;
                        }
                        else if (customHolydaysMMDD.Contains(str.Substring(4,4)))
                        {
                            str = tempDate.AddDays(-1).ToString("yyyyMMdd");
                            b = true;
                        }
                        else
                        {
                            // Only the final, accepted date is reformatted to "dd-MM-yyyy". b
                            // stays false here, so the loop ends and this format is not parsed
                            // again.
                            str = tempDate.ToString("dd-MM-yyyy");
                        }
                    } while (b);

                    datyRealizacji.Add(str);
                }
                #endregion
            }

            #region
            //sprawdzenie czy sa brakujace dane zleceniodawcy i/lub kierowcow
            if (brakujaceDaneZleceniodawcy.Count == 0)//nie brakuje danych zleceniodawcy
            {
                // This is true when at least one position is complete. When the payroll is empty,
                // count and the error counter are both 0, so the run goes to the else branch and
                // its dialog.
                if (count != licznikBlednychKierowcow)//sa pelne dane kierowcow
                {
                    // When only some positions are faulty, the user is told they will be skipped.
                    // The dialog's static flags carry the answers: flag 1 asks for the
                    // missing-data report to be saved, and flag 2 allows the export to go on.
                    if (licznikBlednychKierowcow != 0)//problem z kierowcami
                    {
                        //wyświetlanie ostrzeżenia, że jest błąd w danych kierowców i może ich być pominiętych w procesie exportu
                        WindowMultiCashPominietePozycje windowMultiCashPominietePozycje = new WindowMultiCashPominietePozycje();
                        windowMultiCashPominietePozycje.Owner = this;
                        windowMultiCashPominietePozycje.ShowDialog();

                        if (WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje1)
                        {
                            // The flag is static, so it is cleared right after it is read;
                            // otherwise the answer would carry over to the next export.
                            WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje1 = false;
                            //saveeFileDialog dla odpowiedzi tak
                            //nazwa pliku
                            string fileName = "EksportBZWBK_";
                            if (firma.nazwaSkrocona != "")
                            {
                                fileName += firma.nazwaSkrocona + "_";
                            }
                            fileName += System.DateTime.Now.ToString("dd-MM-yyyy") + "_brakujące_dane.txt";

                            // An empty returned name means nothing is saved. The report is written
                            // in StreamWriter's default encoding, not Windows-1250.
                            fileName = saveFileDialogMultiCash2(fileName);


                            if (fileName != "")
                            {
                                // Each faulty position is written with a 1-based number. Lines are
                                // separated only between entries, and one final full stop ends the
                                // list.
                                StreamWriter sw1 = new StreamWriter(fileName);

                                sw1.WriteLine();
                                sw1.WriteLine("*** Brakujące dane na liście płac ***");
                                sw1.WriteLine();
                                sw1.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + count);
                                sw1.WriteLine();
                                sw1.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                                sw1.WriteLine();
                                for (int i = 0; i < listaBlednychKierowcow.Count; i++)
                                {
                                    sw1.Write((i + 1) + ". " + listaBlednychKierowcow[i]);
                                    if (i != listaBlednychKierowcow.Count - 1)
                                    {
                                        sw1.WriteLine();
                                    }
                                }
                                sw1.Write(".");

                                sw1.Close();
                            }
                        }
                    }

                    // When no position is faulty the dialog is never shown, and the short-circuit
                    // skips flag 2. Otherwise the export runs only if the user allowed it.
                    if (licznikBlednychKierowcow == 0 || WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje2)//jest ok
                    {
                        WindowMultiCashPominietePozycje.znacznikMultiCashPominietePozycje2 = false;
                        // Receives the parallel transfer lists and the payer account. The write
                        // loop below reads its rows from DataSetFilePLI table 1 by position.
                        Reports.WypelnijDataSetFileBZWBKPlaca(count, eftType, datyRealizacji, przelewKwotyNetto, zleceniodawcaRachunek, rachunkiOdbiorcow, nazwyOdbiorcow, adresyOdbiorcow, tytulyPrzelewow);
                        
                        //saveFileDialog
                        //nazwa pliku
                        string fileName = "EksportBZWBK_";
                        if (firma.nazwaSkrocona != "")
                        {
                            fileName += firma.nazwaSkrocona + "_";
                        }
                        fileName += System.DateTime.Now.ToString("dd-MM-yyyy") + ".txt";

                        // The returned path is used as is. An empty string skips writing.
                        fileName = saveFileDialogMultiCash(fileName, 1);


                        // orderId stays 1, so every transfer line carries the same value in its
                        // seventh field.
                        int orderId = 1;
                        if (fileName != "")
                        {
                            // The bank file uses the Windows-1250 encoding. The first line joins
                            // typPrzelewu and idValue with a pipe.
                            StreamWriter sw1 = new StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("Windows-1250"));
                            sw1.Write(typPrzelewu + "|" + idValue.ToString());
                            sw1.WriteLine();

                            //uzycie pozycji wyszczegolnionych w tabeli 1.2.2 eft record
                            for (int i = 0; i < count - licznikBlednychKierowcow; i++)
                            {
                                // Each transfer line has nine fields, each followed by a pipe.
                                // Only count - licznikBlednychKierowcow rows are read, one for
                                // each complete position.
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["TypPrzelewu"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["RachunekWinien"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["RachunekMa"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["NazwaOdbiorcy"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["AdresOdbiorcy"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["Kwota"] + "|");
                                sw1.Write(orderId + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["Tytulem"] + "|");
                                sw1.Write(DataSetFilePLI.Tables[1].Rows[i]["DataRealizacji"] + "|");
                                // A line break is written between records only, so the file does
                                // not end with an empty line.
                                if (i != count - licznikBlednychKierowcow - 1)
                                {
                                    sw1.WriteLine();
                                }
                            }

                            sw1.Close();
                        }
                    }
                }
                else//nie ma pelnych danych kierowcow - ma wyjatki
                {
                    //wyświetlanie ostrzeżenia, że nie ma pelnych danych kierowcow
                    WindowMultiCashBrakPelnychDanych windowMultiCashBrakPelnychDanych = new WindowMultiCashBrakPelnychDanych();
                    windowMultiCashBrakPelnychDanych.Owner = this;
                    windowMultiCashBrakPelnychDanych.ShowDialog();
                    //saveeFileDialog dla odpowiedzi tak
                    if (WindowMultiCashBrakPelnychDanych.znacznikMultiCashBrakPelnychDanych)
                    {
                        // When the payer data is complete but no position is usable, the only
                        // possible output is the missing-data report. The static flag is cleared
                        // after it is read, as in the other dialogs.
                        WindowMultiCashBrakPelnychDanych.znacznikMultiCashBrakPelnychDanych = false;

                        //nazwa pliku
                        string fileName = "ExportBZWBK_";
                        if (firma.nazwaSkrocona != "")
                        {
                            fileName += firma.nazwaSkrocona + "_";
                        }
                        // Unlike the other reports, this one dates its file name as yyyyMMdd.
                        fileName += System.DateTime.Now.ToString("yyyyMMdd") + "_brakujące_dane.txt";

                        fileName = saveFileDialogMultiCash2(fileName);


                        if (fileName != "")
                        {
                            StreamWriter sw1 = new StreamWriter(fileName);

                            sw1.WriteLine();
                            sw1.WriteLine("*** Brakujące dane na liście płac ***");
                            sw1.WriteLine();
                            sw1.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + count);
                            sw1.WriteLine();
                            sw1.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                            sw1.WriteLine();
                            for (int i = 0; i < listaBlednychKierowcow.Count; i++)
                            {
                                sw1.Write((i + 1) + ". " + listaBlednychKierowcow[i]);
                                if (i != listaBlednychKierowcow.Count - 1)
                                {
                                    sw1.WriteLine();
                                }
                            }
                            sw1.Write(".");

                            sw1.Close();
                        }
                    }
                }
            }
            else//brakuje danych zleceniodawcy
            {
                //wyświetlanie ostrzeżenia, że nie można dokonać operacji i podanie brakujących danych
                WindowMultiCashEksportPrzerwany windowMultiCashEksportPrzerwany = new WindowMultiCashEksportPrzerwany(1);
                windowMultiCashEksportPrzerwany.Owner = this;
                windowMultiCashEksportPrzerwany.ShowDialog();
                // The payer's data is incomplete, so no transfer file is made. The user may save a
                // report listing the missing payer fields, followed by the faulty positions.
                if(WindowMultiCashEksportPrzerwany.znacznikMultiCashEksportPrzerwany)
                {
                    WindowMultiCashEksportPrzerwany.znacznikMultiCashEksportPrzerwany = false;
                    //saveFileDialog
                    string fileName = "ExportBZWBK";
                    if (firma.nazwaSkrocona != "")
                    {
                        fileName += firma.nazwaSkrocona + "_";
                    }
                    fileName += System.DateTime.Now.ToString("dd-MM-yyyy") + "_brakujące_dane.txt";

                    // The suggested name has no underscore between the prefix and the short
                    // company name.
                    fileName = saveFileDialogMultiCash2(fileName);


                    if (fileName != "")
                    {
                        StreamWriter sw1 = new StreamWriter(fileName);

                        sw1.WriteLine();
                        sw1.WriteLine("*** Brakujące dane pracodawcy ***");
                        sw1.WriteLine();
                        sw1.Write("Brakujące dane: ");
                        for (int i = 0; i < brakujaceDaneZleceniodawcy.Count; i++)
                        {
                            sw1.Write(brakujaceDaneZleceniodawcy[i]);

                            if (i != brakujaceDaneZleceniodawcy.Count - 1)
                            {
                                sw1.Write(", ");
                            }
                        }
                        // The missing payer fields are joined by ", " and closed with a full stop.
                        // The position list below uses the same numbering and ending as the other
                        // reports.
                        sw1.WriteLine(".");
                        sw1.WriteLine();
                        sw1.WriteLine("*** Brakujące dane na liście płac ***");
                        sw1.WriteLine();
                        sw1.WriteLine("Liczba pozycji z brakującymi danymi: " + licznikBlednychKierowcow + " z " + count);
                        sw1.WriteLine();
                        sw1.WriteLine("Przed znakiem dwukropka pozycja (imię i nazwisko), po znaku dwukropka lista brakujących dla danej pozycji danych");
                        sw1.WriteLine();
                        for (int i = 0; i < listaBlednychKierowcow.Count; i++)
                        {
                            sw1.Write((i + 1) + ". " + listaBlednychKierowcow[i]);
                            if (i != listaBlednychKierowcow.Count - 1)
                            {
                                sw1.WriteLine();
                            }
                        }
                        sw1.Write(".");

                        sw1.Close();
                    } 
                }
            }
            #endregion
        }
        #endregion
    }
}
