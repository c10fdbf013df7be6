/*
 * Holds one calendar entry as settable subject, colour text and date properties.
 */
using System;

namespace CustomCalendar
{
    public class Appointment
    {
        public string Subject { get; set; }
        public string Color { get; set; }
        public DateTime Date { get; set; }
    }
}
