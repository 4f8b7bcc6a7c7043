/*
 * A view that MEF exports as UcViewBase under the ExportKey_DeviceSelectView contract. Its
 * NonShared policy makes the container build a fresh instance for each request rather than reusing
 * one. Beyond loading its XAML, its only logic is the DataSource import.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Shell;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Domains;
using DORREVEX.SF.Project.Themes;
using DORREVEX.SF.Project.Themes.CustromControl;

namespace DORREVEX.SF.Project.Views
{
    /// <summary>
    /// DeviceSelectView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_DeviceSelectView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeviceSelectView : UcViewBase
    {
        #region  Constructors

        public DeviceSelectView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [Import("ExportKey_DeviceSelectViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            // MEF calls this setter to inject the ExportKey_DeviceSelectViewModel export, and it
            // passes the value to the base property unchanged.
            set { base.DataSource = value; }
        }

        #endregion
    }
}
