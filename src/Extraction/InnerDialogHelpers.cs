/*
 * Shows a prompt inside a host Border and blocks the calling thread until the user answers it.
 * ShowDialog reads a Hashtable whose Type entry picks a message, input or confirmation view and
 * whose Description entry fills its text. Each Show method posts view creation to the shared
 * SynchronizationContext, then waits on a ManualResetEvent that a button handler sets after
 * emptying the Border and recording the answer. SynchronizationContext must be assigned before any
 * call, and callers must not run on the thread that context posts to, because the posted work has
 * to run while they wait.
 */
using System.Collections;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace DORREVEX.SF.Project.Views.Extraction
{
    internal static class InnerDialogHelpers
    {
        /// <summary>
        /// Hashtable keys read by the Show methods; Type selects the dialog kind and Description
        /// supplies the prompt text, which becomes null when the entry is not a string.
        /// </summary>
        public const string TypeArgName = "Type";
        public const string DescriptionArgName = "Description";

        //Arg Type Value
        public const string Message = "MSG";
        public const string Input = "INPUT";
        public const string Confirmation = "CONFIRMATION";

        /// <summary>
        /// Every change to the Border and the views happens inside callbacks posted here, never on
        /// the waiting thread.
        /// </summary>
        public static SynchronizationContext SynchronizationContext { get; set; }

        public static object ShowDialog(Border owner, Hashtable ht)
        {
            return ShowDialogCore(owner, ht);
        }

        private static object ShowDialogCore(Border owner, Hashtable ht)
        {

            // Each call gets its own event, which is disposed only after the chosen Show method
            // returns, and that happens only once a button handler has set it.
            using (var manualResetEvent = new ManualResetEvent(false))
            {
                // Matching ignores case through ToUpper, so "msg" selects Message; a missing or
                // non-string Type gives null, falls to default, shows nothing and returns null.
                var type = (ht[TypeArgName] as string)?.ToUpper();
                switch (type)
                {
                    case Message:
                        ShowMessageDialog(owner, ht, manualResetEvent);
                        // A message dialog has no answer, so the caller gets null once the user
                        // confirms.
                        return null;
                    case Input:
                        return ShowInputDialog(owner, ht, manualResetEvent);
                    case Confirmation:
                        return ShowConfirmationDialog(owner, ht, manualResetEvent);
                    default:
                        return null;
                }
            }
        }

        private static void ShowMessageDialog(Border owner, Hashtable ht, EventWaitHandle waitHandle)
        {
            SynchronizationContext.Post(o =>
            {
                var view = new MessageAdornerView();
                view.VerticalAlignment = VerticalAlignment.Center;
                view.HorizontalAlignment = HorizontalAlignment.Center;
                view.Description.Text = ht[DescriptionArgName] as string;
                view.ConfirmBtn.Click += (a, b) =>
                {
                    // The Border is collapsed and cleared before Set, so the host is empty again
                    // by the time the waiting caller resumes.
                    owner.Visibility = Visibility.Collapsed;
                    owner.Child = null;
                    waitHandle.Set();
                };
                owner.Child = view;
                owner.Visibility = Visibility.Visible;
            }, null);
            // Waits with no timeout until ConfirmBtn is clicked.
            waitHandle.WaitOne();
        }

        private static object ShowInputDialog(Border owner, Hashtable ht, EventWaitHandle waitHandle)
        {
            // Stays null until a button sets it: confirm yields the typed text and cancel yields
            // string.Empty, so an empty result cannot tell cancel apart from confirming empty
            // input.
            object result = null;
            SynchronizationContext.Post(o =>
            {
                var view = new InputAdornerView();
                view.VerticalAlignment = VerticalAlignment.Center;
                view.HorizontalAlignment = HorizontalAlignment.Center;
                view.Description.Text = ht[DescriptionArgName] as string;
                view.ConfirmBtn.Click += (a, b) =>
                    {
                    owner.Visibility = Visibility.Collapsed;
                        owner.Child = null;
                    result = view.Result.Text;
                        waitHandle.Set();
                };
                view.CancelBtn.Click += (a, b) =>
                {
                    owner.Visibility = Visibility.Collapsed;
                    owner.Child = null;
                    result = string.Empty;
                    waitHandle.Set();
                };
                owner.Child = view;
                owner.Visibility = Visibility.Visible;
            }, null);
            waitHandle.WaitOne();
            return result;
        }

        private static object ShowConfirmationDialog(Border owner, Hashtable ht, EventWaitHandle waitHandle)
        {
            object result = null;
            SynchronizationContext.Post(o =>
            {
                var view = new ConfirmationAdornerView();
                view.VerticalAlignment = VerticalAlignment.Center;
                view.HorizontalAlignment = HorizontalAlignment.Center;
                view.Description.Text = ht[DescriptionArgName] as string;
                view.ConfirmBtn.Click += (a, b) =>
                {
                    owner.Visibility = Visibility.Collapsed;
                    owner.Child = null;
                    // The caller receives a boxed bool, true for confirm and false for cancel.
                    result = true;
                    waitHandle.Set();
                };
                view.CancelBtn.Click += (a, b) =>
                {
                    owner.Visibility = Visibility.Collapsed;
                    owner.Child = null;
                    result = false;
                    waitHandle.Set();
                };
                owner.Child = view;
                owner.Visibility = Visibility.Visible;
            }, null);
            waitHandle.WaitOne();
            return result;
        }
    }
}
