using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Midas
{
    /// <summary>
    /// Shows an element only while a list of strings has a non-empty entry, e.g. a panel of
    /// messages that hides itself when there is nothing to say.
    /// </summary>
    public class ListOfStringVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IEnumerable<string> lista = value as IEnumerable<string>;
            if (lista != null)
            {
                foreach (string s in lista)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        return Visibility.Visible;
                    }
                }
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Visibility cannot be turned back into a list; the source stays as it is.
            return Binding.DoNothing;
        }
    }
}
