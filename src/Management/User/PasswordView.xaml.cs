/*
 * Publishes a UcViewBase part named ExportKey_Settings_PasswordView for MEF composition, with a
 * new instance per request. After construction, the container imports the view model exported as
 * ExportKey_Settings_PasswordViewModel into DataSource, which only passes it to the base.
 */
using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;


namespace DORREVEX.SF.Project.Views.Management.User
{
    /// <summary>
    /// PasswordView.xaml 的交互逻辑
    /// </summary>
    [System.ComponentModel.Composition.Export("ExportKey_Settings_PasswordView", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.NonShared)]
    public partial class PasswordView : DORREVEX.SF.Framework.Core.Base.ViewModel.UcViewBase
    {
        #region  Constructors

        public PasswordView()
        {
            // Loads PasswordView.xaml; the XAML-defined elements are created by this call.
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [System.ComponentModel.Composition.Import("ExportKey_Settings_PasswordViewModel", typeof(DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase))]
        public override DORREVEX.SF.Framework.Core.Base.ViewModel.ViewModelBase DataSource
        {
            get => base.DataSource;
            set => base.DataSource = value;
        }
        #endregion
    }
}
