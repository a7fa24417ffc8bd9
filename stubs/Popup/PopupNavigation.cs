// Stand-in for Rg.Plugins.Popup (not served): PopupNavigation, the stack of popups shown over the app.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public interface IPopupNavigation
    {
        /// <summary>The popups shown, bottom first.</summary>
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);
    }

    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (_stack) return _stack.ToArray(); }
        }

        /// <summary>
        /// The animate argument is ignored and nothing is drawn: the page is only parented and sent
        /// Appearing, whereas Rg.Plugins.Popup animates it in over the app.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            lock (_stack)
            {
                if (_stack.Contains(page))
                    throw new InvalidOperationException("The page is already shown as a popup.");
                _stack.Add(page);
            }
            return OnMainThread(() =>
            {
                // Parented to the application so that bindings and resources resolve.
                page.Parent = Application.Current;
                Console.WriteLine("Popup: " + page.GetType().Name);
                page.SendAppearing();
            });
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (_stack)
            {
                if (_stack.Count == 0)
                    throw new InvalidOperationException("There is no popup to pop.");
                page = _stack[_stack.Count - 1];
                _stack.RemoveAt(_stack.Count - 1);
            }
            return OnMainThread(() =>
            {
                page.SendDisappearing();
                page.Parent = null;
            });
        }

        // Pages are touched on the main thread when a platform runs one; otherwise on the caller's.
        static Task OnMainThread(Action action)
        {
            bool invokeRequired;
            try { invokeRequired = Device.IsInvokeRequired; }
            catch (InvalidOperationException) { invokeRequired = false; }

            if (!invokeRequired)
            {
                try { action(); return Task.CompletedTask; }
                catch (Exception e) { return Task.FromException(e); }
            }

            var done = new TaskCompletionSource<bool>();
            Device.BeginInvokeOnMainThread(() =>
            {
                try { action(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task;
        }
    }
}
