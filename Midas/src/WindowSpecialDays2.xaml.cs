/*
 * A WPF window whose calendar shows whole months around a date range, with days outside the range
 * blacked out. It keeps a reference to a list of Doba entries and marks single entries by index as
 * a given absence type or restores them to normal hours. The save flag turns true only through the
 * button, so after the window closes a caller can check it to decide whether to keep the changes
 * in listaDob. ScalListyDob separately copies absence types from one list onto another, matching
 * entries by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowSpecialDays2.xaml
    /// </summary>
    public partial class WindowSpecialDays2 : Window
    {
        /// <summary>
        /// Starts false in the constructor and is set only by Button_Click, so closing the window
        /// any other way leaves it false.
        /// </summary>
        public bool save;
        public List<Doba> listaDob;
        DateTime start, stop;

        public WindowSpecialDays2(DateTime beginning, DateTime ending, List<Doba> lista)
        {
            InitializeComponent();
            start = beginning;
            stop = ending;
            save = false;
            // Moves the first visible date back to the first day of beginning's month: for 14
            // March, AddDays(-14 + 1) gives 1 March.
            cldrSpecialDays.DisplayDateStart = beginning.AddDays(-beginning.Day + 1);
            // Moves the last visible date to the last day of ending's month: for 10 April, a
            // 30-day month, AddDays(30 - 10) gives 30 April.
            cldrSpecialDays.DisplayDateEnd = ending.AddDays(DateTime.DaysInMonth(ending.Year, ending.Month) - ending.Day);

            // The range runs from the day before the month's first day to the day before
            // beginning, so days of the first month that come before beginning can't be picked.
            // When beginning is the 1st, both ends fall on the previous day, which lies outside
            // the visible months.
            cldrSpecialDays.BlackoutDates.Add(new CalendarDateRange(cldrSpecialDays.DisplayDateStart.Value.AddDays(-1), beginning.AddDays(-1)));

            // The range runs from the day after ending to one day past the end of the last month,
            // which blocks the trailing days of that month.
            cldrSpecialDays.BlackoutDates.Add(new CalendarDateRange(ending.AddDays(1), cldrSpecialDays.DisplayDateEnd.Value.AddDays(1)));

            cldrSpecialDays.setOn = true;
            // The list is stored by reference, not copied, so changes made by NaniesNaListeDob
            // show up in the caller's list.
            listaDob = lista;
        }

        /// <summary>
        /// For each index of listaDniSpecjalnych that holds an absence type, the entry at the same
        /// index in listaGlowna gets realna 0, nieobecnosc equal to its norma, and that type.
        /// Entries of type brak and unlisted types leave the main entry as it is. listaGlowna needs
        /// at least as many entries as listaDniSpecjalnych, or indexing throws. The same list
        /// instance is changed and returned.
        /// </summary>
        public List<Doba> ScalListyDob(List<Doba> listaGlowna, List<Doba> listaDniSpecjalnych)
        {
            for (int i = 0; i < listaDniSpecjalnych.Count; i++)
            {
                switch (listaDniSpecjalnych[i].typNieobecnosci)
                {
                    // With norma 8, every absence case gives realna 0 and nieobecnosc 8; only the
                    // stored type differs.
                    case TypNieobecnosci.chorobowe100:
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
                    default:
                        break;
                }
            }
            return listaGlowna;
        }

        /// <summary>
        /// Any absence type moves the whole norma of listaDob[indeks] from realna into nieobecnosc,
        /// and brak moves it back. This lets a day be marked and then unmarked. indeks must be a
        /// valid position in listaDob.
        /// </summary>
        public void NaniesNaListeDob(TypNieobecnosci typ, int indeks)
        {
            int ind = indeks;
            TypNieobecnosci t = typ;

            switch (t)
            {
                case TypNieobecnosci.chorobowe100:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.chorobowe100;
                    break;
                case TypNieobecnosci.chorobowe70:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.chorobowe70;
                    break;
                case TypNieobecnosci.chorobowe80:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    listaDob[ind].realna = 0;
                    listaDob[ind].nieobecnosc = listaDob[ind].norma;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                    break;
                // This case undoes an absence mark: with norma 8 it sets realna 8 and nieobecnosc
                // 0.
                case TypNieobecnosci.brak:
                    listaDob[ind].realna = listaDob[ind].norma;
                    listaDob[ind].nieobecnosc = 0;
                    listaDob[ind].typNieobecnosci = TypNieobecnosci.brak;
                    break;
                default:
                    break;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // save is set before Close so that it is already true while the window closes.
            this.save = true;
            this.Close();
        }
    }
}
