/*
 * Handles part of the main window's life cycle and the switching between its ribbon tabs. When the
 * user opens the pay tab or the records tab, it rebinds that tab's worker combo box to the same
 * name list, selects the active driver and refreshes the reports and panels. It also loads
 * reference data from the SQL CE connection `Dane`, adding tax offices to the table the first
 * time, and reads postal codes from a text file. Tax and contribution rates in application
 * settings are filled from the last `Podatki` row or from fixed defaults. Connections are closed,
 * and the selected worker saved, as the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;
using Midas.Properties;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using Form = System.Windows.Forms.Form;
using Image = System.Windows.Controls.Image;

namespace Midas
{
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Copies the tax and insurance rates into `Settings.Default` and saves them. The source is
        /// the last row of the `Podatki` table by row position, not by any date column. Some column
        /// names differ from the setting names: `UZdrowotneDoOdliczeniaPracownik` feeds
        /// `UZdrowotneDoOdliczenia`, and the `UFGSP` columns feed the `UFunduszGSP` settings.
        /// </summary>
        private void SetPodatkiForNow()
        {
            if (ewidencja.Tables["Podatki"].Rows.Count > 0)
            {
                DataRow r = ewidencja.Tables["Podatki"].Rows[ewidencja.Tables["Podatki"].Rows.Count - 1];
                Settings.Default.ZalDoPodatkuPracownik = Pomocnicze.ObjectToDouble(r["ZalDoPodatku"]);
                Settings.Default.UEmerytalnePlatnik = Pomocnicze.ObjectToDouble(r["UEmerytalnePlatnik"]);
                Settings.Default.UEmerytalnePracownik = Pomocnicze.ObjectToDouble(r["UEmerytalnePracownik"]);
                Settings.Default.UZdrowotnePlatnik = Pomocnicze.ObjectToDouble(r["UZdrowotnePlatnik"]);
                Settings.Default.UZdrowotnePracownik = Pomocnicze.ObjectToDouble(r["UZdrowotnePracownik"]);
                Settings.Default.UChorobowePlatnik = Pomocnicze.ObjectToDouble(r["UChorobowePlatnik"]);
                Settings.Default.UChorobowePracownik = Pomocnicze.ObjectToDouble(r["UChorobowePracownik"]);
                Settings.Default.URentowePlatnik = Pomocnicze.ObjectToDouble(r["URentowePlatnik"]);
                Settings.Default.URentowePracownik = Pomocnicze.ObjectToDouble(r["URentowePracownik"]);
                Settings.Default.UWypadkowePlatnik = Pomocnicze.ObjectToDouble(r["UWypadkowePlatnik"]);
                Settings.Default.UWypadkowePracownik = Pomocnicze.ObjectToDouble(r["UWypadkowePracownik"]);
                Settings.Default.UZdrowotneDoOdliczenia = Pomocnicze.ObjectToDouble(r["UZdrowotneDoOdliczeniaPracownik"]);
                Settings.Default.UFunduszPracyPracownik = Pomocnicze.ObjectToDouble(r["UFunduszPracyPracownik"]);
                Settings.Default.UFunduszPracyPlatnik = Pomocnicze.ObjectToDouble(r["UFunduszPracyPlatnik"]);
                Settings.Default.UFunduszGSPPracownik = Pomocnicze.ObjectToDouble(r["UFGSPPracownik"]);
                Settings.Default.UFunduszGSPPlatnik = Pomocnicze.ObjectToDouble(r["UFGSPPlatnik"]);
                Settings.Default.UFEPPracownik = Pomocnicze.ObjectToDouble(r["UFEPPracownik"]);
                Settings.Default.UFEPPlatnik = Pomocnicze.ObjectToDouble(r["UFEPPlatnik"]);
            }
            else
            {
                // With an empty `Podatki` table, every rate falls back to these fixed values, so
                // the settings never keep stale numbers from an earlier run.
                Settings.Default.ZalDoPodatkuPracownik = 18.00;
                Settings.Default.UEmerytalnePlatnik = 9.76;
                Settings.Default.UEmerytalnePracownik = 9.76;
                Settings.Default.UZdrowotnePlatnik = 0.00;
                Settings.Default.UZdrowotnePracownik = 9.00;
                Settings.Default.UChorobowePlatnik = 0.00;
                Settings.Default.UChorobowePracownik = 2.45;
                Settings.Default.URentowePlatnik = 4.50;
                Settings.Default.URentowePracownik = 1.50;
                Settings.Default.UWypadkowePlatnik = 0.93;
                Settings.Default.UWypadkowePracownik = 0.00;
                Settings.Default.UZdrowotneDoOdliczenia = 7.75;
                Settings.Default.UFunduszPracyPracownik = 0.00;
                Settings.Default.UFunduszPracyPlatnik = 2.45;
                Settings.Default.UFunduszGSPPracownik = 0.00;
                Settings.Default.UFunduszGSPPlatnik = 0.10;
                Settings.Default.UFEPPracownik = 0.00;
                Settings.Default.UFEPPlatnik = 0.00;
            }
            // Runs on both branches, so the rates are written to disk whether they came from the
            // table or from the defaults.
            Settings.Default.Save();
        }

        ~MainWindow()
        {
            Baza.Close();
            Dane.Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Closes both connections before the window goes away; the finalizer and
            // `OnWindowClosed` call `Close` on them again.
            Baza.Close();
            Dane.Close();

            // Stores the records tab's combo box position so the same worker can be chosen again
            // later. With nothing selected, this value is -1.
            Settings.Default.ActiveWorkerIndex = rcbWorkersEwidencja.SelectedIndex;
            Settings.Default.Save();
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            Baza.Close();

            // Closes every other open window of the application by index, then shuts the
            // application down, so no secondary window keeps the process alive.
            for (int i = 0; i < System.Windows.Application.Current.Windows.Count; i++)
                System.Windows.Application.Current.Windows[i].Close();

            System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// Opens the pay tab, at index 2 of `tabControl1`. With an active driver whose ID is above
        /// 0, it shows that driver's name and the amounts from the pay slip, selects the base
        /// report and rebuilds every report. Otherwise it clears the labels and sets the payment
        /// date to now.
        /// </summary>
        private void OnPlaceSelected(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;

            // The pay tab and the records tab bind to the same `listaNazwisk` list.
            // `Items.Refresh` makes the combo box pick up names added since the last binding.
            rcbWorkersPayments.ItemsSource = modulPlacowy.listaNazwisk;
            rcbWorkersPayments.Items.Refresh();

            if (modulPlacowy.kierowcaAktywny != null && modulPlacowy.kierowcaAktywny.ID > 0)
            {
                ExportPlatnoscDBase.Visibility = Visibility.Collapsed;

                if (modulPlacowy.kierowcaAktywny != null && modulPlacowy.kierowcaAktywny.ID > 0)
                {
                    // The combo box position is reassigned only when it differs from the active
                    // driver's position in the list.
                    if (rcbWorkersPayments.SelectedIndex != modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID))
                    {
                        rcbWorkersPayments.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                    }
                    lblPlatnosciImie.Content = modulPlacowy.kierowcaAktywny.imie;
                    lblPlatnosciNazwisko.Content = modulPlacowy.kierowcaAktywny.nazwisko;
                    // Amounts are shown only when the `Pasek` table holds rows. When
                    // `pasek.sztuczna` is set, the labels are rewritten with the " (podw.)"
                    // suffix, so both values carry that mark.
                    if (modulPlacowy.ewidencja.Tables["Pasek"].Rows.Count > 0)
                    {
                        lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.pasek.brutto));
                        lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.pasek.netto));
                        if (modulPlacowy.pasek.sztuczna)
                        {
                            lblPlatnosciPlacaBrutto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.pasek.brutto)) + " (podw.)";
                            lblPlatnosciPlacaNetto.Content = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(modulPlacowy.pasek.netto)) + " (podw.)";
                        }
                    }
                    else
                    {
                        lblPlatnosciPlacaBrutto.Content = "--";
                        lblPlatnosciPlacaNetto.Content = "--";
                    }
                }

                // Moves the pay tab's inner tabs to index 5. Of the report buttons, only
                // `rbbRaportyPodstawa` is left checked.
                tcPlace.SelectedIndex = 5;
                rbbRaportyDoWyplaty.IsChecked = false;
                rbbRaportySzczegoly.IsChecked = false;
                rbbRaportySkladki.IsChecked = false;
                rbbRaportyPodstawa.IsChecked = true;
                rbbRaportyKsiegowy.IsChecked = false;
                rbbRaportySzczegoly2.IsChecked = false;

                // Fills every report before `UpdatePlatnosciNaSwieze` and `ResetPanelPlacowy` run.
                // `OnRaportSzczegoly2` is called directly with null arguments.
                RaportSzczegolyWypelnij();
                RaportDoWyplatyWypelnij();
                RaportUbezpieczeniaWypelnij();
                RaportKosztyWypelnij();
                OnRaportSzczegoly2(null, null);
                UpdatePlatnosciNaSwieze();
                ResetPanelPlacowy();
            }
            else
            {
                ExportPlatnoscDBase.Visibility = Visibility.Collapsed;

                lblPlatnosciImie.Content = "";
                lblPlatnosciNazwisko.Content = "";
                lblPlatnosciPlacaBrutto.Content = "--";
                lblPlatnosciPlacaNetto.Content = "--";
                dtpPlatnosciData.SelectedDate = DateTime.Now;
            }

            // Records the open tab with the same number as the tab index set above.
            otwartaZakladka = 2;
        }

        /// <summary>
        /// Opens the records tab, at index 0, and resets `pensjaSzczegoly.typUmowy` to 0. Unlike
        /// the pay tab, it needs only an active driver and a non-empty driver list, not an ID above
        /// 0.
        /// </summary>
        private void OnEwidencjaSelected(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;

            rcbWorkersEwidencja.ItemsSource = modulPlacowy.listaNazwisk;
            rcbWorkersEwidencja.Items.Refresh();
            modulPlacowy.pensjaSzczegoly.typUmowy = 0;

            if (modulPlacowy.kierowcaAktywny != null && modulPlacowy.listaKierowcow.Count > 0)
            {
                ExportDBase.Visibility = Visibility.Visible;

                if (rcbWorkersEwidencja.SelectedIndex != modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID))
                {
                    rcbWorkersEwidencja.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                }

                // Chooses the records view from the driver's `typ`, which is used directly as a
                // tab index.
                tcTypEwidencji.SelectedIndex = modulPlacowy.kierowcaAktywny.typ;

                // Rebuilds the current payment list only when the records parameters have been
                // flagged as changed.
                if (zmianaParametrowEwidencji)
                {
                    PrzygotujListePlatnosciBiezaca(true);
                }

                // Re-imports data and pads it to the full settlement period when the records panel
                // is flagged as changed. The period bounds are parsed from the `lblStart` and
                // `lblStop` label text with culture `ci`, so the labels must hold dates in that
                // format. The flag is then cleared, so the next visit skips this work until
                // another change sets it again.
                if (panelEwidencyjnyChanged)
                {
                    OnDBaseImport(null, null);
                    DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));
                    UpdatePanelPoZmianiePodsumowania();
                    panelEwidencyjnyChanged = false;
                }

                btnEDodajSwDodatkowe.Visibility = Visibility.Visible;
                // The modify and delete buttons for extra benefits appear only while an entry in
                // `lbxESDSwiadczenia` is selected; the add button is always shown here.
                if (lbxESDSwiadczenia.SelectedIndex != -1)
                {
                    btnEModyfikujSwDodatkowe.Visibility = Visibility.Visible;
                    btnEUsunSwDodatkowe.Visibility = Visibility.Visible;
                }
                else
                {
                    btnEModyfikujSwDodatkowe.Visibility = Visibility.Collapsed;
                    btnEUsunSwDodatkowe.Visibility = Visibility.Collapsed;
                }

                lblOkresRozliczeniowy.Content = OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
            }
            else
            {
                // With no active driver, the summary panel is still refreshed, the combo box
                // selection is cleared and all three benefit buttons are hidden.
                UpdatePanelPoZmianiePodsumowania();
                rcbWorkersEwidencja.SelectedIndex = -1;
                btnEDodajSwDodatkowe.Visibility = Visibility.Collapsed;
                btnEModyfikujSwDodatkowe.Visibility = Visibility.Collapsed;
                btnEUsunSwDodatkowe.Visibility = Visibility.Collapsed;
            }
            otwartaZakladka = 0;
        }

        private void OnPomocSelected(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
            otwartaZakladka = 6;
        }

        /// <summary>
        /// The order matters. `PrzeslijUS` fills an empty `UrzedySkarbowe` table from whatever
        /// `listaUrzedowSkarbowych` holds at that moment, and the next line then replaces that list
        /// with what the database holds. Postal codes and minimum wages are loaded after that.
        /// </summary>
        private void GetData()
        {
            PrzeslijUS();
            listaUrzedowSkarbowych = Comms.WczytajUrzedySkarbowe2(Dane);
            ListaUrzedowSkarbowych();
            KodyPocztowe();
            listaPensjiMinimalnych = Pomocnicze.WczytajPensjeMinimalne(Dane);
        }

        /// <summary>
        /// Adds tax offices to the table only when it is empty. If `Read` finds any row, the method
        /// returns at once without inserting. Otherwise each list entry becomes one row, and null
        /// text fields are stored as empty strings.
        /// </summary>
        private void PrzeslijUS()
        {
            SqlCeCommand query = new SqlCeCommand("select * from UrzedySkarbowe;", Dane);
            SqlCeDataReader odczyt = query.ExecuteReader();
            if (odczyt.Read())
            {
                return;
            }
            for (int i = 0; i < listaUrzedowSkarbowych.Count; i++)
            {
                query.CommandText =
                    "Insert into UrzedySkarbowe (Miasto, Ulica, Kod, Telefon, Fax, Bank, Rachunekd, RachunekCIT, RachunekVAT, RachunekPIT, Rachunekdjb, Rachunekind, Rachunekjb, Rachunekwyd, Rachunekdoch) VALUES(@miasto, @ulica, @kod, @telefon, @fax, @bank, @rachunekd, @rachunekCIT, @rachunekVAT, @rachunekPIT, @rachunekDjb, @rachunekInd, @rachunekJb, @rachunekWyd, @rachunekDoch);";
                // The same command object is reused for every row, so its parameters are cleared
                // before each set is added.
                query.Parameters.Clear();
                query.Parameters.AddWithValue("@miasto", listaUrzedowSkarbowych[i].miasto ?? "");
                query.Parameters.AddWithValue("@ulica", listaUrzedowSkarbowych[i].ulica ?? "");
                query.Parameters.AddWithValue("@kod", listaUrzedowSkarbowych[i].kod ?? "");
                query.Parameters.AddWithValue("@telefon", listaUrzedowSkarbowych[i].telefon ?? "");
                query.Parameters.AddWithValue("@fax", listaUrzedowSkarbowych[i].fax ?? "");
                query.Parameters.AddWithValue("@bank", listaUrzedowSkarbowych[i].bank ?? "");
                query.Parameters.AddWithValue("@rachunekd", listaUrzedowSkarbowych[i].rachunekd ?? "");
                query.Parameters.AddWithValue("@rachunekCIT", listaUrzedowSkarbowych[i].rachunekCIT ?? "");
                query.Parameters.AddWithValue("@rachunekVAT", listaUrzedowSkarbowych[i].rachunekVAT ?? "");
                query.Parameters.AddWithValue("@rachunekPIT", listaUrzedowSkarbowych[i].rachunekPIT ?? "");
                query.Parameters.AddWithValue("@rachunekDjb", listaUrzedowSkarbowych[i].rachunekDjb ?? "");
                query.Parameters.AddWithValue("@rachunekInd", listaUrzedowSkarbowych[i].rachunekInd ?? "");
                query.Parameters.AddWithValue("@rachunekJb", listaUrzedowSkarbowych[i].rachunekJb ?? "");
                query.Parameters.AddWithValue("@rachunekWyd", listaUrzedowSkarbowych[i].rachunekWyd ?? "");
                query.Parameters.AddWithValue("@rachunekDoch", listaUrzedowSkarbowych[i].rachunekDoch ?? "");
                query.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts each postal code with its location into `KodyPocztowe` as a separate command;
        /// null fields become empty strings. Nothing here checks whether a code is already in the
        /// table.
        /// </summary>
        private void KodyPocztoweDoBazy(List<KodPocztowy> lista)
        {
            SqlCeCommand query = new SqlCeCommand {Connection = Dane};
            for (int i = 0; i < lista.Count; i++)
            {
                query.CommandText = "Insert into KodyPocztowe (Kod, Lokacja) VALUES (@kod, @lokacja);";
                query.Parameters.Clear();
                query.Parameters.AddWithValue("@kod", lista[i].kod ?? "");
                query.Parameters.AddWithValue("@lokacja", lista[i].lokacja ?? "");
                query.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads `../../kody2.txt`, a path relative to the working directory, one
        /// semicolon-separated record per line. Field 2 is the code and field 1 the location:
        /// "x;Warszawa;00-001" gives code "00-001" and location "Warszawa".
        /// </summary>
        private void KodyPocztoweZPliku()
        {
            TextReader reader = new StreamReader("../../kody2.txt");
            string linia = reader.ReadLine();
            KodPocztowy temp;
            string[] tempTab;
            List<string> temporary = new List<string>();
            // Reading stops at the end of the file or at the first empty line, so records after a
            // blank line are ignored.
            while (linia != "" && linia != null)
            {
                temp = new KodPocztowy();
                tempTab = linia.Split(';');
                // A line with fewer than three fields throws `IndexOutOfRangeException` here.
                temp.kod = tempTab[2];
                temp.lokacja = tempTab[1];
                // Codes are de-duplicated with the `temporary` list: the first line with a given
                // code is kept and later ones are dropped.
                if (!temporary.Contains(temp.kod))
                {
                    listaKodowPocztowych.Add(temp);
                    temporary.Add(temp.kod);
                }
                linia = reader.ReadLine();
            }
            reader.Close();
        }

        /// <summary>
        /// Enables the bound command only when an active driver exists and its ID is not 0.
        /// </summary>
        private void OnCanExecute2(object target, CanExecuteRoutedEventArgs args)
        {
            if (modulPlacowy.kierowcaAktywny == null || modulPlacowy.kierowcaAktywny.ID == 0)
            {
                args.CanExecute = false;
            }
            else
            {
                args.CanExecute = true;
            }
        }
    }
}
