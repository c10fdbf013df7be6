/*
 * Handles a driver's day records (Doba) and absences inside the main window. It matches an
 * imported driver to an existing employee or opens a dialog to create one. It also counts booked
 * sick days in a year, finds the start of a settlement period and rewrites the current extra
 * benefits under payment ID 0. The rest turns database rows into Doba objects and sorts, trims,
 * copies and merges day lists, copying through kopiujDobe so results hold new Doba objects.
 * Absences are marked on a day by setting real time to zero and absence time to the day's norm;
 * the methods share modulPlacowy, ListaDob, the Baza connection and the culture ci.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.Windows.Controls.Ribbon;
using System.Data.Common;

namespace Midas
{    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Returns an employee ID for driver k, taking the first match in
        /// modulPlacowy.listaKierowcow by numer, then by pesel, then by first and last name
        /// together. With no match it opens the import dialog. It then returns the ID of the driver
        /// the dialog produced, or -1 if that driver is not found after the reload. It returns -2
        /// when the user chose to skip all and -3 when the dialog ran out of room without
        /// assigning, or when the driver count is over iloscUserow.
        /// </summary>
        private int SprawdzPracownika(Kierowca k, bool zbiorcze, DateTime startEwidencji)
        {
            int idPracownika = -1;
            // An empty numer skips the number search, so the pesel and name searches can still
            // match.
            if (k.numer != "")
            {
                for (int i = 0; i < this.modulPlacowy.listaKierowcow.Count; i++)
                {
                    if (k.numer == this.modulPlacowy.listaKierowcow[i].numer)
                    {
                        idPracownika = this.modulPlacowy.listaKierowcow[i].ID;
                        break;
                    }
                }
            }
            // The pesel search runs only when numer found nothing and pesel is neither null nor
            // empty.
            if (idPracownika == -1 && k.pesel != null && k.pesel != "")
            {
                for (int i = 0; i < this.modulPlacowy.listaKierowcow.Count; i++)
                {
                    if (k.pesel == this.modulPlacowy.listaKierowcow[i].pesel)
                    {
                        idPracownika = this.modulPlacowy.listaKierowcow[i].ID;
                        break;
                    }
                }
            }
            if (idPracownika == -1)
            {
                for (int i = 0; i < this.modulPlacowy.listaKierowcow.Count; i++)
                {
                    // Both imie and nazwisko must be equal, compared as exact, case-sensitive
                    // strings; the first such entry wins even if several drivers share the name.
                    if (k.imie == this.modulPlacowy.listaKierowcow[i].imie && k.nazwisko == this.modulPlacowy.listaKierowcow[i].nazwisko)
                    {
                        idPracownika = this.modulPlacowy.listaKierowcow[i].ID;
                        break;
                    }
                }
            }
            if (idPracownika == -1)
            {
                // The two branches differ only in the boolean passed third to
                // WindowImportKierowcy. It is true while totalKierowcy is below iloscUserow, or in
                // demo mode with fewer than 3 drivers.
                if (totalKierowcy < iloscUserow || (totalKierowcy < 3 && isDemo))
                {
                    windowNewDriver = new WindowImportKierowcy(raport, modulPlacowy.listaKierowcow, true, zbiorcze, zusAssistant, startEwidencji, Baza, ci);
        
                    windowNewDriver.Owner = this;
                    windowNewDriver.czyPrzekazanoKierowce = true;
                    windowNewDriver.kierowcaPrzekazany = k;
                    windowNewDriver.startEwidencji = startEwidencji;
                    // The driver to import and the start date are set before NewKierowca runs, and
                    // ShowDialog blocks until the dialog closes.
                    windowNewDriver.NewKierowca();
                    windowNewDriver.ShowDialog();
                    // Only a driver the dialog reports as created raises totalKierowcy, and the
                    // check at the end of this method reads that count.
                    if (windowNewDriver.created == true)
                        totalKierowcy++;
                }
                else
                {
                    windowNewDriver = new WindowImportKierowcy(raport, modulPlacowy.listaKierowcow, false, zbiorcze, zusAssistant, startEwidencji, Baza, ci);

                    windowNewDriver.Owner = this;
                    windowNewDriver.czyPrzekazanoKierowce = true;
                    windowNewDriver.kierowcaPrzekazany = k;
                    windowNewDriver.startEwidencji = startEwidencji;
                    windowNewDriver.NewKierowca();
                    windowNewDriver.ShowDialog();
                    if (windowNewDriver.created == true)
                        totalKierowcy++;
                }
                // The employee lists are cleared and rebuilt by GetDanePracownicze, so a driver
                // created in the dialog is in listaKierowcow before the ID lookup below.
                modulPlacowy.listaKierowcow.Clear();
                modulPlacowy.listaNazwiskPracownicy.Clear();
                modulPlacowy.listaNazwisk.Clear();
                GetDanePracownicze();
                // k is replaced with the dialog's driver and looked up by ID in the reloaded list;
                // if it is absent, idPracownika stays -1.
                k = windowNewDriver.kierowca;
                for (int i = 0; i < this.modulPlacowy.listaKierowcow.Count; i++)
                {
                    if (k.ID == this.modulPlacowy.listaKierowcow[i].ID)
                    {
                        idPracownika = this.modulPlacowy.listaKierowcow[i].ID;
                        break;
                    }
                }
                // skipAll is checked before the room check, so when both hold the result is -3,
                // not -2.
                if (windowNewDriver != null && windowNewDriver.skipAll == true)
                    idPracownika = -2;
                // Example: iloscUserow 5 and totalKierowcy 5 lead to the second branch; if the
                // dialog creates a driver, the count becomes 6, which is over 5, so the result is
                // -3.
                if ((windowNewDriver != null && windowNewDriver.brakloMiejsca == true && !windowNewDriver.przypisano) || totalKierowcy > iloscUserow)
                    idPracownika = -3;
            }
            return idPracownika;
        }
        /// <summary>
        /// Turns each day of lista into a one-day absence of that day's type (start and stop both
        /// equal the day's date) and passes it to NaniesNaListeNieobecnosci2. Days of type brak are
        /// passed too. The active driver's absences are then refreshed once, after the loop.
        /// </summary>
        private void PoprawListeNieobecnosciPrzyZapisieDni(List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                Nieobecnosc n = new Nieobecnosc();
                n.start = lista[i].data;
                n.stop = lista[i].data;
                n.typ = lista[i].typNieobecnosci;
                NaniesNaListeNieobecnosci2(n);
            }
            this.ZmienNieobecnosci(modulPlacowy.kierowcaAktywny);
        }
        /// <summary>
        /// Does the same per employee ID through a temporary Kierowca that carries only the ID.
        /// Each call's returned list is stored in k.listaNieobecnosci before the next call, so each
        /// call sees the previous result. The last list goes to ZmienNieobecnosci; for an empty
        /// lista that is a new, empty list.
        /// </summary>
        private void PoprawListeNieobecnosciPrzyZapisieDni(List<Doba> lista,int id)
        {
            Nieobecnosc n;
            List<Nieobecnosc> lstNieob = new List<Nieobecnosc>();
            Kierowca k = new Kierowca();
            k.ID = id;
            for (int i = 0; i < lista.Count; i++)
            {
                n = new Nieobecnosc();
                n.start = lista[i].data;
                n.stop = lista[i].data;
                n.typ = lista[i].typNieobecnosci;
                lstNieob = NaniesNaListeNieobecnosci2(n, k);
                k.listaNieobecnosci = lstNieob;
            }
            this.ZmienNieobecnosci(lstNieob, id);
        }
        /// <summary>
        /// Counts booked sick days (chorobowe 100, 80 and 70) for the year of start. The lower date
        /// bound is inclusive and the upper exclusive, so 1 January is counted and start itself is
        /// not. When the driver has payments, only days booked to one of them are counted.
        /// </summary>
        private int IleDniChorobowychDo(Kierowca k,DateTime start)
        {
            SqlCeCommand comm = new SqlCeCommand();
            string datStart = "01-01-";
            DateTime startFrom;
            // Builds 1 January of start's year by parsing text with ci. For example, start 10 May
            // 2023 gives "01-01-2023", which means 1 January whether ci reads day or month first.
            startFrom = DateTime.Parse(datStart + start.Year.ToString(), ci);
            comm.Connection = Baza;
            // Uses the shared Baza connection and opens it only if closed; it is not closed here.
            if (Baza.State == System.Data.ConnectionState.Closed)
            {
                Baza.Open();
            }
            comm.CommandText = "select * from DniZaksiegowane where Dzien >= @startFrom and Dzien < @start";
            comm.Parameters.AddWithValue("@startFrom", startFrom);
            comm.Parameters.AddWithValue("@start", start);
            // Adds one numbered parameter per payment. Two payments give " and(IDPlatnosci =
            // @idPlatnosci0 or IDPlatnosci = @idPlatnosci1)". With no payments there is no payment
            // filter, so rows of every payment in the date range are counted.
            if (k.danePlacowe.listaPlatnosci.Count > 0)
            {
                comm.CommandText += " and(IDPlatnosci = @idPlatnosci0";
                comm.Parameters.AddWithValue("@idPlatnosci0", k.danePlacowe.listaPlatnosci[0].id);
                for (int i = 1; i < k.danePlacowe.listaPlatnosci.Count; i++)
                {
                    comm.CommandText += " or IDPlatnosci = @idPlatnosci" + i;
                    comm.Parameters.AddWithValue("@idPlatnosci" + i, k.danePlacowe.listaPlatnosci[i].id);
                }
                comm.CommandText += ")";
            }
            comm.CommandText += ";";
            SqlCeDataReader reader = comm.ExecuteReader();
            int wynik = 0;
            // Each row counts once when its TypNieobecnosci text equals the enum name of
            // chorobowe100, chorobowe80 or chorobowe70. Two rows for the same day count as two
            // days.
            while(reader.Read())
            {
                string s = Pomocnicze.ObjectToString(reader["TypNieobecnosci"]);
                if(s == TypNieobecnosci.chorobowe100.ToString() || s == TypNieobecnosci.chorobowe80.ToString()|| s == TypNieobecnosci.chorobowe70.ToString())
                {
                    wynik++;
                }
            }
            return wynik;
        }
        /// <summary>
        /// Makes the summary time boxes editable; nothing in this method sets them back to
        /// read-only.
        /// </summary>
        public void setTestMode()
        {
            this.txtNorma.IsReadOnly = false;
            this.txtPracaRealna.IsReadOnly = false;
            this.txtNormaSkorygowana.IsReadOnly = false;
            this.txtPracaWTrudnychWarunkach.IsReadOnly = false;
            this.txtPracaNocna.IsReadOnly = false;
            this.txtPracaNiS.IsReadOnly = false;
            this.txtNadgodziny100.IsReadOnly = false;
            this.txtNadgodziny50.IsReadOnly = false;
            this.txtDyzur100.IsReadOnly = false;
            this.txtDyzur50.IsReadOnly = false;
            this.txtRekompensataD100.IsReadOnly = false;
            this.txtRekompensataD50.IsReadOnly = false;
            this.txtRekompensataN100.IsReadOnly = false;
            this.txtRekompensataN50.IsReadOnly = false;
            this.txtNadgodzinySredniokresowe.IsReadOnly = false;
            this.txtPrzestoj.IsReadOnly = false;
        }
        /// <summary>
        /// Clears the stored list Bazy and writes fixed default pay values into the settings; Save
        /// is not called in this method.
        /// </summary>
        public void resetUstawienia()
        {

            Properties.Settings.Default.Bazy.Clear();
            Properties.Settings.Default.PlacaMinimalna = 1386;
            Properties.Settings.Default.DFunkcyjny = 0;
            Properties.Settings.Default.PZasadnicza = 1386;
            Properties.Settings.Default.Premia = 0;
            Properties.Settings.Default.DNocny = 0.2;
            Properties.Settings.Default.DStazowy = 0;
            Properties.Settings.Default.KosztUzyskania= 111.25;

        }
        #region ObliczeniaDodatki
        
        #endregion
        #region PLATNOSCI
        /// <summary>
        /// Uses KtoryElementOkresu to decide the case. For -1 it works out a start date from the
        /// payment or settlement settings. For any other value it returns now unchanged.
        /// </summary>
        public DateTime ObliczPoczatekOkresuRozliczeniowego(DateTime now, Kierowca k)
        {
            int jakiElement = modulPlacowy.KtoryElementOkresu(now, k);
            DateTime start = k.umowa.pierwszyDzienWPracy;
            if (jakiElement == -1)
            {//wcześniejszy
                // When the pay unit is 30 and 12 is a multiple of coIleWyplataIlosc, it goes back
                // (okresRozliczeniowyIlosc - 1) months from now. For example, a settlement period
                // of 3 gives now.AddMonths(-2).
                if(k.danePlacowe.coIleWyplataJednostka == 30 && 12 % k.danePlacowe.coIleWyplataIlosc == 0)
                {
                    return now.AddMonths(-k.danePlacowe.okresRozliczeniowyIlosc +1 );
                }
                else
                {
                    // Otherwise it steps forward from the first day at work by whole periods
                    // (weeks when the unit is 7, months for any other unit) until it reaches now,
                    // then steps back one period.
                    if(k.danePlacowe.okresRozliczeniowyJednostka == 7)
                    {
                        while (start < now)
                        {
                            start = start.AddDays(7 * k.danePlacowe.okresRozliczeniowyIlosc);
                        }
                        // Example in weeks: first day 1 Jan, 2-week periods, now 20 Jan. The loop
                        // goes 15 Jan, then 29 Jan, and stepping back gives 15 Jan.
                        start = start.AddDays(-7 * k.danePlacowe.okresRozliczeniowyIlosc);
                    }
                    else
                    {
                        while (start < now)
                        {
                            start = start.AddMonths(k.danePlacowe.okresRozliczeniowyIlosc);
                        }
                        // Example in months: first day 2 Jan, 1-month period. For now 15 Mar the
                        // loop stops at 2 Apr and the result is 2 Mar. For now exactly 2 Mar the
                        // loop stops at 2 Mar and the result is 2 Feb. If the first day is already
                        // on or after now, the result is one period before it.
                        start = start.AddMonths(-k.danePlacowe.okresRozliczeniowyIlosc);
                    }
                    
                    return start;
                }
                
                
            }
            else
            {//bieżący
                return now;
            }
        }
        
        /// <summary>
        /// Deletes every row stored under payment ID 0 and inserts the active driver's extra
        /// benefits again under ID 0, so that ID holds only the current set. The delete runs on
        /// Baza, which must already be open, while each insert opens its own connection.
        /// </summary>
        public void CzysciPrzygotujPlatnosciBiezace()
        {
            SqlCeCommand comm = new SqlCeCommand("delete from DodatkoweSwiadczeniaDlaPlatnosci where idPlatnosci = '0';",Baza);
            comm.ExecuteNonQuery();
            for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia.Count; i++)
            {
                ZapiszSwiadczenieBiezaceWBazie(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia[i]);
            }
        }
        /// <summary>
        /// Inserts one benefit row with IDPlatnosci 0 and each boolean flag stored as an integer
        /// through Bool2Int. The column list and the Values list must stay in the same order with
        /// matching parameter names.
        /// </summary>
        private void ZapiszSwiadczenieBiezaceWBazie(DodatkoweSwiadczenie ds)
        {
            string cmd =
            "insert into DodatkoweSwiadczeniaDlaPlatnosci" +
            "(IDPlatnosci, IDPracownika, Wartosc, Opis, SkladkiEmerytalnePr, SkladkiEmerytalnePl, SkladkiRentowePr, SkladkiRentowePl, SkladkiZdrowotnePr, SkladkiChorobowePr, Podatek, SkladkiWypadkowePl, czyWliczaneDoNadgodzin, czyPomniejszaneOUrlop, czyPomniejszaneOChorobowe, czyPomniejszaneONieobecnosci, czyWliczaneDoUrlopu, wyliczaneZGodzin, skladkiPokrywaZUS, zasilek, odNetto)" +
            " Values(@IDPlatnosci, @IDPracownika, @Wartosc, @Opis, @SkladkiEmerytalnePr, @SkladkiEmerytalnePl, @SkladkiRentowePr, @SkladkiRentowePl, @SkladkiZdrowotnePr, @SkladkiChorobowePr, @Podatek, @SkladkiWypadkowePl, @czyWliczaneDoNadgodzin, @czyPomniejszaneOUrlop, @czyPomniejszaneOChorobowe, @czyPomniejszaneONieobecnosci, @czyWliczaneDoUrlopu, @wyliczaneZGodzin, @skladkiPokrywaZUS, @zasilek, @odNetto);";

            // Each call opens and closes a separate connection built from BazaCustomConnect
            // instead of using Baza.
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            conn.Open();
            SqlCeCommand inser = new SqlCeCommand(cmd, conn);
            inser.Parameters.AddWithValue("@IDPlatnosci", 0); //idplatnosci
            // The IDPracownika column takes ds.id.
            inser.Parameters.AddWithValue("@IDPracownika", ds.id); //idPracownika
            inser.Parameters.AddWithValue("@Wartosc", ds.wysokosc); //wysokość
            // A null description is stored as an empty string.
            inser.Parameters.AddWithValue("@Opis", (object)ds.opis ?? ""); //opis
            inser.Parameters.AddWithValue("@SkladkiEmerytalnePr", Pomocnicze.Bool2Int(ds.uEmerytalnePr));
            inser.Parameters.AddWithValue("@SkladkiEmerytalnePl", Pomocnicze.Bool2Int(ds.uEmerytalnePl));
            inser.Parameters.AddWithValue("@SkladkiRentowePr", Pomocnicze.Bool2Int(ds.uRentowePr));
            inser.Parameters.AddWithValue("@SkladkiRentowePl", Pomocnicze.Bool2Int(ds.uRentowePl));
            inser.Parameters.AddWithValue("@SkladkiZdrowotnePr", Pomocnicze.Bool2Int(ds.uZdrowotnePr));
            inser.Parameters.AddWithValue("@SkladkiChorobowePr", Pomocnicze.Bool2Int(ds.uChorobowePr));
            inser.Parameters.AddWithValue("@Podatek", Pomocnicze.Bool2Int(ds.podatek));
            inser.Parameters.AddWithValue("@SkladkiWypadkowePl", Pomocnicze.Bool2Int(ds.uWypadkowePl));
            inser.Parameters.AddWithValue("@czyWliczaneDoNadgodzin", Pomocnicze.Bool2Int(ds.czyWliczaneDoNadgodzin));
            inser.Parameters.AddWithValue("@czyPomniejszaneOUrlop", Pomocnicze.Bool2Int(ds.czyPomniejszaneOUrlop));
            inser.Parameters.AddWithValue("@czyPomniejszaneOChorobowe", Pomocnicze.Bool2Int(ds.czyPomniejszaneOChorobowe));
            inser.Parameters.AddWithValue("@czyPomniejszaneONieobecnosci", Pomocnicze.Bool2Int(ds.czyPomniejszaneONieobecnosci));
            inser.Parameters.AddWithValue("@czyWliczaneDoUrlopu", Pomocnicze.Bool2Int(ds.czyWliczaneDoUrlopu));
            inser.Parameters.AddWithValue("@wyliczaneZGodzin", Pomocnicze.Bool2Int(ds.wyliczaneZGodzin));
            inser.Parameters.AddWithValue("@skladkiPokrywaZUS", Pomocnicze.Bool2Int(ds.skladkiPokrywaZUS));
            inser.Parameters.AddWithValue("@zasilek", Pomocnicze.Bool2Int(ds.zasilek));
            inser.Parameters.AddWithValue("@odNetto", Pomocnicze.Bool2Int(ds.odNetto));
            inser.ExecuteNonQuery();
            conn.Close();
        }
        
        #endregion
        #region Przerobki
        /// <summary>
        /// Rebuilds the list in date order, starting at the earliest date. Each pass copies the
        /// records dated the next day and then moves on a day, so a missing day is stepped over and
        /// records sharing a date are all copied. The loop runs until as many records are copied
        /// as the input held.
        /// </summary>
        private List<Doba> SortujListeDob(List<Doba> lista)
        {
            List<Doba> wynik = new List<Doba>();
            // MaxValue is the starting point for the search for the earliest date; the loop below
            // replaces it with that date.
            DateTime ostatnia = DateTime.MaxValue;
            int ileByloPrzed = lista.Count;
            for(int i=0;i<lista.Count;i++)
            {
                if(lista[i].data < ostatnia)
                {
                    ostatnia = lista[i].data;
                }
            }
            // Starting one day before the earliest date makes the first pass of the loop below
            // match the earliest records. Example: dates 3, 1, 2 Jan give 31 Dec here, then passes
            // copy 1, 2 and 3 Jan and stop after three records. An empty list skips the loop and
            // returns an empty list.
            ostatnia = ostatnia.AddDays(-1);
            while (wynik.Count < ileByloPrzed)
            {
                for (int i = 0; i < lista.Count; i++)
                {
                    if (lista[i].data == ostatnia.AddDays(+1))
                    {
                        wynik.Add(kopiujDobe(lista[i]));
                    }
                }
                ostatnia = ostatnia.AddDays(+1);
            }
            return wynik;
        }
        /// <summary>
        /// Removes, from the list passed in, the days dated before start or after stop; both bounds
        /// are kept. The list is changed in place and the same instance is returned. The first
        /// check looks only at the first and last elements, so the list is expected to be in date
        /// order.
        /// </summary>
        private List<Doba> PrzytnijListe(List<Doba> lista,DateTime start, DateTime stop)
        {
            if (lista.Count > 0)
            {
                if (lista[0].data < start || lista[lista.Count-1].data > stop)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        if (lista[i].data < start || lista[i].data > stop)
                        {
                            lista.RemoveAt(i);
                            // Stepping i back rechecks the element that moved into the removed
                            // slot, so two out-of-range days in a row are both removed.
                            i--;
                        }
                    }
                }
            }
            return lista;
        }
        private Doba DobaZDataRow(System.Data.DataRow dr)
        {
            Doba dobaWynikowa = new Doba();
            int czyn;
            // A Czynnosc value that does not parse as an integer leaves czyn at 0.
            Int32.TryParse(dr["Czynnosc"].ToString(), out czyn);
            dobaWynikowa.czynnosc = czyn;
            // Data and Start are parsed with ci; text that does not parse throws a
            // FormatException. The time columns are converted to minutes by Time2Minuty.
            dobaWynikowa.data = DateTime.Parse(dr["Data"].ToString(),ci);
            dobaWynikowa.dyzur100 = Pomocnicze.Time2Minuty(dr["Dyzur100"].ToString());
            dobaWynikowa.dyzur50 = Pomocnicze.Time2Minuty(dr["Dyzur50"].ToString());
            dobaWynikowa.nadgodziny100 = Pomocnicze.Time2Minuty(dr["Nadgodziny100"].ToString());
            dobaWynikowa.nadgodziny50 = Pomocnicze.Time2Minuty(dr["Nadgodziny50"].ToString());
            dobaWynikowa.niedzielnoSwiateczne = Pomocnicze.Time2Minuty(dr["PracaNiS"].ToString());
            dobaWynikowa.nieobecnosc = Pomocnicze.Time2Minuty(dr["Nieobecnosc"].ToString());
            dobaWynikowa.nocne = Pomocnicze.Time2Minuty(dr["Nocne"].ToString());
            dobaWynikowa.norma = Pomocnicze.Time2Minuty(dr["Norma"].ToString());
            dobaWynikowa.przestoj = Pomocnicze.Time2Minuty(dr["Przestoj"].ToString());
            dobaWynikowa.rdyz100 = Pomocnicze.Time2Minuty(dr["RekompensataDyz100"].ToString());
            dobaWynikowa.rdyz50 = Pomocnicze.Time2Minuty(dr["RekompensataDyz50"].ToString());
            dobaWynikowa.realna = Pomocnicze.Time2Minuty(dr["Realny"].ToString());
            dobaWynikowa.rnad100 = Pomocnicze.Time2Minuty(dr["RekompensataNad100"].ToString());
            dobaWynikowa.rnad50 = Pomocnicze.Time2Minuty(dr["RekompensataNad50"].ToString());
            dobaWynikowa.start = DateTime.Parse(dr["Start"].ToString(),ci);
            dobaWynikowa.typDnia = dr["TypDnia"].ToString();
            // Maps the stored display text to TypNieobecnosci. "Niezatrudniony" maps to
            // brakDanych, and any other unmatched text, including an empty value, maps to brak.
            switch (dr["TypNieobecnosci"].ToString())
            {
                case "Chorobowe 100": dobaWynikowa.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                case "Chorobowe 80": dobaWynikowa.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                case "Chorobowe 70": dobaWynikowa.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                case "Urlop wypoczynkowy": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                case "Urlop okolicznościowy": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                case "Urlop bezpłatny": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                case "Nieobecność usprawiedliwiona": dobaWynikowa.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                case "Nieobecność nieusprawiedliwiona": dobaWynikowa.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                case "Niezatrudniony": dobaWynikowa.typNieobecnosci = TypNieobecnosci.brakDanych; break;
                case "Urlop macierzyński": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                case "Urlop wychowawczy": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                case "Urlop na żądanie": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                case "Urlop ojcowski": dobaWynikowa.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                case "Opieka nad dzieckiem": dobaWynikowa.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                default: dobaWynikowa.typNieobecnosci = TypNieobecnosci.brak; break;
            }
            return dobaWynikowa;
            
        }
        #endregion
        #region Nieobecnosci
        /// <summary>
        /// Marks day i of ListaDob with an absence type. Most types set realna to 0, nieobecnosc to
        /// the day's norma, and typNieobecnosci to the type. The two nieobecnosc types,
        /// urlopOkolicznosciowy and urlopWypoczynkowy change the day only when its norma is above
        /// zero. Example: norma 480 with urlopWypoczynkowy gives realna 0 and nieobecnosc 480,
        /// while a day with norma 0 stays as it was.
        /// </summary>
        public void NaniesNieobecnoscNaListeDob(TypNieobecnosci typ, int i)
        {
            bool normaWDniu;
            if(ListaDob[i].norma > 0)
            {
                normaWDniu = true;
            }
            else
            {
                normaWDniu = false;
            }
            switch (typ)
            {
                case TypNieobecnosci.chorobowe100:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe100;
                    break;
                case TypNieobecnosci.chorobowe70:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe70;
                    break;
                case TypNieobecnosci.chorobowe80:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    if (normaWDniu)
                    {
                        ListaDob[i].realna = 0;
                        ListaDob[i].nieobecnosc = ListaDob[i].norma;
                        ListaDob[i].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                    }
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    if (normaWDniu)
                    {
                        ListaDob[i].realna = 0;
                        ListaDob[i].nieobecnosc = ListaDob[i].norma;
                        ListaDob[i].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                    }
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    if (normaWDniu)
                    {
                        ListaDob[i].realna = 0;
                        ListaDob[i].nieobecnosc = ListaDob[i].norma;
                        ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                    }
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    if (normaWDniu)
                    {
                        ListaDob[i].realna = 0;
                        ListaDob[i].nieobecnosc = ListaDob[i].norma;
                        ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                    }
                    break;
                // brakDanych applies even when norma is 0, which then gives realna 0 and
                // nieobecnosc 0.
                case TypNieobecnosci.brakDanych:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.brakDanych;
                    break;
                // brak clears the absence and sets realna to the norm, replacing any earlier
                // realna. For example, realna 300 and norma 480 become realna 480 and nieobecnosc
                // 0.
                case TypNieobecnosci.brak:
                    ListaDob[i].realna = ListaDob[i].norma;
                    ListaDob[i].nieobecnosc = 0;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.brak;
                    break;
                case TypNieobecnosci.urlopOjcowski:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                    break;
                case TypNieobecnosci.urlopWychowawczy:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                    break;
                case TypNieobecnosci.urlopMacierzynski:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem:
                    ListaDob[i].realna = 0;
                    ListaDob[i].nieobecnosc = ListaDob[i].norma;
                    ListaDob[i].typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                    break;
            }
        }
        /// <summary>
        /// Applies the same rules to element i of the given list rather than ListaDob. It changes
        /// that element in place and returns the same list instance.
        /// </summary>
        public List<Doba> NaniesNieobecnoscNaListeDob(TypNieobecnosci typ, int i, List<Doba> lista)
        {
            bool normaWDniu;
            if (lista[i].norma > 0)
            {
                normaWDniu = true;
            }
            else
            {
                normaWDniu = false;
            }
            switch (typ)
            {
                case TypNieobecnosci.chorobowe100:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.chorobowe100;
                    break;
                case TypNieobecnosci.chorobowe70:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.chorobowe70;
                    break;
                case TypNieobecnosci.chorobowe80:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    if (normaWDniu)
                    {
                        lista[i].realna = 0;
                        lista[i].nieobecnosc = lista[i].norma;
                        lista[i].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                    }
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    if (normaWDniu)
                    {
                        lista[i].realna = 0;
                        lista[i].nieobecnosc = lista[i].norma;
                        lista[i].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                    }
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    if (normaWDniu)
                    {
                        lista[i].realna = 0;
                        lista[i].nieobecnosc = lista[i].norma;
                        lista[i].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                    }
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    if (normaWDniu)
                    {
                        lista[i].realna = 0;
                        lista[i].nieobecnosc = lista[i].norma;
                        lista[i].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                    }
                    break;
                case TypNieobecnosci.brakDanych:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.brakDanych;
                    break;
                // As in the ListaDob version, brak sets realna to norma and nieobecnosc to 0
                // whatever the day held before.
                case TypNieobecnosci.brak:
                    lista[i].realna = lista[i].norma;
                    lista[i].nieobecnosc = 0;
                    lista[i].typNieobecnosci = TypNieobecnosci.brak;
                    break;
                case TypNieobecnosci.urlopOjcowski:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                    break;
                case TypNieobecnosci.urlopWychowawczy:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                    break;
                case TypNieobecnosci.urlopMacierzynski:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem:
                    lista[i].realna = 0;
                    lista[i].nieobecnosc = lista[i].norma;
                    lista[i].typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                    break;

            }
            return lista;
        }
        #endregion
        #region KopiowanieListDob
        /// <summary>
        /// Creates a new Doba and copies each listed field one by one. Fields not listed keep the
        /// defaults of a new Doba, so a field added to Doba needs a line here to survive the copies
        /// made by the list methods below.
        /// </summary>
        private Doba kopiujDobe(Doba doba)
        {
            Doba wynik = new Doba();
            wynik.czynnosc = doba.czynnosc;
            wynik.data = doba.data;
            wynik.dodatekDyzurowy = doba.dodatekDyzurowy;
            wynik.dyzur100 = doba.dyzur100;
            wynik.dyzur50 = doba.dyzur50;
            wynik.nadgodziny100 = doba.nadgodziny100;
            wynik.nadgodziny50 = doba.nadgodziny50;
            wynik.niedzielnoSwiateczne = doba.niedzielnoSwiateczne;
            wynik.nieobecnosc = doba.nieobecnosc;
            wynik.nocne = doba.nocne;
            wynik.norma = doba.norma;
            wynik.odebrany = doba.odebrany;
            wynik.przestoj = doba.przestoj;
            wynik.przestojPoczatkowy = doba.przestojPoczatkowy;
            wynik.rdyz100 = doba.rdyz100;
            wynik.rdyz50 = doba.rdyz50;
            wynik.realna = doba.realna;
            wynik.rnad100 = doba.rnad100;
            wynik.rnad50 = doba.rnad50;
            wynik.start = doba.start;
            wynik.typDnia = doba.typDnia;
            wynik.typNieobecnosci = doba.typNieobecnosci;
            wynik.wolne = doba.wolne;
            return wynik;

        }
        /// <summary>
        /// Copies every day with kopiujDobe and keeps the order. Changing the result does not
        /// change the Doba objects of the input list.
        /// </summary>
        private List<Doba> kopiujListeDob(List<Doba> lista)
        {
            List<Doba> wynik = new List<Doba>();
            Doba temp = new Doba();
            for(int i=0;i<lista.Count;i++)
            {
                temp = kopiujDobe(lista[i]);
                wynik.Add(temp);
            }
            return wynik;
        }
        /// <summary>
        /// Copies, in input order, only the days whose date lies within start and stop, both
        /// included.
        /// </summary>
        private List<Doba> kopiujListeDobWZakresie(List<Doba> lista, DateTime start, DateTime stop)
        {
            List<Doba> wynik = new List<Doba>();
            Doba temp = new Doba();
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data >= start && lista[i].data <= stop)
                {
                    temp = kopiujDobe(lista[i]);
                    wynik.Add(temp);
                }
            }
            return wynik;
        }
        /// <summary>
        /// Returns a list as long as orginal. Each day of orginal inside start and stop is replaced
        /// by the next element of lista, in order; days outside the range are copied from orginal.
        /// Example: orginal days 1 to 5 with start 2, stop 3 and lista [a, b] gives [1, a, b, 4,
        /// 5].
        /// </summary>
        private List<Doba> DopiszListeDobWZakresie(List<Doba> orginal, List<Doba> lista, DateTime start, DateTime stop)
        {
            List<Doba> wynik = new List<Doba>();
            Doba temp = new Doba();
            int licznikDolistyInnej=0;
            for (int i = 0; i < orginal.Count; i++)
            {
                if (orginal[i].data >= start && orginal[i].data <= stop)
                {
                    // lista is read by position only, so its dates are not compared. It needs at
                    // least as many elements as orginal has days in the range; otherwise indexing
                    // throws ArgumentOutOfRangeException.
                    temp = kopiujDobe(lista[licznikDolistyInnej]);
                    wynik.Add(temp);
                    licznikDolistyInnej++;
                }
                else
                {
                    temp = kopiujDobe(orginal[i]);
                    wynik.Add(temp);
                }
            }
            return wynik;
        }
        /// <summary>
        /// Copies the earlier list and then appends copies of the later one, without sorting or
        /// removing duplicate dates. The result count is the sum of both counts.
        /// </summary>
        private List<Doba> ScalListyDob(List<Doba> wczesniejsza, List<Doba> pozniejsza)
        {
            List<Doba> wynik = new List<Doba>();
            wynik = kopiujListeDob(wczesniejsza);
            for (int i = 0; i < pozniejsza.Count; i++)
            {
                Doba temp = kopiujDobe(pozniejsza[i]);
                wynik.Add(temp);
            }
            return wynik;
        }
        #endregion

    }
}
