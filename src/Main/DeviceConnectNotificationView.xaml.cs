/*
 * Pop-up window that slides in from the right edge of the work area, stacks above other open
 * pop-ups and closes itself after ten seconds. A static list holds every open instance, so the
 * constructor can pick a vertical slot no other window holds, and Closed frees that slot. Loaded
 * measures the window, places it and starts the slide-in. It also builds the slide-out animation,
 * which the timer, the button, the hyperlink and disabling c_main all start, and whose completion
 * closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using DORREVEX.SF.Framework.Core.Base.MefIoc;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Main
{
    /// <summary>
    /// DeviceConnectNotificationView.xaml 的交互逻辑
    /// </summary>
    [Export("DeviceConnectNotificationView", typeof(Window))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeviceConnectNotificationView : Window
    {
        /// <summary>
        /// Shared by all instances and accessed from UI-thread code (the constructor, the Closed
        /// handler) only.
        /// </summary>
        private static List<DeviceConnectNotificationView> AllWindows = new List<DeviceConnectNotificationView>();
        /// <summary>
        /// Screen y coordinate of this window's bottom edge; it also serves as the key for its
        /// stacking slot.
        /// </summary>
        public double TopFrom { get; set; }

        public DeviceConnectNotificationView()
        {
            InitializeComponent();
            DataContext = IocManagerSingle.Instance.GetPart<ViewModelBase>("DeviceConnectNotificationViewModel");
            Loaded += DeviceConnectNotificationView_Loaded;
            Closed += DeviceConnectNotificationView_Closed;
            // Computed before Add, so the search ignores this window itself.
            TopFrom = GetTopFrom();
            AllWindows.Add(this);
        }

        private double GetTopFrom()
        {
            // Starts 10 pixels above the work-area bottom and steps up 180 until the slot is free:
            // with a bottom of 1040, the slots are 1030, then 850, then 670.
            var topFrom = SystemParameters.WorkArea.Bottom - 10;
            var flag = AllWindows.Any(o => o.TopFrom == topFrom);
            while (flag)
            {
                topFrom -= 180;
                flag = AllWindows.Any(o => o.TopFrom == topFrom);
            }
            // Once stacking would reach the top of the screen, the slot wraps back to the bottom
            // one, even if it is taken.
            if (topFrom <= 0)
                topFrom = SystemParameters.WorkArea.Bottom - 10;
            return topFrom;
        }

        private System.Windows.Media.Animation.DoubleAnimation CloseAnimation { get; set; }

        private void DeviceConnectNotificationView_Loaded(object sender, RoutedEventArgs e)
        {
            var self = sender as DeviceConnectNotificationView;
            if (self != null)
            {
                // Forces a layout pass so ActualWidth and ActualHeight hold measured sizes before
                // they are used for placement.
                self.UpdateLayout();

                var rightFrom = SystemParameters.WorkArea.Right;
                // Subtracting the height puts the window's bottom edge at TopFrom.
                self.Top = self.TopFrom - self.ActualHeight;

                var lOpenAnimation = new System.Windows.Media.Animation.DoubleAnimation();
                lOpenAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(500));

                lOpenAnimation.From = rightFrom;
                lOpenAnimation.To = rightFrom - self.ActualWidth;

                self.BeginAnimation(LeftProperty, lOpenAnimation);

                CloseAnimation = new System.Windows.Media.Animation.DoubleAnimation();
                CloseAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(300));
                // Closing happens only when the slide-out ends, which triggers the Closed handler
                // and frees the slot.
                CloseAnimation.Completed += (s, a) => { self.Close(); };
                CloseAnimation.From = rightFrom - self.ActualWidth;
                CloseAnimation.To = rightFrom;

                // Sleeps on a pool thread so the UI stays responsive, then returns to the
                // dispatcher, because the animation must start on the window's thread.
                Task.Factory.StartNew(() =>
                    {
                        var time = 10; //自动关闭时间，单位秒，10s
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(time));
                        this.Dispatcher.Invoke(() =>
                            {
                                self.BeginAnimation(LeftProperty, CloseAnimation);
                            });
                    });
            }
        }

        private void DeviceConnectNotificationView_Closed(object sender, EventArgs e)
        {
            // Frees this window's slot for the next window, then lets the view model react to the
            // close.
            AllWindows.Remove(this);
            var model = this.DataContext as ViewModelBase;
            model?.ViewClosedCallback();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
                {
                    this.BeginAnimation(LeftProperty, CloseAnimation);
                });
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() =>
                {
                    this.BeginAnimation(LeftProperty, CloseAnimation);
                });
        }

        /// <summary>
        /// Disabling the c_main content dismisses the window with the same slide-out as the
        /// buttons.
        /// </summary>
        private void ContentControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!c_main.IsEnabled)
            {
                this.Dispatcher.Invoke(() =>
                    {
                        this.BeginAnimation(LeftProperty, CloseAnimation);
                    });
            }
        }
    }
}
