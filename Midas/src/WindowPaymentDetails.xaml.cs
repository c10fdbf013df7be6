/*
 * Shows the payroll details for one employee over a date range, laid out across several tabs and a
 * time-sheet grid. The caller assigns the public fields first (platnosc, listaDob, pracownik,
 * connection, ci, daneDoPrzeliczen, firma) and then calls Begin. Begin copies the day list into
 * this window's Ewidencja table and into modulPlacowy. It then hands this window's pasek, ryczalt,
 * podsumowanie and platnosc to modulPlacowy and has it build the Placenie table. After that it
 * fills every tab from pasek, podsumowanie, platnosc and the first Placenie row. Because the
 * window and modulPlacowy hold the same pasek and ryczalt objects, either path reads the same
 * figures. The buttons open modal report viewers built from modulPlacowy and firma.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Windows.Media;


namespace Midas
{
    /// <summary>
    /// Okno odpowiedzialne za wyswietlenie danych wygenerowanych automatycznie na podstawie wprowadzonego przedzialu czasowego.
    /// </summary>
    public partial class WindowPaymentDetails : Window
    {
        /// <summary>
        /// Supplies the period bounds (start, stop), the contract type checked in Begin, the
        /// extra-payment list and the amounts shown on the payout tab. The caller is expected to
        /// replace it with a filled instance before calling Begin.
        /// </summary>
        public Platnosci platnosc = new Platnosci();
        public ModulPlacowy modulPlacowy = new ModulPlacowy();
        /// <summary>
        /// Has no initializer, so it stays null until the caller assigns it. Begin passes it to
        /// modulPlacowy and to both report-preparation calls.
        /// </summary>
        public DaneDoPrzeliczen daneDoPrzeliczen;
        public Podsumowanie podsumowanie = new Podsumowanie();
        /// <summary>
        /// Begin gives this same instance to modulPlacowy.pasek, so the brutto, netto and
        /// contribution values that modulPlacowy computes are the ones the report methods read
        /// here.
        /// </summary>
        public Pasek pasek = new Pasek();
        /// <summary>
        /// Begin places this instance into the active employee's danePlacowe, so the ryczalt flags
        /// read here and through modulPlacowy.kierowcaAktywny refer to one object.
        /// </summary>
        public Ryczalty ryczalt = new Ryczalty();
        /// <summary>
        /// Provides the contribution percentages printed on the insurance tab; the amounts come
        /// from pasek.
        /// </summary>
        public Podatki podatki = new Podatki(true);
        /// <summary>
        /// The per-day input for the period. WypelnijDataSet2 turns each entry into one grid row,
        /// and PrzygotujModulPlacowy copies the entries into modulPlacowy.
        /// </summary>
        public ListaDni listaDob = new ListaDni();
        /// <summary>
        /// Null until the caller sets it; both report buttons pass it to the Reports generators.
        /// </summary>
        public Firma firma;
        /// <summary>
        /// The dataset behind the time-sheet grid. The report methods read the Placenie table from
        /// modulPlacowy.ewidencja, not from this dataset.
        /// </summary>
        public DSEwidencja ewidencja = new DSEwidencja();
        /// <summary>
        /// Null until assigned; Begin and PrzygotujModulPlacowy hand it to modulPlacowy.
        /// </summary>
        public SqlCeConnection connection;
        /// <summary>
        /// Holds ten labels, the first one a placeholder; the other nine are the same strings
        /// WypelnijDataSet2 writes into the TypNieobecnosci column.
        /// </summary>
        public List<String> listaTypowNieobecnosci = new List<string>() { "----", "Chorobowe 100", "Chorobowe 80", "Chorobowe 70", "Urlop Wypoczynkowy", "Urlop Okolicznościowy", "Urlop Bezpłatny", "Nieobecność Usprawiedliwiona", "Nieobecność Nieusprawiedliwiona", "Niezatrudniony" };
        /// <summary>
        /// Begin makes this the only entry added to modulPlacowy.listaKierowcow and the active
        /// employee, so the caller must set it before Begin.
        /// </summary>
        public Kierowca pracownik = new Kierowca();
        /// <summary>
        /// Wskazniki replaces this initial empty table with the Ewidencja table of ewidencja.
        /// </summary>
        public System.Data.DataTable TabelaPlacowa = new System.Data.DataTable();
        /// <summary>
        /// Null until assigned; passed to modulPlacowy and to GenerujPodsumowanie.
        /// </summary>
        public CultureInfo ci;
         /// <summary>
         /// Only builds the XAML controls; no data appears until the caller fills the public fields
         /// and calls Begin.
         /// </summary>
         public WindowPaymentDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Entry point after construction. The order matters: the day list must be in place before
        /// modulPlacowy is prepared, and the shared objects must be wired before
        /// PrzygotujDSDoRaportu. The Placenie table must exist before the report tabs are filled,
        /// because each of them reads from modulPlacowy or pasek.
        /// </summary>
        public void Begin()
        {
            // Fills the grid's table straight from listaDob, independent of modulPlacowy.
            WypelnijDataSet2(listaDob);
            // Runs before kierowcaAktywny and aktywne are assigned below, so GenerujPodsumowanie
            // works with whatever values modulPlacowy holds at this moment.
            PrzygotujModulPlacowy(listaDob, platnosc.start);
            modulPlacowy.PrzygotujListePlatnosciDodatkowych(platnosc.listaDodatkowychSwiadczen);
            // Turns off the defaults flag on the employee's pay data before the employee is handed
            // to modulPlacowy.
            pracownik.danePlacowe.czyUzywamyDefaultow = false;
            // The employee becomes both the active one and an added entry of listaKierowcow, so
            // modulPlacowy sees it through either member.
            modulPlacowy.kierowcaAktywny = pracownik;
            modulPlacowy.listaKierowcow.Add(pracownik);
            modulPlacowy.connection = connection;
            modulPlacowy.ci = ci;
            modulPlacowy.poczatek = platnosc.start;
            modulPlacowy.koniec = platnosc.stop;
            modulPlacowy.daneDoPrzeliczen = daneDoPrzeliczen;
            // From here on, the ryczalt field of this window and the active employee's ryczalt are
            // the same object; RaportSzczegolyWypelnij and RaportSzczegolyExperimentalWypelnij
            // depend on that.
            modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt = ryczalt;
            modulPlacowy.pasek = pasek;
            // The payslip's modified extra-payment list is the platnosc list itself, so the
            // private SumaSwiadczenDodatkowych sums these entries.
            modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane = platnosc.listaDodatkowychSwiadczen;
            modulPlacowy.pasek.pensjaSzczegoly = platnosc;
            // Replaces the summary that PrzygotujModulPlacowy produced with this window's
            // podsumowanie, so later calls on modulPlacowy use the caller's summary.
            modulPlacowy.aktywne = podsumowanie;
            // Builds the Placenie data that the detail reports read from modulPlacowy.ewidencja.
            // KorygujDSDoRaportu then applies its corrections to that data with the same summary.
            modulPlacowy.PrzygotujDSDoRaportu(modulPlacowy.aktywne, modulPlacowy.pasek.brutto, daneDoPrzeliczen);
            modulPlacowy.KorygujDSDoRaportu(modulPlacowy.aktywne, daneDoPrzeliczen);
            // Indexing Rows[0] throws IndexOutOfRangeException if the preparation left the
            // Placenie table empty, so Begin needs at least one row there.
            string testowka = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0]["Nadgodziny100H"].ToString();
            // Fills the summary tab from podsumowanie and pasek, and resets modulPlacowy.aktywne
            // to podsumowanie again.
            UpdatePanelPoZmianiePodsumowania();
            tcTypEwidencji.SelectedIndex = 0;
            // Binds the grid to the Ewidencja table a second time and keeps a reference to it in
            // TabelaPlacowa.
            Wskazniki();
            lblPracownik.Content = pracownik.imie + " " + pracownik.nazwisko;
            lblDataOd.Content = platnosc.start.ToShortDateString();
            lblDataDo.Content = platnosc.stop.ToShortDateString();
            lblPracownik2.Content = pracownik.imie + " " + pracownik.nazwisko;
            lblDataOd2.Content = platnosc.start.ToShortDateString();
            lblDataDo2.Content = platnosc.stop.ToShortDateString();
            // The report fill methods run only after modulPlacowy and pasek are complete, because
            // each one reads computed amounts rather than recalculating them.
            lbxSwiadczeniaDodatkoweWypelnij();
            RaportGlownyWypelnij();
            RaportSzczegolyWypelnij();
            RaportDoWyplatyWypelnij();
            RaportUbezpieczeniaWypelnij();
            RaportKosztyWypelnij();
            RaportSzczegolyExperimentalWypelnij();
            // Contract type 1 shows only the second main tab and the fourth pay tab, and hides the
            // time-sheet and the detail tabs. Both branches set every visibility explicitly, so a
            // repeated Begin with another type restores the layout.
            if (platnosc.typUmowy == 1)
            {
                tabControl1.SelectedIndex = 1;
                Ewidencja.Visibility = Visibility.Collapsed;
                tiSzczegolowy.Visibility = Visibility.Collapsed;
                tiSzczegolyDodatkow.Visibility = Visibility.Collapsed;
                tiPodsumowanie.Visibility = Visibility.Collapsed;
                tiDoWyplaty.Visibility = Visibility.Collapsed;
                tcPlace.SelectedIndex = 3;
            }
            else
            {
                tabControl1.SelectedIndex = 0;
                Ewidencja.Visibility = Visibility.Visible;
                tiSzczegolowy.Visibility = Visibility.Visible;
                tiSzczegolyDodatkow.Visibility = Visibility.Visible;
                tiPodsumowanie.Visibility = Visibility.Visible;
                tiDoWyplaty.Visibility = Visibility.Visible;
                tcPlace.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Binds the grid to the Ewidencja table and stores that table in TabelaPlacowa; the grid
        /// then shows the rows WypelnijDataSet2 created.
        /// </summary>
        private void Wskazniki()
        {
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
            dataGrid1.ItemsSource = TabelaPlacowa.DefaultView;
            TabelaPlacowa = ewidencja.Tables["Ewidencja"];
        }

        /// <summary>
        /// Rebuilds the Ewidencja table with one row per entry of the list. Minute counts pass
        /// through Pomocnicze.Minuty2Time, dates and start times use short formats, and an absence
        /// type and a day class go into TypNieobecnosci and Swieto. An empty list leaves an empty
        /// table bound to the grid.
        /// </summary>
        private void WypelnijDataSet2(ListaDni lista)
        {
            // Clearing first keeps repeated calls from stacking duplicate rows for the same days.
            ewidencja.Tables["Ewidencja"].Clear();

            for (int i = 0; i < lista.Count; i++)
            {
                // NewRow only creates a row with the table's schema; the row is not part of the
                // table until Rows.Add at the end of the loop.
                DataRow row = ewidencja.Tables["Ewidencja"].NewRow();
                row["Realny"] = Pomocnicze.Minuty2Time(lista[i].realna);
                row["Norma"] = Pomocnicze.Minuty2Time(lista[i].norma);
                row["Data"] = lista[i].data.ToShortDateString();
                row["Start"] = lista[i].start.ToShortTimeString();
                row["Dzien"] = Pomocnicze.Dzien(lista[i].data);
                row["Nocne"] = Pomocnicze.Minuty2Time(lista[i].nocne);
                row["Dyzur50"] = Pomocnicze.Minuty2Time(lista[i].dyzur50);
                row["Dyzur100"] = Pomocnicze.Minuty2Time(lista[i].dyzur100);
                row["PracaNiS"] = Pomocnicze.Minuty2Time(lista[i].niedzielnoSwiateczne);
                row["Nadgodziny100"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny100);
                row["Nadgodziny50"] = Pomocnicze.Minuty2Time(lista[i].nadgodziny50);
                row["RekompensataNad50"] = Pomocnicze.Minuty2Time(lista[i].rnad50);
                row["RekompensataNad100"] = Pomocnicze.Minuty2Time(lista[i].rnad100);
                row["RekompensataDyz50"] = Pomocnicze.Minuty2Time(lista[i].rdyz50);
                row["RekompensataDyz100"] = Pomocnicze.Minuty2Time(lista[i].rdyz100);
                row["Nieobecnosc"] = Pomocnicze.Minuty2Time(lista[i].nieobecnosc);
                // Maps the enum to display text. An enum value not listed here leaves
                // TypNieobecnosci at the column's default value.
                switch (lista[i].typNieobecnosci)
                {
                    case TypNieobecnosci.chorobowe100:
                        row["TypNieobecnosci"] = "Chorobowe 100";
                        break;
                    case TypNieobecnosci.chorobowe80:
                        row["TypNieobecnosci"] = "Chorobowe 80";
                        break;
                    case TypNieobecnosci.chorobowe70:
                        row["TypNieobecnosci"] = "Chorobowe 70";
                        break;
                    case TypNieobecnosci.urlopWypoczynkowy:
                        row["TypNieobecnosci"] = "Urlop Wypoczynkowy";
                        break;
                    case TypNieobecnosci.urlopOkolicznosciowy:
                        row["TypNieobecnosci"] = "Urlop Okolicznościowy";
                        break;
                    case TypNieobecnosci.urlopBezplatny:
                        row["TypNieobecnosci"] = "Urlop Bezpłatny";
                        break;
                    case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                        row["TypNieobecnosci"] = "Nieobecność Usprawiedliwiona";
                        break;
                    case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                        row["TypNieobecnosci"] = "Nieobecność Nieusprawiedliwiona";
                        break;
                    case TypNieobecnosci.brakDanych:
                        row["TypNieobecnosci"] = "Niezatrudniony";
                        break;
                    case TypNieobecnosci.brak:
                        row["TypNieobecnosci"] = "---";
                        break;

                }

                // Swieto gets "1" for a holiday or Sunday, "2" for a Saturday and "0" otherwise.
                // When typDnia is set it decides instead of the calendar; for example, a Saturday
                // with typDnia "N/Ś" gets "1", and a Sunday with typDnia "X" gets "0".
                if (lista[i].typDnia == null || lista[i].typDnia == "")
                {
                    if (Pomocnicze.CzyDzienJestSwiateczny(lista[i].data) || lista[i].data.DayOfWeek == DayOfWeek.Sunday)
                    {
                        row["Swieto"] = "1";
                    }
                    else if (lista[i].data.DayOfWeek == DayOfWeek.Saturday)
                    {
                        row["Swieto"] = "2";
                    }
                    else
                    {
                        row["Swieto"] = "0";
                    }
                }
                else
                {
                    // Only the exact strings "N/Ś" and "W" are recognised; any other non-empty
                    // value falls to "0".
                    switch (lista[i].typDnia)
                    {
                        case "N/Ś":
                            {
                                row["Swieto"] = "1";
                                break;
                            }

                        case "W":
                            {
                                row["Swieto"] = "2";
                                break;
                            }

                        default:
                            {
                                row["Swieto"] = "0";
                                break;
                            }
                    }
                }
                // The raw typDnia is stored as well, so a null typDnia goes into the cell as null
                // next to the Swieto value calculated from the calendar.
                row["TypDnia"] = lista[i].typDnia;
                row["Odebrany"] = lista[i].odebrany;
                row["Przestoj"] = Pomocnicze.Minuty2Time(lista[i].przestoj);
                ewidencja.Tables["Ewidencja"].Rows.Add(row);
            }
            // Rebinding to the same view leaves the grid showing the freshly added rows.
            dataGrid1.ItemsSource = ewidencja.Tables["Ewidencja"].DefaultView;
        }

        /// <summary>
        /// Normalises the text of the box that raised the event into an hours:minutes form.
        /// Characters other than digits and ':' are dropped and only the first ':' is kept. Hours
        /// are left-padded to two digits and the minutes are cut to at most two digits. A sender
        /// that is not a TextBox makes the cast return null, and reading its Text then throws.
        /// </summary>
        private void TextChanged(object sender, System.EventArgs e)
        {
            System.Windows.Controls.TextBox textbox = sender as System.Windows.Controls.TextBox;

            // An empty box becomes "00:00"; that string already satisfies every later rule, so it
            // passes through unchanged.
            string s = textbox.Text;
            if (s == "")
                s = "00:00";
            for (int i = 0; i < s.Length; i++) //iteracja przez każdy znak w tekście
            {
                if (!(char.IsDigit(s[i]) || s[i] == ':')) //czy znak jest cyfrą lub dwukropkiem
                {
                    s = s.Remove(i, 1); //jeżeli nie to usuwany jest tenże znak
                    i--; //zmniejszany jest counter, aby sprawdzić czy kolejny znak będący w miejscu po usuniętym znaku (a zatem znak ten stanie się znakiem na którym się właśnie znajdujemy) nie jest nielegalny
                }
            }

            bool tmp = false; //flaga stanu
            int time = -1; //index na którym znaleźliśmy pierwszy znak ":"
            for (int i = 0; i < s.Length; i++) //znowu iterujemy przez każdy znak
            {
                if (s[i] == ':') //czy obecny znak to ":"
                {
                    if (time == -1) //czy to pierwszy znak ":" w ciągu
                    {
                        tmp = true; //ustaw flagę, którą wykorzystamy, aby sprawdzić, czy na pewno w ciągu występuje ":" oraz zapamiętaj index tegoż znaku
                        time = i;
                    }
                    else //w innym przypadku usuń wszystkie następne znaki ":" z ciągu znaków i nie zmieniaj flagi ani indexu pierwotnego ":"
                    {
                        s = s.Remove(i, 1);
                        i--;
                    }
                }
            }

            // Example: ":5" has its colon at index 0, becomes "00:5" and time moves to 2, so the
            // index-1 check that follows cannot fire as well. The minutes stay "5" because only
            // excess digits are removed.
            if (tmp) //czy w ciągu znaków jest znak ":"
            {
                if (time == 0) //czy znak ":" występuje na pierwszej pozycji
                {
                    s = s.Insert(0, "00");
                    time += 2;
                }
                if (time == 1) //czy znak ":" na drugiej pozycji
                {
                    s = s.Insert(0, "0");
                    time += 1;
                }
                // Example: "7a:305" is cleaned to "7:305". Its colon at index 1 gets a leading
                // "0", giving "07:305" with time 2. Then 6 - 2 - 1 = 3 > 2, so Remove(5) leaves
                // "07:30". Hours longer than two digits are never shortened.
                if (s.Length - time - 1 > 2) //czy po znaku ":" znajduje się 1 lub 2 liczb, jeżeli nie to usuwane są wszystkie znaki nadwyżkowe
                {
                    s = s.Remove(time + 3);
                }
            }
            else
            {
                // Example: "8" becomes "08:00" and "123" becomes "123:00"; only a single digit is
                // padded.
                if (s.Length == 1) //jeżeli nie natrafimy na znak ":" a w ciągu znajduje się jeden znak cyfrowy to w celu harmonizacji dodawane jest "0" (wpisano 0 chcemy aby wyswietlilo 00:00)
                    s = s.Insert(0, "0");
                s = s.Insert(s.Length, ":00"); //insert ":00" na koniec tego ciągu i mamy prawidłowy czas - został sprawdzony
            }
            // Assigning Text inside the handler raises TextChanged again. The normalised string
            // maps to itself on the second pass, so the text stops changing after one repeat.
            textbox.Text = s; //przypisanie zawartości sprawdzonej zmiennej do textboxa
        }

        /// <summary>
        /// Gives modulPlacowy the connection, culture and day entries, then has it build a summary
        /// for the platnosc period. The data parameter is not read; the period comes from
        /// platnosc.start and platnosc.stop.
        /// </summary>
        private void PrzygotujModulPlacowy(ListaDni lista, DateTime data)
        {
            modulPlacowy.connection = connection;
            modulPlacowy.ci = ci;
            // listaDob gets a new list on each call, so it holds exactly the entries of this list.
            modulPlacowy.listaDob = new List<Doba>();
            for (int i = 0; i < lista.Count; i++)
            {
                modulPlacowy.listaDob.Add(lista[i]);
                // listaDobPelna is appended to without being cleared, so calling this twice adds
                // the same days to it twice.
                modulPlacowy.listaDobPelna.Add(lista[i]);
            }
            // The result replaces modulPlacowy.aktywne; Begin later overwrites it with
            // podsumowanie.
            modulPlacowy.aktywne = modulPlacowy.aktywne.GenerujPodsumowanie(platnosc.start, platnosc.stop, modulPlacowy.listaDob, modulPlacowy.listaDobPelna, modulPlacowy.kierowcaAktywny, modulPlacowy.enforceKoncowe, connection, ci);
        }
        /// <summary>
        /// Refreshes the summary tab: brutto and netto from pasek, and every time category of
        /// podsumowanie. It also rebuilds modulPlacowy's extra-payment list and points
        /// modulPlacowy.aktywne back to podsumowanie, so it can be called again after the summary
        /// changes.
        /// </summary>
        public void UpdatePanelPoZmianiePodsumowania()
        {
            modulPlacowy.PrzygotujListePlatnosciDodatkowych(platnosc.listaDodatkowychSwiadczen);
            modulPlacowy.aktywne = podsumowanie;
            lblPlaca.Content = Pomocnicze.PLN(pasek.brutto);
            lblPlacaNetto.Content = Pomocnicze.PLN(pasek.netto);
            // When pasek.sztuczna is set, the same amounts are shown again with " (podw.)"
            // appended, replacing the plain text set just above.
            if (pasek.sztuczna == true)
            {
                lblPlaca.Content = Pomocnicze.PLN(pasek.brutto) + " (podw.)";
                lblPlacaNetto.Content = Pomocnicze.PLN(pasek.netto) + " (podw.)";
            }
            txtNorma.Text = Pomocnicze.Minuty2Time(podsumowanie.norma);
            txtPracaNocna.Text = Pomocnicze.Minuty2Time(podsumowanie.nocne);
            txtPracaRealna.Text = Pomocnicze.Minuty2Time(podsumowanie.pracaRealna);
            txtPracaNiS.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinyNiS);
            txtDodatekDyzurowy.Text = Pomocnicze.Minuty2Time(podsumowanie.dodatekDyzurowy);
            txtPracaWTrudnychWarunkach.Text = Pomocnicze.Minuty2Time(podsumowanie.pracaWTrudnychWarunkach);

            txtNadgodziny100.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100);
            txtNadgodziny50.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50);
            txtDyzur100.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur100);
            txtDyzur50.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur50);

            txtRekompensataN100.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataNadgodziny100);
            txtRekompensataN50.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataNadgodziny50);
            txtRekompensataD100.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataDyzur100);
            txtRekompensataD50.Text = Pomocnicze.Minuty2Time(podsumowanie.rekompensataDyzur50);
            txtNadgodzinySredniokresowe.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe);
            // Sick-leave values are counts, not minutes: the employer-paid part and the ZUS part
            // are added and printed as plain numbers, so they skip Minuty2Time.
            txtChorobowe100.Text = (podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS).ToString();
            txtChorobowe80.Text = (podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS).ToString();
            txtChorobowe70.Text = (podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS).ToString();
            txtUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopWypoczynkowy);
            txtUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopOkolicznosciowy);
            txtUrlopBezplatny.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopBezplatny);
            txtNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscNieusprawiedliwiona);
            txtNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscUsprawiedliwiona);
            txtNormaSkorygowana.Text = Pomocnicze.Minuty2Time(podsumowanie.normaSkorygowana);
            txtPrzestoj.Text = Pomocnicze.Minuty2Time(podsumowanie.Przestoj);


            // Each label shows the time still left to settle: the total minus the time already
            // compensated. For example, 600 minutes of overtime at 100 with 240 compensated gives
            // 360 minutes.
            lblENiDoRolzN100.Content = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100);
            lblENiDoRolzN50.Content = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50);
            lblENiDoRolzD100.Content = Pomocnicze.Minuty2Time(podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100);
            lblENiDoRolzD50.Content = Pomocnicze.Minuty2Time(podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50);
        }
        /// <summary>
        /// Recalculates pay with ObliczPlace on podsumowanie before filling the flat-rate panel.
        /// The brutto and netto labels read pasek after that call, so they show the fresh result.
        /// </summary>
        public void GenerujPanelRyczaltu()
        {
            modulPlacowy.ObliczPlace(podsumowanie);
            lblERPlaca.Content = Pomocnicze.PLN(pasek.brutto);
            lblERPlacaNetto.Content = Pomocnicze.PLN(pasek.netto);

            txtERDniNominalne.Text = modulPlacowy.pensjaSzczegoly.dniNominalne.ToString();
            txtERChorobowe100.Text = (podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS).ToString();
            txtERChorobowe70.Text = (podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS).ToString();
            txtERChorobowe80.Text = (podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS).ToString();
            txtERDyzur100.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur100);
            txtERDyzur50.Text = Pomocnicze.Minuty2Time(podsumowanie.dyzur50);
            txtERNadgodziny100.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100);
            txtERNadgodziny50.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50);
            // The text box shows the period-average hours minus the Sunday/holiday hours, while
            // the label below shows the full average. For example, 300 and 120 minutes give 180 in
            // the box and 300 in the label.
            txtERSredniookresowe.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe - podsumowanie.godzinyNiS);
            txtERNiedzielnoSwiateczne.Text = Pomocnicze.Minuty2Time(podsumowanie.godzinyNiS);
            txtERNieobecnoscNieusprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscNieusprawiedliwiona);
            txtERNieobecnoscUsprawiedliwiona.Text = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscUsprawiedliwiona);
            txtERUrlopWypoczynkowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopWypoczynkowy);
            txtERUrlopOkolicznosciowy.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopOkolicznosciowy);
            txtERUrlopBezplatny.Text = Pomocnicze.Minuty2Time(podsumowanie.urlopBezplatny);
            lblERNadgodzinySredniookresowe.Content = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe);

        }
        /// <summary>
        /// Keeps the list box in the same order as platnosc.listaDodatkowychSwiadczen, because the
        /// selection handler uses the selected index to look up the item in that list.
        /// </summary>
        private void lbxSwiadczeniaDodatkoweWypelnij()
        {
            lbxESDSwiadczenia.Items.Clear();
            for (int i = 0; i < platnosc.listaDodatkowychSwiadczen.Count; i++)
            {
                lbxESDSwiadczenia.Items.Add(platnosc.listaDodatkowychSwiadczen[i].opis);
            }
        }

        /// <summary>
        /// Shows the selected extra payment's amount, its tax and contribution flags, and how it
        /// counts toward overtime and leave pay. Nothing runs when the index is -1, which is the
        /// case after the list box is cleared.
        /// </summary>
        private void lbxESDSwiadczenia_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int i = lbxESDSwiadczenia.SelectedIndex;
            if (i != -1)
            {
                // The index is valid only while the platnosc list keeps the order and length it
                // had when the list box was filled.
                DodatkoweSwiadczenie swiadczenie = platnosc.listaDodatkowychSwiadczen[i];
                lblEPSDWysokosc.Content = Pomocnicze.ObjectToPLN(swiadczenie.wysokosc);
                lblEPSDOpodatkowane.Content = swiadczenie.podatek ? "Tak" : "Nie";
                lblEPSDSChorobowe.Content = swiadczenie.uChorobowePr ? "Tak" : "Nie";
                lblEPSDSEmerytalne.Content = swiadczenie.uEmerytalnePr ? "Tak" : "Nie";
                lblEPSDSRentowe.Content = swiadczenie.uRentowePr ? "Tak" : "Nie";
                lblEPSDSWypadkowe.Content = swiadczenie.uWypadkowePl ? "Tak" : "Nie";
                lblEPSDSZdrowotne.Content = swiadczenie.uZdrowotnePr ? "Tak" : "Nie";
                lblEPSDSkalowaneChorobowymi.Content = swiadczenie.czyPomniejszaneOChorobowe ? "Tak" : "Nie";
                lblEPSDSkalowaneNieobecnosciami.Content = swiadczenie.czyPomniejszaneONieobecnosci ? "Tak" : "Nie";
                lblEPSDSkalowaneUrlopami.Content = swiadczenie.czyPomniejszaneOUrlop ? "Tak" : "Nie";
                // Enum values outside the four handled cases show an empty label; for the leave
                // setting the fallback text is "N/A".
                switch (swiadczenie.wliczaneDoNadgodzin)
                {
                    case TypNadgodzinyWliczajDo.NieWliczaj:
                        lblEPSDWliczaneDoNadgodzin.Content = "Nie";
                        break;
                    case TypNadgodzinyWliczajDo.WliczajDoDodatku:
                        lblEPSDWliczaneDoNadgodzin.Content = "Do dodatku";
                        break;
                    case TypNadgodzinyWliczajDo.WliczajDoDodatkuIPodstawy:
                        lblEPSDWliczaneDoNadgodzin.Content = "Tak";
                        break;
                    case TypNadgodzinyWliczajDo.WliczajDoPodstawy:
                        lblEPSDWliczaneDoNadgodzin.Content = "Do podstawy";
                        break;
                    default:
                        lblEPSDWliczaneDoNadgodzin.Content = "";
                        break;
                }
                switch (swiadczenie.wliczaneDoUrlopu)
                {
                    case TypUrlopWyliczaneWg.NieWliczaj:
                        lblEPSDWliczaneDoUrlopow.Content = "Nie";
                        break;
                    case TypUrlopWyliczaneWg.WliczajDoPodstawy:
                        lblEPSDWliczaneDoUrlopow.Content = "Do podstawy";
                        break;
                    case TypUrlopWyliczaneWg.WliczajDoZSUW:
                        lblEPSDWliczaneDoUrlopow.Content = "Do ZSUW";
                        break;
                    default:
                        lblEPSDWliczaneDoUrlopow.Content = "N/A";
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the main payments tab: the employee's name, pay amounts from pasek, and breakdown
        /// values from modulPlacowy.pasek.pensjaSzczegoly, which Begin made the same object as
        /// platnosc.
        /// </summary>
        private void RaportGlownyWypelnij()
        {
            lblPlatnosciImie.Content = modulPlacowy.kierowcaAktywny.imie;
            lblPlatnosciNazwisko.Content = modulPlacowy.kierowcaAktywny.nazwisko;
            lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(pasek.brutto));
            lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(pasek.netto));
            // The " (podw.)" suffix replaces the plain amounts, as on the summary tab.
            if (pasek.sztuczna == true)
            {
                lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(pasek.brutto)) + " (podw.)";
                lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(pasek.netto)) + " (podw.)";

            }
            // Netto after deductions is pasek.netto plus the extra-payment sum that Reports
            // returns for the flag true; the same call fills the deductions box below.
            lblPlatnosciPlacaNettoPoOdl.Content = Pomocnicze.PLN(pasek.netto + Reports.SumaSwiadczenDodatkowych(pasek, true));
            txtPlatnoscChoroboweFP.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweFP.ToString();
            txtPlatnoscChoroboweZUS.Text = modulPlacowy.pasek.pensjaSzczegoly.choroboweZUS.ToString();
            txtPlatnoscDFunkcyjny.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekFunkcyjny.ToString("0.00");
            txtPlatnoscDniNominalne.Text = modulPlacowy.pasek.pensjaSzczegoly.dniNominalne.ToString();
            txtPlatnoscDStazowy.Text = modulPlacowy.pasek.pensjaSzczegoly.dodatekStazowy.ToString("0.00");
            // The payment date picker starts at the current date and time, not at a date taken
            // from the period.
            dtpPlatnosciData.SelectedDate = DateTime.Now;
            txtPlatnosciStartOkresu.Text = podsumowanie.start.ToShortDateString();
            txtPlatnosciStopOkresu.Text = podsumowanie.stop.ToShortDateString();
            txtPlatnosciDodatki.Text = Reports.SumaSwiadczenDodatkowych(pasek, false).ToString("0.00");
            txtPlatnosciOdliczenia.Text = Reports.SumaSwiadczenDodatkowych(pasek, true).ToString("0.00");
            txtPlatnosciSkladkaZUS.Text = modulPlacowy.pasek.pensjaSzczegoly.skladkiZUS.ToString("0.00");
            txtPlatnoscNorma.Text = Pomocnicze.Minuty2Time(modulPlacowy.pasek.pensjaSzczegoly.norma);
            txtPlatnoscPremia.Text = modulPlacowy.pasek.pensjaSzczegoly.premia.ToString("0.00");
            // The base-pay box adds przestoj to placaZasadnicza, reading przestoj from
            // modulPlacowy.pensjaSzczegoly rather than from the payslip's copy.
            txtPlatnoscPZasadnicza.Text = (modulPlacowy.pasek.pensjaSzczegoly.placaZasadnicza + modulPlacowy.pensjaSzczegoly.przestoj).ToString("0.00");
            txtPlatnoscZaChorobowe.Text = (modulPlacowy.pasek.pensjaSzczegoly.zaChorobowe + modulPlacowy.pensjaSzczegoly.zaChoroboweZUS).ToString("0.00");
            txtPlatnoscZaNadgodziny.Text = modulPlacowy.pasek.pensjaSzczegoly.zaNadgodziny.ToString("0.00");
            txtPlatnoscZaUrlopy.Text = modulPlacowy.pasek.pensjaSzczegoly.zaUrlopy.ToString("0.00");
            // Overtime shown is the total at 100 and 50 minus both compensations. For example, 300
            // + 180 - (60 + 120) = 300 minutes. modulPlacowy.aktywne is podsumowanie at this
            // point.
            txtPlatnoscNadgodziny.Text = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100 + modulPlacowy.aktywne.nadgodziny50 - (podsumowanie.rekompensataNadgodziny100 + podsumowanie.rekompensataNadgodziny50));
        }
        /// <summary>
        /// Fills the detail tab from the first Placenie row. It then overrides the duty,
        /// Sunday/holiday, night, hard-conditions and overtime totals with flat-rate amounts
        /// wherever the shared ryczalt enables them. With no Placenie rows, every label keeps its
        /// previous content.
        /// </summary>
        private void RaportSzczegolyWypelnij()
        {

            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow row = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                lblRS2PrzestojCzas.Content = row["Przestoj"].ToString();
                lblRS2PrzestojPLNH.Content = Pomocnicze.ObjectToLDouble(row["PrzestojPerH"]) + " zł/h";
                lblRS2PrzestojSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrzestoj"]) + " zł";

                // The hourly rate shown is the sum of the base, function and seniority hourly
                // components. The total next to it adds their three matching totals.
                lblRS2PracaStawka.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(row["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(row["DStazowyH"])) + "zł/h";
                lblRS2PracaCzas.Content = row["PracaRealna"].ToString();
                lblRS2PracaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalPZasadnicza"]) + Pomocnicze.ObjectToDouble(row["TotalDFunkcyjny"]) + Pomocnicze.ObjectToDouble(row["TotalDStazowy"])) + " zł";
                // Overtime and compensation times are turned into minutes with Time2Minuty so they
                // can be added, then formatted back into time text.
                lblRS2PracaWNadgodzinach.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(row["N50Wszystkie"].ToString()) + Pomocnicze.Time2Minuty(row["N100Wszystkie"].ToString()));
                lblRS2Odbiory.Content = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(row["RekompensataN50"].ToString()) + Pomocnicze.Time2Minuty(row["RekompensataN100"].ToString()));

                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach) + " zł";
                }
                else
                {
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.ObjectToLDouble(0) + " zł";
                }

                lblRS2PracaNiedzSwSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";

                lblRS2Chorobowe100PLNH.Content = Pomocnicze.ObjectToLDouble(row["DzienChorobowego"]).ToString() + " zł/d";
                lblRS2Chorobowe100Czas.Content = row["Chorobowe100"].ToString() + " d";
                lblRS2Chorobowe100Dodatek.Content = Pomocnicze.ObjectToLDouble(row["TotalCh100hrs"]) + " zł";
                lblRS2Chorobowe100Suma.Content = Pomocnicze.ObjectToLDouble(row["TotalCh100"]) + " zł";

                // The 80 and 70 daily rates are derived here from the 100 daily rate. For example,
                // a DzienChorobowego of 200 shows 160 and 140.
                lblRS2Chorobowe80PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["DzienChorobowego"]) * 0.8).ToString() + " zł/d";
                lblRS2Chorobowe80Czas.Content = row["Chorobowe80"].ToString() + " d";
                lblRS2Chorobowe80Dodatek.Content = Pomocnicze.ObjectToLDouble(row["TotalCh80hrs"]) + " zł";
                lblRS2Chorobowe80Suma.Content = Pomocnicze.ObjectToLDouble(row["TotalCh80"]) + " zł";

                lblRS2Chorobowe70PLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["DzienChorobowego"]) * 0.7).ToString() + " zł/d";
                lblRS2Chorobowe70Czas.Content = row["Chorobowe70"].ToString() + " d";
                lblRS2Chorobowe70Dodatek.Content = Pomocnicze.ObjectToLDouble(row["TotalCh70hrs"]) + " zł";
                lblRS2Chorobowe70Suma.Content = Pomocnicze.ObjectToLDouble(row["TotalCh70"]) + " zł";
                // These two values are kept for the overtime total at the end, used when no flat
                // rate replaces them.
                double nadgodziny = Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]);
                double sredniot = Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]);
                // This label is always overwritten at the end of the block with the
                // flat-rate-aware sum.
                lblR2NadgodzinyAllSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalSredniotyg"])) + " zł";
                lblR2DyzuryAllSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"])) + " zł";
                lblRS2UrlWypPLNH.Content = Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(row["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(row["DStazowyH"]) + Pomocnicze.ObjectToDouble(row["ZmienneSkladnikiUrlopoweWyp"])).ToString() + " zł/h";
                lblRS2UrlWypCzas.Content = row["UrlopWypoczynkowy"].ToString();
                lblRS2UrlWypSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalUrlopWyp"]) + " zł";
                lblRS2UrlOkolPLNH.Content = Pomocnicze.LDouble(row["ZmienneSkladnikiUrlopoweOkol"].ToString()).ToString() + " zł/h";
                lblRS2UrlOkolCzas.Content = row["UrlopOkolicznosciowy"].ToString();
                lblRS2UrlOkolSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalUrlopOkol"]) + " zł";
                lblRS2NieobecnoscUsprPLNH.Content = Pomocnicze.ObjectToLDouble(row["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
                lblRS2NieobecnoscUsprCzas.Content = row["NieobecnoscUsprawiedliwiona"].ToString();
                lblRS2NieobecnoscUsprSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNieobecnoscUspr"]) + " zł";
                lblRS2NieobecnoscNieusprCzas.Content = row["NieobecnoscNieusprawiedliwiona"].ToString();
                lblRS2UrlBezplCzas.Content = row["UrlopBezplatny"];

                lblRS2PracaNocnaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";
                lblRS2SwDodatkowe.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(pasek, false));

                // Each flat-rate amount is the ryczalt value times wsp, rounded with
                // Pomocnicze.Zaokraglij. Only the overtime and period-average parts go into suma;
                // duty, Sunday/holiday, night and hard-conditions amounts only replace their own
                // labels.
                double suma = 0;
                double sumaDyzur = 0;
                double sumaNadgod = 0;
                double sumaNis = 0;
                double sumaNoc = 0;
                double sumaPracaWtt = 0;
                double sumaSród = 0;
                // wsp stays 1 unless the flat rates are scaled, in which case the ryczalt derives
                // it from the active summary.
                double wsp = 1;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    wsp = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury)
                {
                    sumaDyzur = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wsp);
                    lblR2DyzuryAllSuma.Content = Pomocnicze.PLN(sumaDyzur);
                }
                // The overtime total takes either the scaled flat rate or the computed TotalN100 +
                // TotalN50, never both.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
                {
                    sumaNadgod = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wsp);
                    suma += sumaNadgod;
                }
                else
                {
                    suma += nadgodziny;
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS)
                {
                    sumaNis = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wsp);
                    lblRS2PracaNiedzSwSuma.Content = Pomocnicze.PLN(sumaNis);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
                {
                    sumaNoc = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wsp);
                    lblRS2PracaNocnaSuma.Content = Pomocnicze.PLN(sumaNoc);
                }
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
                {
                    sumaPracaWtt = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wsp);
                    lblRS2PracaWTrWarunkachSuma.Content = Pomocnicze.PLN(sumaPracaWtt);
                }
                // Example: wsp 0.5 with an overtime flat rate of 400 and no period-average flat
                // rate, and a TotalSredniotyg of 50, gives suma = 200 + 50 = 250.
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
                {
                    sumaSród = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wsp);
                    suma += sumaSród;
                }
                else
                {
                    suma += sredniot;
                }

                lblR2NadgodzinyAllSuma.Content = Pomocnicze.PLN(suma);

            }
        }

        /// <summary>
        /// Gives the same colour to every label that the experimental report can grey out, each
        /// with its own new brush. The experimental report calls it with black first, so grey from
        /// an earlier fill does not remain on items whose flat rate has since been switched off.
        /// </summary>
        private void UstawKoloryRaportowSpecjalnych(byte R, byte G, byte B)
        {
            lblWSD50CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSCzas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSRyczalt.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNiSSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneCzas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSNocneSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygCzas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSSTygSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100Czas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100Stawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD100Suma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD50Czas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD50DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD50DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD50Stawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSD50Suma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100Czas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100Nieodebrane.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100Stawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN100Suma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50Czas.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50Nieodebrane.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50Stawka.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
            lblWSN50Suma.Foreground = new SolidColorBrush(Color.FromRgb(R, G, B));
        }

        /// <summary>
        /// Returns the adjustment amount: platnosc.drobiazgi minus the night amount, rounded. The
        /// night amount is the scaled night flat rate when that flat rate is enabled, otherwise
        /// platnosc.nocne. Example: drobiazgi 500, a night flat rate of 200 and wsp 0.75 give 500 -
        /// 150 = 350.
        /// </summary>
        private double WyliczWyrownanie()
        {
            double result = 0;
            double wsp = 1;
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
            {
                wsp = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
            }
            // The scaled flat rate is subtracted before any rounding, and only the final result is
            // rounded.
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
            {
                result = platnosc.drobiazgi - modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wsp;
            }
            else
            {
                result = platnosc.drobiazgi - platnosc.nocne;
            }
            result = Pomocnicze.Zaokraglij(result);
            return result;
        }

        /// <summary>
        /// Fills the experimental detail tab from the first Placenie row. doZaplaty collects the
        /// base items; temDodatki collects the seven supplements; pracaWlwPod collects overtime
        /// paid as ordinary work. Each enabled flat rate then greys the labels it replaces, takes
        /// their amounts out of temDodatki or pracaWlwPod, and adds its own rounded amount to
        /// sumaRyczaltow.
        /// </summary>
        private void RaportSzczegolyExperimentalWypelnij()
        {
            UstawKoloryRaportowSpecjalnych(0, 0, 0);

            // With an empty Placenie table only the label colours are reset and every amount keeps
            // its previous text.
            if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                DataRow row = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];
                double doZaplaty = 0;
                // wsp is computed the same way as in WyliczWyrownanie and RaportSzczegolyWypelnij,
                // so all three scale the flat rates by the same factor.
                double wsp = 1;
                if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
                {
                    wsp = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                }
                lblWSCzasPracyCzas.Content = row["PracaWNormie"].ToString();
                lblWSCzasPracyStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSCzasPracySuma.Content = Pomocnicze.ObjectToLDouble(row["PracaWNormieSuma"]) + " zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["PracaWNormieSuma"]);

                lblWSPrzestojCzas.Content = row["Przestoj"].ToString();
                lblWSPrzestojStawka.Content = Pomocnicze.ObjectToLDouble(row["PrzestojPerH"]) + " zł/h";
                lblWSPrzestojSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrzestoj"]) + " zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalPrzestoj"]);

                // WyliczWyrownanie is called twice, once for the label and once for the total;
                // both calls read the same inputs and so give the same value.
                lblWSWyrownanie.Content = Pomocnicze.ObjectToLDouble(WyliczWyrownanie()) + " zł";
                doZaplaty += WyliczWyrownanie();

                lblWSChoroboweSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalCh100"]) + Pomocnicze.ObjectToDouble(row["TotalCh80"]) + Pomocnicze.ObjectToDouble(row["TotalCh70"]) + Pomocnicze.ObjectToDouble(row["TotalCh100hrs"])
                    +Pomocnicze.ObjectToDouble(row["TotalCh80hrs"])+Pomocnicze.ObjectToDouble(row["TotalCh70hrs"]))+" zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalCh100"]) + Pomocnicze.ObjectToDouble(row["TotalCh80"]) + Pomocnicze.ObjectToDouble(row["TotalCh70"]) + Pomocnicze.ObjectToDouble(row["TotalCh100hrs"])
                    + Pomocnicze.ObjectToDouble(row["TotalCh80hrs"]) + Pomocnicze.ObjectToDouble(row["TotalCh70hrs"]);
                
                lblWSUrlopySuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(row["TotalUrlopOkol"]))+" zł";
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalUrlopWyp"]) + Pomocnicze.ObjectToDouble(row["TotalUrlopOkol"]);

                lblWSNieobecnosciSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalNieobecnoscUspr"]));
                doZaplaty += Pomocnicze.ObjectToDouble(row["TotalNieobecnoscUspr"]);
                
                // The extra-payment sum for the flag false counts as a base item in doZaplaty,
                // alongside the work, downtime, sickness, leave and absence amounts.
                lblWSSwiadczeniaSuma.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(pasek, false));
                doZaplaty += Reports.SumaSwiadczenDodatkowych(pasek, false);

                lblWSD100CalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD100"]) + " zł";
                lblWSD100Czas.Content = row["Dyzur100"].ToString();
                lblWSD100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Dyzur100H"]) + " zł/h";
                lblWSD100DodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD100"]) + " zł";
                // Duties have no ordinary-pay part, so their rate, amount and outstanding columns
                // show "--".
                lblWSD100Stawka.Content = "--";
                lblWSD100Suma.Content = "--";
                lblWSD100Nieod.Content = "--";

                lblWSD50CalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD50"]) + " zł";
                lblWSD50Czas.Content = row["Dyzur50"].ToString();
                lblWSD50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Dyzur50H"]) + " zł/h";
                lblWSD50DodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalD50"]) + " zł";
                lblWSD50Stawka.Content = "--";
                lblWSD50Suma.Content = "--";
                lblWSD50Nieod.Content = "--";

                lblWSN100Czas.Content = row["N100Wszystkie"].ToString();
                lblWSN100DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Nadgodziny100H"]) + " zł/h";
                lblWSN100Nieodebrane.Content = row["Nadgodziny100"].ToString();
                lblWSN100Stawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSN100Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["N100JakoPraca"]));
                lblWSN100DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN100"]));
                lblWSN100CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]));

                lblWSN50Czas.Content = row["N50Wszystkie"].ToString();
                lblWSN50DodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["Nadgodziny50H"]) + " zł/h";
                lblWSN50Nieodebrane.Content = row["Nadgodziny50"].ToString();
                lblWSN50Stawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"]) + " zł/h";
                lblWSN50Suma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["N50JakoPraca"]));
                lblWSN50DodatekSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN50"]));
                lblWSN50CalaSuma.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["N50JakoPraca"]));

                lblWSNiSCalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";
                lblWSNiSCzas.Content = row["PracaNiS"].ToString();
                lblWSNiSStawka.Content = "--";
                lblWSNiSSuma.Content = "--";
                lblWSNiSDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaNiSPerH"]) + " zł/h";
                lblWSNiSDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";
                lblWSNiSNieod.Content = "--";

                lblWSNocneCzas.Content = row["PracaNocna"].ToString();
                lblWSNocneDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaNocnaH"]) + " zł/h";
                lblWSNocneDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";
                lblWSNocneCalaSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";
                lblWSNocneStawka.Content = "--";
                lblWSNocneSuma.Content = "--";
                lblWSNocneNieod.Content = "--";

                lblWSSTygCalaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"])+Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]))+" zł";
                lblWSSTygCzas.Content = row["NSredniotygodnioweWszystkie"].ToString();
                lblWSSTygDodatekStawka.Content = Pomocnicze.ObjectToLDouble(row["NadgodzinySredniookresoweH"]) + " zł/h";
                lblWSSTygDodatekSuma.Content = Pomocnicze.ObjectToLDouble(row["TotalSredniotyg"]) + " zł";
                lblWSSTygStawka.Content = Pomocnicze.ObjectToLDouble(row["PracaH"])+" zł/h";
                lblWSSTygSuma.Content = Pomocnicze.ObjectToLDouble(row["NSredniotygodnioweJakoPraca"])+" zł";
                lblWSSTygNieod.Content = row["NadgodzinySredniookresowe"].ToString();

                // These totals assume that no flat rate applies. When at least one flat rate is
                // counted, lblWSDodatkiSuma and lblWSTotalSuma are rewritten further down from the
                // reduced sums.
                lblWSDodatkiSuma.Content = Pomocnicze.ObjectToLDouble( Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(row["TotalPrNocna"]) +
                    Pomocnicze.ObjectToDouble(row["TotalNiS"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"])) + " zł";
                lblWSPlacaZwyklaSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"])) + " zł";
                lblWSTotalSuma.Content = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(row["TotalPrNocna"]) +
                    Pomocnicze.ObjectToDouble(row["TotalNiS"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"]) + 
                    Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"])) + " zł";
                lblWSPlacaZwyklaNieod.Content = "--";
                lblWSPlacaZwyklaCzas.Content = "--";
                lblWSPlacaZwyklaStawka.Content = "--";
                lblWSPlacaZwyklaDodatek.Content = "--";

                // pracaWlwPod and temDodatki start as the same sums printed in the two labels
                // above, so without flat rates the later totals match those labels.
                double pracaWlwPod = Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]) + Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"]);
                double temDodatki = Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]) + Pomocnicze.ObjectToDouble(row["TotalPrNocna"]) +
                 Pomocnicze.ObjectToDouble(row["TotalNiS"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"]);

                // liczbaRyczaltow counts the enabled flat rates that replace computed amounts; the
                // hard-conditions flat rate does not increase it.
                int liczbaRyczaltow = 0;
                double sumaRyczaltow = 0;
                double temp = 0;

                // Every flat-rate column starts at "--", and only the enabled flat rates overwrite
                // their own column.
                lblWSSTygRyczalt.Content = "--";
                lblWSTrWarunkiRyczalt.Content = "--";
                lblWSNocneRyczalt.Content = "--";
                lblWSNiSRyczalt.Content = "--";
                lblWSDRyczalt.Content = "--";
                lblWSNRyczalt.Content = "--";
               
                // A duty flat rate replaces both duty supplements: their labels turn grey and
                // TotalD100 + TotalD50 leave temDodatki, while the scaled flat rate joins
                // sumaRyczaltow.
                if (ryczalt.czyDyzury)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.dyzury * wsp);
                    sumaRyczaltow += temp;
                    lblWSDRyczalt.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(temp));
                    lblWSD50CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSD100CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSD100DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180,180,180));
                    lblWSD100DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSD50DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSD50DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"]);
                }
                // Example: TotalN100 100, TotalN50 60, N50JakoPraca 300, N100JakoPraca 200, a flat
                // rate of 500 and wsp 1, with nothing else set. temDodatki drops from 160 to 0,
                // pracaWlwPod drops from 500 to 0 and sumaRyczaltow becomes 500, so the additional
                // total shows 500.
                if (ryczalt.czyNadgodziny)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nadgodziny * wsp);
                    sumaRyczaltow += temp;
                    lblWSNRyczalt.Content = Pomocnicze.PLN(temp);

                    lblWSN100CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100Czas.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100Nieodebrane.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100Stawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN100Suma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50CalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50Czas.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50DodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50DodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50Nieodebrane.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50Stawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSN50Suma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));

                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]);
                    pracaWlwPod -= Pomocnicze.ObjectToDouble(row["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(row["N100JakoPraca"]);
                }
                if (ryczalt.czyNiS)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nis * wsp);
                    sumaRyczaltow += temp;
                    lblWSNiSRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSNiSCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSNiSCzas.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSNiSDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSNiSDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalNiS"]);
                }
                if (ryczalt.czyNocne)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(ryczalt.nocne * wsp);
                    sumaRyczaltow += temp;
                    lblWSNocneRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSNocneDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSNocneDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSNocneCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalPrNocna"]);
                }
                // The hard-conditions flat rate goes into doZaplaty rather than into the flat-rate
                // sum, and no computed amount is removed for it.
                if (ryczalt.czyPracaWTrudnychWarunkach)
                {
                    temp = Pomocnicze.Zaokraglij(ryczalt.pracaWTrudnychWarunkach * wsp);
                    doZaplaty += temp;
                    lblWSTrWarunkiRyczalt.Content = Pomocnicze.PLN(temp);
                }
                // The amount is read through modulPlacowy.kierowcaAktywny, which holds the same
                // ryczalt instance as this window after Begin.
                if (ryczalt.czySredniotygodniowe)
                {
                    liczbaRyczaltow++;
                    temp = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wsp);
                    sumaRyczaltow += temp;
                    lblWSSTygRyczalt.Content = Pomocnicze.PLN(temp);
                    lblWSSTygCzas.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygCalaSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygDodatekStawka.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygDodatekSuma.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    lblWSSTygNieod.Foreground = new SolidColorBrush(Color.FromRgb(180, 180, 180));
                    pracaWlwPod -= Pomocnicze.ObjectToDouble(row["NSredniotygodnioweJakoPraca"]);
                    temDodatki -= Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]);
                }
                // The flat-rate header and sum appear only when at least one counted flat rate is
                // on; a hard-conditions flat rate alone keeps them collapsed.
                if (liczbaRyczaltow > 0)
                {
                    lblWSRyczaltyNaglowek.Visibility = Visibility.Visible;
                    lblWSRyczaltySuma.Visibility = Visibility.Visible;
                    lblWSTotalSuma.Content = Pomocnicze.PLN(temDodatki + pracaWlwPod);
                    lblWSDodatkiSuma.Content = Pomocnicze.PLN(temDodatki);
                    lblWSRyczaltySuma.Content = Pomocnicze.PLN(sumaRyczaltow);
                }
                else
                {
                    
                    lblWSRyczaltyNaglowek.Visibility = Visibility.Collapsed;
                    lblWSRyczaltySuma.Visibility = Visibility.Collapsed;
                
                }
                lblWSPlacaZwyklaSuma.Content = Pomocnicze.ObjectToPLN(pracaWlwPod);
                lblWSSumaPodstawowych.Content = Pomocnicze.ObjectToPLN(doZaplaty);
                // The additional total is the remaining supplements plus the remaining
                // ordinary-pay overtime plus the flat rates. The grand total below adds doZaplaty
                // to that.
                lblWSSumaDodatkowych.Content = Pomocnicze.ObjectToPLN(temDodatki + pracaWlwPod + sumaRyczaltow);
                lblWSSumaRazem.Content = Pomocnicze.ObjectToPLN(temDodatki + doZaplaty + sumaRyczaltow + pracaWlwPod);
            }

        }

        /// <summary>
        /// Adds up the amounts of the payslip's modified extra payments whose wyliczaneZGodzin is
        /// false; an empty list gives 0.
        /// </summary>
        private double SumaSwiadczenDodatkowych()
        {
            double result = 0;
            for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
            {
                if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin == false)
                {
                    result += modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
                }
            }
            return result;
        }
        /// <summary>
        /// Fills the payout tab from platnosc and pasek. Deductions are brutto minus netto; for
        /// example, 5000 - 3600 = 1400.
        /// </summary>
        private void RaportDoWyplatyWypelnij()
        {
            // The base line combines base pay, the function supplement and downtime pay.
            lblRDWPodstawowa.Content = Pomocnicze.PLN(platnosc.placaZasadnicza + platnosc.dodatekFunkcyjny + platnosc.przestoj);
            lblRDWDStazowy.Content = Pomocnicze.PLN(platnosc.dodatekStazowy);
            // Other supplements combine pasek.dodatki with the overtime and leave amounts from
            // platnosc.
            lblRDWInneDodatki.Content = Pomocnicze.PLN(pasek.dodatki + platnosc.zaNadgodziny + platnosc.zaUrlopy);
            lblRDWChoroboweFP.Content = Pomocnicze.PLN(platnosc.zaChorobowe);
            lblRDWChoroboweZUS.Content = Pomocnicze.PLN(platnosc.zaChoroboweZUS);
            lblRDWUEmerytalne.Content = Pomocnicze.PLN(pasek.emerytalnePr);
            lblRDWUChorobowe.Content = Pomocnicze.PLN(pasek.chorobowePr);
            lblRDWURentowe.Content = Pomocnicze.PLN(pasek.rentowePr);
            lblRDWUZdrowotne.Content = Pomocnicze.PLN(pasek.zdrowotneZredukowane);
            lblRDWUWypadkowe.Content = Pomocnicze.PLN(pasek.wypadkowePr);
            lblRDWPodatekZal.Content = Pomocnicze.PLN(pasek.zaliczkaDoUS);
            lblRDWBrutto.Content = Pomocnicze.PLN(pasek.brutto);
            lblRDWOdliczenia.Content = Pomocnicze.PLN(pasek.brutto - pasek.netto); ;
            lblRDWDoWyplaty.Content = Pomocnicze.PLN(pasek.netto);
            // Payout after deductions adds the extra-payment sum for the flag true to netto, the
            // same way as on the main payments tab.
            lblRDWDoWyplatyPoOdl.Content = Pomocnicze.PLN(pasek.netto + Reports.SumaSwiadczenDodatkowych(pasek, true));
            lblRDWOdliczeniaNetto.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(pasek, true));
        }

        /// <summary>
        /// Fills the insurance tab with contribution bases and amounts from pasek and percentages
        /// from podatki. The employer part uses the Pl fields and the employee part the Pr fields.
        /// The health line shows the reduced amount.
        /// </summary>
        private void RaportUbezpieczeniaWypelnij()
        {
            lblRUPChorobowe.Content = Pomocnicze.PLN(pasek.podstawaChorobowe);
            lblRUPEmerytalne.Content = Pomocnicze.PLN(pasek.podstawaEmerytalne);
            lblRUPRentowe.Content = Pomocnicze.PLN(pasek.podstawaRentowe);
            lblRUPWypadkowe.Content = Pomocnicze.PLN(pasek.podstawaWypadkowe);
            // The FGSP and FP bases both show the pension base.
            lblRUPFGSP.Content = Pomocnicze.PLN(pasek.podstawaEmerytalne);
            lblRUPFP.Content = Pomocnicze.PLN(pasek.podstawaEmerytalne);
            lblRUPZdrowotne.Content = Pomocnicze.PLN(pasek.podstawaZdrowotne);

            lblRUSPChoroboweProc.Content = Pomocnicze.LDouble(podatki.ChorobowePl) + " %";
            lblRUSPEmerytalneProc.Content = Pomocnicze.LDouble(podatki.EmerytalnePl) + " %";
            lblRUSPRentoweProc.Content = Pomocnicze.LDouble(podatki.RentowePl) + " %";
            lblRUSPWypadkoweProc.Content = Pomocnicze.LDouble(podatki.WypadkowePl) + " %";
            lblRUSPZdrowotneProc.Content = Pomocnicze.LDouble(podatki.ZdrowotnePl) + " %";
            lblRUSPChorobowe.Content = Pomocnicze.PLN(pasek.chorobowePl);
            lblRUSPEmerytalne.Content = Pomocnicze.PLN(pasek.emerytalnePl);
            lblRUSPRentowe.Content = Pomocnicze.PLN(pasek.rentowePl);
            lblRUSPWypadkowe.Content = Pomocnicze.PLN(pasek.wypadkowePl);
            lblRUSPZdrowotne.Content = Pomocnicze.PLN(pasek.zdrowotnePl);


            lblRUSPrChoroboweProc.Content = Pomocnicze.LDouble(podatki.ChorobowePr) + " %";
            lblRUSPrEmerytalneProc.Content = Pomocnicze.LDouble(podatki.EmerytalnePr) + " %";
            lblRUSPrRentoweProc.Content = Pomocnicze.LDouble(podatki.RentowePr) + " %";
            lblRUSPrWypadkoweProc.Content = Pomocnicze.LDouble(podatki.WypadkowePr).ToString() + " %";
            lblRUSPrZdrowotneProc.Content = Pomocnicze.LDouble(podatki.ZdrowotnePr).ToString() + " %";
            lblRUSPrChorobowe.Content = Pomocnicze.PLN(pasek.chorobowePr);
            lblRUSPrEmerytalne.Content = Pomocnicze.PLN(pasek.emerytalnePr);
            lblRUSPrRentowe.Content = Pomocnicze.PLN(pasek.rentowePr);
            lblRUSPrWypadkowe.Content = Pomocnicze.PLN(pasek.wypadkowePr);
            lblRUSPrZdrowotne.Content = Pomocnicze.PLN(pasek.zdrowotneZredukowane);
            lblRUSPSumaSkladek.Content = Pomocnicze.PLN(pasek.sumaSkladekPlatnika);
            lblRUSPrSumaSkladek.Content = Pomocnicze.PLN(pasek.sumaSkladekPracownika);

            lblRUSPFP.Content = Pomocnicze.PLN(pasek.FPPl);
            lblRUSPFPProc.Content = Pomocnicze.LDouble(podatki.FPPl) + " %";
            lblRUSPFGSP.Content = Pomocnicze.PLN(pasek.FGSPPl);
            lblRUSPFGSPProc.Content = Pomocnicze.LDouble(podatki.FGSPPl).ToString() + " %";

            lblRUPZdrowotneOdliczone.Content = Pomocnicze.PLN(pasek.podstawaZdrowotne);
            lblRUSPrZdrowotneOdliczoneProc.Content = Pomocnicze.LDouble(podatki.ZdrowotneDoOdlPr) + " %";
            lblRUSPrZdrowotneOdliczone.Content = Pomocnicze.PLN(pasek.zdrowotneDoOdliczeniaZredukowane);

            lblRUSPrZaliczkaDoPodatku.Content = Pomocnicze.PLN(pasek.zaliczkaDoUS);

            // The final employee burden is the employee's contributions plus the tax advance.
            lblRUSPrOstatecznie.Content = Pomocnicze.PLN(pasek.sumaSkladekPracownika + pasek.zaliczkaDoUS);
        }

        /// <summary>
        /// Fills the cost tab. modulPlacowy.pasek and pasek are the same object after Begin, so the
        /// netto lines agree with the other tabs.
        /// </summary>
        private void RaportKosztyWypelnij()
        {
            lblWKButto.Content = Pomocnicze.PLN(pasek.brutto);
            lblWKFPiFGSP.Content = Pomocnicze.PLN(pasek.FPPl + pasek.FGSPPl);
            lblWKKontoFP.Content = Pomocnicze.PLN(pasek.FPPl + pasek.FGSPPl);
            lblWKKontoNFZ.Content = Pomocnicze.PLN(pasek.zdrowotneZredukowane);
            // The ZUS account total adds the employer and employee parts of the pension, sickness,
            // disability and accident contributions.
            lblWKKontoZUS.Content = Pomocnicze.PLN(pasek.emerytalnePr + pasek.emerytalnePl + pasek.chorobowePl + pasek.chorobowePr + pasek.rentowePl + pasek.rentowePr + pasek.wypadkowePl + pasek.wypadkowePr);
            // Employer cost is brutto plus the employer's contributions minus the sick pay covered
            // by ZUS. For example, 5000 + 1000 - 300 = 5700.
            lblWKKoszty.Content = Pomocnicze.PLN(pasek.brutto + pasek.sumaSkladekPlatnika - platnosc.zaChoroboweZUS);
            lblWKNFZ.Content = Pomocnicze.PLN(pasek.zdrowotneZredukowane);
            lblWKUS.Content = Pomocnicze.PLN(pasek.zaliczkaDoUS);
            lblWKZUSPl.Content = Pomocnicze.PLN(pasek.emerytalnePl + pasek.chorobowePl + pasek.rentowePl + pasek.wypadkowePl);
            lblWKZUSPr.Content = Pomocnicze.PLN(pasek.emerytalnePr + pasek.chorobowePr + pasek.rentowePr + pasek.wypadkowePr);
            lblWKNetto.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto);
            lblWKOdliczeniaNetto.Content = Pomocnicze.PLN(Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
            lblWKNettoPoOdl.Content = Pomocnicze.PLN(modulPlacowy.pasek.netto + Reports.SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
        }

        /// <summary>
        /// Chooses between the two detail reports: a result below 1 from
        /// CzyNowySposobLiczeniaDlugichOkresow picks the standard report, and anything else the
        /// long-period one. Either is shown in a modal viewer owned by this window. Focus comes
        /// back here once the viewer closes.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            int result = Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(modulPlacowy.kierowcaAktywny, modulPlacowy.pensjaSzczegoly, modulPlacowy.enforceKoncowe);
            if (result<1)
            {
                ReportNoweSzczegoly reportNoweSzczegoly = Reports.GenerujRaportNoweSzczegoly(modulPlacowy, firma);
                WindowReportViewer test = new WindowReportViewer(reportNoweSzczegoly);
                test.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // Setting Owner keeps the viewer above this window, and ShowDialog blocks until
                // the viewer closes, so Focus runs only afterwards.
                test.Owner = this;
                test.ShowDialog();
                this.Focus();
            }
            else
            {
                ReportNoweSzczegolyWDlugichOkresach reportNoweSzczegolyWD = Reports.GenerujRaportNoweSzczegolyWDlugichOkresach(modulPlacowy,firma);
                WindowReportViewer test = new WindowReportViewer(reportNoweSzczegolyWD);
                test.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                test.Owner = this;
                test.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Builds the absence-details report from modulPlacowy and firma and shows it in a modal
        /// viewer centred on screen, returning focus here when it closes.
        /// </summary>
        private void btnRaportSzczegoly_Click(object sender, RoutedEventArgs e)
        {
            ReportSzczegolyNieobecnosci szczegolyNieobecnosci = Reports.GenerujRaportSzczegolyNieobecnosci(modulPlacowy, firma);
            WindowReportViewer test = new WindowReportViewer(szczegolyNieobecnosci);
            test.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            test.Owner = this;
            test.ShowDialog();
            this.Focus();
        }
    }
}
