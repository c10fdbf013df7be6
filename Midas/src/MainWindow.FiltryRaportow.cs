/*
 * Handles the reports tab of the main window: re-imports pay data when filters change, selects
 * drivers in the report list, opens the payment-details and PIT sending dialogs, and updates a
 * payment's date in memory. Filter changes call OnDBaseWynagrodzeniaImport with the two pay date
 * pickers and the drivers selected in lbxWorkersReports. The firstLoad flag stops these imports
 * while the window is still loading. The details dialog is filled from Comms loaders, and its
 * payment is merged with its salary details by ScalPlatnosci before it is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {
        #region UI - UpdatePlatnosciPoZmianieKierowcy, PrzygotujPracownika
        #endregion        

        #region UI - ListBox_reports - LbxWorkers, ScalPlatnosci
        
        /// <summary>
        /// Starts from a copy of taOgolna made by KopiujPlatnosci, then takes the work-time
        /// supplement fields and the absence fields from taZeSzczegolami. Every other field keeps
        /// the taOgolna value. A null argument throws on member access.
        /// </summary>
        private Platnosci ScalPlatnosci(Platnosci taOgolna, Platnosci taZeSzczegolami)
        {
            // dwie platnosci do jednego paska 
            var result = taOgolna.KopiujPlatnosci();
            // czas pracy - supl.
            result.c100 = taZeSzczegolami.c100;
            result.c80 = taZeSzczegolami.c80;
            result.c70 = taZeSzczegolami.c70;
            result.c100h = taZeSzczegolami.c100h;
            result.c80h = taZeSzczegolami.c80h;
            result.c70h = taZeSzczegolami.c70h;
            result.d100 = taZeSzczegolami.d100;
            result.d50 = taZeSzczegolami.d50;
            result.n100 = taZeSzczegolami.n100;
            result.n50 = taZeSzczegolami.n50;
            result.trudneWarunki = taZeSzczegolami.trudneWarunki;
            result.nocne = taZeSzczegolami.nocne;
            result.nis = taZeSzczegolami.nis;
            result.sredniotygodniowe = taZeSzczegolami.sredniotygodniowe;
            // nieobecnosci - supl.
            result.urlopWyp = taZeSzczegolami.urlopWyp;
            result.urlopOkol = taZeSzczegolami.urlopOkol;
            result.nieobecnoscUsprawiedliwiona = taZeSzczegolami.nieobecnoscUsprawiedliwiona;
            return result;
        }
        #endregion

        #region UI - Database,Import,Save
        private void OnWysylkaPlatnosciPIT(object sender, ExecutedRoutedEventArgs args)
        {
            // Demo mode stops here with a message, before any dialog is built.
            if (isDemo == true)
            {
                MessageBox.Show("Funkcja nieaktywna w wersji demo");
                return;
            }
            // The dialog gets the record, the database connection and the tax office list.
            // ShowDialog blocks until it is closed.
            var okienko = new WindowWysylkaEPITY(ewidencja, Baza, listaUrzedowSkarbowych);
            okienko.Owner = this;
            okienko.ShowDialog();
        }
        private void cmbReportsPaymentType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both date pickers must hold a date here, because .Value on an empty picker throws.
            if (firstLoad == false)
            {
                OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, KierowcyZListBoxa(lbxWorkersReports));
            }
        }
        private void chbAllWorkers_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking "all" clears the whole report selection.
            lbxWorkersReports.UnselectAll();
        }
        private void chbActiveWorkers_Checked(object sender, RoutedEventArgs e)
        {
            chbAllWorkers.IsChecked = false;
            var lista = new List<int>();
            // The start of the pay range is the reference date for dismissals, so the picker must
            // not be empty.
            var date1 = dtpWyplatyOd.SelectedDate.Value;
            for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
            {
                if (modulPlacowy.listaKierowcow[i].nieaktywny == true)
                {
                    continue;
                }
                // A driver counts as current when not inactive, not deleted, and either never
                // dismissed (MinValue) or dismissed after the start date. For example, a dismissal
                // two days after dtpWyplatyOd still gives 1.
                if (modulPlacowy.listaKierowcow[i].nieaktywny == false && modulPlacowy.listaKierowcow[i].usuniety == false)
                {
                    if (modulPlacowy.listaKierowcow[i].umowa.dataZwolnienia == DateTime.MinValue || modulPlacowy.listaKierowcow[i].umowa.dataZwolnienia > date1)
                    {
                        lista.Add(1);
                        continue;
                    }
                }
                // Deleted drivers and drivers dismissed on or before the start date get 0.
                lista.Add(0);
            }
            ZaznaczNaListboxie(lista);
        }
        private void ZaznaczNaListboxie(List<int> lista)
        {
            // Matches by position: lista[i] decides item i, so lista needs at least Items.Count
            // entries. Items are only added, and an existing selection is kept.
            for (int i = 0; i < lbxWorkersReports.Items.Count; i++)
            {
                if (lista[i] == 1)
                {
                    lbxWorkersReports.SelectedItems.Add(lbxWorkersReports.Items[i]);
                }
            }
        }
        private void cmbReportsCashLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstLoad == false)
            {
                var pracownicy = new List<Kierowca>();
                pracownicy = KierowcyZListBoxa(lbxWorkersReports);
                // Unlike the payment-type handler, this one skips the import when either date is
                // empty.
                if ((dtpWyplatyOd.SelectedDate != null) && (dtpWyplatyDo.SelectedDate != null))
                {
                    OnDBaseWynagrodzeniaImport(dtpWyplatyOd.SelectedDate.Value, dtpWyplatyDo.SelectedDate.Value, pracownicy);
                }
            }
        }
        
        /// <summary>
        /// Loads every day for the payment, from MinValue to MaxValue. The pasek and ryczalt
        /// loaders must return at least one element, because only the first is used.
        /// </summary>
        public void DBaseImportPlatnoscDataDoEdycji(int id)
        {
            //wpisanie danych z pasków do okienka szczegółów pasków
            oknoDetaliPlacowych.listaDob = Comms.WczytajDni(DateTime.MinValue, DateTime.MaxValue, 1, id, Baza, false, ci);                        
            PrzygotujPracownika(id);            
            oknoDetaliPlacowych.ci = ci;
            oknoDetaliPlacowych.connection = Baza;
            oknoDetaliPlacowych.pasek = Comms.WczytajPasek(0, id, Baza)[0];
            oknoDetaliPlacowych.firma = firma;
            oknoDetaliPlacowych.podsumowanie = Comms.WczytajPodsumowanie(id, Baza, ci);
            oknoDetaliPlacowych.podatki = Comms.WczytajSkladkiZaksiegowane(id, false, Baza);
            oknoDetaliPlacowych.ryczalt = Comms.WczytajRyczalty(id, Baza, 1)[0];
            oknoDetaliPlacowych.daneDoPrzeliczen = Comms.WczytajDaneDoPrzeliczen(id, Baza);
            // Takes the cached report payment with this id. If none matches, platnosc is left as
            // it was.
            for (var it = 0; it < listaPlatnosciRaportowe.Count; it++)
            {
                if (listaPlatnosciRaportowe[it].id == id)
                {
                    oknoDetaliPlacowych.platnosc = listaPlatnosciRaportowe[it];
                    break;
                }
            }
            //połaczenie platnosci ze szczegolami pensji w celu prawidlowego wyswietlania
            Platnosci temp = Comms.WczytajSzczegolyPensji(id, Baza);
            // The merge is needed so the dialog shows hours and absences, which the report payment
            // lacks.
            oknoDetaliPlacowych.platnosc = ScalPlatnosci(oknoDetaliPlacowych.platnosc, temp);
            oknoDetaliPlacowych.firma = firma;
            oknoDetaliPlacowych.Begin();
            oknoDetaliPlacowych.ShowDialog();
            // After the dialog closes, a fresh window replaces the used one so the next call
            // starts empty. Owner is set again on the new window.
            oknoDetaliPlacowych = new WindowPaymentDetails();
            oknoDetaliPlacowych.Owner = this;
        }
        #endregion
   
        #region UI - DatagridPlatnosci SelectionChanged
        #endregion

        #region UI - UpdatePlatnoscAfterBookingDateChanged
        /// <summary>
        /// Changes only the in-memory lists, not the database. Every matching payment under every
        /// driver is updated, because the loop does not stop at the first match.
        /// </summary>
        private void UpdatePlatnoscAfterBookingDateChanged(int id, DateTime newDate)
        {
            for (var it = 0; it < modulPlacowy.listaKierowcow.Count; it++)
            {
                for (var it2 = 0; it2 < modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci.Count; it2++)
                {
                    if (modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci[it2].id == id)
                    {
                        modulPlacowy.listaKierowcow[it].danePlacowe.listaPlatnosci[it2].data = newDate;
                    }
                }
            }
        }
        #endregion
    }
}
