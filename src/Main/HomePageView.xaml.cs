/*
 * Single shared home page view hosting an embedded browser with an empty context menu and a script
 * object registered as jsObject. On load it mirrors the configured web page into a local folder on
 * a worker thread. Back on the UI thread it points the browser at the cached file and hides the
 * cover image. The image stays shown while no cached copy exists.
 */
using System;
using System.ComponentModel.Composition;
using System.Configuration;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// HomePageView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_HomePageView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public partial class HomePageView : UcViewBase
    {
        public HomePageView()
        {
            InitializeComponent();
            MaskImg.Visibility = Visibility.Visible;
            // For any language other than en_us, the cover image is replaced by the bundled
            // background picture.
            if (ProjectExtend.Context.SystemContext.Language != Framework.Language.LanguageType.en_us)
            {
                MaskImg.Source = new BitmapImage(
                    new Uri("pack://application:,,,/DORREVEX.SF.Project.Themes;component/Resources/Images/HomePage_Background.jpg", UriKind.RelativeOrAbsolute));
            }
            Browser.MenuHandler = new MenuHandler();
            Browser.RegisterJsObject("jsObject", new JSObjectHandler());
        }

        [Import("ExportKey_HomePageViewModel", typeof(ViewModelBase))]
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

        #region 事件
        private void HomePageView_Loaded(object sender, RoutedEventArgs e)
        {
            Download();
        }
        #endregion

        #region 方法
        private void Download()
        {
            string url = ConfigurationManager.AppSettings["SpfWebHomePageUrl"];

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SpfOfflineHomePagePath"]);
            // Downloads go first to a sibling _tmp folder, and their contents are copied into the
            // cache only after the page and its resources have been fetched and written.
            string path_tmp = path + "_tmp";
            // The cached page is the URL's last segment inside the cache folder, the same file
            // name DownloadHtml writes.
            string cachePath = Path.Combine(path, Path.GetFileName(url));

            //不存在的话创建路径
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (!Directory.Exists(path_tmp))
            {
                Directory.CreateDirectory(path_tmp);
            }

            // Trailing backslashes are needed because DownloadHtml joins folder and file names by
            // plain concatenation. The continuation runs on the UI context because it touches
            // Browser and MaskImg.
            System.Threading.Tasks.Task.Factory.StartNew(() => JSObjectHandler.DownloadHtml(url, path_tmp + "\\", path + "\\"))
                .ContinueWith(t =>
                {
                    // Shows the cache once the download has ended: the new page, or the one an
                    // earlier download left when this one failed.
                    if (File.Exists(cachePath))
                    {
                        Browser.Address = new Uri(cachePath).AbsoluteUri;
                        MaskImg.Visibility = Visibility.Collapsed;
                    }
                }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }
        #endregion
    }
}
