// Stand-in for the program's controls (DORREVEX.SF.Controls.Dialog): the modal popup window.
using System;
using System.Windows;

namespace DORREVEX.SF.Controls.Dialog
{
    /// <summary>
    /// Content of a popup that closes it through Ternimate and hands out its result.
    /// </summary>
    public interface IPopupResultProvider
    {
        Action Ternimate { get; set; }

        bool HasResult { get; }

        object Result { get; }
    }

    public static class CommonDialog
    {
        /// <summary>
        /// Shows the content in a modal window until it calls Ternimate or the window is closed;
        /// true when the content has a result.
        /// </summary>
        public static bool ShowPopupWindowDialog(string title, FrameworkElement content, out object result)
        {
            var window = new Window
            {
                Title = title,
                Content = content,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            var provider = content as IPopupResultProvider;
            if (provider != null)
            {
                provider.Ternimate = window.Close;
            }
            window.ShowDialog();
            result = provider?.Result;
            return provider != null && provider.HasResult;
        }
    }
}
