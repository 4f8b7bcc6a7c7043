/*
 * Turns an EnumPump value into display text for one-way bindings. It splits the value's name list
 * on commas, parses each name back, maps it through GetDescriptionX, and joins the results with
 * commas.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DORREVEX.SF.Project.Domains;

namespace DORREVEX.SF.Project.Views.Management
{
    public class ExtractionModeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is an unboxing cast, so a null or non-EnumPump value throws here.
            EnumPump enumPump = (EnumPump)value;
            // For a combined value of two flags A and B, ToString gives "A, B", which splits into
            // "A" and " B", so the output has two entries.
            var valueArray = enumPump.ToString().Split(',');
            var valueArrayResult = new string[valueArray.Length];
            for (int i = 0; i < valueArray.Length; i++)
            {
                Enum.TryParse<EnumPump>(valueArray[i], out enumPump);
                valueArrayResult[i] = enumPump.GetDescriptionX();
            }
            return String.Join(",", valueArrayResult);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
