// Stand-in for Microsoft.AppCenter (not served): how the events, errors and properties are printed.
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    internal static class PropertyText
    {
        internal static string Format(IDictionary<string, string> properties)
        {
            if (properties == null || properties.Count == 0)
                return "";
            var parts = new List<string>();
            foreach (var pair in properties)
                parts.Add(pair.Key + "=" + pair.Value);
            return " {" + string.Join(", ", parts) + "}";
        }
    }
}
