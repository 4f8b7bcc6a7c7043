/*
 * Exposes a XAML view to MEF under ExportKey_ToolManagementView. NonShared creation means every
 * import or export request builds a separate instance, each with its own injected view model.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using DORREVEX.SF.Framework.Core.Base.ViewModel;


using DORREVEX.SF.Project.Domains;

namespace DORREVEX.SF.Project.Views.Management
{
    /// <summary>
    /// ToolManagementView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_ToolManagementView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ToolManagementView : UcViewBase
    {
        public ToolManagementView()
        {            
            this.InitializeComponent();
        }

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [Import("ExportKey_ToolManagementViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get => base.DataSource;
            // The container assigns the ExportKey_ToolManagementViewModel export here, and nothing
            // runs beyond the base setter.
            set => base.DataSource = value;
        }
    }
}
