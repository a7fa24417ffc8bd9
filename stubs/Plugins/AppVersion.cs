// Stand-in for Plugin.VersionTracking and Plugin.LatestVersion (not served): the installed app's version.
using System;
using System.Reflection;

namespace Plugin
{
    internal static class AppVersion
    {
        /// <summary>The version of the assembly holding the running Application's type (else the entry assembly).</summary>
        public static Version Installed
        {
            get
            {
                var assembly = Xamarin.Forms.Application.Current?.GetType().GetTypeInfo().Assembly ?? Assembly.GetEntryAssembly();
                return Normalize(assembly?.GetName().Version ?? new Version(0, 0, 0));
            }
        }

        /// <summary>Missing parts count as 0, so that "1.2" equals "1.2.0".</summary>
        public static Version Normalize(Version v) =>
            new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));

        public static string ToText(Version v) => $"{v.Major}.{v.Minor}.{Math.Max(v.Build, 0)}";
    }
}
