/*
 * Code-behind for a settings view whose constructor looks up its view model by key in the IoC
 * container.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public partial class InspectionSettingsView
    {
        public InspectionSettingsView()
        {
            InitializeComponent();

            // At design time the lookup is skipped and DataSource is left unset, so the designer
            // shows only the XAML.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            DataSource =
              IocManagerSingle.Instance
                              .GetPart<ViewModelBase>("ExportKey_Settings_InspectionViewModel");

        }
    }
}
