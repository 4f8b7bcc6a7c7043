/*
 * Packs eleven multi-binding values into a DevHomePageEditItemModel, copying slots 0 to 9 into its
 * text properties when slot 10 reads as a true flag. Any other input yields null. The model is
 * built only in the binding-to-target direction; converting back throws.
 */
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
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            DevHomePageEditItemModel editItemModel = null;

            // A null array or any count other than eleven skips construction, so the result stays
            // null.
            if (values != null && values.Length == 11)
            {
                editItemModel = new DevHomePageEditItemModel();

                bool isChecked = false;
                // Slot 10 is read through its text, so a bool true gives "True" and parses. Text
                // such as "1" or "yes" fails TryParse and leads to the null branch.
                var isSucc = bool.TryParse(values[10].ToString(), out isChecked);

                if (isSucc && isChecked)
                {
                    editItemModel.No = values[0].ToString();
                    editItemModel.Holder = values[1].ToString();
                    // Only this slot is read with ?., so it alone may hold null; the other slots
                    // call ToString directly.
                    editItemModel.CredentialsType = values[2]?.ToString();
                    editItemModel.HolderCredentialsNo = values[3].ToString();
                    editItemModel.CensorshipPerson = values[4].ToString();
                    editItemModel.UnitName = values[5].ToString();
                    editItemModel.CensorshipPersonCredentialsNo = values[6].ToString();
                    editItemModel.Operator = values[7].ToString();
                    editItemModel.CredentialsNo = values[8].ToString();
                    editItemModel.Desciption = values[9].ToString();
                }
                else
                {
                    // An unchecked or unparseable flag drops the freshly created model, so the
                    // binding receives null rather than an empty model.
                    editItemModel = null;
                }
            }

            return editItemModel;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The conversion is one-way; any attempt to push a value back raises
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
