// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): Browser, which records
// and prints each address opened.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        static readonly List<string> _opened = new List<string>();

        /// <summary>The addresses opened so far, oldest first.</summary>
        public static IReadOnlyList<string> Opened
        {
            get { lock (_opened) return _opened.ToArray(); }
        }

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode) =>
            OpenAsync(new Uri(uri), launchMode);

        public static Task OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            if (uri == null)
                throw new ArgumentNullException(nameof(uri));
            if (!uri.IsAbsoluteUri)
                throw new ArgumentException("The browser needs an absolute address.", nameof(uri));
            var text = uri.AbsoluteUri;
            lock (_opened)
                _opened.Add(text);
            Console.WriteLine("Browser: " + text);
            return Task.CompletedTask;
        }
    }
}
