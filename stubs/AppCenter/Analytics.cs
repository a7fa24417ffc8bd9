// Stand-in for Microsoft.AppCenter.Analytics (not served): Analytics.TrackEvent prints the event.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Console.WriteLine("AppCenter event: " + name + PropertyText.Format(properties));
        }
    }
}
