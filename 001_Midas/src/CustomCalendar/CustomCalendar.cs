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
	/// <summary>
	/// Calendar that shows absences as one Appointment per day. Right-click editing is enabled only
	/// while setOn is true.
	/// </summary>
	public class MonthViewCalendar : System.Windows.Controls.Calendar, INotifyPropertyChanged
	{
		public static DependencyProperty AppointmentsProperty;
		public static DependencyProperty DayDataProperty;
		public bool setOn;
		public bool toolTipVisible;
		public DateTime start;
		public DateTime stop;
        public List<string> listOfTypes = new List<string>() { "Brak", "Chorobowe 100", "Chorobowe 80", "Chorobowe 70", "Urlop wypoczynkowy", "Urlop okolicznościowy", "Urlop bezpłatny", "Nieobecność usprawiedliwiona", "Nieobecność nieusprawiedliwiona", "Urlop macierzyński", "Urlop wychowawczy" };
        /// <summary>
        /// Indexed by position in both AddColor overloads (0 to 12), so reordering entries changes
        /// the colour of existing absence types.
        /// </summary>
        public List<string> listOfColors = new List<string>() { "#FFFF3300", "#BFFF3300", "#9FFF3300", "#fF0000ff", "#9f0000ff", "#2F0000ff", "#5FFF00ff", "#FFFF00FF", "#FF800517", "#FF6C2DC7", "#FF8DB600", "#FF6E7F80", "#FFFDEE00" };

		private PropertyChangedEventHandler PropertyChangedEventHandler;

        public List<Midas.Nieobecnosc> listOfAbsences = new List<Midas.Nieobecnosc>();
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

		static MonthViewCalendar()
		{
			AppointmentsProperty = DependencyProperty.Register("Appointments", typeof(ObservableCollection<Appointment>), typeof(System.Windows.Controls.Calendar));
			DayDataProperty = DependencyProperty.Register("DayData", typeof(ObservableCollection<Appointment>), typeof(System.Windows.Controls.Calendar));
			// Makes WPF look up the default style keyed on MonthViewCalendar instead of the base
			// Calendar style.
			FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata(typeof(MonthViewCalendar));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthViewCalendar), metadata);
		}

		public MonthViewCalendar()
		{
			// Each instance gets its own collections, so calendars never share one list through a
			// registered default value.
			SetValue(AppointmentsProperty, new ObservableCollection<Appointment>());
			SetValue(DayDataProperty, new ObservableCollection<Appointment>());
            List2Appointments(false);
		}

        /// <summary>
        /// The list applied second wins on any day both lists cover, because a later appointment
        /// replaces one with the same date. When dniOverNieobecnosci is true, day-derived absences
        /// override the edited ones.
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
        /// Expects Appointments already sorted by date and keeps it sorted. Each day replaces an
        /// appointment with an equal date, or is inserted before the first later one, or is
        /// appended. Dates are compared exactly, so their time parts must match.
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
                color = AddColor(list[i].typ);
                // stop is inclusive; a range whose stop is before its start adds nothing.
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
                        // Reset so the next day's search starts from "not found".
                        index = -1;
                    }
                    else
                        Appointments.Add(app);
                    date = date.AddDays(1);
                }
            }
        }// end of void List2Appointments

		/// <summary>
		/// Rebuilds only from listOfAbsences and appends without replacing, so two overlapping
		/// absences give two appointments on the same date.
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
		/// Matches on start and stop only; the absence type is ignored.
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
		/// Turns every appointment with a known code into a one-day absence; neighbouring days are
		/// not merged back into ranges. It appends to listOfAbsences, so callers clear that list
		/// first.
		/// </summary>
		public void Appointments2List()
		{
			TypNieobecnosci temp;
			Midas.Nieobecnosc nb = new Nieobecnosc();
			nb.typ = TypNieobecnosci.brak;
			for (int i = 0; i < Appointments.Count; ++i)
			{
				temp = MakeType(Appointments[i].Subject);
				if (temp != TypNieobecnosci.brak)
				{
					nb = new Nieobecnosc();
					nb.start = Appointments[i].Date;
					nb.typ = temp;
                    nb.stop = Appointments[i].Date;
                    listOfAbsences.Add(nb);
				}
			}
			// The last absence built in the loop is already in the list, and WeHaveThatOne stops
			// it being added twice. When no appointment had a code, nb keeps typ brak and nothing
			// is added.
			if ((nb.typ != TypNieobecnosci.brak) && !WeHaveThatOne(nb))
				listOfAbsences.Add(nb);
			SortAbsences();
		}

		private Nieobecnosc CopyAbsence(Nieobecnosc nb)
		{
			Nieobecnosc temp = new Nieobecnosc();
			temp.start = nb.start;
			temp.stop = nb.stop;
			temp.typ = nb.typ;
			return temp;
		}

		/// <summary>
		/// Selection sort by start, ascending. Every slot receives a fresh copy holding only start,
		/// stop and typ.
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
		/// Matches the dialog's full type name, so it must run before MakeCode rewrites Subject.
		/// Names with no case here, including "Brak", leave Color unchanged.
		/// </summary>
		protected void AddColor(int i, AppointmentWindow aW)
		{
			string type = aW.listOfAppointments[i].Subject;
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
                default:
                    break;
            }			
		}

        /// <summary>
        /// Returns an empty string for brak or any type without a case.
        /// </summary>
        protected string AddColor(TypNieobecnosci typ)
        {
            string color="";
            switch (typ)
            {
                case TypNieobecnosci.chorobowe100:
                    color = listOfColors[0];
                    break;
                case TypNieobecnosci.chorobowe80:
                    color = listOfColors[1];
                    break;
                case TypNieobecnosci.chorobowe70:
                    color = listOfColors[2];
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    color = listOfColors[3];
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    color = listOfColors[4];
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    color = listOfColors[5];
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    color = listOfColors[6];
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    color = listOfColors[7];
                    break;
                case TypNieobecnosci.urlopMacierzynski:
                    color = listOfColors[8];
                    break;
                case TypNieobecnosci.urlopWychowawczy:
                    color = listOfColors[9];
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    color = listOfColors[10];
                    break;
                case TypNieobecnosci.urlopOjcowski:
                    color = listOfColors[11];
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem:
                    color = listOfColors[12];
                    break;
                default:
                    break;
            }            
            return color;
        }

		protected void MakeCode(int i, AppointmentWindow aW)
		{
			string type = aW.listOfAppointments[i].Subject;
            aW.listOfAppointments[i].Subject = aW.listOfAppointments[i].Date.Day.ToString() + "  ";
            // A one-digit day gets two more spaces so the codes line up. Day 5 gives "5    C100",
            // day 15 gives "15  C100". Codes shorter than four letters carry a leading space.
            if (aW.listOfAppointments[i].Date.Day / 10 == 0)
                aW.listOfAppointments[i].Subject += "  ";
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

                default:
                    break;
            }            
		}

        protected string MakeCode(DateTime date, TypNieobecnosci typ)
        {
            string code = date.Day.ToString() + "  ";
            if (date.Day / 10 == 0)
                code += "  ";
            switch(typ)
            {
                case TypNieobecnosci.chorobowe100:
                    code += "C100";
                    break;
                case TypNieobecnosci.chorobowe80:
                    code += " C80";
                    break;
                case TypNieobecnosci.chorobowe70:
                    code += " C70";
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    code += " UW";
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    code += " UO";
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    code += " UB";
                    break;
                case TypNieobecnosci.urlopMacierzynski:
                    code += " UM";
                    break;
                case TypNieobecnosci.urlopWychowawczy:
                    code += " UWC";
                    break;
                case TypNieobecnosci.urlopOjcowski:
                    code += " UOJ";
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    code += " UNZ";
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem:
                    code += " OND";
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    code += " NU";
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    code += " NN";
                    break;
                default:
                    break;
            }
            return code;
        }

		/// <summary>
		/// Matches by substring, so the order and exclusions matter. "UW" is inside "UWC" and "UO"
		/// is inside "UOJ". The day digits at the start of a code never match any letter test.
		/// </summary>
		public TypNieobecnosci MakeType(string code)
		{
			if (code.Contains("C100"))
				return TypNieobecnosci.chorobowe100;
			else if (code.Contains("C80"))
				return TypNieobecnosci.chorobowe80;
			else if (code.Contains("C70"))
				return TypNieobecnosci.chorobowe70;
			else if (code.Contains("UW") && !code.Contains("UWC"))
				return TypNieobecnosci.urlopWypoczynkowy;
			else if (code.Contains("UO") && !code.Contains("UOJ"))
				return TypNieobecnosci.urlopOkolicznosciowy;
			else if (code.Contains("UB"))
				return TypNieobecnosci.urlopBezplatny;
			else if (code.Contains("NU"))
				return TypNieobecnosci.nieobecnoscUsprawiedliwiona;
			else if (code.Contains("NN"))
				return TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
            else if (code.Contains("UWC"))
                return TypNieobecnosci.urlopWychowawczy;
            else if (code.Contains("UM"))
                return TypNieobecnosci.urlopMacierzynski;
            else if (code.Contains("UNZ"))
                return TypNieobecnosci.urlopNaZadanie;
            else if (code.Contains("UOJ"))
                return TypNieobecnosci.urlopOjcowski;
            else if (code.Contains("OND"))
                return TypNieobecnosci.opiekaNadDzieckiem;
			else return TypNieobecnosci.brak;
		}
		
		/// <summary>
		/// Removes appointments dated inside start..stop inclusive. --i revisits the index that
		/// RemoveAt just shifted down.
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
        /// Removes only absences lying wholly inside the range; partly overlapping ones stay.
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

		protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
			if (setOn)
			{
				if (SelectedDates.Count > 0)
				{
					DateTime begin = SelectedDates[0];
					DateTime end = SelectedDates[SelectedDates.Count - 1];
					// SelectedDates follows the direction of the drag, so a backwards selection is
					// swapped into ascending order.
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
						// Clears the range first so the dialog's result replaces the old days
						// rather than adding to them.
						FixAppointmentsBefore(begin, end);
						// Only the first entry is checked for "Brak"; if it matches, nothing is
						// added and the range stays empty.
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
						// The list is rebuilt from all appointments, so earlier ranges come back
						// as one-day absences.
						listOfAbsences.Clear();
						Appointments2List();
					}
				}
			}
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			// With setOn false the base handler is skipped, so clicks select no dates.
			if (setOn)
				base.OnMouseLeftButtonDown(e);
		}

        public void Kilk()
        {

        }

		public event PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks on the instance while handlers are added or removed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { PropertyChangedEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { PropertyChangedEventHandler -= value; }
		}
	}

	[ValueConversion(typeof(ObservableCollection<Appointment>), typeof(ObservableCollection<Appointment>))]
	public class AppointmentsConverter : IMultiValueConverter
	{
		/// <summary>
		/// values[0] is the appointment collection and values[1] is the cell's date. The date must
		/// have no time part, since it is compared with one.Date.Date. Each call returns a new
		/// filtered collection, and edits to it never reach Appointments.
		/// </summary>
		public Object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			DateTime date = (DateTime)values[1];
			ObservableCollection<Appointment> list = new ObservableCollection<Appointment>();
			foreach (Appointment one in (ObservableCollection<Appointment>)values[0])
			{
				if (one.Date.Date == date)
					list.Add(one);
			}
			return list;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}

	[ValueConversion(typeof(ObservableCollection<Appointment>), typeof(ObservableCollection<Appointment>))]
	public class DayDataConverter : IValueConverter
	{
		public Object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string s = value.ToString();
			string temp = s.Substring(0, 10);
			DateTime date = DateTime.Parse(temp);
			ObservableCollection<Appointment> list = new ObservableCollection<Appointment>();
			foreach (Appointment one in (ObservableCollection<Appointment>)value)
			{
				if (one.Date.Date == date)
					list.Add(one);
			}
			return list;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
