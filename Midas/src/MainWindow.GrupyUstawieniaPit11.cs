/*
 * Partial MainWindow handlers cover four areas: editing an employee group's three-shift schedule
 * and its extra benefits, switching the settings tabs from ribbon toggles, reacting when a
 * different driver is picked, and building yearly PIT-11 and PIT-40 forms from stored payments and
 * pay slips. Group handlers find the current group by position, using
 * lbGrupyPracownicze.SelectedIndex as an index into listaGrupyPracownicze. Group benefits are
 * always loaded with kind 5, and their list box rows are matched back to database records by
 * position. The driver handler reassigns modulPlacowy.kierowcaAktywny, which RaportPit11Pit40
 * later receives. The database handle Baza is shared throughout.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;



using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

using Telerik.ReportViewer.WinForms;
using System.Windows.Media.Media3D;



using System.Windows.Controls.Primitives;


using System.Windows.Forms;
using Telerik;
using Telerik.Reporting;




using Microsoft.Xades;


namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// obsługa grup pracowniczych
        /// </summary>
        #region Grupy Pracownicze
        private void btnZapiszZmianyGrupa_Click(object sender, RoutedEventArgs e)
        {
            // The group is found by list box position, so listaGrupyPracownicze must keep the same
            // order as the items in lbGrupyPracownicze.
            ZapiszInfoOGrupie(listaGrupyPracownicze[lbGrupyPracownicze.SelectedIndex]);
            // Runs after the save, and the cancel handler makes the same call, so both buttons
            // leave the panel in the same state.
            EnableInfoOGrupie(false);

        }
        private void btnAnulujZmianyGrupa_Click(object sender, RoutedEventArgs e)
        {
            // Cancel writes nothing to the database; the grid values stay until
            // WypelnijInfoOGrupieDoEdycji refills them for the next group.
            EnableInfoOGrupie(false);
        }

        /// <summary>
        /// The group's stored schedule is deleted first and rewritten only when the checkbox is
        /// ticked. This makes every save a replacement rather than an addition.
        /// ZapiszUstawieniaGrup runs afterwards in both branches.
        /// </summary>
        private void ZapiszInfoOGrupie(GrupaPracownicza g)
        {
            // If this delete is removed, a ticked box would write a second schedule next to the
            // old one.
            Comms.UsunHarmonogram(g.ID, -1, Baza);
            //zapis harmonogramu
            if (chbGrupaPracaHarmonogram.IsChecked == true)
            {
                Harmonogram harm = new Harmonogram();
                // Rows 0, 1 and 2 of ZmianyHarmonogram hold shifts 1, 2 and 3, so the table must
                // have at least three rows when the box is ticked.
                harm.czyZmiana1 = Pomocnicze.Object2Bool(ewidencja.Tables["ZmianyHarmonogram"].Rows[0]["CzyUstawione"]);
                harm.czyZmiana2 = Pomocnicze.Object2Bool(ewidencja.Tables["ZmianyHarmonogram"].Rows[1]["CzyUstawione"]);
                harm.czyZmiana3 = Pomocnicze.Object2Bool(ewidencja.Tables["ZmianyHarmonogram"].Rows[2]["CzyUstawione"]);
                harm.idGrupy = g.ID;

                // Each shift's duration and start time are stored as whole minutes, built from the
                // hours and minutes that the helpers read from the text.
                string czas, pocz;

                czas = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[0]["CzasPracy"]);
                pocz = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[0]["PoczatekPracy"]);
                // If the helpers split a text such as 08:30 into 8 and 30, the stored value is
                // 8*60+30 = 510 minutes.
                harm.zmiana1.czasPracy = Pomocnicze.GodzinyZZapisu(czas) * 60 + Pomocnicze.MinutyZZapisu(czas);
                harm.zmiana1.startPracy = Pomocnicze.GodzinyZZapisu(pocz) * 60 + Pomocnicze.MinutyZZapisu(pocz);

                czas = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[1]["CzasPracy"]);
                pocz = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[1]["PoczatekPracy"]);
                harm.zmiana2.czasPracy = Pomocnicze.GodzinyZZapisu(czas) * 60 + Pomocnicze.MinutyZZapisu(czas);
                harm.zmiana2.startPracy = Pomocnicze.GodzinyZZapisu(pocz) * 60 + Pomocnicze.MinutyZZapisu(pocz);

                czas = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[2]["CzasPracy"]);
                pocz = Pomocnicze.ObjectToString(ewidencja.Tables["ZmianyHarmonogram"].Rows[2]["PoczatekPracy"]);
                harm.zmiana3.czasPracy = Pomocnicze.GodzinyZZapisu(czas) * 60 + Pomocnicze.MinutyZZapisu(czas);
                harm.zmiana3.startPracy = Pomocnicze.GodzinyZZapisu(pocz) * 60 + Pomocnicze.MinutyZZapisu(pocz);

                // This is the only place the schedule is written; the unticked path ends with the
                // group having no stored schedule.
                Comms.ZapiszHarmonogram(harm, true, Baza);
            }
            else
            {
                Comms.UsunHarmonogram(g.ID, -1, Baza);
            }
            // Runs whether or not a schedule was written, so the rest of the group settings are
            // always saved.
            ZapiszUstawieniaGrup();

        }

        /// <summary>
        /// Loads the selected group into the editor. A stored schedule ticks the box and shows the
        /// grid; no stored schedule leaves both off. The benefits list box is then rebuilt from the
        /// database in stored order.
        /// </summary>
        private void WypelnijInfoOGrupieDoEdycji(GrupaPracownicza g)
        {
            lblWybranaGrupa.Content = g.NazwaGrupy;

            //Harmonogram pracy
            Harmonogram harmon = Comms.WczytajHarmonogram(g.ID, Baza);
            // A null result means the group has no schedule. An empty Harmonogram is still loaded
            // into the data set, so both branches refill the grid and differ only in the checkbox
            // and the grid's visibility.
            if (harmon == null)
            {
                harmon = new Harmonogram();
                WypelnijHarmonogramDataSet(harmon);
                // WPF raises Checked or Unchecked only when the value actually changes. Visibility
                // is therefore also set directly here, for the case where the box already had this
                // value.
                chbGrupaPracaHarmonogram.IsChecked = false;
                DataGridZmianyHarmonogram.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                WypelnijHarmonogramDataSet(harmon);
                chbGrupaPracaHarmonogram.IsChecked = true;
                DataGridZmianyHarmonogram.Visibility = System.Windows.Visibility.Visible;
            }

            //dodatkowe swiadczenia i nieobecności
            lbSwiadczeniaDodatkoweGrupa.Items.Clear();

            // The list box rows follow the order of this list. btnZmienSw_Click and
            // btnUsunSw_Click reload the list and rely on that same order to map a selected row to
            // its record.
            List<DodatkoweSwiadczenie> ds = Comms.WczytajDodatkoweSwiadczenia(g.ID, 5, Baza);
            for (int i = 0; i < ds.Count; i++)
            {
                lbSwiadczeniaDodatkoweGrupa.Items.Add(ds[i].opis);
            }
        }

        private void chbGrupaPracaHarmonogram_Checked(object sender, RoutedEventArgs e)
        {
            // Shows the schedule grid when the user ticks the box, matching the state set by
            // WypelnijInfoOGrupieDoEdycji.
            DataGridZmianyHarmonogram.Visibility = System.Windows.Visibility.Visible;
        }

        private void chbGrupaPracaHarmonogram_Unchecked(object sender, RoutedEventArgs e)
        {
            // Hidden, unlike Collapsed, keeps the grid's layout space, so the panel does not shift
            // when the box is toggled.
            DataGridZmianyHarmonogram.Visibility = System.Windows.Visibility.Hidden;
        }
        private void btnDodajSw_Click(object sender, RoutedEventArgs e)
        {
            // Opens the benefit dialog in add mode for the group, with no employee (0) and no
            // payment (-1). The list is reloaded only if the dialog reports a save.
            WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(this, this.zusAssistant, zusAssistant.connection);

            wds.Owner = this;
            wds.Title = "Dodatkowe świadczenia dla grupy pracowniczej";
            wds.modify = false;
            wds.idPracownika = 0;
            wds.idPlatnosci = -1;
            wds.idGrupy = listaGrupyPracownicze[this.lbGrupyPracownicze.SelectedIndex].ID;
            wds.ShowDialog();
            // The whole list is reloaded instead of appending one row, so the rows stay in the
            // database order that the index lookups depend on.
            if (wds.save == true)
            {
                lbSwiadczeniaDodatkoweGrupa.Items.Clear();
                List<DodatkoweSwiadczenie> ds = Comms.WczytajDodatkoweSwiadczenia(wds.idGrupy, 5, Baza);
                for (int i = 0; i < ds.Count; i++)
                {
                    lbSwiadczeniaDodatkoweGrupa.Items.Add(ds[i].opis);
                }
            }
        }

        private void btnZmienSw_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected benefit there is nothing to edit.
            if (lbSwiadczeniaDodatkoweGrupa.SelectedIndex < 0) return;

            WindowDodatkoweSwiadczenia wds = new WindowDodatkoweSwiadczenia(this, this.zusAssistant, Baza);

            wds.Owner = this;
            wds.modify = true;
            wds.idPracownika = 0;
            wds.idPlatnosci = -1;
            wds.idGrupy = this.listaGrupyPracownicze[this.lbGrupyPracownicze.SelectedIndex].ID;
            // Reloaded here and indexed by list box position. This only works if the database
            // order is still the order the list box was filled in.
            List<DodatkoweSwiadczenie> ds = Comms.WczytajDodatkoweSwiadczenia(wds.idGrupy, 5, Baza);

            int ind = lbSwiadczeniaDodatkoweGrupa.SelectedIndex;
            DodatkoweSwiadczenie doSw = ds[ind];

            // The record's own id, payment and employee are copied into the dialog, replacing the
            // defaults of 0 and -1 set above, so the dialog edits this record.
            wds.id = doSw.id;
            wds.idPlatnosci = doSw.idPlatnosci;
            wds.idPracownika = doSw.idPracownika;

            wds.txtTytul.Text = doSw.opis;

            // A negative amount is shown as a ticked deduction box plus the absolute value. For
            // example, -150 becomes ticked with text 150.
            wds.chbOdliczenie.IsChecked = doSw.wysokosc < 0;
            wds.txtWysokosc.Text = Math.Abs(doSw.wysokosc).ToString();

            wds.chbPodatek.IsChecked = doSw.podatek;

            wds.chbSkladkiChorobowe.IsChecked = doSw.uChorobowePr;
            wds.chbSkladkiEmerytalne.IsChecked = doSw.uEmerytalnePr;
            wds.chbSkladkiRentowe.IsChecked = doSw.uRentowePr;
            wds.chbSkladkiZdrowotne.IsChecked = doSw.uZdrowotnePr;
            wds.chbSkladkiWypadkowe.IsChecked = doSw.uWypadkowePl;

            wds.chbSkalowaneChorobowym.IsChecked = doSw.czyPomniejszaneOChorobowe;
            wds.chbSkalowaneNieobecnosciami.IsChecked = doSw.czyPomniejszaneONieobecnosci;
            wds.chbSkalowaneUrlopem.IsChecked = doSw.czyPomniejszaneOUrlop;

            // The enum values are used directly as combo box positions, so the item order in the
            // combo must match the enum order.
            wds.cmbWliczaneDoNadgodzin.SelectedIndex = (int)doSw.wliczaneDoNadgodzin;
            wds.cmbWliczaneDoUrlopu.SelectedIndex = (int)doSw.wliczaneDoUrlopu;

            wds.chbWyliczaneZGodzin.IsChecked = doSw.wyliczaneZGodzin;
            wds.chbSkladkiPokrywaZUS.IsChecked = doSw.skladkiPokrywaZUS;
            wds.chbZasilek.IsChecked = doSw.zasilek;

            wds.chbOdNetto.IsChecked = doSw.odNetto;
            wds.cmbPonadMinimalnaUmowa.SelectedIndex = doSw.czyPonadMinimalneUmowa;

            wds.chbWyrownanieMilog.IsChecked = doSw.czyWyrownanieMilog;

            wds.cmbOdpowiadajacyKod.SelectedIndex = zusAssistant.IndeksKoduSwiadczenia(doSw.idKodSwiadczenia.ToString()) + 1; //+1 bo jest jeszcze element pusty w ComboBoxie

            wds.ShowDialog();
            if (wds.save == true)
            {
                lbSwiadczeniaDodatkoweGrupa.Items.Clear();
                // After a save the list is rebuilt from the database, the same way the add handler
                // does it.
                ds = Comms.WczytajDodatkoweSwiadczenia(wds.idGrupy, 5, Baza);
                for (int i = 0; i < ds.Count; i++)
                {
                    lbSwiadczeniaDodatkoweGrupa.Items.Add(ds[i].opis);
                }
            }
        }

        private void btnUsunSw_Click(object sender, RoutedEventArgs e)
        {
            // Deleting requires a selected benefit row.
            if (lbSwiadczeniaDodatkoweGrupa.SelectedIndex < 0) return;

            int ind = lbSwiadczeniaDodatkoweGrupa.SelectedIndex;
            int id = listaGrupyPracownicze[this.lbGrupyPracownicze.SelectedIndex].ID;

            // The record id is taken from a fresh load at the selected position; the list box
            // itself holds only descriptions.
            List<DodatkoweSwiadczenie> ds = Comms.WczytajDodatkoweSwiadczenia(id, 5, Baza);
            Comms.UsunDodatkoweSwiadczenia(ds[ind].id, 2, Baza);

            // Only the removed row is dropped from the list box. The remaining rows keep their
            // relative order, so positions still match the database list.
            lbSwiadczeniaDodatkoweGrupa.Items.RemoveAt(ind);
        }

        #endregion
        #region przelaczanie zakladek

        /// <summary>
        /// Each settings-tab handler selects one page of tcUstawienia and ticks only its own ribbon
        /// toggle. Every other toggle is set false. Each also hides rbgPodatkiDBase and shows
        /// rgZapiszUstawienia. A new settings tab needs a false line added to every handler.
        /// </summary>
        private void OnUstawieniaZaawansowane(object sender, EventArgs e)
        {
            // Page 6 is the advanced settings page. Pages 4, 7 and 8 belong to the handlers below.
            this.tcUstawienia.SelectedIndex = 6;
            this.rbbUstawieniaPracodawca.IsChecked = false;
            this.rbbUstawieniaSkladki.IsChecked = false;
            this.rbbUstawieniaParametry.IsChecked = false;
            this.rbbUstawieniaPodstawy.IsChecked = false;
            this.rbbUstawieniaZaawansowane.IsChecked = true;
            this.rbbUstawieniaPodstawyPracodawcy.IsChecked = false;
            this.rbbUstawieniaUrlopyChorobowe.IsChecked = false;
            this.rbbUstawieniaPracaUE.IsChecked = false;
            this.rbbUGrupyPracownicze.IsChecked = false;
            rbgPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            this.rgZapiszUstawienia.Visibility = System.Windows.Visibility.Visible;
        }

        private void OnUstawieniaPodstawyPracodawcy(object sender, EventArgs e)
        {
            // Page 4 is the employer basics page.
            this.tcUstawienia.SelectedIndex = 4;
            this.rbbUstawieniaPracodawca.IsChecked = false;
            this.rbbUstawieniaSkladki.IsChecked = false;
            this.rbbUstawieniaParametry.IsChecked = false;
            this.rbbUstawieniaPodstawy.IsChecked = false;
            this.rbbUstawieniaPodstawyPracodawcy.IsChecked = true;
            this.rbbUstawieniaZaawansowane.IsChecked = false;
            this.rbbUstawieniaUrlopyChorobowe.IsChecked = false;
            this.rbbUstawieniaPracaUE.IsChecked = false;
            this.rbbUGrupyPracownicze.IsChecked = false;
            rbgPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            this.rgZapiszUstawienia.Visibility = System.Windows.Visibility.Visible;
        }
        private void OnUstawieniaUrlopyChorobowe(object sender, EventArgs e)
        {
            // Page 7 is the leave and sickness page.
            this.tcUstawienia.SelectedIndex = 7;
            this.rbbUstawieniaPracodawca.IsChecked = false;
            this.rbbUstawieniaSkladki.IsChecked = false;
            this.rbbUstawieniaParametry.IsChecked = false;
            this.rbbUstawieniaPodstawy.IsChecked = false;
            this.rbbUstawieniaPodstawyPracodawcy.IsChecked = false;
            this.rbbUstawieniaZaawansowane.IsChecked = false;
            this.rbbUstawieniaUrlopyChorobowe.IsChecked = true;
            this.rbbUstawieniaPracaUE.IsChecked = false;
            this.rbbUGrupyPracownicze.IsChecked = false;
            rbgPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            this.rgZapiszUstawienia.Visibility = System.Windows.Visibility.Visible;
        }
        private void OnUstawieniaPracaUE(object sender, EventArgs e)
        {
            // Page 8 is the EU work page. Here the group toggle is cleared last, but the order of
            // these assignments has no effect.
            this.tcUstawienia.SelectedIndex = 8;
            this.rbbUstawieniaPracodawca.IsChecked = false;
            this.rbbUstawieniaSkladki.IsChecked = false;
            this.rbbUstawieniaParametry.IsChecked = false;
            this.rbbUstawieniaPodstawy.IsChecked = false;
            this.rbbUstawieniaPodstawyPracodawcy.IsChecked = false;
            this.rbbUstawieniaZaawansowane.IsChecked = false;
            this.rbbUstawieniaUrlopyChorobowe.IsChecked = false;
            this.rbbUstawieniaPracaUE.IsChecked = true;
            rbgPodatkiDBase.Visibility = System.Windows.Visibility.Collapsed;
            this.rgZapiszUstawienia.Visibility = System.Windows.Visibility.Visible;
            this.rbbUGrupyPracownicze.IsChecked = false;
        }
        #endregion
        #region aktualizacja panela kierowcy

        /// <summary>
        /// Runs only when the picked driver is really a different one. It can offer to save the
        /// current record data, then makes the new driver active, refreshes the panels and, outside
        /// the first load, reimports data and restores the open tab.
        /// </summary>
        private void rcbWorkers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Three checks: something is selected, the selected driver's ID differs from the
            // active driver's ID, and the index is not the one already handled. The combo's item
            // order must match listaKierowcow.
            if (((Microsoft.Windows.Controls.Ribbon.RibbonComboBox)sender).SelectedIndex != -1
                && modulPlacowy.listaKierowcow[((Microsoft.Windows.Controls.Ribbon.RibbonComboBox)sender).SelectedIndex].ID!= modulPlacowy.kierowcaAktywny.ID
                && ((Microsoft.Windows.Controls.Ribbon.RibbonComboBox)sender).SelectedIndex != numerAktywny)
            {
                zmianaParametrowEwidencji = true;   // SelectionChanged jest wywoływany, gdy np. dodajemy i od razu któregoś z listy wybieramy (ewidencja powinna być zmieniona, a nie wczytana)
                KasujBiezace(); // przy zmianie pracowników - skasuj refreshe!
                // The new index is stored before any further work, so a repeated event for the
                // same index fails the last check above.
                numerAktywny = ((Microsoft.Windows.Controls.Ribbon.RibbonComboBox)sender).SelectedIndex;
                // The save prompt appears only on the first tab, when zmieniono is 1, and not
                // during the first load. It comes before kierowcaAktywny is reassigned, so an
                // export runs while the previous driver is still active.
                if (tabControl1.SelectedIndex == 0 && otwartaZakladka==0 && zmieniono==1 && !firstLoad)
                {
                    if (System.Windows.MessageBox.Show("Czy chcesz zapisać dane ewidencyjne kierowcy do bazy?", "Zmiana kierowcy", MessageBoxButton.YesNo)
                        == MessageBoxResult.Yes)
                    {
                        OnDBaseExportDays(null, null);
                    }
                }
                // From here on every call works on the newly selected driver.
                modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[((Microsoft.Windows.Controls.Ribbon.RibbonComboBox)sender).SelectedIndex];
                // The benefits list is replaced by whatever KontrolaListySwiadczen returns for it.
                modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KontrolaListySwiadczen(modulPlacowy.kierowcaAktywny.danePlacowe.dodatkoweSwiadczenia);
                lblOkresRozliczeniowy.Content = Pomocnicze.OkresRozliczeniowy(modulPlacowy.kierowcaAktywny);
                // The driver's typ value is used directly as the record-type tab index.
                this.tcTypEwidencji.SelectedIndex = modulPlacowy.kierowcaAktywny.typ;
                // During the first load the current payments are not cleared and nothing is
                // imported; only the panel and settings updates run.
                if (!firstLoad)
                {
                    CzysciPrzygotujPlatnosciBiezace();
                }
                UpdatePanelKierowcyPoWyborze();
                UpdateUstawienia();
                if (!firstLoad)
                {
                    OnDBaseImport(null, null);
                    UpdatePlatnosciPoZmianieKierowcy();
                    // A result of -1 means no tab needs restoring; otherwise the place view is
                    // reopened and that tab is selected again.
                    int z = KtoraZakladka();
                    if (z != -1)
                    {
                        OnPlaceSelected(null, null);
                        SelectZakladka(z);
                    }
                }
                // Resetting the flag means the next driver change does not prompt unless something
                // is edited in between.
                zmieniono=0;
            }

        }

        #endregion
        #region raporty podatkowe

        private void OnPIT11(object sender, EventArgs e)
        {
            // The dialog returns -1 in output when no year was chosen; any other value is used as
            // the tax year.
            WindowWybierzDetaleRaportowe wdr = new WindowWybierzDetaleRaportowe(0);
            wdr.ShowDialog();
            if (wdr.output != -1)
            {
                int rok = wdr.output;
                RaportPit11Pit40(modulPlacowy.kierowcaAktywny, rok, 11);
            }
        }

        /// <summary>
        /// Totals one driver's payments for a calendar year and opens the PIT-11 form (ktory 11) or
        /// the PIT-40 form (ktory 40). On save, it shows the report layout that matches the year.
        /// Other values of ktory only do the totalling.
        /// </summary>
        private void RaportPit11Pit40(Kierowca k, int rok, int ktory)
        {
            // For rok 2014 the range is 2014-01-01 to 2014-12-31: one year ahead, minus one day.
            // The date is parsed with the culture ci.
            DateTime poczatekRoku = DateTime.Parse(rok + "-01-01", ci);
            DateTime koniecRoku = poczatekRoku.AddYears(1).AddDays(-1);

            double przychod = 0;
            double zwolnione = 0;
            double zaChorobowe = 0;
            double zaChoroboweZUS = 0;
            double kosztyUzyskania = 0;
            double emerytalne = 0;
            double chorobowe = 0;
            double rentowe = 0;
            double skladkiSpoleczne = 0;
            double zdrowotneZredukowane = 0;
            double zdrowotneDoOdliczenia = 0;
            double zaliczkaNaPodatek = 0;
            double zaliczkaDoUS = 0;
            double przychodInne = 0;
            double zaliczkaInne = 0;
            double kosztyInne = 0;
            double pitZUS = 0;
            double zaliczkaZaksiegowana = 0;
            double zdrowotneZaksiegowane = 0;

            List<int> idKierowcow = new List<int>();
            idKierowcow.Add(k.ID);
            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(idKierowcow, poczatekRoku, koniecRoku, -1, 0, 0, Baza, ci);
            List<Pasek> paski = new List<Pasek>();

            for (int i = 0; i < platnosci.Count; i++)
            {
                // The first pay slip of each payment is used, so paski[i] lines up with
                // platnosci[i]. Every payment must have at least one slip.
                Pasek pasek = Comms.WczytajPasek(0, platnosci[i].id, Baza)[0];
                paski.Add(pasek);
            }
            for (int i = 0; i < platnosci.Count; i++)
            {
                platnosci[i].listaDodatkowychSwiadczen = Comms.WczytajDodatkoweSwiadczenia(platnosci[i].id, 1, Baza);
            }

            // Contract type 0 goes into the main income section. Every other type counts in the
            // separate section only when gross pay is over 200; for example, a gross of 150 under
            // another contract adds nothing.
            for (int i = 0; i < platnosci.Count; i++)
            {
                if (platnosci[i].typUmowy == 0)
                {
                    // Tax-exempt benefits are taken out of income and summed apart. A gross of
                    // 4000 with 300 exempt adds 3700 here and 300 to zwolnione; the form later
                    // receives the total 4000 and the 300 exempt.
                    przychod += paski[i].brutto - IleZwolnionychdPodatku(platnosci[i].listaDodatkowychSwiadczen);
                    zwolnione += IleZwolnionychdPodatku(platnosci[i].listaDodatkowychSwiadczen);
                    zaChorobowe += platnosci[i].zaChorobowe;
                    zaChoroboweZUS += platnosci[i].zaChoroboweZUS;
                    kosztyUzyskania += paski[i].kosztyUzyskania;
                    emerytalne += paski[i].emerytalnePr;
                    chorobowe += paski[i].chorobowePr;
                    rentowe += paski[i].rentowePr;
                    // Social contributions are the employee's pension, sickness and disability
                    // parts. The other-contract branch adds to the same total.
                    skladkiSpoleczne += paski[i].emerytalnePr + paski[i].chorobowePr + paski[i].rentowePr;
                    zaliczkaNaPodatek += paski[i].zaliczkaNaPodatek;
                    zaliczkaDoUS += paski[i].zaliczkaDoUS;
                    zdrowotneZredukowane += paski[i].zdrowotneZredukowane;
                    zdrowotneDoOdliczenia += paski[i].zdrowotneDoOdliczenia;
                    pitZUS += paski[i].pitZUS;
                    Podatki podatki = Comms.WczytajSkladkiZaksiegowane(paski[i].idPlatnosci, true, Baza);
                    zaliczkaZaksiegowana += podatki.zaliczkaDoPodatku - podatki.pitZUS;
                    // The posted health contribution is rounded for each payment before it is
                    // added, so the total is a sum of rounded values.
                    zdrowotneZaksiegowane += Pomocnicze.Zaokraglij(podatki.ZdrowotneDoOdlPr);
                }
                else if (paski[i].brutto > 200)
                {
                    przychodInne += paski[i].brutto;
                    zaliczkaInne += paski[i].zaliczkaDoUS;
                    kosztyInne += paski[i].kosztyUzyskania;
                    zdrowotneZredukowane += paski[i].zdrowotneZredukowane;
                    zdrowotneDoOdliczenia += paski[i].zdrowotneDoOdliczenia;
                    skladkiSpoleczne += paski[i].emerytalnePr + paski[i].chorobowePr + paski[i].rentowePr;
                    Podatki podatki = Comms.WczytajSkladkiZaksiegowane(paski[i].idPlatnosci, true, Baza);
                    zaliczkaZaksiegowana += podatki.zaliczkaDoPodatku - podatki.pitZUS;
                    zdrowotneZaksiegowane += Pomocnicze.Zaokraglij(podatki.ZdrowotneDoOdlPr);
                }
            }

            // When this setting is 0, sickness allowance paid by ZUS is taken out of income and
            // the ZUS tax part out of the advance. For example, 4000 income with 500 ZUS allowance
            // becomes 3500.
            if (Midas.Properties.Settings.Default.WyplacanieZasilkow == 0)
            {
                przychod -= zaChoroboweZUS;
                zaliczkaDoUS -= pitZUS;
            }

            if (ktory == 11)
            {
                // The PIT-11 form gets a zero sickness amount, while the PIT-40 branch passes the
                // total. The tax office is looked up by the driver's IDUS.
                zaChorobowe = 0;
                List<Kraj> kraje = Comms.WczytajListeKrajowPIT(Dane);
                WindowPIT11 wpit = new WindowPIT11(poczatekRoku, koniecRoku, k, firma, przychod + zwolnione, kosztyUzyskania, zaliczkaDoUS, zwolnione, zaChorobowe, skladkiSpoleczne, zdrowotneZaksiegowane, listaUrzedowSkarbowych[UrzadSkarbowyByID(k.IDUS)], przychodInne, zaliczkaInne, kosztyInne, kraje);
                wpit.demo = isDemo;
                wpit.Begin();
                wpit.ShowDialog();
                if (wpit.save == 1)
                {
                    WindowReportViewer wrv;
                    // Years before 2015 use the v21 layout; 2015 and later use v23.
                    if (rok < 2015)
                    {
                        ReportPIT11_v21 raport = Reports.GenerujReportPIT11_v21(wpit, rok, poczatekRoku, koniecRoku);
                        wrv = new WindowReportViewer(raport);
                    }
                    else
                    {
                        ReportPIT11_v23 raport = Reports.GenerujReportPIT11_v23(wpit, rok, poczatekRoku, koniecRoku);
                        wrv = new WindowReportViewer(raport);
                    }
                    wrv.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    wrv.Owner = this;
                    wrv.ShowDialog();
                    this.Focus();
                    // The viewer is modal, so focus returns to the main window only after it
                    // closes.
                    return;
                }
            }
            else if (ktory == 40)
            {
                List<Kraj> kraje = Comms.WczytajListeKrajowPIT(Dane);
                // PIT-40 receives the year itself instead of a date range, and the summed sickness
                // amount unchanged.
                WindowPIT40 wpit = new WindowPIT40(rok, k, firma, przychod + zwolnione, kosztyUzyskania, zaliczkaDoUS, zwolnione, zaChorobowe, skladkiSpoleczne, zdrowotneZaksiegowane, listaUrzedowSkarbowych[UrzadSkarbowyByID(k.IDUS)], przychodInne, zaliczkaInne, kosztyInne, kraje);
                wpit.demo = isDemo;
                wpit.Owner = this;
                wpit.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                wpit.ShowDialog();
                if (wpit.save == 1)
                {
                    // Layout by year: before 2013 the base PIT-40 report, 2013 v19, 2014 v20, and
                    // from 2015 on v22.
                    if (rok < 2013)
                    {
                        ReportPIT40 raport = Reports.GenerujReportPIT40(wpit);
                        WindowReportViewer wrv = new WindowReportViewer(raport);
                        wrv.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        wrv.Owner = this;
                        wrv.ShowDialog();
                    }
                    else if (rok == 2013)
                    {
                        ReportPIT40v19 raport = Reports.GenerujReportPIT40v19(wpit);
                        WindowReportViewer wrv = new WindowReportViewer(raport);
                        wrv.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        wrv.Owner = this;
                        wrv.ShowDialog();
                    }
                    else if (rok == 2014)
                    {
                        ReportPIT40v20 raport = Reports.GenerujReportPIT40v20(wpit);
                        WindowReportViewer wrv = new WindowReportViewer(raport);
                        wrv.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        wrv.Owner = this;
                        wrv.ShowDialog();
                    }
                    else
                    {
                        ReportPIT40v22 raport = Reports.GenerujReportPIT40v22(wpit);
                        WindowReportViewer wrv = new WindowReportViewer(raport);
                        wrv.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        wrv.Owner = this;
                        wrv.ShowDialog();
                    }
                    // Focus returns to the main window whichever layout was shown.
                    this.Focus();
                }
            }
        }

        #endregion

    }
}
