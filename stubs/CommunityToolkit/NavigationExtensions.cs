// Stand-in for Xamarin.CommunityToolkit (not served): DisplayToastAsync; the toast is printed and kept in ToastLog.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigationExtensions
    {
        public static Task DisplayToastAsync(this VisualElement element, string message, int durationMilliseconds = 3000)
        {
            Console.WriteLine("Toast: " + message);
            ToastLog.Add(message);
            return Task.CompletedTask;
        }
    }

    /// <summary>The toasts shown so far, oldest first (read by tests).</summary>
    public static class ToastLog
    {
        static readonly List<string> _messages = new List<string>();

        public static IReadOnlyList<string> Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        public static void Clear()
        {
            lock (_messages) _messages.Clear();
        }

        internal static void Add(string message)
        {
            lock (_messages) _messages.Add(message);
        }
    }
}
