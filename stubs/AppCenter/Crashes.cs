// Stand-in for Microsoft.AppCenter.Crashes (not served): Crashes.TrackError records and prints the error.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public sealed class TrackedError
    {
        public TrackedError(Exception exception, IDictionary<string, string> properties)
        {
            Exception = exception;
            Properties = new Dictionary<string, string>(properties ?? new Dictionary<string, string>());
        }

        public Exception Exception { get; }
        public IReadOnlyDictionary<string, string> Properties { get; }
    }

    public static class Crashes
    {
        public static CallLog<TrackedError> Errors { get; } = new CallLog<TrackedError>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Errors.Add(new TrackedError(exception, properties));
            var text = exception == null ? "(none)" : exception.GetType().Name + ": " + exception.Message;
            Console.WriteLine("AppCenter error: " + text + PropertyText.Format(properties));
        }
    }
}
