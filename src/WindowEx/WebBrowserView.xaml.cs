/*
 * Shows web content through a WebBrowserOverlay placed in gdMain and navigates it whenever Source
 * changes. Loaded creates the overlay and binds Source to SourceUri on the DataContext.
 * SourceChangedCallback then routes each new Uri through NavigationForUri to NavigateAfterDelay,
 * which hands it to the overlay after one second.
 */
using CefSharp;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DORREVEX.SF.Framework.Core.Base.ViewModel;
using DORREVEX.SF.Project.Themes.CustromControl;

namespace DORREVEX.SF.Project.Views.WindowEx
{
    /// <summary>
    /// WebBrowserView.xaml 的交互逻辑
    /// </summary>
    [System.ComponentModel.Composition.Export("ExportKey_WebBrowser_View", typeof(UcViewBase))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.NonShared)]
    public partial class WebBrowserView : UcViewBase
    {
        #region  Constructors

        public WebBrowserView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Created on the first Loaded; the ?? keeps the same overlay if Loaded fires again after
        /// the control is re-added.
        /// </summary>
        private WebBrowserOverlay _webOverlay;
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            _webOverlay = _webOverlay ?? new WebBrowserOverlay(gdMain);
            //设置dp值
            var binding = new Binding("SourceUri") { Source = this.DataContext };
            // The binding source is the DataContext object present at load time. SourceProperty's
            // metadata makes the binding TwoWay by default, so setting Source can also update
            // SourceUri.
            this.SetBinding(SourceProperty, binding);
        }
        private async void  NavigateAfterDelay(Uri source)
        {
             // Each call waits on its own and nothing is cancelled, so two Source changes within
             // one second both reach the overlay.
             await Task.Delay(1000);
           _webOverlay.NavigationForUri(source);
        }
        #endregion
        #region Properties

        /// <summary>
        /// 需要加载的数据源
        /// </summary>
        [System.ComponentModel.Composition.Import("ExportKey_WebBrowser_ViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
        #endregion
        #region Public Method
        public void NavigationForUri(Uri source)
        {
            NavigateAfterDelay(source);
           
        }
        #endregion
        #region Dependency Properties

        /// <summary>
        /// Identifies the Source dependency property.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(Uri), typeof(WebBrowserView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SourceChangedCallback));

        /// <summary>
        /// Source dependency property.
        /// </summary>
        public Uri Source
        {
            get { return (Uri)GetValue(SourceProperty); }
            set { this.SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Runs on every value change, including changes made by the binding; a new value that is
        /// not a Uri arrives as null.
        /// </summary>
        private static void SourceChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as WebBrowserView)?.NavigationForUri(e.NewValue as Uri);
        }
        #endregion
    }
}
