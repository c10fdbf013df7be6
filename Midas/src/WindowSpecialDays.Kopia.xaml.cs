/*
 * Lets the user mark each day in a list of Doba with an absence type and writes the choice into
 * that same list, which the caller still holds. The constructor builds one display string per day,
 * so list box position i is day i. Selecting a day shows its type in checkboxes that act as a
 * single choice. When the selection moves, or on closing, the checked type is written back to the
 * day that was shown before, tracked in indeksAktywny. ScalListyDob is a separate helper that
 * copies absence types from one list of days onto another by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowSpecialDays.xaml
    /// </summary>
    public partial class WindowSpecialDays : Window
    {

        #region Zmienne
        /// <summary>
        /// The caller's list itself, not a copy; changes made by NaniesNaListeDob are seen by the
        /// caller after the window closes.
        /// </summary>
        public List<Doba> listaDob;
        /// <summary>
        /// Display text for lbxDni, one entry per day at the same index as listaDob.
        /// </summary>
        public List<string> lbxLista = new List<string>();
        /// <summary>
        /// Index of the day whose type the checkboxes currently show; -1 until the first selection,
        /// so nothing is written back on that first change.
        /// </summary>
        public int indeksAktywny = -1;
        public DateTime start;
        public DateTime stop;
        #endregion

        public WindowSpecialDays(List<Doba> lista, DateTime start, DateTime stop)
        {

            InitializeComponent();
            listaDob = lista;

            if (listaDob.Count > 0)
            {
                start = listaDob[0].data;
                stop = listaDob[listaDob.Count - 1].data;
            }
            else
            {
                start = DateTime.MinValue;
                stop = DateTime.MaxValue;
            }

            GenerujListeDat();
            lbxDni.ItemsSource = lbxLista;

        }

        #region Metody
        /// <summary>
        /// Builds each entry as the date in yyyy-MM-dd form, a comma and space, then
        /// Pomocnicze.DzienFull of that date. Entries are appended without clearing, so each extra
        /// call adds another full set.
        /// </summary>
        public void GenerujListeDat()
        {
            string datastring;

            for (int i = 0; i < listaDob.Count; i++)
            {
                datastring = listaDob[i].data.ToString("yyyy-MM-dd");
                datastring = datastring + ", " + Pomocnicze.DzienFull(listaDob[i].data);

                lbxLista.Add(datastring);
            }
        }

        /// <summary>
        /// Copies absences by position, not by date: entry i of listaDniSpecjalnych changes entry i
        /// of listaGlowna, so listaGlowna needs at least as many days. Returns the same list
        /// instance it was given, modified.
        /// </summary>
        public List<Doba> ScalListyDob(List<Doba> listaGlowna, List<Doba> listaDniSpecjalnych)
        {
            for (int i = 0; i < listaDniSpecjalnych.Count; i++)
            {
                switch (listaDniSpecjalnych[i].typNieobecnosci)
                {

                    case TypNieobecnosci.chorobowe100:
                        // Each absence type clears worked hours and counts the full norm as
                        // absence, e.g. norma 8, realna 8 becomes realna 0, nieobecnosc 8.
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe100;
                        break;
                    case TypNieobecnosci.chorobowe70:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe70;
                        break;
                    case TypNieobecnosci.chorobowe80:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe80;
                        break;
                    case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                        break;
                    case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                        break;
                    case TypNieobecnosci.urlopBezplatny:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                        break;
                    case TypNieobecnosci.urlopOkolicznosciowy:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                        break;
                    case TypNieobecnosci.urlopWypoczynkowy:
                        listaGlowna[i].realna = 0;
                        listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
                        listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                        break;
                    // brak, urlopNaZadanie and any other type leave the main day as it was.
                    default:
                        break;
                }
            }
            return listaGlowna;
        }

        /// <summary>
        /// Reads the checkboxes in a fixed order and returns the first one ticked, or brak if none
        /// is. Each IsChecked is cast to bool, so a box left in the indeterminate (null) state
        /// would throw.
        /// </summary>
        private TypNieobecnosci jakiTyp()
        {
            if ((bool)chbChorobowe100.IsChecked)
            {
                return TypNieobecnosci.chorobowe100;
            }

            if ((bool)chbChorobowe80.IsChecked)
            {
                return TypNieobecnosci.chorobowe80;
            }

            if ((bool)chbChorobowe70.IsChecked)
            {
                return TypNieobecnosci.chorobowe70;
            }

            if ((bool)chbNieobNieusprawiedliwiona.IsChecked)
            {
                return TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
            }

            if ((bool)chbNieobUsprawiedliwiona.IsChecked)
            {
                return TypNieobecnosci.nieobecnoscUsprawiedliwiona;
            }

            if ((bool)chbUrlopBeplatny.IsChecked)
            {
                return TypNieobecnosci.urlopBezplatny;
            }

            if ((bool)chbUrlopOkolicznosciowy.IsChecked)
            {
                return TypNieobecnosci.urlopOkolicznosciowy;
            }

            if ((bool)chbUrlopWypoczynkowy.IsChecked)
            {
                return TypNieobecnosci.urlopWypoczynkowy;
            }

            return TypNieobecnosci.brak;
        }

        /// <summary>
        /// The order matters here: the old day is saved while indeksAktywny still points at it,
        /// then the checkboxes are loaded for the new day, and only then does indeksAktywny move.
        /// </summary>
        private void lbxDni_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (indeksAktywny != -1)
            {
                TypNieobecnosci typ = jakiTyp();
                // urlopNaZadanie has no checkbox, so an empty set of boxes on such a day means
                // keep it rather than reset it to brak.
                if (typ == TypNieobecnosci.brak && listaDob[indeksAktywny].typNieobecnosci == TypNieobecnosci.urlopNaZadanie)
                    typ = TypNieobecnosci.urlopNaZadanie;
                NaniesNaListeDob(typ);
            }

            ZmianaIndeksu();
            indeksAktywny = lbxDni.SelectedIndex;
        }

        /// <summary>
        /// Clears every box, then ticks the one that matches the newly selected day; brak and
        /// urlopNaZadanie leave all boxes clear.
        /// </summary>
        private void ZmianaIndeksu()
        {
            ResetCheckboxow();
            switch (listaDob[lbxDni.SelectedIndex].typNieobecnosci)
            {
                case TypNieobecnosci.brak:
                    break;
                case TypNieobecnosci.chorobowe100:
                    chbChorobowe100.IsChecked = true;
                    break;
                case TypNieobecnosci.chorobowe80:
                    chbChorobowe80.IsChecked = true;
                    break;
                case TypNieobecnosci.chorobowe70:
                    chbChorobowe70.IsChecked = true;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    chbNieobNieusprawiedliwiona.IsChecked = true;
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    chbNieobUsprawiedliwiona.IsChecked = true;
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    chbUrlopBeplatny.IsChecked = true;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    chbUrlopOkolicznosciowy.IsChecked = true;
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    chbUrlopWypoczynkowy.IsChecked = true;
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    break;

                default:
                    break;
            }
        }

        private void ResetCheckboxow()
        {
            chbChorobowe100.IsChecked = false;
            chbChorobowe70.IsChecked = false;
            chbChorobowe80.IsChecked = false;
            chbNieobNieusprawiedliwiona.IsChecked = false;
            chbNieobUsprawiedliwiona.IsChecked = false;
            chbUrlopBeplatny.IsChecked = false;
            chbUrlopOkolicznosciowy.IsChecked = false;
            chbUrlopWypoczynkowy.IsChecked = false;
        }

        /// <summary>
        /// Changes only the day at indeksAktywny, so callers must check that it is not -1 before
        /// calling.
        /// </summary>
        public void NaniesNaListeDob(TypNieobecnosci typ)
        {
            int indeksacja = indeksAktywny;

            switch (typ)
            {
                // Every absence type sets realna to 0 and nieobecnosc to norma, then stores the
                // type.
                case TypNieobecnosci.chorobowe100:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.chorobowe100;
                    break;
                case TypNieobecnosci.chorobowe70:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.chorobowe70;
                    break;
                case TypNieobecnosci.chorobowe80:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    listaDob[indeksacja].realna = 0;
                    listaDob[indeksacja].nieobecnosc = listaDob[indeksacja].norma;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                    break;
                // Unticking every box undoes an absence: e.g. norma 8 gives realna 8 and
                // nieobecnosc 0.
                case TypNieobecnosci.brak:
                    listaDob[indeksacja].realna = listaDob[indeksacja].norma;
                    listaDob[indeksacja].nieobecnosc = 0;
                    listaDob[indeksacja].typNieobecnosci = TypNieobecnosci.brak;
                    break;
                // Keeps the day unchanged, so an urlopNaZadanie entered elsewhere is not lost.
                case TypNieobecnosci.urlopNaZadanie:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Makes the boxes act as a single choice: the clicked box's new state is saved, all boxes
        /// are cleared, then that state is put back. Clicking a ticked box leaves none ticked,
        /// which jakiTyp reads as brak.
        /// </summary>
        private void ChbClick(object sender, RoutedEventArgs e)
        {
            bool tempBool = ((CheckBox)sender).IsChecked.Value;
            ResetCheckboxow();
            ((CheckBox)sender).IsChecked = tempBool;
        }
        #endregion

        /// <summary>
        /// Repeats the write-back from the selection handler, so the last day edited is saved even
        /// though changing the selection never happened for it.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (indeksAktywny != -1)
            {
                TypNieobecnosci typ = jakiTyp();
                if (typ == TypNieobecnosci.brak && listaDob[indeksAktywny].typNieobecnosci == TypNieobecnosci.urlopNaZadanie)
                    typ = TypNieobecnosci.urlopNaZadanie;
                NaniesNaListeDob(typ);
            }
        }

        /// <summary>
        /// Only closes the window; the final save happens in Window_Closing.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
