/*
 * Turns a TaskState into display text for a binding by looking up a fixed resource key per state
 * in ProjectExtend.Context.SystemContext.LanguageManager. Each of the eight listed states has its
 * own key under LanguageResource/ViewLanguage/Extraction/State, and any other value falls back to
 * the Idle key. The conversion is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DORREVEX.Notification.Task;

namespace DORREVEX.SF.Project.Views.Extraction
{
    public class TaskStateToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing needs a TaskState value; null throws NullReferenceException and another
            // type throws InvalidCastException before any lookup happens.
            var state = (TaskState) value;
            switch (state)
            {
                case TaskState.Idle:
                    return
                        ProjectExtend.Context.SystemContext.LanguageManager[
                            "LanguageResource/ViewLanguage/Extraction/State/Idle"];
                case TaskState.Waiting:
                    return
                        ProjectExtend.Context.SystemContext.LanguageManager[
                            "LanguageResource/ViewLanguage/Extraction/State/Waiting"];
                case TaskState.Starting:
                    return ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Extraction/State/Starting"];
                case TaskState.Running:
                    return ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Extraction/State/Runing"];
                case TaskState.Completed:
                    return
                        ProjectExtend.Context.SystemContext.LanguageManager[
                            "LanguageResource/ViewLanguage/Extraction/State/Completed"];
                case TaskState.Failed:
                    return
                        ProjectExtend.Context.SystemContext.LanguageManager[
                            "LanguageResource/ViewLanguage/Extraction/State/Failed"];
                case TaskState.IsCancellationRequest:
                    return ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Extraction/State/IsCancellationRequest"];
                case TaskState.Cancelled:
                    return
                        ProjectExtend.Context.SystemContext.LanguageManager[
                            "LanguageResource/ViewLanguage/Extraction/State/Cancelled"];
            }
            // Reached for a value that matches no case, such as a number outside the named members
            // cast to TaskState, so the binding still shows the Idle text.
            return
                ProjectExtend.Context.SystemContext.LanguageManager["LanguageResource/ViewLanguage/Extraction/State/Idle"];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Text cannot be mapped back to a state, so two-way bindings are not supported.
            throw new NotSupportedException();
        }
    }
}
