using System;
using System.Windows;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Example
{
    /// <summary>
    /// The host's part in short: the container composes the home page view with the view model
    /// that this program exports, and a window shows it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var application = new Application();
            var homePage = IocManagerSingle.Instance.GetPart<UcViewBase>("ExportKey_HomePageView");
            application.Run(new Window { Title = "Home page", Content = homePage, Width = 1024, Height = 768 });
        }
    }
}
