/*
 * Code-behind for a MEF-exported about view, created anew for each request, whose DataSource MEF
 * fills from the matching view-model export.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Guide
{
    [Export("ExportKey_AboutUsView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class AboutUsView
    {
        public AboutUsView()
        {
            InitializeComponent();

            // The title is looked up by resource key at construction, so it shows the language
            // active at that moment and does not change later.
            Title = ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/View_MainWin_MenuAbout"];
        }

        [Import("ExportKey_AboutUsViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
}
