/*
 * Exports this control to MEF under the DeviceSelectFileView contract, which differs from the
 * class name, so lookups must use that contract string. NonShared gives each request its own
 * instance, and DataSource receives the DeviceSelectFileViewModel export.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Shell;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Domains;

namespace DORREVEX.SF.Project.Views
{
    /// <summary>
    /// LocalFileSelectControl.xaml 的交互逻辑
    /// </summary>
    [Export("DeviceSelectFileView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LocalFileSelectControl : UcViewBase
    {
        #region  Constructors

        public LocalFileSelectControl()
        {
            // Builds the visual tree from LocalFileSelectControl.xaml.
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [Import("DeviceSelectFileViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }

        #endregion
    }
}
