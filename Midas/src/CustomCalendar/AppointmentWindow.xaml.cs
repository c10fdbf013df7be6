/*
 * Reduces a collection of appointments to those on one day, for calendar day cells. A dialog also
 * turns a date range and a chosen subject into one Appointment per day. The multi-value converter
 * reads the day from its second bound value. The single-value converter parses the day from the
 * converter parameter. The dialog sets save to true only when Save is pressed, and both save and
 * listOfAppointments are public for reading after it closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace CustomCalendar
{
    /// <summary>
    /// Value converter for displaying appointments in day cell
    /// when month view is being displayed.
    /// </summary>
    [ValueConversion(typeof(ObservableCollection<Appointment>), typeof(ObservableCollection<Appointment>))]
    public class AppointmentsConverter : IMultiValueConverter
    {
        /// <summary>
        /// Builds a new collection on each call, so adding to the result does not change the source
        /// collection.
        /// </summary>
        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // values[0] must be the appointment collection and values[1] the day. The day is
            // compared as it is, so if it has a time part, no appointment matches.
            System.DateTime referenceDay = (System.DateTime)values[1];

            ObservableCollection<Appointment> dayAppointments = new ObservableCollection<Appointment>();

            foreach (Appointment a in (ObservableCollection<Appointment>)values[0])
            {
                if (a.Date.Date == referenceDay)
                    dayAppointments.Add(a);
            }

            return dayAppointments;
        }

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [ValueConversion(typeof(ObservableCollection<Appointment>), typeof(ObservableCollection<Appointment>))]
    public class DayDataConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            string rawDate = System.Convert.ToString(parameter, culture);
            // Parsed with the converter's culture, so the parameter text must follow that
            // culture's date format. The time part is dropped.
            DateTime referenceDay = DateTime.Parse(rawDate, culture).Date;

            ObservableCollection<Appointment> dayAppointments = new ObservableCollection<Appointment>();

            foreach (Appointment a in (ObservableCollection<Appointment>)value)
            {
                if (a.Date.Date == referenceDay)
                    dayAppointments.Add(a);
            }

            return dayAppointments;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Interaction logic for AppointmentWindow.xaml
    /// </summary>
    public partial class AppointmentWindow : Window
    {
        /// <summary>
        /// Stored only by the first constructor. Nothing in this class invokes it.
        /// </summary>
        private Action<Appointment> saveCallback;

        public DateTime start;
        public DateTime stop;
        public bool save;

        public List<Appointment> listOfAppointments = new List<Appointment>();
        public List<string> listOfTypes = new List<string>();

        /// <summary>
        /// This constructor leaves start and stop at their default value, so pressing Save produces
        /// a single appointment dated DateTime.MinValue.
        /// </summary>
        public AppointmentWindow(Action<Appointment> saveCallback)
        {
            this.InitializeComponent();

            save = true;
            this.cmbSubject.SelectedIndex = 1;
            this.saveCallback = saveCallback;
        }

        /// <summary>
        /// listOfTypes becomes the combo box items, and the first item is preselected as the
        /// subject.
        /// </summary>
        public AppointmentWindow(DateTime beginning, DateTime end, List<string> list)
        {
            start = beginning;
            stop = end;
            save = false;
            this.listOfTypes = list;

            this.InitializeComponent();
            this.cmbSubject.ItemsSource = listOfTypes;
            this.cmbSubject.SelectedIndex = 0;
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            DateTime tempDate = start.Date;
            Appointment tempApp = new Appointment();
            // start is cut to midnight but stop is not, so both ends of the range are included. A
            // start on the 3rd and a stop on the 5th give three appointments. If stop is before
            // start, no appointment is added.
            while (tempDate <= stop)
            {
                tempApp = new Appointment();
                tempApp.Date = tempDate;
                // Every day gets the same subject, read from the combo box when Save is pressed.
                tempApp.Subject = this.cmbSubject.SelectedItem.ToString();
                this.listOfAppointments.Add(tempApp);

                tempDate = tempDate.AddDays(1);
            }
            save = true;
            this.Close();
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            save = false;
            this.Close();
        }
    }
}
