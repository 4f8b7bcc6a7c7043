/*
 * Code-behind for a MEF-exported view that lets its view model open dialogs over this view's
 * adorner layer. The constructor records the current synchronization context in
 * InnerDialogHelpers. When MEF assigns the view model, the view first hands it a callback that
 * forwards a Hashtable of dialog arguments to InnerDialogHelpers.ShowDialog.
 */
using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.Threading;
using DORREVEX.SF.Framework.Core.Base.ViewModel;

namespace DORREVEX.SF.Project.Views.Extraction
{
    /// <summary>
    /// Interaction logic for ExtractionView.xaml
    /// </summary>
    [Export("ExportKey_ExtractionView", typeof(UcViewBase))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ExtractionView
    {
        public ExtractionView()
        {
            InitializeComponent();
            // Captured on the constructing thread, which for a control is normally the UI thread.
            InnerDialogHelpers.SynchronizationContext = SynchronizationContext.Current;
        }

        [Import("ExportKey_ExtractionViewModel", typeof(ViewModelBase))]
        public override ViewModelBase DataSource
        {
            get { return base.DataSource; }
            set
            {
                // The callback is handed over before the base assignment, so the view model
                // already holds it when it becomes the DataSource; a null value throws here.
                value.ReceiveParameters(new Func<Hashtable, Object>(ShowDialog));
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Returns whatever InnerDialogHelpers.ShowDialog yields for the given arguments, shown on
        /// this view's AdornerLayer.
        /// </summary>
        private object ShowDialog(Hashtable ht)
        {
           return InnerDialogHelpers.ShowDialog(AdornerLayer, ht);
        }

    }
}
