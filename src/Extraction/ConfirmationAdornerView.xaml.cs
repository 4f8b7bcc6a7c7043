/*
 * Code-behind for a user control that only loads its XAML-declared content and adds no behavior of
 * its own.
 */
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// Interaction logic for ConfirmationAdornerView.xaml
    /// </summary>
    public partial class ConfirmationAdornerView : UserControl
    {
        public ConfirmationAdornerView()
        {
            InitializeComponent();
        }
    }
}
