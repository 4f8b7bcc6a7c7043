using System.ComponentModel.Composition;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Example
{
    /// <summary>
    /// The view model that HomePageView imports; the home page needs nothing beyond the base.
    /// </summary>
    [Export("ExportKey_HomePageViewModel", typeof(ViewModelBase))]
    public class HomePageViewModel : ViewModelBase
    {
    }
}
