using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// 新建案件
    /// </summary>
    [Export("ExportKey_CaseCreationView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class CaseCreationView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaseCreationView"/> class.
        /// 新建案件
        /// </summary>
        public CaseCreationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Import("ExportKey_CaseCreationViewModel", typeof(ViewModelBase))]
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
