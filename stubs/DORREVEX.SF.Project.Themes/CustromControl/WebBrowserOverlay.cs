// Stand-in for the program's theme (DORREVEX.SF.Project.Themes): a web page over a grid, through WPF's own WebBrowser.
using System;
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Themes.CustromControl
{
    public class WebBrowserOverlay
    {
        private readonly WebBrowser _browser = new WebBrowser();

        /// <summary>
        /// Places the browser in the grid that it covers.
        /// </summary>
        public WebBrowserOverlay(Grid owner)
        {
            owner.Children.Add(_browser);
        }

        public void NavigationForUri(Uri source)
        {
            _browser.Navigate(source);
        }
    }
}
