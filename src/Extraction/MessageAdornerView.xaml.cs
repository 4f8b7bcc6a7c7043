/*
 * Code-behind for the message view whose Description text and ConfirmBtn InnerDialogHelpers uses.
 */
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// MessageAdornerView.xaml 的交互逻辑
    /// </summary>
    public partial class MessageAdornerView : UserControl
    {
        public MessageAdornerView()
        {
            InitializeComponent();
        }
    }
}
