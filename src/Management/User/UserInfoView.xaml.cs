/*
 * Makes this XAML view available to MEF as UcViewBase under ExportKey_Settings_UserInfoView, with
 * the NonShared policy so each request yields a new object. DataSource is the single import point,
 * filled with the ExportKey_Settings_UserInfoViewModel export once the instance is composed.
 */
using System.ComponentModel.Composition;
using System.Windows;

using DORREVEX.SF.Framework.Core.Base.ViewModel;


namespace DORREVEX.SF.Project.Views.Management.User
{
    /// <summary>
    /// UserInfoView.xaml 的交互逻辑
    /// </summary>
    [System.ComponentModel.Composition.Export("ExportKey_Settings_UserInfoView", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.NonShared)]
    public partial class UserInfoView : DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase
    {
        #region  Constructors

        public UserInfoView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [System.ComponentModel.Composition.Import("ExportKey_Settings_UserInfoViewModel", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase))]
        public override DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase DataSource
        {
            get { return base.DataSource; }
            // The container invokes this with the imported view model. It only forwards to the
            // base property, and the getter reads the base property back.
            set { base.DataSource = value; }
        }

        #endregion
    }
}
