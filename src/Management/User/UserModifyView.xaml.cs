/*
 * Code-behind for a MEF-exported view for modifying user info, created per request, with its view
 * model injected by MEF.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.User
{
    [Export("ExportKey_Settings_UserInfoModifyView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class UserModifyView
    {
        public UserModifyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This adds no logic of its own; MEF assigns the view model exported under this key after
        /// the constructor runs.
        /// </summary>
        [Import("ExportKey_Settings_UserInfoModifyViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
}
