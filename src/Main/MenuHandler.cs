/*
 * CefSharp context-menu handler that empties the menu model before display, so right-clicking
 * shows no menu.
 */
using CefSharp;

namespace DORREVEX.SF.Project.Views.Main
{

    ///<summary>IContextMenuHandler控制右击菜单的创建，主要可以对右击菜单禁用和自己定义菜单</summary>
    public class MenuHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            model.Clear();
        }

        /// <summary>
        /// Returning false here and in RunContextMenu leaves commands and display to the default
        /// handling, which has no items left to show.
        /// </summary>
        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
        }

        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            return false;
        }
    }
}
