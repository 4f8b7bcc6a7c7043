/*
 * MEF-exported view, created anew per import, whose DataSource override only carries the Import
 * that injects the view model registered under its paired key.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// ForensicsServiceView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_ForensicsServiceView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ForensicsServiceView : UcViewBase
    {
        public ForensicsServiceView()
        {
            InitializeComponent();
        }

        [Import("ExportKey_ForensicsServiceViewModel", typeof(ViewModelBase))]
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
