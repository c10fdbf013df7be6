/*
 * Dialog for marking absence types on the days of a period, shown on a calendar limited to that
 * period. The constructor fits the calendar to whole months around the range, blacks out the days
 * outside it and keeps the caller's list of Doba. NaniesNaListeDob changes one day of that shared
 * list, and ScalListyDob copies absence marks from one list onto another by position. The button
 * sets save before closing, so after the dialog ends the caller can check save and read the edited
 * listaDob.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowSpecialDays2.xaml
    /// </summary>
    public partial class WindowSpecialDays2 : Window
    {
        private DateTime start;
        private DateTime stop;
        /// <summary>
        /// Becomes true only through Button_Click, and Window_Closing does nothing, so closing the
        /// window any other way leaves it false.
        /// </summary>
        public bool save;
        /// <summary>
        /// Holds the same list object the caller passed in, so changes made here are seen by the
        /// caller without copying back.
        /// </summary>
        public List<Doba> listaDob;

        public WindowSpecialDays2(DateTime beginning, DateTime ending, List<Doba> lista)
        {
            InitializeComponent();

            this.start = beginning;
            this.stop = ending;
            this.save = false;


            // Moves back to the 1st of the start month: a beginning on day 15 gives AddDays(-14),
            // which is day 1.
            this.cldrSpecialDays.DisplayDateStart = beginning.AddDays(-beginning.Day + 1);
            // Moves forward to the last day of the end month: an ending on day 10 of a 30-day
            // month gives AddDays(20), which is day 30.
            this.cldrSpecialDays.DisplayDateEnd = ending.AddDays(DateTime.DaysInMonth(ending.Year, ending.Month) - ending.Day);

            CalendarDateRange cdrTemp;
            // Starting one day before the displayed start keeps the range from being reversed when
            // beginning is already the 1st; the range then covers just that one earlier day.
            cdrTemp = new CalendarDateRange(this.cldrSpecialDays.DisplayDateStart.Value.AddDays(-1), beginning.AddDays(-1));
            cldrSpecialDays.BlackoutDates.Add(cdrTemp);
            // For the same reason this range ends one day past the displayed end, so an ending on
            // the last day of its month still gives a valid one-day range.
            cdrTemp = new CalendarDateRange(ending.AddDays(1), this.cldrSpecialDays.DisplayDateEnd.Value.AddDays(1));
            cldrSpecialDays.BlackoutDates.Add(cdrTemp);
            cldrSpecialDays.setOn = true;

            this.listaDob = lista;
        }


        /// <summary>
        /// Entries are matched by index, so listaGlowna needs at least as many items as
        /// listaDniSpecjalnych or the indexer throws. Each absence type sets realna to 0, moves the
        /// full norma into nieobecnosc and copies the type, so norma 8 gives realna 0 and
        /// nieobecnosc 8. Other types, brak included, leave the day unchanged. The Doba objects are
        /// changed in place, and the returned list is listaGlowna itself.
        /// </summary>
        public List<Doba> ScalListyDob(List<Doba> listaGlowna, List<Doba> listaDniSpecjalnych)
        {
            //przetwarzanie nad właściwościami każdego pol w zestawienie roboczym
            for (int i = 0; i < listaDniSpecjalnych.Count; i++)
                switch (listaDniSpecjalnych[i].typNieobecnosci)
                {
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
                    default: break;
                }
            return listaGlowna;
        }


        /// <summary>
        /// Works on the shared listaDob, so indeks must be within its range. Every absence type
        /// applies the same norma-to-nieobecnosc swap as ScalListyDob. Unlike that method, brak
        /// reverses the swap: norma 8 gives realna 8 and nieobecnosc 0, which clears a day marked
        /// earlier. Values not listed change nothing.
        /// </summary>
        public void NaniesNaListeDob(TypNieobecnosci typ, int indeks)
        {
            switch (typ)
            {
                case TypNieobecnosci.chorobowe100:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.chorobowe100;
                    break;
                case TypNieobecnosci.chorobowe70:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.chorobowe70;
                    break;
                case TypNieobecnosci.chorobowe80:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    listaDob[indeks].realna = 0;
                    listaDob[indeks].nieobecnosc = listaDob[indeks].norma;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                    break;
                case TypNieobecnosci.brak:
                    listaDob[indeks].realna = listaDob[indeks].norma;
                    listaDob[indeks].nieobecnosc = 0;
                    listaDob[indeks].typNieobecnosci = TypNieobecnosci.brak;
                    break;
                default: break;
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so the flag is already true when a modal ShowDialog call returns to
            // the caller.
            this.save = true;
            this.Close();
        }

    }
}
