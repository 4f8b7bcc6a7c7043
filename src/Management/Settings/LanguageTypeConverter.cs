/*
 * One-way WPF converter that turns a LanguageType value into a localized display name taken from
 * the language manager.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DORREVEX.SF.Framework.Language;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    /// <summary>
    /// LanguageTypeConverter
    /// </summary>
    public class LanguageTypeConverter : IValueConverter
    {
        /// <summary>
        /// Convert 
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
           // The cast throws for null or for any value that is not a LanguageType.
           var type= (LanguageType) value;
            // Only en_us maps to the English label; every other LanguageType value falls through
            // to the Chinese label. Both strings come from the language manager at the time of
            // conversion.
            return type == LanguageType.en_us ? ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Management/Settings/English"] :
                                                  ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Management/Settings/Chinese"];
        }
        /// <summary>
        /// Convert back
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding back to the source is not supported and throws.
            throw new NotSupportedException();
        }
    }
}
