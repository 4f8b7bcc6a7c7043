/*
 * Code-behind for the input view whose Description, Result and button elements InnerDialogHelpers
 * fills and reads.
 */
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// InputAdornerView.xaml 的交互逻辑
    /// </summary>
    public partial class InputAdornerView : UserControl
    {
        public InputAdornerView()
        {
            InitializeComponent();
        }
    }
}
