/*
 * Code-behind for a MEF-exported guide view, built anew for each request, with its view model
 * injected through the imported DataSource.
 */
using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Management.Guide
{
    [Export("ExportKey_Settings_GuideHomeView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class GuideHome
    {
        public GuideHome()
        {
            InitializeComponent();

            // The title text comes from the language manager once, at construction; switching
            // language afterwards does not update it.
            Title = ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/MessageLanguage/Notes_GuideTitle"];
        }

        [Import("ExportKey_Settings_GuideHomeViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }

    }
}
