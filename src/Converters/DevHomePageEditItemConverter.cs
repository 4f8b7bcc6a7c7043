using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DORREVEX.SF.Project.ViewDomain.VModel.DevHomePage;

namespace DORREVEX.SF.Project.Views.Converters
{
    /// <summary>
    /// 设备点检录入转换器
    /// </summary>
    public class DevHomePageEditItemConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects exactly 11 bound values: ten field values in order, then the confirmation flag
        /// at index 10. Any other count returns null.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            DevHomePageEditItemModel catalogItemModel = null;

            if (values != null && values.Length == 11)
            {
                catalogItemModel = new DevHomePageEditItemModel();

                bool isChecked = false;
                // The flag is parsed from its text, so a bool true or a "True" string both count;
                // an unparsable or false flag returns null rather than an empty record.
                var isSucc = bool.TryParse(values[10].ToString(), out isChecked);

                if (isSucc && isChecked)
                {
                    catalogItemModel.No = values[0].ToString();
                    catalogItemModel.Holder = values[1].ToString();
                    // Only the credentials type may be null; a null in any other slot makes
                    // ToString throw.
                    catalogItemModel.CredentialsType = values[2]?.ToString();
                    catalogItemModel.HolderCredentialsNo = values[3].ToString();
                    catalogItemModel.CensorshipPerson = values[4].ToString();
                    catalogItemModel.UnitName = values[5].ToString();
                    catalogItemModel.CensorshipPersonCredentialsNo = values[6].ToString();
                    catalogItemModel.Operator = values[7].ToString();
                    catalogItemModel.CredentialsNo = values[8].ToString();
                    catalogItemModel.Desciption = values[9].ToString();
                }
                else
                {
                    catalogItemModel = null;
                }
            }

            return catalogItemModel;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
