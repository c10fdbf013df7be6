using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Midas.WPF_Buttons
{
    /// <summary>
    /// Binds a TextBox to an int (the norma and realna minutes of a day). Text that is not a
    /// whole number is not written back, so the bound value keeps its last good number.
    /// </summary>
    public class StringToInt : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }
            return System.Convert.ToInt32(value, culture).ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int liczba;
            string tekst = value as string;
            if (tekst != null && int.TryParse(tekst.Trim(), NumberStyles.Integer, culture, out liczba))
            {
                return liczba;
            }
            return DependencyProperty.UnsetValue;
        }
    }
}
