// Stand-in for the program's framework (DORREVEX.SF.Framework.Core.Base): the base of every view.
using System.Windows.Controls;

namespace DORREVEX.SF.Framework.Core.Base.ViewModel
{
    /// <summary>
    /// Base of the views that the host composes by export key.
    /// </summary>
    public class UcViewBase : UserControl
    {
        private ViewModelBase _dataSource;

        /// <summary>
        /// The view model of the view; it is also the view's DataContext, so the XAML binds to it.
        /// </summary>
        public virtual ViewModelBase DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataContext = value;
            }
        }

        /// <summary>
        /// The title that the host shows for the view.
        /// </summary>
        public string Title { get; set; }
    }
}
