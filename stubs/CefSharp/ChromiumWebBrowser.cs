// Stand-in for CefSharp's WPF browser (not served here): a plain control that keeps what it is given and renders nothing.
using System.Collections.Generic;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : Control
    {
        private readonly Dictionary<string, object> _jsObjects = new Dictionary<string, object>();

        /// <summary>
        /// The page to show.
        /// </summary>
        public string Address { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        /// <summary>
        /// Makes the object reachable from the page's script under the name.
        /// </summary>
        public void RegisterJsObject(string name, object objectToBind)
        {
            _jsObjects[name] = objectToBind;
        }
    }
}
