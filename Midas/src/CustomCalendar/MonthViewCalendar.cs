/*
 * Keeps absence periods for a WPF Calendar as one appointment per day. The List2Appointments
 * overloads expand ranges from listOfAbsences and listofAbsencesFromDays into Appointment entries
 * whose Subject is the day number plus a short type code and whose Color comes from listOfColors.
 * Editing runs the other way: a right click, allowed only while setOn is true, opens an
 * AppointmentWindow for the selected dates and replaces the appointments there. Appointments2List
 * then parses every Subject back with MakeType into one-day absences sorted by start. MakeCode and
 * MakeType must therefore stay in step.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
namespace CustomCalendar
{

    public class MonthViewCalendar : Calendar, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While false, both mouse overrides do nothing: the right-button dialog is not opened, and
        /// left-button presses are not passed to the base Calendar.
        /// </summary>
        public bool setOn;
        public bool toolTipVisible;
        public DateTime start;
        public DateTime stop;

        public static DependencyProperty AppointmentsProperty;
        public static DependencyProperty DayDataProperty;

        /// <summary>
        /// Per-day entries built by the List2Appointments overloads and by the right-click handler;
        /// the per-list overload inserts by date, while the handler appends at the end.
        /// </summary>
        public ObservableCollection<Appointment> Appointments {
            get {
                return (ObservableCollection<Appointment>)GetValue(AppointmentsProperty);
            }
            set {
                SetValue(AppointmentsProperty, value);
            }
        }
        /// <summary>
        /// Starts as an empty collection in the instance constructor; nothing in this class adds to
        /// it.
        /// </summary>
        public ObservableCollection<Appointment> DayData
        {
            get
            {
                return (ObservableCollection<Appointment>)GetValue(DayDataProperty);
            }
            set
            {
                SetValue(DayDataProperty, value);
            }
        }

        /// <summary>
        /// Both properties are registered without metadata, so their default value is null, and the
        /// instance constructor supplies a separate collection per calendar. The style-key override
        /// makes WPF look up a default style keyed by MonthViewCalendar instead of using the
        /// Calendar one.
        /// </summary>
        static MonthViewCalendar()
        {
            AppointmentsProperty =
                DependencyProperty.Register("Appointments",
                typeof(ObservableCollection<Appointment>),
                typeof(Calendar),
                null);
            DayDataProperty = DependencyProperty.Register("DayData", typeof(ObservableCollection<Appointment>),
                typeof(Calendar),
                null);
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthViewCalendar), new FrameworkPropertyMetadata(typeof(MonthViewCalendar)));

        }
       
        /// <summary>
        /// Passed to each AppointmentWindow. AddColor(int, ...) and MakeCode(int, ...) switch on
        /// these same texts in the returned Subject values, so a text changed in only one place
        /// gets no color and no code.
        /// </summary>
        public List<string> listOfTypes = new List<string>() { "Brak", "Chorobowe 100", "Chorobowe 80", "Chorobowe 70", "Urlop wypoczynkowy",
            "Urlop okolicznościowy", "Urlop bezpłatny", "Nieobecność usprawiedliwiona", "Nieobecność nieusprawiedliwiona", "Urlop macierzyński",
            "Urlop wychowawczy", "Zasiłek wypadkowy", "Nieobecność uspr. niepłatna"};
        /// <summary>
        /// Fifteen color strings looked up by index in both AddColor overloads. Indices 0 to 14 are
        /// used, so removing or reordering entries changes which absence type gets which color.
        /// </summary>
        public List<string> listOfColors = new List<string>() { "#FFFF3300", "#BFFF3300", "#9FFF3300", "#fF0000ff", "#9f0000ff", "#2F0000ff", "#5FFF00ff",
        "#FFFF00FF", "#FF800517", "#FF6C2DC7", "#FF8DB600", "#FF6E7F80", "#FFFDEE00", "#FFFDCC00", "#AFFF00FF"};
        /// <summary>
        /// Absence ranges with start, stop and typ. After a right-click save this list is rebuilt
        /// from Appointments, so it then holds one-day entries.
        /// </summary>
        public List<Midas.Nieobecnosc> listOfAbsences = new List<Midas.Nieobecnosc>();

        /// <summary>
        /// Second source merged by List2Appointments(bool); which list wins on a shared day depends
        /// on that call's flag.
        /// </summary>
        public List<Midas.Nieobecnosc> listofAbsencesFromDays = new List<Midas.Nieobecnosc>();
        /// <summary>
        /// Both lists are still empty here, so this call only leaves Appointments empty; callers
        /// fill the lists and call it again.
        /// </summary>
        public MonthViewCalendar()
        {
           
            SetValue(AppointmentsProperty, new ObservableCollection<Appointment>());
            SetValue(DayDataProperty, new ObservableCollection<Appointment>());
            List2Appointments(false);
        }

        /// <summary>
        /// The list processed second wins on a shared day, because the per-list overload replaces
        /// an entry with the same date. With true, listofAbsencesFromDays goes second: if
        /// listOfAbsences marks day 5 as urlopWypoczynkowy and listofAbsencesFromDays marks it
        /// chorobowe80, day 5 ends as chorobowe80.
        /// </summary>
        public void List2Appointments(bool dniOverNieobecnosci)
        {
            Appointments.Clear();
            if (dniOverNieobecnosci)
            {
                List2Appointments(listOfAbsences);
                List2Appointments(listofAbsencesFromDays);
            }
            else
            {
                List2Appointments(listofAbsencesFromDays);
                List2Appointments(listOfAbsences);
            }
        }
        /// <summary>
        /// Expands each range into one appointment per day, start to stop inclusive. A day already
        /// present is replaced in place; otherwise the new entry goes before the first later date,
        /// or at the end. Appointments stays in date order if it was ordered before the call, and a
        /// range whose stop is before its start adds nothing.
        /// </summary>
        public void List2Appointments(List<Midas.Nieobecnosc> list)
        {

            DateTime d;
            Appointment newAppointment;
            int pos = -1;
            string color;
            for (int i = 0; i < list.Count; i++)
            {
                d = list[i].start;
                MakeCode(d, list[i].typ);
                color = AddColor(list[i].typ);
                // Inclusive end: start on the 3rd and stop on the 5th gives three appointments.
                while (d <= list[i].stop)
                {
                    newAppointment = new Appointment();
                    newAppointment.Date = d;
                    newAppointment.Subject = MakeCode(d, list[i].typ);
                    newAppointment.Color = color;
                    // Dates are compared as whole DateTime values, so two entries for the same day
                    // replace each other only when their time parts also match.
                    for (int ij = 0; ij < Appointments.Count; ij++)
                    {
                        if (Appointments[ij].Date == newAppointment.Date)
                        {
                            // Removing first and then inserting at the same index swaps the old
                            // entry for the new one without moving its position.
                            Appointments.RemoveAt(ij);
                            pos = ij;
                            break;
                        }
                        else
                        {
                            if (Appointments[ij].Date > newAppointment.Date)
                            {
                                pos = ij;
                                break;
                            }
                        }
                    }
                    // pos lives outside the loops, so it is reset after use; otherwise the next
                    // day would be inserted at the previous day's slot.
                    if (pos > -1)
                    {
                        Appointments.Insert(pos, newAppointment);
                        pos = -1;
                    }
                    else
                    {
                        Appointments.Add(newAppointment);
                    }


                    d = d.AddDays(1);
                }
            }
        }
        /// <summary>
        /// Rebuilds Appointments from listOfAbsences alone, after replacing that field with the
        /// list SortujNieobecnosci returns. Each day is appended without checking for an existing
        /// date, so overlapping ranges give more than one appointment for the same day.
        /// </summary>
        public void List2Appointments()
        {
            Appointments.Clear();
            listOfAbsences = Midas.Pomocnicze.SortujNieobecnosci(listOfAbsences);
            {
                DateTime d;
                Appointment newAppointment;
                string color;
                for (int i = 0; i < listOfAbsences.Count; i++)
                {
                    d = listOfAbsences[i].start;
                    MakeCode(d, listOfAbsences[i].typ);
                    color = AddColor(listOfAbsences[i].typ);
                    while (d <= listOfAbsences[i].stop)
                    {
                        newAppointment = new Appointment();
                        newAppointment.Date = d;
                        newAppointment.Subject = MakeCode(d, listOfAbsences[i].typ);
                        newAppointment.Color = color;
                        Appointments.Add(newAppointment);

                        d = d.AddDays(1);
                    }
                }
            }
        }
        /// <summary>
        /// Matches on start and stop only; typ is ignored, so an entry with the same dates but
        /// another type still counts as present.
        /// </summary>
        bool WeHaveThatOne(Midas.Nieobecnosc nb)
        {
            for (int i = 0; i < listOfAbsences.Count; i++)
            {
                if (listOfAbsences[i].start == nb.start && listOfAbsences[i].stop == nb.stop)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Appends to listOfAbsences without clearing it, so callers clear it first for a full
        /// rebuild. Each appointment whose Subject parses to a type other than brak becomes a
        /// one-day absence, and runs are not merged: UW on days 3, 4 and 5 gives three entries,
        /// each with start equal to stop.
        /// </summary>
        public void Appointments2List()
        {
            Midas.TypNieobecnosci type;
            Midas.Nieobecnosc nb = new Midas.Nieobecnosc();
            nb.typ = Midas.TypNieobecnosci.brak;
            for (int i = 0; i < Appointments.Count; i++)
            {


                type = MakeType(Appointments[i].Subject);
                if (type != Midas.TypNieobecnosci.brak)
                {

                    nb = new Midas.Nieobecnosc();
                    nb.start = Appointments[i].Date;
                    nb.typ = type;
                    nb.stop = Appointments[i].Date;
                    listOfAbsences.Add(nb);

                }

            }

            // nb is the entry for the last parsed appointment and was already appended in the
            // loop, so WeHaveThatOne finds it and it is not added twice. When nothing parsed,
            // nb.typ is still brak and the block is skipped.
            if (nb.typ != Midas.TypNieobecnosci.brak && !WeHaveThatOne(nb))
            {
                listOfAbsences.Add(nb);
            }

            SortAbsences();
        }
        /// <summary>
        /// Builds a new absence carrying only start, stop and typ, so SortAbsences writes fresh
        /// objects back into the list rather than moving the originals.
        /// </summary>
        Midas.Nieobecnosc CopyAbsence(Midas.Nieobecnosc nb)
        {
            Midas.Nieobecnosc nb2 = new Midas.Nieobecnosc();
            nb2.start = nb.start;
            nb2.stop = nb.stop;
            nb2.typ = nb.typ;
            return nb2;
        }
        /// <summary>
        /// Selection sort by start, ascending: for each slot n it finds the smallest start from n
        /// onward and swaps it into n, keeping the first of equal starts. Example: starts 5, 3, 4
        /// become 3, 5, 4 after n = 0 and 3, 4, 5 after n = 1.
        /// </summary>
        void SortAbsences()
        {
            Midas.Nieobecnosc tmp;
            Midas.Nieobecnosc nb;
            int positionFix;
            for (int n = 0; n < listOfAbsences.Count; n++)
            {
                tmp = CopyAbsence(listOfAbsences[n]);
                positionFix = n;
                for (int n2 = n + 1; n2 < listOfAbsences.Count; n2++)
                {
                    if (tmp.start > listOfAbsences[n2].start)
                    {
                        tmp = CopyAbsence(listOfAbsences[n2]);
                        positionFix = n2;
                    }
                }
                nb = CopyAbsence(listOfAbsences[n]);
                listOfAbsences[n] = CopyAbsence(tmp);
                listOfAbsences[positionFix] = CopyAbsence(nb);
            }
        }
        /// <summary>
        /// Colors dialog entry i from its Subject, which must still hold the type label. Call it
        /// before MakeCode(int, ...), which overwrites Subject. A label with no case, such as
        /// "Brak", leaves Color unchanged. Indices match the enum overload for the same types.
        /// </summary>
        protected void AddColor(int i, AppointmentWindow aW)
        {
            string type = aW.listOfAppointments[i].Subject;

           
            {
            switch (type)
                { 
                    case "Chorobowe 100":
                        aW.listOfAppointments[i].Color = listOfColors[0];
                        break;

                    case "Chorobowe 80":
                        aW.listOfAppointments[i].Color = listOfColors[1];
                        break;

                    case "Chorobowe 70":
                        aW.listOfAppointments[i].Color = listOfColors[2];
                        break;

                    case "Urlop wypoczynkowy":
                        aW.listOfAppointments[i].Color = listOfColors[3];
                        break;

                    case "Urlop okolicznościowy":
                        aW.listOfAppointments[i].Color = listOfColors[4];
                        break;

                    case "Urlop bezpłatny":
                        aW.listOfAppointments[i].Color = listOfColors[5];
                        break;

                    case "Nieobecność usprawiedliwiona":
                        aW.listOfAppointments[i].Color = listOfColors[6];
                        break;

                    case "Nieobecność nieusprawiedliwiona":
                        aW.listOfAppointments[i].Color = listOfColors[7];
                        break;

                    case "Urlop macierzyński":
                        aW.listOfAppointments[i].Color = listOfColors[8];
                        break;

                    case "Urlop wychowawczy":
                        aW.listOfAppointments[i].Color = listOfColors[9];
                        break;

                    case "Zasiłek wypadkowy":
                        aW.listOfAppointments[i].Color = listOfColors[13];
                        break;

                    case "Nieobecność uspr. niepłatna":
                        aW.listOfAppointments[i].Color = listOfColors[14];
                        break;
                }
            }
        }
        /// <summary>
        /// Returns the color for an enum type; brak and any value without a case give an empty
        /// string.
        /// </summary>
        protected string AddColor(Midas.TypNieobecnosci typ)
        {
            string strRet = "";
            switch (typ)
            {
                case Midas.TypNieobecnosci.chorobowe100:
                    strRet = listOfColors[0];
                    break;

                case Midas.TypNieobecnosci.chorobowe80:
                    strRet = listOfColors[1];
                    break;

                case Midas.TypNieobecnosci.chorobowe70:
                    strRet = listOfColors[2];
                    break;

                case Midas.TypNieobecnosci.urlopWypoczynkowy:
                    strRet = listOfColors[3];
                    break;

                case Midas.TypNieobecnosci.urlopOkolicznosciowy:
                    strRet = listOfColors[4];
                    break;

                case Midas.TypNieobecnosci.urlopBezplatny:
                    strRet = listOfColors[5];
                    break;

                case Midas.TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    strRet = listOfColors[6];
                    break;

                case Midas.TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    strRet = listOfColors[7];
                    break;

                case Midas.TypNieobecnosci.urlopMacierzynski:
                    strRet = listOfColors[8];
                    break;

                case Midas.TypNieobecnosci.urlopWychowawczy:
                    strRet = listOfColors[9];
                    break;

                case Midas.TypNieobecnosci.urlopNaZadanie:
                    strRet = listOfColors[10];
                    break;

                case Midas.TypNieobecnosci.urlopOjcowski:
                    strRet = listOfColors[11];
                    break;

                case Midas.TypNieobecnosci.opiekaNadDzieckiem:
                    strRet = listOfColors[12];
                    break;

                case Midas.TypNieobecnosci.zasilekWypadkowy:
                    strRet = listOfColors[13];
                    break;

                case Midas.TypNieobecnosci.nieobecnoscUsprBezpl:
                    strRet = listOfColors[14];
                    break;
            }
            return strRet;
        }
        /// <summary>
        /// Replaces the Subject of dialog entry i, read first as the type label, with the day
        /// number, spaces and a short code. Day 7 with "Chorobowe 80" becomes "7", four spaces and
        /// " C80"; day 12 with "Chorobowe 100" becomes "12  C100". An unknown label leaves only the
        /// day and spaces, which MakeType reads as brak.
        /// </summary>
        protected void MakeCode(int i, AppointmentWindow aW)
        {
            string type = aW.listOfAppointments[i].Subject;
            aW.listOfAppointments[i].Subject = aW.listOfAppointments[i].Date.Day.ToString() + "  ";
            if (aW.listOfAppointments[i].Date.Day/10 == 0)
            {
                aW.listOfAppointments[i].Subject += "  ";
            }
            switch (type)
            {
                case "Chorobowe 100":
                    aW.listOfAppointments[i].Subject += "C100";
                    break;

                case "Chorobowe 80":
                    aW.listOfAppointments[i].Subject += " C80";
                    break;

                case "Chorobowe 70":
                    aW.listOfAppointments[i].Subject += " C70";
                    break;

                case "Urlop wypoczynkowy":
                    aW.listOfAppointments[i].Subject += " UW";
                    break;

                case "Urlop macierzyński":
                    aW.listOfAppointments[i].Subject += " UM";
                    break;

                case "Urlop wychowawczy":
                    aW.listOfAppointments[i].Subject += " UWC";
                    break;

                case "Urlop na żądanie":
                    aW.listOfAppointments[i].Subject += " UNZ";
                    break;

                case "Urlop ojcowski":
                    aW.listOfAppointments[i].Subject += " UOJ";
                    break;

                case "Opieka nad dzieckiem":
                    aW.listOfAppointments[i].Subject += " OND";
                    break;

                case "Urlop okolicznościowy":
                    aW.listOfAppointments[i].Subject += " UO";
                    break;

                case "Urlop bezpłatny":
                    aW.listOfAppointments[i].Subject += " UB";
                    break;

                case "Nieobecność usprawiedliwiona":
                    aW.listOfAppointments[i].Subject += " NU";
                    break;

                case "Nieobecność nieusprawiedliwiona":
                    aW.listOfAppointments[i].Subject += " NN";
                    break;

                case "Zasiłek wypadkowy":
                    aW.listOfAppointments[i].Subject += " ZW";
                    break;

                case "Nieobecność uspr. niepłatna":
                    aW.listOfAppointments[i].Subject += " NUN";
                    break;
            }
        }

        /// <summary>
        /// Builds the same day-and-code text from an enum type. Every code written here must be one
        /// MakeType recognises, or the day is dropped when Appointments2List rebuilds
        /// listOfAbsences.
        /// </summary>
        protected string MakeCode(DateTime date, Midas.TypNieobecnosci typ)
        {
            string strRet = date.Day.ToString() + "  ";
            if (date.Day / 10 == 0)
            {
                strRet += "  ";
            }
            switch (typ)
            {
                case Midas.TypNieobecnosci.chorobowe100:
                    strRet += "C100";
                    break;

                case Midas.TypNieobecnosci.chorobowe80:
                    strRet += " C80";
                    break;

                case Midas.TypNieobecnosci.chorobowe70:
                    strRet += " C70";
                    break;

                case Midas.TypNieobecnosci.urlopWypoczynkowy:
                    strRet += " UW";
                    break;

                case Midas.TypNieobecnosci.urlopOkolicznosciowy:
                    strRet += " UO";
                    break;

                case Midas.TypNieobecnosci.urlopBezplatny:
                    strRet += " UB";
                    break;
                case Midas.TypNieobecnosci.urlopMacierzynski:
                    strRet += " UM";
                    break;

                case Midas.TypNieobecnosci.urlopWychowawczy:
                    strRet += " UWC";
                    break;

                case Midas.TypNieobecnosci.urlopOjcowski:
                    strRet += " UOJ";
                    break;

                case Midas.TypNieobecnosci.urlopNaZadanie:
                    strRet += " UNZ";
                    break;

                case Midas.TypNieobecnosci.opiekaNadDzieckiem:
                    strRet += " OND";
                    break;

                case Midas.TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    strRet += " NU";
                    break;

                case Midas.TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    strRet += " NN";
                    break;

                case Midas.TypNieobecnosci.zasilekWypadkowy:
                    strRet += " ZW";
                    break;

                case Midas.TypNieobecnosci.nieobecnoscUsprBezpl:
                    strRet += " NUN";
                    break;
            }
            return strRet;
        }

        /// <summary>
        /// Finds the type by substring search, so a longer code is tested before any code it
        /// contains: UWC before UW, UOJ before UO, NUN before NU. For "5  UWC" the UWC test returns
        /// before UW could match. The day digits never match a code; text without a code gives
        /// brak, and a null code throws.
        /// </summary>
        public Midas.TypNieobecnosci MakeType(string code)
        {
            if (code.Contains("C100"))
            {
                return Midas.TypNieobecnosci.chorobowe100;
            }

            if (code.Contains("C80"))
            {
                return Midas.TypNieobecnosci.chorobowe80;
            }

            if (code.Contains("C70"))
            {
                return Midas.TypNieobecnosci.chorobowe70;
            }

            if (code.Contains("UWC"))
            {
                return Midas.TypNieobecnosci.urlopWychowawczy;
            }

            if (code.Contains("UW"))
            {
                return Midas.TypNieobecnosci.urlopWypoczynkowy;
            }

            if (code.Contains("UOJ"))
            {
                return Midas.TypNieobecnosci.urlopOjcowski;
            }

            if(code.Contains("UO"))
            {
                return Midas.TypNieobecnosci.urlopOkolicznosciowy;
            }

            if(code.Contains("UB"))
            {
                return Midas.TypNieobecnosci.urlopBezplatny;
            }

            if (code.Contains("NUN"))
            {
                return Midas.TypNieobecnosci.nieobecnoscUsprBezpl;
            }

            if (code.Contains("NU"))
            {
                return Midas.TypNieobecnosci.nieobecnoscUsprawiedliwiona;
            }

            if (code.Contains("NN"))
            {
                return Midas.TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
            }

            if (code.Contains("UM"))
            {
                return Midas.TypNieobecnosci.urlopMacierzynski;
            }

            if (code.Contains("UNZ"))
            {
                return Midas.TypNieobecnosci.urlopNaZadanie;
            }

            if (code.Contains("OND"))
            {
                return Midas.TypNieobecnosci.opiekaNadDzieckiem;
            }

            if (code.Contains("ZW"))
            {
                return Midas.TypNieobecnosci.zasilekWypadkowy;
            }

            return Midas.TypNieobecnosci.brak;
        }

        /// <summary>
        /// Removes every appointment dated from start to stop inclusive. i is stepped back after
        /// each removal so the entry that slides into slot i is checked too.
        /// </summary>
        protected void FixAppointmentsBefore(DateTime start, DateTime stop)
        {
            for (int i = 0; i < Appointments.Count; i++)
            {
                if(Appointments[i].Date >= start && Appointments[i].Date <= stop)
                {
                    Appointments.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Removes only absences lying wholly inside start to stop; a range that merely overlaps
        /// the bounds is kept.
        /// </summary>
        protected void FixAbsencesBefore(DateTime start, DateTime stop)
        {
            for (int i = 0; i < listOfAbsences.Count; i++)
            {
                if (listOfAbsences[i].start >= start && listOfAbsences[i].stop <= stop)
                {
                    listOfAbsences.RemoveAt(i);
                    i--;
                }
            }
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            AppointmentWindow aW;
            if (setOn)
            {
                int selected = SelectedDates.Count;

                if (SelectedDates.Count > 0)
                {
                    // These locals shadow the start and stop fields, which this handler leaves
                    // unchanged. The swap below orders them whichever end comes first in
                    // SelectedDates.
                    DateTime start = SelectedDates[0];
                    DateTime stop = SelectedDates[SelectedDates.Count - 1];
                    DateTime tmp;
                    if (start > stop)
                    {
                        tmp = start;
                        start = stop;
                        stop = tmp;
                    }
                    aW = new AppointmentWindow(start, stop, listOfTypes);
                    aW.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    aW.ShowDialog();
                    if (aW.save)
                    {
                        
                        // Existing entries in the range are removed first, so a saved dialog
                        // replaces that range rather than adding to it.
                        FixAppointmentsBefore(start, stop);
                        // A first entry whose Subject contains "Brak" means nothing is added, so
                        // the range is left empty.
                        if (aW.listOfAppointments.Count > 0 && !aW.listOfAppointments[0].Subject.Contains("Brak"))
                        {
                            for (int i = 0; i < aW.listOfAppointments.Count; i++)
                            {

                                // AddColor must run before MakeCode, since it reads the type label
                                // that MakeCode overwrites.
                                AddColor(i, aW);
                                MakeCode(i, aW);
                                Appointments.Add(aW.listOfAppointments[i]);
                                if (PropertyChanged != null)
                                {
                                    PropertyChanged(this, new PropertyChangedEventArgs("Appointments"));
                                }
                            }

                        }
                        // After this full rebuild, listOfAbsences holds one-day entries for every
                        // coded appointment, inside and outside the edited range, sorted by start.
                        listOfAbsences.Clear();
                        Appointments2List();
                    }

                }

            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (setOn)
            {
                base.OnMouseLeftButtonDown(e);
            }
        }

        public void Kilk()
        {

        }
    }
}
