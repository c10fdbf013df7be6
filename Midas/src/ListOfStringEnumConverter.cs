using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Midas
{
    /// <summary>
    /// Shows an enum value as the entry of a list of strings at the value's number, the way the
    /// combo lists of WindowDodatkoweSwiadczenia map TypNadgodzinyWliczajDo and
    /// TypUrlopWyliczaneWg. The list is the converter parameter. Back, an entry of the list
    /// becomes the enum value with the entry's index.
    /// </summary>
    public class ListOfStringEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IList<string> lista = parameter as IList<string>;
            if (value is Enum && lista != null)
            {
                int indeks = System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
                if (indeks >= 0 && indeks < lista.Count)
                {
                    return lista[indeks];
                }
            }
            // A value outside the list is shown by its own name.
            return value == null ? "" : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IList<string> lista = parameter as IList<string>;
            Type typ = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (lista != null && typ.IsEnum)
            {
                int indeks = lista.IndexOf(value as string);
                if (indeks >= 0)
                {
                    return Enum.ToObject(typ, indeks);
                }
            }
            // Text that is not in the list leaves the source unchanged.
            return DependencyProperty.UnsetValue;
        }
    }
}
