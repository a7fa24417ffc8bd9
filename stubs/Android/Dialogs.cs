// Stands in for the Android AlertDialogs that Xamarin.Forms.Platform.Android shows for
// Page.DisplayAlert and Page.DisplayActionSheet: printed, recorded, and answered by a hook or a person.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>An alert or action sheet the app showed.</summary>
    public sealed class Dialog
    {
        internal Action<string> SetResult;

        public string Kind { get; internal set; }          // "Alert" or "ActionSheet"
        public string Title { get; internal set; }
        public string Message { get; internal set; }       // alerts only
        public string[] Buttons { get; internal set; }     // as shown: accept/cancel, or destruction, buttons, cancel
        public string Answer { get; internal set; }        // the button pressed; null while open
        public bool IsOpen { get; internal set; } = true;

        public override string ToString() => $"{Kind}: {Title}{(Kind == "Alert" ? " | " + Message : "")} [{string.Join("/", Buttons)}]";
    }

    internal static class DialogService
    {
        static readonly object Subscriber = new object(); // MessagingCenter holds subscribers weakly: keep this one alive
        static readonly List<Dialog> _all = new List<Dialog>();

        public static Dialog[] All { get { lock (_all) return _all.ToArray(); } }

        public static void Reset() { lock (_all) _all.Clear(); }

        public static void Subscribe()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, a) => Show(
                new Dialog { Kind = "Alert", Title = a.Title, Message = a.Message, Buttons = Present(a.Accept, a.Cancel),
                    SetResult = text => a.SetResult(a.Accept != null && text == a.Accept) },
                () => Host.AlertAnswer != null ? (Host.AlertAnswer(a) ? a.Accept : a.Cancel) : a.Accept ?? a.Cancel));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, a) => Show(
                new Dialog { Kind = "ActionSheet", Title = a.Title, Buttons = Present(new[] { a.Destruction }.Concat(a.Buttons ?? new string[0]).Append(a.Cancel).ToArray()),
                    SetResult = text => a.SetResult(text) },
                () => Host.ActionSheetAnswer != null ? Host.ActionSheetAnswer(a) : a.Cancel));
        }

        static string[] Present(params string[] buttons) => buttons.Where(b => b != null).ToArray();

        static void Show(Dialog dialog, Func<string> pickAnswer)
        {
            lock (_all) _all.Add(dialog);
            Host.Print(dialog.ToString());
            if (Host.AutoAnswer) Complete(dialog, pickAnswer());
            else Host.Print("  (answer <button>)");
        }

        /// <summary>Presses the button labelled text on the oldest open dialog.</summary>
        public static void Answer(string text)
        {
            var dialog = All.FirstOrDefault(d => d.IsOpen) ?? throw new InvalidOperationException("No dialog is open.");
            var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b, text, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException($"'{text}' is not a button of {dialog}");
            Complete(dialog, button);
        }

        /// <summary>Ends a dialog with this button; null is the back button, which cancels it.</summary>
        internal static void Complete(Dialog dialog, string answer)
        {
            lock (_all) { if (!dialog.IsOpen) return; dialog.IsOpen = false; dialog.Answer = answer; }
            Host.Print($"  -> {answer ?? "(dismissed)"}");
            Host.Post(() => dialog.SetResult(answer)); // the user answers after the dialog is up, not inside the call
        }
    }
}
