/*
 * Login view exported to MEF under ExportKey_ModuleLoginView, with a new instance for each import,
 * and bound to the view model imported under ExportKey_ModuleLoginViewModel.
 */
using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Views.Properties;

namespace DORREVEX.SF.Project.Views.Login
{
    /// <summary>
    /// LoginView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_ModuleLoginView",typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class LoginView
    {
        public LoginView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [Import("ExportKey_ModuleLoginViewModel", typeof (ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get
            {
            return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Sets ModelName on the imported view model to the Module_Login resource string, so
        /// DataSource must already be imported when the button is clicked.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DataSource.ModelName = Properties.Resources.Module_Login;
        }
    }
}
