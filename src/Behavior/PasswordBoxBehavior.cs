using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace DORREVEX.SF.Project.Views.Behavior
{
    /// <summary>
    /// PasswordBox自定义数据绑定
    /// </summary>
    public class PasswordBoxBehavior : Behavior<PasswordBox>
    {
        /// <summary>
        /// DependencyProperty as the backing store for PasswordString. 
        /// This enables animation, styling, binding, etc...
        /// </summary>
        public static readonly DependencyProperty PasswordStringProperty =
            DependencyProperty.Register("PasswordString", typeof(string),
            typeof(PasswordBoxBehavior), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Dependency property like property that can be bound to bind password string
        /// </summary>
        public string PasswordString
        {
            get { return (string)GetValue(PasswordStringProperty); }
            set { SetValue(PasswordStringProperty, value); }
        }

        /// <summary>
        /// Called when Behavior attached to element
        /// eg attached to passwordbox.
        /// conect passwordbox changed event
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            // Updates flow only from the box to PasswordString; setting PasswordString from a
            // binding does not change the box's contents.
            this.AssociatedObject.PasswordChanged += this.AssociatedObject_PasswordChanged;
        }

        /// <summary>
        /// password boxpassword changed event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">rv</param>
        private void AssociatedObject_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Only a PasswordBox source updates the property; any other source leaves
            // PasswordString unchanged. Each keystroke that changes the password copies the whole
            // current string.
            var passwordBox = e.Source as PasswordBox;
            if (passwordBox != null)
            {
                this.PasswordString = passwordBox.Password;
            }
        }
    }
}
