/*
 * Chooses a foreground brush from a nullable bool, dimming only an explicit false.
 */
using System;
using System.Windows.Media;
using System.Windows.Data;
using System.Globalization;

namespace DORREVEX.SF.Project.Views.Extraction
{
    public class SelectToForgroundConverter : IValueConverter
    {
        /// <summary>
        /// A single shared brush, returned for every false value.
        /// </summary>
        public static readonly Brush NonSelectBrush = new SolidColorBrush(Color.FromRgb(155,165,185)); 
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = (bool?) value;
            // Only false selects the dimmed brush; true and null both fall through to white, and a
            // non-bool value throws on the cast.
            if (val.HasValue && !val.Value)
                return NonSelectBrush;
            return Brushes.White;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
