/*
 * Main device view exported to MEF under ExportKey_DeviceMainView, with a new instance for each
 * import, and given its view model by the import under ExportKey_DeviceMainViewModel.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Themes.CustromControl;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeviceMainView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_DeviceMainView",typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeviceMainView : UcViewBase
    {
        public DeviceMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Import("ExportKey_DeviceMainViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            // The override exists only to carry the Import attribute; reads and writes go straight
            // to UcViewBase.
            get
            {
            return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }
    }
}
