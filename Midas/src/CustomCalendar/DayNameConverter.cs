/*
 * Turns a day label that equals one of the culture's shortest day names into the matching full day
 * name, and leaves any other label unchanged. Both name arrays come from one Gregorian date format
 * chosen by GetCurrentDateFormat, so their indexes line up. Conversion works one way only.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace CustomCalendar
{
    [ValueConversion(typeof(string), typeof(string))]
    public class DayNameConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            var semanticDateFormat = GetCurrentDateFormat();

            var dayNames = semanticDateFormat.ShortestDayNames;

            var defaultDayNames = semanticDateFormat.DayNames;

            // Both arrays run Sunday through Saturday, so a match at index i (for example, 1)
            // returns the full name at that same index.
            for (int i = 0; i < dayNames.Count(); i++)
            {
                // The comparison is ordinal and case-sensitive, so the label must equal the
                // culture's shortest day name exactly to be shown as the full day name.
                if (dayNames[i] == value.ToString())
                {
                    return defaultDayNames[i];
                }
            }

            // Any other label is shown as it came.
            return value;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Any binding that uses this converter must be one-way.
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The format falls back in this order: the current culture's own calendar if it is
        /// Gregorian, then the culture's first Gregorian optional calendar, then invariant
        /// Gregorian names.
        /// </summary>
        private static DateTimeFormatInfo GetCurrentDateFormat()
        {
            if (CultureInfo.CurrentCulture.Calendar is GregorianCalendar)
            {
                return CultureInfo.CurrentCulture.DateTimeFormat;
            }

            foreach (var calendar in CultureInfo.CurrentCulture.OptionalCalendars)
            {
                if (calendar is GregorianCalendar)
                {
                    // A new CultureInfo yields a writable format, and setting Calendar on a
                    // read-only one throws.
                    var dateFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).DateTimeFormat;
                    dateFormat.Calendar = calendar;
                    return dateFormat;
                }
            }

            var invariantDateFormat = new CultureInfo(CultureInfo.InvariantCulture.Name).DateTimeFormat;
            invariantDateFormat.Calendar = new GregorianCalendar();
            return invariantDateFormat;
        }
    }
}
