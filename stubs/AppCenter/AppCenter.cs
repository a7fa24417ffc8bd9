// Stand-in for Microsoft.AppCenter (not served): AppCenter.SetCustomProperties and CustomProperties.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public class CustomProperties
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public CustomProperties Set(string key, string value)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException("A custom property needs a key.", nameof(key));
            Values[key] = value;
            return this;
        }
    }

    public static class AppCenter
    {
        public static void SetCustomProperties(CustomProperties customProperties)
        {
            if (customProperties == null)
                throw new ArgumentNullException(nameof(customProperties));
            // This only prints the properties, whereas the App Center SDK sends them to App
            // Center.
            Console.WriteLine("AppCenter properties:" + PropertyText.Format(customProperties.Values));
        }
    }
}
