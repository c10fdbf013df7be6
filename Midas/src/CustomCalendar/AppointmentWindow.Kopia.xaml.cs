/*
 * Dialog that picks a subject from a combo box and, on Save, turns the date range it was opened
 * with into one Appointment per calendar day. The save flag records which button closed the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CustomCalendar
{
    public partial class AppointmentWindow : Window
    {
        public List<Appointment> listOfAppointments = new List<Appointment>();
        public List<string> listOfTypes = new List<string>();
        private Action<Appointment> saveCallback;
        public DateTime start, stop;
        public bool save;

        public AppointmentWindow(Action<Appointment> saveCallback)
        {

            InitializeComponent();

            save = true;
            cmbSubject.SelectedIndex = 1;
            this.saveCallback = saveCallback;
        }

        /// <summary>
        /// The fields are set before InitializeComponent, and then the combo box is bound to the
        /// given list with its first entry selected.
        /// </summary>
        public AppointmentWindow(DateTime beginning, DateTime end, List<string> list)
        {
            start = beginning;  
            stop = end;
            save = false;
            listOfTypes = list;

            InitializeComponent();

            cmbSubject.ItemsSource = listOfTypes;
            cmbSubject.SelectedIndex = 0;
        }

        //dodawanie wprowadzanych wartości do listy
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // The loop starts at midnight of the start day and adds one day at a time while not
            // yet past stop, so the stop day is included. For example, a start of the 3rd at 14:00
            // and a stop of the 5th at 09:00 give entries for the 3rd, 4th and 5th. A stop earlier
            // than the start day adds nothing but still sets save.
            DateTime currentTime = start.Date;
            Appointment tmpApp = new Appointment();
            for ( ;currentTime <= stop;currentTime = currentTime.AddDays(1) )
            {
                tmpApp = new Appointment();
                tmpApp.Date = currentTime;
                tmpApp.Subject = cmbSubject.SelectedItem.ToString();
                listOfAppointments.Add(tmpApp);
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
