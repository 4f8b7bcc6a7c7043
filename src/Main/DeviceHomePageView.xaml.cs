/*
 * Code-behind for a view that MEF exports under a string key, creating a new instance per import.
 * MEF fills DataSource with the view model exported under the matching key, and the mouse wheel
 * scrolls the tool strip sideways.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeviceHomePageView.xaml 的交互逻辑
    /// </summary>
    [Export("ExportKey_DeviceHomePageView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeviceHomePageView:UcViewBase
    {
        public DeviceHomePageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overridden only to carry the Import attribute so the container injects the view model;
        /// the value is still stored by the base class.
        /// </summary>
        [Import("ExportKey_DeviceHomePageViewModel", typeof(ViewModelBase))]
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

        private void svTools_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Wheel down (negative Delta) moves 16 units right and wheel up moves 16 left. For
            // example, offset 10 with Delta 120 gives -6, which is clamped to 0; the upper bound
            // is the items control's width.
            double startH = svTools.HorizontalOffset + (e.Delta < 0 ? 16 : -16);
            if(startH>icTools.ActualWidth)
            {
                startH = icTools.ActualWidth;
            }
            else if(startH<0)
            {
                startH = 0;
            }
            
            svTools.ScrollToHorizontalOffset(startH);
        }
    }
}
