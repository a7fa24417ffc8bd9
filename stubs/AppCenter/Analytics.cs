// Stand-in for Microsoft.AppCenter.Analytics (not served): Analytics.TrackEvent records and prints the event.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public sealed class TrackedEvent
    {
        public TrackedEvent(string name, IDictionary<string, string> properties)
        {
            Name = name;
            Properties = new Dictionary<string, string>(properties ?? new Dictionary<string, string>());
        }

        public string Name { get; }
        public IReadOnlyDictionary<string, string> Properties { get; }
    }

    public static class Analytics
    {
        public static CallLog<TrackedEvent> Events { get; } = new CallLog<TrackedEvent>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Events.Add(new TrackedEvent(name, properties));
            Console.WriteLine("AppCenter event: " + name + PropertyText.Format(properties));
        }
    }
}
