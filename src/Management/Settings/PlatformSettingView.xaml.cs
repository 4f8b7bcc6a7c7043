/*
 * Code-behind for a settings view that obtains its view model from the IoC container by key during
 * construction.
 */
using System.ComponentModel;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public partial class PlatformSettingView
    {
        public PlatformSettingView()
        {
            InitializeComponent();

            // The designer path returns before the container call, leaving DataSource unset.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            DataSource =
              IocManagerSingle.Instance
                              .GetPart<ViewModelBase>("ExportKey_Settings_PlatformSettingViewModel");

        }
    }
}
