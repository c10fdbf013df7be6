/*
 * Creates, modifies and deletes driver records in the Kierowcy table of the SQL CE database held
 * in Baza, using the values from the employee panel's form fields. The ribbon confirm command
 * checks which of three toggle buttons is pressed and calls the create, modify or delete handler;
 * before a create or modify it checks the bank account number. After the database write, each
 * handler calls the window's routines for pay, contract and lump-sum rows for the same driver ID.
 * It then refreshes the in-memory driver list through UpdateKierowca and reselects the active
 * driver in the ribbon combo box. Separate helpers count a year's sick, holiday and absence days,
 * and KasujSlady deletes every row tied to one driver ID.
 */
using Microsoft.Windows.Controls.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Passed to UpdateListaWorkerPoZmianieDataGrida when a committed grid edit is followed by
        /// a cell change, just before the active driver is saved through btnModify_Click.
        /// </summary>
        public DataTable tabelaPracownicy;

        /// <summary>
        /// A null value is replaced by an empty string, so every parameter gets a value.
        /// AddWithValue takes the parameter type from the value, so ints such as IDUS stay numeric
        /// and text fields stay strings.
        /// </summary>
        private static void DodajParametr(SqlCeCommand command, string nazwa, object wartosc)
        {
            command.Parameters.AddWithValue(nazwa, wartosc ?? "");
        }
        
        /// <summary>
        /// Validates the name, copies the form into a Kierowca, inserts it and reads back the
        /// generated DriverID. That ID is then used to move pending extra benefits, create the pay,
        /// contract and lump-sum rows, and add the driver to the in-memory list.
        /// </summary>
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            Kierowca kierowca = new Kierowca();
            // A record is rejected only when both first name and surname are blank; either one is
            // enough. Trim makes whitespace-only input count as blank, but the untrimmed text is
            // what gets stored.
            if ((this.txtImiona.Text.Trim() == "") && (this.txtNazwisko.Text.Trim() == ""))
            {
                MessageBox.Show("Wprowadź imię lub nazwisko kierowcy");
            }
            else
            {
                kierowca.imie = this.txtImiona.Text;
                kierowca.nazwisko = this.txtNazwisko.Text;
                kierowca.ulica = this.txtUlica.Text;
                kierowca.kod = this.txtKod.Text;
                kierowca.miasto = this.txtMiasto.Text;
                kierowca.pesel = this.txtPesel.Text;
                kierowca.nip = this.txtNIP.Text;
                kierowca.numer = this.txtNumer.Text;
                kierowca.nrKonta = this.txtNrKonta.Text;
                kierowca.typ = 0;
                kierowca.nrDowodu = this.txtNrDowodu.Text;
                kierowca.dowodWystawionyPrzez = this.txtDowodWystawionyPrzez.Text;
                kierowca.niepelnosprawnosc = this.cmbPTypNiepelnosprawnosci.SelectedIndex;
                // -1 stands for "no tax office chosen". Otherwise the combo's selected index is
                // used directly as a position in listaUrzedowSkarbowych, so both must list the
                // offices in the same order.
                kierowca.IDUS = -1;
                if (this.cmbPUUrzedySkarbowe.SelectedIndex > -1)
                {
                    kierowca.IDUS = this.listaUrzedowSkarbowych[this.cmbPUUrzedySkarbowe.SelectedIndex].ID;
                }
                kierowca.nrDomu = this.txtNrDomu.Text;
                kierowca.nrLokalu = this.txtNrLokalu.Text;
                kierowca.gmina = this.txtGmina.Text;
                kierowca.telefon = this.txtTelefon.Text;
                kierowca.nrUbezpieczenia = this.txtNrUbezpieczenia.Text;
                kierowca.typUmowy = Pomocnicze.CheckBoxToInt(this.chbPUBrakUmowy);
                kierowca.wyksztalcenie = this.cmbPWyksztalcenie.SelectedIndex;
                kierowca.zatrudnienie = Pomocnicze.ObjectToInt(this.txtPZatrudnienie.Text);
                // Receives the new DriverID after the insert. The catch block returns, so the -1
                // is never passed to the follow-up calls.
                int num = -1;
                RibbonComboBoxItem item = new RibbonComboBoxItem();
                item.Content = this.txtImiona.Text + " " + this.txtNazwisko.Text;

                var command = new SqlCeCommand();

                try
                {
                    command.Connection = Baza;
                    // Each @name placeholder is filled by one DodajParametr call below, in the
                    // same order as the column list.
                    command.CommandText = "insert into Kierowcy (Imie, Nazwisko, Ulica, Kod, Miasto, PESEL, NIP, Numer, NumerKonta, Typ, NrDomu, NrLokalu, NrUbezpieczenia, Gmina, Telefon, Niepelnosprawnosc, NrDowodu, DowodWystawionyPrzez, TypUmowy, IDUrzadSkarbowy, Wyksztalcenie, Zatrudnienie) VALUES(@Imie, @Nazwisko, @Ulica, @Kod, @Miasto, @PESEL, @NIP, @Numer, @NumerKonta, @Typ, @NrDomu, @NrLokalu, @NrUbezpieczenia, @Gmina, @Telefon, @Niepelnosprawnosc, @NrDowodu, @DowodWystawionyPrzez, @TypUmowy, @IDUrzadSkarbowy, @Wyksztalcenie, @Zatrudnienie);";
                    DodajParametr(command, "@Imie", kierowca.imie);
                    DodajParametr(command, "@Nazwisko", kierowca.nazwisko);
                    DodajParametr(command, "@Ulica", kierowca.ulica);
                    DodajParametr(command, "@Kod", kierowca.kod);
                    DodajParametr(command, "@Miasto", kierowca.miasto);
                    DodajParametr(command, "@PESEL", kierowca.pesel);
                    DodajParametr(command, "@NIP", kierowca.nip);
                    DodajParametr(command, "@Numer", kierowca.numer);
                    DodajParametr(command, "@NumerKonta", kierowca.nrKonta);
                    DodajParametr(command, "@Typ", kierowca.typ.ToString());
                    DodajParametr(command, "@NrDomu", kierowca.nrDomu);
                    DodajParametr(command, "@NrLokalu", kierowca.nrLokalu);
                    DodajParametr(command, "@NrUbezpieczenia", kierowca.nrUbezpieczenia);
                    DodajParametr(command, "@Gmina", kierowca.gmina);
                    DodajParametr(command, "@Telefon", kierowca.telefon);
                    DodajParametr(command, "@Niepelnosprawnosc", kierowca.niepelnosprawnosc);
                    DodajParametr(command, "@NrDowodu", kierowca.nrDowodu);
                    DodajParametr(command, "@DowodWystawionyPrzez", kierowca.dowodWystawionyPrzez);
                    DodajParametr(command, "@TypUmowy", kierowca.typUmowy);
                    DodajParametr(command, "@IDUrzadSkarbowy", kierowca.IDUS);
                    DodajParametr(command, "@Wyksztalcenie", kierowca.wyksztalcenie);
                    DodajParametr(command, "@Zatrudnienie", kierowca.zatrudnienie);
                    command.ExecuteNonQuery();

                    // @@IDENTITY gives the last identity value generated on this connection. It
                    // must run on Baza straight after the insert so that it returns the new
                    // driver's ID.
                    command = new SqlCeCommand("select @@IDENTITY;", Baza);
                    num = int.Parse(command.ExecuteScalar().ToString());

                }
                catch(Exception ex)
                {
                    // Returning here skips all follow-up rows, so no pay, contract or lump-sum
                    // data is created for a driver whose insert failed.
                    MessageBox.Show(ex.ToString());
                    return;
                }

                //zapisanie i skasowanie listy świadczeń dodatkowych od kierowcy -2 dla wskazanego kierowcy
                var lista = Comms.WczytajDodatkoweSwiadczenia(-2, 0, Baza);
                // The order matters: the placeholder rows are copied to the new ID num before they
                // are deleted, and swapping the two calls would lose them.
                Comms.ZapiszDodatkoweSwiadczenia(-1, num, 0, lista, Baza);
                Comms.UsunDodatkoweSwiadczenia(-2, 0, Baza);

                // Both in-memory benefit lists are replaced with empty ones, so the next new
                // driver does not start with this driver's entries.
                this.listaDodatkowychSwiadczenBiezaca = new List<DodatkoweSwiadczenie>();
                this.modulPlacowy.listaDodatkowychPlatnosci = new List<DodatkoweSwiadczenie>();
                // Counterpart of the decrement in btnDelete_Click.
                totalKierowcy++;
                // These three calls need the DriverID returned by the insert, so they can only run
                // after it.
                this.UtworzPlace(num);
                this.UtworzUmowe(num);
                this.UtworzRyczalt(num);
                // Mode 0 is passed here after an insert; the handlers below pass 1 after a modify
                // and 2 after a delete.
                this.UpdateKierowca(num, 0);
                this.modulPlacowy.kierowcaAktywny.SkwantujListeNieobecnosci();
                // The combo box position is looked up from the driver ID, because list positions
                // and database IDs are not the same numbers.
                this.rcbWorkersWorkers.SelectedIndex = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);
                this.UpdateEwidencjaPoZmianieKierowcy();
            }
        }

        /// <summary>
        /// Marks the active driver deleted (Comms.UsunKierowceFull); his payments stay for the
        /// year's PIT and ZUS reports. Afterwards the first remaining driver becomes active, or
        /// null when the list is empty.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Comms.UsunKierowceFull(this.modulPlacowy.kierowcaAktywny.ID, this.modulPlacowy, Baza);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Uses the ID of the driver that is still active; the active driver is only reassigned
            // further down.
            this.UpdateKierowca(this.modulPlacowy.kierowcaAktywny.ID, 2);
            this.rcbWorkersWorkers.IsEnabled = true;
            this.rcbWorkersWorkers.Items.Refresh();
            
            if (this.modulPlacowy.listaKierowcow.Count > 0)
            {
                this.modulPlacowy.kierowcaAktywny = this.modulPlacowy.listaKierowcow[0];
                if (this.rcbWorkersWorkers.SelectedIndex != 0)
                {
                    this.rcbWorkersWorkers.SelectedIndex = 0;
                }
            }
            else
            {
                this.modulPlacowy.kierowcaAktywny = null;
            }
            this.UpdatePanelKierowcyPoWyborze();
            // Set after both delete and modify, so the records panel is treated as changed.
            this.panelEwidencyjnyChanged = true;
            // Keeps the counter in step with the increment in btnCreate_Click.
            totalKierowcy--;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
          // The driver's list position is saved before UpdateKierowca and ResetPanelPracowniczy
          // run, and is used at the end to make the same driver active and selected again.
          int num = this.modulPlacowy.GetIndexKierowcyByID(this.modulPlacowy.kierowcaAktywny.ID);
          Kierowca kierowca = new Kierowca();
          kierowca.imie = this.txtImiona.Text;
          kierowca.nazwisko = this.txtNazwisko.Text;
          kierowca.ulica = this.txtUlica.Text;
          kierowca.kod = this.txtKod.Text;
          kierowca.miasto = this.txtMiasto.Text;
          kierowca.pesel = this.txtPesel.Text;
          kierowca.nip = this.txtNIP.Text;
          kierowca.numer = this.txtNumer.Text;
          kierowca.ID = this.modulPlacowy.listaKierowcow.Count + 1;
          kierowca.nrKonta = this.txtNrKonta.Text;
          kierowca.typ = 0;
          kierowca.niepelnosprawnosc = this.cmbPTypNiepelnosprawnosci.SelectedIndex;
          kierowca.IDUS = -1;
          if (this.cmbPUUrzedySkarbowe.SelectedIndex != -1)
          {
            kierowca.IDUS = this.listaUrzedowSkarbowych[this.cmbPUUrzedySkarbowe.SelectedIndex].ID;
          }
          kierowca.nrDomu = this.txtNrDomu.Text;
          kierowca.nrLokalu = this.txtNrLokalu.Text;
          kierowca.gmina = this.txtGmina.Text;
          kierowca.telefon = this.txtTelefon.Text;
          kierowca.nrUbezpieczenia = this.txtNrUbezpieczenia.Text;
          kierowca.nrDowodu = this.txtNrDowodu.Text;
          kierowca.dowodWystawionyPrzez = this.txtDowodWystawionyPrzez.Text;
          kierowca.typUmowy = Pomocnicze.CheckBoxToInt(this.chbPUBrakUmowy);
          kierowca.wyksztalcenie = this.cmbPWyksztalcenie.SelectedIndex;
          kierowca.zatrudnienie = Pomocnicze.ObjectToInt(this.txtPZatrudnienie.Text);
          // The calendar's absences replace the active driver's list before
          // SkwantujListeNieobecnosci runs. ZmienNieobecnosci later writes them using the same
          // driver object.
          this.modulPlacowy.kierowcaAktywny.listaNieobecnosci = this.clndrPNNieobecnosci.listOfAbsences;
          this.modulPlacowy.kierowcaAktywny.SkwantujListeNieobecnosci();
          RibbonComboBoxItem item = new RibbonComboBoxItem();
          item.Content = this.txtImiona.Text + " " + this.txtNazwisko.Text;

            var command = new SqlCeCommand();

            try
            {
                command.Connection = this.Baza;
                command.CommandText = "update Kierowcy set Imie = @Imie, Nazwisko = @Nazwisko, Ulica = @Ulica, Kod = @Kod, Miasto = @Miasto, Pesel = @Pesel, Nip = @Nip, Numer = @Numer, NumerKonta = @NumerKonta, Typ = @Typ, NrDomu = @NrDomu, NrLokalu = @NrLokalu, Telefon = @Telefon, NrUbezpieczenia = @NrUbezpieczenia, Gmina = @Gmina, Niepelnosprawnosc = @Niepelnosprawnosc, NrDowodu = @NrDowodu, DowodWystawionyPrzez = @DowodWystawionyPrzez, IDUrzadSkarbowy = @IDUrzadSkarbowy, TypUmowy = @TypUmowy, Wyksztalcenie = @Wyksztalcenie, Zatrudnienie = @Zatrudnienie where DriverID = @DriverID ;";
                DodajParametr(command, "@Imie", kierowca.imie);
                DodajParametr(command, "@Nazwisko", kierowca.nazwisko);
                DodajParametr(command, "@Ulica", kierowca.ulica);
                DodajParametr(command, "@Kod", kierowca.kod);
                DodajParametr(command, "@Miasto", kierowca.miasto);
                DodajParametr(command, "@Pesel", kierowca.pesel);
                DodajParametr(command, "@Nip", kierowca.nip);
                DodajParametr(command, "@Numer", kierowca.numer);
                DodajParametr(command, "@NumerKonta", kierowca.nrKonta);
                DodajParametr(command, "@Typ", kierowca.typ.ToString());
                DodajParametr(command, "@NrDomu", kierowca.nrDomu);
                DodajParametr(command, "@NrLokalu", kierowca.nrLokalu);
                DodajParametr(command, "@Telefon", kierowca.telefon);
                DodajParametr(command, "@NrUbezpieczenia", kierowca.nrUbezpieczenia);
                DodajParametr(command, "@Gmina", kierowca.gmina);
                DodajParametr(command, "@Niepelnosprawnosc", kierowca.niepelnosprawnosc);
                DodajParametr(command, "@NrDowodu", kierowca.nrDowodu);
                DodajParametr(command, "@DowodWystawionyPrzez", kierowca.dowodWystawionyPrzez);
                DodajParametr(command, "@IDUrzadSkarbowy", kierowca.IDUS);
                DodajParametr(command, "@TypUmowy", kierowca.typUmowy);
                DodajParametr(command, "@Wyksztalcenie", kierowca.wyksztalcenie);
                DodajParametr(command, "@Zatrudnienie", kierowca.zatrudnienie);
                // The WHERE key is the active driver's ID, so the row updated is always the one
                // selected in the panel.
                DodajParametr(command, "@DriverID", this.modulPlacowy.kierowcaAktywny.ID);
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                // Unlike in the create handler, there is no return here: the pay, contract,
                // lump-sum and absence updates below still run after a failed update.
                MessageBox.Show(exception.ToString());
            }
            // All four updates use the same active driver ID, and they run before RozkladWyplaty
            // and before the list is refreshed with mode 1.
            this.ZmienPlace(this.modulPlacowy.kierowcaAktywny.ID);
            this.ZmienUmowe(this.modulPlacowy.kierowcaAktywny.ID);
            this.ZmienRyczalt(this.modulPlacowy.kierowcaAktywny.ID);
            this.ZmienNieobecnosci(this.modulPlacowy.kierowcaAktywny);
            this.RozkladWyplaty();
            this.UpdateKierowca(this.modulPlacowy.kierowcaAktywny.ID, 1);
            this.ResetPanelPracowniczy();
            // The active driver is taken again from the list at the position saved at the start,
            // and the combo box is pointed at that same position.
            this.modulPlacowy.kierowcaAktywny = this.modulPlacowy.listaKierowcow[num];
            this.rcbWorkersWorkers.SelectedIndex = num;
            this.panelEwidencyjnyChanged = true;
            this.UpdateEwidencjaPoZmianieKierowcy();
            this.Porada(0);
        }

        /// <summary>
        /// Deletes every database row linked to driver ID: days, pay, payout schedule, absences,
        /// each payment through UsunWyplateFull, employment and civil contracts with their terms,
        /// lump sums, payment benefits and PlaceMikro rows. It then empties both in-memory
        /// ewidencja lists and calls TestBazyDanych.
        /// </summary>
        private void KasujSlady(int ID)
        {
            var command = new SqlCeCommand();

            try
            {
                command.Connection = this.Baza;
                command.CommandText = "delete from Dni where (DriverID = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from PlaceKierowcy where (DriverID = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from RozkladWyplaty where (DriverID = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from Nieobecnosci where (DriverID = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "select ID from Platnosci where (DriverID = '" + ID + "');";
                SqlCeDataReader reader = command.ExecuteReader();
                int IDPlatnosci;
                // Each payment ID read here is passed to UsunWyplateFull one at a time, while the
                // reader is still open.
                while (reader.Read())
                {
                    IDPlatnosci = int.Parse(reader["ID"].ToString());
                    Pomocnicze.UsunWyplateFull(IDPlatnosci, this.modulPlacowy, ID, this.Baza);
                }
                // ExecuteScalar returns only the first matching contract ID; when no contract
                // exists, IDUmowa stays 0.
                command.CommandText = "select ID from Umowa where (IDPracownika = '" + ID + "');";
                int IDUmowa = 0;
                if (command.ExecuteScalar() != null)
                    IDUmowa = Int32.Parse(command.ExecuteScalar().ToString());

                // WarunkiUmowy holds terms for both contract kinds, and TypUmowy '1' marks
                // civil-contract terms. For example, if Umowa and UmowyZlecenia both have ID 7,
                // this filter removes only the employment-contract terms.
                command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + IDUmowa + "' and TypUmowy <> '1');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from Umowa where (IDPracownika = '" + ID + "');";
                command.ExecuteNonQuery();

                command.CommandText = "select ID from UmowyZlecenia where (IdKierowcy = '" + ID + "');";

                // Reset so that a driver without a civil contract targets ID 0, not the employment
                // contract ID read above.
                IDUmowa = 0;
                if (command.ExecuteScalar() != null)
                    IDUmowa = Int32.Parse(command.ExecuteScalar().ToString());
                
                command.CommandText = "delete from WarunkiUmowy where (IDUmowy = '" + IDUmowa + "' and TypUmowy = '1');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from UmowyZlecenia where (IdKierowcy = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from Ryczalty where (IdPracownika = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from DodatkoweSwiadczeniaDlaPlatnosci where (IDPracownika = '" + ID + "');";
                command.ExecuteNonQuery();
                command.CommandText = "delete from PlaceMikro where (IdPracownika = '" + ID + "');";
                command.ExecuteNonQuery();
                // Both lists are emptied completely, not only this driver's entries.
                this.modulPlacowy.ewidencja.Clear();
                this.ewidencja.Clear();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            // Runs whether or not the deletes succeeded.
            this.TestBazyDanych();
        }

        /// <summary>
        /// Adds up day counts from the driver's payments whose start date falls in rok, so a
        /// payment is counted in the year it starts. typ 0 adds both sick-pay fields, 1 adds
        /// holiday, 2 adds choroboweFP only and 3 adds choroboweZUS only. Any other typ returns 0.
        /// </summary>
        private int ObliczDniZRoku(int rok, Kierowca k, int typ)
        {
            int num = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].start.Year == rok)
                {
                    if (typ == 0)
                    {
                        num += k.danePlacowe.listaPlatnosci[i].choroboweFP;
                        num += k.danePlacowe.listaPlatnosci[i].choroboweZUS;
                    }
                    else if (typ == 1)
                    {
                        num += k.danePlacowe.listaPlatnosci[i].urlopWypoczynkowy;
                        // Used only when the payment has no holiday day count but urlopWyp is
                        // positive: the summary amount is divided by 480 using integer division.
                        // For example, 1000 gives 2 and the remainder is dropped.
                        if ((k.danePlacowe.listaPlatnosci[i].urlopWypoczynkowy == 0) && (k.danePlacowe.listaPlatnosci[i].urlopWyp > 0.0))
                        {
                            num += k.danePlacowe.listaPlatnosci[i].podsumowanie.urlopWypoczynkowy / 480;
                        }
                    }
                    else if (typ == 2)
                    {
                        num += k.danePlacowe.listaPlatnosci[i].choroboweFP;
                    }
                    else if (typ == 3)
                    {
                        num += k.danePlacowe.listaPlatnosci[i].choroboweZUS;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Loads the driver's day records for the year and counts them by absence type. typ 0
        /// counts sick days at 100, 70 or 80, and typ 1 to 3 add the day's norma for holiday
        /// (including on-demand), unpaid leave and unexcused absence. typ 4 to 6 count days for
        /// those same three categories, and any other typ returns 0.
        /// </summary>
        private int ObliczDniZRokuPoDobach(int rok, Kierowca k, int typ)
        {
            int num = 0;
            List<Doba> dni = this.GetListaDniFromDBase(DateTime.Parse(rok + "-01-01", this.ci), DateTime.Parse(rok + " -12-31", this.ci), 0, k);
            for (int i = 0; i < dni.Count; i++)
            {
                if (typ == 0)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    switch (typNieobecnosci)
                    {
                        case TypNieobecnosci.chorobowe100:
                            num++;
                            break;

                        case TypNieobecnosci.chorobowe70:
                            num++;
                            break;

                        case TypNieobecnosci.chorobowe80:
                            num++;
                            break;
                    }
                }
                else if (typ == 1)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    switch (typNieobecnosci)
                    {
                        case TypNieobecnosci.urlopWypoczynkowy:
                            // Adds norma rather than 1, so this result depends on each day's norma
                            // value; typ 4 counts the same days one at a time.
                            num += dni[i].norma;
                            break;

                        case TypNieobecnosci.urlopNaZadanie:
                            num += dni[i].norma;
                            break;
                    }
                }
                else if (typ == 2)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    if (typNieobecnosci == TypNieobecnosci.urlopBezplatny)
                    {
                        num += dni[i].norma;
                    }
                }
                else if (typ == 3)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    if (typNieobecnosci == TypNieobecnosci.nieobecnoscNieusprawiedliwiona)
                    {
                        num += dni[i].norma;
                    }
                }
                else if (typ == 4)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    switch (typNieobecnosci)
                    {
                        case TypNieobecnosci.urlopWypoczynkowy:
                            num++;
                            break;

                        case TypNieobecnosci.urlopNaZadanie:
                            num++;
                            break;
                    }
                }
                else if (typ == 5)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    if (typNieobecnosci == TypNieobecnosci.urlopBezplatny)
                    {
                        num++;
                    }
                }
                else if (typ == 6)
                {
                    TypNieobecnosci typNieobecnosci = dni[i].typNieobecnosci;
                    if (typNieobecnosci == TypNieobecnosci.nieobecnoscNieusprawiedliwiona)
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        private void dataGridWorkers_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            // Only marks that an edit was committed. The save waits until the current cell
            // changes.
            this.wskaznik = true;
        }

        private void dataGridWorkers_CurrentCellChanged(object sender, EventArgs e)
        {
            // Without the flag, moving between cells without editing would save the driver again.
            if (this.wskaznik)
            {
                this.UpdateListaWorkerPoZmianieDataGrida(this.tabelaPracownicy);
                // btnModify_Click takes its values from the panel's form fields and the active
                // driver, so both must already hold the edited data.
                this.btnModify_Click(sender, e);
                this.wskaznik = false;
            }
        }

        /// <summary>
        /// Handles the ribbon confirm command by checking the Modify, New and Delete toggles in
        /// that order.
        /// </summary>
        private void OnConfirmWorkerChangesClicked(object sender, ExecutedRoutedEventArgs args)
        {
            bool? isChecked = this.rbbZmien.IsChecked;
            // The modify branch also runs when neither New nor Delete is pressed, so confirming
            // with no toggle pressed saves the active driver.
            if ((isChecked.GetValueOrDefault() && isChecked.HasValue) || ((this.rbbNowyPracownik.IsChecked == false) && (this.rbbUsun.IsChecked == false)))
            {
                // sprawdzNrKonta leaves its result in the static flag
                // WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta, and the warning checkbox is
                // set to match it.
                sprawdzNrKonta(txtNrKonta);
                if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta)
                {
                    chbOstrzezenieKonto.IsChecked = true;
                }
                else
                {
                    chbOstrzezenieKonto.IsChecked = false;
                }

                this.btnModify_Click(null, null);
                this.rbbZmien.IsChecked = false;
            }
            // These are separate ifs, not an else chain, so if Modify and New are both pressed,
            // both handlers run one after the other.
            isChecked = this.rbbNowyPracownik.IsChecked;
            if (isChecked.GetValueOrDefault() && isChecked.HasValue)
            {
                sprawdzNrKonta(txtNrKonta);
                if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta)
                {
                    chbOstrzezenieKonto.IsChecked = true;
                }
                else
                {
                    chbOstrzezenieKonto.IsChecked = false;
                }

                this.btnCreate_Click(null, null);
                this.rbbNowyPracownik.IsChecked = false;
            }
            isChecked = this.rbbUsun.IsChecked;
            // The delete branch skips the account number check because no form data is saved.
            if (isChecked.GetValueOrDefault() && isChecked.HasValue)
            {
                this.btnDelete_Click(null, null);
                this.rbbUsun.IsChecked = false;
            }
        }

        private void OnRejectWorkerChangesClicked(object sender, ExecutedRoutedEventArgs args)
        {
            // Rejecting changes is handled entirely by btnBack_Click.
            this.btnBack_Click(null, null);
        }
    }
}
