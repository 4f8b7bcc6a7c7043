/*
 * Turns a double into a Rect for a binding; the conversion is one-way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DORREVEX.SF.Project.Views.Extraction
{
    class ProgressBarViewportConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = (double) value;
            // The width is fixed at 20 and the height is the value, so 35.5 gives a 20 by 35.5
            // rectangle at the origin; a non-double value throws on the cast.
            return new Rect(0, 0, 20, val);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
