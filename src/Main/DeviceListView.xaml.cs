/*
 * Device list control that, outside the designer, takes its view model from the container by key,
 * loads it and binds it as DataContext. A rename click opens a popup and writes the entered name
 * back to the clicked row's item.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DORREVEX.SF.Controls.Dialog;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeviceList.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceListView : UserControl
    {
        public DeviceListView()
        {
            InitializeComponent();
            // In the designer the container is not touched, so construction stops once the visual
            // tree is built.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            var viewModel = IocManagerSingle.Instance.GetPart<ViewModelBase>("ExportKey_DeviceListViewModel");
            viewModel.LoadViewModel(null);

            this.DataContext = viewModel;
        }

        #region  界面事件
        private void device_Rename_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            object result;
            if (CommonDialog.ShowPopupWindowDialog(string.Empty, new DeviceRenameView(), out result))
            {
                FrameworkElement control = (FrameworkElement)sender;
                // The row's data item is reached through dynamic, so at run time it must expose a
                // settable Name; this runs only when the dialog reports a result.
                dynamic item = control.DataContext;
                item.Name = (string)result;
            }
        }

        #endregion
    }
}
