/*
 * Code-behind for a settings view that resolves its view model from the IoC container by key at
 * construction.
 */
using System.ComponentModel;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public partial class UnitSettingsView
    {
        public UnitSettingsView()
        {
            InitializeComponent();

            // The container is not touched in the designer, so design-time rendering gets no
            // DataSource.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            
            DataSource =
              IocManagerSingle.Instance
                              .GetPart<ViewModelBase>("ExportKey_Settings_UnitViewModel");

        }
    }
}
