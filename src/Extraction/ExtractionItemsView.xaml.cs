/*
 * Code-behind for a MEF-exported view created anew on each request. Its view model arrives through
 * the imported DataSource rather than being built here.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// Interaction logic for ExtractionItemsView.xaml
    /// </summary>
    [Export("ExportKey_ExtractionItemsView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExtractionItemsView
    {
        public ExtractionItemsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The property only passes through to the base; MEF assigns it from the view-model export
        /// with this key after construction.
        /// </summary>
        [Import("ExportKey_ExtractionItemsViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
}
