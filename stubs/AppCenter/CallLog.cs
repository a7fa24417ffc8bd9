// Stand-in for Microsoft.AppCenter (not served): a thread-safe record of what was sent, read by tests.
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public sealed class CallLog<T>
    {
        readonly List<T> _items = new List<T>();

        /// <summary>A snapshot of the entries, oldest first.</summary>
        public IReadOnlyList<T> Items
        {
            get { lock (_items) return _items.ToArray(); }
        }

        public void Clear()
        {
            lock (_items) _items.Clear();
        }

        internal void Add(T item)
        {
            lock (_items) _items.Add(item);
        }
    }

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
