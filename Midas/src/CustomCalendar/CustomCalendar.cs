/*
 * Turns lists of absence records into per-day calendar appointments and back again, on top of the
 * WPF Calendar, so a month view can show and edit absences. Each absence running from start to
 * stop becomes one Appointment per day. Its Subject is the day number plus a short type code, and
 * its Color comes from a fixed palette. Appointments2List reverses this by decoding each Subject
 * into a type and producing one single-day absence per appointment. Editing happens on right
 * click: the selected range goes to an AppointmentWindow, the returned entries replace that range
 * in Appointments, and listOfAbsences is then rebuilt from the whole collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using Midas;
using System.Windows.Controls;

namespace CustomCalendar
{
	public class MonthViewCalendar : System.Windows.Controls.Calendar, INotifyPropertyChanged
	{
		public static DependencyProperty AppointmentsProperty;
		public static DependencyProperty DayDataProperty;
		/// <summary>
		/// When false, left clicks never reach the base calendar and right clicks open no editor,
		/// so the control only displays.
		/// </summary>
		public bool setOn;
		public bool toolTipVisible;
		public DateTime start;
		public DateTime stop;
       
        /// <summary>
        /// These are the choices offered in the AppointmentWindow. "Brak" means no absence, and a
        /// first returned entry containing it clears the selected range instead of adding
        /// appointments.
        /// </summary>
        public List<string> listOfTypes = new List<string>() { "Brak", "Chorobowe 100", "Chorobowe 80", "Chorobowe 70", "Urlop wypoczynkowy",
            "Urlop okolicznościowy", "Urlop bezpłatny", "Nieobecność usprawiedliwiona", "Nieobecność nieusprawiedliwiona", "Urlop macierzyński",
            "Urlop wychowawczy", "Zasiłek wypadkowy", "Nieobecność uspr. niepłatna"};
        /// <summary>
        /// These are ARGB hex strings whose positions follow the case order in
        /// AddColor(TypNieobecnosci), which uses all fifteen entries.
        /// </summary>
        public List<string> listOfColors = new List<string>() { "#FFFF3300", "#BFFF3300", "#9FFF3300", "#fF0000ff", "#9f0000ff", "#2F0000ff", "#5FFF00ff",
        "#FFFF00FF", "#FF800517", "#FF6C2DC7", "#FF8DB600", "#FF6E7F80", "#FFFDEE00", "#FFFDCC00", "#AFFF00FF"};

		/// <summary>
		/// Backing delegate for the PropertyChanged event, whose accessors lock on the instance
		/// while combining or removing handlers.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedEventHandler;

        /// <summary>
        /// Absences as edited in this control; after each saved right-click edit the list is
        /// rebuilt from Appointments and left sorted by start date.
        /// </summary>
        public List<Midas.Nieobecnosc> listOfAbsences = new List<Midas.Nieobecnosc>();
        /// <summary>
        /// Second source merged by List2Appointments(bool); whichever of the two lists is applied
        /// last wins on dates both cover.
        /// </summary>
        public List<Midas.Nieobecnosc> listofAbsencesFromDays = new List<Midas.Nieobecnosc>();

		public ObservableCollection<Appointment> Appointments
		{
			get
			{
				return (ObservableCollection<Appointment>)GetValue(AppointmentsProperty);
			}
			set
			{
				SetValue(AppointmentsProperty, value);
			}
		}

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
		/// Registers both collection properties and points DefaultStyleKey at this type, so WPF
		/// looks for a style keyed by MonthViewCalendar instead of reusing the plain Calendar
		/// style.
		/// </summary>
		static MonthViewCalendar()
		{
			AppointmentsProperty = DependencyProperty.Register("Appointments", typeof(ObservableCollection<Appointment>), typeof(System.Windows.Controls.Calendar));
			DayDataProperty = DependencyProperty.Register("DayData", typeof(ObservableCollection<Appointment>), typeof(System.Windows.Controls.Calendar));
			FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata(typeof(MonthViewCalendar));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthViewCalendar), metadata);
		}

		/// <summary>
		/// Each instance gets its own empty collections because the registrations give no default
		/// value. The final call only clears Appointments, since both absence lists start empty.
		/// </summary>
		public MonthViewCalendar()
		{
			SetValue(AppointmentsProperty, new ObservableCollection<Appointment>());
			SetValue(DayDataProperty, new ObservableCollection<Appointment>());
            List2Appointments(false);
		}

        /// <summary>
        /// Clears Appointments and applies both absence lists. The list applied second overwrites
        /// the first on shared dates, so true lets listofAbsencesFromDays take precedence and false
        /// lets listOfAbsences take precedence.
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
        /// Expands each absence into one appointment per day, from start to stop inclusive, and
        /// places it into Appointments, which is expected to be in date order. The scan looks for
        /// the first entry with the same date, removes it and inserts the new one at that index;
        /// failing that, it inserts before the first later date; failing both, it appends. Example:
        /// with dates [1, 3, 5], a new day 3 replaces position 1, a new day 4 lands at position 2
        /// giving [1, 3, 4, 5], and a day 6 is appended.
        /// </summary>
        public void List2Appointments(List<Midas.Nieobecnosc> list)
        {
            DateTime date;
            Appointment app;
            string color;
            int index = -1;
            for (int i = 0; i < list.Count; ++i)
            {
                date = list[i].start;
                MakeCode(date, list[i].typ);
                // The color depends only on the type, so it is computed once per absence rather
                // than per day.
                color = AddColor(list[i].typ);
                while (date <= list[i].stop)
                {
                    app = new Appointment();
                    app.Date = date;
                    app.Subject = MakeCode(date, list[i].typ);
                    app.Color = color;
                    for (int j = 0; j < Appointments.Count; ++j)
                    {
                        if (Appointments[j].Date == app.Date)
                        {
                            Appointments.RemoveAt(j);
                            index = j;
                            break;
                        }
                        else if (Appointments[j].Date > app.Date)
                        {
                            index = j;
                            break;
                        }
                    }
                    if (index > -1)
                    {
                        Appointments.Insert(index, app);
                        // The reset is needed because index is shared across all days; a stale
                        // value would insert the next day at the wrong position.
                        index = -1;
                    }
                    else
                        Appointments.Add(app);
                    date = date.AddDays(1);
                }
            }
        }// end of void List2Appointments

		/// <summary>
		/// Rebuilds Appointments from listOfAbsences alone, after sorting that list with the
		/// helper, and simply appends each day. Unlike the list overload it does no replacement, so
		/// overlapping absences produce several appointments for the same date.
		/// </summary>
		public void List2Appointments()
		{
			Appointments.Clear();
            //Wedlug wartosci poczatkowej sortowac listOFAbsences
            listOfAbsences = Midas.Pomocnicze.SortujNieobecnosci(listOfAbsences);
			DateTime date;
			Appointment app;
            string color;
			for (int i = 0; i < listOfAbsences.Count; ++i)
			{
				date = listOfAbsences[i].start;
				MakeCode(date, listOfAbsences[i].typ);
                color = AddColor(listOfAbsences[i].typ);
				while (date <= listOfAbsences[i].stop)
				{
					app = new Appointment();
					app.Date = date;
					app.Subject = MakeCode(date, listOfAbsences[i].typ);
                    app.Color = color;
					Appointments.Add(app);
					date = date.AddDays(1);
				}
			}
		}


		/// <summary>
		/// Matches on start and stop only and ignores the type.
		/// </summary>
		private bool WeHaveThatOne(Nieobecnosc nb)
		{
			for (int i = 0; i < listOfAbsences.Count; ++i)
			{
				if ((listOfAbsences[i].start == nb.start) && (listOfAbsences[i].stop == nb.stop))
					return true;
			}
			return false;
		}

        /// <summary>
        /// Decodes every appointment Subject through MakeType and appends one single-day absence
        /// for each result other than brak. A run of consecutive days therefore becomes several
        /// one-day entries rather than one range, and appointments with an unknown code are
        /// skipped. Callers that want a fresh list must clear listOfAbsences first, as the
        /// right-click handler does. The result is then sorted by start.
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

            if (nb.typ != Midas.TypNieobecnosci.brak && !WeHaveThatOne(nb))
            {
                listOfAbsences.Add(nb);
            }

            SortAbsences();
        }

		/// <summary>
		/// Builds a new instance carrying start, stop and typ, so the sort below places fresh
		/// objects rather than moving the originals.
		/// </summary>
		private Nieobecnosc CopyAbsence(Nieobecnosc nb)
		{
			Nieobecnosc temp = new Nieobecnosc();
			temp.start = nb.start;
			temp.stop = nb.stop;
			temp.typ = nb.typ;
			return temp;
		}

		/// <summary>
		/// Selection sort by ascending start: each pass finds the smallest start from i onward and
		/// swaps it into position i, and entries with equal starts get no guaranteed order.
		/// Example: starts [10, 3, 7] become [3, 10, 7] after the first pass and [3, 7, 10] after
		/// the second.
		/// </summary>
		private void SortAbsences()
		{
			Nieobecnosc temp1;
			Nieobecnosc temp2;
			int temp3;
			for (int i = 0; i < listOfAbsences.Count; ++i)
			{
				temp1 = CopyAbsence(listOfAbsences[i]);
				temp3 = i;
				for (int j = i + 1; j < listOfAbsences.Count; ++j)
				{
					if (temp1.start > listOfAbsences[j].start)
					{
						temp1 = CopyAbsence(listOfAbsences[j]);
						temp3 = j;
					}
				}
				temp2 = CopyAbsence(listOfAbsences[i]);
				listOfAbsences[i] = CopyAbsence(temp1);
				listOfAbsences[temp3] = CopyAbsence(temp2);
			}
		}

        /// <summary>
        /// Sets the color from Subject while it still holds the full type name, so this must run
        /// before MakeCode(int, AppointmentWindow) replaces that text with a code. A name without a
        /// case leaves Color unchanged.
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
        /// Returns the palette entry for a type, or an empty string for any type without a case,
        /// such as brak.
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
        /// Rewrites Subject from a type name into the same day-plus-code form as the DateTime
        /// overload. A name with no case leaves only the day prefix, which MakeType later reads as
        /// brak.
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
        /// Builds the Subject text: the day of the month, two spaces, two more for single-digit
        /// days so the codes line up, then the type code, with a leading space before codes shorter
        /// than four letters. Example: day 5 with chorobowe80 gives "5", four spaces and " C80";
        /// day 12 with urlopWypoczynkowy gives "12   UW". A type with no case yields only the day
        /// and padding.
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
        /// Decodes a Subject by substring search, so order matters wherever one code contains
        /// another: UWC is tested before UW, UOJ before UO and NUN before NU, otherwise the longer
        /// codes would be read as the shorter ones. The leading day digits never match a letter
        /// code, and anything unmatched, including an empty string, returns brak.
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
		/// Removes every appointment dated within start..stop inclusive. The index steps back after
		/// each removal so the element that shifts into that slot is still checked.
		/// </summary>
		protected void FixAppointmentsBefore(DateTime start, DateTime stop)
		{
			for (int i = 0; i < Appointments.Count; ++i)
			{
				if ((Appointments[i].Date >= start) && (Appointments[i].Date <= stop))
				{
					Appointments.RemoveAt(i);
					--i;
				}
			}
		}

        /// <summary>
        /// Removes only absences lying wholly inside start..stop; any absence that starts earlier
        /// or ends later is kept untouched.
        /// </summary>
        protected void FixAbsencesBefore(DateTime start, DateTime stop)
        {
            for (int i = 0; i < listOfAbsences.Count; ++i)
            {
                if ((listOfAbsences[i].start >= start) && (listOfAbsences[i].stop <= stop))
                {
                    listOfAbsences.RemoveAt(i);
                    --i;
                }
            }
        }

		/// <summary>
		/// When editing is on and a selection exists, this sends its date range to a modal
		/// AppointmentWindow. On save the range is first emptied. Then, unless the first returned
		/// entry reads "Brak", each returned appointment is colored, encoded and appended, raising
		/// PropertyChanged for Appointments each time. Finally listOfAbsences is rebuilt from all
		/// appointments. Appended entries are not placed in date order.
		/// </summary>
		protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
			if (setOn)
			{
				if (SelectedDates.Count > 0)
				{
					// The first and last selected dates are swapped if they run backwards, so
					// begin is never after end.
					DateTime begin = SelectedDates[0];
					DateTime end = SelectedDates[SelectedDates.Count - 1];
					if (begin > end)
					{
						DateTime temp = begin;
						begin = end;
						end = temp;
					}
                    AppointmentWindow aW = new AppointmentWindow(begin, end, listOfTypes);
                    aW.WindowStartupLocation = WindowStartupLocation.CenterScreen;
					aW.ShowDialog();
					if (aW.save)
					{
						FixAppointmentsBefore(begin, end);
						if ((aW.listOfAppointments.Count > 0)&&(!(aW.listOfAppointments[0].Subject.Contains("Brak"))))
						{
							for (int i = 0; i < aW.listOfAppointments.Count; ++i)
							{
								AddColor(i, aW);
								MakeCode(i, aW);
								Appointments.Add(aW.listOfAppointments[i]);
								if (PropertyChangedEventHandler != null)
									PropertyChangedEventHandler(this, new PropertyChangedEventArgs("Appointments"));
							}
						}
						// Clearing first keeps Appointments2List from appending onto the previous
						// entries.
						listOfAbsences.Clear();
						Appointments2List();
					}
				}
			}
		}

		/// <summary>
		/// With editing off the base handler is skipped, so left clicks do not change the
		/// selection.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			if (setOn)
				base.OnMouseLeftButtonDown(e);
		}

        public void Kilk()
        {

        }

		/// <summary>
		/// The explicit accessors store handlers in the private delegate and are marked
		/// Synchronized, so adding and removing a handler lock on this instance.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { PropertyChangedEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { PropertyChangedEventHandler -= value; }
		}
	}
}
