// Stand-in for the program's framework (DORREVEX.SF.Framework.Core.Base): the base of every view model.
using DORREVEX.SF.Framework.Core.Base.MessageBase;
using GalaSoft.MvvmLight;

namespace DORREVEX.SF.Framework.Core.Base.ViewModel
{
    /// <summary>
    /// Base of the view models that the host exports; the views call it through DataSource.
    /// </summary>
    public class ViewModelBase : ObservableObject
    {
        private string _modelName;

        /// <summary>
        /// The module to show; the host listens to its PropertyChanged to switch module.
        /// </summary>
        public string ModelName
        {
            get { return _modelName; }
            set { Set(ref _modelName, value); }
        }

        /// <summary>
        /// Messages between this view model and its view.
        /// </summary>
        public MessageAggregation MessageAggregation { get; } = new MessageAggregation();

        /// <summary>
        /// Takes what the view hands over, such as a callback.
        /// </summary>
        public virtual void ReceiveParameters(object parameters)
        {
        }

        /// <summary>
        /// Loads the view model's data.
        /// </summary>
        public virtual void LoadViewModel(object parameters)
        {
        }

        /// <summary>
        /// Called once the view has closed.
        /// </summary>
        public virtual void ViewClosedCallback()
        {
        }
    }
}
