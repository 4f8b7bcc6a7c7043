/*
 * Registers this view with MEF as UcViewBase under ExportKey_Settings_PluginListView, spelling out
 * the framework and composition types in full rather than importing their namespaces. Each request
 * gets a new instance, and the container sets its DataSource from
 * ExportKey_Settings_PluginListViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Views.Management
{
    /// <summary>
    /// PluginListView.xaml 的交互逻辑
    /// </summary>
    [System.ComponentModel.Composition.Export("ExportKey_Settings_PluginListView", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.NonShared)]
    public partial class PluginListView : DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase
    {
        #region  Constructors

        public PluginListView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [System.ComponentModel.Composition.Import("ExportKey_Settings_PluginListViewModel", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase))]
        public override DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase DataSource
        {
            // The export on the view model must match the Import key exactly, or composition
            // fails.
            get => base.DataSource;
            // Receives the view model during composition and hands it to the base property
            // unchanged; the getter reads it back from there.
            set => base.DataSource = value;
        }
        #endregion
    }
}
