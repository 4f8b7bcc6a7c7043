/*
 * Case-number selection view exported to MEF under ExportKey_CaseSelectionView, with a new
 * instance for each import, and given its data source by the import under
 * ExportKey_CaseSelectionViewModel.
 */
using System.ComponentModel.Composition;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Domains;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// 案号选择
    /// </summary>
    [Export("ExportKey_CaseSelectionView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class CaseSelectionView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaseSelectionView"/> class.
        /// 案号选择
        /// </summary>
        public CaseSelectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Import("ExportKey_CaseSelectionViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            // The override exists only to carry the Import attribute; both accessors defer to
            // UcViewBase.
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
