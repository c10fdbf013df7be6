using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MaskedTextBox.Control;
using System.Collections.Generic;
using System.Windows.Media;

namespace Midas
{
    /// <summary>
    /// Logika dla klasy WindowHarmonogram.xaml
    /// </summary>
    public partial class WindowHarmonogram : Window
    {

        public List<DobaHarmonogram> dobyWHarmonogamie;
        public bool allGOOD;

        private Harmonogram harmonogram;
        private int norma;
        private int wolne;
        private int nis;

        private bool firstLoad;

        public WindowHarmonogram()
        {
            InitializeComponent();
        }

        public WindowHarmonogram(DateTime startDate, DateTime endDate, Harmonogram h, int n)
        {
            // Handlers run during InitializeComponent and while the boxes are filled, before
            // dobyWHarmonogamie exists. They must return early until this flag is cleared.
            firstLoad = true; //to pozwoli na zwykłe wyswietlenie kontrolek

            InitializeComponent();

            harmonogram = h;
            // The plan is kept in minutes, for example 168 hours gives 10080. It counts down as
            // hours are assigned, and a negative value means too many hours are planned.
            norma = n * 60;

            WypelnijDatyIDni(startDate, endDate);
            WypelnijInfoHarmonogram();

            firstLoad = false; //teraz maja juz wchodzic eventy
            allGOOD = false;
        }

        private void WypelnijDatyIDni(DateTime startDate, DateTime endDate)
        {
            // Column 1 is always the start date. The weekday headers are rotated to match, so a
            // Wednesday start puts "ŚR" in column 1 and "PN" in column 6.
            switch (startDate.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        lblDzien1.Content = "PN";
                        lblDzien2.Content = "WT";
                        lblDzien3.Content = "ŚR";
                        lblDzien4.Content = "CZW";
                        lblDzien5.Content = "PT";
                        lblDzien6.Content = "SB";
                        lblDzien7.Content = "ND";
                        //pon=1, sb=6, nd=0
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        lblDzien7.Content = "PN";
                        lblDzien1.Content = "WT";
                        lblDzien2.Content = "ŚR";
                        lblDzien3.Content = "CZW";
                        lblDzien4.Content = "PT";
                        lblDzien5.Content = "SB";
                        lblDzien6.Content = "ND";
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        lblDzien6.Content = "PN";
                        lblDzien7.Content = "WT";
                        lblDzien1.Content = "ŚR";
                        lblDzien2.Content = "CZW";
                        lblDzien3.Content = "PT";
                        lblDzien4.Content = "SB";
                        lblDzien5.Content = "ND";
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        lblDzien5.Content = "PN";
                        lblDzien6.Content = "WT";
                        lblDzien7.Content = "ŚR";
                        lblDzien1.Content = "CZW";
                        lblDzien2.Content = "PT";
                        lblDzien3.Content = "SB";
                        lblDzien4.Content = "ND";
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        lblDzien4.Content = "PN";
                        lblDzien5.Content = "WT";
                        lblDzien6.Content = "ŚR";
                        lblDzien7.Content = "CZW";
                        lblDzien1.Content = "PT";
                        lblDzien2.Content = "SB";
                        lblDzien3.Content = "ND";
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        lblDzien3.Content = "PN";
                        lblDzien4.Content = "WT";
                        lblDzien5.Content = "ŚR";
                        lblDzien6.Content = "CZW";
                        lblDzien7.Content = "PT";
                        lblDzien1.Content = "SB";
                        lblDzien2.Content = "ND";
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        lblDzien2.Content = "PN";
                        lblDzien3.Content = "WT";
                        lblDzien4.Content = "ŚR";
                        lblDzien5.Content = "CZW";
                        lblDzien6.Content = "PT";
                        lblDzien7.Content = "SB";
                        lblDzien1.Content = "ND";
                        break;
                    }
            }

            dobyWHarmonogamie = new List<DobaHarmonogram>();

            DateTime d = startDate;
            wolne = 0;
            nis = 0;
            // Both ends are inclusive, and day i maps to controls numbered i+1. The grid has only
            // 31 days, so the period must not be longer.
            while (d <= endDate)
            {
                DobaHarmonogram doba = new DobaHarmonogram(d);
                dobyWHarmonogamie.Add(doba);
                // wolne starts as the number of Saturdays in the period. nis counts Sundays and
                // holidays, and a holiday on a Sunday counts once.
                if (d.DayOfWeek == DayOfWeek.Saturday)
                {
                    wolne++;
                }

                //dodaj do bazy obu nd/sw
                if (d.DayOfWeek == DayOfWeek.Sunday || Pomocnicze.CzyDzienJestSwiateczny(d))
                {
                    nis++;
                }

                d = d.AddDays(1);
            }

            int i;
            //data pracy
            for (i = 0; i < dobyWHarmonogamie.Count; i++)
            {
                string idLBL = "lbl" + (i + 1) + "Data";
                Label lbl = FindChild<Label>(GridWithLabels, idLBL);
                lbl.Content = dobyWHarmonogamie[i].data.ToShortDateString();
            }
            //data
            for (i = i; i < 31; i++)
            {
                string idLBL = "lbl" + (i + 1) + "Data";
                Label lbl = FindChild<Label>(GridWithLabels, idLBL);
                lbl.Content = "--";
            }


        }

        private void WypelnijInfoHarmonogram()
        {
            lblZmiana1Details.Content = "Pocz. pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana1.startPracy) + ", czas pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana1.czasPracy);
            lblZmiana2Details.Content = "Pocz. pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana2.startPracy) + ", czas pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana2.czasPracy);
            lblZmiana3Details.Content = "Pocz. pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana3.startPracy) + ", czas pracy: " + Pomocnicze.Minuty2Time(harmonogram.zmiana3.czasPracy);
            UstawPozostalyPlanKontrolki();
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
            // The caller reads allGOOD after the window closes. Only Confirm sets it to true.
            allGOOD = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            allGOOD = false;
            Close();
        }

        private void WypelnijEtatem(int ktory, int numer)
        {
            string idMTB1 = "wfMTBPoczatek" + numer;
            string idMTB2 = "wfMTBCzas" + numer;
            MaskedTextBox.Control.MaskedTextBox maskedTextBox_Start = FindChild<MaskedTextBox.Control.MaskedTextBox>(GridWithLabels, idMTB1);
            MaskedTextBox.Control.MaskedTextBox maskedTextBox_Time = FindChild<MaskedTextBox.Control.MaskedTextBox>(GridWithLabels, idMTB2);
            //harmonogram
            switch (ktory)
            {
                case 1:
                    {
                        // The background is set to White before the text so that the time box's
                        // TextChanged handler counts the new shift length against norma. Setting
                        // the text first would leave the day's hours out of the plan.
                        maskedTextBox_Start.Background = Brushes.White;
                        maskedTextBox_Time.Background = Brushes.White;
                        maskedTextBox_Start.Text = Pomocnicze.Minuty2Time(harmonogram.zmiana1.startPracy);
                        maskedTextBox_Time.Text = Pomocnicze.Minuty2Time((harmonogram.zmiana1.czasPracy));
                        break;
                    }
                case 2:
                    {
                        maskedTextBox_Start.Background = Brushes.White;
                        maskedTextBox_Time.Background = Brushes.White;
                        maskedTextBox_Start.Text = Pomocnicze.Minuty2Time(harmonogram.zmiana2.startPracy);
                        maskedTextBox_Time.Text = Pomocnicze.Minuty2Time((harmonogram.zmiana2.czasPracy));
                        break;
                    }
                case 3:
                    {
                        maskedTextBox_Start.Background = Brushes.White;
                        maskedTextBox_Time.Background = Brushes.White;
                        maskedTextBox_Start.Text = Pomocnicze.Minuty2Time(harmonogram.zmiana3.startPracy);
                        maskedTextBox_Time.Text = Pomocnicze.Minuty2Time((harmonogram.zmiana3.czasPracy));
                        break;
                    }
                //wolne
                case 4:
                    {
                        // Does nothing once the free days are used up, so a day can't become "W"
                        // beyond the number of Saturdays in the period.
                        if (wolne > 0)//jesli sa wolne to ok, jak nie to mimo wszystko pusty wzory
                        {
                            // Re-pressing F4 on a day that is already free must not use up a
                            // second free day.
                            if (dobyWHarmonogamie[numer - 1].typDnia != "W")
                            {
                                wolne--;
                            }
                            if (dobyWHarmonogamie[numer - 1].typDnia == "N/Ś")
                            {
                                nis++;
                            }
                            // A manual day that becomes free returns its hours to the plan.
                            if (dobyWHarmonogamie[numer - 1].typDnia == "R")
                            {
                                norma += dobyWHarmonogamie[numer - 1].czasPracy;
                            }
                            // Free days use czynnosc 2, Sundays/holidays use 1, and manual days
                            // use 0. The Green, Pink and White backgrounds stand for the same
                            // three states, and the time handler checks them.
                            dobyWHarmonogamie[numer - 1].czynnosc = 2;
                            dobyWHarmonogamie[numer - 1].typDnia = "W";
                            maskedTextBox_Start.Background = Brushes.Green;
                            maskedTextBox_Time.Background = Brushes.Green;
                        }
                        break;
                    }

                //nd/sw
                case 5:
                    {
                        // Limited to the Sundays and holidays counted for the period. A day
                        // already marked "N/Ś" is not counted twice.
                        if (nis > 0)
                        {
                            if (dobyWHarmonogamie[numer - 1].typDnia != "N/Ś")
                            {
                                nis--;
                            }
                            if (dobyWHarmonogamie[numer - 1].typDnia == "W")
                            {
                                wolne++;
                            }
                            if (dobyWHarmonogamie[numer - 1].typDnia == "R")
                            {
                                norma += dobyWHarmonogamie[numer - 1].czasPracy;
                            }
                            dobyWHarmonogamie[numer - 1].czynnosc = 1;
                            dobyWHarmonogamie[numer - 1].typDnia = "N/Ś";
                            maskedTextBox_Start.Background = Brushes.Pink;
                            maskedTextBox_Time.Background = Brushes.Pink;
                        }

                        break;
                    }

                //ręczne
                case 6:
                    {
                        // Leaving a free or Sunday/holiday type returns that day to its pool
                        // before the day becomes manual.
                        if (dobyWHarmonogamie[numer - 1].typDnia == "N/Ś")
                        {
                            nis++;
                        }
                        if (dobyWHarmonogamie[numer - 1].typDnia == "W")
                        {
                            wolne++;
                        }
                        dobyWHarmonogamie[numer - 1].czynnosc = 0;
                        dobyWHarmonogamie[numer - 1].typDnia = "R";
                        // The day's current length is taken off the plan. Later edits in its time
                        // box then adjust it through wfMTBCzas1_TextChanged, because the box is
                        // white.
                        norma -= dobyWHarmonogamie[numer - 1].czasPracy;
                        maskedTextBox_Start.Background = Brushes.White;
                        maskedTextBox_Time.Background = Brushes.White;
                        break;
                    }
            }

            // Focus moves to the next box only while plan minutes remain. At zero or below, focus
            // stays on the current day.
            if (norma > 0)
            {
                maskedTextBox_Time.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }


            UstawPozostalyPlanKontrolki();
        }

        private void wfMTBPoczatek1x1_KeyUp(object sender, KeyEventArgs e)
        {
            if (firstLoad)
            {
                return;
            }
            else
            {
                string idBtn = ((MaskedTextBox.Control.MaskedTextBox)sender).Name;
                // The day number is read from the last two characters of the control name, so
                // "wfMTBCzas12" gives 1*10+2 = 12. For one-digit names the tens character is a
                // letter, which ObjectToInt has to turn into 0.
                string jedn = idBtn.Substring(idBtn.Length - 1, 1);
                string dzies = idBtn.Substring(idBtn.Length - 2, 1);
                int liczba = Pomocnicze.ObjectToInt(dzies) * 10 + Pomocnicze.ObjectToInt(jedn);
                // Boxes beyond the last day of the period hold no day. Focus jumps to Confirm so
                // entry ends there.
                if (liczba > dobyWHarmonogamie.Count)
                {
                    Confirm.Focus();
                    return;
                }

                switch (e.Key)
                {
                    case Key.F1:
                        {
                            WypelnijEtatem(1, liczba);
                            break;
                        }
                    case Key.F2:
                        {
                            WypelnijEtatem(2, liczba);
                            break;
                        }
                    case Key.F3:
                        {
                            WypelnijEtatem(3, liczba);
                            break;
                        }
                    case Key.F4:
                        {
                            WypelnijEtatem(4, liczba);
                            break;
                        }
                    case Key.F5:
                        {
                            WypelnijEtatem(5, liczba);
                            break;
                        }
                    case Key.F6:
                        {
                            WypelnijEtatem(6, liczba);
                            break;
                        }
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// This is a depth-first search of the visual tree that returns the first element matching
        /// both type and name, or null. The cast assumes every match of T is a FrameworkElement.
        /// </summary>
        public static T FindChild<T>(DependencyObject depObj, string childName) where T : DependencyObject
        {
            if (depObj == null) return null;

            if (depObj is T && ((FrameworkElement)depObj).Name == childName)
                return depObj as T;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);

                T obj = FindChild<T>(child, childName);

                if (obj != null)
                    return obj;
            }

            return null;
        }

        private void UstawPozostalyPlanKontrolki()
        {
            int planText;
            // The sign is printed separately because Minuty2Time is given the absolute value.
            if (norma < 0)
            {
                planText = norma * -1;
            }
            else
            {
                planText = norma;
            }

            // Only over-planning blocks approval. Confirm stays enabled while minutes are still
            // left to distribute.
            if (norma < 0)
            {
                lblPozostaloPlanu.Foreground = Brushes.Red;
                lblPozostaloPlanu.Content = "POZOSTAŁY PLAN DO ROZDZIELENIA: -" + Pomocnicze.Minuty2Time(planText) + ", dni wolnych za N/Ś: " + nis + ", pozostałych dni wolnych: " + wolne;
                Confirm.IsEnabled = false;
            }
            else if (norma == 0)
            {
                lblPozostaloPlanu.Foreground = Brushes.Green;
                lblPozostaloPlanu.Content = "POZOSTAŁY PLAN DO ROZDZIELENIA: " + Pomocnicze.Minuty2Time(planText) + ", dni wolnych za N/Ś: " + nis + ", pozostałych dni wolnych: " + wolne;
                Confirm.IsEnabled = true;
            }
            else
            {
                lblPozostaloPlanu.Foreground = Brushes.Black;
                lblPozostaloPlanu.Content = "POZOSTAŁY PLAN DO ROZDZIELENIA: " + Pomocnicze.Minuty2Time(planText) + ", dni wolnych za N/Ś: " + nis + ", pozostałych dni wolnych: " + wolne;
                Confirm.IsEnabled = true;
            }
        }

        //edycja czasu
        private void wfMTBCzas1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (firstLoad)
            {
                return;
            }
            else
            {
                MaskedTextBox.Control.MaskedTextBox maskedTextBox = (MaskedTextBox.Control.MaskedTextBox)sender;
                string idBtn = ((MaskedTextBox.Control.MaskedTextBox)sender).Name;
                string jedn = idBtn.Substring(idBtn.Length - 1, 1);
                string dzies = idBtn.Substring(idBtn.Length - 2, 1);
                int liczba = Pomocnicze.ObjectToInt(dzies) * 10 + Pomocnicze.ObjectToInt(jedn);
                if (liczba > dobyWHarmonogamie.Count)
                {
                    return;
                }

                // Only white days (shifts and manual entries) count toward the plan. The old
                // length is given back and the new one taken off. Example: czasPracy 480 and the
                // text becomes 07:30 (450), so norma goes up by 30.
                if (maskedTextBox.Background == Brushes.White)
                {
                    norma += dobyWHarmonogamie[liczba - 1].czasPracy;
                    dobyWHarmonogamie[liczba - 1].czasPracy = Pomocnicze.GodzinyZZapisu(maskedTextBox.Text) * 60 + Pomocnicze.MinutyZZapisu(maskedTextBox.Text);
                    norma -= dobyWHarmonogamie[liczba - 1].czasPracy;
                }

                UstawPozostalyPlanKontrolki();
            }

        }

        private void wfMTBPoczatek8_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (firstLoad)
            {
                return;
            }
            else
            {
                MaskedTextBox.Control.MaskedTextBox maskedTextBox = (MaskedTextBox.Control.MaskedTextBox)sender;
                string idBtn = ((MaskedTextBox.Control.MaskedTextBox)sender).Name;
                string jedn = idBtn.Substring(idBtn.Length - 1, 1);
                string dzies = idBtn.Substring(idBtn.Length - 2, 1);
                int liczba = Pomocnicze.ObjectToInt(dzies) * 10 + Pomocnicze.ObjectToInt(jedn);
                if (liczba > dobyWHarmonogamie.Count)
                {
                    return;
                }

                // The start time is stored in minutes, for example "06:30" gives 390. It does not
                // affect the plan.
                dobyWHarmonogamie[liczba - 1].startPracy = Pomocnicze.GodzinyZZapisu(maskedTextBox.Text) * 60 + Pomocnicze.MinutyZZapisu(maskedTextBox.Text);
            }

        }
    }
}
