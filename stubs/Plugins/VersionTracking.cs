// Stand-in for Plugin.VersionTracking (not served): CrossVersionTracking.Current.CurrentVersion, the app's assembly version.
namespace Plugin.VersionTracking.Abstractions
{
    public interface IVersionTracking
    {
        /// <summary>The installed version, as "major.minor.build".</summary>
        string CurrentVersion { get; }
    }
}

namespace Plugin.VersionTracking
{
    using Plugin.VersionTracking.Abstractions;

    public static class CrossVersionTracking
    {
        public static IVersionTracking Current { get; } = new AssemblyVersionTracking();
    }

    internal class AssemblyVersionTracking : IVersionTracking
    {
        public string CurrentVersion => AppVersion.ToText(AppVersion.Installed);
    }
}
