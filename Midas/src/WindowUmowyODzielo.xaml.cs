/*
 * Shows one driver's work-for-hire contracts in a list box and lets the user print, settle, bill,
 * edit, add or delete them. listaUmow holds the contract objects, and the list box shows a
 * parallel list of identifier strings. The selected index of lbxUmowy is therefore used directly
 * as an index into listaUmow and must stay aligned with it, and each refresh rebuilds the strings
 * from listaUmow. Settling and billing go through the shared ModulPlacowy. For a settlement, the
 * active driver's pay data is temporarily swapped for the contract's figures, and the settled
 * contract is linked to a payment row through IDPlatnosci.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Globalization;
using System.Data;

namespace Midas
{
    /// <summary>
    /// Okno przechowujące listę umów o dzieło.
    /// </summary>
    public partial class WindowUmowyODzielo : Window
    {
        /// <summary>
        /// Replaced by the connection passed to the constructor; every query and Comms call in this
        /// window runs on it.
        /// </summary>
        public SqlCeConnection Baza = new SqlCeConnection();
        public CultureInfo ci;
        /// <summary>
        /// The constructor does not set this, so the caller must assign it before settling,
        /// billing, deleting, editing or adding, because those handlers read its active driver.
        /// </summary>
        public ModulPlacowy modulPlacowy;

        /// <summary>
        /// Assigned from outside; it is passed to the contract report and to the editor windows.
        /// </summary>
        public Firma firma;

        /// <summary>
        /// Sent unchanged to the bill report; btnUZUsun declares a local variable of the same name,
        /// so its assignment there does not change this field.
        /// </summary>
        public int idUmowy;
        public bool rozlicz;

        /// <summary>
        /// Shared with the contract report and with both editor windows, which get this same table
        /// object.
        /// </summary>
        public DataTable ewidencja = new DataTable();
        public bool firstLoad = true;

        /// <summary>
        /// Read only by btnUZEdytuj, to decide whether to show the warning about editing a settled
        /// contract.
        /// </summary>
        public bool zaznaczonaUmowaRozliczona;
        public List<UmowaODzielo> listaUmow = new List<UmowaODzielo>();
        /// <summary>
        /// Built in the constructor with the same order as listaUmow, so index i names contract i.
        /// </summary>
        public List<string> listaID = new List<string>();

        public DateTime stalaOd;
        public DateTime stalaDo;

        public ZUSAssistant zusAssistant;

        public WindowUmowyODzielo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the contracts for the given id in mode 1 and binds their identifiers. The final
        /// call with null arguments runs the selection handler once, so all action buttons start
        /// disabled because nothing is selected yet.
        /// </summary>
        public WindowUmowyODzielo(int id, SqlCeConnection con, CultureInfo culture, ZUSAssistant zus)
        {
            InitializeComponent();
            Baza = con;
            zusAssistant = zus;
            listaUmow = Comms.WczytajUmowyODzielo(id, Baza, 1);
            listaID = ListaIdentyfikatorow(listaUmow);
            ci = culture;
            lbxUmowy.ItemsSource = null;
            lbxUmowy.ItemsSource = listaID;
            lbxUmowy_SelectionChanged(null, null);
        }

        /// <summary>
        /// Copies identifiers in list order, so index i of the result matches index i of l. Unlike
        /// WyswietlUmowyODzielo, it keeps empty or null identifiers as they are rather than
        /// building a long ID.
        /// </summary>
        private List<string> ListaIdentyfikatorow(List<UmowaODzielo> l)
        {
            List<string> lista = new List<string>();
            for (int i = 0; i < l.Count; i++)
            {
                lista.Add(l[i].identyfikator);
            }
            return lista;
        }


        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }



        private void btnUZDruk_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex != -1)
            {
                WyswietlDrukUmowy(listaUmow[lbxUmowy.SelectedIndex], true);
            }
        }

        /// <summary>
        /// Builds the contract report from the contract, the ewidencja table and firma, then shows
        /// it modally over this window. Focus returns here once the viewer closes.
        /// </summary>
        private void WyswietlDrukUmowy(UmowaODzielo umowa, bool saveWarunkiUmowy)
        {
            ReportUmowaODzielo r = Reports.GenerujUmowaODzielo(umowa, saveWarunkiUmowy, ewidencja, firma);
            WindowReportViewer wrv = new WindowReportViewer(r);
            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            this.Focus();
        }

        /// <summary>
        /// Loads the contract's extra benefits, settles it through modulPlacowy with today's date,
        /// and then passes the updated modulPlacowy to the bill report, so the settlement must run
        /// first.
        /// </summary>
        private void btnUZRachunek_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex > -1)
            {
                int index = lbxUmowy.SelectedIndex;
                UmowaODzielo aktywne = listaUmow[index];
                List<DodatkoweSwiadczenie> ds = Comms.WczytajDodatkoweSwiadczenia(aktywne.ID, 4, 2, Baza);
                modulPlacowy.RozliczUmoweODzielo(aktywne, modulPlacowy.kierowcaAktywny, DateTime.Now, ds);
                RaportRachunekUmowaZlecenie(listaUmow[index], modulPlacowy);
            }
        }

        /// <summary>
        /// Generuje i wyświetla raport rachunku do umowy o dzieło.
        /// </summary>
        /// <param name="umowa">Rozliczana umowa o dzieło.</param>
        /// <param name="mp">Zbiór informacji na temat aktywnego kierowcy wraz z odpowiednimi ustawieniami.</param> 
        private void RaportRachunekUmowaZlecenie(UmowaODzielo umowa , ModulPlacowy mp)
        {
            // The report is built only when the cash/transfer dialog ends with save set to true;
            // its gotowka and przelew values go into the report.
            WindowGotowkaPrzelew gp = new WindowGotowkaPrzelew();
            gp.ShowDialog();
            if (gp.save == true)
            {
                ReportRachunekUmowaODzielo re = Reports.GenerujRachunekUmowaODzielo(umowa, mp, idUmowy, gp.gotowka,gp.przelew);
                WindowReportViewer wrv = new WindowReportViewer(re);
                wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                wrv.Owner = this;
                wrv.ShowDialog(); this.Focus();
            }
        }

        /// <summary>
        /// Settles the selected contract: its pay is computed from the contract's figures, stored
        /// as a payment, and linked to the contract row.
        /// </summary>
        private void btnUZRozlicz_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex > -1)
            {
                #region Haslo Pin
                bool decyzja = true;
                // When the PIN setting equals 1, the user must pass the PIN dialog; a false result
                // ends the handler before anything is written.
                if (Properties.Settings.Default.CzyHasloPIN == 1)
                {
                    WindowHasloPIN hp = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
                    hp.Owner = this; hp.ShowDialog(); decyzja = hp.DialogResult.Value;
                }
                #endregion
                if (decyzja == false) { return; }
                // An IDPlatnosci of 0 marks a contract that has no linked payment yet.
                if (listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci == 0)
                {
                    #region ZAPIS I ODCZYT WYNAGRODZENIA
                    // The driver's own pay figures and extra-payment list are saved here so they
                    // can be restored afterwards, because the computation reads them from
                    // kierowcaAktywny.
                    double a1 = modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza;
                    double a2 = modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny;
                    double a3 = modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy;
                    int a4 = modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania;
                    #region NOWA WERSJA -> ZACHOWANIE DODATKOWYCH ŚWIADCZEŃ
                    List<DodatkoweSwiadczenie> zapis = Pomocnicze.KopiujListeSwiadczenDodatkowych(modulPlacowy.listaDodatkowychPlatnosci);
                    List<DodatkoweSwiadczenie> umowaOdDziela = Comms.WczytajDodatkoweSwiadczenia(listaUmow[lbxUmowy.SelectedIndex].ID, 4, 2, Baza);

                    // Example: with the driver's own base pay of 4000 and a functional bonus of
                    // 500, a contract paying 1200 is computed with base 1200 and both bonuses at
                    // 0, and 4000 and 500 are put back afterwards.
                    modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = 0;
                    modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = 0;
                    modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = listaUmow[lbxUmowy.SelectedIndex].wynagrodzenie;
                    modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = listaUmow[lbxUmowy.SelectedIndex].kosztyUzyskania;
                    // Cleared so the driver's regular extra payments stay out of the contract's
                    // pay; only the contract's own benefits reach ObliczPlaceUoD.
                    modulPlacowy.listaDodatkowychPlatnosci.Clear();
                    modulPlacowy.ObliczPlaceUoD(listaUmow[lbxUmowy.SelectedIndex], modulPlacowy.kierowcaAktywny, DateTime.Now, umowaOdDziela);

                    // The returned value aa is what the contract's database row is linked to
                    // below.
                    int aa = Comms.ZapiszPlatnoscDoBazyComplete(modulPlacowy.pensjaSzczegoly, modulPlacowy.kierowcaAktywny, modulPlacowy, Baza, ci);
                    // The same command object is reused for the update once the scalar query has
                    // run.
                    SqlCeCommand wyszID0 = new SqlCeCommand("select Max(ID) from Platnosci;", Baza);
                    int platnoscID = int.Parse(wyszID0.ExecuteScalar().ToString());
                    wyszID0.CommandText = "update UmowyODzielo set IDPlatnosci = @idPlatnosci where ID = @id;";
                    wyszID0.Parameters.AddWithValue("@idPlatnosci", aa);
                    wyszID0.Parameters.AddWithValue("@id", listaUmow[lbxUmowy.SelectedIndex].ID);
                    wyszID0.ExecuteNonQuery();

                    // The in-memory contract takes the highest ID found in Platnosci.
                    listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci = platnoscID;
                    // Restores the figures saved above so that later computations for the driver
                    // use the driver's own pay data again; the extra-payment list comes back as a
                    // fresh copy.
                    modulPlacowy.kierowcaAktywny.danePlacowe.dFunkcyjny = a2;
                    modulPlacowy.kierowcaAktywny.danePlacowe.dStazowy = a3;
                    modulPlacowy.kierowcaAktywny.danePlacowe.pZasadnicza = a1;
                    modulPlacowy.kierowcaAktywny.danePlacowe.kosztaUzyskania = a4;
                    modulPlacowy.listaDodatkowychPlatnosci = Pomocnicze.KopiujListeSwiadczenDodatkowych(zapis);
                    #endregion
                    #endregion
                    MessageBox.Show("Umowa została rozliczona", "Umowa rozliczona", MessageBoxButton.OK);
                }
                else
                {
                    // Overwriting deletes the linked payment, clears the link and calls this
                    // handler again, which then takes the first branch and settles from scratch;
                    // if the PIN setting is on, the PIN prompt appears again on that call.
                    if (MessageBox.Show("Ta umowa już jest rozliczona. Nadpisać?", "Umowa rozliczona", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        Comms.UsunWyplateFull(listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci, modulPlacowy, modulPlacowy.kierowcaAktywny.ID, Baza);
                        listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci = 0;
                        btnUZRozlicz_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes any linked payment first, then the contract row, then the entry at the selected
        /// index from both the driver's list and listaUmow. This relies on both lists holding the
        /// same contracts in the same order. The index stays valid between the two removals because
        /// the bound identifier list is untouched until WyswietlUmowyODzielo rebuilds it.
        /// </summary>
        private void btnUZUsun_Click(object sender, RoutedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex > -1)
            {
                int idUmowy = listaUmow[lbxUmowy.SelectedIndex].ID;
                if (listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci != 0)
                {
                    Comms.UsunWyplateFull(listaUmow[lbxUmowy.SelectedIndex].IDPlatnosci, modulPlacowy, modulPlacowy.kierowcaAktywny.ID, Baza);
                }
                SqlCeCommand wyslijUmowe = new SqlCeCommand();
                wyslijUmowe.Connection = this.Baza;
                wyslijUmowe.CommandText = "delete from UmowyODzielo where ID = @id;";
                wyslijUmowe.Parameters.AddWithValue("@id", idUmowy);
                wyslijUmowe.ExecuteNonQuery();
                modulPlacowy.kierowcaAktywny.umowyODzielo.RemoveAt(lbxUmowy.SelectedIndex);
                listaUmow.RemoveAt(lbxUmowy.SelectedIndex);
                WyswietlUmowyODzielo();
                lbxUmowy.SelectedIndex = -1;
            }
        }

        private void btnUZEdytuj_Click(object sender, RoutedEventArgs e)
        {
            bool kontynuuj = true;
            if (zaznaczonaUmowaRozliczona == true)
            {
                WindowOstrzezenieUZRozliczona wp = new WindowOstrzezenieUZRozliczona("Edytuj");
                wp.Owner = this; wp.ShowDialog(); kontynuuj = wp.kontynuuj;
            }
            if (kontynuuj == true)
            {
                if (lbxUmowy.SelectedIndex > -1)
                {
                    // Reloads the contract by its ID in mode 0 so the editor gets the stored
                    // values. If nothing is found, an error is shown, but the editor still opens
                    // with a blank contract.
                    List<UmowaODzielo> umowy = Comms.WczytajUmowyODzielo(listaUmow[lbxUmowy.SelectedIndex].ID, Baza, 0);
                    UmowaODzielo wybrana = new UmowaODzielo();
                    if (umowy.Count > 0)
                    {
                        wybrana = umowy[0];
                    }
                    else
                    {
                        MessageBox.Show("Wystapił błąd podczas wczytywania umowy o dzieło.");
                    }




                    WindowUmowaODzielo wOD = new WindowUmowaODzielo(wybrana, Baza, zusAssistant);
                    wOD.Owner = this;
                    wOD.ewidencja = ewidencja;
                    wOD.F = firma;
                    wOD.K = modulPlacowy.kierowcaAktywny;
                    wOD.ShowDialog();
                    if (wOD.save == true)
                    {
                        // The edited contract replaces the old entry at the same index, which
                        // keeps the list order.
                        listaUmow[lbxUmowy.SelectedIndex] = wOD.umowa;
                        WyswietlUmowyODzielo();
                    }
                }
            }
        }

        private void btnUZDodaj_Click(object sender, RoutedEventArgs e)
        {
            // The new identifier is derived from the existing contracts and today's date.
            string nowyID = Pomocnicze.NowyIdentyfikator(listaUmow, DateTime.Now, 2);
            WindowUmowaODzielo wUoD = new WindowUmowaODzielo(firma, modulPlacowy.kierowcaAktywny, Baza, false, nowyID, zusAssistant);
            wUoD.ewidencja = ewidencja;
            wUoD.Owner = this;
            wUoD.ShowDialog();
            if (wUoD.save)
            {
                // Appended at the end, so after the refresh its index matches the new last
                // identifier.
                listaUmow.Add(wUoD.umowa);
                WyswietlUmowyODzielo();
                lbxUmowy.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Rebuilds the displayed strings from listaUmow; assigning null first drops the old
        /// binding so the list box takes the new list. A contract whose identifier is empty or null
        /// is shown with a long ID built from its ID and conclusion date.
        /// </summary>
        private void WyswietlUmowyODzielo()
        {
            lbxUmowy.ItemsSource = null;
            List<string> identyfikatory = new List<string>();
            for (int i = 0; i < listaUmow.Count; i++)
            {
                string ident;
                if (listaUmow[i].identyfikator == "" || listaUmow[i].identyfikator == null)
                {
                    ident = Pomocnicze.DlugiIdZlecenia(listaUmow[i].ID, listaUmow[i].dataZawarcia, 1);
                }
                else
                {
                    ident = listaUmow[i].identyfikator;
                }
                identyfikatory.Add(ident);

            }
            lbxUmowy.ItemsSource = identyfikatory;
        }

        /// <summary>
        /// Reloads the active driver's contracts from the database, but only when the payroll
        /// module has at least one driver; otherwise the list stays empty. After this call,
        /// listaUmow and the driver's umowyODzielo are the same list object, and items are added
        /// straight to Items rather than through ItemsSource.
        /// </summary>
        private void WyswietlUmowyODzielo2()
        {
            lbxUmowy.ItemsSource = null; listaUmow.Clear();
            if (modulPlacowy.listaKierowcow.Count > 0)
            {
                List<UmowaODzielo> umowyOD = Comms.WczytajUmowyODzielo(modulPlacowy.kierowcaAktywny.ID, Baza,1);
                modulPlacowy.kierowcaAktywny.umowyODzielo = umowyOD;
                listaUmow = modulPlacowy.kierowcaAktywny.umowyODzielo;
                for (int i = 0; i < listaUmow.Count; i++)
                {
                    string ident;
                    if (listaUmow[i].identyfikator == "" || listaUmow[i].identyfikator == null)
                    {
                        ident = Pomocnicze.DlugiIdZlecenia(listaUmow[i].ID, listaUmow[i].dataZawarcia, 1);
                    }
                    else
                    {
                        ident = listaUmow[i].identyfikator;
                    }
                    lbxUmowy.Items.Add(ident);
                }
            }
        }

        private void cmbListaKierowcow_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void chbJednorazowe_Checked(object sender, EventArgs e)
        {
        }

        private void chbJednorazowe_Unchecked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All five action buttons are enabled together, and only while a contract is selected.
        /// </summary>
        private void lbxUmowy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxUmowy.SelectedIndex == -1)
            {
                btnUZDruk.IsEnabled = false;
                btnUZEdytuj.IsEnabled = false;
                btnUZRozlicz.IsEnabled = false;
                btnUZUsun.IsEnabled = false;
                btnUZRachunek.IsEnabled = false;
            }
            else
            {
                btnUZDruk.IsEnabled = true;
                btnUZEdytuj.IsEnabled = true;
                btnUZRozlicz.IsEnabled = true;
                btnUZUsun.IsEnabled = true;
                btnUZRachunek.IsEnabled = true;
            }
        }

        private void lbxUmowy_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
