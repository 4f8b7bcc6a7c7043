/*
 * Code-behind for a settings view that fetches its view model by export key from the IoC container
 * when constructed.
 */
using System.ComponentModel;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Settings
{
    public partial class CaseTypeSettingsView
    {
        public CaseTypeSettingsView()
        {
            InitializeComponent();

            // The early return keeps the designer from reaching the container; at design time
            // DataSource stays unset.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            DataSource =
              IocManagerSingle.Instance
                              .GetPart<ViewModelBase>("ExportKey_Settings_CaseTypeViewModel");

        }
    }
}
