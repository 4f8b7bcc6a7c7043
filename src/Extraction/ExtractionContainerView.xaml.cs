/*
 * Code-behind for a view exported to MEF under a string key as a UcViewBase. Each request creates
 * a new instance, and MEF fills DataSource with the view model exported under the matching key.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// Interaction logic for ExtractionContainerView.xaml
    /// </summary>
    [Export("ExportKey_ExtractionContainerView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExtractionContainerView
    {
        
        public ExtractionContainerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The override adds no logic; its Import attribute is what lets MEF set the base
        /// DataSource during composition.
        /// </summary>
        [Import("ExportKey_ExtractionContainerViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
}
