// Stand-in for Microsoft.AppCenter.Crashes (not served): Crashes.TrackError prints the error.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var text = exception == null ? "(none)" : exception.GetType().Name + ": " + exception.Message;
            // The error is only printed here, whereas the App Center SDK reports it.
            Console.WriteLine("AppCenter error: " + text + PropertyText.Format(properties));
        }
    }
}
