/*
 * View exported to MEF under a string key, new per import, whose overridden DataSource exists only
 * so the container injects the view model exported under the matching key.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeivceWindowContentView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_DeviceWindowContentView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeviceWindowContentView:UcViewBase
    {
        public DeviceWindowContentView()
        {
            InitializeComponent();
        }

        [Import("ExportKey_DeviceWindowContentViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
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
