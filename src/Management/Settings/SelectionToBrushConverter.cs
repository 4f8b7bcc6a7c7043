/*
 * One-way WPF converter mapping a boolean selection flag to a brush: white when true, gray
 * otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public class SelectionToBrushConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null yields gray, the same as false; a non-bool value throws on the cast below.
            if(value==null)return Brushes.Gray;
            return (bool) value ? Brushes.White : Brushes.Gray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
