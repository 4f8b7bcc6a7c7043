/*
 * Code-behind for a settings view that is not exported itself but pulls its view model from the
 * IoC container by key at construction.
 */
using System.ComponentModel;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public partial class BasicSettingsView
    {
        public BasicSettingsView()
        {
            InitializeComponent();

            // In the designer the container is not queried, so the view renders with no
            // DataSource.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            DataSource =
               IocManagerSingle.Instance
                               .GetPart<ViewModelBase>("ExportKey_Settings_BasicSettingsViewModel");

        }
    }
}
