/*
 * Code-behind for a MEF-exported user list view, built anew for each request. MEF supplies its
 * view model through DataSource.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.User
{
    [Export("ExportKey_Settings_UserListView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class UserListView
    {
        public UserListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pass-through override only carries the Import attribute that lets MEF set the base
        /// DataSource.
        /// </summary>
        [Import("ExportKey_Settings_UserListViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
}
