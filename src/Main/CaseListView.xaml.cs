using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Domains;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// 案件列表
    /// </summary>
    [Export("ExportKey_CaseListView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class CaseListView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaseListView"/> class.
        /// 案件列表
        /// </summary>
        public CaseListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Import("ExportKey_CaseListViewModel", typeof(ViewModelBase))]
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
    }
}
