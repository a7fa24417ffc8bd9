// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): Preferences, kept in
// $HOME/.caldeVia/preferences.xml. HOME is read at each call, since tests change it.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object Gate = new object();

        public static string Get(string key, string defaultValue) => Read(key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) =>
            bool.TryParse(Read(key), out var value) ? value : defaultValue;

        public static DateTime Get(string key, DateTime defaultValue) =>
            DateTime.TryParse(Read(key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var value) ? value : defaultValue;

        /// <summary>Stores the value; null removes the key.</summary>
        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// The DateTime is stored as round-trip "o" text, which Get parses back with its kind;
        /// Xamarin.Essentials stores DateTime values as a ToBinary number instead.
        /// </summary>
        public static void Set(string key, DateTime value) => Write(key, value.ToString("o", CultureInfo.InvariantCulture));

        static string FilePath
        {
            get
            {
                var home = Environment.GetEnvironmentVariable("HOME");
                if (string.IsNullOrEmpty(home))
                    home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                return Path.Combine(home, ".caldeVia", "preferences.xml");
            }
        }

        static string Read(string key)
        {
            CheckKey(key);
            lock (Gate)
                return Find(Load(FilePath), key)?.Value;
        }

        static void Write(string key, string value)
        {
            CheckKey(key);
            lock (Gate)
            {
                var path = FilePath;
                var doc = Load(path);
                var entry = Find(doc, key);
                if (value == null)
                    entry?.Remove();
                else if (entry != null)
                    entry.Value = value;
                else
                    doc.Root.Add(new XElement("entry", new XAttribute("key", key), value));

                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var temp = path + ".tmp";
                doc.Save(temp);
                if (File.Exists(path))
                    File.Delete(path);
                File.Move(temp, path);
            }
        }

        static XDocument Load(string path) =>
            File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("preferences"));

        static XElement Find(XDocument doc, string key) =>
            doc.Root.Elements("entry").FirstOrDefault(e => (string)e.Attribute("key") == key);

        static void CheckKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException(nameof(key));
        }
    }
}
